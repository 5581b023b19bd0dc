namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class MoienOfCustomer_PreviewReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoienOfCustomer_PreviewReport));
            this.checkEdit_GroupByCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowSanadId = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceDescription = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProgramSharh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SharhBaTozihat = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl_WithDetail = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_ShowListCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseA4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KholaseCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowProductList = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WithInvoiceItemDescription = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowUOMName = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowProductCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WithProduct = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ReportType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SanadNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_ReportType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_NoShowBedBes = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ManghoolZero = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_MoienOfCustomer = new Stimulsoft.Report.StiReport();
            this.moienOfCustomer_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomer_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.moienOfCustomer_DataSet1);
            this.stiReport_MoienOfCustomerA4 = new Stimulsoft.Report.StiReport();
            this.moienOfCustomerA4_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.moienOfCustomerA4_DataSet1);
            this.stiReport_MoienOfCustomerWithProduct = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.moienOfCustomerA4_DataSet1);
            this.checkEdit_OtherMobile = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_SendSMS = new DevExpress.XtraEditors.SimpleButton();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);            
            this.dropDownButton_InvoiceAmani = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_InvoiceAmani = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_AmaniOutKardex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_AmaniInKardex = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_KardexAmani = new DevExpress.XtraBars.BarHeaderItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_WithDetail)).BeginInit();
            this.panelControl_WithDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KholaseCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowProductList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithInvoiceItemDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowUOMName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).BeginInit();
            this.groupControl_ReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfCustomer_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfCustomerA4_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_InvoiceAmani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_SendSMS);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_OtherMobile);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 485);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(718, 83);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_OtherMobile, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_SendSMS, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_AdvancedForm, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_ShowListi, 0);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(359, 30);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(168, 46);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(10, 30);
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(169, 46);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(185, 30);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(168, 46);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(718, 485);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dropDownButton_InvoiceAmani);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ManghoolZero);
            this.xtraTabPage1.Controls.Add(this.checkEdit_NoShowBedBes);
            this.xtraTabPage1.Controls.Add(this.groupControl_ReportType);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Customer);
            this.xtraTabPage1.Controls.Add(this.checkEdit_GroupByCustomer);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowSanadId);
            this.xtraTabPage1.Controls.Add(this.labelControl_CustomerCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_InvoiceDescription);
            this.xtraTabPage1.Controls.Add(this.textEdit_CustomerCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ProgramSharh);
            this.xtraTabPage1.Controls.Add(this.labelControl_Customer);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SharhBaTozihat);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.panelControl_WithDetail);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(712, 438);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_WithDetail, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SharhBaTozihat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ProgramSharh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_CustomerCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_InvoiceDescription, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_CustomerCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowSanadId, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_GroupByCustomer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ReportType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NoShowBedBes, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ManghoolZero, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dropDownButton_InvoiceAmani, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Location = new System.Drawing.Point(523, 5);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Size = new System.Drawing.Size(691, 80);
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
            this.checkEdit_DirectPrint.Location = new System.Drawing.Point(577, 7);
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
            // checkEdit_GroupByCustomer
            // 
            this.checkEdit_GroupByCustomer.Location = new System.Drawing.Point(518, 408);
            this.checkEdit_GroupByCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GroupByCustomer.Name = "checkEdit_GroupByCustomer";
            this.checkEdit_GroupByCustomer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GroupByCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_GroupByCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GroupByCustomer.Properties.Caption = "گروه بندی بر اساس طرف حساب";
            this.checkEdit_GroupByCustomer.Size = new System.Drawing.Size(177, 19);
            this.checkEdit_GroupByCustomer.TabIndex = 32;
            this.checkEdit_GroupByCustomer.Visible = false;
            this.checkEdit_GroupByCustomer.CheckedChanged += new System.EventHandler(this.checkEdit_GroupByCustomer_CheckedChanged);
            // 
            // checkEdit_ShowSanadId
            // 
            this.checkEdit_ShowSanadId.Location = new System.Drawing.Point(11, 117);
            this.checkEdit_ShowSanadId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowSanadId.Name = "checkEdit_ShowSanadId";
            this.checkEdit_ShowSanadId.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSanadId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowSanadId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSanadId.Properties.Caption = "نمایش اسناد با شماره ثابت ";
            this.checkEdit_ShowSanadId.Size = new System.Drawing.Size(159, 19);
            this.checkEdit_ShowSanadId.TabIndex = 33;
            // 
            // checkEdit_InvoiceDescription
            // 
            this.checkEdit_InvoiceDescription.Location = new System.Drawing.Point(230, 117);
            this.checkEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceDescription.Name = "checkEdit_InvoiceDescription";
            this.checkEdit_InvoiceDescription.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceDescription.Properties.Caption = "با توضیحات کلی فاکتور";
            this.checkEdit_InvoiceDescription.Size = new System.Drawing.Size(129, 19);
            this.checkEdit_InvoiceDescription.TabIndex = 34;
            // 
            // checkEdit_ProgramSharh
            // 
            this.checkEdit_ProgramSharh.Location = new System.Drawing.Point(404, 117);
            this.checkEdit_ProgramSharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProgramSharh.Name = "checkEdit_ProgramSharh";
            this.checkEdit_ProgramSharh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ProgramSharh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ProgramSharh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProgramSharh.Properties.Caption = "با توضیحات برنامه";
            this.checkEdit_ProgramSharh.Size = new System.Drawing.Size(109, 19);
            this.checkEdit_ProgramSharh.TabIndex = 35;
            // 
            // checkEdit_SharhBaTozihat
            // 
            this.checkEdit_SharhBaTozihat.Location = new System.Drawing.Point(555, 117);
            this.checkEdit_SharhBaTozihat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SharhBaTozihat.Name = "checkEdit_SharhBaTozihat";
            this.checkEdit_SharhBaTozihat.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SharhBaTozihat.Properties.Caption = "شرح با توضیحات کل سند";
            this.checkEdit_SharhBaTozihat.Size = new System.Drawing.Size(146, 19);
            this.checkEdit_SharhBaTozihat.TabIndex = 36;
            this.checkEdit_SharhBaTozihat.CheckedChanged += new System.EventHandler(this.checkEdit_SharhBaTozihat_CheckedChanged);
            // 
            // panelControl_WithDetail
            // 
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_ShowListCheck);
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_UseA4);
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_KholaseCheck);
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_ShowProductList);
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_WithInvoiceItemDescription);
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_ShowUOMName);
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_ShowProductCode);
            this.panelControl_WithDetail.Controls.Add(this.checkEdit_WithProduct);
            this.panelControl_WithDetail.Location = new System.Drawing.Point(11, 149);
            this.panelControl_WithDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_WithDetail.Name = "panelControl_WithDetail";
            this.panelControl_WithDetail.Size = new System.Drawing.Size(691, 65);
            this.panelControl_WithDetail.TabIndex = 37;
            // 
            // checkEdit_ShowListCheck
            // 
            this.checkEdit_ShowListCheck.Location = new System.Drawing.Point(520, 33);
            this.checkEdit_ShowListCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowListCheck.Name = "checkEdit_ShowListCheck";
            this.checkEdit_ShowListCheck.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowListCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowListCheck.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowListCheck.Properties.Caption = "لیست چکها نمایش داده شود";
            this.checkEdit_ShowListCheck.Size = new System.Drawing.Size(164, 19);
            this.checkEdit_ShowListCheck.TabIndex = 45;
            this.checkEdit_ShowListCheck.CheckedChanged += new System.EventHandler(this.checkEdit_ShowListCheck_CheckedChanged);
            // 
            // checkEdit_UseA4
            // 
            this.checkEdit_UseA4.Location = new System.Drawing.Point(386, 11);
            this.checkEdit_UseA4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_UseA4.Name = "checkEdit_UseA4";
            this.checkEdit_UseA4.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UseA4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_UseA4.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseA4.Properties.Caption = "نمایش بصورت A4";
            this.checkEdit_UseA4.Size = new System.Drawing.Size(111, 19);
            this.checkEdit_UseA4.TabIndex = 44;
            this.checkEdit_UseA4.CheckedChanged += new System.EventHandler(this.checkEdit_UseA4_CheckedChanged);
            // 
            // checkEdit_KholaseCheck
            // 
            this.checkEdit_KholaseCheck.Location = new System.Drawing.Point(386, 33);
            this.checkEdit_KholaseCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_KholaseCheck.Name = "checkEdit_KholaseCheck";
            this.checkEdit_KholaseCheck.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_KholaseCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_KholaseCheck.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_KholaseCheck.Properties.Caption = "چکها بصورت خلاصه";
            this.checkEdit_KholaseCheck.Size = new System.Drawing.Size(111, 19);
            this.checkEdit_KholaseCheck.TabIndex = 43;
            // 
            // checkEdit_ShowProductList
            // 
            this.checkEdit_ShowProductList.Location = new System.Drawing.Point(217, 33);
            this.checkEdit_ShowProductList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowProductList.Name = "checkEdit_ShowProductList";
            this.checkEdit_ShowProductList.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowProductList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowProductList.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowProductList.Properties.Caption = "نمایش لیست کالاها";
            this.checkEdit_ShowProductList.Size = new System.Drawing.Size(125, 19);
            this.checkEdit_ShowProductList.TabIndex = 42;
            this.checkEdit_ShowProductList.CheckedChanged += new System.EventHandler(this.checkEdit_ShowProductList_CheckedChanged);
            // 
            // checkEdit_WithInvoiceItemDescription
            // 
            this.checkEdit_WithInvoiceItemDescription.Location = new System.Drawing.Point(177, 11);
            this.checkEdit_WithInvoiceItemDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithInvoiceItemDescription.Name = "checkEdit_WithInvoiceItemDescription";
            this.checkEdit_WithInvoiceItemDescription.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_WithInvoiceItemDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_WithInvoiceItemDescription.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithInvoiceItemDescription.Properties.Caption = "همراه توضیحات سطری فاکتور";
            this.checkEdit_WithInvoiceItemDescription.Size = new System.Drawing.Size(165, 19);
            this.checkEdit_WithInvoiceItemDescription.TabIndex = 41;
            // 
            // checkEdit_ShowUOMName
            // 
            this.checkEdit_ShowUOMName.Location = new System.Drawing.Point(51, 11);
            this.checkEdit_ShowUOMName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowUOMName.Name = "checkEdit_ShowUOMName";
            this.checkEdit_ShowUOMName.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowUOMName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowUOMName.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowUOMName.Properties.Caption = "نمایش واحد کالا";
            this.checkEdit_ShowUOMName.Size = new System.Drawing.Size(102, 19);
            this.checkEdit_ShowUOMName.TabIndex = 40;
            // 
            // checkEdit_ShowProductCode
            // 
            this.checkEdit_ShowProductCode.Location = new System.Drawing.Point(64, 33);
            this.checkEdit_ShowProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowProductCode.Name = "checkEdit_ShowProductCode";
            this.checkEdit_ShowProductCode.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowProductCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowProductCode.Properties.Caption = "نمایش کد کالا";
            this.checkEdit_ShowProductCode.Size = new System.Drawing.Size(89, 19);
            this.checkEdit_ShowProductCode.TabIndex = 39;
            // 
            // checkEdit_WithProduct
            // 
            this.checkEdit_WithProduct.Location = new System.Drawing.Point(514, 11);
            this.checkEdit_WithProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithProduct.Name = "checkEdit_WithProduct";
            this.checkEdit_WithProduct.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_WithProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_WithProduct.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithProduct.Properties.Caption = "نمایش معین همراه کالا و اسناد";
            this.checkEdit_WithProduct.Size = new System.Drawing.Size(170, 19);
            this.checkEdit_WithProduct.TabIndex = 38;
            this.checkEdit_WithProduct.CheckedChanged += new System.EventHandler(this.checkEdit_WithProduct_CheckedChanged);
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(11, 219);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(249, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 198;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(620, 221);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 199;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(620, 244);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 201;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(388, 242);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(226, 20);
            this.textEdit_CustomerCode.TabIndex = 200;
            this.textEdit_CustomerCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit_CustomerCode_ButtonClick);
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(388, 219);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(225, 20);
            this.lookUpEdit_Customer.TabIndex = 203;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(269, 220);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.Caption = "واسطه خاص";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(85, 19);
            this.checkEdit_Vaseteh.TabIndex = 202;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // groupControl_ReportType
            // 
            this.groupControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.Appearance.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ReportType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ReportType.Controls.Add(this.labelControl1);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber2);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber1);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_UpDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_ReportType.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_ReportType.Controls.Add(this.radioGroup_ReportType);
            this.groupControl_ReportType.Location = new System.Drawing.Point(11, 264);
            this.groupControl_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ReportType.Name = "groupControl_ReportType";
            this.groupControl_ReportType.Size = new System.Drawing.Size(369, 160);
            this.groupControl_ReportType.TabIndex = 204;
            this.groupControl_ReportType.Text = "نوع گزارش";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(102, 130);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 207;
            this.labelControl1.Text = "و";
            // 
            // textEdit_SanadNumber2
            // 
            this.textEdit_SanadNumber2.EditValue = "0";
            this.textEdit_SanadNumber2.Location = new System.Drawing.Point(9, 128);
            this.textEdit_SanadNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber2.Name = "textEdit_SanadNumber2";
            this.textEdit_SanadNumber2.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber2.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber2.Properties.MaxLength = 13;
            this.textEdit_SanadNumber2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber2.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber2.TabIndex = 206;
            // 
            // textEdit_SanadNumber1
            // 
            this.textEdit_SanadNumber1.EditValue = "0";
            this.textEdit_SanadNumber1.Location = new System.Drawing.Point(111, 128);
            this.textEdit_SanadNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber1.Name = "textEdit_SanadNumber1";
            this.textEdit_SanadNumber1.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber1.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber1.Properties.MaxLength = 13;
            this.textEdit_SanadNumber1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber1.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber1.TabIndex = 205;
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(111, 63);
            this.dateEdit_UpDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_UpDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_UpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_UpDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_UpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_UpDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_UpDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_UpDate.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(111, 94);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(102, 97);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(9, 94);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_ReportType
            // 
            this.radioGroup_ReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ReportType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ReportType.Name = "radioGroup_ReportType";
            this.radioGroup_ReportType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ReportType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل دفتر "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر در تاریخ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر مابین تاریخهای"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین شماره سندهای")});
            this.radioGroup_ReportType.Size = new System.Drawing.Size(365, 138);
            this.radioGroup_ReportType.TabIndex = 37;
            this.radioGroup_ReportType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ReportType_SelectedIndexChanged);
            // 
            // checkEdit_NoShowBedBes
            // 
            this.checkEdit_NoShowBedBes.Location = new System.Drawing.Point(451, 288);
            this.checkEdit_NoShowBedBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NoShowBedBes.Name = "checkEdit_NoShowBedBes";
            this.checkEdit_NoShowBedBes.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NoShowBedBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoShowBedBes.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoShowBedBes.Properties.Caption = "عدم نمایش جمع بد / بس اولیه و مانده نهایی";
            this.checkEdit_NoShowBedBes.Size = new System.Drawing.Size(244, 19);
            this.checkEdit_NoShowBedBes.TabIndex = 205;
            // 
            // checkEdit_ManghoolZero
            // 
            this.checkEdit_ManghoolZero.Location = new System.Drawing.Point(392, 264);
            this.checkEdit_ManghoolZero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ManghoolZero.Name = "checkEdit_ManghoolZero";
            this.checkEdit_ManghoolZero.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ManghoolZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ManghoolZero.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ManghoolZero.Properties.Caption = "در صفحه اول ، منقول از صفحه قبل ، صفر در نظر گرفته شود ";
            this.checkEdit_ManghoolZero.Size = new System.Drawing.Size(303, 19);
            this.checkEdit_ManghoolZero.TabIndex = 206;
            // 
            // stiReport_MoienOfCustomer
            // 
            this.stiReport_MoienOfCustomer.CookieContainer = null;
            this.stiReport_MoienOfCustomer.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MoienOfCustomer.Key = "384d0571f6c243c5a7df6bd9c0dd0de1";
            this.stiReport_MoienOfCustomer.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_MoienOfCustomer.ReportAlias = "Report";
            this.stiReport_MoienOfCustomer.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_MoienOfCustomer.ReportGuid = "0c225884eb4b4da09035bd8a50aaeb5d";
            this.stiReport_MoienOfCustomer.ReportName = "Report";
            this.stiReport_MoienOfCustomer.ReportSource = resources.GetString("stiReport_MoienOfCustomer.ReportSource");
            this.stiReport_MoienOfCustomer.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MoienOfCustomer.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MoienOfCustomer.StoreImagesInResources = true;
            this.stiReport_MoienOfCustomer.UseProgressInThread = false;
            // 
            // moienOfCustomer_DataSet1
            // 
            this.moienOfCustomer_DataSet1.DataSetName = "جدول اسناد";
            this.moienOfCustomer_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.moienOfCustomer_DataSet1;
            this.stiReportDataSource1.Name = "جدول اسناد";
            // 
            // stiReport_MoienOfCustomerA4
            // 
            this.stiReport_MoienOfCustomerA4.CookieContainer = null;
            this.stiReport_MoienOfCustomerA4.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MoienOfCustomerA4.Key = "384d0571f6c243c5a7df6bd9c0dd0de1";
            this.stiReport_MoienOfCustomerA4.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_MoienOfCustomerA4.ReportAlias = "Report";
            this.stiReport_MoienOfCustomerA4.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_MoienOfCustomerA4.ReportGuid = "b9de2937ff2b4f069bebaaf5ff430515";
            this.stiReport_MoienOfCustomerA4.ReportName = "Report";
            this.stiReport_MoienOfCustomerA4.ReportSource = resources.GetString("stiReport_MoienOfCustomerA4.ReportSource");
            this.stiReport_MoienOfCustomerA4.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MoienOfCustomerA4.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MoienOfCustomerA4.StoreImagesInResources = true;
            this.stiReport_MoienOfCustomerA4.UseProgressInThread = false;
            // 
            // moienOfCustomerA4_DataSet1
            // 
            this.moienOfCustomerA4_DataSet1.DataSetName = "جدول اسناد";
            this.moienOfCustomerA4_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.moienOfCustomerA4_DataSet1;
            this.stiReportDataSource2.Name = "جدول اسناد";
            // 
            // stiReport_MoienOfCustomerWithProduct
            // 
            this.stiReport_MoienOfCustomerWithProduct.CookieContainer = null;
            this.stiReport_MoienOfCustomerWithProduct.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MoienOfCustomerWithProduct.Key = "384d0571f6c243c5a7df6bd9c0dd0de1";
            this.stiReport_MoienOfCustomerWithProduct.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_MoienOfCustomerWithProduct.ReportAlias = "Report";
            this.stiReport_MoienOfCustomerWithProduct.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_MoienOfCustomerWithProduct.ReportGuid = "7dec45b89390408694bdd5b4487b64df";
            this.stiReport_MoienOfCustomerWithProduct.ReportName = "Report";
            this.stiReport_MoienOfCustomerWithProduct.ReportSource = resources.GetString("stiReport_MoienOfCustomerWithProduct.ReportSource");
            this.stiReport_MoienOfCustomerWithProduct.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MoienOfCustomerWithProduct.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MoienOfCustomerWithProduct.StoreImagesInResources = true;
            this.stiReport_MoienOfCustomerWithProduct.UseProgressInThread = false;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.moienOfCustomerA4_DataSet1;
            this.stiReportDataSource3.Name = "جدول اسناد";
            // 
            // checkEdit_OtherMobile
            // 
            this.checkEdit_OtherMobile.Location = new System.Drawing.Point(567, 6);
            this.checkEdit_OtherMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_OtherMobile.Name = "checkEdit_OtherMobile";
            this.checkEdit_OtherMobile.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_OtherMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_OtherMobile.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_OtherMobile.Properties.AutoWidth = true;
            this.checkEdit_OtherMobile.Properties.Caption = "ارسال به موبایلهای جانبی";
            this.checkEdit_OtherMobile.Size = new System.Drawing.Size(139, 19);
            this.checkEdit_OtherMobile.TabIndex = 213;
            // 
            // simpleButton_SendSMS
            // 
            this.simpleButton_SendSMS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_SendSMS.Appearance.Options.UseFont = true;
            this.simpleButton_SendSMS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SendSMS.ImageOptions.Image")));
            this.simpleButton_SendSMS.Location = new System.Drawing.Point(533, 30);
            this.simpleButton_SendSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SendSMS.Name = "simpleButton_SendSMS";
            this.simpleButton_SendSMS.Size = new System.Drawing.Size(170, 46);
            this.simpleButton_SendSMS.TabIndex = 214;
            this.simpleButton_SendSMS.Text = "ارسال پیامک فایل گزارش";
            this.simpleButton_SendSMS.Click += new System.EventHandler(this.simpleButton_SendSMS_Click);
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            // 
            // dropDownButton_InvoiceAmani
            // 
            this.dropDownButton_InvoiceAmani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton_InvoiceAmani.Appearance.Options.UseFont = true;
            this.dropDownButton_InvoiceAmani.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton_InvoiceAmani.AppearanceDropDown.Options.UseFont = true;
            this.dropDownButton_InvoiceAmani.DropDownControl = this.popupMenu_InvoiceAmani;
            this.dropDownButton_InvoiceAmani.Location = new System.Drawing.Point(527, 361);
            this.dropDownButton_InvoiceAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dropDownButton_InvoiceAmani.Name = "dropDownButton_InvoiceAmani";
            this.dropDownButton_InvoiceAmani.Size = new System.Drawing.Size(168, 43);
            this.dropDownButton_InvoiceAmani.TabIndex = 207;
            this.dropDownButton_InvoiceAmani.Text = "گزارش کالاهای امانی";
            this.dropDownButton_InvoiceAmani.Click += new System.EventHandler(this.dropDownButton_InvoiceAmani_Click);
            // 
            // popupMenu_InvoiceAmani
            // 
            this.popupMenu_InvoiceAmani.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_KardexAmani),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AmaniOutKardex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AmaniInKardex)});
            this.popupMenu_InvoiceAmani.Manager = this.barManager1;
            this.popupMenu_InvoiceAmani.Name = "popupMenu_InvoiceAmani";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_AmaniOutKardex,
            this.barButtonItem_AmaniInKardex,
            this.barHeaderItem_KardexAmani});
            this.barManager1.MaxItemId = 6;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(718, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 568);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(718, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(718, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // barButtonItem_AmaniOutKardex
            // 
            this.barButtonItem_AmaniOutKardex.Caption = "کاردکس امانیهای پرداختی";
            this.barButtonItem_AmaniOutKardex.Id = 0;
            this.barButtonItem_AmaniOutKardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_AmaniOutKardex.ImageOptions.Image")));
            this.barButtonItem_AmaniOutKardex.Name = "barButtonItem_AmaniOutKardex";
            this.barButtonItem_AmaniOutKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AmaniOutKardex_ItemClick);
            // 
            // barButtonItem_AmaniInKardex
            // 
            this.barButtonItem_AmaniInKardex.Caption = "کاردکس امانیهای دریافتی";
            this.barButtonItem_AmaniInKardex.Id = 1;
            this.barButtonItem_AmaniInKardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_AmaniInKardex.ImageOptions.Image")));
            this.barButtonItem_AmaniInKardex.Name = "barButtonItem_AmaniInKardex";
            this.barButtonItem_AmaniInKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AmaniInKardex_ItemClick);
            // 
            // barHeaderItem_KardexAmani
            // 
            this.barHeaderItem_KardexAmani.Caption = "گزرش کاردکس امانی";
            this.barHeaderItem_KardexAmani.Id = 4;
            this.barHeaderItem_KardexAmani.Name = "barHeaderItem_KardexAmani";
            // 
            // MoienOfCustomer_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 568);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MoienOfCustomer_PreviewReport";
            this.Text = "MoienOfCustomer_PreviewReport";
            this.Load += new System.EventHandler(this.MoienOfCustomer_PreviewReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.xtraTabControl_Setting, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_WithDetail)).EndInit();
            this.panelControl_WithDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KholaseCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowProductList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithInvoiceItemDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowUOMName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).EndInit();
            this.groupControl_ReportType.ResumeLayout(false);
            this.groupControl_ReportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfCustomer_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfCustomerA4_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_InvoiceAmani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
