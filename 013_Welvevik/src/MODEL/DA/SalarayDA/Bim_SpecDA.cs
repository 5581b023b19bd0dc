/*
 * Reads, inserts, updates, deletes and lists rows of the Bim_Spec table through one SqlCommand and
 * one SqlConnection kept per instance. Each method rewrites CommandText, clears Parameters, opens
 * the connection and closes it in a catch or finally, so calls on one instance must run one at a
 * time. GetById loads a row and then attaches the related customer and job through CustomerDA and
 * Tab_JobDA. Update calls GetById first and compares the stored row-version bytes before writing.
 * Delete runs only when neither Bim_Wage nor Kar_Work has a row for the same Per_ID, and errors
 * met while reading are shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Welvevik.MODEL.DATA.SalaryData;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO.SalaryDTO;
using Welvevik.WinUI.Forms;



namespace Welvevik.MODEL.DA.SalarayDA
{
    public class Bim_SpecDA
    {


        /// <summary>
        /// Shared by every method: each call overwrites CommandText and clears Parameters before
        /// use, so leftover state from the previous call never reaches the next query.
        /// </summary>
        private SqlCommand m_sqlcommand;
        /// <summary>
        /// The connection string is read from SplashForm.ConStr once, in the constructor, so a
        /// later change to that value does not reach an existing instance.
        /// </summary>
        private SqlConnection m_sqlconn;

        public Bim_SpecDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        /// <summary>
        /// Returns null when no row has this Per_ID or when reading the row fails, otherwise a
        /// filled Bim_SpecDATA; columns that are NULL in the database keep whatever default
        /// Bim_SpecDATA gives them.
        /// </summary>
        public Bim_SpecDATA GetById(long Per_ID)
        {
            Bim_SpecDATA Bim_SpecData = new Bim_SpecDATA();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from Bim_Spec where Per_ID=@Per_ID";

            // The command is reused from earlier calls, so old parameters must go or the @Per_ID
            // name would be added twice.
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);

            // The connection opens outside the try blocks: if ExecuteReader throws, the first
            // catch closes it and rethrows; once a reader exists, the second try's finally closes
            // it instead.
            m_sqlconn.Open();
            SqlDataReader dread;
            try
            {
                dread = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // No matching row: the reader is closed and null returned; the finally below still
                // closes the connection and its null checks skip the related lookups.
                if (!dread.Read())
                {
                    dread.Close();
                    Bim_SpecData = null;
                    return Bim_SpecData;
                }

                // Ordinals are looked up once by name; a missing column makes GetOrdinal throw,
                // which lands in the catch below and turns the result into null.
                int _CustomerId = dread.GetOrdinal("CustomerId");
                int _Per_Bim = dread.GetOrdinal("Per_Bim");
                int _Per_Pers = dread.GetOrdinal("Per_Pers");
                int _Per_DName = dread.GetOrdinal("Per_DName");
                int _Per_IdNo = dread.GetOrdinal("Per_IdNo");
                int _Per_IdPl1 = dread.GetOrdinal("Per_IdPl1");
                int _Per_BDate = dread.GetOrdinal("Per_BDate");
                int _Per_Sex = dread.GetOrdinal("Per_Sex");
                int _Per_Nat = dread.GetOrdinal("Per_Nat");
                int _Job_Id = dread.GetOrdinal("Job_Id");
                int _myTimeStamp = dread.GetOrdinal("myTimeStamp");

                // Per_ID is copied from the argument, not read from the row, since the WHERE
                // clause already matched it.
                Bim_SpecData.Per_ID = Per_ID;
                if (!dread.IsDBNull(_CustomerId))
                    Bim_SpecData.CustomerId = Convert.ToInt32(dread[_CustomerId]);

                if (!dread.IsDBNull(_Per_Bim))
                    Bim_SpecData.Per_Bim = dread.GetString(_Per_Bim);
                if (!dread.IsDBNull(_Per_Pers))
                    Bim_SpecData.Per_Pers = dread.GetString(_Per_Pers);
                if (!dread.IsDBNull(_Per_DName))
                    Bim_SpecData.Per_DName = dread.GetString(_Per_DName);
                if (!dread.IsDBNull(_Per_IdNo))
                    Bim_SpecData.Per_IdNo = Convert.ToString(dread[_Per_IdNo]); ;
                if (!dread.IsDBNull(_Per_IdPl1))
                    Bim_SpecData.Per_IdPl1 = Convert.ToString(dread[_Per_IdPl1]);
                if (!dread.IsDBNull(_Per_BDate))
                    Bim_SpecData.Per_BDate = Convert.ToDateTime(dread[_Per_BDate]);
                if (!dread.IsDBNull(_Per_Sex))
                    Bim_SpecData.Per_Sex = Convert.ToBoolean(dread[_Per_Sex]);
                if (!dread.IsDBNull(_Per_Nat))
                    Bim_SpecData.Per_Nat = Convert.ToBoolean(dread[_Per_Nat]);
                if (!dread.IsDBNull(_Job_Id))
                    Bim_SpecData.Job_Id = Convert.ToInt32(dread[_Job_Id]);
                // The row version is kept as raw bytes; Update compares these bytes with the
                // caller's copy to find out whether someone else changed the row.
                if (!dread.IsDBNull(_myTimeStamp))
                    Bim_SpecData.MyTimeStamp = (byte[])dread[_myTimeStamp];


                dread.Close();
            }
            catch (Exception Ex)
            {
                // A read error is shown to the user and the method returns null rather than
                // throwing.
                XtraMessageBox.Show(Ex.Message, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                dread.Close();
                Bim_SpecData = null;
            }
            finally
            {
                // The related lookups run after this connection is closed and only for a loaded
                // row with a positive id; a CustomerId or Job_Id of 0 or below leaves TheCustomer
                // or TheTab_Job unset.
                m_sqlconn.Close();
                if (Bim_SpecData != null && Bim_SpecData.CustomerId > 0)
                {
                    CustomerDA MyCustomerDA = new CustomerDA();
                    Bim_SpecData.TheCustomer = MyCustomerDA.GetByIdByDapper(Bim_SpecData.CustomerId);
                }
                if (Bim_SpecData != null && Bim_SpecData.Job_Id > 0)
                {
                    Tab_JobDA _Tab_JobDA = new Tab_JobDA();
                    Bim_SpecData.TheTab_Job = _Tab_JobDA.GetById(Bim_SpecData.Job_Id);
                }
            }

            return Bim_SpecData;
        }
        /// <summary>
        /// Inserts every column except Per_ID and myTimeStamp and returns the new Per_ID; unlike
        /// the other methods it has no catch, so SQL errors reach the caller after the connection
        /// is closed.
        /// </summary>
        public long Insert(Bim_SpecDATA Bim_SpecData)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            // The batch ends with SELECT scope_identity(), which yields the identity created by
            // this INSERT in this scope, so it is the value ExecuteScalar returns.
            m_sqlcommand.CommandText = "Insert Into Bim_Spec  " +
                                  "(CustomerId,Per_Bim,Per_Pers,Per_DName,Per_IdNo,Per_IdPl1,Per_BDate,Per_Sex,Per_Nat,Job_Id)  values " +
                                "                             (@CustomerId,@Per_Bim,@Per_Pers,@Per_DName,@Per_IdNo,@Per_IdPl1,@Per_BDate,@Per_Sex,@Per_Nat,@Job_Id)  " +
                                "   select scope_identity() as Per_ID ";


            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", Bim_SpecData.CustomerId);

            m_sqlcommand.Parameters.AddWithValue("@Per_Bim", Bim_SpecData.Per_Bim);
            m_sqlcommand.Parameters.AddWithValue("@Per_Pers", Bim_SpecData.Per_Pers);
            m_sqlcommand.Parameters.AddWithValue("@Per_DName", Bim_SpecData.Per_DName);
            m_sqlcommand.Parameters.AddWithValue("@Per_IdNo", Bim_SpecData.Per_IdNo);
            m_sqlcommand.Parameters.AddWithValue("@Per_IdPl1", Bim_SpecData.Per_IdPl1);
            m_sqlcommand.Parameters.AddWithValue("@Per_BDate", Bim_SpecData.Per_BDate);
            m_sqlcommand.Parameters.AddWithValue("@Per_Sex", Bim_SpecData.Per_Sex);
            m_sqlcommand.Parameters.AddWithValue("@Per_Nat", Bim_SpecData.Per_Nat);
            m_sqlcommand.Parameters.AddWithValue("@Job_Id", Bim_SpecData.Job_Id);
            m_sqlconn.Open();
            long A;
            try
            {
                A = Convert.ToInt64(m_sqlcommand.ExecuteScalar());
            }
            finally
            {
                m_sqlconn.Close();
            }
            return A;
        }
        /// <summary>
        /// NetWorkCode: 0 means the row was written, -1 means GetById found no row or failed, 1
        /// means the caller's row version differs from the stored one and nothing was written.
        /// </summary>
        public void Update(Bim_SpecDATA Bim_SpecData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            Bim_SpecDATA TimeStampBim_SpecData = GetById(Bim_SpecData.Per_ID);
            if (TimeStampBim_SpecData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored version's length and compares each byte as text, e.g.
            // stored {0,0,0,0,0,0,7,209} against the caller's {0,0,0,0,0,0,7,208} differs at index
            // 7, so NetWorkCode becomes 1.
            int Count = TimeStampBim_SpecData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                string DBTimeStamp = Bim_SpecData.MyTimeStamp.GetValue(i).ToString();
                string DATATimeStamp = TimeStampBim_SpecData.MyTimeStamp.GetValue(i).ToString();
                if (DBTimeStamp != DATATimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            m_sqlcommand.CommandType = CommandType.Text;
            // CustomerId is not in the SET list, so Update never changes which customer the row
            // belongs to.
            m_sqlcommand.CommandText = "update Bim_Spec set Per_Bim=@Per_Bim,Per_Pers=@Per_Pers,Per_DName=@Per_DName,Per_IdNo=@Per_IdNo,Per_IdPl1=@Per_IdPl1,Per_BDate=@Per_BDate, Per_Sex=@Per_Sex,Per_Nat=@Per_Nat,Job_Id=@Job_Id  where Per_ID=@Per_ID";
            m_sqlcommand.Parameters.Clear();

            m_sqlcommand.Parameters.AddWithValue("@Per_Bim", Bim_SpecData.Per_Bim);
            m_sqlcommand.Parameters.AddWithValue("@Per_Pers", Bim_SpecData.Per_Pers);
            m_sqlcommand.Parameters.AddWithValue("@Per_DName", Bim_SpecData.Per_DName);
            m_sqlcommand.Parameters.AddWithValue("@Per_IdNo", Bim_SpecData.Per_IdNo);
            m_sqlcommand.Parameters.AddWithValue("@Per_IdPl1", Bim_SpecData.Per_IdPl1);
            m_sqlcommand.Parameters.AddWithValue("@Per_BDate", Bim_SpecData.Per_BDate);
            m_sqlcommand.Parameters.AddWithValue("@Per_Sex", Bim_SpecData.Per_Sex);
            m_sqlcommand.Parameters.AddWithValue("@Per_Nat", Bim_SpecData.Per_Nat);
            m_sqlcommand.Parameters.AddWithValue("@Job_Id", Bim_SpecData.Job_Id);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Bim_SpecData.Per_ID);
            // Errors from ExecuteNonQuery reach the caller; the finally only closes the
            // connection.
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
        /// Returns true only after the DELETE has run, which happens when neither Bim_Wage nor
        /// Kar_Work returned a row for this Per_ID; returns false when such a row exists or an
        /// error was shown.
        /// </summary>
        public bool Delete(long Per_ID)
        {
            bool flag = false;
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     *  FROM  dbo.Bim_Wage  WHERE     (Per_ID = @Per_ID)";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
            m_sqlconn.Open();
            SqlDataReader dread;
            try
            {
                dread = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // HasRows is checked after Read; the reader is then closed before the next
                // ExecuteReader, because a SqlConnection allows only one open reader at a time
                // unless multiple active result sets are enabled.
                dread.Read();
                if (!dread.HasRows)
                {
                    dread.Close();
                    // The same command and the still-open connection are reused for the second
                    // check, so the parameter is cleared and added again.
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = " SELECT     *  FROM  dbo.Kar_Work  WHERE     (Per_ID = @Per_ID)";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
                    dread = m_sqlcommand.ExecuteReader();
                    dread.Read();
                    if (!dread.HasRows)
                    {
                        dread.Close();
                        m_sqlcommand.CommandType = CommandType.Text;
                        m_sqlcommand.CommandText = "Delete From Bim_Spec  where Per_ID=@Per_ID";
                        m_sqlcommand.Parameters.Clear();
                        m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
                        // The number of affected rows is not checked, so flag becomes true even
                        // when no Bim_Spec row had this Per_ID.
                        m_sqlcommand.ExecuteNonQuery();
                        flag = true;
                    }
                    else
                        dread.Close();
                }
                else
                    dread.Close();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                dread.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }


            return flag;
        }
        /// <summary>
        /// Criteria is appended verbatim after the joins, so it must be empty or begin with a
        /// clause such as WHERE or ORDER BY; the inner joins drop any Bim_Spec row without a
        /// matching Customer or Tab_Job.
        /// </summary>
        public IList<Bim_SpecDTO> FindDTO(string Criteria)
        {
            IList<Bim_SpecDTO> lst = new List<Bim_SpecDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     dbo.Bim_Spec.Per_ID, " +
                                                         " dbo.Bim_Spec.Per_Bim, dbo.Bim_Spec.Per_Pers, dbo.Customer.LastName as Per_LName , " +
                                                         " dbo.Customer.FirstName AS Per_FName, dbo.Tab_Job.Job_Desc,ISNULL(dbo.Customer.NationCode,'') AS NationCode " +
                                                 " FROM         dbo.Bim_Spec INNER JOIN " +
                                                            "       dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                            "      dbo.Tab_Job ON dbo.Bim_Spec.Job_Id = dbo.Tab_Job.Job_Id ";
            m_sqlcommand.CommandText += Criteria;

            m_sqlconn.Open();
            SqlDataReader dread;
            try
            {
                dread = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (dread.Read())
                {
                    Bim_SpecDTO TheBim_SpecDTO = new Bim_SpecDTO();

                    // Unboxing with (long) needs the column to come back as bigint; any other type
                    // throws InvalidCastException, which the catch turns into a message and a
                    // partial list.
                    TheBim_SpecDTO.Per_ID = (long)dread["Per_ID"];
                    TheBim_SpecDTO.Per_Bim = dread["Per_Bim"].ToString();
                    TheBim_SpecDTO.Per_Pers = dread["Per_Pers"].ToString();
                    // ToString on a DBNull value gives an empty string, so NULL names become ""
                    // instead of null.
                    TheBim_SpecDTO.Per_LName = dread["Per_LName"].ToString();
                    TheBim_SpecDTO.Per_FName = dread["Per_FName"].ToString();
                    TheBim_SpecDTO.Job_Desc = dread["Job_Desc"].ToString();
                    TheBim_SpecDTO.NationCode = dread["NationCode"].ToString();
                   

                    lst.Add(TheBim_SpecDTO);
                }
                dread.Close();
            }
            catch (Exception Ex)
            {
                // On an error the list still holds the rows read before it, and that partial list
                // is returned.
                XtraMessageBox.Show(Ex.Message, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                dread.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return lst;
        }

        /// <summary>
        /// Returns one display row per Bim_Spec row joined to its customer; Criteria is appended
        /// verbatim after the join just as in FindDTO.
        /// </summary>
        public IList<Bim_SpecDownDTO> FindDownDTO(string Criteria)
        {
            IList<Bim_SpecDownDTO> lst = new List<Bim_SpecDownDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            // Per_Sex = 1 becomes one fixed label and every other value, NULL included, the other;
            // Per_Nat is compared with the text '1' in the same way.
            m_sqlcommand.CommandText = "SELECT     Per_DName, Per_IdNo, Per_IdPl1,  Per_BDate,  dbo.Customer.NationCode AS Per_NatCod, CASE WHEN Per_Sex = 1 THEN 'مرد' ELSE 'زن' END AS Per_Sex, " +
                                       " CASE WHEN Per_Nat = '1' THEN 'ایرانی' ELSE 'غیر ایرانی' END AS Per_Nat " +
                                        " FROM         dbo.Bim_Spec  INNER JOIN     dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId " ;
            m_sqlcommand.CommandText += Criteria;

            m_sqlconn.Open();
            SqlDataReader dread;
            try
            {
                dread = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (dread.Read())
                {
                    Bim_SpecDownDTO TheBim_SpecDownDTO = new Bim_SpecDownDTO();
                    TheBim_SpecDownDTO.Per_DName = dread["Per_DName"].ToString();
                    TheBim_SpecDownDTO.Per_IdNo = dread["Per_IdNo"].ToString();
                    TheBim_SpecDownDTO.Per_IdPl1 = dread["Per_IdPl1"].ToString();
                    // Convert.ToDateTime throws on a DBNull birth date, so one NULL Per_BDate ends
                    // the loop through the catch and leaves the list partial.
                    TheBim_SpecDownDTO.Per_BDate = Convert.ToDateTime(dread["Per_BDate"]);
                    TheBim_SpecDownDTO.Per_NatCod = dread["Per_NatCod"].ToString();
                    TheBim_SpecDownDTO.Per_Sex = dread["Per_Sex"].ToString();
                    TheBim_SpecDownDTO.Per_Nat = dread["Per_Nat"].ToString();

                    lst.Add(TheBim_SpecDownDTO);
                }
                dread.Close();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                dread.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return lst;
        }
    }
}
