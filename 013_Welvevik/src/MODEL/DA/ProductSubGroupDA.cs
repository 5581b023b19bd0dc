using System;
using System.Threading.Tasks;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Product subgroups (table ProductSubGroup), written from its callers: read one subgroup by id, with its main group.
    /// </summary>
    public class ProductSubGroupDA
    {
        private string _ConSTR;

        public ProductSubGroupDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        public ProductSubGroupDA(string connectionString)
        {
            _ConSTR = connectionString;
        }

        public ProductSubGroupDATA GetByIdByDapper(int productSubGroupId)
        {
            ProductSubGroupDATA ProductSubGroup_Data = new ProductSubGroupDATA();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect =
                        "select ProductSubGroupId,ProductMainGroupId,ProductSubGroupCode,ProductSubGroupName,myTimeStamp from ProductSubGroup where ProductSubGroupId=@ProductSubGroupId ";

                    ProductSubGroup_Data = con.Query<ProductSubGroupDATA>(SQLSelect, new { ProductSubGroupId = productSubGroupId }).FirstOrDefault();
                }
                if (ProductSubGroup_Data != null)
                    ProductSubGroup_Data.TheProductMainGroup = new ProductMainGroupDA(_ConSTR).GetByIdByDapper(ProductSubGroup_Data.ProductMainGroupId);
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }

            return ProductSubGroup_Data;
        }

        /// <summary> the next free subgroup code (procedure RETURN_MAX_ProductSubGroupCode, as for the main groups) </summary>
        public string RetMaxProductSubGroupCodeByDapper()
        {
            string MaxCode = "";
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQlInq =
                        "RETURN_MAX_ProductSubGroupCode";

                    MaxCode = con.Query<string>(SQlInq).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            return MaxCode;
        }

        /// <summary> whether the sub-group exists in the database of connectionString (a transfer's target) </summary>
        public bool IsValidProductSubGroupId(string connectionString, int ProductSubGroupId)
        {
            int foundId = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string _Query = " SELECT     ISNULL(ProductSubGroupId,0) AS ProductSubGroupId  FROM  dbo.ProductSubGroup  WHERE     (ProductSubGroupId = @ProductSubGroupId)";
                    foundId = db.Query<int>(_Query, new { ProductSubGroupId = ProductSubGroupId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return foundId > 0;
        }

        /// <summary> copies the sub-group, keeping its id, into the database of connectionString; false on failure </summary>
        public bool InsertByDapper(string connectionString, ProductSubGroupDATA SubGroupData)
        {
            bool RetQR = false;
            try
            {
                using (IDbConnection con = new SqlConnection(connectionString))
                {
                    string SQLIns = "SET IDENTITY_INSERT dbo.ProductSubGroup ON" +
                        " Insert Into dbo.ProductSubGroup  (ProductSubGroupId,ProductMainGroupId,ProductSubGroupCode,ProductSubGroupName)  Values  (@ProductSubGroupId,@ProductMainGroupId,@ProductSubGroupCode,@ProductSubGroupName)   " +
                        " SET IDENTITY_INSERT dbo.ProductSubGroup OFF ";
                    con.Execute(SQLIns, new
                    {
                        ProductSubGroupId = SubGroupData.ProductSubGroupId,
                        ProductMainGroupId = SubGroupData.ProductMainGroupId,
                        ProductSubGroupCode = SubGroupData.ProductSubGroupCode,
                        ProductSubGroupName = SubGroupData.ProductSubGroupName
                    });
                    RetQR = true;
                }
            }
            catch (Exception)
            {
                RetQR = false;
            }
            return RetQR;
        }

        /// <summary> adds a subgroup (procedure InsertToProductSubGroup) and returns its new id, 0 on failure </summary>
        public int InsertByDapper(ProductSubGroupDATA SubGroupData)
        {
            int retVal = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    retVal = con.QuerySingle<int>("InsertToProductSubGroup", new
                    {
                        ProductMainGroupId = SubGroupData.ProductMainGroupId,
                        ProductSubGroupCode = SubGroupData.ProductSubGroupCode,
                        ProductSubGroupName = SubGroupData.ProductSubGroupName
                    },
                        commandType: CommandType.StoredProcedure
                    );
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            return retVal;
        }

        /// <summary> the subgroups matching a where clause (empty for all) </summary>
        public System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO> FindDTOByDapper(string Criteria)
        {
            var LI = new System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect = " SELECT ProductSubGroupId,ProductSubGroupName,ProductMainGroupId,ProductSubGroupCode FROM dbo.ProductSubGroup " + Criteria;
                    LI = con.Query<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO>(SQLSelect).ToList();
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1);
            }
            return LI;
        }

        /// <summary> rewrites a ProductSubGroup row; NetWorkCode -1 when it was deleted meanwhile or the save failed, 1 when another user changed it (its myTimeStamp differs), 0 when saved </summary>
        public void UpdateByDapper(ProductSubGroupDATA SubGroupData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            ProductSubGroupDATA Current = GetByIdByDapper(SubGroupData.ProductSubGroupId);
            if (Current == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (Current.MyTimeStamp != null && SubGroupData.MyTimeStamp != null &&
                !System.Linq.Enumerable.SequenceEqual(Current.MyTimeStamp, SubGroupData.MyTimeStamp))
            {
                NetWorkCode = 1;
                return;
            }
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    if (con.Execute("update ProductSubGroup set ProductSubGroupName=@ProductSubGroupName, ProductSubGroupCode=@ProductSubGroupCode, ProductMainGroupId=@ProductMainGroupId where ProductSubGroupId=@ProductSubGroupId and (@MyTimeStamp is null or myTimeStamp=@MyTimeStamp)", SubGroupData) == 0)
                        NetWorkCode = 1;
                }
            }
            catch (Exception e)
            {
                NetWorkCode = -1;
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary> deletes a ProductSubGroup row; false (with the message) when it is still in use </summary>
        public bool DeleteByDapper(int productSubGroupId)
        {
            bool RetQR = false;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    con.Execute("Delete From ProductSubGroup where ProductSubGroupId=@ProductSubGroupId", new { ProductSubGroupId = productSubGroupId });
                    RetQR = true;
                }
            }
            catch (Exception e)
            {
                string strErr = e.Message;
                if (strErr.IndexOf("FK_") >= 0)
                    strErr = "کاربر گرامی :\nبدلیل استفاده از این مورد ، نمی توانید آنرا حذف نمایید";
                DevExpress.XtraEditors.XtraMessageBox.Show(strErr, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            return RetQR;
        }


        public async Task<(int ProductMainGroupId, int ProductSubGroupId, string ProductSubGroupCode, string ProductSubGroupName)>
           GetProductSubGroupsync(int productSubGroupId)
        {
            string ProductSubGroupCode = "";
            string ProductSubGroupName = "";
            int ProductSubGroupId = 0;
            int ProductMainGroupId = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                string SQLSelect =
                "Select ProductMainGroupId, ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName " +
                " From dbo.ProductSubGroup " +
                " Where (ProductSubGroupId=@ProductSubGroupId) ";

                using (SqlCommand cmd = new SqlCommand(SQLSelect, conn))
                {
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", productSubGroupId);
                    try
                    {
                        await conn.OpenAsync();
                        using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                        {
                            if (await reader.ReadAsync())
                            {
                                if (!reader.IsDBNull(0))
                                    ProductMainGroupId = Convert.ToInt32(reader[0]);
                                if (!reader.IsDBNull(1))
                                    ProductSubGroupId = Convert.ToInt32(reader[1]);
                                if (!reader.IsDBNull(2))
                                    ProductSubGroupCode = Convert.ToString(reader[2]);
                                if (!reader.IsDBNull(3))
                                    ProductSubGroupName = Convert.ToString(reader[3]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }

            return (ProductMainGroupId, ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName);
        }
            /// <summary>The sub groups of one main group, by name.</summary>
        public System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO> FindAllSubByDapper(int ProductMainGroupId)
        {
            var items = new System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO>();
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName FROM dbo.ProductSubGroup" +
                                      " WHERE ProductMainGroupId=@ProductMainGroupId ORDER BY ProductSubGroupName";
                    items = CN.Query<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO>(sqlQuery, new { ProductMainGroupId = ProductMainGroupId }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return items;
        }

        /// <summary>
        /// Every sub group with its main group's name ("main - sub"); Criteria follows the join (the callers
        /// pass "" or an ORDER BY on dbo.ProductMainGroup / dbo.ProductSubGroup).
        /// </summary>
        public System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.AllSubMainDTO> FindAllSubMainByDapper(string Criteria)
        {
            var items = new System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.AllSubMainDTO>();
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT dbo.ProductSubGroup.ProductSubGroupId," +
                                      " ISNULL(dbo.ProductMainGroup.ProductMainGroupName, N'') + N' - ' + ISNULL(dbo.ProductSubGroup.ProductSubGroupName, N'') AS MainSub" +
                                      " FROM dbo.ProductSubGroup LEFT OUTER JOIN dbo.ProductMainGroup" +
                                      " ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " + Criteria;
                    items = CN.Query<Welvevik.MODEL.DapperDTO.AllSubMainDTO>(sqlQuery, null, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return items;
        }
    }
}
