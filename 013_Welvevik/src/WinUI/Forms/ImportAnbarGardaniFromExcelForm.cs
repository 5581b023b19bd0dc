using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Reads a stock count from a sheet of an Excel file (columns ProductCode, ProductFanniCode,
    /// Shomaresh) for AnbarGardaniForm, which looks each code up and appends the rows to its grid. The file is read through OleDb as
    /// ImportManualSanadFromExcellForm reads its sheet.
    /// </summary>
    public class ImportAnbarGardaniFromExcelForm : XtraForm
    {
        /// <summary> the rows read, in the sheet's order; filled when the user confirms </summary>
        public List<AnbargardaniItemGrid_DapperDATA> TheAnbargardaniItemGridByDapper = new List<AnbargardaniItemGrid_DapperDATA>();

        private readonly TextEdit textEdit_ExcelPath = new TextEdit();
        private readonly TextEdit textEdit_SheetName = new TextEdit();
        private readonly SimpleButton simpleButton_ExcelPath = new SimpleButton();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public ImportAnbarGardaniFromExcelForm()
        {
            Text = "فراخوانی شمارش انبار از طریق فایل اکسل";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(420, 130);

            textEdit_ExcelPath.SetBounds(110, 10, 300, 24);
            simpleButton_ExcelPath.Text = "انتخاب فایل";
            simpleButton_ExcelPath.SetBounds(10, 10, 95, 24);
            simpleButton_ExcelPath.Click += simpleButton_ExcelPath_Click;
            textEdit_SheetName.SetBounds(110, 45, 300, 24);
            textEdit_SheetName.Text = "Sheet1";
            simpleButton_Taeed.Text = "تایید";
            simpleButton_Taeed.SetBounds(315, 90, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(215, 90, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;

            Controls.Add(textEdit_ExcelPath);
            Controls.Add(simpleButton_ExcelPath);
            Controls.Add(textEdit_SheetName);
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;
        }

        private void simpleButton_ExcelPath_Click(object sender, EventArgs e)
        {
            using (var file = new OpenFileDialog { Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls|EXCEL(+2007) FILE (*.xlsx)|*.xlsx" })
                if (file.ShowDialog(this) == DialogResult.OK)
                    textEdit_ExcelPath.Text = file.FileName;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            string fileName = textEdit_ExcelPath.Text.Trim();
            if (fileName == "" || !File.Exists(fileName))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا فایل اکسل مربوطه را مشخص نمایید");
                return;
            }
            if (textEdit_SheetName.Text.Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا نام شیت را وارد نمایید");
                return;
            }
            DataTable table = new DataTable();
            string connection = Path.GetExtension(fileName).ToLowerInvariant() == ".xls"
                ? "provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1';"
                : "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';";
            try
            {
                using (var conn = new OleDbConnection(connection))
                    new OleDbDataAdapter("select * from [" + textEdit_SheetName.Text.Trim().Replace("]", "") + "$]", conn).Fill(table);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
                return;
            }
            TheAnbargardaniItemGridByDapper.Clear();
            foreach (DataRow row in table.Rows)
            {
                TheAnbargardaniItemGridByDapper.Add(new AnbargardaniItemGrid_DapperDATA
                {
                    ProductCode = Convert.ToString(Cell(row, "ProductCode")).Trim(),
                    ProductFanniCode = Convert.ToString(Cell(row, "ProductFanniCode")).Trim(),
                    Shomaresh = Number(Cell(row, "Shomaresh"))
                });
            }
            DialogResult = DialogResult.OK;
        }

        private static object Cell(DataRow row, string column) => row.Table.Columns.Contains(column) ? row[column] : null;

        private static decimal Number(object value) => decimal.TryParse(Convert.ToString(value), out decimal d) ? d : 0;
    }
}
