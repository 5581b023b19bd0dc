using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Reports.Tests
{
    /// <summary> report previews of the menu over a saved voucher, shown through the report stand-in </summary>
    [Collection("screens")]
    public class ReportScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public ReportScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        static bool vouchered;

        /// <summary> one voucher: 700 into the cash desk (101/0001) from the payables (401) </summary>
        void Voucher()
        {
            if (vouchered) return;
            vouchered = true;
            var sanad = new SanadDATA
            {
                SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today,
                Comment = "فروش نقدی", StatusId = 1, UserId = 1, SanadTime = "11:00:00"
            };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bed = 700, CommentLine = "دریافت", TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "401", Moien_Code = "", Tafzili_Code = "", Bes = 700, CommentLine = "دریافت", TypeLine = "" });
            Assert.True(new SanadDA().Insert(sanad) > 0, string.Join("\n", db.Messages));
        }

        int SarfaslId(string code)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("select SarfaslId from Sarfasl where SarfaslCode = '" + code + "'", con)) { con.Open(); return Convert.ToInt32(cmd.ExecuteScalar()); }
        }

        /// <summary> presses the button and returns the rows of the report window it opens (all its tables' rows as text) </summary>
        static string[] Shown(Form form, string button)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Get<SimpleButton>(form, button).PerformClick();
            Form preview = null;
            var until = DateTime.Now.AddSeconds(20);
            while (preview == null && DateTime.Now < until)
            {
                Application.DoEvents();
                preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.GetType().Namespace == "Stimulsoft.Report");
            }
            Assert.NotNull(preview);
            var rows = preview.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
                .SelectMany(p => ((DataTable)p.Controls.OfType<DataGridView>().Single().DataSource).Rows.Cast<DataRow>())
                .Select(r => string.Join(",", r.ItemArray)).ToArray();
            preview.Close();
            return rows;
        }

        [Fact]
        public void JournalShowsTheDaysVoucherLines()
        {
            Voucher();
            var form = new Rooznameh_PreviewReport();
            form.Show();
            string[] rows = Shown(form, "simpleButton_Taeed");
            Assert.True(rows.Any(r => r.Contains("دریافت") && r.Contains("700") && r.Contains("101")), string.Join("\n", rows.Concat(db.Messages)));
            Assert.Contains(rows, r => r.Contains("دریافت") && r.Contains("700") && r.Contains("401"));
            form.Close();
        }

        [Fact]
        public void CashDeskLedgerShowsAndListsTheVoucherLine()
        {
            Voucher();
            var form = new MoienOfSandogh_PreviewReport();
            form.Show();
            var sarfasl = Get<LookUpEdit>(form, "lookUpEdit_Sarfasl");
            sarfasl.EditValue = SarfaslId("1010001");
            Get<RadioGroup>(form, "radioGroup_ReportType").SelectedIndex = 0;
            string[] rows = Shown(form, "simpleButton_Taeed");
            Assert.Contains(rows, r => r.Contains("دریافت") && r.Contains("700"));

            MoienOfSandogh_previewReportResultForm list = null;
            Dialog<MoienOfSandogh_previewReportResultForm>(() => Get<SimpleButton>(form, "simpleButton_ShowListi").PerformClick(), f =>
            {
                var until = DateTime.Now.AddSeconds(20);
                while (Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").DataRowCount == 0 && DateTime.Now < until) Application.DoEvents();
                list = f;
                f.Close();
            });
            Assert.NotNull(list);
            Assert.Contains("700", string.Join(",", Column(list, "Mandeh")));
            form.Close();
        }

        [Fact]
        public void DepositKardexWithoutAPartyIsRefused()
        {
            var form = new AmaniOutKardex_PreviewReport(0);
            form.Show();
            Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = null;
            db.Messages.Clear();
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            Assert.Contains("هیچ طرف حسابی ندارید", db.Messages);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Namespace == "Stimulsoft.Report");
            form.Close();
        }
    }
}
