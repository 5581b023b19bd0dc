/*
 * Restaurant print settings for the current machine are loaded from MyPcDefaultDA into check
 * boxes, spin editors and read-only text boxes, edited, and written back. Every value is stored
 * under a setting name plus the host name trimmed and lowercased. The constructor fills the
 * controls and sets the initial enabled and visible states. The Load handler then hides parts of
 * the form according to HomePageForm.TAG_CODE and SplashForm._Kit. Printer and paper names change
 * only through four picker buttons that share one PrintDialog. Nothing is stored until the confirm
 * handler writes every value and closes the form.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.StiUserReport;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Builds on MySimpleBaseFixedForm, which supplies panelControl_Bottom, simpleButton_Taeed and
    /// simpleButton_Enseraf; InitializeComponent restyles these and wires the confirm click.
    /// </summary>
    public class Rest_SettingForm : MySimpleBaseFixedForm
    {
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// The per-machine store this form reads in the constructor and writes in
        /// simpleButton_Taeed_Click; each call takes the host key and a setting name.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        public Rest_SettingForm()
        {
            // This must run first, because it creates every control that the lines below assign
            // to.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            Text = "تنظیمات چاپ رستوران";


            checkEdit_Tafkik.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik");
            // The stored integer goes straight into the spin editor; the designer gives these
            // editors an n0 mask and a MaxValue of 99.
            spinEdit_FewPrintCustomer.Value = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            spinEdit_FewPrintBoofeh.Value = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
            spinEdit_FewPrintOfNoBoofAndKitchen.Value = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
            spinEdit_FewPrintModir.Value = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
            checkEdit_PrintKitchenForModir.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
            checkEdit_PrintInvoiceForModir.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintInvoiceForModir");
            checkEdit_PrintAllOrderInBack.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack");

            // The printer and paper text boxes are ReadOnly, so apart from this load they change
            // only when a picker's dialog returns OK.
            textEdit_PrinterNameBoofeh.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            textEdit_PaperNameBoofeh.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPaperSize");

            textEdit_PrinterNameCustomer.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            textEdit_PaperNameCustomer.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");

            textEdit_PrinterNameNoBoofAndKitchen.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");
            textEdit_PaperSizeNoBoofAndKitchen.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPaperSize");

            textEdit_PrinterNameModir.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");
            textEdit_PaperNameModir.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPaperSize");

            // With the split option off, the buffet and non-buffet groups are disabled. Their
            // loaded values are still shown and are still saved on confirm.
            groupControl_Boofeh.Enabled = checkEdit_Tafkik.Checked;
            groupControl_No_BofAndKithen.Enabled = checkEdit_Tafkik.Checked;
            // The design button for the back printout is shown only while PrintAllOrderInBack is
            // checked; checkEdit_PrintAllOrderInBack_CheckedChanged keeps it in step afterwards.
            simpleButton_DesignPrintForBack.Visible = checkEdit_PrintAllOrderInBack.Checked;
        }

        //-------------------------------------------------------------------------

        private void Rest_SettingForm_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so the choices below override the state the
            // constructor set up from stored values.
            string _TagCode = Welvevik.WinUI.Forms.HomePageForm.TAG_CODE;

            // For tag "20" the split option is forced off and hidden, and both groups that depend
            // on it are hidden. A later confirm therefore stores RestFoodTafkik as false.
            if (_TagCode == "20")
            {
                checkEdit_Tafkik.Checked = false;
                checkEdit_Tafkik.Visible = false;
                checkEdit_Tafkik.Enabled = false;
                groupControl_Boofeh.Visible = false;
                groupControl_No_BofAndKithen.Visible = false;

            }

            // The management group is shown only for tag "29". When hidden, its controls keep
            // their loaded values, and those values are saved again on confirm.
            if (Welvevik.WinUI.Forms.HomePageForm.TAG_CODE != "29")
            {
                groupControl_Modir.Visible = false;
            }


            // TopMost is set only when the ordinal search finds "TopMost" at an index above zero.
            // For example, a _Kit of "A,TopMost" gives 2 and the form stays on top.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        //-------------------------------------------------------------------------
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Every setting is written whether its group is visible or enabled. Convert.ToString
            // turns a null EditValue into an empty string, so an unpicked printer is stored as "".
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName", Convert.ToString(textEdit_PrinterNameBoofeh.EditValue));
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPaperSize", Convert.ToString(textEdit_PaperNameBoofeh.EditValue));
            // The spin value is a decimal; Convert.ToInt32 turns it into the integer this id
            // setting stores.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh", Convert.ToInt32(spinEdit_FewPrintBoofeh.Value));


            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", Convert.ToString(textEdit_PrinterNameCustomer.EditValue));
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", Convert.ToString(textEdit_PaperNameCustomer.EditValue));
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer", Convert.ToInt32(spinEdit_FewPrintCustomer.Value));


            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName", Convert.ToString(textEdit_PrinterNameNoBoofAndKitchen.EditValue));
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPaperSize", Convert.ToString(textEdit_PaperSizeNoBoofAndKitchen.EditValue));
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen", Convert.ToInt32(spinEdit_FewPrintOfNoBoofAndKitchen.Value));


            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName", Convert.ToString(textEdit_PrinterNameModir.EditValue));
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPaperSize", Convert.ToString(textEdit_PaperNameModir.EditValue));
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewPrintModir", Convert.ToInt32(spinEdit_FewPrintModir.Value));


            // The four flags are stored from the check boxes as they stand now, including any
            // state forced by the Load handler.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik", checkEdit_Tafkik.Checked);
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir", checkEdit_PrintKitchenForModir.Checked);
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "PrintInvoiceForModir", checkEdit_PrintInvoiceForModir.Checked);
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack", checkEdit_PrintAllOrderInBack.Checked);

            // The form closes only after all writes. If any update throws, Close is not reached,
            // and this method does not undo the writes made before it.
            this.Close();
        }
        //-------------------------------------------------------------------------
        private void checkEdit_Tafkik_CheckedChanged(object sender, EventArgs e)
        {
            // Repeats the constructor's rule, so the two groups are enabled exactly while the
            // split option is checked.
            groupControl_Boofeh.Enabled = checkEdit_Tafkik.Checked;
            groupControl_No_BofAndKithen.Enabled = checkEdit_Tafkik.Checked;
        }
        //-------------------------------------------------------------------------
        private void simpleButton_BoofehPrinter_Click(object sender, EventArgs e)
        {
            // The designer sets UseEXDialog to true; each picker sets it to true again before
            // showing, so all four pickers show the same dialog.
            printDialog1.UseEXDialog = true;
            printDialog1.ShowNetwork = true;
            // Only an OK result copies the chosen printer and its default paper name; on Cancel
            // the text boxes keep their previous values.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterNameBoofeh.EditValue = printDialog1.PrinterSettings.PrinterName;
                textEdit_PaperNameBoofeh.EditValue = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }
        //-------------------------------------------------------------------------
        private void simpleButton_PrinterCustomer_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = true;
            printDialog1.ShowNetwork = true;
            // Same pattern as the buffet picker, but the result fills the customer printer and
            // paper boxes.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterNameCustomer.EditValue = printDialog1.PrinterSettings.PrinterName;
                textEdit_PaperNameCustomer.EditValue = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        //-------------------------------------------------------------------------
        private void simpleButton_NoBoofeh_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = true;
            printDialog1.ShowNetwork = true;
            // Same pattern; fills the printer and paper boxes for items that are neither buffet
            // nor kitchen.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterNameNoBoofAndKitchen.EditValue = printDialog1.PrinterSettings.PrinterName;
                textEdit_PaperSizeNoBoofAndKitchen.EditValue = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        //-------------------------------------------------------------------------
        private void simpleButton_ModiPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = true;
            printDialog1.ShowNetwork = true;
            // Same pattern; fills the management printer and paper boxes.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterNameModir.EditValue = printDialog1.PrinterSettings.PrinterName;
                textEdit_PaperNameModir.EditValue = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }
        //-------------------------------------------------------------------------
        private void simpleButton_DesignPrintForBack_Click(object sender, EventArgs e)
        {
            // Opens the report designer modally with the key "PrintForBack"; this form reads
            // nothing back from it afterwards.
            DesignPrintForBack_stiUserReportForm m_DesignPrintForBack_stiUserReportForm = new DesignPrintForBack_stiUserReportForm("PrintForBack");
            m_DesignPrintForBack_stiUserReportForm.ShowDialog();
        }
        //-------------------------------------------------------------------------
        private void checkEdit_PrintAllOrderInBack_CheckedChanged(object sender, EventArgs e)
        {
            simpleButton_DesignPrintForBack.Visible = checkEdit_PrintAllOrderInBack.Checked;
        }
        /// <summary>
        /// Disposed by Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Tafkik;
        private DevExpress.XtraEditors.GroupControl groupControl_Boofeh;
        private DevExpress.XtraEditors.TextEdit textEdit_PrinterNameBoofeh;
        private DevExpress.XtraEditors.TextEdit textEdit_PaperNameBoofeh;
        private DevExpress.XtraEditors.LabelControl labelControl_PrinterNameBoofeh;
        private DevExpress.XtraEditors.LabelControl labelControl_PaperNameBoofeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BoofehPrinter;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintAllOrderInBack;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrintBoofeh;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrintBoofeh;
        private DevExpress.XtraEditors.GroupControl groupControl_No_BofAndKithen;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrintOfNoBoofAndKitchen;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrintOfNoBoofAndKitchen;
        private DevExpress.XtraEditors.TextEdit textEdit_PrinterNameNoBoofAndKitchen;
        private DevExpress.XtraEditors.TextEdit textEdit_PaperSizeNoBoofAndKitchen;
        private DevExpress.XtraEditors.LabelControl labelControl_PrinterNameNoBoofAndKitchen;
        private DevExpress.XtraEditors.LabelControl labelControl_PaperSizeNoBoofAndKitchen;
        private DevExpress.XtraEditors.SimpleButton simpleButton_NoBoofeh;
        private DevExpress.XtraEditors.GroupControl groupControl_CustomerPrinter;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrintCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrintCustomer;
        private DevExpress.XtraEditors.TextEdit textEdit_PrinterNameCustomer;
        private DevExpress.XtraEditors.TextEdit textEdit_PaperNameCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl_PrinterNameCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl_PaperNameCustomer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrinterCustomer;
        private DevExpress.XtraEditors.GroupControl groupControl_Modir;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintKitchenForModir;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrintModir;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrintModir;
        private DevExpress.XtraEditors.TextEdit textEdit_PrinterNameModir;
        private DevExpress.XtraEditors.TextEdit textEdit_PaperNameModir;
        private DevExpress.XtraEditors.LabelControl labelControl_PrinterNameModir;
        private DevExpress.XtraEditors.LabelControl labelControl_PaperNameModir;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ModiPrinter;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoiceForModir;
        private System.Windows.Forms.PrintDialog printDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DesignPrintForBack;

        //-------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose call, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //-------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rest_SettingForm));
            this.checkEdit_Tafkik = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Boofeh = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DesignPrintForBack = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_PrintAllOrderInBack = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_FewPrintBoofeh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrintBoofeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrinterNameBoofeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PaperNameBoofeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrinterNameBoofeh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PaperNameBoofeh = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_BoofehPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_No_BofAndKithen = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_FewPrintOfNoBoofAndKitchen = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrintOfNoBoofAndKitchen = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrinterNameNoBoofAndKitchen = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PaperSizeNoBoofAndKitchen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrinterNameNoBoofAndKitchen = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PaperSizeNoBoofAndKitchen = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_NoBoofeh = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_CustomerPrinter = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_FewPrintCustomer = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrintCustomer = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrinterNameCustomer = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PaperNameCustomer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrinterNameCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PaperNameCustomer = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_PrinterCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Modir = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_PrintInvoiceForModir = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintKitchenForModir = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_FewPrintModir = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrintModir = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrinterNameModir = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PaperNameModir = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrinterNameModir = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PaperNameModir = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ModiPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tafkik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Boofeh)).BeginInit();
            this.groupControl_Boofeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAllOrderInBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintBoofeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameBoofeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperNameBoofeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_No_BofAndKithen)).BeginInit();
            this.groupControl_No_BofAndKithen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameNoBoofAndKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperSizeNoBoofAndKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerPrinter)).BeginInit();
            this.groupControl_CustomerPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperNameCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Modir)).BeginInit();
            this.groupControl_Modir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoiceForModir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintKitchenForModir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintModir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameModir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperNameModir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 293);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(705, 55);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // checkEdit_Tafkik
            // 
            this.checkEdit_Tafkik.Location = new System.Drawing.Point(291, 10);
            this.checkEdit_Tafkik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Tafkik.Name = "checkEdit_Tafkik";
            this.checkEdit_Tafkik.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Tafkik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Tafkik.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Tafkik.Properties.Caption = "غذاهای رستوران قبل از چاپ از یکدیگر تفکیک شوند . ( بر حسب مکان غذا  )";
            this.checkEdit_Tafkik.Size = new System.Drawing.Size(383, 19);
            this.checkEdit_Tafkik.TabIndex = 76;
            this.checkEdit_Tafkik.CheckedChanged += new System.EventHandler(this.checkEdit_Tafkik_CheckedChanged);
            // 
            // groupControl_Boofeh
            // 
            this.groupControl_Boofeh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Boofeh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Boofeh.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Boofeh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Boofeh.Controls.Add(this.simpleButton_DesignPrintForBack);
            this.groupControl_Boofeh.Controls.Add(this.checkEdit_PrintAllOrderInBack);
            this.groupControl_Boofeh.Controls.Add(this.spinEdit_FewPrintBoofeh);
            this.groupControl_Boofeh.Controls.Add(this.labelControl_FewPrintBoofeh);
            this.groupControl_Boofeh.Controls.Add(this.textEdit_PrinterNameBoofeh);
            this.groupControl_Boofeh.Controls.Add(this.textEdit_PaperNameBoofeh);
            this.groupControl_Boofeh.Controls.Add(this.labelControl_PrinterNameBoofeh);
            this.groupControl_Boofeh.Controls.Add(this.labelControl_PaperNameBoofeh);
            this.groupControl_Boofeh.Controls.Add(this.simpleButton_BoofehPrinter);
            this.groupControl_Boofeh.Location = new System.Drawing.Point(357, 31);
            this.groupControl_Boofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Boofeh.Name = "groupControl_Boofeh";
            this.groupControl_Boofeh.Size = new System.Drawing.Size(339, 154);
            this.groupControl_Boofeh.TabIndex = 78;
            this.groupControl_Boofeh.Text = "معرفی چاپگر برای چاپ فاکتور بوفه";
            // 
            // simpleButton_DesignPrintForBack
            // 
            this.simpleButton_DesignPrintForBack.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DesignPrintForBack.Appearance.Options.UseFont = true;
            this.simpleButton_DesignPrintForBack.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DesignPrintForBack.ImageOptions.Image")));
            this.simpleButton_DesignPrintForBack.Location = new System.Drawing.Point(4, 119);
            this.simpleButton_DesignPrintForBack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DesignPrintForBack.Name = "simpleButton_DesignPrintForBack";
            this.simpleButton_DesignPrintForBack.Size = new System.Drawing.Size(161, 31);
            this.simpleButton_DesignPrintForBack.TabIndex = 133;
            this.simpleButton_DesignPrintForBack.Text = "طراحی توسط کاربر  F7";
            this.simpleButton_DesignPrintForBack.Click += new System.EventHandler(this.simpleButton_DesignPrintForBack_Click);
            // 
            // checkEdit_PrintAllOrderInBack
            // 
            this.checkEdit_PrintAllOrderInBack.Location = new System.Drawing.Point(92, 98);
            this.checkEdit_PrintAllOrderInBack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintAllOrderInBack.Name = "checkEdit_PrintAllOrderInBack";
            this.checkEdit_PrintAllOrderInBack.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_PrintAllOrderInBack.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintAllOrderInBack.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintAllOrderInBack.Properties.Caption = "همه سفارش مشتری در این قسمت چاپ گردد";
            this.checkEdit_PrintAllOrderInBack.Size = new System.Drawing.Size(243, 19);
            this.checkEdit_PrintAllOrderInBack.TabIndex = 79;
            this.checkEdit_PrintAllOrderInBack.CheckedChanged += new System.EventHandler(this.checkEdit_PrintAllOrderInBack_CheckedChanged);
            // 
            // spinEdit_FewPrintBoofeh
            // 
            this.spinEdit_FewPrintBoofeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewPrintBoofeh.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrintBoofeh.Location = new System.Drawing.Point(223, 72);
            this.spinEdit_FewPrintBoofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrintBoofeh.Name = "spinEdit_FewPrintBoofeh";
            this.spinEdit_FewPrintBoofeh.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrintBoofeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrintBoofeh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrintBoofeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrintBoofeh.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrintBoofeh.Properties.MaxLength = 2;
            this.spinEdit_FewPrintBoofeh.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewPrintBoofeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrintBoofeh.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewPrintBoofeh.TabIndex = 132;
            this.spinEdit_FewPrintBoofeh.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_FewPrintBoofeh
            // 
            this.labelControl_FewPrintBoofeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewPrintBoofeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrintBoofeh.Appearance.Options.UseFont = true;
            this.labelControl_FewPrintBoofeh.Location = new System.Drawing.Point(280, 75);
            this.labelControl_FewPrintBoofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrintBoofeh.Name = "labelControl_FewPrintBoofeh";
            this.labelControl_FewPrintBoofeh.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPrintBoofeh.TabIndex = 131;
            this.labelControl_FewPrintBoofeh.Text = "تعداد چاپ :";
            // 
            // textEdit_PrinterNameBoofeh
            // 
            this.textEdit_PrinterNameBoofeh.EditValue = "";
            this.textEdit_PrinterNameBoofeh.Location = new System.Drawing.Point(47, 25);
            this.textEdit_PrinterNameBoofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PrinterNameBoofeh.Name = "textEdit_PrinterNameBoofeh";
            this.textEdit_PrinterNameBoofeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PrinterNameBoofeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterNameBoofeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterNameBoofeh.Properties.MaxLength = 50;
            this.textEdit_PrinterNameBoofeh.Properties.ReadOnly = true;
            this.textEdit_PrinterNameBoofeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterNameBoofeh.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PrinterNameBoofeh.TabIndex = 68;
            // 
            // textEdit_PaperNameBoofeh
            // 
            this.textEdit_PaperNameBoofeh.EditValue = "";
            this.textEdit_PaperNameBoofeh.Location = new System.Drawing.Point(47, 48);
            this.textEdit_PaperNameBoofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PaperNameBoofeh.Name = "textEdit_PaperNameBoofeh";
            this.textEdit_PaperNameBoofeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PaperNameBoofeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PaperNameBoofeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PaperNameBoofeh.Properties.MaxLength = 50;
            this.textEdit_PaperNameBoofeh.Properties.ReadOnly = true;
            this.textEdit_PaperNameBoofeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PaperNameBoofeh.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PaperNameBoofeh.TabIndex = 67;
            // 
            // labelControl_PrinterNameBoofeh
            // 
            this.labelControl_PrinterNameBoofeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterNameBoofeh.Appearance.Options.UseFont = true;
            this.labelControl_PrinterNameBoofeh.Location = new System.Drawing.Point(278, 28);
            this.labelControl_PrinterNameBoofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PrinterNameBoofeh.Name = "labelControl_PrinterNameBoofeh";
            this.labelControl_PrinterNameBoofeh.Size = new System.Drawing.Size(47, 13);
            this.labelControl_PrinterNameBoofeh.TabIndex = 61;
            this.labelControl_PrinterNameBoofeh.Text = "نام چاپگر :";
            // 
            // labelControl_PaperNameBoofeh
            // 
            this.labelControl_PaperNameBoofeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PaperNameBoofeh.Appearance.Options.UseFont = true;
            this.labelControl_PaperNameBoofeh.Location = new System.Drawing.Point(278, 50);
            this.labelControl_PaperNameBoofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PaperNameBoofeh.Name = "labelControl_PaperNameBoofeh";
            this.labelControl_PaperNameBoofeh.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PaperNameBoofeh.TabIndex = 66;
            this.labelControl_PaperNameBoofeh.Text = "اندازه کاغذ :";
            // 
            // simpleButton_BoofehPrinter
            // 
            this.simpleButton_BoofehPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BoofehPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_BoofehPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_BoofehPrinter.ImageOptions.Image")));
            this.simpleButton_BoofehPrinter.Location = new System.Drawing.Point(4, 25);
            this.simpleButton_BoofehPrinter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_BoofehPrinter.Name = "simpleButton_BoofehPrinter";
            this.simpleButton_BoofehPrinter.Size = new System.Drawing.Size(38, 38);
            this.simpleButton_BoofehPrinter.TabIndex = 63;
            this.simpleButton_BoofehPrinter.ToolTip = "انتخاب چاپگر";
            this.simpleButton_BoofehPrinter.Click += new System.EventHandler(this.simpleButton_BoofehPrinter_Click);
            // 
            // groupControl_No_BofAndKithen
            // 
            this.groupControl_No_BofAndKithen.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_No_BofAndKithen.AppearanceCaption.Options.UseFont = true;
            this.groupControl_No_BofAndKithen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_No_BofAndKithen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_No_BofAndKithen.Controls.Add(this.spinEdit_FewPrintOfNoBoofAndKitchen);
            this.groupControl_No_BofAndKithen.Controls.Add(this.labelControl_FewPrintOfNoBoofAndKitchen);
            this.groupControl_No_BofAndKithen.Controls.Add(this.textEdit_PrinterNameNoBoofAndKitchen);
            this.groupControl_No_BofAndKithen.Controls.Add(this.textEdit_PaperSizeNoBoofAndKitchen);
            this.groupControl_No_BofAndKithen.Controls.Add(this.labelControl_PrinterNameNoBoofAndKitchen);
            this.groupControl_No_BofAndKithen.Controls.Add(this.labelControl_PaperSizeNoBoofAndKitchen);
            this.groupControl_No_BofAndKithen.Controls.Add(this.simpleButton_NoBoofeh);
            this.groupControl_No_BofAndKithen.Location = new System.Drawing.Point(14, 31);
            this.groupControl_No_BofAndKithen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_No_BofAndKithen.Name = "groupControl_No_BofAndKithen";
            this.groupControl_No_BofAndKithen.Size = new System.Drawing.Size(339, 116);
            this.groupControl_No_BofAndKithen.TabIndex = 133;
            this.groupControl_No_BofAndKithen.Text = "معرفی چاپگر برای چاپ فاکتور کالاهای غیر بوفه و غیر آشپزخانه";
            // 
            // spinEdit_FewPrintOfNoBoofAndKitchen
            // 
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewPrintOfNoBoofAndKitchen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Location = new System.Drawing.Point(223, 72);
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Name = "spinEdit_FewPrintOfNoBoofAndKitchen";
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties.MaxLength = 2;
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewPrintOfNoBoofAndKitchen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrintOfNoBoofAndKitchen.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewPrintOfNoBoofAndKitchen.TabIndex = 132;
            this.spinEdit_FewPrintOfNoBoofAndKitchen.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_FewPrintOfNoBoofAndKitchen
            // 
            this.labelControl_FewPrintOfNoBoofAndKitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewPrintOfNoBoofAndKitchen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrintOfNoBoofAndKitchen.Appearance.Options.UseFont = true;
            this.labelControl_FewPrintOfNoBoofAndKitchen.Location = new System.Drawing.Point(280, 75);
            this.labelControl_FewPrintOfNoBoofAndKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrintOfNoBoofAndKitchen.Name = "labelControl_FewPrintOfNoBoofAndKitchen";
            this.labelControl_FewPrintOfNoBoofAndKitchen.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPrintOfNoBoofAndKitchen.TabIndex = 131;
            this.labelControl_FewPrintOfNoBoofAndKitchen.Text = "تعداد چاپ :";
            // 
            // textEdit_PrinterNameNoBoofAndKitchen
            // 
            this.textEdit_PrinterNameNoBoofAndKitchen.EditValue = "";
            this.textEdit_PrinterNameNoBoofAndKitchen.Location = new System.Drawing.Point(47, 25);
            this.textEdit_PrinterNameNoBoofAndKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PrinterNameNoBoofAndKitchen.Name = "textEdit_PrinterNameNoBoofAndKitchen";
            this.textEdit_PrinterNameNoBoofAndKitchen.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PrinterNameNoBoofAndKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterNameNoBoofAndKitchen.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterNameNoBoofAndKitchen.Properties.MaxLength = 50;
            this.textEdit_PrinterNameNoBoofAndKitchen.Properties.ReadOnly = true;
            this.textEdit_PrinterNameNoBoofAndKitchen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterNameNoBoofAndKitchen.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PrinterNameNoBoofAndKitchen.TabIndex = 68;
            // 
            // textEdit_PaperSizeNoBoofAndKitchen
            // 
            this.textEdit_PaperSizeNoBoofAndKitchen.EditValue = "";
            this.textEdit_PaperSizeNoBoofAndKitchen.Location = new System.Drawing.Point(47, 48);
            this.textEdit_PaperSizeNoBoofAndKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PaperSizeNoBoofAndKitchen.Name = "textEdit_PaperSizeNoBoofAndKitchen";
            this.textEdit_PaperSizeNoBoofAndKitchen.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PaperSizeNoBoofAndKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PaperSizeNoBoofAndKitchen.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PaperSizeNoBoofAndKitchen.Properties.MaxLength = 50;
            this.textEdit_PaperSizeNoBoofAndKitchen.Properties.ReadOnly = true;
            this.textEdit_PaperSizeNoBoofAndKitchen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PaperSizeNoBoofAndKitchen.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PaperSizeNoBoofAndKitchen.TabIndex = 67;
            // 
            // labelControl_PrinterNameNoBoofAndKitchen
            // 
            this.labelControl_PrinterNameNoBoofAndKitchen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterNameNoBoofAndKitchen.Appearance.Options.UseFont = true;
            this.labelControl_PrinterNameNoBoofAndKitchen.Location = new System.Drawing.Point(278, 28);
            this.labelControl_PrinterNameNoBoofAndKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PrinterNameNoBoofAndKitchen.Name = "labelControl_PrinterNameNoBoofAndKitchen";
            this.labelControl_PrinterNameNoBoofAndKitchen.Size = new System.Drawing.Size(47, 13);
            this.labelControl_PrinterNameNoBoofAndKitchen.TabIndex = 61;
            this.labelControl_PrinterNameNoBoofAndKitchen.Text = "نام چاپگر :";
            // 
            // labelControl_PaperSizeNoBoofAndKitchen
            // 
            this.labelControl_PaperSizeNoBoofAndKitchen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PaperSizeNoBoofAndKitchen.Appearance.Options.UseFont = true;
            this.labelControl_PaperSizeNoBoofAndKitchen.Location = new System.Drawing.Point(278, 50);
            this.labelControl_PaperSizeNoBoofAndKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PaperSizeNoBoofAndKitchen.Name = "labelControl_PaperSizeNoBoofAndKitchen";
            this.labelControl_PaperSizeNoBoofAndKitchen.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PaperSizeNoBoofAndKitchen.TabIndex = 66;
            this.labelControl_PaperSizeNoBoofAndKitchen.Text = "اندازه کاغذ :";
            // 
            // simpleButton_NoBoofeh
            // 
            this.simpleButton_NoBoofeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_NoBoofeh.Appearance.Options.UseFont = true;
            this.simpleButton_NoBoofeh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_NoBoofeh.ImageOptions.Image")));
            this.simpleButton_NoBoofeh.Location = new System.Drawing.Point(4, 25);
            this.simpleButton_NoBoofeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_NoBoofeh.Name = "simpleButton_NoBoofeh";
            this.simpleButton_NoBoofeh.Size = new System.Drawing.Size(38, 38);
            this.simpleButton_NoBoofeh.TabIndex = 63;
            this.simpleButton_NoBoofeh.ToolTip = "انتخاب چاپگر";
            this.simpleButton_NoBoofeh.Click += new System.EventHandler(this.simpleButton_NoBoofeh_Click);
            // 
            // groupControl_CustomerPrinter
            // 
            this.groupControl_CustomerPrinter.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CustomerPrinter.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CustomerPrinter.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CustomerPrinter.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CustomerPrinter.Controls.Add(this.spinEdit_FewPrintCustomer);
            this.groupControl_CustomerPrinter.Controls.Add(this.labelControl_FewPrintCustomer);
            this.groupControl_CustomerPrinter.Controls.Add(this.textEdit_PrinterNameCustomer);
            this.groupControl_CustomerPrinter.Controls.Add(this.textEdit_PaperNameCustomer);
            this.groupControl_CustomerPrinter.Controls.Add(this.labelControl_PrinterNameCustomer);
            this.groupControl_CustomerPrinter.Controls.Add(this.labelControl_PaperNameCustomer);
            this.groupControl_CustomerPrinter.Controls.Add(this.simpleButton_PrinterCustomer);
            this.groupControl_CustomerPrinter.Location = new System.Drawing.Point(357, 189);
            this.groupControl_CustomerPrinter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_CustomerPrinter.Name = "groupControl_CustomerPrinter";
            this.groupControl_CustomerPrinter.Size = new System.Drawing.Size(339, 98);
            this.groupControl_CustomerPrinter.TabIndex = 134;
            this.groupControl_CustomerPrinter.Text = "معرفی چاپگر برای چاپ فاکتور مشتری";
            // 
            // spinEdit_FewPrintCustomer
            // 
            this.spinEdit_FewPrintCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewPrintCustomer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrintCustomer.Location = new System.Drawing.Point(223, 72);
            this.spinEdit_FewPrintCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrintCustomer.Name = "spinEdit_FewPrintCustomer";
            this.spinEdit_FewPrintCustomer.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrintCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrintCustomer.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrintCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrintCustomer.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrintCustomer.Properties.MaxLength = 2;
            this.spinEdit_FewPrintCustomer.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewPrintCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrintCustomer.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewPrintCustomer.TabIndex = 132;
            this.spinEdit_FewPrintCustomer.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_FewPrintCustomer
            // 
            this.labelControl_FewPrintCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewPrintCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrintCustomer.Appearance.Options.UseFont = true;
            this.labelControl_FewPrintCustomer.Location = new System.Drawing.Point(280, 75);
            this.labelControl_FewPrintCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrintCustomer.Name = "labelControl_FewPrintCustomer";
            this.labelControl_FewPrintCustomer.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPrintCustomer.TabIndex = 131;
            this.labelControl_FewPrintCustomer.Text = "تعداد چاپ :";
            // 
            // textEdit_PrinterNameCustomer
            // 
            this.textEdit_PrinterNameCustomer.EditValue = "";
            this.textEdit_PrinterNameCustomer.Location = new System.Drawing.Point(47, 25);
            this.textEdit_PrinterNameCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PrinterNameCustomer.Name = "textEdit_PrinterNameCustomer";
            this.textEdit_PrinterNameCustomer.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PrinterNameCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterNameCustomer.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterNameCustomer.Properties.MaxLength = 50;
            this.textEdit_PrinterNameCustomer.Properties.ReadOnly = true;
            this.textEdit_PrinterNameCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterNameCustomer.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PrinterNameCustomer.TabIndex = 68;
            // 
            // textEdit_PaperNameCustomer
            // 
            this.textEdit_PaperNameCustomer.EditValue = "";
            this.textEdit_PaperNameCustomer.Location = new System.Drawing.Point(47, 48);
            this.textEdit_PaperNameCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PaperNameCustomer.Name = "textEdit_PaperNameCustomer";
            this.textEdit_PaperNameCustomer.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PaperNameCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PaperNameCustomer.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PaperNameCustomer.Properties.MaxLength = 50;
            this.textEdit_PaperNameCustomer.Properties.ReadOnly = true;
            this.textEdit_PaperNameCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PaperNameCustomer.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PaperNameCustomer.TabIndex = 67;
            // 
            // labelControl_PrinterNameCustomer
            // 
            this.labelControl_PrinterNameCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterNameCustomer.Appearance.Options.UseFont = true;
            this.labelControl_PrinterNameCustomer.Location = new System.Drawing.Point(278, 28);
            this.labelControl_PrinterNameCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PrinterNameCustomer.Name = "labelControl_PrinterNameCustomer";
            this.labelControl_PrinterNameCustomer.Size = new System.Drawing.Size(47, 13);
            this.labelControl_PrinterNameCustomer.TabIndex = 61;
            this.labelControl_PrinterNameCustomer.Text = "نام چاپگر :";
            // 
            // labelControl_PaperNameCustomer
            // 
            this.labelControl_PaperNameCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PaperNameCustomer.Appearance.Options.UseFont = true;
            this.labelControl_PaperNameCustomer.Location = new System.Drawing.Point(278, 50);
            this.labelControl_PaperNameCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PaperNameCustomer.Name = "labelControl_PaperNameCustomer";
            this.labelControl_PaperNameCustomer.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PaperNameCustomer.TabIndex = 66;
            this.labelControl_PaperNameCustomer.Text = "اندازه کاغذ :";
            // 
            // simpleButton_PrinterCustomer
            // 
            this.simpleButton_PrinterCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrinterCustomer.Appearance.Options.UseFont = true;
            this.simpleButton_PrinterCustomer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PrinterCustomer.ImageOptions.Image")));
            this.simpleButton_PrinterCustomer.Location = new System.Drawing.Point(4, 25);
            this.simpleButton_PrinterCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PrinterCustomer.Name = "simpleButton_PrinterCustomer";
            this.simpleButton_PrinterCustomer.Size = new System.Drawing.Size(38, 38);
            this.simpleButton_PrinterCustomer.TabIndex = 63;
            this.simpleButton_PrinterCustomer.ToolTip = "انتخاب چاپگر";
            this.simpleButton_PrinterCustomer.Click += new System.EventHandler(this.simpleButton_PrinterCustomer_Click);
            // 
            // groupControl_Modir
            // 
            this.groupControl_Modir.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Modir.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Modir.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Modir.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Modir.Controls.Add(this.checkEdit_PrintInvoiceForModir);
            this.groupControl_Modir.Controls.Add(this.checkEdit_PrintKitchenForModir);
            this.groupControl_Modir.Controls.Add(this.spinEdit_FewPrintModir);
            this.groupControl_Modir.Controls.Add(this.labelControl_FewPrintModir);
            this.groupControl_Modir.Controls.Add(this.textEdit_PrinterNameModir);
            this.groupControl_Modir.Controls.Add(this.textEdit_PaperNameModir);
            this.groupControl_Modir.Controls.Add(this.labelControl_PrinterNameModir);
            this.groupControl_Modir.Controls.Add(this.labelControl_PaperNameModir);
            this.groupControl_Modir.Controls.Add(this.simpleButton_ModiPrinter);
            this.groupControl_Modir.Location = new System.Drawing.Point(14, 152);
            this.groupControl_Modir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Modir.Name = "groupControl_Modir";
            this.groupControl_Modir.Size = new System.Drawing.Size(339, 135);
            this.groupControl_Modir.TabIndex = 133;
            this.groupControl_Modir.Text = "معرفی چاپگر برای چاپ فاکتور مدیریت";
            // 
            // checkEdit_PrintInvoiceForModir
            // 
            this.checkEdit_PrintInvoiceForModir.Location = new System.Drawing.Point(110, 114);
            this.checkEdit_PrintInvoiceForModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoiceForModir.Name = "checkEdit_PrintInvoiceForModir";
            this.checkEdit_PrintInvoiceForModir.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_PrintInvoiceForModir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintInvoiceForModir.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoiceForModir.Properties.Caption = "فاکتور مشتری چاپ گردد";
            this.checkEdit_PrintInvoiceForModir.Size = new System.Drawing.Size(218, 19);
            this.checkEdit_PrintInvoiceForModir.TabIndex = 133;
            // 
            // checkEdit_PrintKitchenForModir
            // 
            this.checkEdit_PrintKitchenForModir.Location = new System.Drawing.Point(110, 93);
            this.checkEdit_PrintKitchenForModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintKitchenForModir.Name = "checkEdit_PrintKitchenForModir";
            this.checkEdit_PrintKitchenForModir.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_PrintKitchenForModir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintKitchenForModir.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintKitchenForModir.Properties.Caption = "سفارشهای مربوط به آشپزخانه چاپ گردد";
            this.checkEdit_PrintKitchenForModir.Size = new System.Drawing.Size(218, 19);
            this.checkEdit_PrintKitchenForModir.TabIndex = 79;
            // 
            // spinEdit_FewPrintModir
            // 
            this.spinEdit_FewPrintModir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewPrintModir.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrintModir.Location = new System.Drawing.Point(223, 72);
            this.spinEdit_FewPrintModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrintModir.Name = "spinEdit_FewPrintModir";
            this.spinEdit_FewPrintModir.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrintModir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrintModir.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrintModir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrintModir.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrintModir.Properties.MaxLength = 2;
            this.spinEdit_FewPrintModir.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewPrintModir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrintModir.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewPrintModir.TabIndex = 132;
            this.spinEdit_FewPrintModir.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_FewPrintModir
            // 
            this.labelControl_FewPrintModir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewPrintModir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrintModir.Appearance.Options.UseFont = true;
            this.labelControl_FewPrintModir.Location = new System.Drawing.Point(280, 75);
            this.labelControl_FewPrintModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrintModir.Name = "labelControl_FewPrintModir";
            this.labelControl_FewPrintModir.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPrintModir.TabIndex = 131;
            this.labelControl_FewPrintModir.Text = "تعداد چاپ :";
            // 
            // textEdit_PrinterNameModir
            // 
            this.textEdit_PrinterNameModir.EditValue = "";
            this.textEdit_PrinterNameModir.Location = new System.Drawing.Point(47, 25);
            this.textEdit_PrinterNameModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PrinterNameModir.Name = "textEdit_PrinterNameModir";
            this.textEdit_PrinterNameModir.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PrinterNameModir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterNameModir.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterNameModir.Properties.MaxLength = 50;
            this.textEdit_PrinterNameModir.Properties.ReadOnly = true;
            this.textEdit_PrinterNameModir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterNameModir.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PrinterNameModir.TabIndex = 68;
            // 
            // textEdit_PaperNameModir
            // 
            this.textEdit_PaperNameModir.EditValue = "";
            this.textEdit_PaperNameModir.Location = new System.Drawing.Point(47, 48);
            this.textEdit_PaperNameModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PaperNameModir.Name = "textEdit_PaperNameModir";
            this.textEdit_PaperNameModir.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PaperNameModir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PaperNameModir.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PaperNameModir.Properties.MaxLength = 50;
            this.textEdit_PaperNameModir.Properties.ReadOnly = true;
            this.textEdit_PaperNameModir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PaperNameModir.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PaperNameModir.TabIndex = 67;
            // 
            // labelControl_PrinterNameModir
            // 
            this.labelControl_PrinterNameModir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterNameModir.Appearance.Options.UseFont = true;
            this.labelControl_PrinterNameModir.Location = new System.Drawing.Point(278, 28);
            this.labelControl_PrinterNameModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PrinterNameModir.Name = "labelControl_PrinterNameModir";
            this.labelControl_PrinterNameModir.Size = new System.Drawing.Size(47, 13);
            this.labelControl_PrinterNameModir.TabIndex = 61;
            this.labelControl_PrinterNameModir.Text = "نام چاپگر :";
            // 
            // labelControl_PaperNameModir
            // 
            this.labelControl_PaperNameModir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PaperNameModir.Appearance.Options.UseFont = true;
            this.labelControl_PaperNameModir.Location = new System.Drawing.Point(278, 50);
            this.labelControl_PaperNameModir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PaperNameModir.Name = "labelControl_PaperNameModir";
            this.labelControl_PaperNameModir.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PaperNameModir.TabIndex = 66;
            this.labelControl_PaperNameModir.Text = "اندازه کاغذ :";
            // 
            // simpleButton_ModiPrinter
            // 
            this.simpleButton_ModiPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ModiPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_ModiPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ModiPrinter.ImageOptions.Image")));
            this.simpleButton_ModiPrinter.Location = new System.Drawing.Point(4, 25);
            this.simpleButton_ModiPrinter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ModiPrinter.Name = "simpleButton_ModiPrinter";
            this.simpleButton_ModiPrinter.Size = new System.Drawing.Size(38, 38);
            this.simpleButton_ModiPrinter.TabIndex = 63;
            this.simpleButton_ModiPrinter.ToolTip = "انتخاب چاپگر";
            this.simpleButton_ModiPrinter.Click += new System.EventHandler(this.simpleButton_ModiPrinter_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Rest_SettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 348);
            this.Controls.Add(this.groupControl_Modir);
            this.Controls.Add(this.groupControl_CustomerPrinter);
            this.Controls.Add(this.groupControl_No_BofAndKithen);
            this.Controls.Add(this.groupControl_Boofeh);
            this.Controls.Add(this.checkEdit_Tafkik);
            this.Name = "Rest_SettingForm";
            this.Text = "Rest_SettingForm";
            this.Load += new System.EventHandler(this.Rest_SettingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.checkEdit_Tafkik, 0);
            this.Controls.SetChildIndex(this.groupControl_Boofeh, 0);
            this.Controls.SetChildIndex(this.groupControl_No_BofAndKithen, 0);
            this.Controls.SetChildIndex(this.groupControl_CustomerPrinter, 0);
            this.Controls.SetChildIndex(this.groupControl_Modir, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tafkik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Boofeh)).EndInit();
            this.groupControl_Boofeh.ResumeLayout(false);
            this.groupControl_Boofeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAllOrderInBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintBoofeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameBoofeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperNameBoofeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_No_BofAndKithen)).EndInit();
            this.groupControl_No_BofAndKithen.ResumeLayout(false);
            this.groupControl_No_BofAndKithen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintOfNoBoofAndKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameNoBoofAndKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperSizeNoBoofAndKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerPrinter)).EndInit();
            this.groupControl_CustomerPrinter.ResumeLayout(false);
            this.groupControl_CustomerPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperNameCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Modir)).EndInit();
            this.groupControl_Modir.ResumeLayout(false);
            this.groupControl_Modir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoiceForModir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintKitchenForModir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintModir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterNameModir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperNameModir.Properties)).EndInit();
            this.ResumeLayout(false);

        }





    }
}
