using System;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for one more code (barcode) of a product; ProductCode_Data holds it, with the product's
    /// warehouse and id, once the dialog answers OK. The caller checks the code against the other
    /// products and stores it.
    /// </summary>
    public class ProductCodeForm : MySimpleBaseFixedForm
    {
        public ProductCodeDATA ProductCode_Data;

        private bool _Error;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public ProductCodeForm(int anbarId, int productId)
        {
            ProductCode_Data = new ProductCodeDATA();
            ProductCode_Data.AnbarId = anbarId;
            ProductCode_Data.ProductId = productId;

            textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_ProductCode.Location = new Point(24, 34);
            textEdit_ProductCode.Name = "textEdit_ProductCode";
            textEdit_ProductCode.Size = new Size(200, 20);
            textEdit_ProductCode.Properties.MaxLength = 50;
            labelControl_ProductCode.Location = new Point(234, 37);
            labelControl_ProductCode.Name = "labelControl_ProductCode";
            labelControl_ProductCode.Text = "کد کالا :";
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_ProductCode);
            Controls.Add(labelControl_ProductCode);
            ClientSize = new Size(360, 140);
            Name = "ProductCodeForm";
            Text = "معرفی کد دیگر کالا";
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
            textEdit_ProductCode.Select();
        }

        /// <summary>The code must not be empty.</summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_ProductCode, "");
            string code = SafeFarsiStr(Convert.ToString(textEdit_ProductCode.EditValue)).Trim();
            if (code == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_ProductCode, "لطفا کد کالا را وارد نمایید");
                return;
            }
            ProductCode_Data.ProductCode = code;
        }
    }
}
