using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Reports.Tests
{
    /// <summary> the general reports' (CommonReportForm) printed cheques </summary>
    [Collection("screens")]
    public class ChequePrintTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public ChequePrintTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> our cheques not collected, paid to a party and to an account (the expenses), are both printed </summary>
        [Fact]
        public void OurChequesPaidToAPartyAndToAnAccountArePrinted()
        {
            int customer = db.Customer("CP-1");
            const string cheque = "insert into [Check] (CheckNumber, BankId, BranchName, AccountNumber, Price, Comment, BackNumber, SodoorDate, SarresidDate, CustomerSourceId, PardakhtSanadId, VosoolSanadId, CustomerDestId, SarfaslDestId) select ";
            db.Sql("insert into Banks (BankName) values (N'تجارت')\n" +
                   cheque + "'377001', max(BankId), N'', '3003', 900000, N'', 0, getdate(), getdate(), 1, 5, 0, " + customer + ", 0 from Banks\n" +
                   cheque + "'377002', max(BankId), N'', '3003', 900000, N'', 0, getdate(), getdate(), 1, 5, 0, 0, (select SarfaslId from Sarfasl where SarfaslCode = '601') from Banks");
            var home = new HomePageForm();
            var before = Application.OpenForms.Cast<Form>().ToList();
            Get<BarButtonItem>(home, "CommonReports").PerformClick();
            var form = Assert.IsType<CommonReportForm>(Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f)));
            Get<RadioGroup>(form, "radioGroup_CheckType").SelectedIndex = 0;
            Get<ComboBoxEdit>(form, "comboBoxEdit_CheckStatus").SelectedIndex = 1;
            string[] rows = ReportScreenTests.Shown(form, "dropDownButton_CheckShowByDesign");
            form.Close();
            home.Dispose();
            Assert.True(rows.Any(r => r.StartsWith("377001,") && r.Contains("علی رضایی")), string.Join("\n", rows.Concat(db.Messages)));
            Assert.Contains(rows, r => r.StartsWith("377002,") && r.Contains(",601,"));
        }
    }
}
