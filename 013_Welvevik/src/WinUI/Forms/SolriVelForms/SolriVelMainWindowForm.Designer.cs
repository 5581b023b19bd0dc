using NewDLL;

namespace Welvevik.WinUI.Forms.SolriVelForms
{
    partial class SolriVelMainWindowForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.linkLabel_ClearDataGrid = new System.Windows.Forms.LinkLabel();
            this.checkEdit_SalePanel = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_NameScale = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MemoryScaleCapacity = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProgramVersion = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_SystemIp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Continue_ReceiveSale = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Stop_ReceiveSale = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_MemoryScaleCapacity = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NameScale = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProgramVersion = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_ReceiveSale = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_SolriVelList = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_DisconnectScale = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ConnectToScale = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_SelectSolriVel = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Sales = new DevExpress.XtraEditors.PanelControl();
            this.groupControl_InstructionInfoScale = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_InstructionInfoScaleCommandResponse = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_InstructionInfoScaleCommands = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_InstructionInfoScaleCommands = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_Receive_Version = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_CapacityWeight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_Weight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_CapacityMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_ModelName = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_Set_ScaleNumber_Plus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_BoothNumber_Plus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_BoothNumber_Plus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_DateTime_Auto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_DateTime_Manual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_FactorEndMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_FactorFirstMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Receive_LastFactorNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_FactorScale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_Access_Mds = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_Access_Plus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_MemoryGood = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_MemoryGood_Prices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_lock = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_Unlock = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_19000_Setprd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Set_EXP_19000 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_19000_getExp = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl_BoothInfoScale = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_ScaleNumberMessage = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ScaleNumber = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_Receive_ScaleNumber_PlusCommands = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_BoothInfoScale = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl_DateTimeScale = new DevExpress.XtraEditors.GroupControl();
            this.timeEdit_CurrentTime = new DevExpress.XtraEditors.TimeEdit();
            this.dateEdit_CurrentDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_DateTimeScaleMessage = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_DateTimeScaleCommands = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_DateTimeScale = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl_FactorPrintScale = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_FactorPrintScaleMessage = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_FactorPrintScaleCommands = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_FactorPrintScale = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl_AccessSettingScale = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_AccessSettingScaleMessage = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_Receive_Access_Plus = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_AccessSettingScale = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl_GoodMemorySettingScale = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_MemoryNumber = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_Receive_MemoryGood = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_GoodMemorySettingScale = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl_LockScale = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_LockScaleMessage = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_Receive_lock = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_LockScale = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl_LN_19000 = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_TolidDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_LN_19000Message = new DevExpress.XtraEditors.TextEdit();
            this.dropDownButton_19000_getPrd = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_LN_19000 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControl_Wait = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SalePanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NameScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryScaleCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProgramVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SystemIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ReceiveSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SolriVelList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InstructionInfoScale)).BeginInit();
            this.groupControl_InstructionInfoScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InstructionInfoScaleCommandResponse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_InstructionInfoScaleCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BoothInfoScale)).BeginInit();
            this.groupControl_BoothInfoScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ScaleNumberMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ScaleNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_BoothInfoScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DateTimeScale)).BeginInit();
            this.groupControl_DateTimeScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CurrentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DateTimeScaleMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_DateTimeScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FactorPrintScale)).BeginInit();
            this.groupControl_FactorPrintScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactorPrintScaleMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_FactorPrintScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AccessSettingScale)).BeginInit();
            this.groupControl_AccessSettingScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccessSettingScaleMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_AccessSettingScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GoodMemorySettingScale)).BeginInit();
            this.groupControl_GoodMemorySettingScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_GoodMemorySettingScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LockScale)).BeginInit();
            this.groupControl_LockScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LockScaleMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LockScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LN_19000)).BeginInit();
            this.groupControl_LN_19000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TolidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TolidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LN_19000Message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LN_19000)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl_Wait);
            this.panelControl_Top.Controls.Add(this.linkLabel_ClearDataGrid);
            this.panelControl_Top.Controls.Add(this.checkEdit_SalePanel);
            this.panelControl_Top.Controls.Add(this.textEdit_NameScale);
            this.panelControl_Top.Controls.Add(this.textEdit_MemoryScaleCapacity);
            this.panelControl_Top.Controls.Add(this.textEdit_ProgramVersion);
            this.panelControl_Top.Controls.Add(this.comboBoxEdit_SystemIp);
            this.panelControl_Top.Controls.Add(this.labelControl1);
            this.panelControl_Top.Controls.Add(this.simpleButton_Continue_ReceiveSale);
            this.panelControl_Top.Controls.Add(this.simpleButton_Stop_ReceiveSale);
            this.panelControl_Top.Controls.Add(this.labelControl_MemoryScaleCapacity);
            this.panelControl_Top.Controls.Add(this.labelControl_NameScale);
            this.panelControl_Top.Controls.Add(this.labelControl_ProgramVersion);
            this.panelControl_Top.Controls.Add(this.checkEdit_ReceiveSale);
            this.panelControl_Top.Controls.Add(this.lookUpEdit_SolriVelList);
            this.panelControl_Top.Controls.Add(this.simpleButton_DisconnectScale);
            this.panelControl_Top.Controls.Add(this.simpleButton_ConnectToScale);
            this.panelControl_Top.Controls.Add(this.labelControl_SelectSolriVel);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(959, 147);
            this.panelControl_Top.TabIndex = 0;
            // 
            // linkLabel_ClearDataGrid
            // 
            this.linkLabel_ClearDataGrid.AutoSize = true;
            this.linkLabel_ClearDataGrid.Location = new System.Drawing.Point(822, 72);
            this.linkLabel_ClearDataGrid.Name = "linkLabel_ClearDataGrid";
            this.linkLabel_ClearDataGrid.Size = new System.Drawing.Size(76, 13);
            this.linkLabel_ClearDataGrid.TabIndex = 19;
            this.linkLabel_ClearDataGrid.TabStop = true;
            this.linkLabel_ClearDataGrid.Text = "پاک کردن جدول";
            this.linkLabel_ClearDataGrid.Visible = false;
            // 
            // checkEdit_SalePanel
            // 
            this.checkEdit_SalePanel.Location = new System.Drawing.Point(765, 36);
            this.checkEdit_SalePanel.Name = "checkEdit_SalePanel";
            this.checkEdit_SalePanel.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SalePanel.Properties.AutoWidth = true;
            this.checkEdit_SalePanel.Properties.Caption = "مشاهده فروشهای ترازو";
            this.checkEdit_SalePanel.Size = new System.Drawing.Size(133, 19);
            this.checkEdit_SalePanel.TabIndex = 18;
            this.checkEdit_SalePanel.Visible = false;
            // 
            // textEdit_NameScale
            // 
            this.textEdit_NameScale.Location = new System.Drawing.Point(366, 110);
            this.textEdit_NameScale.Name = "textEdit_NameScale";
            this.textEdit_NameScale.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NameScale.Properties.ReadOnly = true;
            this.textEdit_NameScale.Size = new System.Drawing.Size(185, 20);
            this.textEdit_NameScale.TabIndex = 17;
            this.textEdit_NameScale.Visible = false;
            // 
            // textEdit_MemoryScaleCapacity
            // 
            this.textEdit_MemoryScaleCapacity.Location = new System.Drawing.Point(55, 110);
            this.textEdit_MemoryScaleCapacity.Name = "textEdit_MemoryScaleCapacity";
            this.textEdit_MemoryScaleCapacity.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MemoryScaleCapacity.Properties.ReadOnly = true;
            this.textEdit_MemoryScaleCapacity.Size = new System.Drawing.Size(185, 20);
            this.textEdit_MemoryScaleCapacity.TabIndex = 16;
            this.textEdit_MemoryScaleCapacity.Visible = false;
            // 
            // textEdit_ProgramVersion
            // 
            this.textEdit_ProgramVersion.Location = new System.Drawing.Point(640, 110);
            this.textEdit_ProgramVersion.Name = "textEdit_ProgramVersion";
            this.textEdit_ProgramVersion.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProgramVersion.Properties.ReadOnly = true;
            this.textEdit_ProgramVersion.Size = new System.Drawing.Size(185, 20);
            this.textEdit_ProgramVersion.TabIndex = 15;
            this.textEdit_ProgramVersion.Visible = false;
            // 
            // comboBoxEdit_SystemIp
            // 
            this.comboBoxEdit_SystemIp.Location = new System.Drawing.Point(464, 49);
            this.comboBoxEdit_SystemIp.Name = "comboBoxEdit_SystemIp";
            this.comboBoxEdit_SystemIp.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SystemIp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SystemIp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SystemIp.Size = new System.Drawing.Size(188, 20);
            this.comboBoxEdit_SystemIp.TabIndex = 13;
            this.comboBoxEdit_SystemIp.EditValueChanged += new System.EventHandler(this.comboBoxEdit_SystemIp_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(658, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "آی پی سیستم :";
            // 
            // simpleButton_Continue_ReceiveSale
            // 
            this.simpleButton_Continue_ReceiveSale.Location = new System.Drawing.Point(9, 59);
            this.simpleButton_Continue_ReceiveSale.Name = "simpleButton_Continue_ReceiveSale";
            this.simpleButton_Continue_ReceiveSale.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_Continue_ReceiveSale.TabIndex = 11;
            this.simpleButton_Continue_ReceiveSale.Text = "ادامه دریافت فروش ترازو";
            this.simpleButton_Continue_ReceiveSale.Visible = false;
            // 
            // simpleButton_Stop_ReceiveSale
            // 
            this.simpleButton_Stop_ReceiveSale.Location = new System.Drawing.Point(177, 59);
            this.simpleButton_Stop_ReceiveSale.Name = "simpleButton_Stop_ReceiveSale";
            this.simpleButton_Stop_ReceiveSale.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_Stop_ReceiveSale.TabIndex = 10;
            this.simpleButton_Stop_ReceiveSale.Text = "توقف دریافت فروش ترازو";
            this.simpleButton_Stop_ReceiveSale.Visible = false;
            // 
            // labelControl_MemoryScaleCapacity
            // 
            this.labelControl_MemoryScaleCapacity.Location = new System.Drawing.Point(246, 114);
            this.labelControl_MemoryScaleCapacity.Name = "labelControl_MemoryScaleCapacity";
            this.labelControl_MemoryScaleCapacity.Size = new System.Drawing.Size(93, 13);
            this.labelControl_MemoryScaleCapacity.TabIndex = 8;
            this.labelControl_MemoryScaleCapacity.Text = "ظرفیت حافظه ترازو :";
            this.labelControl_MemoryScaleCapacity.Visible = false;
            // 
            // labelControl_NameScale
            // 
            this.labelControl_NameScale.Location = new System.Drawing.Point(557, 114);
            this.labelControl_NameScale.Name = "labelControl_NameScale";
            this.labelControl_NameScale.Size = new System.Drawing.Size(49, 13);
            this.labelControl_NameScale.TabIndex = 6;
            this.labelControl_NameScale.Text = "مدل ترازو :";
            this.labelControl_NameScale.Visible = false;
            // 
            // labelControl_ProgramVersion
            // 
            this.labelControl_ProgramVersion.Location = new System.Drawing.Point(831, 114);
            this.labelControl_ProgramVersion.Name = "labelControl_ProgramVersion";
            this.labelControl_ProgramVersion.Size = new System.Drawing.Size(64, 13);
            this.labelControl_ProgramVersion.TabIndex = 3;
            this.labelControl_ProgramVersion.Text = "نسخه برنامه :";
            this.labelControl_ProgramVersion.Visible = false;
            // 
            // checkEdit_ReceiveSale
            // 
            this.checkEdit_ReceiveSale.EditValue = true;
            this.checkEdit_ReceiveSale.Location = new System.Drawing.Point(815, 11);
            this.checkEdit_ReceiveSale.Name = "checkEdit_ReceiveSale";
            this.checkEdit_ReceiveSale.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ReceiveSale.Properties.AutoWidth = true;
            this.checkEdit_ReceiveSale.Properties.Caption = "دریافت فروش";
            this.checkEdit_ReceiveSale.Size = new System.Drawing.Size(83, 19);
            this.checkEdit_ReceiveSale.TabIndex = 5;
            this.checkEdit_ReceiveSale.Visible = false;
            // 
            // lookUpEdit_SolriVelList
            // 
            this.lookUpEdit_SolriVelList.Location = new System.Drawing.Point(399, 23);
            this.lookUpEdit_SolriVelList.Name = "lookUpEdit_SolriVelList";
            this.lookUpEdit_SolriVelList.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SolriVelList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SolriVelList.Size = new System.Drawing.Size(253, 20);
            this.lookUpEdit_SolriVelList.TabIndex = 4;
            this.lookUpEdit_SolriVelList.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SolriVelList_QueryPopUp);
            this.lookUpEdit_SolriVelList.EditValueChanged += new System.EventHandler(this.lookUpEdit_SolriVelList_EditValueChanged);
            // 
            // simpleButton_DisconnectScale
            // 
            this.simpleButton_DisconnectScale.Location = new System.Drawing.Point(9, 14);
            this.simpleButton_DisconnectScale.Name = "simpleButton_DisconnectScale";
            this.simpleButton_DisconnectScale.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_DisconnectScale.TabIndex = 3;
            this.simpleButton_DisconnectScale.Text = "قطع اتصال ترازو";
            this.simpleButton_DisconnectScale.Click += new System.EventHandler(this.simpleButton_DisconnectScale_Click);
            // 
            // simpleButton_ConnectToScale
            // 
            this.simpleButton_ConnectToScale.Location = new System.Drawing.Point(177, 14);
            this.simpleButton_ConnectToScale.Name = "simpleButton_ConnectToScale";
            this.simpleButton_ConnectToScale.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_ConnectToScale.TabIndex = 2;
            this.simpleButton_ConnectToScale.Text = "اتصال به ترازو";
            this.simpleButton_ConnectToScale.Click += new System.EventHandler(this.simpleButton_ConnectToScale_Click);
            // 
            // labelControl_SelectSolriVel
            // 
            this.labelControl_SelectSolriVel.Location = new System.Drawing.Point(658, 27);
            this.labelControl_SelectSolriVel.Name = "labelControl_SelectSolriVel";
            this.labelControl_SelectSolriVel.Size = new System.Drawing.Size(59, 13);
            this.labelControl_SelectSolriVel.TabIndex = 0;
            this.labelControl_SelectSolriVel.Text = "انتخاب ترازو :";
            // 
            // panelControl_Sales
            // 
            this.panelControl_Sales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Sales.Location = new System.Drawing.Point(0, 537);
            this.panelControl_Sales.Name = "panelControl_Sales";
            this.panelControl_Sales.Size = new System.Drawing.Size(959, 259);
            this.panelControl_Sales.TabIndex = 1;
            // 
            // groupControl_InstructionInfoScale
            // 
            this.groupControl_InstructionInfoScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_InstructionInfoScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_InstructionInfoScale.Controls.Add(this.textEdit_InstructionInfoScaleCommandResponse);
            this.groupControl_InstructionInfoScale.Controls.Add(this.dropDownButton_InstructionInfoScaleCommands);
            this.groupControl_InstructionInfoScale.Location = new System.Drawing.Point(475, 153);
            this.groupControl_InstructionInfoScale.Name = "groupControl_InstructionInfoScale";
            this.groupControl_InstructionInfoScale.Size = new System.Drawing.Size(460, 90);
            this.groupControl_InstructionInfoScale.TabIndex = 2;
            this.groupControl_InstructionInfoScale.Text = "اطلاعات اولیه ترازو";
            // 
            // textEdit_InstructionInfoScaleCommandResponse
            // 
            this.textEdit_InstructionInfoScaleCommandResponse.Location = new System.Drawing.Point(5, 33);
            this.textEdit_InstructionInfoScaleCommandResponse.Name = "textEdit_InstructionInfoScaleCommandResponse";
            this.textEdit_InstructionInfoScaleCommandResponse.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_InstructionInfoScaleCommandResponse.Properties.ReadOnly = true;
            this.textEdit_InstructionInfoScaleCommandResponse.Size = new System.Drawing.Size(260, 20);
            this.textEdit_InstructionInfoScaleCommandResponse.TabIndex = 19;
            // 
            // dropDownButton_InstructionInfoScaleCommands
            // 
            this.dropDownButton_InstructionInfoScaleCommands.DropDownControl = this.popupMenu_InstructionInfoScaleCommands;
            this.dropDownButton_InstructionInfoScaleCommands.Location = new System.Drawing.Point(271, 23);
            this.dropDownButton_InstructionInfoScaleCommands.Name = "dropDownButton_InstructionInfoScaleCommands";
            this.dropDownButton_InstructionInfoScaleCommands.Size = new System.Drawing.Size(162, 39);
            this.dropDownButton_InstructionInfoScaleCommands.TabIndex = 1;
            this.dropDownButton_InstructionInfoScaleCommands.Text = "دریافت شماره سریال";
            this.dropDownButton_InstructionInfoScaleCommands.Click += new System.EventHandler(this.dropDownButton_InstructionInfoScaleCommands_Click);
            // 
            // popupMenu_InstructionInfoScaleCommands
            // 
            this.popupMenu_InstructionInfoScaleCommands.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_Version),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_CapacityWeight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_Weight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_CapacityMemory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_ModelName)});
            this.popupMenu_InstructionInfoScaleCommands.Manager = this.barManager1;
            this.popupMenu_InstructionInfoScaleCommands.Name = "popupMenu_InstructionInfoScaleCommands";
            // 
            // barButtonItem_Receive_Version
            // 
            this.barButtonItem_Receive_Version.Caption = "دریافت ورژن";
            this.barButtonItem_Receive_Version.Id = 0;
            this.barButtonItem_Receive_Version.Name = "barButtonItem_Receive_Version";
            this.barButtonItem_Receive_Version.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_Version_ItemClick);
            // 
            // barButtonItem_Receive_CapacityWeight
            // 
            this.barButtonItem_Receive_CapacityWeight.Caption = "دریافت ظرفیت وزن";
            this.barButtonItem_Receive_CapacityWeight.Id = 1;
            this.barButtonItem_Receive_CapacityWeight.Name = "barButtonItem_Receive_CapacityWeight";
            this.barButtonItem_Receive_CapacityWeight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_CapacityWeight_ItemClick);
            // 
            // barButtonItem_Receive_Weight
            // 
            this.barButtonItem_Receive_Weight.Caption = "دریافت وزن ترازو";
            this.barButtonItem_Receive_Weight.Id = 2;
            this.barButtonItem_Receive_Weight.Name = "barButtonItem_Receive_Weight";
            this.barButtonItem_Receive_Weight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_Weight_ItemClick);
            // 
            // barButtonItem_Receive_CapacityMemory
            // 
            this.barButtonItem_Receive_CapacityMemory.Caption = "دریافت ظرفیت حافظه";
            this.barButtonItem_Receive_CapacityMemory.Id = 3;
            this.barButtonItem_Receive_CapacityMemory.Name = "barButtonItem_Receive_CapacityMemory";
            this.barButtonItem_Receive_CapacityMemory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_CapacityMemory_ItemClick);
            // 
            // barButtonItem_Receive_ModelName
            // 
            this.barButtonItem_Receive_ModelName.Caption = "دریافت نام مدل";
            this.barButtonItem_Receive_ModelName.Id = 4;
            this.barButtonItem_Receive_ModelName.Name = "barButtonItem_Receive_ModelName";
            this.barButtonItem_Receive_ModelName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_ModelName_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Receive_Version,
            this.barButtonItem_Receive_CapacityWeight,
            this.barButtonItem_Receive_Weight,
            this.barButtonItem_Receive_CapacityMemory,
            this.barButtonItem_Receive_ModelName,
            this.barButtonItem_Set_ScaleNumber_Plus,
            this.barButtonItem_Receive_BoothNumber_Plus,
            this.barButtonItem_Set_BoothNumber_Plus,
            this.barButtonItem_Set_DateTime_Auto,
            this.barButtonItem_Set_DateTime_Manual,
            this.barButtonItem_Receive_FactorEndMessage,
            this.barButtonItem_Receive_FactorFirstMessage,
            this.barButtonItem_Receive_LastFactorNumber,
            this.barButtonItem_Set_FactorScale,
            this.barButtonItem_Set_Access_Mds,
            this.barButtonItem_Set_Access_Plus,
            this.barButtonItem_Set_MemoryGood,
            this.barButtonItem_Set_MemoryGood_Prices,
            this.barButtonItem_Set_lock,
            this.barButtonItem_Set_Unlock,
            this.barButtonItem_19000_Setprd,
            this.barButtonItem_Set_EXP_19000,
            this.barButtonItem_19000_getExp});
            this.barManager1.MaxItemId = 23;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(959, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 796);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(959, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 796);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(959, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 796);
            // 
            // barButtonItem_Set_ScaleNumber_Plus
            // 
            this.barButtonItem_Set_ScaleNumber_Plus.Caption = "تنظیم شماره ترازو";
            this.barButtonItem_Set_ScaleNumber_Plus.Id = 5;
            this.barButtonItem_Set_ScaleNumber_Plus.Name = "barButtonItem_Set_ScaleNumber_Plus";
            this.barButtonItem_Set_ScaleNumber_Plus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_ScaleNumber_Plus_ItemClick);
            // 
            // barButtonItem_Receive_BoothNumber_Plus
            // 
            this.barButtonItem_Receive_BoothNumber_Plus.Caption = "دریافت شماره غرفه";
            this.barButtonItem_Receive_BoothNumber_Plus.Id = 6;
            this.barButtonItem_Receive_BoothNumber_Plus.Name = "barButtonItem_Receive_BoothNumber_Plus";
            this.barButtonItem_Receive_BoothNumber_Plus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_BoothNumber_Plus_ItemClick);
            // 
            // barButtonItem_Set_BoothNumber_Plus
            // 
            this.barButtonItem_Set_BoothNumber_Plus.Caption = "تنظیم نام غرفه";
            this.barButtonItem_Set_BoothNumber_Plus.Id = 7;
            this.barButtonItem_Set_BoothNumber_Plus.Name = "barButtonItem_Set_BoothNumber_Plus";
            this.barButtonItem_Set_BoothNumber_Plus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_BoothNumber_Plus_ItemClick);
            // 
            // barButtonItem_Set_DateTime_Auto
            // 
            this.barButtonItem_Set_DateTime_Auto.Caption = "تنظیم ساعت و تاریخ ترازو به زمان کنونی";
            this.barButtonItem_Set_DateTime_Auto.Id = 8;
            this.barButtonItem_Set_DateTime_Auto.Name = "barButtonItem_Set_DateTime_Auto";
            this.barButtonItem_Set_DateTime_Auto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_DateTime_Auto_ItemClick);
            // 
            // barButtonItem_Set_DateTime_Manual
            // 
            this.barButtonItem_Set_DateTime_Manual.Caption = "تنظیم ساعت و تاریخ ترازو بصورت دستی";
            this.barButtonItem_Set_DateTime_Manual.Id = 9;
            this.barButtonItem_Set_DateTime_Manual.Name = "barButtonItem_Set_DateTime_Manual";
            this.barButtonItem_Set_DateTime_Manual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_DateTime_Manual_ItemClick);
            // 
            // barButtonItem_Receive_FactorEndMessage
            // 
            this.barButtonItem_Receive_FactorEndMessage.Caption = "دریافت پیام انتهای فاکتور";
            this.barButtonItem_Receive_FactorEndMessage.Id = 10;
            this.barButtonItem_Receive_FactorEndMessage.Name = "barButtonItem_Receive_FactorEndMessage";
            this.barButtonItem_Receive_FactorEndMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_FactorEndMessage_ItemClick);
            // 
            // barButtonItem_Receive_FactorFirstMessage
            // 
            this.barButtonItem_Receive_FactorFirstMessage.Caption = "دریافت پیام ابتدای فاکتور";
            this.barButtonItem_Receive_FactorFirstMessage.Id = 11;
            this.barButtonItem_Receive_FactorFirstMessage.Name = "barButtonItem_Receive_FactorFirstMessage";
            this.barButtonItem_Receive_FactorFirstMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_FactorFirstMessage_ItemClick);
            // 
            // barButtonItem_Receive_LastFactorNumber
            // 
            this.barButtonItem_Receive_LastFactorNumber.Caption = "دریافت آخرین شماره فاکتور";
            this.barButtonItem_Receive_LastFactorNumber.Id = 12;
            this.barButtonItem_Receive_LastFactorNumber.Name = "barButtonItem_Receive_LastFactorNumber";
            this.barButtonItem_Receive_LastFactorNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Receive_LastFactorNumber_ItemClick);
            // 
            // barButtonItem_Set_FactorScale
            // 
            this.barButtonItem_Set_FactorScale.Caption = "تنظیم اطلاعات فاکتور";
            this.barButtonItem_Set_FactorScale.Id = 13;
            this.barButtonItem_Set_FactorScale.Name = "barButtonItem_Set_FactorScale";
            this.barButtonItem_Set_FactorScale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_FactorScale_ItemClick);
            // 
            // barButtonItem_Set_Access_Mds
            // 
            this.barButtonItem_Set_Access_Mds.Caption = "تنظیم سطح دسترسی برای ترازوهای معمولی";
            this.barButtonItem_Set_Access_Mds.Id = 14;
            this.barButtonItem_Set_Access_Mds.Name = "barButtonItem_Set_Access_Mds";
            this.barButtonItem_Set_Access_Mds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_Access_Mds_ItemClick);
            // 
            // barButtonItem_Set_Access_Plus
            // 
            this.barButtonItem_Set_Access_Plus.Caption = "تنظیم سطح دسترسی برای ترازوهای پلاس";
            this.barButtonItem_Set_Access_Plus.Id = 15;
            this.barButtonItem_Set_Access_Plus.Name = "barButtonItem_Set_Access_Plus";
            this.barButtonItem_Set_Access_Plus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_Access_Plus_ItemClick);
            // 
            // barButtonItem_Set_MemoryGood
            // 
            this.barButtonItem_Set_MemoryGood.Caption = "تنظیم شماره حافظه ";
            this.barButtonItem_Set_MemoryGood.Id = 16;
            this.barButtonItem_Set_MemoryGood.Name = "barButtonItem_Set_MemoryGood";
            this.barButtonItem_Set_MemoryGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_MemoryGood_ItemClick);
            // 
            // barButtonItem_Set_MemoryGood_Prices
            // 
            this.barButtonItem_Set_MemoryGood_Prices.Caption = "تنظیم فقط قیمت مجموعه ی حافظه ها ";
            this.barButtonItem_Set_MemoryGood_Prices.Id = 17;
            this.barButtonItem_Set_MemoryGood_Prices.Name = "barButtonItem_Set_MemoryGood_Prices";
            this.barButtonItem_Set_MemoryGood_Prices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_MemoryGood_Prices_ItemClick);
            // 
            // barButtonItem_Set_lock
            // 
            this.barButtonItem_Set_lock.Caption = "قفل کردن ترازو";
            this.barButtonItem_Set_lock.Id = 18;
            this.barButtonItem_Set_lock.Name = "barButtonItem_Set_lock";
            this.barButtonItem_Set_lock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_lock_ItemClick);
            // 
            // barButtonItem_Set_Unlock
            // 
            this.barButtonItem_Set_Unlock.Caption = "باز کردن قفل ترازو";
            this.barButtonItem_Set_Unlock.Id = 19;
            this.barButtonItem_Set_Unlock.Name = "barButtonItem_Set_Unlock";
            this.barButtonItem_Set_Unlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_Unlock_ItemClick);
            // 
            // barButtonItem_19000_Setprd
            // 
            this.barButtonItem_19000_Setprd.Caption = "ثبت تاریخ تولید";
            this.barButtonItem_19000_Setprd.Id = 20;
            this.barButtonItem_19000_Setprd.Name = "barButtonItem_19000_Setprd";
            this.barButtonItem_19000_Setprd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_19000_Setprd_ItemClick);
            // 
            // barButtonItem_Set_EXP_19000
            // 
            this.barButtonItem_Set_EXP_19000.Caption = "ثبت تاریخ انقضا ";
            this.barButtonItem_Set_EXP_19000.Id = 21;
            this.barButtonItem_Set_EXP_19000.Name = "barButtonItem_Set_EXP_19000";
            this.barButtonItem_Set_EXP_19000.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Set_EXP_19000_ItemClick);
            // 
            // barButtonItem_19000_getExp
            // 
            this.barButtonItem_19000_getExp.Caption = "دریافت تاریخ انقضا";
            this.barButtonItem_19000_getExp.Id = 22;
            this.barButtonItem_19000_getExp.Name = "barButtonItem_19000_getExp";
            this.barButtonItem_19000_getExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_19000_getExp_ItemClick);
            // 
            // groupControl_BoothInfoScale
            // 
            this.groupControl_BoothInfoScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_BoothInfoScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_BoothInfoScale.Controls.Add(this.textEdit_ScaleNumberMessage);
            this.groupControl_BoothInfoScale.Controls.Add(this.textEdit_ScaleNumber);
            this.groupControl_BoothInfoScale.Controls.Add(this.dropDownButton_Receive_ScaleNumber_PlusCommands);
            this.groupControl_BoothInfoScale.Location = new System.Drawing.Point(9, 153);
            this.groupControl_BoothInfoScale.Name = "groupControl_BoothInfoScale";
            this.groupControl_BoothInfoScale.Size = new System.Drawing.Size(460, 90);
            this.groupControl_BoothInfoScale.TabIndex = 20;
            this.groupControl_BoothInfoScale.Text = "تنظیمات شماره ترازو و شماره غرفه - فقط برای ترازوهای پلاس";
            // 
            // textEdit_ScaleNumberMessage
            // 
            this.textEdit_ScaleNumberMessage.Location = new System.Drawing.Point(5, 65);
            this.textEdit_ScaleNumberMessage.Name = "textEdit_ScaleNumberMessage";
            this.textEdit_ScaleNumberMessage.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ScaleNumberMessage.Properties.ReadOnly = true;
            this.textEdit_ScaleNumberMessage.Size = new System.Drawing.Size(413, 20);
            this.textEdit_ScaleNumberMessage.TabIndex = 22;
            // 
            // textEdit_ScaleNumber
            // 
            this.textEdit_ScaleNumber.Location = new System.Drawing.Point(78, 33);
            this.textEdit_ScaleNumber.Name = "textEdit_ScaleNumber";
            this.textEdit_ScaleNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ScaleNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_ScaleNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_ScaleNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ScaleNumber.Size = new System.Drawing.Size(153, 20);
            this.textEdit_ScaleNumber.TabIndex = 20;
            this.textEdit_ScaleNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ScaleNumber_KeyPress);
            // 
            // dropDownButton_Receive_ScaleNumber_PlusCommands
            // 
            this.dropDownButton_Receive_ScaleNumber_PlusCommands.DropDownControl = this.popupMenu_BoothInfoScale;
            this.dropDownButton_Receive_ScaleNumber_PlusCommands.Location = new System.Drawing.Point(256, 23);
            this.dropDownButton_Receive_ScaleNumber_PlusCommands.Name = "dropDownButton_Receive_ScaleNumber_PlusCommands";
            this.dropDownButton_Receive_ScaleNumber_PlusCommands.Size = new System.Drawing.Size(162, 39);
            this.dropDownButton_Receive_ScaleNumber_PlusCommands.TabIndex = 1;
            this.dropDownButton_Receive_ScaleNumber_PlusCommands.Text = "دریافت شماره ترازو";
            this.dropDownButton_Receive_ScaleNumber_PlusCommands.Click += new System.EventHandler(this.dropDownButton_Receive_ScaleNumber_PlusCommands_Click);
            // 
            // popupMenu_BoothInfoScale
            // 
            this.popupMenu_BoothInfoScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_ScaleNumber_Plus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_BoothNumber_Plus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_BoothNumber_Plus)});
            this.popupMenu_BoothInfoScale.Manager = this.barManager1;
            this.popupMenu_BoothInfoScale.Name = "popupMenu_BoothInfoScale";
            // 
            // groupControl_DateTimeScale
            // 
            this.groupControl_DateTimeScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_DateTimeScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_DateTimeScale.Controls.Add(this.timeEdit_CurrentTime);
            this.groupControl_DateTimeScale.Controls.Add(this.dateEdit_CurrentDate);
            this.groupControl_DateTimeScale.Controls.Add(this.textEdit_DateTimeScaleMessage);
            this.groupControl_DateTimeScale.Controls.Add(this.dropDownButton_DateTimeScaleCommands);
            this.groupControl_DateTimeScale.Location = new System.Drawing.Point(475, 249);
            this.groupControl_DateTimeScale.Name = "groupControl_DateTimeScale";
            this.groupControl_DateTimeScale.Size = new System.Drawing.Size(460, 90);
            this.groupControl_DateTimeScale.TabIndex = 20;
            this.groupControl_DateTimeScale.Text = "تنظیم تاریخ و ساعت ترازو";
            // 
            // timeEdit_CurrentTime
            // 
            this.timeEdit_CurrentTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_CurrentTime.Location = new System.Drawing.Point(142, 33);
            this.timeEdit_CurrentTime.Margin = new System.Windows.Forms.Padding(2);
            this.timeEdit_CurrentTime.Name = "timeEdit_CurrentTime";
            this.timeEdit_CurrentTime.Parmida_ActivePlusMultiKeys = false;
            this.timeEdit_CurrentTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_CurrentTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_CurrentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_CurrentTime.Properties.Mask.EditMask = "t";
            this.timeEdit_CurrentTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_CurrentTime.Size = new System.Drawing.Size(88, 20);
            this.timeEdit_CurrentTime.TabIndex = 49;
            // 
            // dateEdit_CurrentDate
            // 
            this.dateEdit_CurrentDate.EditValue = null;
            this.dateEdit_CurrentDate.Location = new System.Drawing.Point(30, 33);
            this.dateEdit_CurrentDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit_CurrentDate.Name = "dateEdit_CurrentDate";
            this.dateEdit_CurrentDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_CurrentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CurrentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CurrentDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CurrentDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CurrentDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_CurrentDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CurrentDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CurrentDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_CurrentDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_CurrentDate.Size = new System.Drawing.Size(97, 20);
            this.dateEdit_CurrentDate.TabIndex = 48;
            // 
            // textEdit_DateTimeScaleMessage
            // 
            this.textEdit_DateTimeScaleMessage.Location = new System.Drawing.Point(28, 65);
            this.textEdit_DateTimeScaleMessage.Name = "textEdit_DateTimeScaleMessage";
            this.textEdit_DateTimeScaleMessage.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_DateTimeScaleMessage.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_DateTimeScaleMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_DateTimeScaleMessage.Properties.ReadOnly = true;
            this.textEdit_DateTimeScaleMessage.Size = new System.Drawing.Size(405, 20);
            this.textEdit_DateTimeScaleMessage.TabIndex = 19;
            // 
            // dropDownButton_DateTimeScaleCommands
            // 
            this.dropDownButton_DateTimeScaleCommands.DropDownControl = this.popupMenu_DateTimeScale;
            this.dropDownButton_DateTimeScaleCommands.Location = new System.Drawing.Point(271, 23);
            this.dropDownButton_DateTimeScaleCommands.Name = "dropDownButton_DateTimeScaleCommands";
            this.dropDownButton_DateTimeScaleCommands.Size = new System.Drawing.Size(162, 39);
            this.dropDownButton_DateTimeScaleCommands.TabIndex = 1;
            this.dropDownButton_DateTimeScaleCommands.Text = "دریافت ساعت و تاریخ ترازو";
            this.dropDownButton_DateTimeScaleCommands.Click += new System.EventHandler(this.dropDownButton_DateTimeScaleCommands_Click);
            // 
            // popupMenu_DateTimeScale
            // 
            this.popupMenu_DateTimeScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_DateTime_Auto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_DateTime_Manual)});
            this.popupMenu_DateTimeScale.Manager = this.barManager1;
            this.popupMenu_DateTimeScale.Name = "popupMenu_DateTimeScale";
            // 
            // groupControl_FactorPrintScale
            // 
            this.groupControl_FactorPrintScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FactorPrintScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FactorPrintScale.Controls.Add(this.textEdit_FactorPrintScaleMessage);
            this.groupControl_FactorPrintScale.Controls.Add(this.dropDownButton_FactorPrintScaleCommands);
            this.groupControl_FactorPrintScale.Location = new System.Drawing.Point(9, 249);
            this.groupControl_FactorPrintScale.Name = "groupControl_FactorPrintScale";
            this.groupControl_FactorPrintScale.Size = new System.Drawing.Size(460, 90);
            this.groupControl_FactorPrintScale.TabIndex = 50;
            this.groupControl_FactorPrintScale.Text = "تنظیمات فاکتور چاپی ترازو";
            // 
            // textEdit_FactorPrintScaleMessage
            // 
            this.textEdit_FactorPrintScaleMessage.Location = new System.Drawing.Point(28, 65);
            this.textEdit_FactorPrintScaleMessage.Name = "textEdit_FactorPrintScaleMessage";
            this.textEdit_FactorPrintScaleMessage.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FactorPrintScaleMessage.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_FactorPrintScaleMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_FactorPrintScaleMessage.Properties.ReadOnly = true;
            this.textEdit_FactorPrintScaleMessage.Size = new System.Drawing.Size(405, 20);
            this.textEdit_FactorPrintScaleMessage.TabIndex = 19;
            // 
            // dropDownButton_FactorPrintScaleCommands
            // 
            this.dropDownButton_FactorPrintScaleCommands.DropDownControl = this.popupMenu_FactorPrintScale;
            this.dropDownButton_FactorPrintScaleCommands.Location = new System.Drawing.Point(271, 23);
            this.dropDownButton_FactorPrintScaleCommands.Name = "dropDownButton_FactorPrintScaleCommands";
            this.dropDownButton_FactorPrintScaleCommands.Size = new System.Drawing.Size(162, 39);
            this.dropDownButton_FactorPrintScaleCommands.TabIndex = 1;
            this.dropDownButton_FactorPrintScaleCommands.Text = "دریافت نام فروشگاه";
            this.dropDownButton_FactorPrintScaleCommands.Click += new System.EventHandler(this.dropDownButton_FactorPrintScaleCommands_Click);
            // 
            // popupMenu_FactorPrintScale
            // 
            this.popupMenu_FactorPrintScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_FactorEndMessage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_FactorFirstMessage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Receive_LastFactorNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_FactorScale)});
            this.popupMenu_FactorPrintScale.Manager = this.barManager1;
            this.popupMenu_FactorPrintScale.Name = "popupMenu_FactorPrintScale";
            // 
            // groupControl_AccessSettingScale
            // 
            this.groupControl_AccessSettingScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_AccessSettingScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_AccessSettingScale.Controls.Add(this.textEdit_AccessSettingScaleMessage);
            this.groupControl_AccessSettingScale.Controls.Add(this.dropDownButton_Receive_Access_Plus);
            this.groupControl_AccessSettingScale.Location = new System.Drawing.Point(475, 345);
            this.groupControl_AccessSettingScale.Name = "groupControl_AccessSettingScale";
            this.groupControl_AccessSettingScale.Size = new System.Drawing.Size(460, 90);
            this.groupControl_AccessSettingScale.TabIndex = 50;
            this.groupControl_AccessSettingScale.Text = "تنظیم سطح دسترسی ترازو";
            // 
            // textEdit_AccessSettingScaleMessage
            // 
            this.textEdit_AccessSettingScaleMessage.Location = new System.Drawing.Point(28, 65);
            this.textEdit_AccessSettingScaleMessage.Name = "textEdit_AccessSettingScaleMessage";
            this.textEdit_AccessSettingScaleMessage.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AccessSettingScaleMessage.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_AccessSettingScaleMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_AccessSettingScaleMessage.Properties.ReadOnly = true;
            this.textEdit_AccessSettingScaleMessage.Size = new System.Drawing.Size(405, 20);
            this.textEdit_AccessSettingScaleMessage.TabIndex = 19;
            // 
            // dropDownButton_Receive_Access_Plus
            // 
            this.dropDownButton_Receive_Access_Plus.DropDownControl = this.popupMenu_AccessSettingScale;
            this.dropDownButton_Receive_Access_Plus.Location = new System.Drawing.Point(179, 23);
            this.dropDownButton_Receive_Access_Plus.Name = "dropDownButton_Receive_Access_Plus";
            this.dropDownButton_Receive_Access_Plus.Size = new System.Drawing.Size(254, 39);
            this.dropDownButton_Receive_Access_Plus.TabIndex = 1;
            this.dropDownButton_Receive_Access_Plus.Text = "دریافت سطح دسترسی برای ترازوهای پلاس";
            this.dropDownButton_Receive_Access_Plus.Click += new System.EventHandler(this.dropDownButton_Receive_Access_Plus_Click);
            // 
            // popupMenu_AccessSettingScale
            // 
            this.popupMenu_AccessSettingScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_Access_Mds),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_Access_Plus)});
            this.popupMenu_AccessSettingScale.Manager = this.barManager1;
            this.popupMenu_AccessSettingScale.Name = "popupMenu_AccessSettingScale";
            // 
            // groupControl_GoodMemorySettingScale
            // 
            this.groupControl_GoodMemorySettingScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_GoodMemorySettingScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_GoodMemorySettingScale.Controls.Add(this.textEdit_MemoryNumber);
            this.groupControl_GoodMemorySettingScale.Controls.Add(this.dropDownButton_Receive_MemoryGood);
            this.groupControl_GoodMemorySettingScale.Location = new System.Drawing.Point(9, 345);
            this.groupControl_GoodMemorySettingScale.Name = "groupControl_GoodMemorySettingScale";
            this.groupControl_GoodMemorySettingScale.Size = new System.Drawing.Size(460, 90);
            this.groupControl_GoodMemorySettingScale.TabIndex = 51;
            this.groupControl_GoodMemorySettingScale.Text = "تنظیمات کالا در حافظه ترازو (کد کالا)";
            // 
            // textEdit_MemoryNumber
            // 
            this.textEdit_MemoryNumber.Location = new System.Drawing.Point(28, 33);
            this.textEdit_MemoryNumber.Name = "textEdit_MemoryNumber";
            this.textEdit_MemoryNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MemoryNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_MemoryNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_MemoryNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MemoryNumber.Size = new System.Drawing.Size(153, 20);
            this.textEdit_MemoryNumber.TabIndex = 21;
            this.textEdit_MemoryNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MemoryNumber_KeyPress);
            // 
            // dropDownButton_Receive_MemoryGood
            // 
            this.dropDownButton_Receive_MemoryGood.DropDownControl = this.popupMenu_GoodMemorySettingScale;
            this.dropDownButton_Receive_MemoryGood.Location = new System.Drawing.Point(211, 23);
            this.dropDownButton_Receive_MemoryGood.Name = "dropDownButton_Receive_MemoryGood";
            this.dropDownButton_Receive_MemoryGood.Size = new System.Drawing.Size(222, 39);
            this.dropDownButton_Receive_MemoryGood.TabIndex = 1;
            this.dropDownButton_Receive_MemoryGood.Text = "دریافت اطلاعات شماره حافظه";
            this.dropDownButton_Receive_MemoryGood.Click += new System.EventHandler(this.dropDownButton_Receive_MemoryGood_Click);
            // 
            // popupMenu_GoodMemorySettingScale
            // 
            this.popupMenu_GoodMemorySettingScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_MemoryGood),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_MemoryGood_Prices)});
            this.popupMenu_GoodMemorySettingScale.Manager = this.barManager1;
            this.popupMenu_GoodMemorySettingScale.Name = "popupMenu_GoodMemorySettingScale";
            // 
            // groupControl_LockScale
            // 
            this.groupControl_LockScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_LockScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_LockScale.Controls.Add(this.textEdit_LockScaleMessage);
            this.groupControl_LockScale.Controls.Add(this.dropDownButton_Receive_lock);
            this.groupControl_LockScale.Location = new System.Drawing.Point(475, 441);
            this.groupControl_LockScale.Name = "groupControl_LockScale";
            this.groupControl_LockScale.Size = new System.Drawing.Size(460, 90);
            this.groupControl_LockScale.TabIndex = 51;
            this.groupControl_LockScale.Text = "تنظیمات قفل ترازو";
            // 
            // textEdit_LockScaleMessage
            // 
            this.textEdit_LockScaleMessage.Location = new System.Drawing.Point(28, 65);
            this.textEdit_LockScaleMessage.Name = "textEdit_LockScaleMessage";
            this.textEdit_LockScaleMessage.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LockScaleMessage.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_LockScaleMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_LockScaleMessage.Properties.ReadOnly = true;
            this.textEdit_LockScaleMessage.Size = new System.Drawing.Size(405, 20);
            this.textEdit_LockScaleMessage.TabIndex = 19;
            // 
            // dropDownButton_Receive_lock
            // 
            this.dropDownButton_Receive_lock.DropDownControl = this.popupMenu_LockScale;
            this.dropDownButton_Receive_lock.Location = new System.Drawing.Point(179, 23);
            this.dropDownButton_Receive_lock.Name = "dropDownButton_Receive_lock";
            this.dropDownButton_Receive_lock.Size = new System.Drawing.Size(254, 39);
            this.dropDownButton_Receive_lock.TabIndex = 1;
            this.dropDownButton_Receive_lock.Text = "دریافت وضعیت قفل ترازو";
            this.dropDownButton_Receive_lock.Click += new System.EventHandler(this.dropDownButton_Receive_lock_Click);
            // 
            // popupMenu_LockScale
            // 
            this.popupMenu_LockScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_lock),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_Unlock)});
            this.popupMenu_LockScale.Manager = this.barManager1;
            this.popupMenu_LockScale.Name = "popupMenu_LockScale";
            // 
            // groupControl_LN_19000
            // 
            this.groupControl_LN_19000.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_LN_19000.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_LN_19000.Controls.Add(this.dateEdit_TolidDate);
            this.groupControl_LN_19000.Controls.Add(this.textEdit_LN_19000Message);
            this.groupControl_LN_19000.Controls.Add(this.dropDownButton_19000_getPrd);
            this.groupControl_LN_19000.Location = new System.Drawing.Point(9, 441);
            this.groupControl_LN_19000.Name = "groupControl_LN_19000";
            this.groupControl_LN_19000.Size = new System.Drawing.Size(460, 90);
            this.groupControl_LN_19000.TabIndex = 52;
            this.groupControl_LN_19000.Text = "تنظیمات ترازو لیبل زن 19000";
            // 
            // dateEdit_TolidDate
            // 
            this.dateEdit_TolidDate.EditValue = null;
            this.dateEdit_TolidDate.Location = new System.Drawing.Point(84, 33);
            this.dateEdit_TolidDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit_TolidDate.Name = "dateEdit_TolidDate";
            this.dateEdit_TolidDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_TolidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TolidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TolidDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_TolidDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TolidDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_TolidDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TolidDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_TolidDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_TolidDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_TolidDate.Size = new System.Drawing.Size(97, 20);
            this.dateEdit_TolidDate.TabIndex = 49;
            // 
            // textEdit_LN_19000Message
            // 
            this.textEdit_LN_19000Message.Location = new System.Drawing.Point(28, 65);
            this.textEdit_LN_19000Message.Name = "textEdit_LN_19000Message";
            this.textEdit_LN_19000Message.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LN_19000Message.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_LN_19000Message.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_LN_19000Message.Properties.ReadOnly = true;
            this.textEdit_LN_19000Message.Size = new System.Drawing.Size(405, 20);
            this.textEdit_LN_19000Message.TabIndex = 19;
            // 
            // dropDownButton_19000_getPrd
            // 
            this.dropDownButton_19000_getPrd.DropDownControl = this.popupMenu_LN_19000;
            this.dropDownButton_19000_getPrd.Location = new System.Drawing.Point(237, 23);
            this.dropDownButton_19000_getPrd.Name = "dropDownButton_19000_getPrd";
            this.dropDownButton_19000_getPrd.Size = new System.Drawing.Size(196, 39);
            this.dropDownButton_19000_getPrd.TabIndex = 1;
            this.dropDownButton_19000_getPrd.Text = "دریافت تاریخ تولید";
            this.dropDownButton_19000_getPrd.Click += new System.EventHandler(this.dropDownButton_19000_getPrd_Click);
            // 
            // popupMenu_LN_19000
            // 
            this.popupMenu_LN_19000.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_19000_Setprd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Set_EXP_19000),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_19000_getExp)});
            this.popupMenu_LN_19000.Manager = this.barManager1;
            this.popupMenu_LN_19000.Name = "popupMenu_LN_19000";
            // 
            // labelControl_Wait
            // 
            this.labelControl_Wait.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Wait.Appearance.Options.UseBackColor = true;
            this.labelControl_Wait.Location = new System.Drawing.Point(351, 52);
            this.labelControl_Wait.Name = "labelControl_Wait";
            this.labelControl_Wait.Size = new System.Drawing.Size(94, 13);
            this.labelControl_Wait.TabIndex = 20;
            this.labelControl_Wait.Text = "لطفا منتظر بمانید ...";
            // 
            // SolriVelMainWindowForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 796);
            this.Controls.Add(this.groupControl_LN_19000);
            this.Controls.Add(this.groupControl_LockScale);
            this.Controls.Add(this.groupControl_GoodMemorySettingScale);
            this.Controls.Add(this.groupControl_AccessSettingScale);
            this.Controls.Add(this.groupControl_FactorPrintScale);
            this.Controls.Add(this.groupControl_DateTimeScale);
            this.Controls.Add(this.groupControl_BoothInfoScale);
            this.Controls.Add(this.groupControl_InstructionInfoScale);
            this.Controls.Add(this.panelControl_Sales);
            this.Controls.Add(this.panelControl_Top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SolriVelMainWindowForm";
            this.Text = "MainWindowForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolriVelMainWindowForm_FormClosing);
            this.Load += new System.EventHandler(this.MainWindowForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SalePanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NameScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryScaleCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProgramVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SystemIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ReceiveSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SolriVelList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Sales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InstructionInfoScale)).EndInit();
            this.groupControl_InstructionInfoScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InstructionInfoScaleCommandResponse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_InstructionInfoScaleCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BoothInfoScale)).EndInit();
            this.groupControl_BoothInfoScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ScaleNumberMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ScaleNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_BoothInfoScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DateTimeScale)).EndInit();
            this.groupControl_DateTimeScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CurrentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CurrentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DateTimeScaleMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_DateTimeScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FactorPrintScale)).EndInit();
            this.groupControl_FactorPrintScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactorPrintScaleMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_FactorPrintScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AccessSettingScale)).EndInit();
            this.groupControl_AccessSettingScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccessSettingScaleMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_AccessSettingScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GoodMemorySettingScale)).EndInit();
            this.groupControl_GoodMemorySettingScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_GoodMemorySettingScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LockScale)).EndInit();
            this.groupControl_LockScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LockScaleMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LockScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LN_19000)).EndInit();
            this.groupControl_LN_19000.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TolidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TolidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LN_19000Message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LN_19000)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DisconnectScale;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ConnectToScale;
        private DevExpress.XtraEditors.LabelControl labelControl_SelectSolriVel;
        private DevExpress.XtraEditors.PanelControl panelControl_Sales;
        private DevExpress.XtraEditors.GroupControl groupControl_InstructionInfoScale;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SolriVelList;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ReceiveSale;
        private DevExpress.XtraEditors.LabelControl labelControl_ProgramVersion;
        private DevExpress.XtraEditors.LabelControl labelControl_NameScale;
        private DevExpress.XtraEditors.LabelControl labelControl_MemoryScaleCapacity;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Continue_ReceiveSale;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Stop_ReceiveSale;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SystemIp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_NameScale;
        private DevExpress.XtraEditors.TextEdit textEdit_MemoryScaleCapacity;
        private DevExpress.XtraEditors.TextEdit textEdit_ProgramVersion;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SalePanel;
        private DevExpress.XtraEditors.TextEdit textEdit_InstructionInfoScaleCommandResponse;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_InstructionInfoScaleCommands;
        private DevExpress.XtraBars.PopupMenu popupMenu_InstructionInfoScaleCommands;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_Version;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_CapacityWeight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_Weight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_CapacityMemory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_ModelName;
        private DevExpress.XtraEditors.GroupControl groupControl_BoothInfoScale;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_Receive_ScaleNumber_PlusCommands;
        private DevExpress.XtraBars.PopupMenu popupMenu_BoothInfoScale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_ScaleNumber_Plus;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_BoothNumber_Plus;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_BoothNumber_Plus;
        private DevExpress.XtraEditors.TextEdit textEdit_ScaleNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_ScaleNumberMessage;
        private DevExpress.XtraEditors.GroupControl groupControl_DateTimeScale;
        private DevExpress.XtraEditors.TextEdit textEdit_DateTimeScaleMessage;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_DateTimeScaleCommands;
        private DevExpress.XtraBars.PopupMenu popupMenu_DateTimeScale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_DateTime_Auto;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_DateTime_Manual;
        private DevExpress.XtraEditors.DateEdit dateEdit_CurrentDate;
        private DevExpress.XtraEditors.TimeEdit timeEdit_CurrentTime;
        private DevExpress.XtraEditors.GroupControl groupControl_FactorPrintScale;
        private DevExpress.XtraEditors.TextEdit textEdit_FactorPrintScaleMessage;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_FactorPrintScaleCommands;
        private DevExpress.XtraBars.PopupMenu popupMenu_FactorPrintScale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_FactorEndMessage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_FactorFirstMessage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Receive_LastFactorNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_FactorScale;
        private DevExpress.XtraEditors.GroupControl groupControl_AccessSettingScale;
        private DevExpress.XtraEditors.TextEdit textEdit_AccessSettingScaleMessage;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_Receive_Access_Plus;
        private DevExpress.XtraBars.PopupMenu popupMenu_AccessSettingScale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_Access_Mds;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_Access_Plus;
        private DevExpress.XtraEditors.GroupControl groupControl_GoodMemorySettingScale;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_Receive_MemoryGood;
        private DevExpress.XtraBars.PopupMenu popupMenu_GoodMemorySettingScale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_MemoryGood;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_MemoryGood_Prices;
        private DevExpress.XtraEditors.TextEdit textEdit_MemoryNumber;
        private DevExpress.XtraEditors.GroupControl groupControl_LockScale;
        private DevExpress.XtraEditors.TextEdit textEdit_LockScaleMessage;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_Receive_lock;
        private DevExpress.XtraBars.PopupMenu popupMenu_LockScale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_lock;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_Unlock;
        private DevExpress.XtraEditors.GroupControl groupControl_LN_19000;
        private DevExpress.XtraEditors.DateEdit dateEdit_TolidDate;
        private DevExpress.XtraEditors.TextEdit textEdit_LN_19000Message;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_19000_getPrd;
        private DevExpress.XtraBars.PopupMenu popupMenu_LN_19000;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_19000_Setprd;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Set_EXP_19000;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_19000_getExp;
        private System.Windows.Forms.LinkLabel linkLabel_ClearDataGrid;
        private DevExpress.XtraEditors.LabelControl labelControl_Wait;
    }
}
