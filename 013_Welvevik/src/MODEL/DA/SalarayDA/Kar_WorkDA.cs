/*
 * Reads and writes Kar_Work rows, keyed by ID together with Per_ID, using one SqlCommand and
 * SqlConnection that each instance creates and reuses in every method. GetById and
 * GetKar_WorkListById map rows into Kar_WorkDATA. Once the connection is closed, they fill each
 * object's related Kar_Mon, Bim_Spec and Tab_Job data through separate DA instances. Insert writes
 * the row and calls Kar_MonDA.Update_Mon_LType on the same command inside one transaction. Update
 * checks the stored timestamp through GetById before writing. FindDTO joins in job, Bim_Spec and
 * Customer columns for lists, and the two Delete overloads remove one row or every row of an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;

using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO.SalaryDTO;
using Welvevik.MODEL.DATA.SalaryData;

namespace Welvevik.MODEL.DA.SalarayDA
{
    public class Kar_WorkDA
    {
        /// <summary>
        /// Every method overwrites this command's text and parameters, and Insert also sets its
        /// transaction, so an instance must serve one call at a time.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        public Kar_WorkDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied once at construction; later changes to
            // SplashForm.ConStr do not reach this instance.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        /// <summary>
        /// Returns the row matching both ID and Per_ID with its related objects attached, or null
        /// when nothing matches or reading fails; a column holding NULL leaves its property at the
        /// default.
        /// </summary>
        public Kar_WorkDATA GetById(long ID, long Per_ID)
        {
            Kar_WorkDATA x_Result = new Kar_WorkDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from Kar_Work where ID=@ID AND Per_ID=@Per_ID";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
            m_sqlconn.Open();

            SqlDataReader _Reader;
            try
            {
                _Reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // A failure to start the query closes the connection and propagates to the caller
                // without a message box.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // No row yields null; the finally block still runs on this return, and its null
                // checks skip the related lookups.
                if (!_Reader.Read())
                {
                    _Reader.Close();
                    x_Result = null;
                    return x_Result;
                }
                // Columns are found by name, so the order of select * does not matter, but a
                // missing column throws into the catch block and gives null.
                int _Wor_Pym = _Reader.GetOrdinal("Wor_Pym");
                int _Wor_Days= _Reader.GetOrdinal("Wor_Days");
                int _Wor_Wage= _Reader.GetOrdinal("Wor_Wage");
                int _Wor_TotW = _Reader.GetOrdinal("Wor_TotW");
                int _Wor_RMaz= _Reader.GetOrdinal("Wor_RMaz");
                int _Wor_TotE  = _Reader.GetOrdinal("Wor_TotE");
                int _Wor_TotM= _Reader.GetOrdinal("Wor_TotM");
                int _Wor_TotH = _Reader.GetOrdinal("Wor_TotH");
                int _Wor_BimK = _Reader.GetOrdinal("Wor_BimK");
                int _HasWor_SDate = _Reader.GetOrdinal("HasWor_SDate");
                int _Wor_SDate = _Reader.GetOrdinal("Wor_SDate");
                int _HasWor_EDate = _Reader.GetOrdinal("HasWor_EDate");
                int _Wor_EDate = _Reader.GetOrdinal("Wor_EDate");
                int _Wor_Flag = _Reader.GetOrdinal("Wor_Flag");
                int _Job_Id= _Reader.GetOrdinal("Job_Id");

                int _myTimeStamp = _Reader.GetOrdinal("myTimeStamp");

                x_Result.ID = ID;
                x_Result.Per_ID= Per_ID;

                if (!_Reader.IsDBNull(_Wor_Pym))
                {
                    // Wor_Pym is taken through Convert.ToString, so any column type is accepted
                    // and stored as text.
                    x_Result.Wor_Pym = Convert.ToString(_Reader[_Wor_Pym]);
                }
                if (!_Reader.IsDBNull(_Wor_Days))
                {
                    x_Result.Wor_Days = Convert.ToInt32(_Reader[_Wor_Days]);
                }
                if (!_Reader.IsDBNull(_Wor_Wage))
                {
                    x_Result.Wor_Wage = Convert.ToDecimal(_Reader[_Wor_Wage]);
                }
                if (!_Reader.IsDBNull(_Wor_TotW))
                {
                    x_Result.Wor_TotW = Convert.ToDecimal(_Reader[_Wor_TotW]);
                }
                if (!_Reader.IsDBNull(_Wor_RMaz))
                {
                    x_Result.Wor_RMaz = Convert.ToDecimal(_Reader[_Wor_RMaz]);
                }
                if (!_Reader.IsDBNull(_Wor_TotE))
                {
                    x_Result.Wor_TotE = Convert.ToDecimal(_Reader[_Wor_TotE]);
                }
                if (!_Reader.IsDBNull(_Wor_TotM))
                {
                    x_Result.Wor_TotM = Convert.ToDecimal(_Reader[_Wor_TotM]);
                }
                if (!_Reader.IsDBNull(_Wor_TotH))
                {
                    x_Result.Wor_TotH = Convert.ToDecimal(_Reader[_Wor_TotH]);
                }
                if (!_Reader.IsDBNull(_Wor_BimK))
                {
                    x_Result.Wor_BimK = Convert.ToDecimal(_Reader[_Wor_BimK]);
                }
                // Each flag and its date are read separately, so a row can come back with a date
                // while its flag is false, or the reverse; nothing here ties them together.
                if (!_Reader.IsDBNull(_HasWor_SDate))
                {
                    x_Result.HasWor_SDate =Convert.ToBoolean(_Reader[_HasWor_SDate]);
                }
                if (!_Reader.IsDBNull(_Wor_SDate))
                {
                    x_Result.Wor_SDate = Convert.ToDateTime(_Reader[_Wor_SDate]);
                }
                if (!_Reader.IsDBNull(_HasWor_EDate))
                {
                    x_Result.HasWor_EDate = Convert.ToBoolean(_Reader[_HasWor_EDate]);
                }
                if (!_Reader.IsDBNull(_Wor_EDate))
                {
                    x_Result.Wor_EDate = Convert.ToDateTime(_Reader[_Wor_EDate]);
                }
                if (!_Reader.IsDBNull(_Wor_Flag))
                {
                    x_Result.Wor_Flag = Convert.ToBoolean(_Reader[_Wor_Flag]);
                }
                if (!_Reader.IsDBNull(_Job_Id))
                {
                    x_Result.Job_Id = Convert.ToInt32(_Reader[_Job_Id]);
                }


                if (!_Reader.IsDBNull(_myTimeStamp))
                {
                    // The timestamp bytes are kept for the comparison in Update.
                    x_Result.MyTimeStamp = (byte[])_Reader[_myTimeStamp];
                }
                _Reader.Close();
            }

            catch (Exception ex)
            {
                // Read errors are shown and swallowed; setting null here also stops the related
                // lookups in the finally block.
                XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Reader.Close();
                x_Result = null;
            }
            finally
            {
                // The related lookups start only after this connection is closed, and each runs
                // through its own DA instance and connection.
                m_sqlconn.Close();

                // Each lookup needs a positive key: ID for Kar_Mon, Per_ID for Bim_Spec and Job_Id
                // for Tab_Job. A key that is 0 or less leaves that reference unset.
                if (x_Result != null && x_Result.ID>0)
                {
                    Kar_MonDA theKar_MonDA = new Kar_MonDA();
                    x_Result.TheKar_Mon = theKar_MonDA.GetById(x_Result.ID);
                }
                if (x_Result != null && x_Result.Per_ID> 0)
                {
                    Bim_SpecDA theBim_SpecDA = new Bim_SpecDA();
                    x_Result.TheBim_Spec = theBim_SpecDA.GetById(x_Result.Per_ID);
                }

                if (x_Result != null && x_Result.Job_Id > 0)
                {
                    Tab_JobDA theTab_JobDA = new Tab_JobDA();
                    x_Result.TheTab_Job = theTab_JobDA.GetById(x_Result.Job_Id);
                }
            }
            return x_Result;
        }

        /// <summary>
        /// Returns every Kar_Work row with the given ID, each with its related objects loaded. An
        /// empty list means no rows, and after a read error the rows mapped so far are returned.
        /// </summary>
        public IList<Kar_WorkDATA> GetKar_WorkListById(long ID)
        {
            IList<Kar_WorkDATA> x_Result = new List<Kar_WorkDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from Kar_Work where ID=@ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", ID);
            m_sqlconn.Open();

            SqlDataReader _Reader;
            try
            {
                _Reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (_Reader.Read())
                {
                    // The ordinals are the same for every row of this reader, but they are looked
                    // up again on each pass.
                    int _Per_ID = _Reader.GetOrdinal("Per_ID");
                    int _Wor_Pym = _Reader.GetOrdinal("Wor_Pym");
                    int _Wor_Days = _Reader.GetOrdinal("Wor_Days");
                    int _Wor_Wage = _Reader.GetOrdinal("Wor_Wage");
                    int _Wor_TotW = _Reader.GetOrdinal("Wor_TotW");
                    int _Wor_RMaz = _Reader.GetOrdinal("Wor_RMaz");
                    int _Wor_TotE = _Reader.GetOrdinal("Wor_TotE");
                    int _Wor_TotM = _Reader.GetOrdinal("Wor_TotM");
                    int _Wor_TotH = _Reader.GetOrdinal("Wor_TotH");
                    int _Wor_BimK = _Reader.GetOrdinal("Wor_BimK");
                    int _HasWor_SDate = _Reader.GetOrdinal("HasWor_SDate");
                    int _Wor_SDate = _Reader.GetOrdinal("Wor_SDate");
                    int _HasWor_EDate = _Reader.GetOrdinal("HasWor_EDate");
                    int _Wor_EDate = _Reader.GetOrdinal("Wor_EDate");
                    int _Wor_Flag = _Reader.GetOrdinal("Wor_Flag");
                    int _Job_Id = _Reader.GetOrdinal("Job_Id");

                    int _myTimeStamp = _Reader.GetOrdinal("myTimeStamp");

                    Kar_WorkDATA theKar_Work = new Kar_WorkDATA();

                    // ID comes from the argument because the query fixed it for every row; Per_ID
                    // is read from the column as the part of the key that the query left open.
                    theKar_Work.ID = ID;
 

                    if (!_Reader.IsDBNull(_Per_ID))
                    {
                        theKar_Work.Per_ID = Convert.ToInt64(_Reader[_Per_ID]);
                    }

                    if (!_Reader.IsDBNull(_Wor_Pym))
                    {
                        theKar_Work.Wor_Pym = Convert.ToString(_Reader[_Wor_Pym]);
                    }
                    if (!_Reader.IsDBNull(_Wor_Days))
                    {
                        theKar_Work.Wor_Days = Convert.ToInt32(_Reader[_Wor_Days]);
                    }
                    if (!_Reader.IsDBNull(_Wor_Wage))
                    {
                        theKar_Work.Wor_Wage = Convert.ToDecimal(_Reader[_Wor_Wage]);
                    }
                    if (!_Reader.IsDBNull(_Wor_TotW))
                    {
                        theKar_Work.Wor_TotW = Convert.ToDecimal(_Reader[_Wor_TotW]);
                    }
                    if (!_Reader.IsDBNull(_Wor_RMaz))
                    {
                        theKar_Work.Wor_RMaz = Convert.ToDecimal(_Reader[_Wor_RMaz]);
                    }
                    if (!_Reader.IsDBNull(_Wor_TotE))
                    {
                        theKar_Work.Wor_TotE = Convert.ToDecimal(_Reader[_Wor_TotE]);
                    }
                    if (!_Reader.IsDBNull(_Wor_TotM))
                    {
                        theKar_Work.Wor_TotM = Convert.ToDecimal(_Reader[_Wor_TotM]);
                    }
                    if (!_Reader.IsDBNull(_Wor_TotH))
                    {
                        theKar_Work.Wor_TotH = Convert.ToDecimal(_Reader[_Wor_TotH]);
                    }
                    if (!_Reader.IsDBNull(_Wor_BimK))
                    {
                        theKar_Work.Wor_BimK = Convert.ToDecimal(_Reader[_Wor_BimK]);
                    }
                    if (!_Reader.IsDBNull(_HasWor_SDate))
                    {
                        theKar_Work.HasWor_SDate = Convert.ToBoolean(_Reader[_HasWor_SDate]);
                    }
                    if (!_Reader.IsDBNull(_Wor_SDate))
                    {
                        theKar_Work.Wor_SDate = Convert.ToDateTime(_Reader[_Wor_SDate]);
                    }
                    if (!_Reader.IsDBNull(_HasWor_EDate))
                    {
                        theKar_Work.HasWor_EDate = Convert.ToBoolean(_Reader[_HasWor_EDate]);
                    }
                    if (!_Reader.IsDBNull(_Wor_EDate))
                    {
                        theKar_Work.Wor_EDate = Convert.ToDateTime(_Reader[_Wor_EDate]);
                    }
                    if (!_Reader.IsDBNull(_Wor_Flag))
                    {
                        theKar_Work.Wor_Flag = Convert.ToBoolean(_Reader[_Wor_Flag]);
                    }
                    if (!_Reader.IsDBNull(_Job_Id))
                    {
                        theKar_Work.Job_Id = Convert.ToInt32(_Reader[_Job_Id]);
                    }
                    if (!_Reader.IsDBNull(_myTimeStamp))
                    {
                        theKar_Work.MyTimeStamp = (byte[])_Reader[_myTimeStamp];
                    }
                    x_Result.Add(theKar_Work);
                }

                _Reader.Close();

            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Reader.Close();
            }
            finally
            {
                // After the connection is closed, each row gets its related objects. For example,
                // 4 rows cause up to 12 further lookups, including 4 calls to Kar_MonDA.GetById
                // with the same ID, since every row shares it.
                m_sqlconn.Close();

                for (int i = 0; i < x_Result.Count; i++)
                {
                    if (x_Result[i].ID > 0)
                    {
                        Kar_MonDA theKar_MonDA = new Kar_MonDA();
                        x_Result[i].TheKar_Mon = theKar_MonDA.GetById(x_Result[i].ID);
                    }
                    if (x_Result[i].Per_ID > 0)
                    {
                        Bim_SpecDA theBim_SpecDA = new Bim_SpecDA();
                        x_Result[i].TheBim_Spec = theBim_SpecDA.GetById(x_Result[i].Per_ID);
                    }

                    if (x_Result[i].Job_Id > 0)
                    {
                        Tab_JobDA theTab_JobDA = new Tab_JobDA();
                        x_Result[i].TheTab_Job= theTab_JobDA.GetById(x_Result[i].Job_Id);
                    }
                }
            }
            return x_Result;
        }
        /// <summary>
        /// Inserts a Kar_Work row with caller-supplied ID and Per_ID, then calls
        /// Kar_MonDA.Update_Mon_LType for that ID with true. Both run inside one transaction on
        /// this instance's connection.
        /// </summary>
        public void  Insert(Kar_WorkDATA Kar_WorkData)
        {
            
            // Only this object's Update_Mon_LType is used, and it runs on this class's command
            // rather than on a connection of its own.
            Kar_MonDA theKar_MonDA = new Kar_MonDA();            

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Insert Into" +
                " Kar_Work " +
                 " (ID,Per_ID,Wor_Pym,Wor_Days,Wor_Wage,Wor_TotW,Wor_RMaz," +
                "Wor_TotE,Wor_TotM,Wor_TotH,Wor_BimK,HasWor_SDate,Wor_SDate,HasWor_EDate," +
                "Wor_EDate,Wor_Flag,Job_Id) " +

                " values     " +
                "(@ID,@Per_ID,@Wor_Pym,@Wor_Days,@Wor_Wage,@Wor_TotW,@Wor_RMaz, " +
                "@Wor_TotE,@Wor_TotM,@Wor_TotH,@Wor_BimK,@HasWor_SDate,@Wor_SDate,@HasWor_EDate, " +
                "@Wor_EDate,@Wor_Flag,@Job_Id) ";



            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", Kar_WorkData.ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Kar_WorkData.Per_ID);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Pym",Kar_WorkData.Wor_Pym);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Days", Kar_WorkData.Wor_Days);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Wage", Kar_WorkData.Wor_Wage);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotW", Kar_WorkData.Wor_TotW);
            m_sqlcommand.Parameters.AddWithValue("@Wor_RMaz", Kar_WorkData.Wor_RMaz);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotE", Kar_WorkData.Wor_TotE);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotM", Kar_WorkData.Wor_TotM);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotH", Kar_WorkData.Wor_TotH);
            m_sqlcommand.Parameters.AddWithValue("@Wor_BimK", Kar_WorkData.Wor_BimK);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_SDate", Kar_WorkData.HasWor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_SDate", Kar_WorkData.Wor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_EDate", Kar_WorkData.HasWor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_EDate", Kar_WorkData.Wor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Flag", Kar_WorkData.Wor_Flag);
            m_sqlcommand.Parameters.AddWithValue("@Job_Id", Kar_WorkData.Job_Id);


            m_sqlconn.Open();
            SqlTransaction theTrans;
            theTrans = m_sqlconn.BeginTransaction();
            // The command must carry the transaction, because SqlClient refuses to run a command
            // on a connection with a pending local transaction otherwise.
            m_sqlcommand.Transaction = theTrans;

            try
            {
                m_sqlcommand.ExecuteNonQuery();
                // Handing over m_sqlcommand keeps the second step on the same connection and
                // transaction; the insert's parameters are still on the command when it is passed.
                theKar_MonDA.Update_Mon_LType (Kar_WorkData.ID, true, m_sqlcommand);

                // Commit is reached only when both steps succeed; any exception sends both into
                // the rollback below.
                theTrans.Commit();
            }
            catch (Exception ex)
            {
                // Failures are rolled back and shown but not rethrown, and the method returns
                // nothing, so a failure reaches the caller only as the message box.
                theTrans.Rollback();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }

        }

        /// <summary>
        /// Optimistic update: NetWorkCode is -1 when GetById finds no row with this ID and Per_ID
        /// or fails to read it, 1 when the stored timestamp differs from the caller's copy, and 0
        /// after the update has run.
        /// </summary>
        public void Update(Kar_WorkDATA Kar_WorkData,out int NetWorkCode)
        {

            NetWorkCode = 0;
            // GetById also loads the related objects before the comparison, and it is done with
            // the shared command before this method reuses it.
            Kar_WorkDATA existingKar_Work = GetById(Kar_WorkData.ID,Kar_WorkData.Per_ID);
            if (existingKar_Work == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the timestamps byte by byte over the database array's length. For example,
            // a client value of 12 against a stored 13 at any index returns code 1 without
            // writing.
            int numberOfElements = existingKar_Work.MyTimeStamp.GetLength(0);
            for (int i = 0; i < numberOfElements; i++)
            {
                string valueClient = Kar_WorkData.MyTimeStamp.GetValue(i).ToString();
                string valueDatabase = existingKar_Work.MyTimeStamp.GetValue(i).ToString();
                if (valueClient != valueDatabase)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            m_sqlcommand.CommandType = CommandType.Text;
            // The WHERE clause matches ID and Per_ID, so neither key can change through this
            // method; every other listed column takes the caller's value.
            m_sqlcommand.CommandText = "update Kar_Work set " +
                                       "Wor_Pym=@Wor_Pym,Wor_Days=@Wor_Days,Wor_Wage=@Wor_Wage, " +
                                       "Wor_TotW=@Wor_TotW,Wor_RMaz=@Wor_RMaz ,Wor_TotE=@Wor_TotE, " +
                                       "Wor_TotM=@Wor_TotM,Wor_TotH=@Wor_TotH,Wor_BimK=@Wor_BimK," +
                                       "HasWor_SDate=@HasWor_SDate, Wor_SDate=@Wor_SDate," +
                                       "HasWor_EDate=@HasWor_EDate,Wor_EDate=@Wor_EDate, " +
                                       "Wor_Flag=@Wor_Flag,Job_Id=@Job_Id " +
                                       " where ID=@ID AND Per_ID=@Per_ID ";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", Kar_WorkData.ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Kar_WorkData.Per_ID);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Pym", Kar_WorkData.Wor_Pym);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Days", Kar_WorkData.Wor_Days);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Wage", Kar_WorkData.Wor_Wage);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotW", Kar_WorkData.Wor_TotW);
            m_sqlcommand.Parameters.AddWithValue("@Wor_RMaz", Kar_WorkData.Wor_RMaz);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotE", Kar_WorkData.Wor_TotE);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotM", Kar_WorkData.Wor_TotM);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotH", Kar_WorkData.Wor_TotH);
            m_sqlcommand.Parameters.AddWithValue("@Wor_BimK", Kar_WorkData.Wor_BimK);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_SDate", Kar_WorkData.HasWor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_SDate", Kar_WorkData.Wor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_EDate", Kar_WorkData.HasWor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_EDate", Kar_WorkData.Wor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Flag", Kar_WorkData.Wor_Flag);
            m_sqlcommand.Parameters.AddWithValue("@Job_Id", Kar_WorkData.Job_Id);

            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Criteria is appended after the last join and needs a leading space and keyword, for
        /// example " WHERE dbo.Kar_Work.ID = 7". Per_ID and Job_Id exist in two joined tables, so
        /// criteria using them must name the table.
        /// </summary>
        public IList<Kar_WorkDTO> FindDTO(string Criteria)
        {
            IList<Kar_WorkDTO> x_Result = new List<Kar_WorkDTO>();


            m_sqlcommand.CommandType = CommandType.Text;
            // The inner joins leave out any Kar_Work row whose Job_Id has no Tab_Job row, or whose
            // Per_ID has no Bim_Spec row with a matching Customer. Wor_Radif is selected but not
            // mapped below.
            m_sqlcommand.CommandText = "SELECT     " +
                                        "dbo.Kar_Work.ID, dbo.Kar_Work.Per_ID, " +
                                        " dbo.Kar_Work.Wor_Radif,dbo.Bim_Spec.Per_Bim, " +
                                        "dbo.Customer.LastName AS Per_LName, dbo.Customer.FirstName AS Per_FName, " +
                                        " dbo.Kar_Work.Wor_Days, dbo.Kar_Work.Wor_Wage, " +
                                        "dbo.Kar_Work.Wor_TotW, dbo.Tab_Job.Job_Code, dbo.Tab_Job.Job_Desc" +

                                        "  FROM         dbo.Kar_Work INNER JOIN " +

                                        "      dbo.Tab_Job ON dbo.Kar_Work.Job_Id = dbo.Tab_Job.Job_Id INNER JOIN " +
                                        "      dbo.Bim_Spec ON dbo.Kar_Work.Per_ID = dbo.Bim_Spec.Per_ID INNER JOIN " +
                                        "      dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId ";
            

            m_sqlcommand.CommandText += Criteria;
            // The parameters are cleared, so Criteria has to carry literal values rather than @
            // placeholders.
            m_sqlcommand.Parameters.Clear();
            
           
            m_sqlconn.Open();

            SqlDataReader _Reader;
            try
            {
                _Reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (_Reader.Read())
                {
                    Kar_WorkDTO theKar_Work = new Kar_WorkDTO();


                    // The direct casts require ID and Per_ID as bigint, Wor_Days as int, and the
                    // two amount columns as decimal, all non-null. A NULL or another type throws,
                    // ends the loop in the catch, and returns the rows mapped so far.
                    theKar_Work.ID = (long)_Reader["ID"];
                    theKar_Work.Per_ID= (long)_Reader["Per_ID"];
                    theKar_Work.Per_Bim = _Reader["Per_Bim"].ToString();
                    theKar_Work.Per_LName=_Reader["Per_LName"].ToString();
                    theKar_Work.Per_FName = _Reader["Per_FName"].ToString();
                    theKar_Work.Wor_Days= (int)_Reader["Wor_Days"];
                    theKar_Work.Wor_Wage= (decimal)_Reader["Wor_Wage"];
                    theKar_Work.Wor_TotW= (decimal)_Reader["Wor_TotW"];
                    theKar_Work.Job_Code= _Reader["Job_Code"].ToString();
                    theKar_Work.Job_Desc= _Reader["Job_Desc"].ToString();
                    x_Result.Add(theKar_Work);
                }

                _Reader.Close();
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return x_Result;
        }
        /// <summary>
        /// Removes the one row matching both ID and Per_ID. Errors propagate after the connection
        /// is closed, and finding no row is not reported.
        /// </summary>
        public void Delete(Kar_WorkDATA Kar_WorkData)
        {

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Delete From Kar_Work  where ID=@ID AND Per_ID=@Per_ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", Kar_WorkData.ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Kar_WorkData.Per_ID);

            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Removes every Kar_Work row with the given ID using the caller's command. That command
        /// must already have an open connection and any transaction it should join, because this
        /// method neither opens nor closes anything.
        /// </summary>
        public void Delete(long ID, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From Kar_Work  where ID=@ID ";
            // Clearing drops whatever parameters the caller had left on the command.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ID", ID);
            theCommand.ExecuteNonQuery();
        }
    }
}
