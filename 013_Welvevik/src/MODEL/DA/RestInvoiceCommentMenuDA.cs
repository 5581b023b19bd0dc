using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// The tabs of the restaurant invoice comment menu (table RestInvoiceCommentMenu), written from its
    /// callers: list, read one with its buttons, insert, update with the time-stamp check, delete with
    /// its buttons.
    /// </summary>
    public class RestInvoiceCommentMenuDA
    {
        private string _ConSTR;

        public RestInvoiceCommentMenuDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>The tab with its button items, or null when it does not exist.</summary>
        public RestInvoiceCommentMenuDATA GetById(int RestInvoiceCommentMenuId)
        {
            RestInvoiceCommentMenuDATA Obj = null;
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT RestInvoiceCommentMenuId, TabName, ISNULL(TabOrder, 0) AS TabOrder, ISNULL(IsActive, 0) AS IsActive, myTimeStamp, ISNULL(Shenaseh, 0) AS Shenaseh FROM dbo.RestInvoiceCommentMenu where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId ";
                    Obj = cn.Query<RestInvoiceCommentMenuDATA>(query, new { RestInvoiceCommentMenuId = RestInvoiceCommentMenuId }).FirstOrDefault();
                    if (Obj != null)
                    {
                        Obj.TheRestInvoiceCommentMenuItem = cn.Query<RestInvoiceCommentMenuItemDATA>(
                            "SELECT * FROM dbo.RestInvoiceCommentMenuItem WHERE RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId ORDER BY RestInvoiceCommentMenuItemId",
                            new { RestInvoiceCommentMenuId = RestInvoiceCommentMenuId }).ToList();
                    }
                }
            }
            catch (Exception Ex)
            {
                Obj = null;
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Obj;
        }

        /// <summary>Adds the tab under the next free id (the table's key is not an identity); answers the id, 0 on failure.</summary>
        public int Insert(RestInvoiceCommentMenuDATA RestInvoiceCommentMenuData)
        {
            int NewId = 0;
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = "DECLARE @NewId int; SELECT @NewId = ISNULL(MAX(RestInvoiceCommentMenuId), 0) + 1 FROM RestInvoiceCommentMenu; " +
                                            "INSERT INTO RestInvoiceCommentMenu (RestInvoiceCommentMenuId, TabName, TabOrder, IsActive, Shenaseh) VALUES (@NewId, @TabName, @TabOrder, @IsActive, @Shenaseh); " +
                                            "SELECT @NewId";
                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@TabName", RestInvoiceCommentMenuData.TabName ?? "");
                    MyCommand.Parameters.AddWithValue("@TabOrder", RestInvoiceCommentMenuData.TabOrder);
                    MyCommand.Parameters.AddWithValue("@IsActive", RestInvoiceCommentMenuData.IsActive);
                    MyCommand.Parameters.AddWithValue("@Shenaseh", RestInvoiceCommentMenuData.Shenaseh);
                    try
                    {
                        MyConnection.Open();
                        NewId = Convert.ToInt32(MyCommand.ExecuteScalar());
                        RestInvoiceCommentMenuData.RestInvoiceCommentMenuId = NewId;
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return NewId;
        }

        /// <summary>NetWorkCode: -1 the tab was deleted meanwhile or the save failed, 1 another user changed it, 0 saved.</summary>
        public void Update(RestInvoiceCommentMenuDATA RestInvoiceCommentMenuData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            RestInvoiceCommentMenuDATA Exsist = GetById(RestInvoiceCommentMenuData.RestInvoiceCommentMenuId);
            if (Exsist == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (Exsist.MyTimeStamp != null && RestInvoiceCommentMenuData.MyTimeStamp != null
                && !Exsist.MyTimeStamp.SequenceEqual(RestInvoiceCommentMenuData.MyTimeStamp))
            {
                NetWorkCode = 1;
                return;
            }

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = "update RestInvoiceCommentMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId and (@myTimeStamp is null or myTimeStamp=@myTimeStamp)";
                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuData.RestInvoiceCommentMenuId);
                    MyCommand.Parameters.AddWithValue("@TabName", RestInvoiceCommentMenuData.TabName ?? "");
                    MyCommand.Parameters.AddWithValue("@TabOrder", RestInvoiceCommentMenuData.TabOrder);
                    MyCommand.Parameters.AddWithValue("@IsActive", RestInvoiceCommentMenuData.IsActive);
                    MyCommand.Parameters.AddWithValue("@Shenaseh", RestInvoiceCommentMenuData.Shenaseh);
                    MyCommand.Parameters.Add("@myTimeStamp", SqlDbType.VarBinary).Value = (object)RestInvoiceCommentMenuData.MyTimeStamp ?? DBNull.Value;
                    try
                    {
                        MyConnection.Open();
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

        /// <summary>Deletes the tab and its button items in one transaction; answers whether it was done.</summary>
        public bool Delete(int RestInvoiceCommentMenuId)
        {
            bool Result = false;
            RestInvoiceCommentMenuItemDA RestInvoiceCommentMenuItemDAObj = new RestInvoiceCommentMenuItemDA();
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

                                RestInvoiceCommentMenuItemDAObj.Delete(RestInvoiceCommentMenuId, MyCommand);

                                MyCommand.CommandText = " Delete From RestInvoiceCommentMenu where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId";
                                MyCommand.Parameters.Clear();
                                MyCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                                MyCommand.ExecuteNonQuery();

                                Result = true;
                                TR.Commit();
                            }
                        }
                        catch (Exception Ex)
                        {
                            TR.Rollback();
                            XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                }
            }
            return Result;
        }

        /// <summary>The tabs for the grid and the comment buttons; Criteria is appended (Where ... Order By ...).</summary>
        public List<RestInvoiceCommentMenuDTO> FindDTO(string Criteria)
        {
            List<RestInvoiceCommentMenuDTO> ResultList = new List<RestInvoiceCommentMenuDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT RestInvoiceCommentMenuId, TabName, ISNULL(TabOrder, 0) AS TabOrder, CASE WHEN ISNULL(IsActive, 0) = 0 THEN 'غیر فعال' ELSE 'فعال' END AS Status, ISNULL(Shenaseh, 0) AS Shenaseh FROM dbo.RestInvoiceCommentMenu " + Criteria;
                    ResultList = cn.Query<RestInvoiceCommentMenuDTO>(query).ToList();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }
            return ResultList;
        }
    }
}
