using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Reads a text file of product codes as a barcode reader writes it (one line a product, the
    /// code before the first comma) and lists the products found; myList holds them once the
    /// dialog answers OK. Codes no product has are counted and named.
    /// </summary>
    public class GetProductFromTextFileForm : MySimpleBaseFixedForm
    {
        public IList<PrintOfTicketDiscountDTO> myList;

        private readonly ProductDA m_ProductDA;
        private bool _Error;
        private DevExpress.XtraEditors.TextEdit textEdit_FileName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SelectTextFile;
        private DevExpress.XtraEditors.LabelControl labelControl_Result;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;

        public GetProductFromTextFileForm()
        {
            m_ProductDA = new ProductDA();
            myList = new List<PrintOfTicketDiscountDTO>();
            textEdit_FileName = new DevExpress.XtraEditors.TextEdit();
            simpleButton_SelectTextFile = new DevExpress.XtraEditors.SimpleButton();
            labelControl_Result = new DevExpress.XtraEditors.LabelControl();
            xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog();
            SuspendLayout();
            textEdit_FileName.Location = new Point(14, 24);
            textEdit_FileName.Name = "textEdit_FileName";
            textEdit_FileName.Size = new Size(250, 20);
            textEdit_FileName.Properties.ReadOnly = true;
            simpleButton_SelectTextFile.Location = new Point(274, 22);
            simpleButton_SelectTextFile.Name = "simpleButton_SelectTextFile";
            simpleButton_SelectTextFile.Size = new Size(75, 23);
            simpleButton_SelectTextFile.Text = "انتخاب فایل";
            simpleButton_SelectTextFile.Click += (s, e) => SelectFile();
            labelControl_Result.Location = new Point(14, 56);
            labelControl_Result.Name = "labelControl_Result";
            Controls.Add(textEdit_FileName);
            Controls.Add(simpleButton_SelectTextFile);
            Controls.Add(labelControl_Result);
            ClientSize = new Size(360, 150);
            Name = "GetProductFromTextFileForm";
            Text = "ورود کالا از فایل متنی";
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
            simpleButton_Taeed.Click += (s, e) => _Error = myList.Count == 0;
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
        }

        private void SelectFile()
        {
            xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            xtraOpenFileDialog1.Filter = "TEXT Files(*.txt)|*.txt";
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            if (xtraOpenFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            textEdit_FileName.Text = xtraOpenFileDialog1.FileName;
            ReadFile(xtraOpenFileDialog1.FileName);
        }

        /// <summary> each line's code (the text before its first comma), one row per product found </summary>
        private void ReadFile(string fileName)
        {
            myList = new List<PrintOfTicketDiscountDTO>();
            var notFound = new List<string>();
            try
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    if (line.Trim().Length == 0) continue;
                    int comma = line.IndexOf(',');
                    string code = SafeFarsiStr((comma >= 0 ? line.Substring(0, comma) : line).Trim());
                    if (code == "") continue;
                    var product = m_ProductDA.GetSimpleByCode(code);
                    if (product == null || product.ProductId == 0)
                    {
                        notFound.Add(code);
                        continue;
                    }
                    myList.Add(new PrintOfTicketDiscountDTO
                    {
                        ProductId = product.ProductId,
                        ProductCode = product.ProductCode,
                        ProductName = product.ProductName,
                        SalePrice = product.SalePrice,
                        PercentDiscount = product.PercentDiscount
                    });
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
            labelControl_Result.Text = "تعداد کالا : " + myList.Count + (notFound.Count > 0 ? "  -  کد یافت نشد : " + string.Join(" , ", notFound) : "");
        }
    }
}
