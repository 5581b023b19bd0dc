namespace Welvevik.WinUI.Forms
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Data.Async;
    using DevExpress.Dialogs.Core.View;
    using DevExpress.Utils;
    using DevExpress.Utils.Gesture;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ActionContainerHelpers;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Internal.ActionContainerHelpers;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;

    #endregion using
    public partial class AutoMaliForm : MySimpleBaseFixedForm        
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMaliForm));
            this.groupControl_SMSOptions = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_OtherMobile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SendMandeh = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup_SMSType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_SendSMS = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintCheckList = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_FewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrint = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_PrintType = new DevExpress.XtraEditors.RadioGroup();
            this.dateEdit_SanadDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SanadNO = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNO = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_Amaliyat = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_MablaghLandevaniNew = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TasviyehOfFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButton_Sabegheh = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.textEdit_ToSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FromSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ToSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_FromSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_MablaghLandevani = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_MarkazeHazineh = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_ToSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_ToSarfasl = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_FromSarfasl = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_FromSarfasl = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_SendToPos = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VasetehCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VasetehCode = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Pos = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Naghd = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Mandeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Total = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Total = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Bon = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Bon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Takhfif = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_KharjCheck = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Check = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_MultiPos = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Check = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit_KharjCheck = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit_Takhfif = new DevExpress.XtraEditors.ButtonEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_Ghest = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AdvancedPrintForm = new DevExpress.XtraEditors.SimpleButton();
            this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.stiReport_AutoMaliResid = new Stimulsoft.Report.StiReport();
            this.autoMaliResid_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.AutoMaliResid_DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMSOptions)).BeginInit();
            this.groupControl_SMSOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendMandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SMSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintCheckList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PrintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Amaliyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghLandevaniNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromSarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MarkazeHazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ToSarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FromSarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KharjCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Takhfif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoMaliResid_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_AdvancedPrintForm);
            this.panelControl_Bottom.Controls.Add(this.groupControl_SMSOptions);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Ghest);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_SendSMS);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintCheckList);
            this.panelControl_Bottom.Controls.Add(this.spinEdit_FewPrint);
            this.panelControl_Bottom.Controls.Add(this.labelControl_FewPrint);
            this.panelControl_Bottom.Controls.Add(this.radioGroup_PrintType);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 475);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(577, 121);
            this.panelControl_Bottom.Controls.SetChildIndex(this.radioGroup_PrintType, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.labelControl_FewPrint, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.spinEdit_FewPrint, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintCheckList, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_SendSMS, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Ghest, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.groupControl_SMSOptions, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_AdvancedPrintForm, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(138, 6);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(120, 44);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(5, 6);
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(127, 44);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_SMSOptions
            // 
            this.groupControl_SMSOptions.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SMSOptions.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SMSOptions.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SMSOptions.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SMSOptions.Controls.Add(this.checkEdit_OtherMobile);
            this.groupControl_SMSOptions.Controls.Add(this.checkEdit_SendMandeh);
            this.groupControl_SMSOptions.Controls.Add(this.radioGroup_SMSType);
            this.groupControl_SMSOptions.Location = new System.Drawing.Point(260, 24);
            this.groupControl_SMSOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_SMSOptions.Name = "groupControl_SMSOptions";
            this.groupControl_SMSOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_SMSOptions.ShowCaption = false;
            this.groupControl_SMSOptions.Size = new System.Drawing.Size(166, 88);
            this.groupControl_SMSOptions.TabIndex = 134;
            this.groupControl_SMSOptions.Text = "نوع ارسال پیامک";
            // 
            // checkEdit_OtherMobile
            // 
            this.checkEdit_OtherMobile.Location = new System.Drawing.Point(15, 60);
            this.checkEdit_OtherMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_OtherMobile.Name = "checkEdit_OtherMobile";
            this.checkEdit_OtherMobile.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_OtherMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_OtherMobile.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_OtherMobile.Properties.AutoWidth = true;
            this.checkEdit_OtherMobile.Properties.Caption = "ارسال به موبایلهای جانبی";
            this.checkEdit_OtherMobile.Size = new System.Drawing.Size(139, 19);
            this.checkEdit_OtherMobile.TabIndex = 132;
            // 
            // checkEdit_SendMandeh
            // 
            this.checkEdit_SendMandeh.Location = new System.Drawing.Point(5, 37);
            this.checkEdit_SendMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SendMandeh.Name = "checkEdit_SendMandeh";
            this.checkEdit_SendMandeh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SendMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SendMandeh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SendMandeh.Properties.AutoWidth = true;
            this.checkEdit_SendMandeh.Properties.Caption = "مانده حساب نیز ارسال شود";
            this.checkEdit_SendMandeh.Size = new System.Drawing.Size(149, 19);
            this.checkEdit_SendMandeh.TabIndex = 131;
            // 
            // radioGroup_SMSType
            // 
            this.radioGroup_SMSType.Location = new System.Drawing.Point(4, 4);
            this.radioGroup_SMSType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_SMSType.Name = "radioGroup_SMSType";
            this.radioGroup_SMSType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_SMSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_SMSType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_SMSType.Properties.Columns = 2;
            this.radioGroup_SMSType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "جزئی")});
            this.radioGroup_SMSType.Size = new System.Drawing.Size(158, 29);
            this.radioGroup_SMSType.TabIndex = 0;
            // 
            // checkEdit_SendSMS
            // 
            this.checkEdit_SendSMS.Location = new System.Drawing.Point(348, 4);
            this.checkEdit_SendSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SendSMS.Name = "checkEdit_SendSMS";
            this.checkEdit_SendSMS.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SendSMS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SendSMS.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SendSMS.Properties.Caption = "ارسال SMS";
            this.checkEdit_SendSMS.Size = new System.Drawing.Size(78, 19);
            this.checkEdit_SendSMS.TabIndex = 134;
            // 
            // checkEdit_PrintCheckList
            // 
            this.checkEdit_PrintCheckList.Location = new System.Drawing.Point(455, 89);
            this.checkEdit_PrintCheckList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintCheckList.Name = "checkEdit_PrintCheckList";
            this.checkEdit_PrintCheckList.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrintCheckList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_PrintCheckList.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintCheckList.Properties.Caption = "چاپ لیست چکها";
            this.checkEdit_PrintCheckList.Size = new System.Drawing.Size(106, 19);
            this.checkEdit_PrintCheckList.TabIndex = 87;
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrint.Location = new System.Drawing.Point(455, 37);
            this.spinEdit_FewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrint.Name = "spinEdit_FewPrint";
            this.spinEdit_FewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.Properties.MaxLength = 1;
            this.spinEdit_FewPrint.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEdit_FewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrint.Size = new System.Drawing.Size(45, 20);
            this.spinEdit_FewPrint.TabIndex = 132;
            this.spinEdit_FewPrint.ToolTip = "خانه حافظه ترازو";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewPrint.Location = new System.Drawing.Point(507, 39);
            this.labelControl_FewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrint.Name = "labelControl_FewPrint";
            this.labelControl_FewPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPrint.TabIndex = 131;
            this.labelControl_FewPrint.Text = "تعداد چاپ :";
            // 
            // radioGroup_PrintType
            // 
            this.radioGroup_PrintType.Location = new System.Drawing.Point(431, 6);
            this.radioGroup_PrintType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_PrintType.Name = "radioGroup_PrintType";
            this.radioGroup_PrintType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_PrintType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_PrintType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_PrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چاپ رسید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پیش نمایش")});
            this.radioGroup_PrintType.Size = new System.Drawing.Size(138, 79);
            this.radioGroup_PrintType.TabIndex = 0;
            // 
            // dateEdit_SanadDate
            // 
            this.dateEdit_SanadDate.EditValue = null;
            this.dateEdit_SanadDate.Location = new System.Drawing.Point(9, 10);
            this.dateEdit_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SanadDate.Name = "dateEdit_SanadDate";
            this.dateEdit_SanadDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_SanadDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SanadDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_SanadDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SanadDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SanadDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SanadDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SanadDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SanadDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SanadDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SanadDate.TabIndex = 41;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(100, 12);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SanadDate.TabIndex = 40;
            this.labelControl_SanadDate.Text = "تاریخ ثبت سند :";
            // 
            // labelControl_SanadNO
            // 
            this.labelControl_SanadNO.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadNO.Appearance.Options.UseFont = true;
            this.labelControl_SanadNO.Location = new System.Drawing.Point(485, 12);
            this.labelControl_SanadNO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadNO.Name = "labelControl_SanadNO";
            this.labelControl_SanadNO.Size = new System.Drawing.Size(64, 13);
            this.labelControl_SanadNO.TabIndex = 39;
            this.labelControl_SanadNO.Text = "شماره سند : ";
            // 
            // textEdit_SanadNO
            // 
            this.textEdit_SanadNO.Location = new System.Drawing.Point(321, 10);
            this.textEdit_SanadNO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNO.Name = "textEdit_SanadNO";
            this.textEdit_SanadNO.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SanadNO.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNO.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNO.Properties.ReadOnly = true;
            this.textEdit_SanadNO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNO.Size = new System.Drawing.Size(159, 20);
            this.textEdit_SanadNO.TabIndex = 38;
            // 
            // radioGroup_Amaliyat
            // 
            this.radioGroup_Amaliyat.Location = new System.Drawing.Point(0, 33);
            this.radioGroup_Amaliyat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Amaliyat.Name = "radioGroup_Amaliyat";
            this.radioGroup_Amaliyat.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Amaliyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Amaliyat.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Amaliyat.Properties.Columns = 4;
            this.radioGroup_Amaliyat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بانک به بانک"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "صندوق به بانک"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بانک به صندوق"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "دریافت از طرف حساب"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پرداخت به طرف حساب"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "حواله از طرف حساب"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پرداخت به ..."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "دریافت از ..."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "برداشت"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کارمزد بانک"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "سرمایه گذاری"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "حواله به طرف حساب")});
            this.radioGroup_Amaliyat.Size = new System.Drawing.Size(571, 86);
            this.radioGroup_Amaliyat.TabIndex = 42;
            this.radioGroup_Amaliyat.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Amaliyat_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.textEdit_MablaghLandevaniNew);
            this.panelControl1.Controls.Add(this.dropDownButton_Sabegheh);
            this.panelControl1.Controls.Add(this.textEdit_ToSarfaslCode);
            this.panelControl1.Controls.Add(this.textEdit_FromSarfaslCode);
            this.panelControl1.Controls.Add(this.simpleButton_ToSarfasl);
            this.panelControl1.Controls.Add(this.simpleButton_FromSarfasl);
            this.panelControl1.Controls.Add(this.labelControl_MablaghLandevani);
            this.panelControl1.Controls.Add(this.checkEdit_MarkazeHazineh);
            this.panelControl1.Controls.Add(this.labelControl_ToSarfasl);
            this.panelControl1.Controls.Add(this.lookUpEdit_ToSarfasl);
            this.panelControl1.Controls.Add(this.labelControl_CustomerCode);
            this.panelControl1.Controls.Add(this.lookUpEdit_FromSarfasl);
            this.panelControl1.Controls.Add(this.labelControl_FromSarfasl);
            this.panelControl1.Controls.Add(this.textEdit_CustomerCode);
            this.panelControl1.Location = new System.Drawing.Point(0, 124);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(571, 97);
            this.panelControl1.TabIndex = 43;
            // 
            // textEdit_MablaghLandevaniNew
            // 
            this.textEdit_MablaghLandevaniNew.EditValue = "0";
            this.textEdit_MablaghLandevaniNew.Location = new System.Drawing.Point(311, 71);
            this.textEdit_MablaghLandevaniNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MablaghLandevaniNew.MenuManager = this.barManager1;
            this.textEdit_MablaghLandevaniNew.Name = "textEdit_MablaghLandevaniNew";
            this.textEdit_MablaghLandevaniNew.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_MablaghLandevaniNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MablaghLandevaniNew.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MablaghLandevaniNew.Properties.Mask.BeepOnError = true;
            this.textEdit_MablaghLandevaniNew.Properties.Mask.EditMask = "N0";
            this.textEdit_MablaghLandevaniNew.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MablaghLandevaniNew.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit_MablaghLandevaniNew.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MablaghLandevaniNew.Properties.MaxLength = 13;
            this.textEdit_MablaghLandevaniNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MablaghLandevaniNew.Size = new System.Drawing.Size(142, 20);
            this.textEdit_MablaghLandevaniNew.TabIndex = 91;
            this.textEdit_MablaghLandevaniNew.EditValueChanged += new System.EventHandler(this.textEdit_MablaghLandevaniNew_EditValueChanged);
            this.textEdit_MablaghLandevaniNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_MablaghLandevaniNew_KeyDown);
            this.textEdit_MablaghLandevaniNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MablaghLandevaniNew_KeyPress);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_TasviyehOfFactor,
            this.barButtonItem_GetFromAndroid = new DevExpress.XtraBars.BarButtonItem { Caption = "دریافت از تبلت", Name = "barButtonItem_GetFromAndroid" },
            this.barButtonItem3,
            this.barStaticItem1});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 4;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "نوار راهنمایی";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "راهنمایی";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "با زدن کلید F2 باقیمانده به محل مورد نظر انتقال می یابد";
            this.barStaticItem1.Id = 3;
            this.barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            this.barStaticItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.LargeImage")));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(577, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 596);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(577, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(577, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 596);
            // 
            // barButtonItem_MoienOfCustomer
            // 
            this.barButtonItem_MoienOfCustomer.Caption = "نمایش دفتر معین طرف حساب";
            this.barButtonItem_MoienOfCustomer.Id = 0;
            this.barButtonItem_MoienOfCustomer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image")));
            this.barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            this.barButtonItem_MoienOfCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoienOfCustomer_ItemClick);
            // 
            // barButtonItem_TasviyehOfFactor
            // 
            this.barButtonItem_TasviyehOfFactor.Caption = "تسویه فاکتور خاص";
            this.barButtonItem_TasviyehOfFactor.Id = 1;
            this.barButtonItem_TasviyehOfFactor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_TasviyehOfFactor.ImageOptions.Image")));
            this.barButtonItem_TasviyehOfFactor.Name = "barButtonItem_TasviyehOfFactor";
            this.barButtonItem_TasviyehOfFactor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TasviyehOfFactor_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // dropDownButton_Sabegheh
            // 
            this.dropDownButton_Sabegheh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton_Sabegheh.Appearance.Options.UseFont = true;
            this.dropDownButton_Sabegheh.DropDownControl = this.popupMenu1;
            this.dropDownButton_Sabegheh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton_Sabegheh.ImageOptions.Image")));
            this.dropDownButton_Sabegheh.Location = new System.Drawing.Point(4, 66);
            this.dropDownButton_Sabegheh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dropDownButton_Sabegheh.Name = "dropDownButton_Sabegheh";
            this.dropDownButton_Sabegheh.Size = new System.Drawing.Size(131, 28);
            this.dropDownButton_Sabegheh.TabIndex = 89;
            this.dropDownButton_Sabegheh.Text = "سابقه مشتری";
            this.dropDownButton_Sabegheh.Click += new System.EventHandler(this.dropDownButton_Sabegheh_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TasviyehOfFactor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetFromAndroid)});
            this.barButtonItem_GetFromAndroid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetFromAndroid_ItemClick);
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // textEdit_ToSarfaslCode
            // 
            this.textEdit_ToSarfaslCode.EditValue = "";
            this.textEdit_ToSarfaslCode.Location = new System.Drawing.Point(106, 46);
            this.textEdit_ToSarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ToSarfaslCode.Name = "textEdit_ToSarfaslCode";
            this.textEdit_ToSarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ToSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ToSarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ToSarfaslCode.Properties.MaxLength = 60;
            this.textEdit_ToSarfaslCode.Properties.ReadOnly = true;
            this.textEdit_ToSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ToSarfaslCode.Size = new System.Drawing.Size(99, 20);
            this.textEdit_ToSarfaslCode.TabIndex = 90;
            // 
            // textEdit_FromSarfaslCode
            // 
            this.textEdit_FromSarfaslCode.EditValue = "";
            this.textEdit_FromSarfaslCode.Location = new System.Drawing.Point(106, 6);
            this.textEdit_FromSarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FromSarfaslCode.Name = "textEdit_FromSarfaslCode";
            this.textEdit_FromSarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FromSarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FromSarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FromSarfaslCode.Properties.MaxLength = 60;
            this.textEdit_FromSarfaslCode.Properties.ReadOnly = true;
            this.textEdit_FromSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FromSarfaslCode.Size = new System.Drawing.Size(99, 20);
            this.textEdit_FromSarfaslCode.TabIndex = 89;
            // 
            // simpleButton_ToSarfasl
            // 
            this.simpleButton_ToSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ToSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_ToSarfasl.Location = new System.Drawing.Point(210, 47);
            this.simpleButton_ToSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ToSarfasl.Name = "simpleButton_ToSarfasl";
            this.simpleButton_ToSarfasl.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_ToSarfasl.TabIndex = 30;
            this.simpleButton_ToSarfasl.Text = "...";
            this.simpleButton_ToSarfasl.Click += new System.EventHandler(this.simpleButton_ToSarfasl_Click);
            // 
            // simpleButton_FromSarfasl
            // 
            this.simpleButton_FromSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_FromSarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_FromSarfasl.Location = new System.Drawing.Point(210, 6);
            this.simpleButton_FromSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_FromSarfasl.Name = "simpleButton_FromSarfasl";
            this.simpleButton_FromSarfasl.Size = new System.Drawing.Size(25, 20);
            this.simpleButton_FromSarfasl.TabIndex = 21;
            this.simpleButton_FromSarfasl.Text = "...";
            this.simpleButton_FromSarfasl.Click += new System.EventHandler(this.simpleButton_FromSarfasl_Click);
            // 
            // labelControl_MablaghLandevani
            // 
            this.labelControl_MablaghLandevani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MablaghLandevani.Appearance.Options.UseFont = true;
            this.labelControl_MablaghLandevani.Location = new System.Drawing.Point(459, 74);
            this.labelControl_MablaghLandevani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MablaghLandevani.Name = "labelControl_MablaghLandevani";
            this.labelControl_MablaghLandevani.Size = new System.Drawing.Size(65, 13);
            this.labelControl_MablaghLandevani.TabIndex = 29;
            this.labelControl_MablaghLandevani.Text = "مبلغ دریافتی :";
            // 
            // checkEdit_MarkazeHazineh
            // 
            this.checkEdit_MarkazeHazineh.Location = new System.Drawing.Point(481, 47);
            this.checkEdit_MarkazeHazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MarkazeHazineh.Name = "checkEdit_MarkazeHazineh";
            this.checkEdit_MarkazeHazineh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MarkazeHazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_MarkazeHazineh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MarkazeHazineh.Properties.Caption = "مرکز هزینه";
            this.checkEdit_MarkazeHazineh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_MarkazeHazineh.TabIndex = 27;
            this.checkEdit_MarkazeHazineh.CheckedChanged += new System.EventHandler(this.checkEdit_MarkazeHazineh_CheckedChanged);
            // 
            // labelControl_ToSarfasl
            // 
            this.labelControl_ToSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToSarfasl.Appearance.Options.UseFont = true;
            this.labelControl_ToSarfasl.Location = new System.Drawing.Point(459, 49);
            this.labelControl_ToSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToSarfasl.Name = "labelControl_ToSarfasl";
            this.labelControl_ToSarfasl.Size = new System.Drawing.Size(39, 13);
            this.labelControl_ToSarfasl.TabIndex = 25;
            this.labelControl_ToSarfasl.Text = "به بانک :";
            // 
            // lookUpEdit_ToSarfasl
            // 
            this.lookUpEdit_ToSarfasl.Location = new System.Drawing.Point(240, 46);
            this.lookUpEdit_ToSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_ToSarfasl.Name = "lookUpEdit_ToSarfasl";
            this.lookUpEdit_ToSarfasl.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ToSarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_ToSarfasl.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ToSarfasl.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ToSarfasl.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ToSarfasl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ToSarfasl.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_ToSarfasl.Size = new System.Drawing.Size(213, 20);
            this.lookUpEdit_ToSarfasl.TabIndex = 24;
            this.lookUpEdit_ToSarfasl.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ToSarfasl_QueryPopUp);
            this.lookUpEdit_ToSarfasl.EditValueChanged += new System.EventHandler(this.lookUpEdit_ToSarfasl_EditValueChanged);
            this.lookUpEdit_ToSarfasl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_ToSarfasl_KeyPress);
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(459, 28);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 23;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // lookUpEdit_FromSarfasl
            // 
            this.lookUpEdit_FromSarfasl.Location = new System.Drawing.Point(240, 6);
            this.lookUpEdit_FromSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_FromSarfasl.Name = "lookUpEdit_FromSarfasl";
            this.lookUpEdit_FromSarfasl.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_FromSarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_FromSarfasl.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_FromSarfasl.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_FromSarfasl.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_FromSarfasl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_FromSarfasl.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_FromSarfasl.Size = new System.Drawing.Size(213, 20);
            this.lookUpEdit_FromSarfasl.TabIndex = 22;
            this.lookUpEdit_FromSarfasl.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_FromSarfasl_QueryPopUp);
            this.lookUpEdit_FromSarfasl.EditValueChanged += new System.EventHandler(this.lookUpEdit_FromSarfasl_EditValueChanged);
            this.lookUpEdit_FromSarfasl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_FromSarfasl_KeyPress);
            // 
            // labelControl_FromSarfasl
            // 
            this.labelControl_FromSarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FromSarfasl.Appearance.Options.UseFont = true;
            this.labelControl_FromSarfasl.Location = new System.Drawing.Point(459, 8);
            this.labelControl_FromSarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromSarfasl.Name = "labelControl_FromSarfasl";
            this.labelControl_FromSarfasl.Size = new System.Drawing.Size(79, 13);
            this.labelControl_FromSarfasl.TabIndex = 21;
            this.labelControl_FromSarfasl.Text = "نام طرف حساب :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(240, 26);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(213, 20);
            this.textEdit_CustomerCode.TabIndex = 21;
            this.textEdit_CustomerCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit_CustomerCode_ButtonClick);
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.simpleButton_SendToPos);
            this.panelControl2.Controls.Add(this.labelControl_PriceToText);
            this.panelControl2.Controls.Add(this.labelControl_Description);
            this.panelControl2.Controls.Add(this.textEdit_Description);
            this.panelControl2.Controls.Add(this.labelControl_VasetehCode);
            this.panelControl2.Controls.Add(this.textEdit_VasetehCode);
            this.panelControl2.Controls.Add(this.lookUpEdit_Vaseteh);
            this.panelControl2.Controls.Add(this.checkEdit_Vaseteh);
            this.panelControl2.Controls.Add(this.lookUpEdit_Pos);
            this.panelControl2.Controls.Add(this.lookUpEdit_Naghd);
            this.panelControl2.Controls.Add(this.labelControl_Mandeh);
            this.panelControl2.Controls.Add(this.textEdit_Mandeh);
            this.panelControl2.Controls.Add(this.labelControl_Total);
            this.panelControl2.Controls.Add(this.textEdit_Total);
            this.panelControl2.Controls.Add(this.labelControl_Bon);
            this.panelControl2.Controls.Add(this.textEdit_Bon);
            this.panelControl2.Controls.Add(this.labelControl_Takhfif);
            this.panelControl2.Controls.Add(this.labelControl_KharjCheck);
            this.panelControl2.Controls.Add(this.labelControl_Check);
            this.panelControl2.Controls.Add(this.labelControl_Pos);
            this.panelControl2.Controls.Add(this.textEdit_Pos);
            this.panelControl2.Controls.Add(this.labelControl_Naghd);
            this.panelControl2.Controls.Add(this.textEdit_Naghd);
            this.panelControl2.Controls.Add(this.simpleButton_MultiPos);
            this.panelControl2.Controls.Add(this.textEdit_Check);
            this.panelControl2.Controls.Add(this.textEdit_KharjCheck);
            this.panelControl2.Controls.Add(this.textEdit_Takhfif);
            this.panelControl2.Location = new System.Drawing.Point(0, 226);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(571, 242);
            this.panelControl2.TabIndex = 44;
            // 
            // panelControl3
            // 
            this.panelControl3.Location = new System.Drawing.Point(4, 142);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(557, 2);
            this.panelControl3.TabIndex = 88;
            // 
            // simpleButton_SendToPos
            // 
            this.simpleButton_SendToPos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_SendToPos.Appearance.Options.UseFont = true;
            this.simpleButton_SendToPos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SendToPos.ImageOptions.Image")));
            this.simpleButton_SendToPos.Location = new System.Drawing.Point(93, 25);
            this.simpleButton_SendToPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SendToPos.Name = "simpleButton_SendToPos";
            this.simpleButton_SendToPos.Size = new System.Drawing.Size(53, 24);
            this.simpleButton_SendToPos.TabIndex = 87;
            this.simpleButton_SendToPos.Text = "ارسال";
            this.simpleButton_SendToPos.Click += new System.EventHandler(this.simpleButton_SendToPos_Click);
            // 
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(4, 171);
            this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(555, 17);
            this.labelControl_PriceToText.TabIndex = 86;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(459, 219);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 49;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(5, 218);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.Size = new System.Drawing.Size(449, 20);
            this.textEdit_Description.TabIndex = 48;
            this.textEdit_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Description_KeyDown);
            // 
            // labelControl_VasetehCode
            // 
            this.labelControl_VasetehCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VasetehCode.Appearance.Options.UseFont = true;
            this.labelControl_VasetehCode.Location = new System.Drawing.Point(192, 97);
            this.labelControl_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehCode.Name = "labelControl_VasetehCode";
            this.labelControl_VasetehCode.Size = new System.Drawing.Size(18, 13);
            this.labelControl_VasetehCode.TabIndex = 47;
            this.labelControl_VasetehCode.Text = "کد :";
            // 
            // textEdit_VasetehCode
            // 
            this.textEdit_VasetehCode.Location = new System.Drawing.Point(4, 94);
            this.textEdit_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehCode.Name = "textEdit_VasetehCode";
            this.textEdit_VasetehCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_VasetehCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehCode.Properties.MaxLength = 15;
            this.textEdit_VasetehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehCode.Size = new System.Drawing.Size(183, 20);
            this.textEdit_VasetehCode.TabIndex = 46;
            this.textEdit_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_VasetehCode_KeyDown);
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(4, 72);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 45;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            this.lookUpEdit_Vaseteh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Vaseteh_EditValueChanged);
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(195, 73);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.AutoWidth = true;
            this.checkEdit_Vaseteh.Properties.Caption = "مأمور وصول";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Vaseteh.TabIndex = 31;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // lookUpEdit_Pos
            // 
            this.lookUpEdit_Pos.Location = new System.Drawing.Point(150, 27);
            this.lookUpEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Pos.Name = "lookUpEdit_Pos";
            this.lookUpEdit_Pos.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Pos.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Pos.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Pos.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Pos.Size = new System.Drawing.Size(155, 20);
            this.lookUpEdit_Pos.TabIndex = 44;
            this.lookUpEdit_Pos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Pos_QueryPopUp);
            // 
            // lookUpEdit_Naghd
            // 
            this.lookUpEdit_Naghd.Location = new System.Drawing.Point(150, 4);
            this.lookUpEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Naghd.Name = "lookUpEdit_Naghd";
            this.lookUpEdit_Naghd.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Naghd.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Naghd.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Naghd.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Naghd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Naghd.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Naghd.Size = new System.Drawing.Size(155, 20);
            this.lookUpEdit_Naghd.TabIndex = 31;
            this.lookUpEdit_Naghd.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Naghd_QueryPopUp);
            // 
            // labelControl_Mandeh
            // 
            this.labelControl_Mandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Mandeh.Appearance.Options.UseFont = true;
            this.labelControl_Mandeh.Location = new System.Drawing.Point(459, 197);
            this.labelControl_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mandeh.Name = "labelControl_Mandeh";
            this.labelControl_Mandeh.Size = new System.Drawing.Size(46, 13);
            this.labelControl_Mandeh.TabIndex = 43;
            this.labelControl_Mandeh.Text = "باقیمانده :";
            // 
            // textEdit_Mandeh
            // 
            this.textEdit_Mandeh.EditValue = "0";
            this.textEdit_Mandeh.Location = new System.Drawing.Point(312, 195);
            this.textEdit_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mandeh.Name = "textEdit_Mandeh";
            this.textEdit_Mandeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Mandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Mandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Mandeh.Properties.MaxLength = 13;
            this.textEdit_Mandeh.Properties.ReadOnly = true;
            this.textEdit_Mandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mandeh.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Mandeh.TabIndex = 42;
            this.textEdit_Mandeh.EditValueChanged += new System.EventHandler(this.textEdit_Mandeh_EditValueChanged);
            // 
            // labelControl_Total
            // 
            this.labelControl_Total.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Total.Appearance.Options.UseFont = true;
            this.labelControl_Total.Location = new System.Drawing.Point(459, 151);
            this.labelControl_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Total.Name = "labelControl_Total";
            this.labelControl_Total.Size = new System.Drawing.Size(27, 13);
            this.labelControl_Total.TabIndex = 41;
            this.labelControl_Total.Text = "جمع :";
            // 
            // textEdit_Total
            // 
            this.textEdit_Total.EditValue = "0";
            this.textEdit_Total.Location = new System.Drawing.Point(311, 149);
            this.textEdit_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Total.Name = "textEdit_Total";
            this.textEdit_Total.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Total.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Total.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Total.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Total.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Total.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Total.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Total.Properties.Mask.BeepOnError = true;
            this.textEdit_Total.Properties.Mask.EditMask = "N0";
            this.textEdit_Total.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Total.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Total.Properties.MaxLength = 13;
            this.textEdit_Total.Properties.ReadOnly = true;
            this.textEdit_Total.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Total.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Total.TabIndex = 40;
            this.textEdit_Total.EditValueChanged += new System.EventHandler(this.textEdit_Total_EditValueChanged);
            // 
            // labelControl_Bon
            // 
            this.labelControl_Bon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Bon.Appearance.Options.UseFont = true;
            this.labelControl_Bon.Location = new System.Drawing.Point(459, 120);
            this.labelControl_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Bon.Name = "labelControl_Bon";
            this.labelControl_Bon.Size = new System.Drawing.Size(18, 13);
            this.labelControl_Bon.TabIndex = 39;
            this.labelControl_Bon.Text = "بُن :";
            // 
            // textEdit_Bon
            // 
            this.textEdit_Bon.EditValue = "0";
            this.textEdit_Bon.Location = new System.Drawing.Point(311, 118);
            this.textEdit_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Bon.Name = "textEdit_Bon";
            this.textEdit_Bon.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Bon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Bon.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Bon.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.Mask.BeepOnError = true;
            this.textEdit_Bon.Properties.Mask.EditMask = "N0";
            this.textEdit_Bon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Bon.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Bon.Properties.MaxLength = 13;
            this.textEdit_Bon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Bon.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Bon.TabIndex = 38;
            this.textEdit_Bon.EditValueChanged += new System.EventHandler(this.textEdit_Bon_EditValueChanged);
            this.textEdit_Bon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Bon_KeyDown);
            this.textEdit_Bon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Bon_KeyPress);
            // 
            // labelControl_Takhfif
            // 
            this.labelControl_Takhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Takhfif.Appearance.Options.UseFont = true;
            this.labelControl_Takhfif.Location = new System.Drawing.Point(459, 97);
            this.labelControl_Takhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Takhfif.Name = "labelControl_Takhfif";
            this.labelControl_Takhfif.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Takhfif.TabIndex = 37;
            this.labelControl_Takhfif.Text = "تخفیف :";
            // 
            // labelControl_KharjCheck
            // 
            this.labelControl_KharjCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KharjCheck.Appearance.Options.UseFont = true;
            this.labelControl_KharjCheck.Location = new System.Drawing.Point(459, 75);
            this.labelControl_KharjCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KharjCheck.Name = "labelControl_KharjCheck";
            this.labelControl_KharjCheck.Size = new System.Drawing.Size(47, 13);
            this.labelControl_KharjCheck.TabIndex = 35;
            this.labelControl_KharjCheck.Text = "خرج چک :";
            // 
            // labelControl_Check
            // 
            this.labelControl_Check.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Check.Appearance.Options.UseFont = true;
            this.labelControl_Check.Location = new System.Drawing.Point(459, 52);
            this.labelControl_Check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Check.Name = "labelControl_Check";
            this.labelControl_Check.Size = new System.Drawing.Size(25, 13);
            this.labelControl_Check.TabIndex = 33;
            this.labelControl_Check.Text = "چک :";
            // 
            // labelControl_Pos
            // 
            this.labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Pos.Appearance.Options.UseFont = true;
            this.labelControl_Pos.Location = new System.Drawing.Point(459, 31);
            this.labelControl_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Pos.Name = "labelControl_Pos";
            this.labelControl_Pos.Size = new System.Drawing.Size(53, 13);
            this.labelControl_Pos.TabIndex = 31;
            this.labelControl_Pos.Text = "کارت خوان :";
            // 
            // textEdit_Pos
            // 
            this.textEdit_Pos.EditValue = "0";
            this.textEdit_Pos.Location = new System.Drawing.Point(311, 27);
            this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Pos.Name = "textEdit_Pos";
            this.textEdit_Pos.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Pos.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.Mask.BeepOnError = true;
            this.textEdit_Pos.Properties.Mask.EditMask = "N0";
            this.textEdit_Pos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Pos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Pos.Properties.MaxLength = 13;
            this.textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pos.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Pos.TabIndex = 30;
            this.textEdit_Pos.EditValueChanged += new System.EventHandler(this.textEdit_Pos_EditValueChanged);
            this.textEdit_Pos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Pos_KeyDown);
            this.textEdit_Pos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Pos_KeyPress);
            // 
            // labelControl_Naghd
            // 
            this.labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Naghd.Appearance.Options.UseFont = true;
            this.labelControl_Naghd.Location = new System.Drawing.Point(459, 6);
            this.labelControl_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Naghd.Name = "labelControl_Naghd";
            this.labelControl_Naghd.Size = new System.Drawing.Size(22, 13);
            this.labelControl_Naghd.TabIndex = 29;
            this.labelControl_Naghd.Text = "نقد :";
            // 
            // textEdit_Naghd
            // 
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Naghd.Location = new System.Drawing.Point(311, 4);
            this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_Naghd.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Naghd.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Naghd.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.Mask.BeepOnError = true;
            this.textEdit_Naghd.Properties.Mask.EditMask = "N0";
            this.textEdit_Naghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Naghd.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit_Naghd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Naghd.Properties.MaxLength = 13;
            this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Naghd.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Naghd.TabIndex = 28;
            this.textEdit_Naghd.EditValueChanged += new System.EventHandler(this.textEdit_Naghd_EditValueChanged);
            this.textEdit_Naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Naghd_KeyDown);
            this.textEdit_Naghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Naghd_KeyPress);
            // 
            // simpleButton_MultiPos
            // 
            this.simpleButton_MultiPos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_MultiPos.Appearance.Options.UseFont = true;
            this.simpleButton_MultiPos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MultiPos.ImageOptions.Image")));
            this.simpleButton_MultiPos.Location = new System.Drawing.Point(4, 25);
            this.simpleButton_MultiPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MultiPos.Name = "simpleButton_MultiPos";
            this.simpleButton_MultiPos.Size = new System.Drawing.Size(83, 24);
            this.simpleButton_MultiPos.TabIndex = 26;
            this.simpleButton_MultiPos.Text = "چند کارت";
            this.simpleButton_MultiPos.Click += new System.EventHandler(this.simpleButton_MultiPos_Click);
            // 
            // textEdit_Check
            // 
            this.textEdit_Check.EditValue = "0";
            this.textEdit_Check.Location = new System.Drawing.Point(311, 50);
            this.textEdit_Check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Check.Name = "textEdit_Check";
            this.textEdit_Check.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Check.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Check.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Check.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Check.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Check.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Check.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Check.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_Check.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Check.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Check.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Check.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Check.Properties.Mask.BeepOnError = true;
            this.textEdit_Check.Properties.Mask.EditMask = "N0";
            this.textEdit_Check.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Check.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Check.Properties.MaxLength = 13;
            this.textEdit_Check.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_Check.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Check.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Check.TabIndex = 32;
            this.textEdit_Check.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit_Check_ButtonClick);
            this.textEdit_Check.EditValueChanged += new System.EventHandler(this.textEdit_Check_EditValueChanged);
            // 
            // textEdit_KharjCheck
            // 
            this.textEdit_KharjCheck.EditValue = "0";
            this.textEdit_KharjCheck.Location = new System.Drawing.Point(311, 72);
            this.textEdit_KharjCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KharjCheck.Name = "textEdit_KharjCheck";
            this.textEdit_KharjCheck.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KharjCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KharjCheck.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KharjCheck.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KharjCheck.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KharjCheck.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KharjCheck.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KharjCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_KharjCheck.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_KharjCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_KharjCheck.Properties.EditFormat.FormatString = "N0";
            this.textEdit_KharjCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_KharjCheck.Properties.Mask.BeepOnError = true;
            this.textEdit_KharjCheck.Properties.Mask.EditMask = "N0";
            this.textEdit_KharjCheck.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_KharjCheck.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_KharjCheck.Properties.MaxLength = 13;
            this.textEdit_KharjCheck.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_KharjCheck.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KharjCheck.Size = new System.Drawing.Size(142, 20);
            this.textEdit_KharjCheck.TabIndex = 34;
            this.textEdit_KharjCheck.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit_KharjCheck_ButtonClick);
            this.textEdit_KharjCheck.EditValueChanged += new System.EventHandler(this.textEdit_KharjCheck_EditValueChanged);
            // 
            // textEdit_Takhfif
            // 
            this.textEdit_Takhfif.EditValue = "0";
            this.textEdit_Takhfif.Location = new System.Drawing.Point(311, 94);
            this.textEdit_Takhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Takhfif.MenuManager = this.barManager1;
            this.textEdit_Takhfif.Name = "textEdit_Takhfif";
            this.textEdit_Takhfif.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Takhfif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Takhfif.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Takhfif.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Takhfif.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Takhfif.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Takhfif.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Takhfif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_Takhfif.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Takhfif.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Takhfif.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Takhfif.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Takhfif.Properties.Mask.BeepOnError = true;
            this.textEdit_Takhfif.Properties.Mask.EditMask = "N0";
            this.textEdit_Takhfif.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Takhfif.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Takhfif.Properties.MaxLength = 13;
            this.textEdit_Takhfif.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Takhfif.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Takhfif.TabIndex = 36;
            this.textEdit_Takhfif.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit_Takhfif_ButtonClick);
            this.textEdit_Takhfif.EditValueChanged += new System.EventHandler(this.textEdit_Takhfif_EditValueChanged);
            this.textEdit_Takhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Takhfif_KeyDown);
            this.textEdit_Takhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Takhfif_KeyPress);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_Ghest
            // 
            this.simpleButton_Ghest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Ghest.Appearance.Options.UseFont = true;
            this.simpleButton_Ghest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Ghest.ImageOptions.Image")));
            this.simpleButton_Ghest.Location = new System.Drawing.Point(175, 55);
            this.simpleButton_Ghest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Ghest.Name = "simpleButton_Ghest";
            this.simpleButton_Ghest.Size = new System.Drawing.Size(83, 32);
            this.simpleButton_Ghest.TabIndex = 89;
            this.simpleButton_Ghest.Text = "اقساط";
            this.simpleButton_Ghest.Click += new System.EventHandler(this.simpleButton_Ghest_Click);
            // 
            // simpleButton_AdvancedPrintForm
            // 
            this.simpleButton_AdvancedPrintForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedPrintForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedPrintForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedPrintForm.ImageOptions.Image")));
            this.simpleButton_AdvancedPrintForm.Location = new System.Drawing.Point(4, 55);
            this.simpleButton_AdvancedPrintForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_AdvancedPrintForm.Name = "simpleButton_AdvancedPrintForm";
            this.simpleButton_AdvancedPrintForm.Size = new System.Drawing.Size(168, 32);
            this.simpleButton_AdvancedPrintForm.TabIndex = 135;
            this.simpleButton_AdvancedPrintForm.Text = "طراحی رسید توسط کاربر";
            this.simpleButton_AdvancedPrintForm.ToolTip = "F7";
            this.simpleButton_AdvancedPrintForm.Click += new System.EventHandler(this.simpleButton_AdvancedPrintForm_Click);
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            // 
            // stiReport_AutoMaliResid
            // 
            this.stiReport_AutoMaliResid.CookieContainer = null;
            this.stiReport_AutoMaliResid.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_AutoMaliResid.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_AutoMaliResid.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.Single;
            this.stiReport_AutoMaliResid.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_AutoMaliResid.ReportAlias = "Report";
            this.stiReport_AutoMaliResid.ReportGuid = "d004c14253874e858c263735aa121b6e";
            this.stiReport_AutoMaliResid.ReportName = "Report";
            this.stiReport_AutoMaliResid.ReportSource = resources.GetString("stiReport_AutoMaliResid.ReportSource");
            this.stiReport_AutoMaliResid.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_AutoMaliResid.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_AutoMaliResid.StoreImagesInResources = true;
            this.stiReport_AutoMaliResid.UseProgressInThread = false;
            // 
            // autoMaliResid_DataSet1
            // 
            this.autoMaliResid_DataSet1.DataSetName = "اطلاعات رسید";
            this.autoMaliResid_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // AutoMaliForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(577, 619);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.radioGroup_Amaliyat);
            this.Controls.Add(this.dateEdit_SanadDate);
            this.Controls.Add(this.labelControl_SanadDate);
            this.Controls.Add(this.labelControl_SanadNO);
            this.Controls.Add(this.textEdit_SanadNO);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AutoMaliForm";
            this.Text = "AutoMaliForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AutoMaliForm_FormClosed);
            this.Load += new System.EventHandler(this.AutoMaliForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoMaliForm_KeyDown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_SanadNO, 0);
            this.Controls.SetChildIndex(this.labelControl_SanadNO, 0);
            this.Controls.SetChildIndex(this.labelControl_SanadDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_SanadDate, 0);
            this.Controls.SetChildIndex(this.radioGroup_Amaliyat, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMSOptions)).EndInit();
            this.groupControl_SMSOptions.ResumeLayout(false);
            this.groupControl_SMSOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SMSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintCheckList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PrintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Amaliyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghLandevaniNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToSarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromSarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MarkazeHazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ToSarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FromSarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KharjCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Takhfif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoMaliResid_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
