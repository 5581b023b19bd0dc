using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductKardexGroup_PreviewReport : MyBase_PreviewReport
    {
        #region InitializeComponent
        /// <summary>
        /// Builds the dialog's controls and two Stimulsoft reports, count-based and value-based,
        /// both fed by the same kardex data set under one data source name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductKardexGroup_PreviewReport));
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_RavesheMohasebeh = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_RavesheMohasebeh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_NoeReport = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_NoeReport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_NoeKardex = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_NoeKardex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl_ProductGroup = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_ProductGroup = new DevExpress.XtraEditors.RadioGroup();
            this.stiReport_KardexGroupTedadi = new Stimulsoft.Report.StiReport();
            this.productGroupKardexMain_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardexMain_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات کاردکس", this.productGroupKardexMain_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات کاردکس", this.productGroupKardexMain_DataSet1);
            this.stiReport_KardexGroupRiali = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات کاردکس", this.productGroupKardexMain_DataSet1);
            this.checkEdit_WithNoGardesh = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RavesheMohasebeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeKardex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductGroup)).BeginInit();
            this.groupControl_ProductGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupKardexMain_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithNoGardesh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 528);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(613, 79);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(613, 528);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_WithNoGardesh);
            this.xtraTabPage1.Controls.Add(this.groupControl_ProductGroup);
            this.xtraTabPage1.Controls.Add(this.groupControl_Date);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Size = new System.Drawing.Size(607, 481);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_Date, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ProductGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_WithNoGardesh, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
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
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_ToDate);
            this.groupControl_Date.Controls.Add(this.labelControl_ToDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_FromDate);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(99, 343);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(348, 102);
            this.groupControl_Date.TabIndex = 80;
            this.groupControl_Date.Text = "محدوه تاریخ";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(4, 72);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ToDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ToDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_ToDate.TabIndex = 41;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(104, 74);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_ToDate.TabIndex = 40;
            this.labelControl_ToDate.Text = "و";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(113, 72);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FromDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FromDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_FromDate.TabIndex = 39;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل کاردکس "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین تاریخهای ")});
            this.radioGroup_Date.Size = new System.Drawing.Size(344, 80);
            this.radioGroup_Date.TabIndex = 0;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(26, 90);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_SubGroup.TabIndex = 74;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(26, 59);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_MainGroup.TabIndex = 73;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(27, 29);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Anbar.TabIndex = 72;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl_RavesheMohasebeh);
            this.panelControl1.Controls.Add(this.comboBoxEdit_RavesheMohasebeh);
            this.panelControl1.Controls.Add(this.labelControl_NoeReport);
            this.panelControl1.Controls.Add(this.comboBoxEdit_NoeReport);
            this.panelControl1.Controls.Add(this.labelControl_NoeKardex);
            this.panelControl1.Controls.Add(this.comboBoxEdit_NoeKardex);
            this.panelControl1.Location = new System.Drawing.Point(99, 123);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(346, 93);
            this.panelControl1.TabIndex = 71;
            // 
            // labelControl_RavesheMohasebeh
            // 
            this.labelControl_RavesheMohasebeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RavesheMohasebeh.Appearance.Options.UseFont = true;
            this.labelControl_RavesheMohasebeh.Location = new System.Drawing.Point(225, 61);
            this.labelControl_RavesheMohasebeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RavesheMohasebeh.Name = "labelControl_RavesheMohasebeh";
            this.labelControl_RavesheMohasebeh.Size = new System.Drawing.Size(69, 13);
            this.labelControl_RavesheMohasebeh.TabIndex = 8;
            this.labelControl_RavesheMohasebeh.Text = "روش محاسبه :";
            // 
            // comboBoxEdit_RavesheMohasebeh
            // 
            this.comboBoxEdit_RavesheMohasebeh.Location = new System.Drawing.Point(51, 58);
            this.comboBoxEdit_RavesheMohasebeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_RavesheMohasebeh.Name = "comboBoxEdit_RavesheMohasebeh";
            this.comboBoxEdit_RavesheMohasebeh.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_RavesheMohasebeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_RavesheMohasebeh.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_RavesheMohasebeh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_RavesheMohasebeh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_RavesheMohasebeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_RavesheMohasebeh.Properties.Items.AddRange(new object[] {
            "آخرین قیمت",
            "قیمت میانگین"});
            this.comboBoxEdit_RavesheMohasebeh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_RavesheMohasebeh.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEdit_RavesheMohasebeh.TabIndex = 7;
            // 
            // labelControl_NoeReport
            // 
            this.labelControl_NoeReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoeReport.Appearance.Options.UseFont = true;
            this.labelControl_NoeReport.Location = new System.Drawing.Point(225, 38);
            this.labelControl_NoeReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoeReport.Name = "labelControl_NoeReport";
            this.labelControl_NoeReport.Size = new System.Drawing.Size(55, 13);
            this.labelControl_NoeReport.TabIndex = 6;
            this.labelControl_NoeReport.Text = "نوع گزارش :";
            // 
            // comboBoxEdit_NoeReport
            // 
            this.comboBoxEdit_NoeReport.Location = new System.Drawing.Point(51, 36);
            this.comboBoxEdit_NoeReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_NoeReport.Name = "comboBoxEdit_NoeReport";
            this.comboBoxEdit_NoeReport.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_NoeReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeReport.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_NoeReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_NoeReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_NoeReport.Properties.Items.AddRange(new object[] {
            "نمایش با ریز امانی",
            "نمایش بدون ریز امانی"});
            this.comboBoxEdit_NoeReport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_NoeReport.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEdit_NoeReport.TabIndex = 5;
            // 
            // labelControl_NoeKardex
            // 
            this.labelControl_NoeKardex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoeKardex.Appearance.Options.UseFont = true;
            this.labelControl_NoeKardex.Location = new System.Drawing.Point(225, 15);
            this.labelControl_NoeKardex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoeKardex.Name = "labelControl_NoeKardex";
            this.labelControl_NoeKardex.Size = new System.Drawing.Size(61, 13);
            this.labelControl_NoeKardex.TabIndex = 4;
            this.labelControl_NoeKardex.Text = "نوع کاردکس :";
            // 
            // comboBoxEdit_NoeKardex
            // 
            this.comboBoxEdit_NoeKardex.Location = new System.Drawing.Point(51, 13);
            this.comboBoxEdit_NoeKardex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_NoeKardex.Name = "comboBoxEdit_NoeKardex";
            this.comboBoxEdit_NoeKardex.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_NoeKardex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeKardex.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_NoeKardex.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeKardex.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_NoeKardex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_NoeKardex.Properties.Items.AddRange(new object[] {
            "کاردکس تعدادی",
            "کاردکس ریالی"});
            this.comboBoxEdit_NoeKardex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_NoeKardex.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEdit_NoeKardex.TabIndex = 3;
            this.comboBoxEdit_NoeKardex.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_NoeKardex_SelectedIndexChanged);
            // 
            // groupControl_ProductGroup
            // 
            this.groupControl_ProductGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductGroup.Appearance.Options.UseFont = true;
            this.groupControl_ProductGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductGroup.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductGroup.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductGroup.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductGroup.Controls.Add(this.lookUpEdit_Anbar);
            this.groupControl_ProductGroup.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_ProductGroup.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_ProductGroup.Controls.Add(this.radioGroup_ProductGroup);
            this.groupControl_ProductGroup.Location = new System.Drawing.Point(99, 221);
            this.groupControl_ProductGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductGroup.Name = "groupControl_ProductGroup";
            this.groupControl_ProductGroup.Size = new System.Drawing.Size(346, 119);
            this.groupControl_ProductGroup.TabIndex = 81;
            this.groupControl_ProductGroup.Text = "محدوده گروه";
            // 
            // radioGroup_ProductGroup
            // 
            this.radioGroup_ProductGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ProductGroup.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ProductGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ProductGroup.Name = "radioGroup_ProductGroup";
            this.radioGroup_ProductGroup.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ProductGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ProductGroup.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ProductGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "انبار"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی")});
            this.radioGroup_ProductGroup.Size = new System.Drawing.Size(342, 97);
            this.radioGroup_ProductGroup.TabIndex = 0;
            this.radioGroup_ProductGroup.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ProductGroup_SelectedIndexChanged);
            // 
            // stiReport_KardexGroupTedadi
            // 
            this.stiReport_KardexGroupTedadi.CookieContainer = null;
            this.stiReport_KardexGroupTedadi.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KardexGroupTedadi.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_KardexGroupTedadi.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_KardexGroupTedadi.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KardexGroupTedadi.ReportAlias = "Report";
            this.stiReport_KardexGroupTedadi.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_KardexGroupTedadi.ReportGuid = "1405b37cde234390bc655d4d85e16f9d";
            this.stiReport_KardexGroupTedadi.ReportName = "Report";
            this.stiReport_KardexGroupTedadi.ReportSource = resources.GetString("stiReport_KardexGroupTedadi.ReportSource");
            this.stiReport_KardexGroupTedadi.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KardexGroupTedadi.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KardexGroupTedadi.StoreImagesInResources = true;
            this.stiReport_KardexGroupTedadi.UseProgressInThread = false;
            // 
            // productGroupKardexMain_DataSet1
            // 
            this.productGroupKardexMain_DataSet1.DataSetName = "اطلاعات کاردکس";
            this.productGroupKardexMain_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.productGroupKardexMain_DataSet1;
            this.stiReportDataSource2.Name = "اطلاعات کاردکس";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.productGroupKardexMain_DataSet1;
            this.stiReportDataSource1.Name = "اطلاعات کاردکس";
            // 
            // stiReport_KardexGroupRiali
            // 
            this.stiReport_KardexGroupRiali.CookieContainer = null;
            this.stiReport_KardexGroupRiali.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KardexGroupRiali.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_KardexGroupRiali.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_KardexGroupRiali.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KardexGroupRiali.ReportAlias = "Report";
            this.stiReport_KardexGroupRiali.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_KardexGroupRiali.ReportGuid = "68fd89604bf048ab83f0fc1fb5eed425";
            this.stiReport_KardexGroupRiali.ReportName = "Report";
            this.stiReport_KardexGroupRiali.ReportSource = resources.GetString("stiReport_KardexGroupRiali.ReportSource");
            this.stiReport_KardexGroupRiali.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KardexGroupRiali.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KardexGroupRiali.StoreImagesInResources = true;
            this.stiReport_KardexGroupRiali.UseProgressInThread = false;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.productGroupKardexMain_DataSet1;
            this.stiReportDataSource3.Name = "اطلاعات کاردکس";
            // 
            // checkEdit_WithNoGardesh
            // 
            this.checkEdit_WithNoGardesh.Location = new System.Drawing.Point(213, 450);
            this.checkEdit_WithNoGardesh.Name = "checkEdit_WithNoGardesh";
            this.checkEdit_WithNoGardesh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WithNoGardesh.Properties.AutoWidth = true;
            this.checkEdit_WithNoGardesh.Properties.Caption = "کالاهای بدون گردش به آخر لیست اضافه شوند";
            this.checkEdit_WithNoGardesh.Size = new System.Drawing.Size(232, 19);
            this.checkEdit_WithNoGardesh.TabIndex = 82;
            // 
            // ProductKardexGroup_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 607);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "ProductKardexGroup_PreviewReport";
            this.Text = "ProductKardexGroup_PreviewReport";
            this.Load += new System.EventHandler(this.ProductKardexGroup_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RavesheMohasebeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeKardex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductGroup)).EndInit();
            this.groupControl_ProductGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupKardexMain_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithNoGardesh.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
