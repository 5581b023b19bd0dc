using System;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Works out a product's average finished cost after VAT and duties from its purchase
    /// invoices, optionally between two Shamsi dates; _AveTamamShodehKolli holds it once the
    /// dialog answers OK.
    /// </summary>
    public class ProductPhiTamamShodehForm : MySimpleBaseFixedForm
    {
        public decimal _AveTamamShodehKolli;

        private readonly int _ProductId;
        private readonly ProductDA m_ProductDA;
        private readonly CommonDA m_CommonDA;
        private bool _Error;
        private DevExpress.XtraEditors.TextEdit textEdit_FromDate;
        private DevExpress.XtraEditors.TextEdit textEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Ave;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Calc;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public ProductPhiTamamShodehForm(int productId)
        {
            _ProductId = productId;
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();

            textEdit_FromDate = new DevExpress.XtraEditors.TextEdit();
            textEdit_ToDate = new DevExpress.XtraEditors.TextEdit();
            labelControl_FromDate = new DevExpress.XtraEditors.LabelControl();
            labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            labelControl_Ave = new DevExpress.XtraEditors.LabelControl();
            simpleButton_Calc = new DevExpress.XtraEditors.SimpleButton();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_FromDate.Location = new Point(74, 20);
            textEdit_FromDate.Name = "textEdit_FromDate";
            textEdit_FromDate.Size = new Size(150, 20);
            labelControl_FromDate.Location = new Point(234, 23);
            labelControl_FromDate.Name = "labelControl_FromDate";
            labelControl_FromDate.Text = "از تاریخ :";
            textEdit_ToDate.Location = new Point(74, 50);
            textEdit_ToDate.Name = "textEdit_ToDate";
            textEdit_ToDate.Size = new Size(150, 20);
            labelControl_ToDate.Location = new Point(234, 53);
            labelControl_ToDate.Name = "labelControl_ToDate";
            labelControl_ToDate.Text = "تا تاریخ :";
            simpleButton_Calc.Location = new Point(74, 80);
            simpleButton_Calc.Name = "simpleButton_Calc";
            simpleButton_Calc.Size = new Size(150, 23);
            simpleButton_Calc.Text = "محاسبه";
            simpleButton_Calc.Click += (s, e) => Calc();
            labelControl_Ave.Location = new Point(74, 112);
            labelControl_Ave.Name = "labelControl_Ave";
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_FromDate);
            Controls.Add(labelControl_FromDate);
            Controls.Add(textEdit_ToDate);
            Controls.Add(labelControl_ToDate);
            Controls.Add(simpleButton_Calc);
            Controls.Add(labelControl_Ave);
            ClientSize = new Size(360, 190);
            Name = "ProductPhiTamamShodehForm";
            Text = "قیمت تمام شده پس از مالیات و عوارض";
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
            simpleButton_Taeed.Click += (s, e) => _Error = !Calc();
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
            Calc();
        }

        /// <summary>
        /// Each date, when given, must be a valid Shamsi date; false (with the error shown) otherwise.
        /// </summary>
        private bool Calc()
        {
            string from = Convert.ToString(textEdit_FromDate.EditValue).Trim();
            string to = Convert.ToString(textEdit_ToDate.EditValue).Trim();
            dxErrorProvider1.SetError(textEdit_FromDate, "");
            dxErrorProvider1.SetError(textEdit_ToDate, "");
            if (from != "" && !m_CommonDA.ShamsiDateIsTrue(from))
            {
                dxErrorProvider1.SetError(textEdit_FromDate, "تاریخ وارد شده صحیح نیست");
                return false;
            }
            if (to != "" && !m_CommonDA.ShamsiDateIsTrue(to))
            {
                dxErrorProvider1.SetError(textEdit_ToDate, "تاریخ وارد شده صحیح نیست");
                return false;
            }
            _AveTamamShodehKolli = m_ProductDA.CalcAveTamamshodehNEW(_ProductId, from, to);
            labelControl_Ave.Text = "میانگین : " + m_CommonDA.FixedMyNumber_Dot(_AveTamamShodehKolli.ToString());
            return true;
        }
    }
}
