using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Stock.Tests
{
    /// <summary> group barcode labels, and a stock count approved from its list </summary>
    public partial class StockScreenTests
    {
        [Fact]
        public void GroupLabelsPrintOneLabelPerCopyOfEachPickedProduct()
        {
            var w = Warehouse("انبار لیبل");
            Product(w.anbar, w.sub, w.uom, "L-1", "ماکارونی", 3);
            var form = new PrintBarcodeListiForm();
            Open(form);
            var view = Get<GridView>(form, "gridView1");
            Focus(form, "ProductCode", "L-1");
            view.SetRowCellValue(view.FocusedRowHandle, "FewPrint", 2);
            view.SelectRow(view.FocusedRowHandle);
            var before = Application.OpenForms.Cast<Form>().ToList();
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.GetType().Namespace == "Stimulsoft.Report");
            Assert.True(preview != null, string.Join("\n", db.Messages));
            var labels = preview.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
                .SelectMany(p => p.Controls.OfType<DataGridView>().Select(g => (DataTable)g.DataSource))
                .SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => r.Table.Columns.Contains("ProductCode") && Convert.ToString(r["ProductCode"]) == "L-1");
            Assert.Equal(2, labels.Count());
            // each label names the product's main group
            Assert.All(labels, r => Assert.Equal("گروه انبار لیبل", r["ProductMainGroupName"]));
            preview.Close();
            form.Close();
        }

        [Fact]
        public void StockCountIsApprovedFromItsListIntoAnInvoiceThatMovesTheStock()
        {
            var w = Warehouse("انبار تایید");
            int product = Product(w.anbar, w.sub, w.uom, "A-1", "برنج", 4);
            int party = db.Customer("A-1");
            db.Sql("update Customer set Kharid = 1 where CustomerId = " + party);
            db.Sql("update Product set SarfaslIdForForosh = (select SarfaslId from Sarfasl where SarfaslCode = '9010001'), SarfaslIdForKharid = (select SarfaslId from Sarfasl where SarfaslCode = '8010001') where ProductId = " + product);
            // invoices may not be dated before the last permanent voucher, and the check needs one
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            int count = Id("insert into AnbarGardani (SabtDate, UserId, Description, TaeedShodeh, ForoshInvoiceId, KharidInvoiceId, HasExistDate) values ('" + DateTime.Today.ToString("yyyy-MM-dd") + "', 1, N'', 0, 0, 0, 0)");
            db.Sql("insert into AnbarGardaniItem (AnbarId, ProductId, ProductCode, AnbarGardaniId, ProductFanniCode, Exist, Shomaresh) values (" + w.anbar + ", " + product + ", 'A-1', " + count + ", '', 4, 6)");

            var list = Open(new AnbarGardaniList(false));
            Focus(list, "AnbarGardaniId", count.ToString());
            db.Answer = DialogResult.Yes;
            Press<AnbarGardaniTaeedForm>(list, "barButtonItem_TaeedAnbarGardani", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_CustomerName").EditValue = null;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains("لطفا طرف حساب فاکتور را مشخص نمایید", db.Messages);
                Get<LookUpEdit>(form, "lookUpEdit_CustomerName").EditValue = party;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            db.Answer = DialogResult.OK;
            Assert.True(6m == Convert.ToDecimal(Scalar("select Exist from Product_Anbar where AnbarId = " + w.anbar + " and ProductId = " + product)), string.Join("\n", db.Messages));
            Assert.True(Convert.ToBoolean(Scalar("select TaeedShodeh from AnbarGardani where AnbarGardaniId = " + count)));

            // an approved count is not approved again
            Focus(list, "AnbarGardaniId", count.ToString());
            Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_TaeedAnbarGardani").PerformClick();
            Assert.Contains("این انبارگردانی قبلا تایید شده است", db.Messages);
            list.Close();
        }
    }
}
