/*
 * Reads and writes rows of the PPC_ProductMenuCategory table for the WinForms screens. Each method
 * opens its own SQL Server connection from the connection string captured in the constructor.
 * Lookups come back either as a DataSet filled through an adapter or as DATA and DTO lists mapped
 * by Dapper, and several of them paste a caller-supplied SQL fragment straight into the statement
 * text. Edits follow a read-then-write order: the caller loads a row with GetByIdByDapper, which
 * keeps its myTimeStamp, and UpdateByDapper compares that stamp with the server's copy before
 * writing. Database errors are caught inside the methods, shown in an XtraMessageBox, and returned
 * as an empty, null, zero, false or -1 result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class PPC_ProductMenuCategoryDA
    {
        #region  متغیرهای داخلی

        /// <summary>
        /// Connection string shared by every method; each call opens and disposes its own
        /// connection with it.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region سازنده هاوابسته سازها

        public PPC_ProductMenuCategoryDA()
        {
            // The value is read once here, so SplashForm.ConStr must already be set before this
            // class is constructed, and later changes to it are not seen by an existing instance.
            _ConSTR = SplashForm.ConStr;
        }

        #endregion


        #region توابع درج و حذف


        /// <summary>
        /// بازیابی گروه ها
        /// </summary>
        /// <returns>لیست گروه ها</returns>
        public System.Data.DataSet FindMenuCategory(string Criteria)
        {

            System.Data.DataSet dstDocList = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection m_sqlconn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {

                using (System.Data.SqlClient.SqlCommand m_sqlcommand = new System.Data.SqlClient.SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = System.Data.CommandType.Text;
                    // Criteria sits between FROM and ORDER BY, so it must be empty or a complete
                    // WHERE clause, e.g. " WHERE IsActive = 1 ". Only id and name are selected,
                    // sorted by name.
                    m_sqlcommand.CommandText =
                        " SELECT     TOP (100) PERCENT PPC_ProductMenuCategoryId, CategoryName   " +
                        "FROM         dbo.PPC_ProductMenuCategory " + Criteria + "  " +
                        "ORDER BY CategoryName ";

                    m_sqlcommand.Parameters.Clear();

                    try
                    {
                        m_sqlconn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter dad = new System.Data.SqlClient.SqlDataAdapter(m_sqlcommand))
                        {
                            dad.SelectCommand = m_sqlcommand;

                            //Fill the DataSet.
                            dad.SelectCommand.CommandTimeout = 0;
                            // Rows go into a table named Category, and callers look it up by that
                            // name. Because CommandTimeout is 0, the fill waits without a time
                            // limit.
                            dad.Fill(dstDocList, "Category");
                        }
                    }
                    catch (Exception objException)
                    {
                        // On failure the message is shown and the DataSet is still returned,
                        // possibly without the Category table, so callers should not assume that
                        // table exists.
                        XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return dstDocList;
        }

        /// <summary>
        /// درج گروه
        /// </summary>
        /// <param name="myPPC_ProductMenuCategory"> گروه</param>
        /// <returns>بازگشت ردیف اضافه شده</returns>
        public int InsertByDapper(PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory)
        {
            // Returned as 0 when the insert fails, so 0 means no new id was obtained.
            int PPC_ProductMenuCategoryId = 0;
            try
            {
                using (System.Data.IDbConnection Dtafet = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // The INSERT and SELECT scope_identity() run as one batch on one connection,
                    // so the value read back is the identity created by this insert in this scope.
                    // The key and myTimeStamp are not sent with the insert.
                    string InsertStr =
                        "Insert Into PPC_ProductMenuCategory  (CategoryName,CategoryOrder,IsActive)  values " +
                            "                            (@CategoryName,@CategoryOrder,@IsActive)     " +
                            "select scope_identity() as PPC_ProductMenuCategoryId ";
                    PPC_ProductMenuCategoryId = Dtafet.QuerySingle<int>(InsertStr,
                        new
                        {
                            myPPC_ProductMenuCategory.CategoryName,
                            myPPC_ProductMenuCategory.CategoryOrder,
                            myPPC_ProductMenuCategory.IsActive
                        });
                }
            }
            catch (Exception objException)
            {
                XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return PPC_ProductMenuCategoryId;
        }

        /// <summary>
        /// بازیابی گروه
        /// </summary>
        ///<param name="PPC_ProductMenuCategoryId">کد  گروه</param>
        /// <returns>بازگشت گروه مورد نظر</returns>
        public PPC_ProductMenuCategoryDATA GetByIdByDapper(int PPC_ProductMenuCategoryId)
        {
            // This placeholder is replaced by the query result, so the caller gets either a loaded
            // row or null. The result is null when no row has the id (FirstOrDefault) and also
            // after an error.
            var myPPC_ProductMenuCategory = new PPC_ProductMenuCategoryDATA();

            try
            {
                using (System.Data.IDbConnection Dtafet = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string SelectStr =
                        "select PPC_ProductMenuCategoryId,CategoryName,CategoryOrder, IsActive,myTimeStamp from PPC_ProductMenuCategory where PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId";
                    // myTimeStamp is loaded with the data so the object can later be passed to
                    // UpdateByDapper, which needs it for its conflict check.
                    myPPC_ProductMenuCategory = Dtafet.Query<PPC_ProductMenuCategoryDATA>
                        (SelectStr, new { PPC_ProductMenuCategoryId }).FirstOrDefault();
                }
            }
            catch (Exception objException)
            {
                myPPC_ProductMenuCategory = null;
                XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return myPPC_ProductMenuCategory;
        }

        /// <summary>
        /// بازیابی برچسب زمانی گروه
        /// </summary>
        /// <param name="PPC_ProductMenuCategoryId">کد گروه</param>
        /// <returns>بازگشت برچسب زمانی</returns>
        public byte[] GetMyTimeStamp(int PPC_ProductMenuCategoryId)
        {
            // Stays null when no row has the id or the query fails, and UpdateByDapper treats null
            // as a missing row.
            byte[] myTime = null;
            try
            {
                using (System.Data.IDbConnection Dtafet = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string SelectStr =
                        " select   myTimeStamp" +
                        "  from PPC_ProductMenuCategory where PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId ";
                    // The single column of the matching row is mapped to a byte array.
                    // FirstOrDefault gives null when there is no such row.
                    myTime = Dtafet.Query<byte[]>
                        (SelectStr, new { PPC_ProductMenuCategoryId }).FirstOrDefault();
                }
            }
            catch (Exception objException)
            {
                XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return myTime;
        }

        /// <summary>
        /// اصلاح گروه
        /// </summary>
        /// <param name="myPPC_ProductMenuCategory">گروه</param>
        /// <param name="NetWorkCode">بازگشت وضعیت اصلاح</param>
        public void UpdateByDapper(PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory, out int NetWorkCode)
        {
            // Result codes: 0 means the row was updated; 1 means it changed after it was read; -1
            // means the row is gone or the update failed.
            NetWorkCode = 0;
            byte[] MasterTimeStamp;
            // The current server stamp is fetched first so a stale edit is turned away before the
            // UPDATE is tried.
            MasterTimeStamp = GetMyTimeStamp(myPPC_ProductMenuCategory.PPC_ProductMenuCategoryId);

            if (MasterTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop runs over the server stamp's length and compares byte by byte as text. For
            // example, client {0,0,7,209} against server {0,0,7,210} stops at index 3 and returns
            // 1 without touching the row. The passed object's MyTimeStamp must be loaded and at
            // least as long as the server's, and this part runs outside the try.
            var dLength = MasterTimeStamp.GetLength(0);

            for (var i = 0; i < dLength; i++)
            {
                var client = myPPC_ProductMenuCategory.MyTimeStamp.GetValue(i).ToString();
                var Server = MasterTimeStamp.GetValue(i).ToString();

                if (client != Server)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            try
            {
                using (System.Data.IDbConnection Dtafet = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // The WHERE also requires the stamp to match. If another write lands between
                    // the check above and this statement, the update hits zero rows instead of
                    // overwriting that change.
                    string updateStr =
                        "update PPC_ProductMenuCategory " +
                             "set CategoryName=@CategoryName, CategoryOrder=@CategoryOrder,IsActive=@IsActive " +
                            " where PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId and myTimeStamp=@MyTimeStamp";

                    int rows = Dtafet.Execute
                        (updateStr,
                            new
                            {
                                myPPC_ProductMenuCategory.PPC_ProductMenuCategoryId,
                                myPPC_ProductMenuCategory.CategoryName,
                                myPPC_ProductMenuCategory.CategoryOrder,
                                myPPC_ProductMenuCategory.IsActive,
                                myPPC_ProductMenuCategory.MyTimeStamp
                            });
                    // Zero affected rows means the row was deleted or its stamp changed after the
                    // check, and both cases are reported as code 1.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception objException)
            {
                // -1 also covers a failed connection or a rejected statement, so callers cannot
                // tell these apart from a missing row.
                NetWorkCode = -1;
                XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }



        /// <summary>
        /// بازیابی اطلاعات گروه با محدودیت
        /// </summary>
        /// <param name="Criteria">میزان محدودیت</param>
        /// <returns>لیست گروه ها</returns>
        public List<PPC_ProductMenuCategoryDTO> FindDTOByDapper(string Criteria)
        {
            var myPPC_ProductMenuCategoryDTOList = new List<PPC_ProductMenuCategoryDTO>();
            try
            {
                using (System.Data.IDbConnection Dtafet = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // IsActive comes back as text rather than a flag. 1 becomes 'فعال' (active),
                    // and 0 or NULL becomes 'غیر فعال' (inactive). Criteria follows the table name
                    // after a space, so it may start directly with WHERE or ORDER BY; with no
                    // Criteria, no order is applied.
                    string SelectStr =
                  "SELECT    PPC_ProductMenuCategoryId,CategoryName, CategoryOrder, " +
                  "CASE WHEN isnull(IsActive, 0) = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive " +
                  "FROM         dbo.PPC_ProductMenuCategory " +
                  Criteria;
                    myPPC_ProductMenuCategoryDTOList = Dtafet.Query<PPC_ProductMenuCategoryDTO>
                        (SelectStr).ToList();
                }
            }
            catch (Exception objException)
            {
                XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return myPPC_ProductMenuCategoryDTOList;
        }

        /// <summary>
        /// بازیابی اطلاعات گروه با محدودیت
        /// </summary>
        /// <param name="Criteria">میزان محدودیت</param>
        /// <returns>لیست گروه ها</returns>
        public List<PPC_ProductMenuCategoryDTO> FindPcCategoryDTOByDapper(string Criteria)
        {
            var myPPC_ProductMenuCategoryDTOList = new List<PPC_ProductMenuCategoryDTO>();
            try
            {
                using (System.Data.IDbConnection Dtafet = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // Only categories with at least one matching PcCategory row are returned, once
                    // for each match, so a category linked several times appears several times.
                    // The join text ends without a space, so Criteria must begin with one. Any
                    // column that both tables share, such as PPC_ProductMenuCategoryId, needs its
                    // table prefix.
                    string SelectStr =
                        "SELECT    dbo.PPC_ProductMenuCategory.PPC_ProductMenuCategoryId, dbo.PPC_ProductMenuCategory.CategoryName, dbo.PPC_ProductMenuCategory.CategoryOrder " +
                        "FROM         dbo.PPC_ProductMenuCategory INNER JOIN " +
                        " dbo.PcCategory ON dbo.PPC_ProductMenuCategory.PPC_ProductMenuCategoryId =  dbo.PcCategory.PPC_ProductMenuCategoryId" +
                        Criteria;
                    myPPC_ProductMenuCategoryDTOList = Dtafet.Query<PPC_ProductMenuCategoryDTO>
                        (SelectStr).ToList();
                }
            }
            catch (Exception objException)
            {
                XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return myPPC_ProductMenuCategoryDTOList;
        }


        /// <summary>
        /// حذف گروه
        ///در صورتی حذف خواهید شد که به کالایی اختصاص داده نشده باشد
        /// </summary>
        /// <param name="PPC_ProductMenuCategoryId">کد گروه</param>
        /// <returns>بازگشت وضعیت حذف</returns>
        public bool Delete(int PPC_ProductMenuCategoryId)
        {
            // Returned as false both when the category is still in use and when an error occurs,
            // so the caller cannot tell which happened.
            var isDelete = false;
            using (System.Data.SqlClient.SqlConnection m_sqlconn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand m_sqlcommand = new System.Data.SqlClient.SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = System.Data.CommandType.Text;
                    // Any row in Rest_ProductMenu that points at this category blocks the delete,
                    // so those menu rows must be moved or removed first.
                    m_sqlcommand.CommandText =
                        " SELECT     *  FROM  dbo.Rest_ProductMenu" +
                        "  WHERE     (PPC_ProductMenuCategoryId = @PPC_ProductMenuCategoryId)";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuCategoryId);
                    try
                    {
                        m_sqlconn.Open();
                        using (System.Data.SqlClient.SqlDataReader reader = m_sqlcommand.ExecuteReader())
                        {
                            reader.Read();

                            // HasRows reports whether the query returned anything at all,
                            // regardless of the Read call above.
                            if (!reader.HasRows)
                            {
                                // The reader is closed before the DELETE because a SqlConnection
                                // without multiple active result sets allows only one open reader.
                                // Without this, the ExecuteNonQuery on the same connection would
                                // fail.
                                reader.Close();
                                using (System.Data.SqlClient.SqlCommand myDeleteSqlCommand = new System.Data.SqlClient.SqlCommand())
                                {
                                    myDeleteSqlCommand.Connection = m_sqlconn;
                                    myDeleteSqlCommand.CommandType = System.Data.CommandType.Text;
                                    myDeleteSqlCommand.CommandText =
                                        "Delete From PPC_ProductMenuCategory  where PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId";

                                    myDeleteSqlCommand.Parameters.Clear();
                                    myDeleteSqlCommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuCategoryId);
                                    // The affected-row count is not checked, so isDelete becomes
                                    // true even if no category had this id.
                                    myDeleteSqlCommand.ExecuteNonQuery();
                                    isDelete = true;
                                }

                            }
                        }
                    }
                    catch (Exception objException)
                    {
                        isDelete = false;
                        XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return isDelete;
        }

        /// <summary>
        /// فراخوانی اطلاعات ساده دسته
        /// </summary>
        /// <param name="Criteria">معیار گزینش</param>
        /// <param name="OrderBy">معیار چینش</param>
        /// <returns>لیست ساده دسته</returns>
        public List<PPC_ProductMenuCategorySimpleDTO> FindAllCategory(string Criteria = " Where (IsActive=1) ", string OrderBy = " Order By CategoryOrder ")
        {
            // Returned empty when the query fails.
            var myPPC_ProductMenuCategorySimpleDTOList = new List<PPC_ProductMenuCategorySimpleDTO>();
            try
            {
                using (System.Data.IDbConnection Dtafet = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // With the defaults, only active categories come back, ordered by
                    // CategoryOrder. A passed Criteria replaces the filter entirely, so "" also
                    // returns inactive ones. OrderBy must carry its own ORDER BY keyword and a
                    // leading space.
                    string myProductFamilySimpleStr =
                        "SELECT    PPC_ProductMenuCategoryId, CategoryName" +
                        "  FROM  dbo.PPC_ProductMenuCategory " + Criteria +
                        OrderBy;

                    myPPC_ProductMenuCategorySimpleDTOList = Dtafet.Query<PPC_ProductMenuCategorySimpleDTO>
                        (myProductFamilySimpleStr).ToList();
                }
            }
            catch (Exception objException)
            {
                XtraMessageBox.Show(objException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return myPPC_ProductMenuCategorySimpleDTOList;
        }


        #endregion

    }
}
