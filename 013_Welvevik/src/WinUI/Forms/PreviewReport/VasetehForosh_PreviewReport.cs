/*
 * Sets up a report-parameter form where the user picks a customer flagged as Vaseteh, a date
 * range, a report type and a Vaseteh type, then opens one of four modal result forms. The
 * constructor loads the active Vaseteh customers into the lookup and fills in defaults. The
 * report-type combo shows or hides the group-by-date option. The ShowListi click checks the
 * inputs, converts both dates through CommonDA and chooses the result form from the report type
 * and the group-by-customer check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// The layout code also sets up controls such as panelControl_Bottom, simpleButton_ShowListi
    /// and xtraTabPage1, which are not declared here and so come from MyBase_PreviewReport.
    /// </summary>
    public class VasetehForosh_PreviewReport : MyBase_PreviewReport
    {
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Used only for ShamsiToMiladi when the report is requested.
        /// </summary>
        private CommonDA m_CommonDA;

        #region Constructor
        public VasetehForosh_PreviewReport()
        {
            // Must run first, because every following line touches controls that it creates and
            // wires.
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            Text = "فروش تعدای و ریالی بازاریاب ( واسطه )";
            dateEdit_FromDate.EditValue = DateTime.Now;
            dateEdit_ToDate.EditValue = DateTime.Now;
            // The filter is passed as a raw where-clause string, so only customers with both
            // Vaseteh and IsActive equal to 1 are listed.
            var m_Vaseteh = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
            lookUpEdit_Vaseteh.Properties.DataSource = m_Vaseteh;
            // These two names must match property names on the returned items, the same ones the
            // popup handler looks up through nameof.
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
            // With no matching customers, EditValue stays null and the ShowListi click stops at
            // its first check.
            if (m_Vaseteh.Count > 0)
            {
                lookUpEdit_Vaseteh.EditValue = m_Vaseteh[0].CustomerId;
            }
            // The SelectedIndexChanged handler is already attached by InitializeComponent, so this
            // assignment also sets the visibility of checkEdit_GroupByDate.
            comboBoxEdit_ReportType.SelectedIndex = 0;
            comboBoxEdit_VasetehType.SelectedIndex = 0;
        }
        #endregion


        #region MyRegion

        private void VasetehForosh_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form stays on top only when "TopMost" is found in SplashForm._Kit at a position
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void comboBoxEdit_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Group-by-date is offered only for the count report (index 0), because only the two
            // count result forms take that flag.
            checkEdit_GroupByDate.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

        }

        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            var m_CustomerLookUpEdit = (sender as LookUpEdit);
            if (m_CustomerLookUpEdit != null)
            {
                // Columns are rebuilt from the data source each time the popup opens. The two
                // lines after it must follow, because they index the newly made columns by
                // property name.
                m_CustomerLookUpEdit.Properties.PopulateColumns();
                m_CustomerLookUpEdit.Properties.Columns[nameof(CustomerSimpleDTO.CustomerId)].Visible = false;
                m_CustomerLookUpEdit.Properties.Columns[nameof(CustomerSimpleDTO.CustomerName)].Caption = "نام واسطه";
            }
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // This is null when the lookup had no customers or the user cleared it.
            if (lookUpEdit_Vaseteh.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا نام واسطه را مشخص نمایید");
                return;
            }

            // The constructor sets both dates to now and null input is turned off, so this mainly
            // guards against a cleared editor.
            if ((dateEdit_FromDate.EditValue == null) || (dateEdit_ToDate.EditValue == null))
            {
                XtraMessageBox.Show(this, "لطفا تاریخ را وارد نمایید");
                return;
            }

            // The combo holds only two items. Any other index, such as -1, opens nothing.
            switch (comboBoxEdit_ReportType.SelectedIndex)
            {
                case 0://تعدادی
                    {
                        if (!checkEdit_GroupByCustomer.Checked)
                        {
                            // The dates are converted from the editors' displayed Text, not from
                            // EditValue, so the display format decides what ShamsiToMiladi
                            // receives.
                            DateTime fromDateM = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                            DateTime toDateM = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                            // EditValue holds the CustomerId and Text holds the shown
                            // CustomerName. The Vaseteh type goes in as its index, 0 or 1.
                            VasetehForoshTedadi_previewReportResultForm m_VasetehForoshTedadi_previewReportResultForm = new VasetehForoshTedadi_previewReportResultForm(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue), lookUpEdit_Vaseteh.Text, fromDateM, toDateM, comboBoxEdit_VasetehType.SelectedIndex, checkEdit_GroupByDate.Checked);
                            m_VasetehForoshTedadi_previewReportResultForm.ShowDialog();
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is disposed here once the dialog returns.
                            m_VasetehForoshTedadi_previewReportResultForm.Dispose();
                        }
                        else
                        {
                            DateTime fromDateM = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                            DateTime toDateM = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                            VasetehForoshGroupedTedadi_previewReportResultForm m_VasetehForoshGroupedTedadi_previewReportResultForm = new VasetehForoshGroupedTedadi_previewReportResultForm(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue), lookUpEdit_Vaseteh.Text, fromDateM, toDateM, comboBoxEdit_VasetehType.SelectedIndex, checkEdit_GroupByDate.Checked);
                            m_VasetehForoshGroupedTedadi_previewReportResultForm.ShowDialog();
                            m_VasetehForoshGroupedTedadi_previewReportResultForm.Dispose();
                        }
                        break;
                    }
                case 1://ریالی
                    {
                        if (!checkEdit_GroupByCustomer.Checked)
                        {
                            DateTime fromDateM = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                            DateTime toDateM = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                            // The rial forms take no group-by-date flag, which matches the
                            // checkbox being hidden for this report type.
                            VasetehForoshAndBargashtiRiali_previewReportResultForm m_VasetehForoshAndBargashtiRiali_previewReportResultForm = new VasetehForoshAndBargashtiRiali_previewReportResultForm(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue), lookUpEdit_Vaseteh.Text, fromDateM, toDateM, comboBoxEdit_VasetehType.SelectedIndex);
                            m_VasetehForoshAndBargashtiRiali_previewReportResultForm.ShowDialog();
                            m_VasetehForoshAndBargashtiRiali_previewReportResultForm.Dispose();
                        }
                        else
                        {
                            DateTime fromDateM = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                            DateTime toDateM = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                            VasetehForoshAndBargashtiRialiGrouped_previewReportResultForm m_VasetehForoshAndBargashtiRialiGrouped_previewReportResultForm = new VasetehForoshAndBargashtiRialiGrouped_previewReportResultForm(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue), lookUpEdit_Vaseteh.Text, fromDateM, toDateM, comboBoxEdit_VasetehType.SelectedIndex);
                            m_VasetehForoshAndBargashtiRialiGrouped_previewReportResultForm.ShowDialog();
                            m_VasetehForoshAndBargashtiRialiGrouped_previewReportResultForm.Dispose();
                        }
                        break;
                    }
            }

        }

        #endregion


        protected override void Dispose(bool disposing)
        {
            /*
             base.Dispose(disposing) باید به آخر همه کدهای ایجاد شده اضافه شود
             */
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This stays null unless the designer adds components, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ReportType;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl_ReportType;
        private LookUpEdit lookUpEdit_Vaseteh;
        private LabelControl labelControl_Vaseteh;
        private DateEdit dateEdit_ToDate;
        private LabelControl labelControl_ToDate;
        private LabelControl labelControl_VasetehType;
        private ComboBoxEdit comboBoxEdit_VasetehType;
        private CheckEdit checkEdit_GroupByDate;
        /// <summary>
        /// When checked, the grouped variant of either report is opened instead of the plain one.
        /// </summary>
        private CheckEdit checkEdit_GroupByCustomer;


        //این متد را ویرایش نکنید
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VasetehForosh_PreviewReport));
            this.comboBoxEdit_ReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_FromDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ReportType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Vaseteh = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_VasetehType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_VasetehType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_GroupByDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GroupByCustomer = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_VasetehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 285);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(608, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(402, 5);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(187, 59);
            this.simpleButton_AdvancedForm.Visible = false;
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 4);
            this.simpleButton_Taeed.Visible = false;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(209, 4);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(608, 285);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_GroupByCustomer);
            this.xtraTabPage1.Controls.Add(this.checkEdit_GroupByDate);
            this.xtraTabPage1.Controls.Add(this.labelControl_VasetehType);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_VasetehType);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_ReportType);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ToDate);
            this.xtraTabPage1.Controls.Add(this.labelControl_FromDate);
            this.xtraTabPage1.Controls.Add(this.labelControl_ToDate);
            this.xtraTabPage1.Controls.Add(this.dateEdit_FromDate);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.labelControl_ReportType);
            this.xtraTabPage1.Controls.Add(this.labelControl_Vaseteh);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Size = new System.Drawing.Size(602, 238);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ReportType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_FromDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ToDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_FromDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_ToDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_ReportType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_VasetehType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_VasetehType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_GroupByDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_GroupByCustomer, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.panelControl_SelectPrinter.Visible = false;
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            this.checkEdit_DirectPrint.Visible = false;
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // comboBoxEdit_ReportType
            // 
            this.comboBoxEdit_ReportType.Location = new System.Drawing.Point(436, 122);
            this.comboBoxEdit_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_ReportType.Name = "comboBoxEdit_ReportType";
            this.comboBoxEdit_ReportType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_ReportType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ReportType.Properties.Items.AddRange(new object[] {
            "گزارش تعدادی",
            "گزارش ریالی"});
            this.comboBoxEdit_ReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ReportType.Size = new System.Drawing.Size(96, 20);
            this.comboBoxEdit_ReportType.TabIndex = 2;
            this.comboBoxEdit_ReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ReportType_SelectedIndexChanged);
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(156, 155);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FromDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_FromDate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FromDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_FromDate.TabIndex = 16;
            // 
            // labelControl_FromDate
            // 
            this.labelControl_FromDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FromDate.Appearance.Options.UseFont = true;
            this.labelControl_FromDate.Location = new System.Drawing.Point(256, 159);
            this.labelControl_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromDate.Name = "labelControl_FromDate";
            this.labelControl_FromDate.Size = new System.Drawing.Size(38, 13);
            this.labelControl_FromDate.TabIndex = 15;
            this.labelControl_FromDate.Text = "از تاریخ :";
            // 
            // labelControl_ReportType
            // 
            this.labelControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ReportType.Appearance.Options.UseFont = true;
            this.labelControl_ReportType.Location = new System.Drawing.Point(538, 126);
            this.labelControl_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ReportType.Name = "labelControl_ReportType";
            this.labelControl_ReportType.Size = new System.Drawing.Size(55, 13);
            this.labelControl_ReportType.TabIndex = 17;
            this.labelControl_ReportType.Text = "نوع گزارش :";
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(11, 122);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(239, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 36;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            // 
            // labelControl_Vaseteh
            // 
            this.labelControl_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Vaseteh.Appearance.Options.UseFont = true;
            this.labelControl_Vaseteh.Location = new System.Drawing.Point(256, 126);
            this.labelControl_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Vaseteh.Name = "labelControl_Vaseteh";
            this.labelControl_Vaseteh.Size = new System.Drawing.Size(72, 13);
            this.labelControl_Vaseteh.TabIndex = 35;
            this.labelControl_Vaseteh.Text = "انتخاب واسطه :";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(11, 155);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ToDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_ToDate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ToDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_ToDate.TabIndex = 38;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(111, 159);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(37, 13);
            this.labelControl_ToDate.TabIndex = 37;
            this.labelControl_ToDate.Text = "تا تاریخ :";
            // 
            // labelControl_VasetehType
            // 
            this.labelControl_VasetehType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VasetehType.Appearance.Options.UseFont = true;
            this.labelControl_VasetehType.Location = new System.Drawing.Point(538, 159);
            this.labelControl_VasetehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehType.Name = "labelControl_VasetehType";
            this.labelControl_VasetehType.Size = new System.Drawing.Size(58, 13);
            this.labelControl_VasetehType.TabIndex = 40;
            this.labelControl_VasetehType.Text = "نوع واسطه :";
            // 
            // comboBoxEdit_VasetehType
            // 
            this.comboBoxEdit_VasetehType.Location = new System.Drawing.Point(436, 155);
            this.comboBoxEdit_VasetehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_VasetehType.Name = "comboBoxEdit_VasetehType";
            this.comboBoxEdit_VasetehType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_VasetehType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_VasetehType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_VasetehType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_VasetehType.Properties.Items.AddRange(new object[] {
            "واسطه سطری",
            "واسطه کلی"});
            this.comboBoxEdit_VasetehType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_VasetehType.Size = new System.Drawing.Size(96, 20);
            this.comboBoxEdit_VasetehType.TabIndex = 39;
            // 
            // checkEdit_GroupByDate
            // 
            this.checkEdit_GroupByDate.Location = new System.Drawing.Point(487, 192);
            this.checkEdit_GroupByDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GroupByDate.Name = "checkEdit_GroupByDate";
            this.checkEdit_GroupByDate.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GroupByDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_GroupByDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GroupByDate.Properties.Caption = "به تفکیک تاریخ";
            this.checkEdit_GroupByDate.Size = new System.Drawing.Size(106, 19);
            this.checkEdit_GroupByDate.TabIndex = 41;
            // 
            // checkEdit_GroupByCustomer
            // 
            this.checkEdit_GroupByCustomer.Location = new System.Drawing.Point(458, 215);
            this.checkEdit_GroupByCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GroupByCustomer.Name = "checkEdit_GroupByCustomer";
            this.checkEdit_GroupByCustomer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GroupByCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_GroupByCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GroupByCustomer.Properties.Caption = "به تفکیک طرف حساب";
            this.checkEdit_GroupByCustomer.Size = new System.Drawing.Size(135, 19);
            this.checkEdit_GroupByCustomer.TabIndex = 42;
            // 
            // VasetehForosh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 353);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "VasetehForosh_PreviewReport";
            this.Text = "VasetehForosh_PreviewReport";
            this.Load += new System.EventHandler(this.VasetehForosh_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_VasetehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
