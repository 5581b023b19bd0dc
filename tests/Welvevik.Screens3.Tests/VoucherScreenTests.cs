using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens3.Tests
{
    /// <summary> the accounting screens of the Accounts menu over saved vouchers </summary>
    [Collection("screens")]
    public class VoucherScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public VoucherScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        int Voucher(string comment, decimal amount)
        {
            var sanad = new SanadDATA
            {
                SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today,
                Comment = comment, StatusId = 1, UserId = 1, SanadTime = "11:00:00"
            };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "102", Moien_Code = "91", Tafzili_Code = "", Bed = amount, CommentLine = comment, TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "103", Moien_Code = "91", Tafzili_Code = "", Bes = amount, CommentLine = comment, TypeLine = "" });
            return new SanadDA().Insert(sanad);
        }

        static object Scalar(string conStr, string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(conStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        [Fact]
        public void SavedVouchersAreListedAndMergedUnderOneNumber()
        {
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'بانک', '10291', '102', '91', ''), (N'مشتری', '10391', '103', '91', '')");
            int first = Voucher("سند اول", 500), second = Voucher("سند دوم", 300);
            Assert.True(first > 0 && second > 0, string.Join("\n", db.Messages));

            var form = new MergeSanadForm();
            form.Show();
            var view = Get<GridView>(form, "gridView1");
            var taeed = Get<SimpleButton>(form, "simpleButton_Taeed");
            var number = Get<TextEdit>(form, "textEdit_MergeSanadNumber");

            // nothing listed yet, then no merge number: both refused
            db.Messages.Clear();
            taeed.PerformClick();
            Assert.Contains(db.Messages, m => m.Contains("هیچ سطری انتخاب نشده است"));
            object next = number.EditValue;
            number.EditValue = 0;
            taeed.PerformClick();
            Assert.Contains("لطفا شماره سند انتخابی را وارد نمایید", db.Messages);
            int merge = Convert.ToInt32(next) + 1;
            number.EditValue = merge;

            Get<SimpleButton>(form, "simpleButton_RefreshList").PerformClick();
            var until = DateTime.Now.AddSeconds(20);
            while (view.DataRowCount < 2 && DateTime.Now < until) Application.DoEvents();
            Assert.Contains(first.ToString(), Column(form, "SanadId"));
            Assert.Contains(second.ToString(), Column(form, "SanadId"));

            view.OptionsSelection.MultiSelect = true;
            view.ClearSelection();
            for (int i = 0; i < view.DataRowCount; i++) view.SelectRow(i);
            db.Answer = DialogResult.Yes;
            taeed.PerformClick();
            db.Answer = DialogResult.OK;
            until = DateTime.Now.AddSeconds(20);
            while (view.DataRowCount > 0 && DateTime.Now < until) Application.DoEvents();
            Assert.Equal(2, Convert.ToInt32(Scalar(db.ConStr, "select count(*) from Sanad where MergeSanad_Number = " + merge + " and SanadId in (" + first + "," + second + ")")));
            form.Close();
        }

        [Fact]
        public void VoucherAmountsTypedKeyByKeyAreSavedAsTyped()
        {
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '2000-01-01', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            var form = new ManualSanadForm();
            form.Show();
            // each shown caption whole: none runs under another control of its group («ماره عطف», «ساب تفضیلی»)
            Assert.Equal("", string.Join(", ", new[] { "groupControl1", "groupControl2" }.SelectMany(g => Get<Control>(form, g).Controls.OfType<LabelControl>())
                .Where(l => l.Visible && l.Parent.Controls.Cast<Control>().Any(c => c != l && c.Visible && c.Bounds.IntersectsWith(l.Bounds))).Select(l => l.Text)));
            foreach (var code in new[] { "1010001", "7010002" })
                form.GetType().GetMethod("InsertSarfaslIntoGridView", Hidden).Invoke(form, new object[] { new ManualSanadItemGrid_DapperDATA { SarfaslId = db.Number("select SarfaslId from Sarfasl where SarfaslCode = '" + code + "'"),
                    SarfaslCode = code, Col_Code = code.Substring(0, 3), Moien_Code = code.Substring(3), Tafzili_Code = "", CommentLine = "", TypeLine = "" }, -1 });
            var view = Get<GridView>(form, "gridView1");
            var rows = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").Controls.OfType<DataGridView>().First();
            // each line's amount typed into its cell's open editor, one key at a time (while it stays open)
            foreach (var (row, field) in new[] { (0, "Bed"), (1, "Bes") })
            {
                rows.Focus();
                rows.CurrentCell = rows[rows.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]).Index, row];
                rows.BeginEdit(true);
                var editor = rows.EditingControl;
                editor.Focus();
                foreach (char key in "300000") if (!editor.IsDisposed) { Post(editor, 0x102, key, System.Drawing.Point.Empty); Pump(100); }
            }
            Dialog<SabtSanadForm>(() => Click(Get<SimpleButton>(form, "simpleButton_Taeed")), s => s.Close());
            int id = db.Number("select max(SanadId) from SanadDetail");
            Assert.True(300000m == Convert.ToDecimal(Scalar(db.ConStr, "select sum(Bed) from SanadDetail where Col_Code = '101' and SanadId = " + id)), string.Join("\n", db.Messages));
            Assert.Equal(300000m, Convert.ToDecimal(Scalar(db.ConStr, "select sum(Bes) from SanadDetail where Col_Code = '701' and SanadId = " + id)));
            form.Close();
        }

        [Fact]
        public void AClearedMergeNumberIsRefusedWithItsMessage()
        {
            var form = new MergeSanadForm();
            form.Show();
            Get<TextEdit>(form, "textEdit_MergeSanadNumber").EditValue = "";
            db.Messages.Clear();
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            Assert.Contains("لطفا شماره سند انتخابی را وارد نمایید", db.Messages);
            form.Close();
        }

        [Fact]
        public void AnAmountTypedOnARepeatedLineLeavesTheLineItCopied()
        {
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '2000-01-01', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            var form = new ManualSanadForm();
            form.Show();
            form.GetType().GetMethod("InsertSarfaslIntoGridView", Hidden).Invoke(form, new object[] { new ManualSanadItemGrid_DapperDATA { SarfaslId = db.Number("select SarfaslId from Sarfasl where SarfaslCode = '1010001'"),
                SarfaslCode = "1010001", Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", CommentLine = "", TypeLine = "", Bed = 500 }, -1 });
            var view = Get<GridView>(form, "gridView1");
            view.FocusedRowHandle = 0;
            form.GetType().GetMethod("barButtonItem_RepeatSanadRow_ItemClick", Hidden).Invoke(form, new object[] { null, null });
            Assert.Equal(2, view.DataRowCount);
            view.SetRowCellValue(1, "Bed", 200m);
            Assert.Equal(500m, Convert.ToDecimal(view.GetRowCellValue(0, "Bed")));
            form.Close();
        }
    }
}
