/*
 * Reads and writes Kar_Mon rows keyed by an identity ID through one shared SqlCommand and
 * SqlConnection; every method except the overload taking a SqlCommand opens and closes that
 * connection itself. GetById fills a Kar_MonDATA and then loads its Kar_Spec through Kar_SpecDA,
 * and Update compares timestamps against that stored copy before writing. FindDTO collects
 * matching IDs, rewrites each one's Mon_LType according to whether Kar_WorkDA finds rows for that
 * ID, then runs the listing query. Delete removes the row and hands the same command to
 * Kar_WorkDA.Delete inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO.SalaryDTO;
using Welvevik.MODEL.DATA.SalaryData;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA.SalarayDA
{
    public class Kar_MonDA
    {
        #region Fields
        /// <summary>
        /// Each call rewrites CommandText and Parameters on these shared objects, so calls on one
        /// instance must not overlap. Update and FindDTO set their command again after the nested
        /// calls they make.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        #endregion

        #region Constractor
        public Kar_MonDA()
        {
            this.m_sqlcommand = new SqlCommand();
            this.m_sqlconn = new SqlConnection();
            this.m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;
            this.m_sqlcommand.Connection = this.m_sqlconn;
        }
        #endregion

        #region Method
        /// <summary>
        /// Returns null when no row has the ID or when reading a field fails. A failure to execute
        /// the query is instead rethrown after the connection is closed.
        /// </summary>
        public Kar_MonDATA GetById(long ID)
        {
            Kar_MonDATA Kar_MonData = new Kar_MonDATA();
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "select * from Kar_Mon where ID=@ID ";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@ID", ID);

            this.m_sqlconn.Open();
            SqlDataReader datareader;
            try
            {
                datareader = this.m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // ExecuteReader runs outside the main try, so its failure closes the connection
                // here and propagates instead of becoming a null result.
                this.m_sqlconn.Close();
                throw;
            }
            try
            {
                // With no matching row, the method returns null from inside the try. The finally
                // still closes the connection and skips the Kar_Spec lookup because the result is
                // null.
                if (!datareader.Read())
                {
                    datareader.Close();
                    Kar_MonData = null;
                    return Kar_MonData;
                }

                // Ordinals are looked up once by name, so the code depends on these column names
                // but not on their order in the table.
                int iMon_YY = datareader.GetOrdinal("Mon_YY");
                int iMon_MM = datareader.GetOrdinal("Mon_MM");
                int iMon_Kar_ID = datareader.GetOrdinal("Mon_Kar_ID");
                int iMon_Seq = datareader.GetOrdinal("Mon_Seq");
                int iMonPym = datareader.GetOrdinal("MonPym");
                int iMon_Bimeh = datareader.GetOrdinal("Mon_Bimeh");
                int iMon_Tdd = datareader.GetOrdinal("Mon_Tdd");
                int iMon_TRooz = datareader.GetOrdinal("Mon_TRooz");
                int iMon_TMah = datareader.GetOrdinal("Mon_TMah");
                int iMon_TMaz = datareader.GetOrdinal("Mon_TMaz");
                int iMon_TMash = datareader.GetOrdinal("Mon_TMash");
                int iMon_TTotl = datareader.GetOrdinal("Mon_TTotl");
                int iMon_BimK = datareader.GetOrdinal("Mon_BimK");
                int iMon_BimF = datareader.GetOrdinal("Mon_BimF");
                int iMon_BimB = datareader.GetOrdinal("Mon_BimB");
                int iMon_LType = datareader.GetOrdinal("Mon_LType");
                int iMon_Disk = datareader.GetOrdinal("Mon_Disk");
                int iMon_Bimh = datareader.GetOrdinal("Mon_Bimh");

                int imyTimeStamp = datareader.GetOrdinal("myTimeStamp");

                // ID comes from the argument. NULL columns are skipped and keep the defaults of a
                // new Kar_MonDATA.
                Kar_MonData.ID = ID;

                if (!datareader.IsDBNull(iMon_YY))
                    Kar_MonData.Mon_YY = Convert.ToString(datareader[iMon_YY]);

                if (!datareader.IsDBNull(iMon_MM))
                    Kar_MonData.Mon_MM = Convert.ToString(datareader[iMon_MM]);

                if (!datareader.IsDBNull(iMon_Kar_ID))
                    Kar_MonData.Mon_Kar_ID = Convert.ToInt64(datareader[iMon_Kar_ID]);

                if (!datareader.IsDBNull(iMon_Seq))
                    Kar_MonData.Mon_Seq = Convert.ToString(datareader[iMon_Seq]);

                if (!datareader.IsDBNull(iMonPym))
                    Kar_MonData.MonPym = Convert.ToString(datareader[iMonPym]);

                if (!datareader.IsDBNull(iMon_Bimeh))
                    Kar_MonData.Mon_Bimeh = Convert.ToInt64(datareader[iMon_Bimeh]);

                if (!datareader.IsDBNull(iMon_Tdd))
                    Kar_MonData.Mon_Tdd = Convert.ToInt64(datareader[iMon_Tdd]);

                if (!datareader.IsDBNull(iMon_TRooz))
                    Kar_MonData.Mon_TRooz = Convert.ToDecimal(datareader[iMon_TRooz]);

                if (!datareader.IsDBNull(iMon_TMah))
                    Kar_MonData.Mon_TMah = Convert.ToDecimal(datareader[iMon_TMah]);

                if (!datareader.IsDBNull(iMon_TMaz))
                    Kar_MonData.Mon_TMaz = Convert.ToDecimal(datareader[iMon_TMaz]);

                if (!datareader.IsDBNull(iMon_TMash))
                    Kar_MonData.Mon_TMash = Convert.ToDecimal(datareader[iMon_TMash]);

                if (!datareader.IsDBNull(iMon_TTotl))
                    Kar_MonData.Mon_TTotl = Convert.ToDecimal(datareader[iMon_TTotl]);

                if (!datareader.IsDBNull(iMon_BimK))
                    Kar_MonData.Mon_BimK = Convert.ToDecimal(datareader[iMon_BimK]);

                if (!datareader.IsDBNull(iMon_BimF))
                    Kar_MonData.Mon_BimF = Convert.ToDecimal(datareader[iMon_BimF]);

                if (!datareader.IsDBNull(iMon_BimB))
                    Kar_MonData.Mon_BimB = Convert.ToDecimal(datareader[iMon_BimB]);

                if (!datareader.IsDBNull(iMon_LType))
                    Kar_MonData.Mon_LType = Convert.ToBoolean(datareader[iMon_LType]);

                if (!datareader.IsDBNull(iMon_Disk))
                    Kar_MonData.Mon_Disk = Convert.ToInt64(datareader[iMon_Disk]);

                if (!datareader.IsDBNull(iMon_Bimh))
                    Kar_MonData.Mon_Bimh = Convert.ToDecimal(datareader[iMon_Bimh]);

                if (!datareader.IsDBNull(imyTimeStamp))
                    Kar_MonData.MyTimeStamp = (byte[])datareader[imyTimeStamp];


                datareader.Close();
            }
            catch (Exception exp)
            {
                // Conversion errors, such as a value Convert cannot turn into the target type, are
                // shown to the user and yield null rather than an exception.
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                datareader.Close();
                Kar_MonData = null;
            }
            finally
            {
                this.m_sqlconn.Close();
                // The Kar_Spec lookup runs after this connection is closed and only for a positive
                // Mon_Kar_ID, so a row with 0 leaves TheKar_Spec unset. It uses a separate
                // Kar_SpecDA instance.
                if (Kar_MonData != null && Kar_MonData.Mon_Kar_ID > 0)
                {
                    Kar_SpecDA da = new Kar_SpecDA();
                    Kar_MonData.TheKar_Spec = da.GetById(Kar_MonData.Mon_Kar_ID);
                }
            }

            return Kar_MonData;
        }

        /// <summary>
        /// Inserts every column except ID and MyTimeStamp and returns the new ID. The batch ends
        /// with select scope_identity(), so ExecuteScalar yields that identity value, which
        /// Convert.ToInt64 turns into a long. Errors are not caught; they propagate after the
        /// connection is closed.
        /// </summary>
        public long Insert(Kar_MonDATA Kar_MonData)
        {
                this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
                this.m_sqlcommand.CommandText = "Insert Into Kar_Mon  (Mon_YY,Mon_MM,Mon_Kar_ID,Mon_Seq,MonPym,Mon_Bimeh,Mon_Tdd,Mon_TRooz,Mon_TMah,Mon_TMaz,Mon_TMash,Mon_TTotl,Mon_BimK,Mon_BimF,Mon_BimB,Mon_LType,Mon_Disk,Mon_Bimh)  values     (@Mon_YY,@Mon_MM,@Mon_Kar_ID,@Mon_Seq,@MonPym,@Mon_Bimeh,@Mon_Tdd, @Mon_TRooz,@Mon_TMah,@Mon_TMaz,@Mon_TMash,@Mon_TTotl,@Mon_BimK, @Mon_BimF,@Mon_BimB,@Mon_LType,@Mon_Disk,@Mon_Bimh)     select scope_identity() as ID ";
                this.m_sqlcommand.Parameters.Clear();

                this.m_sqlcommand.Parameters.AddWithValue("@Mon_YY", Kar_MonData.Mon_YY);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_MM", Kar_MonData.Mon_MM);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_Kar_ID", Kar_MonData.Mon_Kar_ID);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_Seq", Kar_MonData.Mon_Seq);
                this.m_sqlcommand.Parameters.AddWithValue("@MonPym", Kar_MonData.MonPym);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_Bimeh", Kar_MonData.Mon_Bimeh);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_Tdd", Kar_MonData.Mon_Tdd);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_TRooz", Kar_MonData.Mon_TRooz);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_TMah", Kar_MonData.Mon_TMah);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_TMaz", Kar_MonData.Mon_TMaz);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_TMash", Kar_MonData.Mon_TMash);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_TTotl", Kar_MonData.Mon_TTotl);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_BimK", Kar_MonData.Mon_BimK);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_BimF", Kar_MonData.Mon_BimF);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_BimB", Kar_MonData.Mon_BimB);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_LType", Kar_MonData.Mon_LType);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_Disk", Kar_MonData.Mon_Disk);
                this.m_sqlcommand.Parameters.AddWithValue("@Mon_Bimh", Kar_MonData.Mon_Bimh);


                this.m_sqlconn.Open();

            long ID;
            try
            {
                ID = Convert.ToInt64(this.m_sqlcommand.ExecuteScalar());
            }
            finally
            {
                this.m_sqlconn.Close();
            }
            
            return ID;
        }

        public void Update(Kar_MonDATA Kar_MonData, out int NetWorkCode)
        {
            // 0 means the update ran, -1 means GetById returned null, and 1 means the timestamps
            // differ and nothing was written. Errors from the UPDATE statement itself are not
            // caught and reach the caller.
            NetWorkCode = 0;
            //---------Start Concurrency-------------------------------
            Kar_MonDATA data = this.GetById(Kar_MonData.ID);
            if (data == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The stored timestamp's length bounds the loop. Each byte is compared as text, and
            // the first differing position ends the method with code 1.
            Int32 UBDetail = data.MyTimeStamp.GetLength(0);
            for (Int32 j = 0; j < UBDetail; j++)
            {
                String myDataTimeStamp = Kar_MonData.MyTimeStamp.GetValue(j).ToString();
                String currentTimeStamp = data.MyTimeStamp.GetValue(j).ToString();
                if (myDataTimeStamp != currentTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            //-----------End Concurrency---------------------------------
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "update Kar_Mon set Mon_YY=@Mon_YY,Mon_MM=@Mon_MM,Mon_Kar_ID=@Mon_Kar_ID, Mon_Seq=@Mon_Seq,MonPym=@MonPym ,Mon_Bimeh=@Mon_Bimeh, Mon_Tdd=@Mon_Tdd,Mon_TRooz=@Mon_TRooz,Mon_TMah=@Mon_TMah, Mon_TMaz=@Mon_TMaz,Mon_TMash=@Mon_TMash,Mon_TTotl=@Mon_TTotl, Mon_BimK=@Mon_BimK,Mon_BimF=@Mon_BimF,Mon_BimB=@Mon_BimB, Mon_LType=@Mon_LType,Mon_Disk=@Mon_Disk,Mon_Bimh=@Mon_Bimh  where ID=@ID";
            this.m_sqlcommand.Parameters.Clear();

            this.m_sqlcommand.Parameters.AddWithValue("@Mon_YY", Kar_MonData.Mon_YY);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_MM", Kar_MonData.Mon_MM);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_Kar_ID", Kar_MonData.Mon_Kar_ID);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_Seq", Kar_MonData.Mon_Seq);
            this.m_sqlcommand.Parameters.AddWithValue("@MonPym", Kar_MonData.MonPym);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_Bimeh", Kar_MonData.Mon_Bimeh);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_Tdd", Kar_MonData.Mon_Tdd);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_TRooz", Kar_MonData.Mon_TRooz);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_TMah", Kar_MonData.Mon_TMah);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_TMaz", Kar_MonData.Mon_TMaz);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_TMash", Kar_MonData.Mon_TMash);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_TTotl", Kar_MonData.Mon_TTotl);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_BimK", Kar_MonData.Mon_BimK);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_BimF", Kar_MonData.Mon_BimF);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_BimB", Kar_MonData.Mon_BimB);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_LType", Kar_MonData.Mon_LType);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_Disk", Kar_MonData.Mon_Disk);
            this.m_sqlcommand.Parameters.AddWithValue("@Mon_Bimh", Kar_MonData.Mon_Bimh);

            this.m_sqlcommand.Parameters.AddWithValue("@ID", Kar_MonData.ID);
            this.m_sqlconn.Open();
            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                this.m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Runs the criteria twice: first to collect matching IDs, then to build the listing. In
        /// between, every collected ID has its Mon_LType rewritten, so the listing shows the flag
        /// after that refresh rather than the value stored beforehand.
        /// </summary>
        public IList<Kar_MonDTO> FindDTO(string Criteria) 
        {
            IList<Kar_MonDTO> List = new List<Kar_MonDTO>();
            IList<long> IDs = new List<long>();

            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "SELECT     dbo.Kar_Mon.ID  FROM         dbo.Kar_Mon  INNER JOIN       dbo.Kar_Spec ON dbo.Kar_Mon.Mon_Kar_ID = dbo.Kar_Spec.Kar_ID ";
            // Criteria is appended as raw SQL after a join of Kar_Mon with Kar_Spec, so it may
            // refer to columns of either table. It is reused unchanged for the second query.
            this.m_sqlcommand.CommandText += Criteria;
            this.m_sqlcommand.Parameters.Clear();

          
            this.m_sqlconn.Open();
            SqlDataReader datareader;
            try
            {
                datareader = this.m_sqlcommand.ExecuteReader();
            }
            catch
            {
                this.m_sqlconn.Close();
                throw;
            }

            try
            {
                
                while (datareader.Read())
                {
                    
                    // The (long) cast requires ID to come back as bigint; any other type throws
                    // here and ends collection at that row.
                    long ID = (long)datareader["ID"];
                    IDs.Add(ID);

                }
                datareader.Close();

            }
            catch (Exception exp)
            {
               // A read error is shown, and the method continues with the IDs collected before it,
               // because the refresh and the listing run in the finally block.
               XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                datareader.Close();
             
            }
            finally
            {
                this.m_sqlconn.Close();

                Kar_WorkDA da = new Kar_WorkDA();

                // Makes one Kar_WorkDA lookup and one Update_Mon_LType call per ID, so 3 IDs mean
                // 3 lookups and 3 updates, each update opening and closing the connection. The
                // flag becomes false when the lookup returns no rows and true otherwise.
                for (int i = 0; i < IDs.Count; i++)
                {
                    if (da.FindDTO("WHERE (ID=" + IDs[i] + ")").Count == 0)
                    {
                        this.Update_Mon_LType(IDs[i],false);
                    }
                    else
                    {
                        this.Update_Mon_LType(IDs[i], true);
                    }

                }

                // The command has to be set again because Update_Mon_LType overwrote its text and
                // parameters.
                this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
                // The CASE turns the bit column into one of two display strings, so Mon_LType in
                // Kar_MonDTO is text, not a boolean.
                this.m_sqlcommand.CommandText = "SELECT     dbo.Kar_Mon.ID,dbo.Kar_Mon.Mon_Kar_ID , dbo.Kar_Spec.Kar_Code, dbo.Kar_Spec.Kar_Name, dbo.Kar_Mon.Mon_YY, dbo.Kar_Mon.Mon_MM,  dbo.Kar_Mon.Mon_Seq, dbo.Kar_Mon.Mon_Bimeh,  CASE WHEN dbo.Kar_Mon.Mon_LType = 1 THEN 'دارد' ELSE 'ندارد' END AS Mon_LType, dbo.Kar_Mon.Mon_Disk  FROM         dbo.Kar_Mon INNER JOIN       dbo.Kar_Spec ON dbo.Kar_Mon.Mon_Kar_ID = dbo.Kar_Spec.Kar_ID ";
                this.m_sqlcommand.CommandText += Criteria;
                this.m_sqlcommand.Parameters.Clear();


                this.m_sqlconn.Open();
                try
                {
                    datareader = this.m_sqlcommand.ExecuteReader();
                }
                catch
                {
                    this.m_sqlconn.Close();
                    throw;
                }

                try
                {

                    while (datareader.Read())
                    {
                        Kar_MonDTO kar_moddto = new Kar_MonDTO();
                        kar_moddto.ID = (long)datareader["ID"];
                        kar_moddto.Mon_Kar_ID = (long)datareader["Mon_Kar_ID"];
                        kar_moddto.Kar_Code = datareader["Kar_Code"].ToString();
                        kar_moddto.Kar_Name = datareader["Kar_Name"].ToString();
                        kar_moddto.Mon_YY = datareader["Mon_YY"].ToString();
                        kar_moddto.Mon_MM = datareader["Mon_MM"].ToString();
                        kar_moddto.Mon_Seq = datareader["Mon_Seq"].ToString();
                        // ID, Mon_Kar_ID, Mon_Bimeh and Mon_Disk are cast straight to long, so a
                        // NULL in any of them throws. The catch shows the message and returns the
                        // rows read so far.
                        kar_moddto.Mon_Bimeh = (long)datareader["Mon_Bimeh"];
                        kar_moddto.Mon_LType = datareader["Mon_LType"].ToString();
                        kar_moddto.Mon_Disk = (long)datareader["Mon_Disk"];

                        List.Add(kar_moddto);

                    }
                    datareader.Close();

                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    datareader.Close();

                }
                finally
                {
                    this.m_sqlconn.Close();

                }
            }



            return List;
        }

        /// <summary>
        /// Overload for callers that hold their own command. It neither opens nor closes a
        /// connection, so theCommand must already have an open connection, and any transaction set
        /// on it covers this update.
        /// </summary>
        public void Update_Mon_LType(long ID, bool Mon_LType, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update Kar_Mon  Set Mon_LType=@Mon_LType  where ID=@ID ";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Mon_LType", Mon_LType);

            theCommand.Parameters.AddWithValue("@ID", ID);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Standalone overload that opens and closes this object's connection around a single
        /// update. FindDTO calls it once for each ID.
        /// </summary>
        public void Update_Mon_LType(long ID, bool Mon_LType)
        {
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "Update Kar_Mon  Set Mon_LType=@Mon_LType  where ID=@ID ";
            this.m_sqlcommand.Parameters.Clear();

            this.m_sqlcommand.Parameters.AddWithValue("@Mon_LType", Mon_LType);

            this.m_sqlcommand.Parameters.AddWithValue("@ID", ID);

            this.m_sqlconn.Open();
            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                this.m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Deletes the Kar_Mon row first, then passes the same ID and command to Kar_WorkDA.Delete,
        /// with both steps inside one transaction.
        /// </summary>
        public void Delete(long ID)
        {
            Kar_WorkDA da = new Kar_WorkDA();
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "Delete From Kar_Mon  where ID=@ID";
            this.m_sqlcommand.Parameters.Clear();

            this.m_sqlcommand.Parameters.AddWithValue("@ID", ID);

            this.m_sqlconn.Open();
            SqlTransaction Tran = this.m_sqlconn.BeginTransaction();
            // Kar_WorkDA.Delete receives this command object, and with it this open connection and
            // transaction.
            this.m_sqlcommand.Transaction = Tran;

            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
                da.Delete(ID, this.m_sqlcommand);
                Tran.Commit();
            }
            catch (Exception exp)
            {
                // A failure in either step rolls both back. The error is only shown, not rethrown,
                // so the caller cannot tell a failed delete from a successful one.
                Tran.Rollback();
                XtraMessageBox.Show(exp.Message);
            }
            finally
            {
                this.m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Lists Kar_Mon rows joined with Kar_Work on ID, so only rows that have Kar_Work data
        /// appear, and a Kar_Mon row appears once per matching Kar_Work row. Criteria is appended
        /// as raw SQL after the join.
        /// </summary>
        public IList<Kar_MonSelectFromOldDTO> FindKar_MonSelectFromOldDTO(string Criteria) 
        {
            IList<Kar_MonSelectFromOldDTO> List = new List<Kar_MonSelectFromOldDTO>();

            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "SELECT     dbo.Kar_Mon.ID, dbo.Kar_Mon.Mon_Kar_ID,  dbo.Kar_Mon.Mon_YY, dbo.Kar_Mon.Mon_MM, dbo.Kar_Mon.Mon_Seq   FROM         dbo.Kar_Mon INNER JOIN       dbo.Kar_Work ON dbo.Kar_Mon.ID = dbo.Kar_Work.ID ";
            this.m_sqlcommand.CommandText += Criteria;


            this.m_sqlconn.Open();
            SqlDataReader datareader;
            try
            {
                datareader = this.m_sqlcommand.ExecuteReader();
            }
            catch
            {
                this.m_sqlconn.Close();
                throw;
            }

            try
            {
                while (datareader.Read())
                {
                    Kar_MonSelectFromOldDTO kar_monselectfromolddto = new Kar_MonSelectFromOldDTO();
                    kar_monselectfromolddto.ID = (long)datareader["ID"];
                    kar_monselectfromolddto.Mon_Kar_ID = (long)datareader["Mon_Kar_ID"];
                    kar_monselectfromolddto.Mon_YY = datareader["Mon_YY"].ToString();
                    kar_monselectfromolddto.Mon_MM = datareader["Mon_MM"].ToString();
                    kar_monselectfromolddto.Mon_Seq = datareader["Mon_Seq"].ToString();
                    

                    List.Add(kar_monselectfromolddto);
                }
                datareader.Close();
            }
            catch (Exception exp)
            {
                // A read error is shown, and the rows read before it are returned instead of an
                // exception.
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                datareader.Close();
            }
            finally
            {
                this.m_sqlconn.Close();
            }
            return List;
        }
        #endregion
    }
}
