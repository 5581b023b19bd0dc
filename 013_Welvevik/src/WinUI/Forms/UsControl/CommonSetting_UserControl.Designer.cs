namespace Welvevik.WinUI.Forms.UsControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CommonSetting_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonSetting_UserControl));
            this.groupControl_MySpec = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_GetEconomicCodeInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_City = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_State = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_City = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_State = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyPostalCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyFax = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyTel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyAliasName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyAliasName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MySabtNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MySantNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyEconomicCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyEconomicCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MyName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_BackupPath = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DropboxPath = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_DropboxPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DropboxPath = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_WelvevikGetBackupInClient = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_MyDefaultSave = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_MyDefaultSavePath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyDefaultSave = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_AnavineKolli = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_myGridIndicatorWidth = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_myGridIndicatorWidth = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ShenasehRahgiriLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ShenasehRahgiriLength = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ProductFanniCodeLength = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_AutoTasviyehForm = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_ProductFanniCodeLength = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_UpLimitPreInvoiceOneDay = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_UpLimitPreInvoiceOneDay = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_DefaultCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_DayOfVosoolCheckInFirstRun = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_DayOfVosoolCheckInFirstRun = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_ShowShomareSabet = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DefaulCutomerForAll = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DefaulCutomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KeybaordFarsi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoVosoolCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoShowBankSandogh = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_VelmeRiaFullRestAPI_Value = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VelmeRiaFullRestAPI_Value = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MarkazSerial = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MarkazSerial = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_CustomerIdOfMarkaz = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_HasCustomerOfMarkaz = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_ChaneCurrentDateAndTime = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ShowDateTimeControlForm = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_CurrentDate = new DevExpress.XtraEditors.DateEdit();
            this.timeEdit_CurrentTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_ConvertArabicToPersian = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_SarfaslMortabetBeTakhfif = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SarfaslNameOfTakhfifPardakht = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarfaslNameOfTakhfifLandevan = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Havaleh = new DevExpress.XtraEditors.GroupControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_HavalehPhiType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpEdit_HazinehMortabet = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_SefareshCake = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_MinWeightOfSefareshCake = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CustomerOfSefaresh = new DevExpress.XtraEditors.LookUpEdit();
            this.spinEdit_DayOfSefareshCakeInFirstRun = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_HasDefaultOfSefareshCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SefareshCakeInFirstRun = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_MinWeightOfSefareshCake = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Beyaneh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            this.groupControl_Markaz = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_ShowRamz = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_BranchOfflineDbPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchOfflineDbPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchOfflineDbServerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1_BranchOfflineDbServerName = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit_GetInvoiceOfBranchOfflineTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_GetInvoiceOfBranchOfflineTime = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_VelmeRiaAutoBackup = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_VelmeRiaAutoBackupService = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_VelmeRiaAutoBackupLocalPath = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_VelmeRiaAutoBackupLocalPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VelmeRiaAutoBackupLocalPath = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VelmeRiaAutoBackupAPI_Value = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VelmeRiaAutoBackupAPI_Value = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_VelmeRiaAutoBackupType = new DevExpress.XtraEditors.RadioGroup();
            this.timeEdit_VelmeRiaAutoBackupTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_VelmeRiaAutoBackupTime = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_VelmeRiaAutoBackup = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MySpec)).BeginInit();
            this.groupControl_MySpec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyAliasName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MySabtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyEconomicCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BackupPath)).BeginInit();
            this.groupControl_BackupPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DropboxPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WelvevikGetBackupInClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyDefaultSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AnavineKolli)).BeginInit();
            this.groupControl_AnavineKolli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_myGridIndicatorWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ShenasehRahgiriLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductFanniCodeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTasviyehForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_UpLimitPreInvoiceOneDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DefaultCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DayOfVosoolCheckInFirstRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowShomareSabet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DefaulCutomerForAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DefaulCutomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeybaordFarsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoVosoolCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoShowBankSandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VelmeRiaFullRestAPI_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarkazSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerIdOfMarkaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasCustomerOfMarkaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowDateTimeControlForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CurrentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SarfaslMortabetBeTakhfif)).BeginInit();
            this.groupControl_SarfaslMortabetBeTakhfif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Havaleh)).BeginInit();
            this.groupControl_Havaleh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HavalehPhiType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_HazinehMortabet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SefareshCake)).BeginInit();
            this.groupControl_SefareshCake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MinWeightOfSefareshCake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerOfSefaresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DayOfSefareshCakeInFirstRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasDefaultOfSefareshCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SefareshCakeInFirstRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Beyaneh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Markaz)).BeginInit();
            this.groupControl_Markaz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDbServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VelmeRiaAutoBackup)).BeginInit();
            this.groupControl_VelmeRiaAutoBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VelmeRiaAutoBackupLocalPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VelmeRiaAutoBackupAPI_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_VelmeRiaAutoBackupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_VelmeRiaAutoBackupTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VelmeRiaAutoBackup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_MySpec
            // 
            this.groupControl_MySpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_MySpec.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_MySpec.Appearance.Options.UseFont = true;
            this.groupControl_MySpec.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_MySpec.AppearanceCaption.Options.UseFont = true;
            this.groupControl_MySpec.Controls.Add(this.simpleButton_GetEconomicCodeInfo);
            this.groupControl_MySpec.Controls.Add(this.lookUpEdit_City);
            this.groupControl_MySpec.Controls.Add(this.lookUpEdit_State);
            this.groupControl_MySpec.Controls.Add(this.labelControl_City);
            this.groupControl_MySpec.Controls.Add(this.labelControl_State);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyPostalCode);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyPostalCode);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyFax);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyFax);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyTel);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyTel);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyAliasName);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyAliasName);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyAddress);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyAddress);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MySabtNumber);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MySantNumber);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyMobile);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyMobile);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyEconomicCode);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyEconomicCode);
            this.groupControl_MySpec.Controls.Add(this.textEdit_MyName);
            this.groupControl_MySpec.Controls.Add(this.labelControl_MyName);
            this.groupControl_MySpec.Location = new System.Drawing.Point(75, 10);
            this.groupControl_MySpec.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_MySpec.Name = "groupControl_MySpec";
            this.groupControl_MySpec.Size = new System.Drawing.Size(651, 164);
            this.groupControl_MySpec.TabIndex = 0;
            this.groupControl_MySpec.Text = "مشخصات شخصی خود را وارد کنید";
            // 
            // simpleButton_GetEconomicCodeInfo
            // 
            this.simpleButton_GetEconomicCodeInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_GetEconomicCodeInfo.Appearance.Options.UseFont = true;
            this.simpleButton_GetEconomicCodeInfo.Location = new System.Drawing.Point(240, 45);
            this.simpleButton_GetEconomicCodeInfo.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_GetEconomicCodeInfo.Name = "simpleButton_GetEconomicCodeInfo";
            this.simpleButton_GetEconomicCodeInfo.Size = new System.Drawing.Size(22, 20);
            this.simpleButton_GetEconomicCodeInfo.TabIndex = 45;
            this.simpleButton_GetEconomicCodeInfo.Text = "...";
            this.simpleButton_GetEconomicCodeInfo.ToolTip = "استعلام کد اقتصادی";
            this.simpleButton_GetEconomicCodeInfo.Click += new System.EventHandler(this.simpleButton_GetEconomicCodeInfo_Click);
            // 
            // lookUpEdit_City
            // 
            this.lookUpEdit_City.Location = new System.Drawing.Point(11, 136);
            this.lookUpEdit_City.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_City.Name = "lookUpEdit_City";
            this.lookUpEdit_City.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_City.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_City.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_City.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_City.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_City.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_City.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_City.Size = new System.Drawing.Size(211, 20);
            this.lookUpEdit_City.TabIndex = 39;
            this.lookUpEdit_City.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_City.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_City_QueryPopUp);
            this.lookUpEdit_City.EditValueChanged += new System.EventHandler(this.lookUpEdit_City_EditValueChanged);
            // 
            // lookUpEdit_State
            // 
            this.lookUpEdit_State.Location = new System.Drawing.Point(290, 136);
            this.lookUpEdit_State.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_State.Name = "lookUpEdit_State";
            this.lookUpEdit_State.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_State.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_State.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_State.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_State.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_State.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_State.Size = new System.Drawing.Size(220, 20);
            this.lookUpEdit_State.TabIndex = 38;
            this.lookUpEdit_State.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_State.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_State_QueryPopUp);
            this.lookUpEdit_State.EditValueChanged += new System.EventHandler(this.lookUpEdit_State_EditValueChanged);
            // 
            // labelControl_City
            // 
            this.labelControl_City.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_City.Appearance.Options.UseFont = true;
            this.labelControl_City.Location = new System.Drawing.Point(235, 139);
            this.labelControl_City.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_City.Name = "labelControl_City";
            this.labelControl_City.Size = new System.Drawing.Size(29, 13);
            this.labelControl_City.TabIndex = 37;
            this.labelControl_City.Text = "شهر :";
            // 
            // labelControl_State
            // 
            this.labelControl_State.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_State.Appearance.Options.UseFont = true;
            this.labelControl_State.Location = new System.Drawing.Point(518, 139);
            this.labelControl_State.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_State.Name = "labelControl_State";
            this.labelControl_State.Size = new System.Drawing.Size(35, 13);
            this.labelControl_State.TabIndex = 36;
            this.labelControl_State.Text = "استان :";
            // 
            // textEdit_MyPostalCode
            // 
            this.textEdit_MyPostalCode.Location = new System.Drawing.Point(11, 88);
            this.textEdit_MyPostalCode.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyPostalCode.Name = "textEdit_MyPostalCode";
            this.textEdit_MyPostalCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyPostalCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyPostalCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyPostalCode.Properties.MaxLength = 20;
            this.textEdit_MyPostalCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MyPostalCode.Size = new System.Drawing.Size(148, 20);
            this.textEdit_MyPostalCode.TabIndex = 25;
            this.textEdit_MyPostalCode.ToolTip = "تنظیم سراسری";
            this.textEdit_MyPostalCode.TextChanged += new System.EventHandler(this.textEdit_MyPostalCode_TextChanged);
            // 
            // labelControl_MyPostalCode
            // 
            this.labelControl_MyPostalCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyPostalCode.Appearance.Options.UseFont = true;
            this.labelControl_MyPostalCode.Location = new System.Drawing.Point(164, 90);
            this.labelControl_MyPostalCode.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyPostalCode.Name = "labelControl_MyPostalCode";
            this.labelControl_MyPostalCode.Size = new System.Drawing.Size(51, 13);
            this.labelControl_MyPostalCode.TabIndex = 24;
            this.labelControl_MyPostalCode.Text = "کد پستی :";
            // 
            // textEdit_MyFax
            // 
            this.textEdit_MyFax.Location = new System.Drawing.Point(11, 67);
            this.textEdit_MyFax.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyFax.Name = "textEdit_MyFax";
            this.textEdit_MyFax.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyFax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyFax.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyFax.Properties.MaxLength = 20;
            this.textEdit_MyFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MyFax.Size = new System.Drawing.Size(148, 20);
            this.textEdit_MyFax.TabIndex = 23;
            this.textEdit_MyFax.ToolTip = "تنظیم سراسری";
            this.textEdit_MyFax.TextChanged += new System.EventHandler(this.textEdit_MyFax_TextChanged);
            // 
            // labelControl_MyFax
            // 
            this.labelControl_MyFax.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyFax.Appearance.Options.UseFont = true;
            this.labelControl_MyFax.Location = new System.Drawing.Point(164, 69);
            this.labelControl_MyFax.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyFax.Name = "labelControl_MyFax";
            this.labelControl_MyFax.Size = new System.Drawing.Size(32, 13);
            this.labelControl_MyFax.TabIndex = 22;
            this.labelControl_MyFax.Text = "فکس :";
            // 
            // textEdit_MyTel
            // 
            this.textEdit_MyTel.Location = new System.Drawing.Point(11, 45);
            this.textEdit_MyTel.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyTel.Name = "textEdit_MyTel";
            this.textEdit_MyTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyTel.Properties.MaxLength = 20;
            this.textEdit_MyTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MyTel.Size = new System.Drawing.Size(148, 20);
            this.textEdit_MyTel.TabIndex = 21;
            this.textEdit_MyTel.ToolTip = "تنظیم سراسری";
            this.textEdit_MyTel.TextChanged += new System.EventHandler(this.textEdit_MyTel_TextChanged);
            // 
            // labelControl_MyTel
            // 
            this.labelControl_MyTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyTel.Appearance.Options.UseFont = true;
            this.labelControl_MyTel.Location = new System.Drawing.Point(164, 47);
            this.labelControl_MyTel.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyTel.Name = "labelControl_MyTel";
            this.labelControl_MyTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_MyTel.TabIndex = 20;
            this.labelControl_MyTel.Text = "تلفن :";
            // 
            // textEdit_MyAliasName
            // 
            this.textEdit_MyAliasName.Location = new System.Drawing.Point(11, 24);
            this.textEdit_MyAliasName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyAliasName.Name = "textEdit_MyAliasName";
            this.textEdit_MyAliasName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyAliasName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyAliasName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyAliasName.Properties.MaxLength = 60;
            this.textEdit_MyAliasName.Size = new System.Drawing.Size(148, 20);
            this.textEdit_MyAliasName.TabIndex = 19;
            this.textEdit_MyAliasName.ToolTip = "تنظیم سراسری";
            this.textEdit_MyAliasName.TextChanged += new System.EventHandler(this.textEdit_MyAliasName_TextChanged);
            // 
            // labelControl_MyAliasName
            // 
            this.labelControl_MyAliasName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyAliasName.Appearance.Options.UseFont = true;
            this.labelControl_MyAliasName.Location = new System.Drawing.Point(164, 26);
            this.labelControl_MyAliasName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyAliasName.Name = "labelControl_MyAliasName";
            this.labelControl_MyAliasName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_MyAliasName.TabIndex = 18;
            this.labelControl_MyAliasName.Text = "نام مستعار :";
            // 
            // textEdit_MyAddress
            // 
            this.textEdit_MyAddress.Location = new System.Drawing.Point(11, 112);
            this.textEdit_MyAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyAddress.Name = "textEdit_MyAddress";
            this.textEdit_MyAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyAddress.Properties.MaxLength = 100;
            this.textEdit_MyAddress.Size = new System.Drawing.Size(499, 20);
            this.textEdit_MyAddress.TabIndex = 17;
            this.textEdit_MyAddress.ToolTip = "تنظیم سراسری";
            this.textEdit_MyAddress.TextChanged += new System.EventHandler(this.textEdit_MyAddress_TextChanged);
            // 
            // labelControl_MyAddress
            // 
            this.labelControl_MyAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyAddress.Appearance.Options.UseFont = true;
            this.labelControl_MyAddress.Location = new System.Drawing.Point(518, 116);
            this.labelControl_MyAddress.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyAddress.Name = "labelControl_MyAddress";
            this.labelControl_MyAddress.Size = new System.Drawing.Size(32, 13);
            this.labelControl_MyAddress.TabIndex = 16;
            this.labelControl_MyAddress.Text = "آدرس :";
            // 
            // textEdit_MySabtNumber
            // 
            this.textEdit_MySabtNumber.Location = new System.Drawing.Point(266, 88);
            this.textEdit_MySabtNumber.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MySabtNumber.Name = "textEdit_MySabtNumber";
            this.textEdit_MySabtNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MySabtNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MySabtNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MySabtNumber.Properties.MaxLength = 20;
            this.textEdit_MySabtNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MySabtNumber.Size = new System.Drawing.Size(244, 20);
            this.textEdit_MySabtNumber.TabIndex = 15;
            this.textEdit_MySabtNumber.ToolTip = "تنظیم سراسری";
            this.textEdit_MySabtNumber.TextChanged += new System.EventHandler(this.textEdit_MySabtNumber_TextChanged);
            // 
            // labelControl_MySantNumber
            // 
            this.labelControl_MySantNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MySantNumber.Appearance.Options.UseFont = true;
            this.labelControl_MySantNumber.Location = new System.Drawing.Point(518, 90);
            this.labelControl_MySantNumber.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MySantNumber.Name = "labelControl_MySantNumber";
            this.labelControl_MySantNumber.Size = new System.Drawing.Size(126, 13);
            this.labelControl_MySantNumber.TabIndex = 14;
            this.labelControl_MySantNumber.Text = "شناسه ثبت / شماره ملی :";
            // 
            // textEdit_MyMobile
            // 
            this.textEdit_MyMobile.Location = new System.Drawing.Point(266, 67);
            this.textEdit_MyMobile.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyMobile.Name = "textEdit_MyMobile";
            this.textEdit_MyMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyMobile.Properties.MaxLength = 20;
            this.textEdit_MyMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MyMobile.Size = new System.Drawing.Size(244, 20);
            this.textEdit_MyMobile.TabIndex = 13;
            this.textEdit_MyMobile.ToolTip = "تنظیم سراسری";
            this.textEdit_MyMobile.TextChanged += new System.EventHandler(this.textEdit_MyMobile_TextChanged);
            // 
            // labelControl_MyMobile
            // 
            this.labelControl_MyMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyMobile.Appearance.Options.UseFont = true;
            this.labelControl_MyMobile.Location = new System.Drawing.Point(518, 69);
            this.labelControl_MyMobile.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyMobile.Name = "labelControl_MyMobile";
            this.labelControl_MyMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_MyMobile.TabIndex = 12;
            this.labelControl_MyMobile.Text = "موبایل :";
            // 
            // textEdit_MyEconomicCode
            // 
            this.textEdit_MyEconomicCode.Location = new System.Drawing.Point(266, 45);
            this.textEdit_MyEconomicCode.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyEconomicCode.Name = "textEdit_MyEconomicCode";
            this.textEdit_MyEconomicCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyEconomicCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyEconomicCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyEconomicCode.Properties.MaxLength = 15;
            this.textEdit_MyEconomicCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MyEconomicCode.Size = new System.Drawing.Size(244, 20);
            this.textEdit_MyEconomicCode.TabIndex = 11;
            this.textEdit_MyEconomicCode.ToolTip = "تنظیم سراسری";
            this.textEdit_MyEconomicCode.TextChanged += new System.EventHandler(this.textEdit_MyEconomicCode_TextChanged);
            // 
            // labelControl_MyEconomicCode
            // 
            this.labelControl_MyEconomicCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyEconomicCode.Appearance.Options.UseFont = true;
            this.labelControl_MyEconomicCode.Location = new System.Drawing.Point(518, 47);
            this.labelControl_MyEconomicCode.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyEconomicCode.Name = "labelControl_MyEconomicCode";
            this.labelControl_MyEconomicCode.Size = new System.Drawing.Size(60, 13);
            this.labelControl_MyEconomicCode.TabIndex = 10;
            this.labelControl_MyEconomicCode.Text = "کد اقتصادی :";
            // 
            // textEdit_MyName
            // 
            this.textEdit_MyName.Location = new System.Drawing.Point(266, 24);
            this.textEdit_MyName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyName.Name = "textEdit_MyName";
            this.textEdit_MyName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyName.Properties.MaxLength = 60;
            this.textEdit_MyName.Size = new System.Drawing.Size(244, 20);
            this.textEdit_MyName.TabIndex = 9;
            this.textEdit_MyName.ToolTip = "تنظیم سراسری";
            this.textEdit_MyName.EditValueChanged += new System.EventHandler(this.textEdit_MyName_EditValueChanged);
            this.textEdit_MyName.TextChanged += new System.EventHandler(this.textEdit_MyName_TextChanged);
            // 
            // labelControl_MyName
            // 
            this.labelControl_MyName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyName.Appearance.Options.UseFont = true;
            this.labelControl_MyName.Location = new System.Drawing.Point(518, 26);
            this.labelControl_MyName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyName.Name = "labelControl_MyName";
            this.labelControl_MyName.Size = new System.Drawing.Size(20, 13);
            this.labelControl_MyName.TabIndex = 8;
            this.labelControl_MyName.Text = "نام :";
            // 
            // groupControl_BackupPath
            // 
            this.groupControl_BackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_BackupPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BackupPath.Appearance.Options.UseFont = true;
            this.groupControl_BackupPath.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BackupPath.AppearanceCaption.Options.UseFont = true;
            this.groupControl_BackupPath.Controls.Add(this.simpleButton_DropboxPath);
            this.groupControl_BackupPath.Controls.Add(this.textEdit_DropboxPath);
            this.groupControl_BackupPath.Controls.Add(this.labelControl_DropboxPath);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_WelvevikGetBackupInClient);
            this.groupControl_BackupPath.Controls.Add(this.simpleButton_MyDefaultSave);
            this.groupControl_BackupPath.Controls.Add(this.textEdit_MyDefaultSavePath);
            this.groupControl_BackupPath.Controls.Add(this.labelControl_MyDefaultSave);
            this.groupControl_BackupPath.Location = new System.Drawing.Point(75, 178);
            this.groupControl_BackupPath.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_BackupPath.Name = "groupControl_BackupPath";
            this.groupControl_BackupPath.Size = new System.Drawing.Size(651, 94);
            this.groupControl_BackupPath.TabIndex = 1;
            this.groupControl_BackupPath.Text = "ذخیره اطلاعات";
            // 
            // simpleButton_DropboxPath
            // 
            this.simpleButton_DropboxPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DropboxPath.Appearance.Options.UseFont = true;
            this.simpleButton_DropboxPath.Location = new System.Drawing.Point(16, 49);
            this.simpleButton_DropboxPath.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_DropboxPath.Name = "simpleButton_DropboxPath";
            this.simpleButton_DropboxPath.Size = new System.Drawing.Size(22, 18);
            this.simpleButton_DropboxPath.TabIndex = 50;
            this.simpleButton_DropboxPath.Text = "...";
            this.simpleButton_DropboxPath.Click += new System.EventHandler(this.simpleButton_DropboxPath_Click);
            // 
            // textEdit_DropboxPath
            // 
            this.textEdit_DropboxPath.Location = new System.Drawing.Point(42, 48);
            this.textEdit_DropboxPath.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_DropboxPath.Name = "textEdit_DropboxPath";
            this.textEdit_DropboxPath.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DropboxPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DropboxPath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DropboxPath.Properties.MaxLength = 250;
            this.textEdit_DropboxPath.Properties.ReadOnly = true;
            this.textEdit_DropboxPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DropboxPath.Size = new System.Drawing.Size(349, 20);
            this.textEdit_DropboxPath.TabIndex = 46;
            // 
            // labelControl_DropboxPath
            // 
            this.labelControl_DropboxPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DropboxPath.Appearance.Options.UseFont = true;
            this.labelControl_DropboxPath.Location = new System.Drawing.Point(395, 51);
            this.labelControl_DropboxPath.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DropboxPath.Name = "labelControl_DropboxPath";
            this.labelControl_DropboxPath.Size = new System.Drawing.Size(158, 13);
            this.labelControl_DropboxPath.TabIndex = 47;
            this.labelControl_DropboxPath.Text = "مسیر ذخیره اطلاعات در dropbox :";
            // 
            // checkEdit_WelvevikGetBackupInClient
            // 
            this.checkEdit_WelvevikGetBackupInClient.Location = new System.Drawing.Point(416, 68);
            this.checkEdit_WelvevikGetBackupInClient.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_WelvevikGetBackupInClient.Name = "checkEdit_WelvevikGetBackupInClient";
            this.checkEdit_WelvevikGetBackupInClient.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WelvevikGetBackupInClient.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_WelvevikGetBackupInClient.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WelvevikGetBackupInClient.Properties.AutoWidth = true;
            this.checkEdit_WelvevikGetBackupInClient.Properties.Caption = "فرم تهیه پشتیبان در این سیستم نمایش گردد ";
            this.checkEdit_WelvevikGetBackupInClient.Size = new System.Drawing.Size(231, 19);
            this.checkEdit_WelvevikGetBackupInClient.TabIndex = 45;
            this.checkEdit_WelvevikGetBackupInClient.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_WelvevikGetBackupInClient.CheckedChanged += new System.EventHandler(this.checkEdit_WelvevikGetBackupInClient_CheckedChanged);
            // 
            // simpleButton_MyDefaultSave
            // 
            this.simpleButton_MyDefaultSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MyDefaultSave.Appearance.Options.UseFont = true;
            this.simpleButton_MyDefaultSave.Location = new System.Drawing.Point(16, 24);
            this.simpleButton_MyDefaultSave.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_MyDefaultSave.Name = "simpleButton_MyDefaultSave";
            this.simpleButton_MyDefaultSave.Size = new System.Drawing.Size(22, 18);
            this.simpleButton_MyDefaultSave.TabIndex = 44;
            this.simpleButton_MyDefaultSave.Text = "...";
            this.simpleButton_MyDefaultSave.Click += new System.EventHandler(this.simpleButton_MyDefaultSave_Click);
            // 
            // textEdit_MyDefaultSavePath
            // 
            this.textEdit_MyDefaultSavePath.Location = new System.Drawing.Point(42, 24);
            this.textEdit_MyDefaultSavePath.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MyDefaultSavePath.Name = "textEdit_MyDefaultSavePath";
            this.textEdit_MyDefaultSavePath.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MyDefaultSavePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyDefaultSavePath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyDefaultSavePath.Properties.MaxLength = 60;
            this.textEdit_MyDefaultSavePath.Properties.ReadOnly = true;
            this.textEdit_MyDefaultSavePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MyDefaultSavePath.Size = new System.Drawing.Size(349, 20);
            this.textEdit_MyDefaultSavePath.TabIndex = 40;
            // 
            // labelControl_MyDefaultSave
            // 
            this.labelControl_MyDefaultSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MyDefaultSave.Appearance.Options.UseFont = true;
            this.labelControl_MyDefaultSave.Location = new System.Drawing.Point(395, 27);
            this.labelControl_MyDefaultSave.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MyDefaultSave.Name = "labelControl_MyDefaultSave";
            this.labelControl_MyDefaultSave.Size = new System.Drawing.Size(194, 13);
            this.labelControl_MyDefaultSave.TabIndex = 40;
            this.labelControl_MyDefaultSave.Text = "مسیر پیش فرض ذخیره و بازیابی اطلاعات :";
            // 
            // groupControl_AnavineKolli
            // 
            this.groupControl_AnavineKolli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_AnavineKolli.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_AnavineKolli.Appearance.Options.UseFont = true;
            this.groupControl_AnavineKolli.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_AnavineKolli.AppearanceCaption.Options.UseFont = true;
            this.groupControl_AnavineKolli.Controls.Add(this.spinEdit_myGridIndicatorWidth);
            this.groupControl_AnavineKolli.Controls.Add(this.labelControl_myGridIndicatorWidth);
            this.groupControl_AnavineKolli.Controls.Add(this.spinEdit_ShenasehRahgiriLength);
            this.groupControl_AnavineKolli.Controls.Add(this.labelControl_ShenasehRahgiriLength);
            this.groupControl_AnavineKolli.Controls.Add(this.spinEdit_ProductFanniCodeLength);
            this.groupControl_AnavineKolli.Controls.Add(this.checkEdit_AutoTasviyehForm);
            this.groupControl_AnavineKolli.Controls.Add(this.labelControl_ProductFanniCodeLength);
            this.groupControl_AnavineKolli.Controls.Add(this.spinEdit_UpLimitPreInvoiceOneDay);
            this.groupControl_AnavineKolli.Controls.Add(this.labelControl_UpLimitPreInvoiceOneDay);
            this.groupControl_AnavineKolli.Controls.Add(this.lookUpEdit_DefaultCustomer);
            this.groupControl_AnavineKolli.Controls.Add(this.labelControl_DayOfVosoolCheckInFirstRun);
            this.groupControl_AnavineKolli.Controls.Add(this.spinEdit_DayOfVosoolCheckInFirstRun);
            this.groupControl_AnavineKolli.Controls.Add(this.checkEdit_ShowShomareSabet);
            this.groupControl_AnavineKolli.Controls.Add(this.checkEdit_DefaulCutomerForAll);
            this.groupControl_AnavineKolli.Controls.Add(this.checkEdit_DefaulCutomer);
            this.groupControl_AnavineKolli.Controls.Add(this.checkEdit_KeybaordFarsi);
            this.groupControl_AnavineKolli.Controls.Add(this.checkEdit_AutoVosoolCheck);
            this.groupControl_AnavineKolli.Controls.Add(this.checkEdit_AutoShowBankSandogh);
            this.groupControl_AnavineKolli.Location = new System.Drawing.Point(75, 434);
            this.groupControl_AnavineKolli.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_AnavineKolli.Name = "groupControl_AnavineKolli";
            this.groupControl_AnavineKolli.Size = new System.Drawing.Size(651, 190);
            this.groupControl_AnavineKolli.TabIndex = 2;
            this.groupControl_AnavineKolli.Text = "عناوین کلی  ";
            this.groupControl_AnavineKolli.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl_AnavineKolli_Paint);
            // 
            // spinEdit_myGridIndicatorWidth
            // 
            this.spinEdit_myGridIndicatorWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_myGridIndicatorWidth.Location = new System.Drawing.Point(47, 163);
            this.spinEdit_myGridIndicatorWidth.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_myGridIndicatorWidth.Name = "spinEdit_myGridIndicatorWidth";
            this.spinEdit_myGridIndicatorWidth.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_myGridIndicatorWidth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_myGridIndicatorWidth.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_myGridIndicatorWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_myGridIndicatorWidth.Properties.Mask.EditMask = "n0";
            this.spinEdit_myGridIndicatorWidth.Properties.MaxLength = 2;
            this.spinEdit_myGridIndicatorWidth.Properties.MaxValue = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.spinEdit_myGridIndicatorWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_myGridIndicatorWidth.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_myGridIndicatorWidth.TabIndex = 64;
            this.spinEdit_myGridIndicatorWidth.ToolTip = "تنظیم سراسری";
            this.spinEdit_myGridIndicatorWidth.EditValueChanged += new System.EventHandler(this.spinEdit_myGridIndicatorWidth_EditValueChanged);
            // 
            // labelControl_myGridIndicatorWidth
            // 
            this.labelControl_myGridIndicatorWidth.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_myGridIndicatorWidth.Appearance.Options.UseFont = true;
            this.labelControl_myGridIndicatorWidth.Location = new System.Drawing.Point(100, 167);
            this.labelControl_myGridIndicatorWidth.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_myGridIndicatorWidth.Name = "labelControl_myGridIndicatorWidth";
            this.labelControl_myGridIndicatorWidth.Size = new System.Drawing.Size(131, 13);
            this.labelControl_myGridIndicatorWidth.TabIndex = 63;
            this.labelControl_myGridIndicatorWidth.Text = "پهنای ستون ردیف هر سطر :";
            // 
            // spinEdit_ShenasehRahgiriLength
            // 
            this.spinEdit_ShenasehRahgiriLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_ShenasehRahgiriLength.Location = new System.Drawing.Point(248, 163);
            this.spinEdit_ShenasehRahgiriLength.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_ShenasehRahgiriLength.Name = "spinEdit_ShenasehRahgiriLength";
            this.spinEdit_ShenasehRahgiriLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ShenasehRahgiriLength.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ShenasehRahgiriLength.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ShenasehRahgiriLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ShenasehRahgiriLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_ShenasehRahgiriLength.Properties.MaxLength = 2;
            this.spinEdit_ShenasehRahgiriLength.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEdit_ShenasehRahgiriLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ShenasehRahgiriLength.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_ShenasehRahgiriLength.TabIndex = 62;
            this.spinEdit_ShenasehRahgiriLength.ToolTip = "تنظیم سراسری";
            this.spinEdit_ShenasehRahgiriLength.EditValueChanged += new System.EventHandler(this.spinEdit_ShenasehRahgiriLength_EditValueChanged);
            // 
            // labelControl_ShenasehRahgiriLength
            // 
            this.labelControl_ShenasehRahgiriLength.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ShenasehRahgiriLength.Appearance.Options.UseFont = true;
            this.labelControl_ShenasehRahgiriLength.Location = new System.Drawing.Point(301, 167);
            this.labelControl_ShenasehRahgiriLength.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ShenasehRahgiriLength.Name = "labelControl_ShenasehRahgiriLength";
            this.labelControl_ShenasehRahgiriLength.Size = new System.Drawing.Size(151, 13);
            this.labelControl_ShenasehRahgiriLength.TabIndex = 61;
            this.labelControl_ShenasehRahgiriLength.Text = "تعداد ارقام شناسه رهگیری کالا :";
            // 
            // spinEdit_ProductFanniCodeLength
            // 
            this.spinEdit_ProductFanniCodeLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_ProductFanniCodeLength.Location = new System.Drawing.Point(476, 163);
            this.spinEdit_ProductFanniCodeLength.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_ProductFanniCodeLength.Name = "spinEdit_ProductFanniCodeLength";
            this.spinEdit_ProductFanniCodeLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ProductFanniCodeLength.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ProductFanniCodeLength.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ProductFanniCodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ProductFanniCodeLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_ProductFanniCodeLength.Properties.MaxLength = 2;
            this.spinEdit_ProductFanniCodeLength.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinEdit_ProductFanniCodeLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ProductFanniCodeLength.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_ProductFanniCodeLength.TabIndex = 60;
            this.spinEdit_ProductFanniCodeLength.ToolTip = "تنظیم سراسری";
            this.spinEdit_ProductFanniCodeLength.EditValueChanged += new System.EventHandler(this.spinEdit_ProductFanniCodeLength_EditValueChanged);
            // 
            // checkEdit_AutoTasviyehForm
            // 
            this.checkEdit_AutoTasviyehForm.Location = new System.Drawing.Point(464, 62);
            this.checkEdit_AutoTasviyehForm.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoTasviyehForm.Name = "checkEdit_AutoTasviyehForm";
            this.checkEdit_AutoTasviyehForm.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoTasviyehForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoTasviyehForm.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoTasviyehForm.Properties.AutoWidth = true;
            this.checkEdit_AutoTasviyehForm.Properties.Caption = "اعلام اتوماتیک فرم تسویه فاکتورها";
            this.checkEdit_AutoTasviyehForm.Size = new System.Drawing.Size(180, 19);
            this.checkEdit_AutoTasviyehForm.TabIndex = 49;
            this.checkEdit_AutoTasviyehForm.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoTasviyehForm.CheckedChanged += new System.EventHandler(this.checkEdit_AutoTasviyehForm_CheckedChanged);
            // 
            // labelControl_ProductFanniCodeLength
            // 
            this.labelControl_ProductFanniCodeLength.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductFanniCodeLength.Appearance.Options.UseFont = true;
            this.labelControl_ProductFanniCodeLength.Location = new System.Drawing.Point(529, 167);
            this.labelControl_ProductFanniCodeLength.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductFanniCodeLength.Name = "labelControl_ProductFanniCodeLength";
            this.labelControl_ProductFanniCodeLength.Size = new System.Drawing.Size(110, 13);
            this.labelControl_ProductFanniCodeLength.TabIndex = 59;
            this.labelControl_ProductFanniCodeLength.Text = "تعداد ارقام کد فنی کالا :";
            // 
            // spinEdit_UpLimitPreInvoiceOneDay
            // 
            this.spinEdit_UpLimitPreInvoiceOneDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_UpLimitPreInvoiceOneDay.Location = new System.Drawing.Point(319, 143);
            this.spinEdit_UpLimitPreInvoiceOneDay.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_UpLimitPreInvoiceOneDay.Name = "spinEdit_UpLimitPreInvoiceOneDay";
            this.spinEdit_UpLimitPreInvoiceOneDay.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_UpLimitPreInvoiceOneDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_UpLimitPreInvoiceOneDay.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_UpLimitPreInvoiceOneDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_UpLimitPreInvoiceOneDay.Properties.Mask.EditMask = "n0";
            this.spinEdit_UpLimitPreInvoiceOneDay.Properties.MaxLength = 3;
            this.spinEdit_UpLimitPreInvoiceOneDay.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEdit_UpLimitPreInvoiceOneDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_UpLimitPreInvoiceOneDay.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_UpLimitPreInvoiceOneDay.TabIndex = 58;
            this.spinEdit_UpLimitPreInvoiceOneDay.ToolTip = "تنظیم سراسری";
            this.spinEdit_UpLimitPreInvoiceOneDay.EditValueChanged += new System.EventHandler(this.spinEdit_UpLimitPreInvoiceOneDay_EditValueChanged);
            // 
            // labelControl_UpLimitPreInvoiceOneDay
            // 
            this.labelControl_UpLimitPreInvoiceOneDay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_UpLimitPreInvoiceOneDay.Appearance.Options.UseFont = true;
            this.labelControl_UpLimitPreInvoiceOneDay.Location = new System.Drawing.Point(369, 146);
            this.labelControl_UpLimitPreInvoiceOneDay.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_UpLimitPreInvoiceOneDay.Name = "labelControl_UpLimitPreInvoiceOneDay";
            this.labelControl_UpLimitPreInvoiceOneDay.Size = new System.Drawing.Size(270, 13);
            this.labelControl_UpLimitPreInvoiceOneDay.TabIndex = 57;
            this.labelControl_UpLimitPreInvoiceOneDay.Text = "تعداد مجاز صدور پیش فاکتور برای هر طرف حساب در یک روز";
            this.labelControl_UpLimitPreInvoiceOneDay.ToolTip = "عدد صفر به منزله تعداد نامحدود می باشد";
            // 
            // lookUpEdit_DefaultCustomer
            // 
            this.lookUpEdit_DefaultCustomer.Location = new System.Drawing.Point(178, 105);
            this.lookUpEdit_DefaultCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_DefaultCustomer.Name = "lookUpEdit_DefaultCustomer";
            this.lookUpEdit_DefaultCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_DefaultCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_DefaultCustomer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_DefaultCustomer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_DefaultCustomer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_DefaultCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DefaultCustomer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_DefaultCustomer.Size = new System.Drawing.Size(230, 20);
            this.lookUpEdit_DefaultCustomer.TabIndex = 40;
            this.lookUpEdit_DefaultCustomer.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_DefaultCustomer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_DefaultCustomer_QueryPopUp);
            this.lookUpEdit_DefaultCustomer.EditValueChanged += new System.EventHandler(this.lookUpEdit_DefaultCustomer_EditValueChanged);
            // 
            // labelControl_DayOfVosoolCheckInFirstRun
            // 
            this.labelControl_DayOfVosoolCheckInFirstRun.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DayOfVosoolCheckInFirstRun.Appearance.Options.UseFont = true;
            this.labelControl_DayOfVosoolCheckInFirstRun.Location = new System.Drawing.Point(48, 44);
            this.labelControl_DayOfVosoolCheckInFirstRun.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DayOfVosoolCheckInFirstRun.Name = "labelControl_DayOfVosoolCheckInFirstRun";
            this.labelControl_DayOfVosoolCheckInFirstRun.Size = new System.Drawing.Size(196, 13);
            this.labelControl_DayOfVosoolCheckInFirstRun.TabIndex = 47;
            this.labelControl_DayOfVosoolCheckInFirstRun.Text = "روز بعد از تاریخ امروز نیز در نظر گرفته شود .";
            // 
            // spinEdit_DayOfVosoolCheckInFirstRun
            // 
            this.spinEdit_DayOfVosoolCheckInFirstRun.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DayOfVosoolCheckInFirstRun.Location = new System.Drawing.Point(248, 41);
            this.spinEdit_DayOfVosoolCheckInFirstRun.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_DayOfVosoolCheckInFirstRun.Name = "spinEdit_DayOfVosoolCheckInFirstRun";
            this.spinEdit_DayOfVosoolCheckInFirstRun.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DayOfVosoolCheckInFirstRun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_DayOfVosoolCheckInFirstRun.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_DayOfVosoolCheckInFirstRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DayOfVosoolCheckInFirstRun.Properties.Mask.EditMask = "n0";
            this.spinEdit_DayOfVosoolCheckInFirstRun.Properties.MaxLength = 2;
            this.spinEdit_DayOfVosoolCheckInFirstRun.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEdit_DayOfVosoolCheckInFirstRun.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DayOfVosoolCheckInFirstRun.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_DayOfVosoolCheckInFirstRun.TabIndex = 55;
            this.spinEdit_DayOfVosoolCheckInFirstRun.ToolTip = "تنظیم سراسری";
            this.spinEdit_DayOfVosoolCheckInFirstRun.EditValueChanged += new System.EventHandler(this.spinEdit_DayOfVosoolCheckInFirstRun_EditValueChanged);
            // 
            // checkEdit_ShowShomareSabet
            // 
            this.checkEdit_ShowShomareSabet.Location = new System.Drawing.Point(508, 123);
            this.checkEdit_ShowShomareSabet.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowShomareSabet.Name = "checkEdit_ShowShomareSabet";
            this.checkEdit_ShowShomareSabet.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowShomareSabet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowShomareSabet.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowShomareSabet.Properties.AutoWidth = true;
            this.checkEdit_ShowShomareSabet.Properties.Caption = "نمایش شماره ثابت اسناد";
            this.checkEdit_ShowShomareSabet.Size = new System.Drawing.Size(136, 19);
            this.checkEdit_ShowShomareSabet.TabIndex = 53;
            this.checkEdit_ShowShomareSabet.ToolTip = "تنظیم سراسری";
            this.checkEdit_ShowShomareSabet.CheckedChanged += new System.EventHandler(this.checkEdit_ShowShomareSabet_CheckedChanged);
            // 
            // checkEdit_DefaulCutomerForAll
            // 
            this.checkEdit_DefaulCutomerForAll.Location = new System.Drawing.Point(73, 106);
            this.checkEdit_DefaulCutomerForAll.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DefaulCutomerForAll.Name = "checkEdit_DefaulCutomerForAll";
            this.checkEdit_DefaulCutomerForAll.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DefaulCutomerForAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DefaulCutomerForAll.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DefaulCutomerForAll.Properties.Caption = "همه فاکتورها";
            this.checkEdit_DefaulCutomerForAll.Size = new System.Drawing.Size(89, 19);
            this.checkEdit_DefaulCutomerForAll.TabIndex = 52;
            this.checkEdit_DefaulCutomerForAll.CheckedChanged += new System.EventHandler(this.checkEdit_DefaulCutomerForAll_CheckedChanged);
            // 
            // checkEdit_DefaulCutomer
            // 
            this.checkEdit_DefaulCutomer.Location = new System.Drawing.Point(423, 105);
            this.checkEdit_DefaulCutomer.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DefaulCutomer.Name = "checkEdit_DefaulCutomer";
            this.checkEdit_DefaulCutomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DefaulCutomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DefaulCutomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DefaulCutomer.Properties.AutoWidth = true;
            this.checkEdit_DefaulCutomer.Properties.Caption = "نام طرف حساب پیش فرض ، در فروش فوری";
            this.checkEdit_DefaulCutomer.Size = new System.Drawing.Size(221, 19);
            this.checkEdit_DefaulCutomer.TabIndex = 51;
            this.checkEdit_DefaulCutomer.ToolTip = "تنظیم سراسری";
            this.checkEdit_DefaulCutomer.CheckedChanged += new System.EventHandler(this.checkEdit_DefaulCutomer_CheckedChanged);
            // 
            // checkEdit_KeybaordFarsi
            // 
            this.checkEdit_KeybaordFarsi.Location = new System.Drawing.Point(345, 85);
            this.checkEdit_KeybaordFarsi.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_KeybaordFarsi.Name = "checkEdit_KeybaordFarsi";
            this.checkEdit_KeybaordFarsi.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_KeybaordFarsi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_KeybaordFarsi.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_KeybaordFarsi.Properties.AutoWidth = true;
            this.checkEdit_KeybaordFarsi.Properties.Caption = "در هنگام اجرای برنامه صفحه کلید در حالت فارسی قرار گیرد .";
            this.checkEdit_KeybaordFarsi.Size = new System.Drawing.Size(299, 19);
            this.checkEdit_KeybaordFarsi.TabIndex = 50;
            this.checkEdit_KeybaordFarsi.ToolTip = "تنظیم سراسری";
            this.checkEdit_KeybaordFarsi.CheckedChanged += new System.EventHandler(this.checkEdit_KeybaordFarsi_CheckedChanged);
            // 
            // checkEdit_AutoVosoolCheck
            // 
            this.checkEdit_AutoVosoolCheck.Location = new System.Drawing.Point(293, 41);
            this.checkEdit_AutoVosoolCheck.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoVosoolCheck.Name = "checkEdit_AutoVosoolCheck";
            this.checkEdit_AutoVosoolCheck.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoVosoolCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoVosoolCheck.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoVosoolCheck.Properties.AutoWidth = true;
            this.checkEdit_AutoVosoolCheck.Properties.Caption = "چکهایی که هر روز باید وصول شود ، بصورت اتوماتیک نمایش داده شود و تا";
            this.checkEdit_AutoVosoolCheck.Size = new System.Drawing.Size(351, 19);
            this.checkEdit_AutoVosoolCheck.TabIndex = 48;
            this.checkEdit_AutoVosoolCheck.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoVosoolCheck.CheckedChanged += new System.EventHandler(this.checkEdit_AutoVosoolCheck_CheckedChanged);
            // 
            // checkEdit_AutoShowBankSandogh
            // 
            this.checkEdit_AutoShowBankSandogh.Location = new System.Drawing.Point(322, 22);
            this.checkEdit_AutoShowBankSandogh.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoShowBankSandogh.Name = "checkEdit_AutoShowBankSandogh";
            this.checkEdit_AutoShowBankSandogh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoShowBankSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoShowBankSandogh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoShowBankSandogh.Properties.AutoWidth = true;
            this.checkEdit_AutoShowBankSandogh.Properties.Caption = "اعلام اتوماتیک موجودی بانک و صندوق منفی در زمان اجرای برنامه";
            this.checkEdit_AutoShowBankSandogh.Size = new System.Drawing.Size(322, 19);
            this.checkEdit_AutoShowBankSandogh.TabIndex = 47;
            this.checkEdit_AutoShowBankSandogh.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoShowBankSandogh.CheckedChanged += new System.EventHandler(this.checkEdit_AutoShowBankSandogh_CheckedChanged);
            // 
            // textEdit_VelmeRiaFullRestAPI_Value
            // 
            this.textEdit_VelmeRiaFullRestAPI_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_VelmeRiaFullRestAPI_Value.Location = new System.Drawing.Point(4, 49);
            this.textEdit_VelmeRiaFullRestAPI_Value.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_VelmeRiaFullRestAPI_Value.Name = "textEdit_VelmeRiaFullRestAPI_Value";
            this.textEdit_VelmeRiaFullRestAPI_Value.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VelmeRiaFullRestAPI_Value.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VelmeRiaFullRestAPI_Value.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VelmeRiaFullRestAPI_Value.Properties.MaxLength = 150;
            this.textEdit_VelmeRiaFullRestAPI_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VelmeRiaFullRestAPI_Value.Size = new System.Drawing.Size(177, 20);
            this.textEdit_VelmeRiaFullRestAPI_Value.TabIndex = 68;
            this.textEdit_VelmeRiaFullRestAPI_Value.ToolTip = "تنظیم سراسری";
            this.textEdit_VelmeRiaFullRestAPI_Value.EditValueChanged += new System.EventHandler(this.textEdit_VelmeRiaFullRestAPI_Value_EditValueChanged);
            // 
            // labelControl_VelmeRiaFullRestAPI_Value
            // 
            this.labelControl_VelmeRiaFullRestAPI_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_VelmeRiaFullRestAPI_Value.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VelmeRiaFullRestAPI_Value.Appearance.Options.UseFont = true;
            this.labelControl_VelmeRiaFullRestAPI_Value.Location = new System.Drawing.Point(185, 53);
            this.labelControl_VelmeRiaFullRestAPI_Value.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_VelmeRiaFullRestAPI_Value.Name = "labelControl_VelmeRiaFullRestAPI_Value";
            this.labelControl_VelmeRiaFullRestAPI_Value.Size = new System.Drawing.Size(131, 13);
            this.labelControl_VelmeRiaFullRestAPI_Value.TabIndex = 67;
            this.labelControl_VelmeRiaFullRestAPI_Value.Text = "آدرس سرویس مرکز ( API ) :";
            // 
            // labelControl_MarkazSerial
            // 
            this.labelControl_MarkazSerial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MarkazSerial.Appearance.Options.UseFont = true;
            this.labelControl_MarkazSerial.Location = new System.Drawing.Point(187, 27);
            this.labelControl_MarkazSerial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MarkazSerial.Name = "labelControl_MarkazSerial";
            this.labelControl_MarkazSerial.Size = new System.Drawing.Size(93, 13);
            this.labelControl_MarkazSerial.TabIndex = 65;
            this.labelControl_MarkazSerial.Text = "شماره سریال مرکز :";
            // 
            // textEdit_MarkazSerial
            // 
            this.textEdit_MarkazSerial.EditValue = "";
            this.textEdit_MarkazSerial.Location = new System.Drawing.Point(128, 23);
            this.textEdit_MarkazSerial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MarkazSerial.Name = "textEdit_MarkazSerial";
            this.textEdit_MarkazSerial.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MarkazSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MarkazSerial.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MarkazSerial.Properties.MaxLength = 6;
            this.textEdit_MarkazSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MarkazSerial.Size = new System.Drawing.Size(53, 20);
            this.textEdit_MarkazSerial.TabIndex = 66;
            this.textEdit_MarkazSerial.ToolTip = "تنظیم سراسری";
            this.textEdit_MarkazSerial.EditValueChanged += new System.EventHandler(this.textEdit_MarkazSerial_EditValueChanged);
            this.textEdit_MarkazSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MarkazSerial_KeyPress);
            // 
            // lookUpEdit_CustomerIdOfMarkaz
            // 
            this.lookUpEdit_CustomerIdOfMarkaz.Location = new System.Drawing.Point(290, 23);
            this.lookUpEdit_CustomerIdOfMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_CustomerIdOfMarkaz.Name = "lookUpEdit_CustomerIdOfMarkaz";
            this.lookUpEdit_CustomerIdOfMarkaz.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CustomerIdOfMarkaz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerIdOfMarkaz.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CustomerIdOfMarkaz.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerIdOfMarkaz.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CustomerIdOfMarkaz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CustomerIdOfMarkaz.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_CustomerIdOfMarkaz.Size = new System.Drawing.Size(225, 20);
            this.lookUpEdit_CustomerIdOfMarkaz.TabIndex = 56;
            this.lookUpEdit_CustomerIdOfMarkaz.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_CustomerIdOfMarkaz.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerIdOfMarkaz_QueryPopUp);
            this.lookUpEdit_CustomerIdOfMarkaz.EditValueChanged += new System.EventHandler(this.lookUpEdit_CustomerIdOfMarkaz_EditValueChanged);
            // 
            // checkEdit_HasCustomerOfMarkaz
            // 
            this.checkEdit_HasCustomerOfMarkaz.Location = new System.Drawing.Point(519, 24);
            this.checkEdit_HasCustomerOfMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_HasCustomerOfMarkaz.Name = "checkEdit_HasCustomerOfMarkaz";
            this.checkEdit_HasCustomerOfMarkaz.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_HasCustomerOfMarkaz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_HasCustomerOfMarkaz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_HasCustomerOfMarkaz.Properties.AutoWidth = true;
            this.checkEdit_HasCustomerOfMarkaz.Properties.Caption = "نام طرف حساب مرکز";
            this.checkEdit_HasCustomerOfMarkaz.Size = new System.Drawing.Size(118, 19);
            this.checkEdit_HasCustomerOfMarkaz.TabIndex = 54;
            this.checkEdit_HasCustomerOfMarkaz.ToolTip = "تنظیم سراسری";
            this.checkEdit_HasCustomerOfMarkaz.CheckedChanged += new System.EventHandler(this.checkEdit_HasCustomerOfMarkaz_CheckedChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl4.Appearance.Options.UseFont = true;
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.simpleButton_ChaneCurrentDateAndTime);
            this.groupControl4.Controls.Add(this.checkEdit_ShowDateTimeControlForm);
            this.groupControl4.Controls.Add(this.dateEdit_CurrentDate);
            this.groupControl4.Controls.Add(this.timeEdit_CurrentTime);
            this.groupControl4.Controls.Add(this.labelControl13);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Location = new System.Drawing.Point(75, 628);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(651, 69);
            this.groupControl4.TabIndex = 47;
            this.groupControl4.Text = "کنترل تاریخ و ساعت جاری سیستم  ";
            // 
            // simpleButton_ChaneCurrentDateAndTime
            // 
            this.simpleButton_ChaneCurrentDateAndTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ChaneCurrentDateAndTime.Appearance.Options.UseFont = true;
            this.simpleButton_ChaneCurrentDateAndTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ChaneCurrentDateAndTime.ImageOptions.Image")));
            this.simpleButton_ChaneCurrentDateAndTime.Location = new System.Drawing.Point(11, 21);
            this.simpleButton_ChaneCurrentDateAndTime.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ChaneCurrentDateAndTime.Name = "simpleButton_ChaneCurrentDateAndTime";
            this.simpleButton_ChaneCurrentDateAndTime.Size = new System.Drawing.Size(188, 42);
            this.simpleButton_ChaneCurrentDateAndTime.TabIndex = 58;
            this.simpleButton_ChaneCurrentDateAndTime.Text = "تغییرات تاریخ و ساعت ثبت شود";
            this.simpleButton_ChaneCurrentDateAndTime.Click += new System.EventHandler(this.simpleButton_ChaneCurrentDateAndTime_Click);
            // 
            // checkEdit_ShowDateTimeControlForm
            // 
            this.checkEdit_ShowDateTimeControlForm.Location = new System.Drawing.Point(251, 44);
            this.checkEdit_ShowDateTimeControlForm.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowDateTimeControlForm.Name = "checkEdit_ShowDateTimeControlForm";
            this.checkEdit_ShowDateTimeControlForm.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowDateTimeControlForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowDateTimeControlForm.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowDateTimeControlForm.Properties.AutoWidth = true;
            this.checkEdit_ShowDateTimeControlForm.Properties.Caption = "در هنگام اجرای برنامه ، فرم کنترل تاریخ و ساعت جاری سیستم نمایش داده شود";
            this.checkEdit_ShowDateTimeControlForm.Size = new System.Drawing.Size(390, 19);
            this.checkEdit_ShowDateTimeControlForm.TabIndex = 57;
            this.checkEdit_ShowDateTimeControlForm.ToolTip = "تنظیم سراسری";
            this.checkEdit_ShowDateTimeControlForm.CheckedChanged += new System.EventHandler(this.checkEdit_ShowDateTimeControlForm_CheckedChanged);
            // 
            // dateEdit_CurrentDate
            // 
            this.dateEdit_CurrentDate.EditValue = null;
            this.dateEdit_CurrentDate.Location = new System.Drawing.Point(382, 24);
            this.dateEdit_CurrentDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit_CurrentDate.Name = "dateEdit_CurrentDate";
            this.dateEdit_CurrentDate.Wellenia_ActivePlusMultiKeys = false;
            this.dateEdit_CurrentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CurrentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CurrentDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CurrentDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CurrentDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_CurrentDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CurrentDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CurrentDate.Properties.Wellenia_CheckDateOnLeave = false;
            this.dateEdit_CurrentDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_CurrentDate.Size = new System.Drawing.Size(97, 20);
            this.dateEdit_CurrentDate.TabIndex = 47;
            this.dateEdit_CurrentDate.EditValueChanged += new System.EventHandler(this.dateEdit_FirstDate_EditValueChanged);
            // 
            // timeEdit_CurrentTime
            // 
            this.timeEdit_CurrentTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_CurrentTime.Location = new System.Drawing.Point(204, 24);
            this.timeEdit_CurrentTime.Margin = new System.Windows.Forms.Padding(2);
            this.timeEdit_CurrentTime.Name = "timeEdit_CurrentTime";
            this.timeEdit_CurrentTime.Wellenia_ActivePlusMultiKeys = false;
            this.timeEdit_CurrentTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_CurrentTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_CurrentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_CurrentTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_CurrentTime.Size = new System.Drawing.Size(88, 20);
            this.timeEdit_CurrentTime.TabIndex = 46;
            this.timeEdit_CurrentTime.EditValueChanged += new System.EventHandler(this.timeEdit2_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(300, 28);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 13);
            this.labelControl13.TabIndex = 42;
            this.labelControl13.Text = "ساعت فعلی :";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(483, 28);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(57, 13);
            this.labelControl15.TabIndex = 40;
            this.labelControl15.Text = "تاریخ فعلی :";
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl5.Appearance.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.Controls.Add(this.simpleButton_ConvertArabicToPersian);
            this.groupControl5.Controls.Add(this.labelControl16);
            this.groupControl5.Location = new System.Drawing.Point(75, 701);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(651, 50);
            this.groupControl5.TabIndex = 58;
            this.groupControl5.Text = "حل مشکلات حروفی ";
            // 
            // simpleButton_ConvertArabicToPersian
            // 
            this.simpleButton_ConvertArabicToPersian.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ConvertArabicToPersian.Appearance.Options.UseFont = true;
            this.simpleButton_ConvertArabicToPersian.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ConvertArabicToPersian.ImageOptions.Image")));
            this.simpleButton_ConvertArabicToPersian.Location = new System.Drawing.Point(235, 22);
            this.simpleButton_ConvertArabicToPersian.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ConvertArabicToPersian.Name = "simpleButton_ConvertArabicToPersian";
            this.simpleButton_ConvertArabicToPersian.Size = new System.Drawing.Size(97, 24);
            this.simpleButton_ConvertArabicToPersian.TabIndex = 47;
            this.simpleButton_ConvertArabicToPersian.Text = "تبدیل";
            this.simpleButton_ConvertArabicToPersian.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(366, 28);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(263, 13);
            this.labelControl16.TabIndex = 40;
            this.labelControl16.Text = "تبدیل حرف ك عربی به ک فارسی و ي عربی به ی فارسی";
            // 
            // groupControl_SarfaslMortabetBeTakhfif
            // 
            this.groupControl_SarfaslMortabetBeTakhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_SarfaslMortabetBeTakhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SarfaslMortabetBeTakhfif.Appearance.Options.UseFont = true;
            this.groupControl_SarfaslMortabetBeTakhfif.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SarfaslMortabetBeTakhfif.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SarfaslMortabetBeTakhfif.Controls.Add(this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali);
            this.groupControl_SarfaslMortabetBeTakhfif.Controls.Add(this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali);
            this.groupControl_SarfaslMortabetBeTakhfif.Controls.Add(this.lookUpEdit_SarfaslNameOfTakhfifPardakht);
            this.groupControl_SarfaslMortabetBeTakhfif.Controls.Add(this.lookUpEdit_SarfaslNameOfTakhfifLandevan);
            this.groupControl_SarfaslMortabetBeTakhfif.Controls.Add(this.labelControl_SarfaslNameOfTakhfifPardakht);
            this.groupControl_SarfaslMortabetBeTakhfif.Controls.Add(this.labelControl_SarfaslNameOfTakhfifLandevan);
            this.groupControl_SarfaslMortabetBeTakhfif.Location = new System.Drawing.Point(75, 885);
            this.groupControl_SarfaslMortabetBeTakhfif.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_SarfaslMortabetBeTakhfif.Name = "groupControl_SarfaslMortabetBeTakhfif";
            this.groupControl_SarfaslMortabetBeTakhfif.Size = new System.Drawing.Size(651, 96);
            this.groupControl_SarfaslMortabetBeTakhfif.TabIndex = 58;
            this.groupControl_SarfaslMortabetBeTakhfif.Text = "تنظیم سرفصل مرتبط به تخفیف در فرم امور مالی اتوماتیک";
            // 
            // checkEdit_UseSarfaslMortabetBeTakhfifInAutomali
            // 
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Location = new System.Drawing.Point(360, 22);
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Name = "checkEdit_UseSarfaslMortabetBeTakhfifInAutomali";
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Properties.AutoWidth = true;
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Properties.Caption = "تنظیم سرفصل مرتبط به تخفیف در فرم امور مالی اتوماتیک";
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Size = new System.Drawing.Size(284, 19);
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.TabIndex = 59;
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.CheckedChanged += new System.EventHandler(this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali_CheckedChanged);
            // 
            // simpleButton_UseSarfaslMortabetBeTakhfifInAutomali
            // 
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Appearance.Options.UseFont = true;
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.ImageOptions.Image")));
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Location = new System.Drawing.Point(229, 48);
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Name = "simpleButton_UseSarfaslMortabetBeTakhfifInAutomali";
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Size = new System.Drawing.Size(100, 34);
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.TabIndex = 48;
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Text = "پیش فرض";
            this.simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // lookUpEdit_SarfaslNameOfTakhfifPardakht
            // 
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Location = new System.Drawing.Point(340, 69);
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Name = "lookUpEdit_SarfaslNameOfTakhfifPardakht";
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.TabIndex = 43;
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslNameOfTakhfifPardakht_QueryPopUp);
            this.lookUpEdit_SarfaslNameOfTakhfifPardakht.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslNameOfTakhfifPardakht_EditValueChanged);
            // 
            // lookUpEdit_SarfaslNameOfTakhfifLandevan
            // 
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Location = new System.Drawing.Point(340, 45);
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Name = "lookUpEdit_SarfaslNameOfTakhfifLandevan";
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.TabIndex = 40;
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslNameOfTakhfifLandevan_QueryPopUp);
            this.lookUpEdit_SarfaslNameOfTakhfifLandevan.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslNameOfTakhfifLandevan_EditValueChanged);
            // 
            // labelControl_SarfaslNameOfTakhfifPardakht
            // 
            this.labelControl_SarfaslNameOfTakhfifPardakht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SarfaslNameOfTakhfifPardakht.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslNameOfTakhfifPardakht.Location = new System.Drawing.Point(493, 71);
            this.labelControl_SarfaslNameOfTakhfifPardakht.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SarfaslNameOfTakhfifPardakht.Name = "labelControl_SarfaslNameOfTakhfifPardakht";
            this.labelControl_SarfaslNameOfTakhfifPardakht.Size = new System.Drawing.Size(148, 13);
            this.labelControl_SarfaslNameOfTakhfifPardakht.TabIndex = 42;
            this.labelControl_SarfaslNameOfTakhfifPardakht.Text = "قسمت پرداخت به طرف حساب :";
            // 
            // labelControl_SarfaslNameOfTakhfifLandevan
            // 
            this.labelControl_SarfaslNameOfTakhfifLandevan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SarfaslNameOfTakhfifLandevan.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslNameOfTakhfifLandevan.Location = new System.Drawing.Point(493, 48);
            this.labelControl_SarfaslNameOfTakhfifLandevan.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SarfaslNameOfTakhfifLandevan.Name = "labelControl_SarfaslNameOfTakhfifLandevan";
            this.labelControl_SarfaslNameOfTakhfifLandevan.Size = new System.Drawing.Size(143, 13);
            this.labelControl_SarfaslNameOfTakhfifLandevan.TabIndex = 40;
            this.labelControl_SarfaslNameOfTakhfifLandevan.Text = "قسمت دریافت از طرف حساب :";
            // 
            // groupControl_Havaleh
            // 
            this.groupControl_Havaleh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Havaleh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Havaleh.Appearance.Options.UseFont = true;
            this.groupControl_Havaleh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Havaleh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Havaleh.Controls.Add(this.labelControl20);
            this.groupControl_Havaleh.Controls.Add(this.comboBoxEdit_HavalehPhiType);
            this.groupControl_Havaleh.Controls.Add(this.lookUpEdit_HazinehMortabet);
            this.groupControl_Havaleh.Controls.Add(this.labelControl18);
            this.groupControl_Havaleh.Controls.Add(this.labelControl19);
            this.groupControl_Havaleh.Location = new System.Drawing.Point(75, 985);
            this.groupControl_Havaleh.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Havaleh.Name = "groupControl_Havaleh";
            this.groupControl_Havaleh.Size = new System.Drawing.Size(651, 47);
            this.groupControl_Havaleh.TabIndex = 59;
            this.groupControl_Havaleh.Text = "حواله مرکز هزینه";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(235, 26);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(115, 13);
            this.labelControl20.TabIndex = 49;
            this.labelControl20.Text = "سرفصل مرتبط به هزینه :";
            // 
            // comboBoxEdit_HavalehPhiType
            // 
            this.comboBoxEdit_HavalehPhiType.Location = new System.Drawing.Point(437, 24);
            this.comboBoxEdit_HavalehPhiType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_HavalehPhiType.Name = "comboBoxEdit_HavalehPhiType";
            this.comboBoxEdit_HavalehPhiType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_HavalehPhiType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HavalehPhiType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_HavalehPhiType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_HavalehPhiType.Properties.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید"});
            this.comboBoxEdit_HavalehPhiType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_HavalehPhiType.Size = new System.Drawing.Size(149, 20);
            this.comboBoxEdit_HavalehPhiType.TabIndex = 49;
            this.comboBoxEdit_HavalehPhiType.ToolTip = "تنظیم سراسری";
            this.comboBoxEdit_HavalehPhiType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_HavalehPhiType_SelectedIndexChanged);
            // 
            // lookUpEdit_HazinehMortabet
            // 
            this.lookUpEdit_HazinehMortabet.Location = new System.Drawing.Point(4, 23);
            this.lookUpEdit_HazinehMortabet.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_HazinehMortabet.Name = "lookUpEdit_HazinehMortabet";
            this.lookUpEdit_HazinehMortabet.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_HazinehMortabet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_HazinehMortabet.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_HazinehMortabet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_HazinehMortabet.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_HazinehMortabet.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_HazinehMortabet.TabIndex = 43;
            this.lookUpEdit_HazinehMortabet.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_HazinehMortabet.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_HazinehMortabet_QueryPopUp);
            this.lookUpEdit_HazinehMortabet.EditValueChanged += new System.EventHandler(this.lookUpEdit_HazinehMortabet_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(366, 26);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(67, 13);
            this.labelControl18.TabIndex = 42;
            this.labelControl18.Text = "استفاده گردد .";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(590, 27);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(54, 13);
            this.labelControl19.TabIndex = 40;
            this.labelControl19.Text = "قیمت کالا از";
            // 
            // groupControl_SefareshCake
            // 
            this.groupControl_SefareshCake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_SefareshCake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SefareshCake.Appearance.Options.UseFont = true;
            this.groupControl_SefareshCake.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SefareshCake.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SefareshCake.Controls.Add(this.spinEdit_MinWeightOfSefareshCake);
            this.groupControl_SefareshCake.Controls.Add(this.labelControl22);
            this.groupControl_SefareshCake.Controls.Add(this.lookUpEdit_CustomerOfSefaresh);
            this.groupControl_SefareshCake.Controls.Add(this.spinEdit_DayOfSefareshCakeInFirstRun);
            this.groupControl_SefareshCake.Controls.Add(this.checkEdit_HasDefaultOfSefareshCustomer);
            this.groupControl_SefareshCake.Controls.Add(this.checkEdit_SefareshCakeInFirstRun);
            this.groupControl_SefareshCake.Controls.Add(this.labelControl_MinWeightOfSefareshCake);
            this.groupControl_SefareshCake.Controls.Add(this.lookUpEdit_Beyaneh);
            this.groupControl_SefareshCake.Controls.Add(this.labelControl23);
            this.groupControl_SefareshCake.Location = new System.Drawing.Point(75, 1036);
            this.groupControl_SefareshCake.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_SefareshCake.Name = "groupControl_SefareshCake";
            this.groupControl_SefareshCake.Size = new System.Drawing.Size(651, 120);
            this.groupControl_SefareshCake.TabIndex = 60;
            this.groupControl_SefareshCake.Text = "تنظیمات مربوط به  سفارشات کیک  ";
            // 
            // spinEdit_MinWeightOfSefareshCake
            // 
            this.spinEdit_MinWeightOfSefareshCake.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MinWeightOfSefareshCake.Location = new System.Drawing.Point(468, 92);
            this.spinEdit_MinWeightOfSefareshCake.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_MinWeightOfSefareshCake.Name = "spinEdit_MinWeightOfSefareshCake";
            this.spinEdit_MinWeightOfSefareshCake.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_MinWeightOfSefareshCake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_MinWeightOfSefareshCake.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_MinWeightOfSefareshCake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_MinWeightOfSefareshCake.Properties.Mask.EditMask = "n0";
            this.spinEdit_MinWeightOfSefareshCake.Properties.MaxLength = 2;
            this.spinEdit_MinWeightOfSefareshCake.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEdit_MinWeightOfSefareshCake.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_MinWeightOfSefareshCake.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_MinWeightOfSefareshCake.TabIndex = 60;
            this.spinEdit_MinWeightOfSefareshCake.ToolTip = "عدد صفر ، به منزله نامحدود می باشد";
            this.spinEdit_MinWeightOfSefareshCake.EditValueChanged += new System.EventHandler(this.spinEdit_MinWeightOfSefareshCake_EditValueChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(35, 72);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(196, 13);
            this.labelControl22.TabIndex = 57;
            this.labelControl22.Text = "روز بعد از تاریخ امروز نیز در نظر گرفته شود .";
            // 
            // lookUpEdit_CustomerOfSefaresh
            // 
            this.lookUpEdit_CustomerOfSefaresh.Location = new System.Drawing.Point(263, 44);
            this.lookUpEdit_CustomerOfSefaresh.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_CustomerOfSefaresh.Name = "lookUpEdit_CustomerOfSefaresh";
            this.lookUpEdit_CustomerOfSefaresh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CustomerOfSefaresh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerOfSefaresh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CustomerOfSefaresh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CustomerOfSefaresh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_CustomerOfSefaresh.Size = new System.Drawing.Size(175, 20);
            this.lookUpEdit_CustomerOfSefaresh.TabIndex = 59;
            this.lookUpEdit_CustomerOfSefaresh.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_CustomerOfSefaresh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerOfSefaresh_QueryPopUp);
            this.lookUpEdit_CustomerOfSefaresh.EditValueChanged += new System.EventHandler(this.lookUpEdit_CustomerOfSefaresh_EditValueChanged);
            // 
            // spinEdit_DayOfSefareshCakeInFirstRun
            // 
            this.spinEdit_DayOfSefareshCakeInFirstRun.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DayOfSefareshCakeInFirstRun.Location = new System.Drawing.Point(235, 68);
            this.spinEdit_DayOfSefareshCakeInFirstRun.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_DayOfSefareshCakeInFirstRun.Name = "spinEdit_DayOfSefareshCakeInFirstRun";
            this.spinEdit_DayOfSefareshCakeInFirstRun.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DayOfSefareshCakeInFirstRun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_DayOfSefareshCakeInFirstRun.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_DayOfSefareshCakeInFirstRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DayOfSefareshCakeInFirstRun.Properties.Mask.EditMask = "n0";
            this.spinEdit_DayOfSefareshCakeInFirstRun.Properties.MaxLength = 2;
            this.spinEdit_DayOfSefareshCakeInFirstRun.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEdit_DayOfSefareshCakeInFirstRun.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DayOfSefareshCakeInFirstRun.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_DayOfSefareshCakeInFirstRun.TabIndex = 59;
            this.spinEdit_DayOfSefareshCakeInFirstRun.ToolTip = "حساس به نام کامپیوتر";
            this.spinEdit_DayOfSefareshCakeInFirstRun.EditValueChanged += new System.EventHandler(this.spinEdit_DayOfSefareshCakeInFirstRun_EditValueChanged);
            // 
            // checkEdit_HasDefaultOfSefareshCustomer
            // 
            this.checkEdit_HasDefaultOfSefareshCustomer.Location = new System.Drawing.Point(440, 42);
            this.checkEdit_HasDefaultOfSefareshCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_HasDefaultOfSefareshCustomer.Name = "checkEdit_HasDefaultOfSefareshCustomer";
            this.checkEdit_HasDefaultOfSefareshCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_HasDefaultOfSefareshCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_HasDefaultOfSefareshCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_HasDefaultOfSefareshCustomer.Properties.Caption = "نام طرف حساب پیش فرض ، در سفارش کیک";
            this.checkEdit_HasDefaultOfSefareshCustomer.Size = new System.Drawing.Size(204, 19);
            this.checkEdit_HasDefaultOfSefareshCustomer.TabIndex = 58;
            this.checkEdit_HasDefaultOfSefareshCustomer.ToolTip = "تنظیم سراسری";
            this.checkEdit_HasDefaultOfSefareshCustomer.CheckedChanged += new System.EventHandler(this.checkEdit_HasDefaultOfSefareshCustomer_CheckedChanged);
            // 
            // checkEdit_SefareshCakeInFirstRun
            // 
            this.checkEdit_SefareshCakeInFirstRun.Location = new System.Drawing.Point(285, 69);
            this.checkEdit_SefareshCakeInFirstRun.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_SefareshCakeInFirstRun.Name = "checkEdit_SefareshCakeInFirstRun";
            this.checkEdit_SefareshCakeInFirstRun.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SefareshCakeInFirstRun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SefareshCakeInFirstRun.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SefareshCakeInFirstRun.Properties.AutoWidth = true;
            this.checkEdit_SefareshCakeInFirstRun.Properties.Caption = "نمایش اتوماتیک سفارش کیکهای قابل تحویل در هنگام اجرای نرم افزار ، و تا";
            this.checkEdit_SefareshCakeInFirstRun.Size = new System.Drawing.Size(360, 19);
            this.checkEdit_SefareshCakeInFirstRun.TabIndex = 58;
            this.checkEdit_SefareshCakeInFirstRun.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_SefareshCakeInFirstRun.CheckedChanged += new System.EventHandler(this.checkEdit_SefareshCakeInFirstRun_CheckedChanged);
            // 
            // labelControl_MinWeightOfSefareshCake
            // 
            this.labelControl_MinWeightOfSefareshCake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MinWeightOfSefareshCake.Appearance.Options.UseFont = true;
            this.labelControl_MinWeightOfSefareshCake.Location = new System.Drawing.Point(518, 95);
            this.labelControl_MinWeightOfSefareshCake.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MinWeightOfSefareshCake.Name = "labelControl_MinWeightOfSefareshCake";
            this.labelControl_MinWeightOfSefareshCake.Size = new System.Drawing.Size(118, 13);
            this.labelControl_MinWeightOfSefareshCake.TabIndex = 49;
            this.labelControl_MinWeightOfSefareshCake.Text = "حداقل وزن سفارش کیک :";
            // 
            // lookUpEdit_Beyaneh
            // 
            this.lookUpEdit_Beyaneh.Location = new System.Drawing.Point(212, 22);
            this.lookUpEdit_Beyaneh.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Beyaneh.Name = "lookUpEdit_Beyaneh";
            this.lookUpEdit_Beyaneh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Beyaneh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Beyaneh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Beyaneh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Beyaneh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Beyaneh.Size = new System.Drawing.Size(226, 20);
            this.lookUpEdit_Beyaneh.TabIndex = 43;
            this.lookUpEdit_Beyaneh.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_Beyaneh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Beyaneh_QueryPopUp);
            this.lookUpEdit_Beyaneh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Beyaneh_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(478, 26);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(151, 13);
            this.labelControl23.TabIndex = 40;
            this.labelControl23.Text = "سرفصل مرتبط به صندوق بیعانه :";
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // xtraFolderBrowserDialog1
            // 
            this.xtraFolderBrowserDialog1.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // groupControl_Markaz
            // 
            this.groupControl_Markaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Markaz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Markaz.Appearance.Options.UseFont = true;
            this.groupControl_Markaz.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Markaz.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Markaz.Controls.Add(this.checkEdit_ShowRamz);
            this.groupControl_Markaz.Controls.Add(this.textEdit_BranchOfflineDbPassword);
            this.groupControl_Markaz.Controls.Add(this.labelControl_BranchOfflineDbPassword);
            this.groupControl_Markaz.Controls.Add(this.textEdit_BranchOfflineDbServerName);
            this.groupControl_Markaz.Controls.Add(this.labelControl1_BranchOfflineDbServerName);
            this.groupControl_Markaz.Controls.Add(this.timeEdit_GetInvoiceOfBranchOfflineTime);
            this.groupControl_Markaz.Controls.Add(this.labelControl_GetInvoiceOfBranchOfflineTime);
            this.groupControl_Markaz.Controls.Add(this.textEdit_VelmeRiaFullRestAPI_Value);
            this.groupControl_Markaz.Controls.Add(this.labelControl_VelmeRiaFullRestAPI_Value);
            this.groupControl_Markaz.Controls.Add(this.lookUpEdit_CustomerIdOfMarkaz);
            this.groupControl_Markaz.Controls.Add(this.labelControl_MarkazSerial);
            this.groupControl_Markaz.Controls.Add(this.checkEdit_HasCustomerOfMarkaz);
            this.groupControl_Markaz.Controls.Add(this.textEdit_MarkazSerial);
            this.groupControl_Markaz.Location = new System.Drawing.Point(75, 755);
            this.groupControl_Markaz.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Markaz.Name = "groupControl_Markaz";
            this.groupControl_Markaz.Size = new System.Drawing.Size(651, 126);
            this.groupControl_Markaz.TabIndex = 59;
            this.groupControl_Markaz.Text = "تنظیمات مربوط به شعبه و مرکز";
            // 
            // checkEdit_ShowRamz
            // 
            this.checkEdit_ShowRamz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ShowRamz.Location = new System.Drawing.Point(222, 98);
            this.checkEdit_ShowRamz.Name = "checkEdit_ShowRamz";
            this.checkEdit_ShowRamz.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowRamz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowRamz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowRamz.Properties.AutoWidth = true;
            this.checkEdit_ShowRamz.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowRamz.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_ShowRamz.TabIndex = 75;
            this.checkEdit_ShowRamz.CheckedChanged += new System.EventHandler(this.checkEdit_ShowRamz_CheckedChanged);
            // 
            // textEdit_BranchOfflineDbPassword
            // 
            this.textEdit_BranchOfflineDbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_BranchOfflineDbPassword.Location = new System.Drawing.Point(300, 97);
            this.textEdit_BranchOfflineDbPassword.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_BranchOfflineDbPassword.Name = "textEdit_BranchOfflineDbPassword";
            this.textEdit_BranchOfflineDbPassword.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchOfflineDbPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchOfflineDbPassword.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchOfflineDbPassword.Properties.MaxLength = 50;
            this.textEdit_BranchOfflineDbPassword.Properties.PasswordChar = '*';
            this.textEdit_BranchOfflineDbPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchOfflineDbPassword.Size = new System.Drawing.Size(177, 20);
            this.textEdit_BranchOfflineDbPassword.TabIndex = 74;
            this.textEdit_BranchOfflineDbPassword.ToolTip = "تنظیم سراسری";
            this.textEdit_BranchOfflineDbPassword.EditValueChanged += new System.EventHandler(this.textEdit_BranchOfflineDbPassword_EditValueChanged);
            // 
            // labelControl_BranchOfflineDbPassword
            // 
            this.labelControl_BranchOfflineDbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BranchOfflineDbPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BranchOfflineDbPassword.Appearance.Options.UseFont = true;
            this.labelControl_BranchOfflineDbPassword.Location = new System.Drawing.Point(481, 101);
            this.labelControl_BranchOfflineDbPassword.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BranchOfflineDbPassword.Name = "labelControl_BranchOfflineDbPassword";
            this.labelControl_BranchOfflineDbPassword.Size = new System.Drawing.Size(150, 13);
            this.labelControl_BranchOfflineDbPassword.TabIndex = 73;
            this.labelControl_BranchOfflineDbPassword.Text = "کلمه عبور بانک اطلاعاتی آفلاین :";
            this.labelControl_BranchOfflineDbPassword.ToolTip = "تنظیم سراسری";
            // 
            // textEdit_BranchOfflineDbServerName
            // 
            this.textEdit_BranchOfflineDbServerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_BranchOfflineDbServerName.Location = new System.Drawing.Point(178, 73);
            this.textEdit_BranchOfflineDbServerName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_BranchOfflineDbServerName.Name = "textEdit_BranchOfflineDbServerName";
            this.textEdit_BranchOfflineDbServerName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchOfflineDbServerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchOfflineDbServerName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchOfflineDbServerName.Properties.MaxLength = 50;
            this.textEdit_BranchOfflineDbServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchOfflineDbServerName.Size = new System.Drawing.Size(299, 20);
            this.textEdit_BranchOfflineDbServerName.TabIndex = 72;
            this.textEdit_BranchOfflineDbServerName.ToolTip = "تنظیم سراسری";
            this.textEdit_BranchOfflineDbServerName.EditValueChanged += new System.EventHandler(this.textEdit_BranchOfflineDbServerName_EditValueChanged);
            // 
            // labelControl1_BranchOfflineDbServerName
            // 
            this.labelControl1_BranchOfflineDbServerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1_BranchOfflineDbServerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1_BranchOfflineDbServerName.Appearance.Options.UseFont = true;
            this.labelControl1_BranchOfflineDbServerName.Location = new System.Drawing.Point(481, 77);
            this.labelControl1_BranchOfflineDbServerName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1_BranchOfflineDbServerName.Name = "labelControl1_BranchOfflineDbServerName";
            this.labelControl1_BranchOfflineDbServerName.Size = new System.Drawing.Size(146, 13);
            this.labelControl1_BranchOfflineDbServerName.TabIndex = 71;
            this.labelControl1_BranchOfflineDbServerName.Text = "نام سرور بانک اطلاعاتی آفلاین :";
            this.labelControl1_BranchOfflineDbServerName.ToolTip = "تنظیم سراسری";
            // 
            // timeEdit_GetInvoiceOfBranchOfflineTime
            // 
            this.timeEdit_GetInvoiceOfBranchOfflineTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Location = new System.Drawing.Point(402, 49);
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Margin = new System.Windows.Forms.Padding(2);
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Name = "timeEdit_GetInvoiceOfBranchOfflineTime";
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Wellenia_ActivePlusMultiKeys = false;
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties.Mask.EditMask = "t";
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_GetInvoiceOfBranchOfflineTime.Size = new System.Drawing.Size(75, 20);
            this.timeEdit_GetInvoiceOfBranchOfflineTime.TabIndex = 70;
            this.timeEdit_GetInvoiceOfBranchOfflineTime.EditValueChanged += new System.EventHandler(this.timeEdit_GetInvoiceOfBranchOfflineTime_EditValueChanged);
            // 
            // labelControl_GetInvoiceOfBranchOfflineTime
            // 
            this.labelControl_GetInvoiceOfBranchOfflineTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GetInvoiceOfBranchOfflineTime.Appearance.Options.UseFont = true;
            this.labelControl_GetInvoiceOfBranchOfflineTime.Location = new System.Drawing.Point(484, 53);
            this.labelControl_GetInvoiceOfBranchOfflineTime.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_GetInvoiceOfBranchOfflineTime.Name = "labelControl_GetInvoiceOfBranchOfflineTime";
            this.labelControl_GetInvoiceOfBranchOfflineTime.Size = new System.Drawing.Size(157, 13);
            this.labelControl_GetInvoiceOfBranchOfflineTime.TabIndex = 69;
            this.labelControl_GetInvoiceOfBranchOfflineTime.Text = "ساعت دریافت فاکتورهای شعبات :";
            // 
            // groupControl_VelmeRiaAutoBackup
            // 
            this.groupControl_VelmeRiaAutoBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_VelmeRiaAutoBackup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_VelmeRiaAutoBackup.Appearance.Options.UseFont = true;
            this.groupControl_VelmeRiaAutoBackup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_VelmeRiaAutoBackup.AppearanceCaption.Options.UseFont = true;
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.simpleButton_VelmeRiaAutoBackupService);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.simpleButton_VelmeRiaAutoBackupLocalPath);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.textEdit_VelmeRiaAutoBackupLocalPath);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.labelControl_VelmeRiaAutoBackupLocalPath);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.textEdit_VelmeRiaAutoBackupAPI_Value);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.labelControl_VelmeRiaAutoBackupAPI_Value);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.radioGroup_VelmeRiaAutoBackupType);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.timeEdit_VelmeRiaAutoBackupTime);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.labelControl_VelmeRiaAutoBackupTime);
            this.groupControl_VelmeRiaAutoBackup.Controls.Add(this.checkEdit_VelmeRiaAutoBackup);
            this.groupControl_VelmeRiaAutoBackup.Location = new System.Drawing.Point(75, 276);
            this.groupControl_VelmeRiaAutoBackup.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_VelmeRiaAutoBackup.Name = "groupControl_VelmeRiaAutoBackup";
            this.groupControl_VelmeRiaAutoBackup.Size = new System.Drawing.Size(651, 154);
            this.groupControl_VelmeRiaAutoBackup.TabIndex = 61;
            this.groupControl_VelmeRiaAutoBackup.Text = "پشتیبان اتوماتیک روزانه از بانک اطلاعاتی";
            // 
            // simpleButton_VelmeRiaAutoBackupService
            // 
            this.simpleButton_VelmeRiaAutoBackupService.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VelmeRiaAutoBackupService.Appearance.Options.UseFont = true;
            this.simpleButton_VelmeRiaAutoBackupService.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_VelmeRiaAutoBackupService.ImageOptions.Image")));
            this.simpleButton_VelmeRiaAutoBackupService.Location = new System.Drawing.Point(16, 20);
            this.simpleButton_VelmeRiaAutoBackupService.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_VelmeRiaAutoBackupService.Name = "simpleButton_VelmeRiaAutoBackupService";
            this.simpleButton_VelmeRiaAutoBackupService.Size = new System.Drawing.Size(111, 29);
            this.simpleButton_VelmeRiaAutoBackupService.TabIndex = 98;
            this.simpleButton_VelmeRiaAutoBackupService.Text = "Start Service";
            this.simpleButton_VelmeRiaAutoBackupService.ToolTip = "وضعیت سرویس پشتیبان اتوماتیک روزانه";
            this.simpleButton_VelmeRiaAutoBackupService.Click += new System.EventHandler(this.simpleButton_VelmeRiaAutoBackupService_Click);
            // 
            // simpleButton_VelmeRiaAutoBackupLocalPath
            // 
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Appearance.Options.UseFont = true;
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Location = new System.Drawing.Point(16, 108);
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Name = "simpleButton_VelmeRiaAutoBackupLocalPath";
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Size = new System.Drawing.Size(22, 18);
            this.simpleButton_VelmeRiaAutoBackupLocalPath.TabIndex = 78;
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Text = "...";
            this.simpleButton_VelmeRiaAutoBackupLocalPath.Click += new System.EventHandler(this.simpleButton_VelmeRiaAutoBackupLocalPath_Click);
            // 
            // textEdit_VelmeRiaAutoBackupLocalPath
            // 
            this.textEdit_VelmeRiaAutoBackupLocalPath.Location = new System.Drawing.Point(42, 107);
            this.textEdit_VelmeRiaAutoBackupLocalPath.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_VelmeRiaAutoBackupLocalPath.Name = "textEdit_VelmeRiaAutoBackupLocalPath";
            this.textEdit_VelmeRiaAutoBackupLocalPath.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VelmeRiaAutoBackupLocalPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VelmeRiaAutoBackupLocalPath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VelmeRiaAutoBackupLocalPath.Properties.MaxLength = 60;
            this.textEdit_VelmeRiaAutoBackupLocalPath.Properties.ReadOnly = true;
            this.textEdit_VelmeRiaAutoBackupLocalPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VelmeRiaAutoBackupLocalPath.Size = new System.Drawing.Size(349, 20);
            this.textEdit_VelmeRiaAutoBackupLocalPath.TabIndex = 76;
            // 
            // labelControl_VelmeRiaAutoBackupLocalPath
            // 
            this.labelControl_VelmeRiaAutoBackupLocalPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VelmeRiaAutoBackupLocalPath.Appearance.Options.UseFont = true;
            this.labelControl_VelmeRiaAutoBackupLocalPath.Location = new System.Drawing.Point(395, 111);
            this.labelControl_VelmeRiaAutoBackupLocalPath.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_VelmeRiaAutoBackupLocalPath.Name = "labelControl_VelmeRiaAutoBackupLocalPath";
            this.labelControl_VelmeRiaAutoBackupLocalPath.Size = new System.Drawing.Size(166, 13);
            this.labelControl_VelmeRiaAutoBackupLocalPath.TabIndex = 77;
            this.labelControl_VelmeRiaAutoBackupLocalPath.Text = "مسیر ذخیره فایل پشتیبان اتوماتیک :";
            // 
            // textEdit_VelmeRiaAutoBackupAPI_Value
            // 
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Location = new System.Drawing.Point(42, 130);
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Name = "textEdit_VelmeRiaAutoBackupAPI_Value";
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Properties.MaxLength = 150;
            this.textEdit_VelmeRiaAutoBackupAPI_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VelmeRiaAutoBackupAPI_Value.Size = new System.Drawing.Size(349, 20);
            this.textEdit_VelmeRiaAutoBackupAPI_Value.TabIndex = 75;
            this.textEdit_VelmeRiaAutoBackupAPI_Value.ToolTip = "تنظیم سراسری";
            this.textEdit_VelmeRiaAutoBackupAPI_Value.EditValueChanged += new System.EventHandler(this.textEdit_VelmeRiaAutoBackupAPI_Value_EditValueChanged);
            // 
            // labelControl_VelmeRiaAutoBackupAPI_Value
            // 
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Appearance.Options.UseFont = true;
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Location = new System.Drawing.Point(395, 134);
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Name = "labelControl_VelmeRiaAutoBackupAPI_Value";
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Size = new System.Drawing.Size(225, 13);
            this.labelControl_VelmeRiaAutoBackupAPI_Value.TabIndex = 74;
            this.labelControl_VelmeRiaAutoBackupAPI_Value.Text = "آدرس API مربوط به ذخیره فایل پشتیبان اتوماتیک :";
            // 
            // radioGroup_VelmeRiaAutoBackupType
            // 
            this.radioGroup_VelmeRiaAutoBackupType.Location = new System.Drawing.Point(16, 51);
            this.radioGroup_VelmeRiaAutoBackupType.Name = "radioGroup_VelmeRiaAutoBackupType";
            this.radioGroup_VelmeRiaAutoBackupType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_VelmeRiaAutoBackupType.Properties.Columns = 1;
            this.radioGroup_VelmeRiaAutoBackupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1- پشتیبان اتوماتیک روزانه ، در مسیر مشخص شده ، ذخیره گردد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "2- پشتیبان اتوماتیک روزانه ، از طریق API در هاست ذخیره گردد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "3- هر دو مورد 1 و 2 انجام شوند")});
            this.radioGroup_VelmeRiaAutoBackupType.Size = new System.Drawing.Size(625, 55);
            this.radioGroup_VelmeRiaAutoBackupType.TabIndex = 73;
            this.radioGroup_VelmeRiaAutoBackupType.ToolTip = "روش تهیه پشتیبان اتوماتیک روزانه";
            this.radioGroup_VelmeRiaAutoBackupType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_VelmeRiaAutoBackupType_SelectedIndexChanged);
            // 
            // timeEdit_VelmeRiaAutoBackupTime
            // 
            this.timeEdit_VelmeRiaAutoBackupTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_VelmeRiaAutoBackupTime.Location = new System.Drawing.Point(204, 24);
            this.timeEdit_VelmeRiaAutoBackupTime.Margin = new System.Windows.Forms.Padding(2);
            this.timeEdit_VelmeRiaAutoBackupTime.Name = "timeEdit_VelmeRiaAutoBackupTime";
            this.timeEdit_VelmeRiaAutoBackupTime.Wellenia_ActivePlusMultiKeys = false;
            this.timeEdit_VelmeRiaAutoBackupTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_VelmeRiaAutoBackupTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_VelmeRiaAutoBackupTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_VelmeRiaAutoBackupTime.Properties.Mask.EditMask = "t";
            this.timeEdit_VelmeRiaAutoBackupTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_VelmeRiaAutoBackupTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_VelmeRiaAutoBackupTime.Size = new System.Drawing.Size(75, 20);
            this.timeEdit_VelmeRiaAutoBackupTime.TabIndex = 72;
            this.timeEdit_VelmeRiaAutoBackupTime.EditValueChanged += new System.EventHandler(this.timeEdit_VelmeRiaAutoBackupTime_EditValueChanged);
            // 
            // labelControl_VelmeRiaAutoBackupTime
            // 
            this.labelControl_VelmeRiaAutoBackupTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VelmeRiaAutoBackupTime.Appearance.Options.UseFont = true;
            this.labelControl_VelmeRiaAutoBackupTime.Location = new System.Drawing.Point(286, 28);
            this.labelControl_VelmeRiaAutoBackupTime.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_VelmeRiaAutoBackupTime.Name = "labelControl_VelmeRiaAutoBackupTime";
            this.labelControl_VelmeRiaAutoBackupTime.Size = new System.Drawing.Size(169, 13);
            this.labelControl_VelmeRiaAutoBackupTime.TabIndex = 71;
            this.labelControl_VelmeRiaAutoBackupTime.Text = "ساعت تهیه پشتیبان اتوماتیک روزانه :";
            // 
            // checkEdit_VelmeRiaAutoBackup
            // 
            this.checkEdit_VelmeRiaAutoBackup.Location = new System.Drawing.Point(494, 25);
            this.checkEdit_VelmeRiaAutoBackup.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_VelmeRiaAutoBackup.Name = "checkEdit_VelmeRiaAutoBackup";
            this.checkEdit_VelmeRiaAutoBackup.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_VelmeRiaAutoBackup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_VelmeRiaAutoBackup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_VelmeRiaAutoBackup.Properties.AutoWidth = true;
            this.checkEdit_VelmeRiaAutoBackup.Properties.Caption = "تهیه پشتیبان اتوماتیک روزانه";
            this.checkEdit_VelmeRiaAutoBackup.Size = new System.Drawing.Size(150, 19);
            this.checkEdit_VelmeRiaAutoBackup.TabIndex = 51;
            this.checkEdit_VelmeRiaAutoBackup.ToolTip = "تنظیم سراسری";
            this.checkEdit_VelmeRiaAutoBackup.CheckedChanged += new System.EventHandler(this.checkEdit_VelmeRiaAutoBackup_CheckedChanged);
            // 
            // CommonSetting_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_VelmeRiaAutoBackup);
            this.Controls.Add(this.groupControl_Markaz);
            this.Controls.Add(this.groupControl_SefareshCake);
            this.Controls.Add(this.groupControl_Havaleh);
            this.Controls.Add(this.groupControl_SarfaslMortabetBeTakhfif);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl_AnavineKolli);
            this.Controls.Add(this.groupControl_BackupPath);
            this.Controls.Add(this.groupControl_MySpec);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "CommonSetting_UserControl";
            this.Size = new System.Drawing.Size(745, 1189);
            this.Load += new System.EventHandler(this.CommonSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MySpec)).EndInit();
            this.groupControl_MySpec.ResumeLayout(false);
            this.groupControl_MySpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyAliasName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MySabtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyEconomicCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BackupPath)).EndInit();
            this.groupControl_BackupPath.ResumeLayout(false);
            this.groupControl_BackupPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DropboxPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WelvevikGetBackupInClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyDefaultSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AnavineKolli)).EndInit();
            this.groupControl_AnavineKolli.ResumeLayout(false);
            this.groupControl_AnavineKolli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_myGridIndicatorWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ShenasehRahgiriLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductFanniCodeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTasviyehForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_UpLimitPreInvoiceOneDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DefaultCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DayOfVosoolCheckInFirstRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowShomareSabet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DefaulCutomerForAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DefaulCutomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeybaordFarsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoVosoolCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoShowBankSandogh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VelmeRiaFullRestAPI_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarkazSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerIdOfMarkaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasCustomerOfMarkaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowDateTimeControlForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CurrentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SarfaslMortabetBeTakhfif)).EndInit();
            this.groupControl_SarfaslMortabetBeTakhfif.ResumeLayout(false);
            this.groupControl_SarfaslMortabetBeTakhfif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Havaleh)).EndInit();
            this.groupControl_Havaleh.ResumeLayout(false);
            this.groupControl_Havaleh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HavalehPhiType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_HazinehMortabet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SefareshCake)).EndInit();
            this.groupControl_SefareshCake.ResumeLayout(false);
            this.groupControl_SefareshCake.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MinWeightOfSefareshCake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerOfSefaresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DayOfSefareshCakeInFirstRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasDefaultOfSefareshCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SefareshCakeInFirstRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Beyaneh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Markaz)).EndInit();
            this.groupControl_Markaz.ResumeLayout(false);
            this.groupControl_Markaz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDbServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_GetInvoiceOfBranchOfflineTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VelmeRiaAutoBackup)).EndInit();
            this.groupControl_VelmeRiaAutoBackup.ResumeLayout(false);
            this.groupControl_VelmeRiaAutoBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VelmeRiaAutoBackupLocalPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VelmeRiaAutoBackupAPI_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_VelmeRiaAutoBackupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_VelmeRiaAutoBackupTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VelmeRiaAutoBackup.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_MySpec;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GetEconomicCodeInfo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_City;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_State;
        private DevExpress.XtraEditors.LabelControl labelControl_City;
        private DevExpress.XtraEditors.LabelControl labelControl_State;
        private DevExpress.XtraEditors.TextEdit textEdit_MyPostalCode;
        private DevExpress.XtraEditors.LabelControl labelControl_MyPostalCode;
        private DevExpress.XtraEditors.TextEdit textEdit_MyFax;
        private DevExpress.XtraEditors.LabelControl labelControl_MyFax;
        private DevExpress.XtraEditors.TextEdit textEdit_MyTel;
        private DevExpress.XtraEditors.LabelControl labelControl_MyTel;
        private DevExpress.XtraEditors.TextEdit textEdit_MyAliasName;
        private DevExpress.XtraEditors.LabelControl labelControl_MyAliasName;
        private DevExpress.XtraEditors.TextEdit textEdit_MyAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_MyAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_MySabtNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_MySantNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_MyMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_MyMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_MyEconomicCode;
        private DevExpress.XtraEditors.LabelControl labelControl_MyEconomicCode;
        private DevExpress.XtraEditors.TextEdit textEdit_MyName;
        private DevExpress.XtraEditors.LabelControl labelControl_MyName;
        private DevExpress.XtraEditors.GroupControl groupControl_BackupPath;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DropboxPath;
        private DevExpress.XtraEditors.TextEdit textEdit_DropboxPath;
        private DevExpress.XtraEditors.LabelControl labelControl_DropboxPath;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WelvevikGetBackupInClient;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MyDefaultSave;
        private DevExpress.XtraEditors.TextEdit textEdit_MyDefaultSavePath;
        private DevExpress.XtraEditors.LabelControl labelControl_MyDefaultSave;
        private DevExpress.XtraEditors.GroupControl groupControl_AnavineKolli;
        private DevExpress.XtraEditors.SpinEdit spinEdit_myGridIndicatorWidth;
        private DevExpress.XtraEditors.LabelControl labelControl_myGridIndicatorWidth;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ShenasehRahgiriLength;
        private DevExpress.XtraEditors.LabelControl labelControl_ShenasehRahgiriLength;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ProductFanniCodeLength;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoTasviyehForm;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductFanniCodeLength;
        private DevExpress.XtraEditors.SpinEdit spinEdit_UpLimitPreInvoiceOneDay;
        private DevExpress.XtraEditors.LabelControl labelControl_UpLimitPreInvoiceOneDay;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DefaultCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl_DayOfVosoolCheckInFirstRun;
        private DevExpress.XtraEditors.SpinEdit spinEdit_DayOfVosoolCheckInFirstRun;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowShomareSabet;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DefaulCutomerForAll;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DefaulCutomer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeybaordFarsi;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoVosoolCheck;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoShowBankSandogh;
        private DevExpress.XtraEditors.TextEdit textEdit_VelmeRiaFullRestAPI_Value;
        private DevExpress.XtraEditors.LabelControl labelControl_VelmeRiaFullRestAPI_Value;
        private DevExpress.XtraEditors.LabelControl labelControl_MarkazSerial;
        private DevExpress.XtraEditors.TextEdit textEdit_MarkazSerial;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CustomerIdOfMarkaz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_HasCustomerOfMarkaz;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ChaneCurrentDateAndTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowDateTimeControlForm;
        private DevExpress.XtraEditors.DateEdit dateEdit_CurrentDate;
        private DevExpress.XtraEditors.TimeEdit timeEdit_CurrentTime;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ConvertArabicToPersian;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.GroupControl groupControl_SarfaslMortabetBeTakhfif;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseSarfaslMortabetBeTakhfifInAutomali;
        private DevExpress.XtraEditors.SimpleButton simpleButton_UseSarfaslMortabetBeTakhfifInAutomali;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslNameOfTakhfifPardakht;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslNameOfTakhfifLandevan;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslNameOfTakhfifPardakht;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslNameOfTakhfifLandevan;
        private DevExpress.XtraEditors.GroupControl groupControl_Havaleh;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_HavalehPhiType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_HazinehMortabet;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.GroupControl groupControl_SefareshCake;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MinWeightOfSefareshCake;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CustomerOfSefaresh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_DayOfSefareshCakeInFirstRun;
        private DevExpress.XtraEditors.CheckEdit checkEdit_HasDefaultOfSefareshCustomer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SefareshCakeInFirstRun;
        private DevExpress.XtraEditors.LabelControl labelControl_MinWeightOfSefareshCake;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Beyaneh;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private DevExpress.XtraEditors.GroupControl groupControl_Markaz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowRamz;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchOfflineDbPassword;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchOfflineDbPassword;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchOfflineDbServerName;
        private DevExpress.XtraEditors.LabelControl labelControl1_BranchOfflineDbServerName;
        private DevExpress.XtraEditors.TimeEdit timeEdit_GetInvoiceOfBranchOfflineTime;
        private DevExpress.XtraEditors.LabelControl labelControl_GetInvoiceOfBranchOfflineTime;
        private DevExpress.XtraEditors.GroupControl groupControl_VelmeRiaAutoBackup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VelmeRiaAutoBackupService;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VelmeRiaAutoBackupLocalPath;
        private DevExpress.XtraEditors.TextEdit textEdit_VelmeRiaAutoBackupLocalPath;
        private DevExpress.XtraEditors.LabelControl labelControl_VelmeRiaAutoBackupLocalPath;
        private DevExpress.XtraEditors.TextEdit textEdit_VelmeRiaAutoBackupAPI_Value;
        private DevExpress.XtraEditors.LabelControl labelControl_VelmeRiaAutoBackupAPI_Value;
        private DevExpress.XtraEditors.RadioGroup radioGroup_VelmeRiaAutoBackupType;
        private DevExpress.XtraEditors.TimeEdit timeEdit_VelmeRiaAutoBackupTime;
        private DevExpress.XtraEditors.LabelControl labelControl_VelmeRiaAutoBackupTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit_VelmeRiaAutoBackup;
    }
}
