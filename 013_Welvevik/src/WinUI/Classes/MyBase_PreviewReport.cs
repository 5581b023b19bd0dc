using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Base of the report previews: a settings tab (xtraTabControl_Setting/xtraTabPage1) holding, in its
    /// top band, the direct-print option and below it the printer (chosen through printDialog1) with the
    /// number of copies, and under them the derived form's report choice; and the bottom panel with the
    /// buttons confirm (print/show), list view and advanced form, where the derived designers place them.
    /// The derived form wires every button.
    /// </summary>
    public class MyBase_PreviewReport : Welvevik.WinUI.Forms.MySimpleBasedSizableNoButtonForm
    {
        protected DevExpress.XtraTab.XtraTabControl xtraTabControl_Setting;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        protected DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_AdvancedForm;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_ShowListi;
        protected DevExpress.XtraEditors.CheckEdit checkEdit_DirectPrint;
        protected DevExpress.XtraEditors.LabelControl labelControl_FewPrint;
        protected DevExpress.XtraEditors.SpinEdit spinEdit_FewPrint;
        protected DevExpress.XtraEditors.PanelControl panelControl_SelectPrinter;
        protected DevExpress.XtraEditors.LabelControl labelControl_PrinterName;
        protected DevExpress.XtraEditors.TextEdit textEdit_PrinterName;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_SelectPrinter;
        protected PrintDialog printDialog1;

        public MyBase_PreviewReport()
        {
            this.xtraTabControl_Setting = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AdvancedForm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ShowListi = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_DirectPrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_FewPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl_SelectPrinter = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_PrinterName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SelectPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.printDialog1 = new PrintDialog();
            this.SuspendLayout();

            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "تنظیمات";
            this.xtraTabControl_Setting.Dock = DockStyle.Fill;
            this.xtraTabControl_Setting.Name = "xtraTabControl_Setting";
            this.xtraTabControl_Setting.TabPages.Add(this.xtraTabPage1);
            this.xtraTabPage1.Controls.Add(this.checkEdit_DirectPrint);
            this.xtraTabPage1.Controls.Add(this.panelControl_SelectPrinter);

            this.labelControl_PrinterName.Location = new Point(450, 10);
            this.labelControl_PrinterName.Name = "labelControl_PrinterName";
            this.labelControl_PrinterName.Text = "چاپگر :";
            this.textEdit_PrinterName.Location = new Point(170, 7);
            this.textEdit_PrinterName.Name = "textEdit_PrinterName";
            this.textEdit_PrinterName.Size = new Size(270, 20);
            this.simpleButton_SelectPrinter.Location = new Point(5, 5);
            this.simpleButton_SelectPrinter.Name = "simpleButton_SelectPrinter";
            this.simpleButton_SelectPrinter.Size = new Size(40, 24);
            this.simpleButton_SelectPrinter.Text = "...";
            this.panelControl_SelectPrinter.Location = new Point(9, 28);
            this.panelControl_SelectPrinter.Name = "panelControl_SelectPrinter";
            this.panelControl_SelectPrinter.Size = new Size(586, 80);
            this.panelControl_SelectPrinter.Controls.Add(this.labelControl_PrinterName);
            this.panelControl_SelectPrinter.Controls.Add(this.textEdit_PrinterName);
            this.panelControl_SelectPrinter.Controls.Add(this.simpleButton_SelectPrinter);
            this.panelControl_SelectPrinter.Controls.Add(this.labelControl_FewPrint);
            this.panelControl_SelectPrinter.Controls.Add(this.spinEdit_FewPrint);

            this.checkEdit_DirectPrint.Location = new Point(460, 7);
            this.checkEdit_DirectPrint.Name = "checkEdit_DirectPrint";
            this.checkEdit_DirectPrint.Properties.Caption = "چاپ مستقیم";
            this.checkEdit_DirectPrint.Size = new Size(130, 20);
            this.labelControl_FewPrint.Location = new Point(450, 48);
            this.labelControl_FewPrint.Name = "labelControl_FewPrint";
            this.labelControl_FewPrint.Text = "تعداد چاپ :";
            this.spinEdit_FewPrint.EditValue = 1;
            this.spinEdit_FewPrint.Location = new Point(380, 45);
            this.spinEdit_FewPrint.Name = "spinEdit_FewPrint";
            this.spinEdit_FewPrint.Size = new Size(60, 20);
            this.simpleButton_Taeed.Location = new Point(16, 10);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new Size(187, 60);
            this.simpleButton_Taeed.Text = "پیش نمایش";
            this.simpleButton_AdvancedForm.Location = new Point(402, 10);
            this.simpleButton_AdvancedForm.Name = "simpleButton_AdvancedForm";
            this.simpleButton_AdvancedForm.Size = new Size(187, 60);
            this.simpleButton_AdvancedForm.Text = "فرم پیشرفته";
            this.simpleButton_ShowListi.Location = new Point(209, 10);
            this.simpleButton_ShowListi.Name = "simpleButton_ShowListi";
            this.simpleButton_ShowListi.Size = new Size(187, 60);
            this.simpleButton_ShowListi.Text = "نمایش لیستی";
            this.panelControl_Bottom.Dock = DockStyle.Bottom;
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new Size(400, 85);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_AdvancedForm);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_ShowListi);

            this.printDialog1.UseEXDialog = true;
            this.Controls.Add(this.xtraTabControl_Setting);
            this.Controls.Add(this.panelControl_Bottom);
            this.ClientSize = new Size(400, 300);
            this.Name = "MyBase_PreviewReport";
            this.ResumeLayout(false);
        }
    }
}
