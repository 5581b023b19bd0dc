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

        /// <summary> whether the unit exists in the database of connectionString (a transfer's target) </summary>
        public bool IsValidUOMId(string connectionString, int UOMId)
        {
            int foundId = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string _Query = " SELECT     ISNULL(UOMId,0) AS UOMId  FROM  dbo.UOM  WHERE     (UOMId = @UOMId)";
                    foundId = db.Query<int>(_Query, new { UOMId = UOMId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return foundId > 0;
        }

        /// <summary> copies the unit, keeping its id, into the database of connectionString; false on failure </summary>
        public bool InsertByDapper(string connectionString, UOMData UOM_Data)
        {
            bool RetQR = false;
            try
            {
                using (IDbConnection con = new SqlConnection(connectionString))
                {
                    string SQLIns = "SET IDENTITY_INSERT dbo.UOM ON" +
                        " Insert Into dbo.UOM  (UOMId,UOMName,ShenasehInTAX)  Values  (@UOMId,@UOMName,@ShenasehInTAX)   " +
                        " SET IDENTITY_INSERT dbo.UOM OFF ";
                    con.Execute(SQLIns, new { UOMId = UOM_Data.UOMId, UOMName = UOM_Data.UOMName, ShenasehInTAX = UOM_Data.ShenasehInTAX });
                    RetQR = true;
                }
            }
            catch (Exception)
            {
                RetQR = false;
            }
            return RetQR;
        }

        /// <summary> the ids of every unit in the database of connectionString </summary>
        public System.Collections.Generic.List<int> GetUOMList(string connectionString)
        {
            var ids = new System.Collections.Generic.List<int>();
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    ids = db.Query<int>("SELECT UOMId  FROM   dbo.UOM ").ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return ids;
        }

        /// <summary> the unit's tax-system id (ShenasehInTAX) in this database, "" when it has none </summary>
        public string GetShenaseh(int UOMId)
        {
            string Shenaseh = "";
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    Shenaseh = db.Query<string>("SELECT ISNULL(ShenasehInTAX,'') AS ShenasehInTAX  FROM   dbo.UOM   Where UOMId=@UOMId ", new { UOMId = UOMId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            return Shenaseh;
        }

        /// <summary> sets the unit's tax-system id in the database of connectionString </summary>
        public void UpdateUOMShenaseh(string connectionString, int UOMId, string Shenaseh)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    db.Execute("update UOM set ShenasehInTAX=@Shenaseh where UOMId=@UOMId", new { UOMId = UOMId, Shenaseh = Shenaseh });
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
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

        /// <summary> rewrites a UOM row; NetWorkCode -1 when it was deleted meanwhile or the save failed, 1 when another user changed it (its myTimeStamp differs), 0 when saved </summary>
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
                    if (con.Execute("update UOM set UOMName=@UOMName, ShenasehInTAX=@ShenasehInTAX where UOMId=@UOMId and (@MyTimeStamp is null or myTimeStamp=@MyTimeStamp)", UOM_Data) == 0)
                    {
                        NetWorkCode = 1;
                    }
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
