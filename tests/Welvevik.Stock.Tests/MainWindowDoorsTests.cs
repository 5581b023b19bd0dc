using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Stock.Tests
{
    /// <summary> the products' screens the main window's items open, each worked with two products of its own </summary>
    [Collection("screens")]
    public class MainWindowDoorsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public MainWindowDoorsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        int Id(string insert) => db.Number(insert + " select scope_identity()");

        /// <summary> products <paramref name="tag"/>1 and <paramref name="tag"/>2 (sale 150, purchase 100, stock 5) in groups of their own; their Product_AnbarIds </summary>
        int[] Products(string tag, out int main, out int sub, string model = "")
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار " + tag + "')"), uom = Id("insert into UOM (UOMName) values (N'عدد')");
            main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه " + tag + "')");
            sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه " + tag + "', " + main + ")");
            var ids = new int[2];
            for (int i = 0; i < 2; i++)
                ids[i] = Id("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + Id("insert into Product (ProductName, ProductCode, Model, UOMId, AnbarId, ProductSubGroupId, SalePrice, PurchasePrice, IsActive) values (N'کالا "
                    + tag + (i + 1) + "', '" + tag + (i + 1) + "', N'" + model + "', " + uom + ", " + anbar + ", " + sub + ", 150, 100, 1)") + ", 5)");
            return ids;
        }

        [Fact]
        public void EachDoorOpensOnItsProducts()
        {
            Products("DR", out _, out _);
            string mine = " from Product where ProductCode in ('DR1', 'DR2')";
            db.Sql("insert into ProductCodes (AnbarId, ProductId, ProductCode) select AnbarId, ProductId, 'X' + ProductCode" + mine);
            db.Sql("insert into Pro_UOM (ProductId, ProductCode, SalePrice, ConvertionFactor, UOMId) select ProductId, 'B' + ProductCode, 1800, 12, UOMId" + mine);
            db.Sql("insert into ProductEshantion (AnbarId, ProductId, Few, UserId) select AnbarId, ProductId, 1, 1" + mine);
            db.Sql("insert into FirstDorehEditedArshive (EditedType, AnbarId, ProductId, OldFirstExist, NewFirstExist, InsertDate, UserId) select 2, AnbarId, ProductId, 5, 7, getdate(), 1" + mine);
            db.Sql("insert into ReceiptHeader (Receipt_no, Receipt_time, Gorfeh_name, Total_amounts, Total_weights) values (81, getdate(), N'غرفه 81', 300, 1000), (82, getdate(), N'غرفه 82', 600, 2000)");
            db.Sql("delete from Branches where BranchSerial like 'B8_'; insert into Branches (BranchSerial, BranchName, IsActive, BranchIp, WelvevikDbName, DbUserId, DbPassword) values ('B81', N'شعبه شمال', 1, '127.0.0.1', db_name(), 'sa', 'sa'), ('B82', N'شعبه جنوب', 1, '127.0.0.1', db_name(), 'sa', 'sa')");
            foreach (var door in new[] { "ProductCodeInSayerCodesForm ProductCodeInSayer XDR1 XDR2", "ProductCodeInSayerVahedhaForm ProductCodeInProUOM BDR1 BDR2", "ProductWithEshantionList ProductCode DR1 DR2",
                "FirstDorehEditedArshiveOfProductForm ProductCode DR1 DR2", "RadinScaleReceiptList Receipt_no 81 82" })
            {
                var words = door.Split(' ');
                var f = Door<Form>(words[0]);
                Assert.True(words.Skip(2).All(Rows(f, words[1]).Contains), door);
                f.Close();
            }

            // the branches' products: read from each branch's own database, as with the central server's kit (without it, its connection comes from the central server's REST host)
            SplashForm._Kit = " MainServer";
            try
            {
                var list = Door<Form>("BranchProductList");
                Dialog<DevExpress.XtraEditors.Popup.CheckedPopupContainerForm>(() => Get<CheckedComboBoxEdit>(list, "checkedComboBoxEdit_Branches").ShowPopup(), p =>
                {
                    for (int i = 0; i < p.CheckedList.Items.Count; i++) p.CheckedList.SetItemChecked(i, p.CheckedList.Items[i].ToString().StartsWith("B8"));
                    p.OkButton.PerformClick();
                });
                Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
                var rows = Rows(list, "BranchSerial").Zip(Rows(list, "ProductCode"), (b, p) => b + " " + p).ToList();
                list.Close();
                Assert.Subset(new HashSet<string>(rows), new HashSet<string> { "B81 DR1", "B81 DR2", "B82 DR1", "B82 DR2" });
            }
            finally { SplashForm._Kit = ""; }
        }

        /// <summary> a saved layout of the branches' products that a supervisor made stays when an ordinary user deletes it </summary>
        [Fact]
        public void BranchProductLayoutOfASupervisorIsKeptFromAnOrdinaryUser()
        {
            var admin = HomePageForm.CurrentUser_Data;
            int clerk = Id("insert into Users (UserName, UserPassword, SuperVisor, UserMiani, IsActive) values (N'کاربر طرح', N'', 0, 0, 1)");
            var list = Door<Form>("BranchProductList");
            try
            {
                var stream = new System.IO.MemoryStream();
                Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1").MainView.SaveLayoutToStream(stream);
                new Welvevik.MODEL.DA.SavedGridViewLayoutDA().Insert(new Welvevik.MODEL.DATA.SavedGridViewLayoutDATA { SavedLayoutKey = "BranchProductListGridView", SavedLayoutName = "طرح مدیر",
                    GridViewLayoutFileStream = stream.ToArray(), CreateDate = DateTime.Today, CreateTime = "1200", Description = "", UserId = admin.UserId });
                HomePageForm.CurrentUser_Data = new Welvevik.MODEL.DATA.UserDATA { UserId = clerk, UserName = "کاربر طرح" };
                Get<BarEditItem>(list, "barEditItem_GridLayoutList").EditValue = "طرح مدیر";
                db.Answer = DialogResult.Yes;
                db.Messages.Clear();
                Get<BarButtonItem>(list, "barButtonItem_DeleteGridLayout").PerformClick();
                Assert.Equal(1, db.Number("select count(*) from SavedGridViewLayout where SavedLayoutKey = 'BranchProductListGridView' and SavedLayoutName = N'طرح مدیر'"));
                Assert.Contains(db.Messages, m => m.Contains("شما مجاز به حذف این طرح گزارش نیستید"));
            }
            finally
            {
                HomePageForm.CurrentUser_Data = admin;
                db.Answer = DialogResult.OK;
                list.Close();
                db.Sql("delete from SavedGridViewLayout where SavedLayoutName = N'طرح مدیر'");
            }
        }

        /// <summary> a sub-group's two products take 10% more on their sale price and the tax and levy percents; a product beside them keeps its own </summary>
        [Fact]
        public void SalePriceAndTaxChangeOnlyTheChosenSubGroup()
        {
            Products("PR", out int main, out int sub);
            Products("PX", out _, out _);
            db.Answer = DialogResult.Yes;
            Door<ChangeGroupedSalePriceForm>("ChangeGroupedSalePriceForm", f =>
            {
                Get<RadioGroup>(f, "radioGroup_ProductType").SelectedIndex = 1;
                Get<LookUpEdit>(f, "lookUpEdit_MainGroup").EditValue = main;
                Get<LookUpEdit>(f, "lookUpEdit_SubGroup").EditValue = sub;
                Get<TextEdit>(f, "textEdit_PercentDiscount").Text = "10";
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Door<ProductsAvarezMaliatForm>("ProductsAvarezMaliatForm", f =>
            {
                Get<RadioGroup>(f, "radioGroup_Type").SelectedIndex = 1;
                Get<RadioGroup>(f, "radioGroup_GroupCondition").SelectedIndex = 1;
                Get<LookUpEdit>(f, "lookUpEdit_MainGroup").EditValue = main;
                Get<LookUpEdit>(f, "lookUpEdit_SubGroup").EditValue = sub;
                Get<TextEdit>(f, "textEdit_Maliat").Text = "6";
                Get<TextEdit>(f, "textEdit_Avarez").Text = "3";
                Get<CheckEdit>(f, "checkEdit_Include_MaliatAvarez").Checked = true;
                Get<CheckEdit>(f, "checkEdit_UpdateForNoMaliatAvarez").Checked = false;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            db.Answer = DialogResult.OK;
            Assert.Equal(new[] { "PR1 165 6 3", "PR2 165 6 3", "PX1 150 0 0" }, db.Texts("select ProductCode + ' ' + cast(cast(SalePrice as int) as varchar) + ' ' + cast(cast(isnull(Maliat, 0) as int) as varchar) + ' ' + cast(cast(isnull(Avarez, 0) as int) as varchar)"
                + " from Product where ProductCode in ('PR1', 'PR2', 'PX1') order by ProductCode"));
        }

        /// <summary> the Radin WIFI scale's offline total and two printing orders' service items saved, and shown again as the screens open </summary>
        [Fact]
        public void ScaleAndPrintingSettingsAreSavedAndReadBack()
        {
            var scaled = Products("RW", out _, out _);
            var services = Products("KH", out _, out _, "#*Not_Article*#");
            Door<RadinScaleWIFIOfflineSettingForm>("RadinScaleWIFIOfflineSettingForm", f =>
            {
                Get<CheckEdit>(f, "checkEdit_RADINOfflineJustTotalPrice").Checked = true;
                Get<GridLookUpEdit>(f, "gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId").EditValue = scaled[1];
                Get<SpinEdit>(f, "spinEdit_RADINOfflineTotalPriceNOStartIndex").EditValue = 10;
                Get<SpinEdit>(f, "spinEdit_RADINOfflineTotalPriceNOLength").EditValue = 6;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            foreach (int kind in new[] { 0, 1 })
                Door<SefareshChapSettingForm>("SefareshChapSettingForm", f =>
                {
                    Get<RadioGroup>(f, "radioGroup_SefareshType").SelectedIndex = kind;
                    Get<GridLookUpEdit>(f, "gridLookUpEdit_KhadamatProduct_AnbarId").EditValue = services[kind];
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            var shown = new List<object>();
            Door<RadinScaleWIFIOfflineSettingForm>("RadinScaleWIFIOfflineSettingForm", f =>
            {
                shown.AddRange(new[] { Get<CheckEdit>(f, "checkEdit_RADINOfflineJustTotalPrice").Checked, Get<GridLookUpEdit>(f, "gridLookUpEdit_RADINOfflineTotalPriceProduct_AnbarId").EditValue,
                    Get<SpinEdit>(f, "spinEdit_RADINOfflineTotalPriceNOStartIndex").EditValue, Get<SpinEdit>(f, "spinEdit_RADINOfflineTotalPriceNOLength").EditValue });
                f.Close();
            });
            Door<SefareshChapSettingForm>("SefareshChapSettingForm", f =>
            {
                foreach (int kind in new[] { 0, 1 })
                {
                    Get<RadioGroup>(f, "radioGroup_SefareshType").SelectedIndex = kind;
                    shown.Add(Get<GridLookUpEdit>(f, "gridLookUpEdit_KhadamatProduct_AnbarId").EditValue);
                }
                f.Close();
            });
            Assert.Equal(new object[] { true, scaled[1], 10, 6, services[0], services[1] }, shown.Select(v => v is decimal d ? (int)d : v));
            // the service items' list has no order: the settings themselves, as the invoice form reads them
            Assert.Equal(new[] { services[0] + "", services[1] + "" }, db.Texts("select IntegerValue from Setup1 where Name in ('SefareshChap_ChapKhadamatId', 'SefareshChap_TypeKhadamatId') order by Name"));
        }

        /// <summary> the Radin WIFI receipts «مابین» today and today list one stamped this afternoon </summary>
        [Fact]
        public void RadinReceiptsBetweenTwoDatesTakeTheLastDayWhole()
        {
            db.Sql("delete from ReceiptHeader where Receipt_no = 83; insert into ReceiptHeader (Receipt_no, Receipt_time, Gorfeh_name, Total_amounts, Total_weights) values (83, '" + DateTime.Today.AddHours(15).ToString("yyyy-MM-dd HH:mm:ss") + "', N'غرفه 83', 300, 1000)");
            var f = Door<Form>("RadinScaleReceiptList");
            Assert.Contains("83", Rows(f, "Receipt_no"));
            Get<RadioGroup>(f, "radioGroup_Date").SelectedIndex = 3;
            var grid = Get<DevExpress.XtraGrid.GridControl>(f, "gridControl1");
            object shown = grid.DataSource;
            Get<SimpleButton>(f, "simpleButton_RefreshList").PerformClick();
            for (var until = DateTime.Now.AddSeconds(20); grid.DataSource == shown && DateTime.Now < until;) Application.DoEvents();
            var rows = Column(f, "Receipt_no");
            f.Close();
            Assert.Contains("83", rows);
        }

        /// <summary> a gift item's quantity too large for its number refused by its OK, the form kept open </summary>
        [Fact]
        public void GiftItemWithTooLargeAQuantityIsRefused()
        {
            Products("ES", out _, out _);
            Exception thrown = null;
            bool kept = false;
            Dialog<ProductEshantionItemsForm>(() => new ProductEshantionItemsForm().ShowDialog(), f =>
            {
                Get<TextEdit>(f, "textEdit_Few").EditValue = "9999999999";
                try { Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick(); } catch (Exception e) { thrown = e; }
            }, f => { kept = true; Get<SimpleButton>(f, "simpleButton_Enseraf").PerformClick(); });
            Assert.Null(thrown);
            Assert.True(kept, "the form stays open");
        }
    }
}
