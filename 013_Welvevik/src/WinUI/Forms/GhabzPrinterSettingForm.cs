using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The bill's print settings, which GhabzForm reads when it prints: how many copies
    /// (GhabzFewPrint, 0 to 6, for every computer) and the printer this computer prints bills on
    /// (DefaultGhabzPrinterName; empty means the computer's default printer). They are saved on
    /// confirm; cancel keeps the old ones.
    /// </summary>
    public class GhabzPrinterSettingForm : MySimpleBaseFixedForm
    {
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        private readonly MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private readonly string myPcName = Dns.GetHostName().Trim().ToLower();

        private readonly SpinEdit spinEdit_GhabzFewPrint = new SpinEdit();
        private readonly LabelControl labelControl_GhabzFewPrint = new LabelControl();
        private readonly ComboBoxEdit comboBoxEdit_GhabzPrinterName = new ComboBoxEdit();
        private readonly LabelControl labelControl_GhabzPrinterName = new LabelControl();

        public GhabzPrinterSettingForm()
        {
            SuspendLayout();
            labelControl_GhabzFewPrint.Name = "labelControl_GhabzFewPrint";
            labelControl_GhabzFewPrint.Text = "تعداد چاپ قبض :";
            labelControl_GhabzFewPrint.Location = new Point(300, 25);
            spinEdit_GhabzFewPrint.Name = "spinEdit_GhabzFewPrint";
            spinEdit_GhabzFewPrint.Location = new Point(150, 22);
            spinEdit_GhabzFewPrint.Size = new Size(140, 20);
            spinEdit_GhabzFewPrint.Properties.MinValue = 0;
            spinEdit_GhabzFewPrint.Properties.MaxValue = 6;
            labelControl_GhabzPrinterName.Name = "labelControl_GhabzPrinterName";
            labelControl_GhabzPrinterName.Text = "چاپگر قبض :";
            labelControl_GhabzPrinterName.Location = new Point(300, 60);
            comboBoxEdit_GhabzPrinterName.Name = "comboBoxEdit_GhabzPrinterName";
            comboBoxEdit_GhabzPrinterName.Location = new Point(20, 57);
            comboBoxEdit_GhabzPrinterName.Size = new Size(270, 20);
            Controls.Add(labelControl_GhabzFewPrint);
            Controls.Add(spinEdit_GhabzFewPrint);
            Controls.Add(labelControl_GhabzPrinterName);
            Controls.Add(comboBoxEdit_GhabzPrinterName);
            ClientSize = new Size(420, 160);
            Name = "GhabzPrinterSettingForm";
            Text = "تنظیمات چاپ قبض";
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            Load += GhabzPrinterSettingForm_Load;
            ResumeLayout(false);

            // the empty entry leaves the bill on the computer's default printer
            comboBoxEdit_GhabzPrinterName.Properties.Items.Add("");
            foreach (string printer in PrinterSettings.InstalledPrinters)
                comboBoxEdit_GhabzPrinterName.Properties.Items.Add(printer);

            spinEdit_GhabzFewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint");
            comboBoxEdit_GhabzPrinterName.EditValue = m_MyPcDefaultDA.GetStringByName(myPcName, "DefaultGhabzPrinterName");
        }

        private void GhabzPrinterSettingForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int few = Math.Max(0, Math.Min(6, Convert.ToInt32(spinEdit_GhabzFewPrint.EditValue)));
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint", few);
            m_MyPcDefaultDA.UpdateString(myPcName, "DefaultGhabzPrinterName", Convert.ToString(comboBoxEdit_GhabzPrinterName.EditValue));
        }
    }
}
