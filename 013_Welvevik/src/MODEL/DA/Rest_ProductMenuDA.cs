/*
 * Reads and writes rows of dbo.Rest_ProductMenu in SQL Server, mixing plain ADO.NET commands with
 * Dapper queries. Exceptions around the database calls are shown in a DevExpress error dialog and
 * are not rethrown, so failures show up only as default results: 0 from Insert, null from
 * GetByIdByDapper, false from Delete, and empty or partial collections from the finders. Methods
 * that touch the database open their own connection from the string captured at construction. The
 * one shared transaction is in Delete, which hands its command to Rest_ProductMenuItemDA.
 * Single-row reads also pull in related menu items and the category through their own DA classes,
 * and Update uses that read to compare row-version timestamps before it writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Data.Common;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Dapper;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.MODEL.DA
{
    public class Rest_ProductMenuDA
    {
        /// <summary>
        /// Copied once in the constructor from SplashForm.ConStr, so reassigning that static string
        /// later does not affect an instance that already exists.
        /// </summary>
        private string _ConSTR;

        // Constructors

        public Rest_ProductMenuDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns null when no row has the id or when any query fails; otherwise returns the row
        /// with its menu items attached and, for a positive category id, its category too.
        /// </summary>
        public Rest_ProductMenuDATA GetByIdByDapper(int Rest_ProductMenuId)
        {
            Rest_ProductMenuDATA Obj = new Rest_ProductMenuDATA();

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // The ISNULL defaults (0 for Shenaseh, 255 for each color channel) give the
                    // DATA object numeric values even when the columns are null, so a menu with no
                    // stored color comes back as 255,255,255.
                    string query = "SELECT     Rest_ProductMenuId, TabName, TabOrder, IsActive , myTimeStamp ,ISNULL(Shenaseh, 0) AS Shenaseh, ISNULL(BackColorR,255) AS BackColorR, ISNULL(BackColorG,255) AS BackColorG,  ISNULL(BackColorB,255) AS BackColorB ,PPC_ProductMenuCategoryId ,Picture  FROM         dbo.Rest_ProductMenu  where Rest_ProductMenuId=@Rest_ProductMenuId " ;
                    // FirstOrDefault yields null for an unknown id, and the check below turns that
                    // into an early null return.
                    Obj = cn.Query<Rest_ProductMenuDATA>(query, new { @Rest_ProductMenuId = Rest_ProductMenuId }).FirstOrDefault();
                }
            }
            catch (Exception Ex)
            {
                // Null is the failure signal the check below relies on.
                Obj = null;
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            // Without this return the child loading below would dereference a null object.
            if (Obj == null)
                return null;


            try
            {
                // The item list is loaded for every menu found. The category lookup only runs for
                // ids above 0, so a 0 category id leaves ThePPC_ProductMenuCategory as the DATA
                // class initialises it.
                Rest_ProductMenuItemDA Rest_ProductMenuItemDacObj = new Rest_ProductMenuItemDA();
                Obj.TheRest_ProductMenuItem = Rest_ProductMenuItemDacObj.FillInvoiceListByDapper(Obj.Rest_ProductMenuId);

                if (Obj.PPC_ProductMenuCategoryId > 0)
                {
                    PPC_ProductMenuCategoryDA PPC_ProductMenuCategoryDAObj = new PPC_ProductMenuCategoryDA();
                    Obj.ThePPC_ProductMenuCategory = PPC_ProductMenuCategoryDAObj.GetByIdByDapper(Obj.PPC_ProductMenuCategoryId);
                }
            }
            catch (Exception Ex)
            {
                // A failure while loading children throws away the whole menu, so callers never
                // receive a half-populated object.
                Obj = null;
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Obj;
        }
        /// <summary>
        /// Returns the new id produced by the stored procedure, or 0 when execution fails.
        /// </summary>
        public int Insert(Rest_ProductMenuDATA Rest_ProductMenuData)
        {
            int NewId = 0;
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.StoredProcedure;
                    // When there is a picture, the second procedure is used and it receives the
                    // extra @Picture parameter added below. This condition and the one guarding
                    // the parameter must stay in step.
                    if (Rest_ProductMenuData.Picture == null)
                        MyCommand.CommandText = "InsertToRest_ProductMenu";
                    else
                        MyCommand.CommandText = "InsertToRest_ProductMenu2";
                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@TabName", Rest_ProductMenuData.TabName);
                    MyCommand.Parameters.AddWithValue("@TabOrder", Rest_ProductMenuData.TabOrder);
                    MyCommand.Parameters.AddWithValue("@IsActive", Rest_ProductMenuData.IsActive);
                    MyCommand.Parameters.AddWithValue("@Shenaseh", Rest_ProductMenuData.Shenaseh);
                    MyCommand.Parameters.AddWithValue("@BackColorR", Rest_ProductMenuData.BackColorR);
                    MyCommand.Parameters.AddWithValue("@BackColorG", Rest_ProductMenuData.BackColorG);
                    MyCommand.Parameters.AddWithValue("@BackColorB", Rest_ProductMenuData.BackColorB);
                    MyCommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", Rest_ProductMenuData.PPC_ProductMenuCategoryId);
                    if (Rest_ProductMenuData.Picture != null)
                        MyCommand.Parameters.AddWithValue("@Picture", Rest_ProductMenuData.Picture);
                    try
                    {
                        MyConnection.Open();
                        // The first column of the first row the procedure returns becomes the id:
                        // a returned 17 gives NewId 17. If the procedure returns no rows,
                        // ExecuteScalar gives null and Convert.ToInt32 turns that into 0.
                        NewId = Convert.ToInt32(MyCommand.ExecuteScalar());
                    }

                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }

            }
            return NewId;
        }
        /// <summary>
        /// Optimistic-concurrency update. NetWorkCode ends as 0 on success. It is -1 when the row
        /// cannot be read or the update throws. It is 1 when the caller's timestamp no longer
        /// matches or the update affected no rows.
        /// </summary>
        public void Update(Rest_ProductMenuDATA Rest_ProductMenuData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Re-reads the current row, which also loads its items and category. Only its
            // timestamp is used here; a null result covers both a missing row and a failed read.
            Rest_ProductMenuDATA Exsist_Rest_ProductMenuData = GetByIdByDapper(Rest_ProductMenuData.Rest_ProductMenuId);
            if (Exsist_Rest_ProductMenuData == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Walks the stored timestamp byte by byte against the caller's copy. For example,
                // stored bytes ending 209 against caller bytes ending 208 differ at the last
                // index, so the method returns 1 without writing.
                byte[] ByteTimeStamp = Exsist_Rest_ProductMenuData.MyTimeStamp;
                int Length = ByteTimeStamp.GetLength(0);
                for (int i = 0; i < Length; i++)
                {
                    string NewTimeStamp = Rest_ProductMenuData.MyTimeStamp.GetValue(i).ToString();
                    string OldTimeStamp = Exsist_Rest_ProductMenuData.MyTimeStamp.GetValue(i).ToString();
                    if (NewTimeStamp != OldTimeStamp)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    // A null Picture clears the stored picture to NULL rather than keeping the old
                    // one, so callers must send the existing picture back to preserve it.
                    if (Rest_ProductMenuData.Picture != null)
                        MyCommand.CommandText = "update Rest_ProductMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh, BackColorR=@BackColorR,BackColorG=@BackColorG,BackColorB=@BackColorB,PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId, Picture=@Picture  where Rest_ProductMenuId=@Rest_ProductMenuId and myTimeStamp=@myTimeStamp";
                    else
                        MyCommand.CommandText = "update Rest_ProductMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh, BackColorR=@BackColorR,BackColorG=@BackColorG,BackColorB=@BackColorB,PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId, Picture=NULL  where Rest_ProductMenuId=@Rest_ProductMenuId and myTimeStamp=@myTimeStamp";



                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuData.Rest_ProductMenuId);
                    MyCommand.Parameters.AddWithValue("@TabName", Rest_ProductMenuData.TabName);
                    MyCommand.Parameters.AddWithValue("@TabOrder", Rest_ProductMenuData.TabOrder);
                    MyCommand.Parameters.AddWithValue("@IsActive", Rest_ProductMenuData.IsActive);
                    MyCommand.Parameters.AddWithValue("@Shenaseh", Rest_ProductMenuData.Shenaseh);
                    MyCommand.Parameters.AddWithValue("@BackColorR", Rest_ProductMenuData.BackColorR);
                    MyCommand.Parameters.AddWithValue("@BackColorG", Rest_ProductMenuData.BackColorG);
                    MyCommand.Parameters.AddWithValue("@BackColorB", Rest_ProductMenuData.BackColorB);
                    MyCommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", Rest_ProductMenuData.PPC_ProductMenuCategoryId);
                    MyCommand.Parameters.AddWithValue("@myTimeStamp", Rest_ProductMenuData.MyTimeStamp);
                    if (Rest_ProductMenuData.Picture != null)
                        MyCommand.Parameters.AddWithValue("@Picture", Rest_ProductMenuData.Picture);
                    try
                    {
                        MyConnection.Open();
                        // Zero affected rows means the row was deleted or its timestamp changed
                        // after the comparison above; both are reported as 1.
                        if (MyCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }

                    catch (Exception Ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the menu's items and then the menu in one transaction, and returns true only
        /// after the commit succeeds.
        /// </summary>
        public bool Delete(int Rest_ProductMenuId)
        {
            bool Result = false;

            Rest_ProductMenuItemDA Rest_ProductMenuItemDAObj = new Rest_ProductMenuItemDA();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    MyConnection.Open();
                    using (SqlTransaction TR = MyConnection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand MyCommand = new SqlCommand())
                            {
                                MyCommand.Connection = MyConnection;
                                MyCommand.Transaction = TR;
                                MyCommand.CommandType = CommandType.Text;

                                // The item DA receives this same command, so its delete runs on
                                // the same connection and transaction. It must run before the
                                // parent row is removed. Clearing parameters afterwards stops
                                // anything it added from reaching the menu delete.
                                Rest_ProductMenuItemDAObj.Delete(Rest_ProductMenuId, MyCommand);

                                MyCommand.CommandText = " Delete From Rest_ProductMenu  where Rest_ProductMenuId=@Rest_ProductMenuId";
                                MyCommand.Parameters.Clear();
                                MyCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
                                MyCommand.ExecuteNonQuery();

                                TR.Commit();
                                Result = true;
                            }
                        }
                        catch (Exception Ex)
                        {
                            // Rolling back also restores the items deleted above, so a failure
                            // leaves both tables as they were.
                            TR.Rollback();
                            XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }


                }
                catch (Exception Ex)
                {
                    // Reached when opening the connection or starting the transaction fails; this
                    // dialog has no caption or icon.
                    XtraMessageBox.Show(Ex.Message);
                }
            }
            return Result;

        }
        /// <summary>
        /// Returns the distinct Shenaseh values, with null shown as 0, in a DataSet table named
        /// Rest_ProductMenu.
        /// </summary>
        public DataSet FindAllShenaseh(string Criteria)
        {
            DataSet Result = new DataSet();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    // Criteria is inserted between FROM and ORDER BY as raw text. It must be empty
                    // or start with a space, for example " WHERE IsActive = 1".
                    MyCommand.CommandText = " SELECT DISTINCT TOP (100) PERCENT ISNULL(Shenaseh, 0) AS Shenaseh  FROM         dbo.Rest_ProductMenu" + Criteria + " ORDER BY Shenaseh";
                    MyCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyDataAdapter.SelectCommand = MyCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            MyDataAdapter.SelectCommand.CommandTimeout = 0;
                            MyDataAdapter.Fill(Result, "Rest_ProductMenu");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Lists menus as DTOs with a status label. Criteria is appended after the join and may
        /// carry WHERE and ORDER BY text.
        /// </summary>
        public IList<Rest_ProductMenuDTO> FindDTO(string Criteria)
        {
            IList<Rest_ProductMenuDTO> ResultList = new List<Rest_ProductMenuDTO>();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    // The inner join matches on the raw Shenaseh column, so menus with a null
                    // Shenaseh or a value missing from PcShenaseh are left out; the ISNULL only
                    // affects the selected value.
                    MyCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Rest_ProductMenu.Rest_ProductMenuId,  dbo.Rest_ProductMenu.TabName, dbo.Rest_ProductMenu.TabOrder,   CASE WHEN isnull(dbo.Rest_ProductMenu.IsActive, 0) = 0 THEN 'غیر فعال' ELSE 'فعال' END AS Status, ISNULL(dbo.Rest_ProductMenu.Shenaseh, 0) AS Shenaseh,  ISNULL(BackColorR,255) AS BackColorR, ISNULL(BackColorG,255) AS BackColorG,  ISNULL(BackColorB,255) AS BackColorB  FROM  dbo.Rest_ProductMenu INNER JOIN   dbo.PcShenaseh ON dbo.Rest_ProductMenu.Shenaseh = dbo.PcShenaseh.Shenaseh ";

                    MyCommand.CommandText += Criteria;
                    MyCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader SqlDataReaderObj = MyCommand.ExecuteReader())
                        {
                            // Columns are read by name. A null TabOrder makes Convert.ToInt32
                            // throw, and the catch then returns only the rows already added.
                            while (SqlDataReaderObj.Read())
                            {
                                Rest_ProductMenuDTO ListItem = new Rest_ProductMenuDTO();
                                ListItem.Rest_ProductMenuId = Convert.ToInt32(SqlDataReaderObj["Rest_ProductMenuId"]);
                                ListItem.TabName = SqlDataReaderObj["TabName"].ToString();
                                ListItem.TabOrder = Convert.ToInt32(SqlDataReaderObj["TabOrder"]);
                                // Status is one of two fixed labels chosen from IsActive, with
                                // null treated the same as 0.
                                ListItem.Status = Convert.ToString(SqlDataReaderObj["Status"]);
                                ListItem.Shenaseh = Convert.ToInt32(SqlDataReaderObj["Shenaseh"]);
                                ListItem.BackColorR = Convert.ToInt32(SqlDataReaderObj["BackColorR"]);
                                ListItem.BackColorG = Convert.ToInt32(SqlDataReaderObj["BackColorG"]);
                                ListItem.BackColorB = Convert.ToInt32(SqlDataReaderObj["BackColorB"]);
                                ResultList.Add(ListItem);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return ResultList;
        }
        /// <summary>
        /// Returns every menu that has a matching category, including the category name and
        /// picture. There is no filter or ordering, and Dapper maps the columns to DTO properties
        /// by name.
        /// </summary>
        public List<Rest_ProductMenuDTO> FindDTOALL()
        {
            List<Rest_ProductMenuDTO> ResultList = new List<Rest_ProductMenuDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // The inner join on PPC_ProductMenuCategory drops menus whose category id is
                    // null or missing. The ISNULL on that id therefore never produces 0 in these
                    // results.
                    string query = " SELECT     TOP (100) PERCENT dbo.Rest_ProductMenu.Rest_ProductMenuId, dbo.Rest_ProductMenu.TabName, dbo.Rest_ProductMenu.TabOrder,   CASE WHEN isnull(dbo.Rest_ProductMenu.IsActive, 0) = 0 THEN 'غیر فعال' ELSE 'فعال' END AS Status,  ISNULL(dbo.Rest_ProductMenu.Shenaseh, 0) AS Shenaseh, ISNULL(dbo.Rest_ProductMenu.BackColorR, 255)   AS BackColorR, ISNULL(dbo.Rest_ProductMenu.BackColorG, 255) AS BackColorG, ISNULL(dbo.Rest_ProductMenu.BackColorB, 255) AS BackColorB,     ISNULL(dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId, 0) AS PPC_ProductMenuCategoryId,     dbo.PPC_ProductMenuCategory.CategoryName, dbo.Rest_ProductMenu.Picture     FROM         dbo.Rest_ProductMenu INNER JOIN  dbo.PPC_ProductMenuCategory ON  dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId = dbo.PPC_ProductMenuCategory.PPC_ProductMenuCategoryId ";
                    ResultList = cn.Query<Rest_ProductMenuDTO>(query).ToList();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return ResultList;
        }
        /// <summary>
        /// Loads the menus for one Shenaseh and attaches each menu's items. Only id, name, order,
        /// active flag and category id are selected, so colors, picture and timestamp keep the DATA
        /// defaults.
        /// </summary>
        public List<Rest_ProductMenuDATA> GetAllRest_ProductMenuListByShenasehByDapper(int Shenaseh)
        {
            List<Rest_ProductMenuDATA> DataList = new List<Rest_ProductMenuDATA>();
            Rest_ProductMenuItemDA Rest_ProductMenuItemDacObj = new Rest_ProductMenuItemDA();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT     Rest_ProductMenuId, TabName, TabOrder, IsActive,PPC_ProductMenuCategoryId   FROM         dbo.Rest_ProductMenu  where Shenaseh=@Shenaseh ";
                    DataList = cn.Query<Rest_ProductMenuDATA>(query, new { @Shenaseh = Shenaseh }).ToList();
                }
            }
            catch (Exception Ex)
            {

                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            try
            {
                // Runs one item query per menu. If any of them fails, the list is cleared, so the
                // caller gets either all menus with items or none.
                for (int i = 0; i < DataList.Count; i++)
                {
                    int Rest_ProductMenuId = DataList[i].Rest_ProductMenuId;
                    DataList[i].TheRest_ProductMenuItem = Rest_ProductMenuItemDacObj.FillInvoiceListByDapper(Rest_ProductMenuId);
                }
            }
            catch (Exception Ex)
            {
                DataList.Clear();
                XtraMessageBox.Show(Ex.Message);
            }

            return DataList;

        }
        public List<Rest_ProductMenuDTO> FindProductMenuByCategoryDapperDTO(string Criteria)
        {
            List<Rest_ProductMenuDTO> DataList = new List<Rest_ProductMenuDTO>();

            return DataList;
        }
        /// <summary>
        /// Criteria is appended after the second join and may add WHERE and ORDER BY text. Both
        /// inner joins drop menus lacking a registered Shenaseh or a matching category.
        /// </summary>
        public List<Rest_ProductMenuDTO> FindProductMenuByCategoryDTO(string Criteria)
        {
            List<Rest_ProductMenuDTO> DataList = new List<Rest_ProductMenuDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT     TOP (100) PERCENT dbo.Rest_ProductMenu.Rest_ProductMenuId,  dbo.Rest_ProductMenu.TabName, dbo.Rest_ProductMenu.TabOrder,   ISNULL(dbo.Rest_ProductMenu.BackColorR,255) AS BackColorR, ISNULL(dbo.Rest_ProductMenu.BackColorG,255) AS BackColorG,  ISNULL(dbo.Rest_ProductMenu.BackColorB,255) AS BackColorB ,Picture   FROM  dbo.Rest_ProductMenu INNER JOIN  dbo.PcShenaseh ON dbo.Rest_ProductMenu.Shenaseh = dbo.PcShenaseh.Shenaseh INNER JOIN  dbo.PPC_ProductMenuCategory ON dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=dbo.PPC_ProductMenuCategory.PPC_ProductMenuCategoryId " + Criteria;
                    DataList = cn.Query<Rest_ProductMenuDTO>(query).ToList();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return DataList;
        }


        /// <summary>
        /// Picture is aliased to PictureByte so that Dapper maps it to a property of that name.
        /// Rows whose IsActive is 0 or null are excluded.
        /// </summary>
        public List<Rest_ProductMenuPicturesDTO> GetAllRest_ProductMenuPicturesForDigitalMenu()
        {
            List<Rest_ProductMenuPicturesDTO> DataList = new List<Rest_ProductMenuPicturesDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT  DISTINCT   Rest_ProductMenuId, Picture AS PictureByte    FROM dbo.Rest_ProductMenu     WHERE (dbo.Rest_ProductMenu.IsActive = 1) ";



                    DataList = cn.Query<Rest_ProductMenuPicturesDTO>(query).ToList();
                }
            }
            catch (Exception Ex)
            {

                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return DataList;
        }
        /// <summary>
        /// Same active-menu picture query, keeping the column name Picture for this DTO.
        /// </summary>
        public List<DigitalMenuRest_ProductMenuPicturesDTO> GetAllDigitalMenuRest_ProductMenuPictures()
        {
            List<DigitalMenuRest_ProductMenuPicturesDTO> DataList = new List<DigitalMenuRest_ProductMenuPicturesDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT  DISTINCT   Rest_ProductMenuId, Picture     FROM dbo.Rest_ProductMenu     WHERE (dbo.Rest_ProductMenu.IsActive = 1) ";



                    DataList = cn.Query<DigitalMenuRest_ProductMenuPicturesDTO>(query).ToList();
                }
            }
            catch (Exception Ex)
            {

                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return DataList;
        }

        /// <summary>
        /// Returns the active menus of one category whose Shenaseh is registered in PcShenaseh for
        /// the machine running this code. OrderBy is appended raw after the WHERE clause; the
        /// default sorts by TabOrder, and an empty string leaves the rows unsorted.
        /// </summary>
        public List<Rest_ProductMenuSimpleDTO> FindAllRest_ProductMenuByCategoryId(int PPC_ProductMenuCategoryId, string OrderBy= " Order By M.TabOrder ")
        {
            
            List<Rest_ProductMenuSimpleDTO> DataList = new List<Rest_ProductMenuSimpleDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT    M.Rest_ProductMenuId, M.TabName, M.Picture " +
                                   " FROM  dbo.Rest_ProductMenu as M INNER JOIN " +
                                   " dbo.PcShenaseh AS S ON M.Shenaseh = S.Shenaseh  " +
                                   " Where (M.PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId) AND (M.IsActive=1) AND " +
                                   " (S.PcName = @PcName) " + OrderBy;



                    // The machine name is trimmed and lower-cased before comparison, so a host
                    // named "POS-01" is looked up as "pos-01".
                    DataList = cn.Query<Rest_ProductMenuSimpleDTO>(query, new { @PPC_ProductMenuCategoryId = PPC_ProductMenuCategoryId, @PcName = Dns.GetHostName().Trim().ToLower() }).ToList();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return DataList;
        }
      

    }
}
