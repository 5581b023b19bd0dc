using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Branches of a multi-branch install (table Branches, keyed by BranchSerial), written from its
    /// callers: read a branch and build a tested connection string to its database.
    /// </summary>
    public class BranchesDA
    {
        private string _ConSTR;

        public BranchesDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        public BranchesDA(string connectionString)
        {
            _ConSTR = connectionString;
        }

        /// <summary>The branches the criteria (a WHERE clause) selects, in table "Branches".</summary>
        public DataSet FindAllBranch(string Criteria)
        {
            DataSet TheDs = new DataSet();
            try
            {
                using (var myConnection = new SqlConnection(_ConSTR))
                {
                    string SQLSelect = "select BranchSerial,BranchName,BranchAddress,BranchTel1,BranchTel2,SalePercent,IsActive,CustomerId from Branches " + Criteria + " order by BranchName ";
                    var myAdapter = new SqlDataAdapter(SQLSelect, myConnection);
                    myAdapter.Fill(TheDs, "Branches");
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            return TheDs;
        }

        /// <summary> null when no branch has this serial or the read fails </summary>
        public BranchesDATA GetByBranchSerialByDapper(string branchSerial, bool withMessage = true)
        {
            BranchesDATA Branches_Data = null;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect =
                        "select BranchSerial,BranchName,BranchAddress,BranchDistanceByKM,WelvevikDbName,BranchIp,BranchPort,InstanceName,DbUserId,DbPassword," +
                        " BranchTel1,BranchTel2,BranchFax,SalePercent,IsActive,CustomerId,BranchOfflineDatabaseName,myTimeStamp from Branches where BranchSerial=@BranchSerial ";

                    Branches_Data = con.Query<BranchesDATA>(SQLSelect, new { BranchSerial = branchSerial }).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                if (withMessage)
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            return Branches_Data;
        }

        /// <summary> serial and name of the branches the criteria (a WHERE clause) selects, for the branch pickers </summary>
        public List<Welvevik.MODEL.DapperDTO.BranchesSimpleDTO> FindSimpleDTOByDapper(string Criteria)
        {
            var Result = new List<Welvevik.MODEL.DapperDTO.BranchesSimpleDTO>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect = "select BranchSerial, BranchName from dbo.Branches " + Criteria + " order by BranchName ";
                    Result = con.Query<Welvevik.MODEL.DapperDTO.BranchesSimpleDTO>(SQLSelect).ToList();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        /// <summary> the products of every warehouse of one branch, read from that branch's own database, each row labelled with the branch </summary>
        public List<Welvevik.MODEL.DTO.BranchesProductDTO> FindAllBranchProductByDapper(BranchesDATA myBranches_Data, string mybranchConnectionString)
        {
            var Result = new List<Welvevik.MODEL.DTO.BranchesProductDTO>();
            try
            {
                using (IDbConnection con = new SqlConnection(mybranchConnectionString))
                {
                    string SQLSelect =
                        ";with CTESpeed AS (SELECT fr.AnbarId, fr.ProductId," +
                        " CAST(ISNULL(SUM(CASE WHEN s.InvoiceType IN ('S','D') THEN fr.Few * fr.FewInUOM ELSE 0 END),0.0) AS DECIMAL(18,6)) AS SumSD," +
                        " CAST(ISNULL(SUM(CASE WHEN s.InvoiceType = 'W' THEN fr.Few * fr.FewInUOM ELSE 0 END),0.0) AS DECIMAL(18,6)) AS SumW" +
                        " FROM dbo.SpeedInvoice s INNER JOIN dbo.SpeedInvoiceItem fr ON s.SpeedInvoiceId = fr.SpeedInvoiceId" +
                        " WHERE s.StatusId = 1 GROUP BY fr.AnbarId, fr.ProductId)" +
                        " SELECT dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId," +
                        " @BranchSerial AS BranchSerial, @BranchName AS BranchName, dbo.Anbar.AnbarName," +
                        " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode," +
                        " ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode, dbo.Product.ProductName," +
                        " ISNULL(dbo.Product.SalePrice,0) AS SalePrice, ISNULL(dbo.Product.PercentDiscount,0.0) AS PercentDiscount," +
                        " CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue,0) = 0 THEN ISNULL(dbo.Product.SalePrice,0) - ISNULL(dbo.Product.SalePrice,0) * ISNULL(dbo.Product.PercentDiscount,0) / 100" +
                        " ELSE ISNULL(dbo.Product.SalePrice,0) - ISNULL(dbo.Product.DiscountValue,0) END AS SalePriceAfterDiscount," +
                        " ISNULL(dbo.Product.PurchasePrice,0) AS PurchasePrice, ISNULL(dbo.Product.AvePurchasePrice,0) AS AvePurchasePrice," +
                        " dbo.Product_Anbar.Exist, dbo.Product_Anbar.Exist - ISNULL(SP.SumSD,0.0) + ISNULL(SP.SumW,0.0) AS RealExist," +
                        " ISNULL(SP.SumSD,0.0) - ISNULL(SP.SumW,0.0) AS DiffExist_RealExist, ISNULL(SP.SumSD,0.0) AS SumFewInSpeedInvoiceSD, ISNULL(SP.SumW,0.0) AS SumFewInSpeedInvoiceW," +
                        " CAST(dbo.Product_Anbar.Exist * ISNULL(dbo.Product.SalePrice,0) AS DECIMAL(38,6)) AS Exist_SalePrice," +
                        " CAST(dbo.Product_Anbar.Exist * ISNULL(dbo.Product.PurchasePrice,0) AS DECIMAL(38,6)) AS Exist_PurchasePrice," +
                        " CAST(dbo.Product_Anbar.Exist * ISNULL(dbo.Product.AvePurchasePrice,0) AS DECIMAL(38,6)) AS Exist_AvePurchasePrice," +
                        " dbo.UOM.UOMName, dbo.Product_Anbar.FirstExist, ISNULL(dbo.Product.FirstPurchasePrice,0) AS FirstPurchasePrice," +
                        " CAST(dbo.Product_Anbar.FirstExist * ISNULL(dbo.Product.FirstPurchasePrice,0) AS DECIMAL(38,6)) AS FirstExist_FirstPurchasePrice," +
                        " dbo.Product.Description, dbo.Product.Makan," +
                        " CASE WHEN ISNULL(dbo.Product.IsActive,0) = 0 THEN N'غیر فعال' ELSE N'فعال' END AS IsActive," +
                        " dbo.Product_Anbar.MinValue, dbo.Product_Anbar.MaxValue, dbo.Product_Anbar.ReorderPoint" +
                        " FROM dbo.Product INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId" +
                        " INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId" +
                        " INNER JOIN dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId" +
                        " INNER JOIN dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId" +
                        " INNER JOIN dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId" +
                        " LEFT OUTER JOIN CTESpeed SP ON SP.AnbarId = dbo.Product_Anbar.AnbarId AND SP.ProductId = dbo.Product_Anbar.ProductId";
                    Result = con.Query<Welvevik.MODEL.DTO.BranchesProductDTO>(SQLSelect,
                        new { BranchSerial = myBranches_Data.BranchSerial, BranchName = myBranches_Data.BranchName }).ToList();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        /// <summary> the branches for the list (BranchesList), with the linked party's name and the active flag as text </summary>
        public List<Welvevik.MODEL.DapperDTO.BranchesDTO> FindDTOByDapper(string Criteria)
        {
            var Result = new List<Welvevik.MODEL.DapperDTO.BranchesDTO>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect =
                        "select dbo.Branches.BranchSerial, dbo.Customer.FullName, dbo.Branches.BranchName, dbo.Branches.BranchAddress, dbo.Branches.BranchDistanceByKM," +
                        " dbo.Branches.WelvevikDbName, dbo.Branches.BranchIp, dbo.Branches.BranchPort, dbo.Branches.BranchTel1, dbo.Branches.BranchTel2, dbo.Branches.BranchFax," +
                        " CASE WHEN dbo.Branches.IsActive = 1 THEN N'فعال' ELSE N'غیرفعال' END AS IsActive" +
                        " from dbo.Branches LEFT OUTER JOIN dbo.Customer ON dbo.Branches.CustomerId = dbo.Customer.CustomerId " + Criteria;
                    Result = con.Query<Welvevik.MODEL.DapperDTO.BranchesDTO>(SQLSelect).ToList();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        public bool InsertByDapper(BranchesDATA Branches_Data)
        {
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLInsert =
                        "insert into Branches (BranchSerial,CustomerId,BranchName,BranchAddress,BranchDistanceByKM,WelvevikDbName,BranchIp,BranchPort,InstanceName,DbUserId,DbPassword," +
                        "BranchTel1,BranchTel2,BranchFax,SalePercent,IsActive,BranchOfflineDatabaseName) values (@BranchSerial,@CustomerId,@BranchName,@BranchAddress,@BranchDistanceByKM,@WelvevikDbName," +
                        "@BranchIp,@BranchPort,@InstanceName,@DbUserId,@DbPassword,@BranchTel1,@BranchTel2,@BranchFax,@SalePercent,@IsActive,@BranchOfflineDatabaseName)";
                    con.Execute(SQLInsert, Branches_Data);
                }
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        /// <summary> NetWorkCode: -1 when the branch is gone or the save failed, 1 when another user changed it since it was read, else 0 </summary>
        public void UpdateByDapper(BranchesDATA Branches_Data, out int NetWorkCode)
        {
            Update(Branches_Data, out NetWorkCode,
                "update Branches set CustomerId=@CustomerId,BranchName=@BranchName,BranchAddress=@BranchAddress,BranchDistanceByKM=@BranchDistanceByKM," +
                "WelvevikDbName=@WelvevikDbName,BranchIp=@BranchIp,BranchPort=@BranchPort,InstanceName=@InstanceName,DbUserId=@DbUserId,DbPassword=@DbPassword," +
                "BranchTel1=@BranchTel1,BranchTel2=@BranchTel2,BranchFax=@BranchFax,SalePercent=@SalePercent,IsActive=@IsActive,BranchOfflineDatabaseName=@BranchOfflineDatabaseName where BranchSerial=@BranchSerial and (@MyTimeStamp is null or myTimeStamp=@MyTimeStamp)");
        }

        /// <summary> a sub-server changes only the party, name and distance of a branch (BranchesSubServerForm) </summary>
        public void UpdateBySubServer(BranchesDATA Branches_Data, out int NetWorkCode)
        {
            Update(Branches_Data, out NetWorkCode,
                "update Branches set CustomerId=@CustomerId,BranchName=@BranchName,BranchDistanceByKM=@BranchDistanceByKM where BranchSerial=@BranchSerial and (@MyTimeStamp is null or myTimeStamp=@MyTimeStamp)");
        }

        private void Update(BranchesDATA Branches_Data, out int NetWorkCode, string SQLUpdate)
        {
            NetWorkCode = 0;
            BranchesDATA stored = GetByBranchSerialByDapper(Branches_Data.BranchSerial);
            if (stored == null) { NetWorkCode = -1; return; }
            if (Branches_Data.MyTimeStamp != null && stored.MyTimeStamp != null && !stored.MyTimeStamp.SequenceEqual(Branches_Data.MyTimeStamp))
            { NetWorkCode = 1; return; }
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                    if (con.Execute(SQLUpdate, Branches_Data) == 0) { NetWorkCode = 1; }
            }
            catch (Exception e)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        public bool DeleteByDapper(string BranchSerial)
        {
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                    con.Execute("delete from Branches where BranchSerial=@BranchSerial", new { BranchSerial = BranchSerial });
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        /// <summary>
        /// The connection string of the branch's database (its server, instance, port and SQL login),
        /// or "" when it cannot be opened; ErrMessage then says why.
        /// </summary>
        public string GetRemoteConnectionStringWithTestConnection(BranchesDATA Branches_Data, out string ErrMessage)
        {
            ErrMessage = "";
            string DataSource = Branches_Data.BranchIp;
            if (!string.IsNullOrEmpty(Branches_Data.InstanceName))
                DataSource += @"\" + Branches_Data.InstanceName;
            if (!string.IsNullOrEmpty(Branches_Data.BranchPort))
                DataSource += "," + Branches_Data.BranchPort;

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = DataSource;
            builder.InitialCatalog = Branches_Data.WelvevikDbName;
            builder.IntegratedSecurity = false;
            builder.UserID = Branches_Data.DbUserId;
            builder.Password = Branches_Data.DbPassword;
            builder.ConnectTimeout = 15;

            try
            {
                using (SqlConnection con = new SqlConnection(builder.ConnectionString))
                {
                    con.Open();
                }
            }
            catch (Exception e)
            {
                ErrMessage = e.Message;
                return "";
            }
            return builder.ConnectionString;
        }
            /// <summary>
        /// A branch's connection string asked of the central server (markaz): the REST address the settings
        /// hold (VelmeRiaFullRestAPI_Value) is called with this install's MarkazSerial and the branch serial
        /// and answers a BranchSerialGetDbSpecDTO. "" when no address is set or the server does not answer.
        /// </summary>
        public string GetSerialConStringFromMarkazByAPI(string branchSerial)
        {
            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
            string apiAddress = Convert.ToString(m_SoftwareSettingDA.GetStringByName("VelmeRiaFullRestAPI_Value")).Trim();
            if (apiAddress == "" || string.IsNullOrEmpty(branchSerial))
                return "";
            string markazSerial = Convert.ToString(m_SoftwareSettingDA.GetStringByName("MarkazSerial")).Trim();

            try
            {
                using (var client = new System.Net.Http.HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(30);
                    string url = apiAddress.TrimEnd('/') + "/BranchSerialGetDbSpec?MarkazSerial=" + Uri.EscapeDataString(markazSerial) +
                                 "&BranchSerial=" + Uri.EscapeDataString(branchSerial);
                    var response = client.GetAsync(url).GetAwaiter().GetResult();
                    if (!response.IsSuccessStatusCode)
                        return "";
                    string json = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    var spec = Newtonsoft.Json.JsonConvert.DeserializeObject<Welvevik.MODEL.DTO.BranchSerialGetDbSpecDTO>(json);
                    return spec == null || spec.ConnectionString == null ? "" : spec.ConnectionString;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The branch's name and the connection string of its database (as GetRemoteConnectionStringWithTestConnection
        /// builds and tests it; "" when it cannot be opened or the branch is unknown).
        /// </summary>
        public Task<(string BranchName, string ConnectionString)> GetBranchConnectionStringAsync(string branchSerial)
        {
            return Task.Run(() =>
            {
                BranchesDATA branch = GetByBranchSerialByDapper(branchSerial, false);
                if (branch == null)
                    return ("", "");
                return (branch.BranchName, GetRemoteConnectionStringWithTestConnection(branch, out _));
            });
        }

        // the dashboard's sales reports per branch, read from the central database conStr
        public Task<DataTable> GetReportInvoiceFSalesByHourAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.ByHourAsync(conStr, BranchSalesReport.Invoices, branchList, compareType, fromDate, toDate);

        public Task<DataTable> GetReportInvoiceFSalesByDayOfWeekAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.ByDayOfWeekAsync(conStr, BranchSalesReport.Invoices, branchList, compareType, fromDate, toDate);

        public Task<DataTable> GetReportInvoiceFSalesByMonthAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.ByMonthAsync(conStr, BranchSalesReport.Invoices, branchList, compareType, fromDate, toDate);

        public Task<DataTable> GetReportInvoiceFSalesBySeasonAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.BySeasonAsync(conStr, BranchSalesReport.Invoices, branchList, compareType, fromDate, toDate);

        public Task<DataTable> GetReportOldSpeedInvoiceSalesByHourAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.ByHourAsync(conStr, BranchSalesReport.OldSpeedInvoices, branchList, compareType, fromDate, toDate);

        public Task<DataTable> GetReportOldSpeedInvoiceSalesByDayOfWeekAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.ByDayOfWeekAsync(conStr, BranchSalesReport.OldSpeedInvoices, branchList, compareType, fromDate, toDate);

        public Task<DataTable> GetReportOldSpeedInvoiceSalesByMonthAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.ByMonthAsync(conStr, BranchSalesReport.OldSpeedInvoices, branchList, compareType, fromDate, toDate);

        public Task<DataTable> GetReportOldSpeedInvoiceSalesBySeasonAndBranchAsync(string conStr, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
            => BranchSalesReport.BySeasonAsync(conStr, BranchSalesReport.OldSpeedInvoices, branchList, compareType, fromDate, toDate);
    }
}
