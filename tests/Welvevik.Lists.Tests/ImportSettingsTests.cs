using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.Salary;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary> products read from an Excel sheet, and the payroll's legal allowances </summary>
    [Collection("screens")]
    public class ImportSettingsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public ImportSettingsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void ProductsAreImportedFromTheSheetAWorkbookHolds()
        {
            string path = Path.Combine(Path.GetTempPath(), "ImportedProducts.xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("Sheet1");
                sheet.Cell(1, 1).Value = "کد"; sheet.Cell(1, 2).Value = "نام"; sheet.Cell(1, 3).Value = "قیمت";
                sheet.Cell(2, 1).Value = "E-1"; sheet.Cell(2, 2).Value = "دفتر"; sheet.Cell(2, 3).Value = 1500;
                sheet.Cell(3, 1).Value = "E-2"; sheet.Cell(3, 2).Value = ""; sheet.Cell(3, 3).Value = 900;
                sheet.Cell(4, 1).Value = "E-3"; sheet.Cell(4, 2).Value = "مداد"; sheet.Cell(4, 3).Value = 2500;
                book.SaveAs(path);
            }
            db.Sql("insert into Anbar (AnbarName) values (N'انبار اکسل'); insert into ProductMainGroup (ProductMainGroupName) values (N'لوازم التحریر'); insert into UOM (UOMName) values (N'عدد')");
            db.Sql("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) select N'کاغذی', max(ProductMainGroupId) from ProductMainGroup");

            // the product import of the opening period, as its menu item opens it
            var form = new ImportProductFromExcelForm(true);
            form.Show();
            // the file as the form's file picker keeps it
            typeof(ImportProductFromExcelForm).GetField("filePath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, path);
            typeof(ImportProductFromExcelForm).GetField("fileExt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, ".xlsx");
            Get<SimpleButton>(form, "simpleButton_ReadFromExcelFile").PerformClick();
            var view = Get<GridView>(form, "gridView1");
            var until = DateTime.Now.AddSeconds(20);
            while (view.DataRowCount == 0 && DateTime.Now < until) Application.DoEvents();
            Assert.Equal(3, view.DataRowCount);

            // the sheet's three columns mapped, every other box left as the form opens it (reading no column); each
            // caption beside its box, and the confirm button within a 1366x768 screen
            Get<SpinEdit>(form, "spinEdit_ProductCodeColIndex").Value = 0;
            Get<SpinEdit>(form, "spinEdit_ProductNameColIndex").Value = 1;
            Get<SpinEdit>(form, "spinEdit_SalePriceColIndex").Value = 2;
            Assert.Equal(Get<Control>(form, "spinEdit_ExistColIndex").Top + 3, Get<Control>(form, "labelControl_Exist").Top);
            var ok = Get<Control>(form, "simpleButton_Taeed");
            Assert.True(form.Height <= 768 && form.RectangleToScreen(form.ClientRectangle).Contains(ok.RectangleToScreen(ok.ClientRectangle)));
            // the rows' menu (a right click on a row) offers select-all and delete-row, as the sister form's; select-all picks the rows
            var menu = Get<PopupMenu>(form, "popupMenu1").ItemLinks.Select(l => l.Item).ToList();
            Assert.Equal(new[] { "انتخاب همه", "حذف سطر" }, menu.Select(i => i.Caption));
            menu[0].PerformClick();
            db.Answer = DialogResult.Yes;
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            db.Answer = DialogResult.OK;
            form.Close();

            // the row without a name is refused, the other two are products with their prices
            Assert.Contains(db.Messages, m => m.Contains("ردیف 2 نام کالا تعریف نشده است"));
            Assert.Equal(0, db.Number("select count(*) from Product where ProductCode = 'E-2'"));
            Assert.Equal(2500, db.Number("select SalePrice from Product where ProductCode = 'E-3' and ProductName = N'مداد'"));
            Assert.Equal(1500, db.Number("select SalePrice from Product where ProductCode = 'E-1'"));
        }

        /// <summary> parties read from a sheet in the opening period: a row whose balance is not a number is refused, the rows after it still imported </summary>
        [Fact]
        public void PartiesAfterARowWithAWrongBalanceAreImported()
        {
            string path = Path.Combine(Path.GetTempPath(), "ImportedParties.xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("Sheet1");
                sheet.Cell(1, 1).Value = "نام"; sheet.Cell(1, 2).Value = "مانده";
                sheet.Cell(2, 1).Value = "آرش اکسل"; sheet.Cell(2, 2).Value = 1000;
                sheet.Cell(3, 1).Value = "بهرام اکسل"; sheet.Cell(3, 2).Value = "هزار";
                sheet.Cell(4, 1).Value = "کاوه اکسل"; sheet.Cell(4, 2).Value = 2000;
                book.SaveAs(path);
            }
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, Eccense_GroupId, GroupsId, CanDelete, Mandeh, Description) values (N'بدهکاران اکسل', '1039001', '103', '9001', '', 1, 1, 1, 0, '')");

            // the parties' import of the opening period, as its menu item opens it
            var form = new ReadCorrectFromExcelFileForm(true);
            form.Show();
            typeof(ReadCorrectFromExcelFileForm).GetField("filePath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, path);
            typeof(ReadCorrectFromExcelFileForm).GetField("fileExt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, ".xlsx");
            Get<SimpleButton>(form, "simpleButton_ReadFromExcelFile").PerformClick();
            var view = Get<GridView>(form, "gridView1");
            var until = DateTime.Now.AddSeconds(20);
            while (view.DataRowCount == 0 && DateTime.Now < until) Application.DoEvents();
            Assert.Equal(3, view.DataRowCount);
            Get<TextEdit>(form, "textEdit_ColCode").Text = "103";
            Get<TextEdit>(form, "textEdit_MoienCode").Text = "1039001";
            Get<SpinEdit>(form, "spinEdit_FirstNameColIndex").Value = 0;
            Get<SpinEdit>(form, "spinEdit_FirstBedBesColIndex").Value = 1;
            Get<BarButtonItem>(form, "barButtonItem_SelectAll").PerformClick();
            db.Answer = DialogResult.Yes;
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            db.Answer = DialogResult.OK;
            form.Close();

            Assert.Contains(db.Messages, m => m.Contains("ردیف 2 مبلغ مانده اول دوره معتبر نیست"));
            Assert.Equal(new[] { "آرش اکسل 1000", "کاوه اکسل 2000" }, db.Texts("select FullName + ' ' + cast(cast(FirstBedBes as int) as varchar) from Customer where FullName like N'%اکسل' order by FullName"));
        }

        [Fact]
        public void LegalAllowancesAreSavedByOk()
        {
            var form = new SalaryMazayaGhanoniSettingForm();
            Dialog<SalaryMazayaGhanoniSettingForm>(() => form.ShowDialog(), f =>
            {
                Get<TextEdit>(f, "textEdit_HagheBon").EditValue = 14000000m;
                Get<TextEdit>(f, "textEdit_HagheMaskan").EditValue = 9000000m;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(14000000, db.Number("select DecimalValue from Setup1 where Name = 'HagheBon'"));
            Assert.Equal(9000000, db.Number("select DecimalValue from Setup1 where Name = 'HagheMaskan'"));
        }

        /// <summary> an allowance box emptied refuses OK before any allowance is saved, not after the ones above it </summary>
        [Fact]
        public void AnEmptiedAllowanceSavesNone()
        {
            Exception thrown = null;
            var form = new SalaryMazayaGhanoniSettingForm();
            Dialog<SalaryMazayaGhanoniSettingForm>(() => form.ShowDialog(), f =>
            {
                Get<TextEdit>(f, "textEdit_HagheBon").EditValue = 15000000m;
                Get<TextEdit>(f, "textEdit_HagheMaskan").EditValue = "";
                try { Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick(); }
                catch (FormatException e) { thrown = e; f.Close(); }
            });
            Assert.Null(thrown);
            Assert.NotEqual(15000000, db.Number("select DecimalValue from Setup1 where Name = 'HagheBon'"));
        }
    }
}
