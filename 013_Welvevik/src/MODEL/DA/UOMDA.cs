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
    /// Units of measure (table UOM), written from its callers: read one unit by id.
    /// </summary>
    public class UOMDA
    {
        private string _ConSTR;

        public UOMDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        public UOMDA(string connectionString)
        {
            _ConSTR = connectionString;
        }

        public UOMData GetByIdByDapper(int uOMId)
        {
            UOMData UOM_Data = new UOMData();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect =
                        "select UOMId,UOMName,ShenasehInTAX,myTimeStamp from UOM where UOMId=@UOMId ";

                    UOM_Data = con.Query<UOMData>(SQLSelect, new { UOMId = uOMId }).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }

            return UOM_Data;
        }

        /// <summary> adds a unit of measure and returns its new id, 0 on failure </summary>
        public int InsertByDapper(UOMData UOM_Data)
        {
            int retVal = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    retVal = con.Query<int>("insert into UOM (UOMName,ShenasehInTAX) values (@UOMName,@ShenasehInTAX); SELECT CAST(SCOPE_IDENTITY() AS int)",
                        new { UOMName = UOM_Data.UOMName, ShenasehInTAX = UOM_Data.ShenasehInTAX }).FirstOrDefault();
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

        /// <summary> rewrites a UOM row; NetWorkCode -1 when it was deleted meanwhile, 1 when another user changed it (its myTimeStamp differs), 0 when saved </summary>
        public void UpdateByDapper(UOMData UOM_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            UOMData Current = GetByIdByDapper(UOM_Data.UOMId);
            if (Current == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (Current.MyTimeStamp != null && UOM_Data.MyTimeStamp != null &&
                !System.Linq.Enumerable.SequenceEqual(Current.MyTimeStamp, UOM_Data.MyTimeStamp))
            {
                NetWorkCode = 1;
                return;
            }
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    con.Execute("update UOM set UOMName=@UOMName, ShenasehInTAX=@ShenasehInTAX where UOMId=@UOMId", UOM_Data);
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary> deletes a UOM row; false (with the message) when it is still in use </summary>
        public bool DeleteByDapper(int uOMId)
        {
            bool RetQR = false;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    con.Execute("Delete From UOM where UOMId=@UOMId", new { UOMId = uOMId });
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


        public async Task<(int UOMId, string UOMName, string ShenasehInTAX)> GetUOMAsync(int uOMId)
        {
            string UOMName = "";
            string ShenasehInTAX = "";
            int UOMId = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                string SQLSelect =
                "Select UOMId, UOMName, ShenasehInTAX " +
                " From dbo.UOM " +
                " Where (UOMId=@UOMId) ";

                using (SqlCommand cmd = new SqlCommand(SQLSelect, conn))
                {
                    cmd.Parameters.AddWithValue("@UOMId", uOMId);
                    try
                    {
                        await conn.OpenAsync();
                        using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                        {
                            int UOMId_col_pos = reader.GetOrdinal("UOMId");
                            int UOMName_col_pos = reader.GetOrdinal("UOMName");
                            int ShenasehInTAX_col_pos = reader.GetOrdinal("ShenasehInTAX");

                            if (await reader.ReadAsync())
                            {
                                if (!reader.IsDBNull(UOMId_col_pos))
                                    UOMId = Convert.ToInt32(reader[UOMId_col_pos]);
                                if (!reader.IsDBNull(UOMName_col_pos))
                                    UOMName = Convert.ToString(reader[UOMName_col_pos]);
                                if (!reader.IsDBNull(ShenasehInTAX_col_pos))
                                    ShenasehInTAX = Convert.ToString(reader[ShenasehInTAX_col_pos]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }

            return (UOMId, UOMName, ShenasehInTAX);
        }
            /// <summary>All units of measure, by name.</summary>
        /// <summary> the criteria of FindDTOByDapper that selects every row </summary>
        public string strSearchCommandAll => "";

        public System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO> FindDTOByDapper(string Criteria)
        {
            var items = new System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO>();
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT UOMId, UOMName, ShenasehInTAX FROM dbo.UOM " + Criteria;
                    items = CN.Query<Welvevik.MODEL.DapperDTO.UOMDTO>(sqlQuery, null, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return items;
        }

        /// <summary>
        /// The units a product is sold in: its own unit (Product.UOMId), its second unit (UOMId2) and the
        /// units of its Pro_UOM rows, each once.
        /// </summary>
        public System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO> FindAllUOMOfProduct(int ProductId)
        {
            var items = new System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO>();
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT UOMId, UOMName, ShenasehInTAX FROM dbo.UOM WHERE UOMId IN (" +
                                      " SELECT UOMId FROM dbo.Product WHERE ProductId=@ProductId" +
                                      " UNION SELECT UOMId2 FROM dbo.Product WHERE ProductId=@ProductId" +
                                      " UNION SELECT UOMId FROM dbo.Pro_UOM WHERE ProductId=@ProductId) ORDER BY UOMId";
                    items = CN.Query<Welvevik.MODEL.DapperDTO.UOMDTO>(sqlQuery, new { ProductId = ProductId }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return items;
        }

        /// <summary>All units in a DataSet table "UOM" (UOMId, UOMName) for the lookup pickers.</summary>
        public DataSet FindUOM()
        {
            var ds = new DataSet();
            try
            {
                using (var Conn = new SqlConnection(_ConSTR))
                using (var cmd = new SqlCommand("SELECT UOMId, UOMName FROM dbo.UOM ORDER BY UOMName", Conn))
                using (var adapter = new SqlDataAdapter(cmd))
                {
                    adapter.Fill(ds, "UOM");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return ds;
        }
    }
}
