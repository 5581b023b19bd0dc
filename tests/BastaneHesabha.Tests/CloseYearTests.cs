using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BastaneHesabha.Model.DA;
using BastaneHesabha.WinUI.Forms;
using DevExpress.XtraEditors;
using Welvevik.Tests;
using Xunit;

namespace BastaneHesabha.Tests
{
    /// <summary>
    /// Closing a year of a small company database: vouchers, a purchase, a customer's balance,
    /// stock and a received cheque still open, a year's purchases, sales and expenses, as the
    /// form's button does it (CreateOldDB, then Enteghal, DeleteOldDB when posting fails), with
    /// the amounts the main program hands over: opening stock 50, closing stock 80, sales 700,
    /// purchases 300, expenses 100, so a profit of 700 - (50 + 300 - 80) - 100 = 330.
    /// </summary>
    public class CloseYearTests
    {
        readonly List<string> messages = new List<string>();

        public CloseYearTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return DialogResult.OK; };
        }

        static DataBaseDA Start()
        {
            DataBaseDA da = new DataBaseDA(false);
            HomePageForm._ConSTR = da.ConStr;
            return da;
        }

        static bool Close(DataBaseDA da, string db)
        {
            SarfaslDA sarfasl = new SarfaslDA();
            return da.Enteghal(db, "1403", "1404/01/01", "سند افتتاحیه", "سند افتتاحیه", "1403/12/30", "سند اختتامیه", "سند اختتامیه",
                50, 80, 700, 0, 0, 300, 0, 0, 100, 0, sarfasl.GetHazinehList(db), sarfasl.GetDaramadList(db), sarfasl.GetJariShorakaList(db));
        }

        static void Year(string db)
        {
            CompanyDatabase.Exec(db,
                "IF NOT EXISTS (SELECT 1 FROM dbo.Sarfasl WHERE Col_Code = '005') INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) VALUES (N'005', '005', '005', '', ''); " +
                "IF NOT EXISTS (SELECT 1 FROM dbo.Sarfasl WHERE SarfaslCode = '1010001') INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) VALUES (N'a', '1010001', '101', '0001', ''); " +
                "IF NOT EXISTS (SELECT 1 FROM dbo.Sarfasl WHERE SarfaslCode = '1030001') INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) VALUES (N'b', '1030001', '103', '0001', ''); " +
                "IF NOT EXISTS (SELECT 1 FROM dbo.Sarfasl WHERE SarfaslCode = '10300010001') INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) VALUES (N'c', '10300010001', '103', '0001', '0001'); " +
                "IF NOT EXISTS (SELECT 1 FROM dbo.Sarfasl WHERE SarfaslCode = '1040001') INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) VALUES (N'd', '1040001', '104', '0001', ''); " +
                "INSERT INTO dbo.Anbar (AnbarName) VALUES (N'A'); INSERT INTO dbo.ProductMainGroup (ProductMainGroupName) VALUES (N'M'); " +
                "INSERT INTO dbo.ProductSubGroup (ProductSubGroupName, ProductMainGroupId) VALUES (N'S', 1); " +
                "INSERT INTO dbo.Product (ProductName, ProductSubGroupId, Model, FirstPurchasePrice) VALUES (N'P', 1, '', 10); " +
                "INSERT INTO dbo.Product_Anbar (AnbarId, ProductId, FirstExist) VALUES (1, 1, 5); " +
                "INSERT INTO dbo.Invoice (InvoiceType, InvoiceDate, TimeUser) VALUES ('K', '2025-01-10', '10:00:00'); " +
                "INSERT INTO dbo.InvoiceItem (InvoiceId, AnbarId, ProductId, Few, FewInUOM, ExpenseCenterId) VALUES (1, 1, 1, 3, 1, NULL); " +
                "INSERT INTO dbo.Customer (FirstName, LastName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, FirstBedBes) VALUES (N'C', N'D', '103', '0001', '0001', '', '', '', 0); " +
                // opening vouchers 1 and 2 of the year (the opening stock against capital), then three vouchers: a sale on credit,
                // a cheque received for part of it and the year's purchases, cash sales and expenses
                "INSERT INTO dbo.Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId) VALUES (1, 0, '2024-03-20', 1); " +
                "INSERT INTO dbo.Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId) VALUES (2, 0, '2024-03-20', 1); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (1, '106', '', '', 50, 0); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (1, '005', '', '', 0, 50); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (2, '506', '', '', 0, 50); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (2, '005', '', '', 50, 0); " +
                "INSERT INTO dbo.Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId) VALUES (3, 0, '2025-01-10', 1); " +
                "INSERT INTO dbo.Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId) VALUES (4, 0, '2025-01-11', 1); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (3, '103', '0001', '0001', 500, 0); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (3, '101', '0001', '', 0, 500); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (4, '104', '0001', '', 200, 0); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (4, '103', '0001', '0001', 0, 200); " +
                "INSERT INTO dbo.Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId) VALUES (5, 0, '2025-01-09', 1); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (5, '801', '', '', 300, 0); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (5, '401', '', '', 0, 300); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (5, '101', '0001', '', 700, 0); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (5, '901', '', '', 0, 700); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (5, '601', '', '', 100, 0); " +
                "INSERT INTO dbo.SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) VALUES (5, '101', '0001', '', 0, 100); " +
                "INSERT INTO dbo.[Check] (CheckNumber, Price, LandevanSanadId) VALUES ('11', 200, 4); " +
                "INSERT INTO dbo.SanadIndex (SanadId, InvoiceId, CheckId) VALUES (4, 0, 1);");
        }

        [Fact]
        public void ClosingAYear_ArchivesItAndOpensTheNewYearWithItsBalances()
        {
            using (CompanyDatabase db = new CompanyDatabase("welvevikbh1"))
            {
                Year(db.Name);
                DataBaseDA da = Start();
                string err;
                try
                {
                    Assert.True(da.CreateOldDB(db.Name, "1403", out err), err);
                    Assert.True(Close(da, db.Name), string.Join(" | ", messages));

                    Assert.True(CompanyDatabase.Exists("welvevikbh1_1403"));
                    // the archive keeps the year, closes its profit and loss (sales, the result on capital) and ends every account at zero
                    Assert.Equal(0, Convert.ToInt32(CompanyDatabase.ScalarIn("welvevikbh1_1403", "SELECT COUNT(*) FROM (SELECT Col_Code FROM dbo.SanadDetail GROUP BY Col_Code, Moien_Code, Tafzili_Code HAVING SUM(Bed - Bes) <> 0) AS t")));
                    Assert.Equal(2, Convert.ToInt32(CompanyDatabase.ScalarIn("welvevikbh1_1403", "SELECT COUNT(*) FROM dbo.SanadDetail WHERE (Col_Code = '901' AND Bed = 700) OR (Col_Code = '506' AND Bes = 330)")));
                    Assert.Equal(1, Convert.ToInt32(CompanyDatabase.ScalarIn("welvevikbh1_1403", "SELECT COUNT(*) FROM dbo.Invoice")));

                    // the new year: only opening vouchers 1 and 2, each balanced on 005, with the balance-sheet accounts only:
                    // the closing stock on 106, capital 50 + the profit 330
                    Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.Invoice")));
                    Assert.Equal("1,2", Convert.ToString(db.Scalar("SELECT CAST(MIN(SanadId) AS varchar(5)) + ',' + CAST(MAX(SanadId) AS varchar(5)) FROM dbo.Sanad")));
                    Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.SanadDetail WHERE Col_Code IN ('601', '801', '901')")));
                    Assert.Equal(300m, Convert.ToDecimal(db.Scalar("SELECT Bed FROM dbo.SanadDetail WHERE SanadId = 1 AND Col_Code = '103'")));
                    Assert.Equal(200m, Convert.ToDecimal(db.Scalar("SELECT Bed FROM dbo.SanadDetail WHERE SanadId = 1 AND Col_Code = '104'")));
                    Assert.Equal(80m, Convert.ToDecimal(db.Scalar("SELECT Bed FROM dbo.SanadDetail WHERE SanadId = 1 AND Col_Code = '106'")));
                    Assert.Equal(380m, Convert.ToDecimal(db.Scalar("SELECT Bes FROM dbo.SanadDetail WHERE SanadId = 2 AND Col_Code = '506'")));
                    Assert.Equal(680m, Convert.ToDecimal(db.Scalar("SELECT Bes FROM dbo.SanadDetail WHERE SanadId = 1 AND Col_Code = '005'")));
                    Assert.Equal(680m, Convert.ToDecimal(db.Scalar("SELECT Bed FROM dbo.SanadDetail WHERE SanadId = 2 AND Col_Code = '005'")));
                    // the customer's balance, the stock and the open cheque are carried
                    Assert.Equal(300m, Convert.ToDecimal(db.Scalar("SELECT FirstBedBes FROM dbo.Customer")));
                    Assert.Equal(8m, Convert.ToDecimal(db.Scalar("SELECT FirstExist FROM dbo.Product_Anbar")));
                    Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT LandevanSanadId FROM dbo.[Check]")));
                    Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.SanadIndex WHERE SanadId = 1 AND CheckId = 1")));
                }
                finally
                {
                    try { CompanyDatabase.Drop("welvevikbh1_1403"); } catch (Exception) { }
                }
            }
        }

        [Fact]
        public void ClosingAtAnEndDate_KeepsWhatFollowsItInTheNewYear()
        {
            using (CompanyDatabase db = new CompanyDatabase("welvevikbh3"))
            {
                Year(db.Name);
                // two partners' current accounts, as the main program lists them before it starts the tool
                CompanyDatabase.Exec(db.Name, "INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, GroupsId) VALUES (N'جاری شرکا', '404', '404', '', '', 5); " +
                    "INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, GroupsId) VALUES (N'e', '4040001', '404', '0001', '', 5); " +
                    "INSERT INTO dbo.Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, GroupsId) VALUES (N'f', '4040002', '404', '0002', '', 5); " +
                    "INSERT INTO dbo.JariShorakaList (Col_Code, Moien_Code, Tafzili_Code) VALUES ('404', '0001', ''); INSERT INTO dbo.JariShorakaList (Col_Code, Moien_Code, Tafzili_Code) VALUES ('404', '0002', '')");
                DataBaseDA da = Start();
                SarfaslDA sarfasl = new SarfaslDA();
                string err;
                try
                {
                    Assert.True(da.CreateOldDB(db.Name, "1403", out err), err);
                    Assert.True(da.EnteghalWithDate(db.Name, "1403", "1403/10/21", "", "", "1403/10/20", "", "", 50, 80, 700, 0, 0, 300, 0, 0, 100, 0, "2025/01/10",
                        sarfasl.GetHazinehList(db.Name), sarfasl.GetDaramadList(db.Name), sarfasl.GetJariShorakaList(db.Name)), string.Join(" | ", messages));

                    // the cheque voucher after the end date stays in the new year, the customer opens with 500, the closing
                    // stock on 106; the profit is shared by the partners, capital keeps its 50
                    Assert.Equal(3, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.Sanad")));
                    Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.SanadDetail WHERE Col_Code IN ('601', '801', '901')")));
                    Assert.Equal(80m, Convert.ToDecimal(db.Scalar("SELECT Bed FROM dbo.SanadDetail WHERE SanadId = 1 AND Col_Code = '106'")));
                    Assert.Equal("50,165,165", Convert.ToString(db.Scalar("SELECT CAST(CAST(SUM(CASE WHEN Col_Code = '506' THEN Bes ELSE 0 END) AS int) AS varchar(9)) + ',' + CAST(CAST(SUM(CASE WHEN Moien_Code = '0001' THEN Bes ELSE 0 END) AS int) AS varchar(9)) + ',' + CAST(CAST(SUM(CASE WHEN Moien_Code = '0002' THEN Bes ELSE 0 END) AS int) AS varchar(9)) FROM dbo.SanadDetail WHERE SanadId = 2 AND Col_Code IN ('506', '404')")));
                    Assert.Equal(4, Convert.ToInt32(db.Scalar("SELECT LandevanSanadId FROM dbo.[Check]")));
                    Assert.Equal(500m, Convert.ToDecimal(db.Scalar("SELECT FirstBedBes FROM dbo.Customer")));
                    // the archive keeps only what precedes it
                    Assert.Equal(0, Convert.ToInt32(CompanyDatabase.ScalarIn("welvevikbh3_1403", "SELECT COUNT(*) FROM dbo.[Check]")));
                    Assert.Equal(0, Convert.ToInt32(CompanyDatabase.ScalarIn("welvevikbh3_1403", "SELECT COUNT(*) FROM dbo.Sanad WHERE SanadId = 4")));
                }
                finally
                {
                    try { CompanyDatabase.Drop("welvevikbh3_1403"); } catch (Exception) { }
                }
            }
        }

        [Fact]
        public void ClosingAtAnEndDate_UnderANonGregorianCalendar_KeepsWhatFollowsIt()
        {
            using (CompanyDatabase db = new CompanyDatabase("welvevikbh4"))
            {
                Year(db.Name);
                DataBaseDA da = Start();
                SarfaslDA sarfasl = new SarfaslDA();
                string err;
                try
                {
                    // a culture whose calendar is not Gregorian (as fa-IR's Persian one on Windows): the main
                    // program hands over the end date in it, the SQL must still get the Gregorian date
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
                    string EndDate = new DateTime(2025, 1, 10).ToString("yyyy/MM/dd");
                    Assert.True(da.CreateOldDB(db.Name, "1403", out err), err);
                    Assert.True(da.EnteghalWithDate(db.Name, "1403", "1403/10/21", "", "", "1403/10/20", "", "", 50, 80, 700, 0, 0, 300, 0, 0, 100, 0, EndDate,
                        sarfasl.GetHazinehList(db.Name), sarfasl.GetDaramadList(db.Name), sarfasl.GetJariShorakaList(db.Name)), string.Join(" | ", messages));

                    Assert.Equal(3, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.Sanad")));
                    Assert.Equal(4, Convert.ToInt32(db.Scalar("SELECT LandevanSanadId FROM dbo.[Check]")));
                    Assert.Equal(500m, Convert.ToDecimal(db.Scalar("SELECT FirstBedBes FROM dbo.Customer")));
                    Assert.Equal(0, Convert.ToInt32(CompanyDatabase.ScalarIn("welvevikbh4_1403", "SELECT COUNT(*) FROM dbo.Sanad WHERE SanadId = 4")));
                }
                finally
                {
                    try { CompanyDatabase.Drop("welvevikbh4_1403"); } catch (Exception) { }
                }
            }
        }

        [Fact]
        public void ClosingChecks_NoVouchers_TitleTaken_FailedPostDeletesTheArchive()
        {
            using (CompanyDatabase db = new CompanyDatabase("welvevikbh2"))
            {
                DataBaseDA da = Start();
                string err;
                try
                {
                    // no voucher: the latest voucher date is unknown, so an undated close is refused
                    Assert.Equal(DateTime.MaxValue, new SanadDA().GetMaxSanadDate(db.Name));

                    Year(db.Name);
                    Assert.True(da.CreateOldDB(db.Name, "1403", out err), err);
                    Assert.False(da.CreateOldDB(db.Name, "1403", out err));
                    Assert.NotEqual("", err);

                    // amounts that do not match the books (none of the year's profit and loss): refused, nothing changes
                    Assert.False(da.Enteghal(db.Name, "1403", "1404/01/01", "", "", "1403/12/30", "", "", 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, new string[0, 4], new string[0, 4], new string[0, 4]));
                    Assert.Contains("-300", string.Join(" | ", messages));
                    Assert.Equal(5, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.Sanad")));

                    // posting fails (the voucher procedure is gone): nothing changes, the archive goes
                    CompanyDatabase.Exec(db.Name, "DROP PROCEDURE dbo.InsertToSanadDetail");
                    messages.Clear();
                    Assert.False(Close(da, db.Name));
                    Assert.NotEmpty(messages);
                    da.DeleteOldDB(db.Name, "1403");
                    Assert.False(CompanyDatabase.Exists("welvevikbh2_1403"));
                    Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.Invoice")));
                    Assert.Equal(0m, Convert.ToDecimal(db.Scalar("SELECT FirstBedBes FROM dbo.Customer")));
                }
                finally
                {
                    try { CompanyDatabase.Drop("welvevikbh2_1403"); } catch (Exception) { }
                }
            }
        }
    }
}
