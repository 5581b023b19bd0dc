/*
 * Reads and writes rows of the HoghoghColumn table through one SqlCommand and SqlConnection pair
 * built in the constructor and reused by every method except Delete, which runs on a command the
 * caller supplies. Each query method sets the command text and parameters, opens the connection,
 * and closes it in a finally block. GetById and FindAllData attach formula lists from
 * HoghoghColFormulDA after the connection is closed. Update calls GetById first to compare row
 * versions before it writes. Several methods take a Criteria string that is placed as raw SQL text
 * between the FROM clause and ORDER BY.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA.HoghoghData;
using Welvevik.MODEL.DTO.HoghoghDTO;
using Welvevik.WinUI.Forms;
using System.Collections.Generic;
using Welvevik.MODEL.DA.HoghoghDA;

namespace Welvevik.MODEL.DA.HoghoghDA
{
    public class HoghoghColumnDA
    {

        /// <summary>
        /// Shared by all the query methods. Each call overwrites CommandType, CommandText and
        /// Parameters, but settings such as CommandTimeout stay on the object between calls.
        /// </summary>
        SqlCommand m_sqlcommand;
        /// <summary>
        /// Opened at the start of each query method and closed in that method's finally block.
        /// </summary>
        SqlConnection m_sqlconn;

        public HoghoghColumnDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied from SplashForm.ConStr when the object is built, so
            // a later change to ConStr does not reach this instance.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Returns a DataSet whose table HoghoghColumn has two columns: the id and a display name
        /// built from AliasName, a space and LatinTitleName. Criteria must be empty or a complete
        /// clause such as a WHERE condition, because it is spliced in just before ORDER BY.
        /// </summary>
        public DataSet FindAllHoghoghColumn(string Criteria)
        {
            DataSet theData = new DataSet();
            SqlDataAdapter theDataAdapter = new SqlDataAdapter();

            m_sqlcommand.CommandType = CommandType.Text;
            // Under SQL Server's default null concatenation, a NULL AliasName or LatinTitleName
            // makes the whole TilteName NULL. For example, 'A' + ' ' + NULL gives NULL.
            m_sqlcommand.CommandText = " SELECT     TOP (100) PERCENT HoghoghColumnId, AliasName +' '+ LatinTitleName AS TilteName " +
                                        " FROM         dbo.HoghoghColumn " +
                                      " " + Criteria + " ORDER BY HoghoghColumnId";
            m_sqlcommand.Parameters.Clear();

            theDataAdapter.SelectCommand = m_sqlcommand;
            // A timeout of 0 means no limit. Because SelectCommand is the shared m_sqlcommand,
            // later methods on this instance also run with no limit.
            theDataAdapter.SelectCommand.CommandTimeout = 0;
            m_sqlconn.Open();
            try
            {
                // Fill creates the DataTable named HoghoghColumn inside theData and adds one row
                // per result row.
                theDataAdapter.Fill(theData, "HoghoghColumn");
            }
            finally
            {
                m_sqlconn.Close();
            }
            return theData;
        }

        /// <summary>
        /// Loads one row by id into a HoghoghColumnDATA. It returns null when no row matches or
        /// when reading the row fails. Errors during reading are shown in a message box instead of
        /// being thrown.
        /// </summary>
        public HoghoghColumnDATA GetById(int HoghoghColumnId)
        {
            HoghoghColFormulDA tdb_da_HoghoghColFormulBL = new HoghoghColFormulDA();

            HoghoghColumnDATA HoghoghColumnData = new HoghoghColumnDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from HoghoghColumn where HoghoghColumnId=@HoghoghColumnId";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            // Open and ExecuteReader are outside the try, so their exceptions go to the caller
            // rather than to the message box.
            m_sqlconn.Open();

            SqlDataReader reader = m_sqlcommand.ExecuteReader();
            try
            {
                if (!reader.Read())
                {
                    reader.Close();
                    // Setting the local to null before returning makes the finally block skip the
                    // formula lookup, while it still closes the connection.
                    HoghoghColumnData = null;
                    return null;
                }

                int columnCodeOrdinal = reader.GetOrdinal("ColumnCode");
                int yearOrdinal = reader.GetOrdinal("Year");
                int monthOrdinal = reader.GetOrdinal("Month");
                int tilteNameOrdinal = reader.GetOrdinal("TilteName");
                int latinTitleNameOrdinal = reader.GetOrdinal("LatinTitleName");
                int aliasNameOrdinal = reader.GetOrdinal("AliasName");
                int columnTypeOrdinal = reader.GetOrdinal("ColumnType");
                int mashmooleBimehOrdinal = reader.GetOrdinal("MashmooleBimeh");
                int mashmooleMaliatOrdinal = reader.GetOrdinal("MashmooleMaliat");
                int showInHoghoghFishOrdinal = reader.GetOrdinal("ShowInHoghoghFish");
                int titleInHoghoghFishOrdinal = reader.GetOrdinal("TitleInHoghoghFish");
                int isActiveOrdinal = reader.GetOrdinal("IsActive");
                int myTimeStampOrdinal = reader.GetOrdinal("myTimeStamp");


                // The id comes from the argument, not from the row. Every other field keeps its
                // default when its column is NULL.
                HoghoghColumnData.HoghoghColumnId = HoghoghColumnId;

                if (!reader.IsDBNull(columnCodeOrdinal))
                    HoghoghColumnData.ColumnCode = System.Convert.ToInt32(reader[columnCodeOrdinal]);

                if (!reader.IsDBNull(yearOrdinal))
                    HoghoghColumnData.Year = System.Convert.ToInt32(reader[yearOrdinal]);

                if (!reader.IsDBNull(monthOrdinal))
                    HoghoghColumnData.Month = System.Convert.ToInt32(reader[monthOrdinal]);

                // GetString needs the column to hold a string type. Any other type throws, and the
                // catch below turns that into a message box and a null result.
                if (!reader.IsDBNull(tilteNameOrdinal))
                    HoghoghColumnData.TilteName = reader.GetString(tilteNameOrdinal);

                if (!reader.IsDBNull(latinTitleNameOrdinal))
                    HoghoghColumnData.LatinTitleName = reader.GetString(latinTitleNameOrdinal);

                if (!reader.IsDBNull(aliasNameOrdinal))
                    HoghoghColumnData.AliasName = reader.GetString(aliasNameOrdinal);

                if (!reader.IsDBNull(columnTypeOrdinal))
                    HoghoghColumnData.ColumnType = System.Convert.ToInt32(reader[columnTypeOrdinal]);

                if (!reader.IsDBNull(mashmooleBimehOrdinal))
                    HoghoghColumnData.MashmooleBimeh = System.Convert.ToBoolean(reader[mashmooleBimehOrdinal]);

                if (!reader.IsDBNull(mashmooleMaliatOrdinal))
                    HoghoghColumnData.MashmooleMaliat = System.Convert.ToBoolean(reader[mashmooleMaliatOrdinal]);

                if (!reader.IsDBNull(showInHoghoghFishOrdinal))
                    HoghoghColumnData.ShowInHoghoghFish = System.Convert.ToBoolean(reader[showInHoghoghFishOrdinal]);

                if (!reader.IsDBNull(titleInHoghoghFishOrdinal))
                    HoghoghColumnData.TitleInHoghoghFish = reader.GetString(titleInHoghoghFishOrdinal);

                if (!reader.IsDBNull(isActiveOrdinal))
                    HoghoghColumnData.IsActive = System.Convert.ToBoolean(reader[isActiveOrdinal]);

                if (!reader.IsDBNull(myTimeStampOrdinal))
                    HoghoghColumnData.MyTimeStamp = ((byte[])(reader[myTimeStampOrdinal]));

                reader.Close();
            }
            catch (System.Exception ex)
            {
                // After the message box, the result is set to null, so the caller sees the same
                // outcome as a missing row.
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                reader.Close();
                HoghoghColumnData = null;
            }
            finally
            {
                m_sqlconn.Close();
                // Formulas are loaded only when a row was read without error, and only after this
                // connection is closed.
                if (HoghoghColumnData != null)
                    HoghoghColumnData.TheHoghoghColFormul =
                        tdb_da_HoghoghColFormulBL.FillHoghoghColFormulList(HoghoghColumnId);
            }
            return HoghoghColumnData;
        }

        /// <summary>
        /// Inserts a row from every field except the id and the row version, and returns the new
        /// id. Database errors are not caught here; they reach the caller after the connection is
        /// closed.
        /// </summary>
        public int Insert(HoghoghColumnDATA HoghoghColumnData)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =

                " Insert Into HoghoghColumn " +
                 " (ColumnCode,Year,Month,TilteName,LatinTitleName,AliasName,ColumnType,      " +
                  "  MashmooleBimeh,MashmooleMaliat,ShowInHoghoghFish,TitleInHoghoghFish,IsActive)   " +
                          " values                                                              " +
                          "       (@ColumnCode,@Year,@Month,@TilteName,@LatinTitleName,@AliasName,@ColumnType, " +
                 "        @MashmooleBimeh,@MashmooleMaliat,@ShowInHoghoghFish,@TitleInHoghoghFish,@IsActive)     " +
                 " select scope_identity() as HoghoghColumnId ";



            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ColumnCode", HoghoghColumnData.ColumnCode);

            m_sqlcommand.Parameters.AddWithValue("@Year", HoghoghColumnData.Year);

            m_sqlcommand.Parameters.AddWithValue("@Month", HoghoghColumnData.Month);

            m_sqlcommand.Parameters.AddWithValue("@TilteName", HoghoghColumnData.TilteName);

            m_sqlcommand.Parameters.AddWithValue("@LatinTitleName", HoghoghColumnData.LatinTitleName);

            m_sqlcommand.Parameters.AddWithValue("@AliasName", HoghoghColumnData.AliasName);

            m_sqlcommand.Parameters.AddWithValue("@ColumnType", HoghoghColumnData.ColumnType);

            m_sqlcommand.Parameters.AddWithValue("@MashmooleBimeh", HoghoghColumnData.MashmooleBimeh);

            m_sqlcommand.Parameters.AddWithValue("@MashmooleMaliat", HoghoghColumnData.MashmooleMaliat);

            m_sqlcommand.Parameters.AddWithValue("@ShowInHoghoghFish", HoghoghColumnData.ShowInHoghoghFish);

            m_sqlcommand.Parameters.AddWithValue("@TitleInHoghoghFish", HoghoghColumnData.TitleInHoghoghFish);

            m_sqlcommand.Parameters.AddWithValue("@IsActive", HoghoghColumnData.IsActive);


            m_sqlconn.Open();
            try
            {
                // ExecuteScalar returns the first column of the first result, which is the value
                // of SELECT scope_identity() from the same batch. That value is a decimal and is
                // converted here to int.
                int NewID = System.Convert.ToInt32(m_sqlcommand.ExecuteScalar());
                return NewID;
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Writes all editable fields back under optimistic concurrency and reports the outcome in
        /// NetWorkCode. The code is 0 when the row was updated, -1 when no row has that id, and 1
        /// when the stored row version differs from the one the caller holds.
        /// </summary>
        public void Update(HoghoghColumnDATA HoghoghColumnData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // GetById opens and closes the shared connection itself, so this check finishes before
            // the update command is prepared.
            HoghoghColumnDATA HoghoghColumnFromDatabase = GetById(HoghoghColumnData.HoghoghColumnId);

            if (HoghoghColumnFromDatabase == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the two versions byte by byte, using each byte's decimal text. For example,
            // stored bytes ending 7, 209 against passed bytes ending 7, 208 differ at the last
            // index, so the method returns 1 without writing.
            int count = HoghoghColumnFromDatabase.MyTimeStamp.GetLength(0);
            for (int i = 0; i < count; i++)
            {
                string updated = HoghoghColumnData.MyTimeStamp.GetValue(i).ToString();
                string old = HoghoghColumnFromDatabase.MyTimeStamp.GetValue(i).ToString();
                if (updated != old)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            m_sqlcommand.CommandType = CommandType.Text;
            // The WHERE clause repeats the version check inside the database. A change made
            // between the byte comparison and this statement therefore matches no row.
            m_sqlcommand.CommandText =
           "update HoghoghColumn set ColumnCode=@ColumnCode,Year=@Year,Month=@Month,TilteName=@TilteName," +
           " LatinTitleName=@LatinTitleName,AliasName=@AliasName,ColumnType=@ColumnType," +
           " MashmooleBimeh=@MashmooleBimeh,MashmooleMaliat=@MashmooleMaliat,"+
           " ShowInHoghoghFish=@ShowInHoghoghFish,TitleInHoghoghFish=@TitleInHoghoghFish," +
           " IsActive=@IsActive "+
           " where HoghoghColumnId=@HoghoghColumnId AND myTimeStamp=@MyTimeStamp";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ColumnCode", HoghoghColumnData.ColumnCode);

            m_sqlcommand.Parameters.AddWithValue("@Year", HoghoghColumnData.Year);

            m_sqlcommand.Parameters.AddWithValue("@Month", HoghoghColumnData.Month);

            m_sqlcommand.Parameters.AddWithValue("@TilteName", HoghoghColumnData.TilteName);

            m_sqlcommand.Parameters.AddWithValue("@LatinTitleName", HoghoghColumnData.LatinTitleName);

            m_sqlcommand.Parameters.AddWithValue("@AliasName", HoghoghColumnData.AliasName);

            m_sqlcommand.Parameters.AddWithValue("@ColumnType", HoghoghColumnData.ColumnType);

            m_sqlcommand.Parameters.AddWithValue("@MashmooleBimeh", HoghoghColumnData.MashmooleBimeh);

            m_sqlcommand.Parameters.AddWithValue("@MashmooleMaliat", HoghoghColumnData.MashmooleMaliat);

            m_sqlcommand.Parameters.AddWithValue("@ShowInHoghoghFish", HoghoghColumnData.ShowInHoghoghFish);

            m_sqlcommand.Parameters.AddWithValue("@TitleInHoghoghFish", HoghoghColumnData.TitleInHoghoghFish);

            m_sqlcommand.Parameters.AddWithValue("@IsActive", HoghoghColumnData.IsActive);

            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnData.HoghoghColumnId);
            m_sqlcommand.Parameters.AddWithValue("@MyTimeStamp", HoghoghColumnData.MyTimeStamp);



            m_sqlconn.Open();
            try
            {
                // Zero affected rows means the row changed or was removed after GetById read it.
                // Both cases are reported as conflict code 1.
                if (m_sqlcommand.ExecuteNonQuery() == 0)
                    NetWorkCode = 1;
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Builds display-ready DTOs in which the query itself turns the type and flag columns into
        /// text labels. Criteria is spliced in as raw SQL before ORDER BY.
        /// </summary>
        public IList<HoghoghColumnDTO> FindDTO(string Criteria)
        {
            IList<HoghoghColumnDTO> HoghoghColumnDTOs = new List<HoghoghColumnDTO>();
            m_sqlcommand.CommandType = CommandType.Text;
            // ColumnType 2 and 3 each get their own label. Any other value, including 1 and NULL,
            // gets the same label as 1. Each of the four flag columns maps 1 to one label and
            // everything else, NULL included, to the other.
            m_sqlcommand.CommandText =
                @"SELECT    HoghoghColumnId, Year,Month,TilteName,LatinTitleName, AliasName, CASE WHEN ColumnType = 1 THEN 'مقدار ثابت' WHEN columntype = 2 THEN 'مقدار محاسباتی' " +
                          "  WHEN columntype = 3 THEN 'مقدار ثابت نرم افزاری' ELSE 'مقدار ثابت'  END AS ColumnType, " +
                          " CASE WHEN ShowInHoghoghFish = 1 THEN 'نمایش در فیش حقوقی' ELSE 'عدم نمایش در فیش حقوقی' END AS ShowInHoghoghFish,  " +
                        " CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, " +
            " CASE WHEN MashmooleBimeh = 1 THEN 'مشمول بیمه است' ELSE 'مشمول بیمه نیست' END AS MashmooleBimeh, " +
                " CASE WHEN MashmooleMaliat = 1 THEN 'مشمول مالیات است' ELSE 'مشمول مالیات نیست' END AS MashmooleMaliat " +
                  " FROM         dbo.HoghoghColumn " + Criteria + " Order By HoghoghColumnId ";

            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();

            SqlDataReader reader;
            try
            {
                // If execution fails, the connection is closed here and the exception is rethrown,
                // because the later finally does not cover this step.
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (reader.Read())
                {
                    HoghoghColumnDTO HoghoghColumnDTO = new HoghoghColumnDTO();

                    HoghoghColumnDTO.HoghoghColumnId = System.Convert.ToInt32(reader["HoghoghColumnId"]);
                    // Year and Month are converted without a DBNull check. A NULL in either makes
                    // Convert.ToInt32 throw, and the catch below turns that into a message box.
                    HoghoghColumnDTO.Year = System.Convert.ToInt32(reader["Year"]);
                    HoghoghColumnDTO.Month = System.Convert.ToInt32(reader["Month"]);
                    HoghoghColumnDTO.TilteName = System.Convert.ToString(reader["TilteName"]);
                    HoghoghColumnDTO.LatinTitleName = System.Convert.ToString(reader["LatinTitleName"]);
                    HoghoghColumnDTO.AliasName = System.Convert.ToString(reader["AliasName"]);
                    HoghoghColumnDTO.ColumnType = System.Convert.ToString(reader["ColumnType"]);
                    HoghoghColumnDTO.ShowInHoghoghFish = System.Convert.ToString(reader["ShowInHoghoghFish"]);
                    HoghoghColumnDTO.IsActive = System.Convert.ToString(reader["IsActive"]);
                    HoghoghColumnDTO.MashmooleBimeh = System.Convert.ToString(reader["MashmooleBimeh"]);
                    HoghoghColumnDTO.MashmooleMaliat = System.Convert.ToString(reader["MashmooleMaliat"]);
                    HoghoghColumnDTOs.Add(HoghoghColumnDTO);
                }
                reader.Close();
            }
            catch (System.Exception ex)
            {
                // Read errors are shown rather than thrown, and the DTOs collected before the
                // failing row are still returned.
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return HoghoghColumnDTOs;
        }

        /// <summary>
        /// Returns full HoghoghColumnDATA objects for every row matching Criteria, ordered by id.
        /// Each object gets its formula list after the reader is finished.
        /// </summary>
        public IList<HoghoghColumnDATA> FindAllData(string Criteria)
        {
            HoghoghColFormulDA tdb_DA_HoghoghColFormulBL = new HoghoghColFormulDA();

            IList<HoghoghColumnDATA> HoghoghColumnDatas = new List<HoghoghColumnDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
                " SELECT    *  FROM         dbo.HoghoghColumn " + 
                Criteria + 
                " Order By HoghoghColumnId ";

            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();

            SqlDataReader reader;
            try
            {
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (reader.Read())
                {
                    // Ordinals are looked up again for every row, although they are the same for
                    // all rows of one result.
                    int columnCodeOrdinal = reader.GetOrdinal("ColumnCode");
                    int yearOrdinal = reader.GetOrdinal("Year");
                    int monthOrdinal = reader.GetOrdinal("Month");
                    int HoghoghColumnIdOrdinal = reader.GetOrdinal("HoghoghColumnId");
                    int tilteNameOrdinal = reader.GetOrdinal("TilteName");
                    int latinTitleNameOrdinal = reader.GetOrdinal("LatinTitleName");
                    int aliasNameOrdinal = reader.GetOrdinal("AliasName");
                    int columnTypeOrdinal = reader.GetOrdinal("ColumnType");
                    int mashmooleBimehOrdinal = reader.GetOrdinal("MashmooleBimeh");
                    int mashmooleMaliatOrdinal = reader.GetOrdinal("MashmooleMaliat");
                    int showInHoghoghFishOrdinal = reader.GetOrdinal("ShowInHoghoghFish");
                    int titleInHoghoghFishOrdinal = reader.GetOrdinal("TitleInHoghoghFish");
                    int isActiveOrdinal = reader.GetOrdinal("IsActive");
                    int myTimeStampOrdinal = reader.GetOrdinal("myTimeStamp");


                    HoghoghColumnDATA HoghoghColumnData = new HoghoghColumnDATA();

                    if (!reader.IsDBNull(HoghoghColumnIdOrdinal))
                        HoghoghColumnData.HoghoghColumnId = System.Convert.ToInt32(reader[HoghoghColumnIdOrdinal]);

                    if (!reader.IsDBNull(columnCodeOrdinal))
                        HoghoghColumnData.ColumnCode = System.Convert.ToInt32(reader[columnCodeOrdinal]);

                    if (!reader.IsDBNull(yearOrdinal))
                        HoghoghColumnData.Year = System.Convert.ToInt32(reader[yearOrdinal]);

                    if (!reader.IsDBNull(monthOrdinal))
                        HoghoghColumnData.Month = System.Convert.ToInt32(reader[monthOrdinal]);

                    if (!reader.IsDBNull(tilteNameOrdinal))
                        HoghoghColumnData.TilteName = reader.GetString(tilteNameOrdinal);

                    if (!reader.IsDBNull(latinTitleNameOrdinal))
                        HoghoghColumnData.LatinTitleName = reader.GetString(latinTitleNameOrdinal);

                    if (!reader.IsDBNull(aliasNameOrdinal))
                        HoghoghColumnData.AliasName = reader.GetString(aliasNameOrdinal);

                    if (!reader.IsDBNull(columnTypeOrdinal))
                        HoghoghColumnData.ColumnType = System.Convert.ToInt32(reader[columnTypeOrdinal]);

                    if (!reader.IsDBNull(mashmooleBimehOrdinal))
                        HoghoghColumnData.MashmooleBimeh = System.Convert.ToBoolean(reader[mashmooleBimehOrdinal]);

                    if (!reader.IsDBNull(mashmooleMaliatOrdinal))
                        HoghoghColumnData.MashmooleMaliat = System.Convert.ToBoolean(reader[mashmooleMaliatOrdinal]);

                    if (!reader.IsDBNull(showInHoghoghFishOrdinal))
                        HoghoghColumnData.ShowInHoghoghFish = System.Convert.ToBoolean(reader[showInHoghoghFishOrdinal]);

                    if (!reader.IsDBNull(titleInHoghoghFishOrdinal))
                        HoghoghColumnData.TitleInHoghoghFish = reader.GetString(titleInHoghoghFishOrdinal);

                    if (!reader.IsDBNull(isActiveOrdinal))
                        HoghoghColumnData.IsActive = System.Convert.ToBoolean(reader[isActiveOrdinal]);
                    if (!reader.IsDBNull(myTimeStampOrdinal))
                        HoghoghColumnData.MyTimeStamp = ((byte[])(reader[myTimeStampOrdinal]));

                    HoghoghColumnDatas.Add(HoghoghColumnData);
                }
                reader.Close();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                reader.Close();
                // Unlike FindDTO, this method both shows the error and rethrows it.
                throw;
            }
            finally
            {
                m_sqlconn.Close();
                // This loop runs in the finally block, so on a read error it still calls
                // FillHoghoghColFormulList for each row read so far before the exception continues
                // to the caller.
                for (int i = 0; i < HoghoghColumnDatas.Count; i++)
                {
                    HoghoghColumnDatas[i].TheHoghoghColFormul =
                        tdb_DA_HoghoghColFormulBL.FillHoghoghColFormulList(HoghoghColumnDatas[i].HoghoghColumnId);
                }
            }
            return HoghoghColumnDatas;
        }

        /// <summary>
        /// Deletes every column row for one year and month using the caller's command, whose
        /// connection must already be open. This method neither opens nor closes it, so any
        /// transaction set on that command applies.
        /// </summary>
        public void Delete(int Year, int Month, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from HoghoghColumn  where Year=@Year AND Month=@Month ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Year", Year);
            theCommand.Parameters.AddWithValue("@Month", Month);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the distinct ids of columns that have a HoghoghColFormul row with Type 2 whose
        /// Id equals InnerColumnId. The query has no ORDER BY, so the order is not fixed.
        /// </summary>
        public IList<int> FindParentHoghoghColumnId(int InnerColumnId)
        {
            IList<int> HoghoghColumnIdList = new List<int>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
                @"SELECT DISTINCT HoghoghColumnId
                  FROM         dbo.HoghoghColFormul
                  WHERE     (Type = 2) AND (Id = @Id)";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Id", InnerColumnId);
            m_sqlconn.Open();

            SqlDataReader reader = m_sqlcommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    int HoghoghColumnIdOrdinal = reader.GetOrdinal("HoghoghColumnId");

                    int HoghoghColumnId = 0;

                    // A NULL id is added as 0 rather than skipped.
                    if (!reader.IsDBNull(HoghoghColumnIdOrdinal))
                        HoghoghColumnId = System.Convert.ToInt32(reader[HoghoghColumnIdOrdinal]);

                    HoghoghColumnIdList.Add(HoghoghColumnId);
                }
                reader.Close();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return HoghoghColumnIdList;
        }

        /// <summary>
        /// Returns the ids of all columns defined for one year and month, in ascending order. The
        /// list is empty when none exist, and partial when reading fails after execution.
        /// </summary>
        public IList<int> FindHoghoghColumnIdListBy_Year_Month(int Year, int Month)
        {
            IList<int> HoghoghColumnIdList = new List<int>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
                @"SELECT     TOP (100) PERCENT HoghoghColumnId 
                   FROM         dbo.HoghoghColumn 
                    WHERE     (Year = @Year) AND (Month = @Month)
                   ORDER BY HoghoghColumnId ";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Year", Year);
            m_sqlcommand.Parameters.AddWithValue("@Month", Month);

            m_sqlconn.Open();

            SqlDataReader reader = m_sqlcommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    int HoghoghColumnIdOrdinal = reader.GetOrdinal("HoghoghColumnId");

                    int HoghoghColumnId = 0;

                    if (!reader.IsDBNull(HoghoghColumnIdOrdinal))
                        HoghoghColumnId = System.Convert.ToInt32(reader[HoghoghColumnIdOrdinal]);

                    HoghoghColumnIdList.Add(HoghoghColumnId);
                }
                reader.Close();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return HoghoghColumnIdList;
        }
    }

}
