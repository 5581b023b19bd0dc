namespace Welvevik.WinUI.Forms
{
    public partial class UserForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_RightDown = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_LimitPercentTakhfifSatriValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LimitPercentTakhfifSatriValue = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Fori = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanDiscountFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RePrintInFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DelFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ForiKamelToNaghes = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_TakhfifKolli = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvisiblePricesInTaeedSandogh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MovaghatSpeedInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_FewGuest = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoLessInEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoDelInEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanChargeFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EditPriceInFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ViewPhiKharid = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ChangeRowDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ViewExist = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EditPriceInFK = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanCharge = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanOldDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NotSaleChangeInProductForm = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_RestoreSettingFromUser = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_RestoreSettingFromUser = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_TaeenDastresi = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ShowRamz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Supervisor = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UserMiani = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Hidden = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_Pass2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Pass2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Pass1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Pass1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UserName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_LeftTop = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl_SatheDastresi = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_SatheDastresi = new DevExpress.XtraTab.XtraTabPage();
            this.treeList_User = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.xtraTabPage_AutoMali = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_BankToBank = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SandoghToBank = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BankToSandogh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PayTo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GetFrom = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Bardasht = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GetFromCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PayToCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_HavaleCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Sarmayehgozari = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ErsalHavaleh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KarmozdBank = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage_Other1 = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpEdit_Sandogh = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_EstelamPrice = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_EstelamPriceK = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EstelamPriceFCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EstelamPriceKCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EstelamPriceF = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SelectSandogh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EditSahmeVasetehInForm = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EditSahmeVasetehInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CustomerStatus = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UserStatus = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BankAccountStatus = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProductStatus = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowPriceInForoshInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowPriceInKharidInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowPriceInOwnSefaresh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KharidJustNesieh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ForoshJustNesieh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ModirMianiAllowToUserForm = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Lottery = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ChangeRoomPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CustomerMandehInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NotAveKharid = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage_Other2 = new DevExpress.XtraTab.XtraTabPage();
            this.spinEdit_DayBeforeNowSabteSanad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_DayBeforeNowSabteSanad2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DayBeforeNowSabteSanad1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_DayAfterNowSabteSanad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_DayAfterNowSabteSanad2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DayAfterNowSabteSanad1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_AutomaliCommentForced = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_LimitPercentTakhfifKolliValue = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_CanResendAnbargardaniFromAndroid = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoAccessToInvoiceQ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoAccessToInvoiceZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoAccessToInvoiceX = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoAccessToInvoiceK = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoAccessToInvoiceY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoAccessToInvoiceF = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_ForiDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ForiDefaultAnbarId = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_DayForEdittingSanad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_LimitPercentTakhfifKolliValue2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LimitPercentTakhfifKolliValue1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DayForEdittingSanad2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DayForEdittingSanad1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DontDeleteOtherAsnad = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_LimitPercentTakhfifKolli = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontEditOtherAsnad = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl_LeftDown = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_TaeedDastresi = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Nothing = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AccessToAllNode = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_RightDown)).BeginInit();
            this.panelControl_RightDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LimitPercentTakhfifSatriValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Fori)).BeginInit();
            this.groupControl_Fori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanDiscountFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RePrintInFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DelFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForiKamelToNaghes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TakhfifKolli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvisiblePricesInTaeedSandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MovaghatSpeedInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FewGuest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoLessInEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoDelInEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanChargeFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EditPriceInFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ViewPhiKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeRowDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ViewExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EditPriceInFK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanOldDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotSaleChangeInProductForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_RestoreSettingFromUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Supervisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UserMiani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Hidden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pass2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pass1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_LeftTop)).BeginInit();
            this.panelControl_LeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_SatheDastresi)).BeginInit();
            this.xtraTabControl_SatheDastresi.SuspendLayout();
            this.xtraTabPage_SatheDastresi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_User)).BeginInit();
            this.xtraTabPage_AutoMali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BankToBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SandoghToBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BankToSandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PayTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Bardasht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetFromCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PayToCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HavaleCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sarmayehgozari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ErsalHavaleh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KarmozdBank.Properties)).BeginInit();
            this.xtraTabPage_Other1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EstelamPrice)).BeginInit();
            this.groupControl_EstelamPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EstelamPriceK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EstelamPriceFCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EstelamPriceKCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EstelamPriceF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SelectSandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EditSahmeVasetehInForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EditSahmeVasetehInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CustomerStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UserStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BankAccountStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowPriceInForoshInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowPriceInKharidInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowPriceInOwnSefaresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KharidJustNesieh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForoshJustNesieh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ModirMianiAllowToUserForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Lottery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeRoomPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CustomerMandehInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotAveKharid.Properties)).BeginInit();
            this.xtraTabPage_Other2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DayBeforeNowSabteSanad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DayAfterNowSabteSanad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutomaliCommentForced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LimitPercentTakhfifKolliValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanResendAnbargardaniFromAndroid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoAccessToInvoiceQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoAccessToInvoiceZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoAccessToInvoiceX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoAccessToInvoiceK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoAccessToInvoiceY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoAccessToInvoiceF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ForiDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DayForEdittingSanad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontDeleteOtherAsnad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LimitPercentTakhfifKolli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontEditOtherAsnad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_LeftDown)).BeginInit();
            this.panelControl_LeftDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 552);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(821, 65);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(152, 6);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(134, 49);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(132, 49);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl_RightDown);
            this.panelControl1.Controls.Add(this.labelControl_RestoreSettingFromUser);
            this.panelControl1.Controls.Add(this.lookUpEdit_RestoreSettingFromUser);
            this.panelControl1.Controls.Add(this.simpleButton_TaeenDastresi);
            this.panelControl1.Controls.Add(this.checkEdit_ShowRamz);
            this.panelControl1.Controls.Add(this.checkEdit_Supervisor);
            this.panelControl1.Controls.Add(this.checkEdit_UserMiani);
            this.panelControl1.Controls.Add(this.checkEdit_IsActive);
            this.panelControl1.Controls.Add(this.checkEdit_Hidden);
            this.panelControl1.Controls.Add(this.textEdit_Pass2);
            this.panelControl1.Controls.Add(this.labelControl_Pass2);
            this.panelControl1.Controls.Add(this.textEdit_Pass1);
            this.panelControl1.Controls.Add(this.labelControl_Pass1);
            this.panelControl1.Controls.Add(this.textEdit_UserName);
            this.panelControl1.Controls.Add(this.labelControl_UserName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(513, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(308, 552);
            this.panelControl1.TabIndex = 2;
            // 
            // panelControl_RightDown
            // 
            this.panelControl_RightDown.Controls.Add(this.textEdit_LimitPercentTakhfifSatriValue);
            this.panelControl_RightDown.Controls.Add(this.labelControl_LimitPercentTakhfifSatriValue);
            this.panelControl_RightDown.Controls.Add(this.groupControl_Fori);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_ViewPhiKharid);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_ChangeRowDiscount);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_ViewExist);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_EditPriceInFK);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_CanCharge);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_CanOldDate);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_CanDiscount);
            this.panelControl_RightDown.Controls.Add(this.checkEdit_NotSaleChangeInProductForm);
            this.panelControl_RightDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_RightDown.Location = new System.Drawing.Point(2, 203);
            this.panelControl_RightDown.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl_RightDown.Name = "panelControl_RightDown";
            this.panelControl_RightDown.Size = new System.Drawing.Size(304, 347);
            this.panelControl_RightDown.TabIndex = 199;
            // 
            // textEdit_LimitPercentTakhfifSatriValue
            // 
            this.textEdit_LimitPercentTakhfifSatriValue.EditValue = "0";
            this.textEdit_LimitPercentTakhfifSatriValue.Location = new System.Drawing.Point(5, 227);
            this.textEdit_LimitPercentTakhfifSatriValue.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_LimitPercentTakhfifSatriValue.Name = "textEdit_LimitPercentTakhfifSatriValue";
            this.textEdit_LimitPercentTakhfifSatriValue.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LimitPercentTakhfifSatriValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LimitPercentTakhfifSatriValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LimitPercentTakhfifSatriValue.Properties.MaxLength = 5;
            this.textEdit_LimitPercentTakhfifSatriValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LimitPercentTakhfifSatriValue.Size = new System.Drawing.Size(44, 20);
            this.textEdit_LimitPercentTakhfifSatriValue.TabIndex = 216;
            this.textEdit_LimitPercentTakhfifSatriValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_LimitPercentTakhfifSatriValue_KeyPress);
            this.textEdit_LimitPercentTakhfifSatriValue.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_LimitPercentTakhfifSatriValue_Validating);
            this.textEdit_LimitPercentTakhfifSatriValue.Validated += new System.EventHandler(this.textEdit_LimitPercentTakhfifSatriValue_Validated);
            // 
            // labelControl_LimitPercentTakhfifSatriValue
            // 
            this.labelControl_LimitPercentTakhfifSatriValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_LimitPercentTakhfifSatriValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LimitPercentTakhfifSatriValue.Appearance.Options.UseFont = true;
            this.labelControl_LimitPercentTakhfifSatriValue.Location = new System.Drawing.Point(58, 231);
            this.labelControl_LimitPercentTakhfifSatriValue.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_LimitPercentTakhfifSatriValue.Name = "labelControl_LimitPercentTakhfifSatriValue";
            this.labelControl_LimitPercentTakhfifSatriValue.Size = new System.Drawing.Size(130, 13);
            this.labelControl_LimitPercentTakhfifSatriValue.TabIndex = 215;
            this.labelControl_LimitPercentTakhfifSatriValue.Text = "حداکثر تخفیف مجاز سطری :";
            // 
            // groupControl_Fori
            // 
            this.groupControl_Fori.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Fori.Appearance.Options.UseFont = true;
            this.groupControl_Fori.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Fori.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Fori.Controls.Add(this.checkEdit_SeeInvoiceMovaggatOfOtherUsers);
            this.groupControl_Fori.Controls.Add(this.checkEdit_CanDiscountFori);
            this.groupControl_Fori.Controls.Add(this.checkEdit_RePrintInFori);
            this.groupControl_Fori.Controls.Add(this.checkEdit_DelFori);
            this.groupControl_Fori.Controls.Add(this.checkEdit_ForiKamelToNaghes);
            this.groupControl_Fori.Controls.Add(this.checkEdit_TakhfifKolli);
            this.groupControl_Fori.Controls.Add(this.checkEdit_InvisiblePricesInTaeedSandogh);
            this.groupControl_Fori.Controls.Add(this.checkEdit_MovaghatSpeedInvoice);
            this.groupControl_Fori.Controls.Add(this.checkEdit_FewGuest);
            this.groupControl_Fori.Controls.Add(this.checkEdit_NoLessInEdit);
            this.groupControl_Fori.Controls.Add(this.checkEdit_NoDelInEdit);
            this.groupControl_Fori.Controls.Add(this.checkEdit_CanChargeFori);
            this.groupControl_Fori.Controls.Add(this.checkEdit_EditPriceInFori);
            this.groupControl_Fori.Location = new System.Drawing.Point(4, 7);
            this.groupControl_Fori.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Fori.Name = "groupControl_Fori";
            this.groupControl_Fori.Size = new System.Drawing.Size(293, 200);
            this.groupControl_Fori.TabIndex = 198;
            this.groupControl_Fori.Text = "تنظیمات فروش فوری";
            // 
            // checkEdit_SeeInvoiceMovaggatOfOtherUsers
            // 
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Location = new System.Drawing.Point(50, 180);
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Name = "checkEdit_SeeInvoiceMovaggatOfOtherUsers";
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Properties.AutoWidth = true;
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Properties.Caption = "امکان مشاهده فاکتورهای موقت سایر کاربران";
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.Size = new System.Drawing.Size(227, 19);
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.TabIndex = 66;
            this.checkEdit_SeeInvoiceMovaggatOfOtherUsers.CheckedChanged += new System.EventHandler(this.checkEdit_SeeInvoiceMovaggatOfOtherUsers_CheckedChanged);
            // 
            // checkEdit_CanDiscountFori
            // 
            this.checkEdit_CanDiscountFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_CanDiscountFori.Location = new System.Drawing.Point(12, 22);
            this.checkEdit_CanDiscountFori.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanDiscountFori.Name = "checkEdit_CanDiscountFori";
            this.checkEdit_CanDiscountFori.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_CanDiscountFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanDiscountFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanDiscountFori.Properties.AutoWidth = true;
            this.checkEdit_CanDiscountFori.Properties.Caption = "اعمال کسورات در فروش نقدی";
            this.checkEdit_CanDiscountFori.Size = new System.Drawing.Size(161, 19);
            this.checkEdit_CanDiscountFori.TabIndex = 65;
            // 
            // checkEdit_RePrintInFori
            // 
            this.checkEdit_RePrintInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_RePrintInFori.Location = new System.Drawing.Point(180, 39);
            this.checkEdit_RePrintInFori.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_RePrintInFori.Name = "checkEdit_RePrintInFori";
            this.checkEdit_RePrintInFori.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_RePrintInFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RePrintInFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RePrintInFori.Properties.AutoWidth = true;
            this.checkEdit_RePrintInFori.Properties.Caption = "چاپ مجدد فاکتور";
            this.checkEdit_RePrintInFori.Size = new System.Drawing.Size(97, 19);
            this.checkEdit_RePrintInFori.TabIndex = 64;
            // 
            // checkEdit_DelFori
            // 
            this.checkEdit_DelFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_DelFori.Location = new System.Drawing.Point(203, 56);
            this.checkEdit_DelFori.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_DelFori.Name = "checkEdit_DelFori";
            this.checkEdit_DelFori.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DelFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DelFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DelFori.Properties.AutoWidth = true;
            this.checkEdit_DelFori.Properties.Caption = "حذف فاکتور";
            this.checkEdit_DelFori.Size = new System.Drawing.Size(74, 19);
            this.checkEdit_DelFori.TabIndex = 63;
            // 
            // checkEdit_ForiKamelToNaghes
            // 
            this.checkEdit_ForiKamelToNaghes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ForiKamelToNaghes.Location = new System.Drawing.Point(108, 161);
            this.checkEdit_ForiKamelToNaghes.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ForiKamelToNaghes.Name = "checkEdit_ForiKamelToNaghes";
            this.checkEdit_ForiKamelToNaghes.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ForiKamelToNaghes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForiKamelToNaghes.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForiKamelToNaghes.Properties.AutoWidth = true;
            this.checkEdit_ForiKamelToNaghes.Properties.Caption = "امکان تبدیل فاکتور کامل به موقت";
            this.checkEdit_ForiKamelToNaghes.Size = new System.Drawing.Size(169, 19);
            this.checkEdit_ForiKamelToNaghes.TabIndex = 56;
            // 
            // checkEdit_TakhfifKolli
            // 
            this.checkEdit_TakhfifKolli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_TakhfifKolli.Location = new System.Drawing.Point(124, 143);
            this.checkEdit_TakhfifKolli.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_TakhfifKolli.Name = "checkEdit_TakhfifKolli";
            this.checkEdit_TakhfifKolli.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_TakhfifKolli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_TakhfifKolli.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_TakhfifKolli.Properties.AutoWidth = true;
            this.checkEdit_TakhfifKolli.Properties.Caption = "اجازه اصلاح تخفیف کلی ندارد";
            this.checkEdit_TakhfifKolli.Size = new System.Drawing.Size(154, 19);
            this.checkEdit_TakhfifKolli.TabIndex = 55;
            // 
            // checkEdit_InvisiblePricesInTaeedSandogh
            // 
            this.checkEdit_InvisiblePricesInTaeedSandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_InvisiblePricesInTaeedSandogh.Location = new System.Drawing.Point(35, 124);
            this.checkEdit_InvisiblePricesInTaeedSandogh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_InvisiblePricesInTaeedSandogh.Name = "checkEdit_InvisiblePricesInTaeedSandogh";
            this.checkEdit_InvisiblePricesInTaeedSandogh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvisiblePricesInTaeedSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvisiblePricesInTaeedSandogh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvisiblePricesInTaeedSandogh.Properties.AutoWidth = true;
            this.checkEdit_InvisiblePricesInTaeedSandogh.Properties.Caption = "عدم مشاهده مبالغ فروش در هنگام تایید صندوق";
            this.checkEdit_InvisiblePricesInTaeedSandogh.Size = new System.Drawing.Size(243, 19);
            this.checkEdit_InvisiblePricesInTaeedSandogh.TabIndex = 54;
            // 
            // checkEdit_MovaghatSpeedInvoice
            // 
            this.checkEdit_MovaghatSpeedInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_MovaghatSpeedInvoice.Location = new System.Drawing.Point(41, 54);
            this.checkEdit_MovaghatSpeedInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_MovaghatSpeedInvoice.Name = "checkEdit_MovaghatSpeedInvoice";
            this.checkEdit_MovaghatSpeedInvoice.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_MovaghatSpeedInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MovaghatSpeedInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MovaghatSpeedInvoice.Properties.AutoWidth = true;
            this.checkEdit_MovaghatSpeedInvoice.Properties.Caption = "امکان صدور فاکتور موقت";
            this.checkEdit_MovaghatSpeedInvoice.Size = new System.Drawing.Size(132, 19);
            this.checkEdit_MovaghatSpeedInvoice.TabIndex = 61;
            // 
            // checkEdit_FewGuest
            // 
            this.checkEdit_FewGuest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_FewGuest.Location = new System.Drawing.Point(49, 72);
            this.checkEdit_FewGuest.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_FewGuest.Name = "checkEdit_FewGuest";
            this.checkEdit_FewGuest.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_FewGuest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_FewGuest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_FewGuest.Properties.AutoWidth = true;
            this.checkEdit_FewGuest.Properties.Caption = "ثبت تعداد مهمان برای این کاربر اجباری باشد .";
            this.checkEdit_FewGuest.Size = new System.Drawing.Size(228, 19);
            this.checkEdit_FewGuest.TabIndex = 60;
            // 
            // checkEdit_NoLessInEdit
            // 
            this.checkEdit_NoLessInEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoLessInEdit.Location = new System.Drawing.Point(65, 88);
            this.checkEdit_NoLessInEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoLessInEdit.Name = "checkEdit_NoLessInEdit";
            this.checkEdit_NoLessInEdit.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NoLessInEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoLessInEdit.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoLessInEdit.Properties.AutoWidth = true;
            this.checkEdit_NoLessInEdit.Properties.Caption = "در اصلاح فاکتور نتواند تعداد کالا را کم نماید";
            this.checkEdit_NoLessInEdit.Size = new System.Drawing.Size(212, 19);
            this.checkEdit_NoLessInEdit.TabIndex = 59;
            // 
            // checkEdit_NoDelInEdit
            // 
            this.checkEdit_NoDelInEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoDelInEdit.Location = new System.Drawing.Point(67, 106);
            this.checkEdit_NoDelInEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoDelInEdit.Name = "checkEdit_NoDelInEdit";
            this.checkEdit_NoDelInEdit.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NoDelInEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoDelInEdit.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoDelInEdit.Properties.AutoWidth = true;
            this.checkEdit_NoDelInEdit.Properties.Caption = "در اصلاح فاکتور نتواند کالایی را حذف نماید";
            this.checkEdit_NoDelInEdit.Size = new System.Drawing.Size(210, 19);
            this.checkEdit_NoDelInEdit.TabIndex = 58;
            // 
            // checkEdit_CanChargeFori
            // 
            this.checkEdit_CanChargeFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_CanChargeFori.Location = new System.Drawing.Point(18, 37);
            this.checkEdit_CanChargeFori.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanChargeFori.Name = "checkEdit_CanChargeFori";
            this.checkEdit_CanChargeFori.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_CanChargeFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanChargeFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanChargeFori.Properties.AutoWidth = true;
            this.checkEdit_CanChargeFori.Properties.Caption = "اعمال اضافات در فروش نقدی";
            this.checkEdit_CanChargeFori.Size = new System.Drawing.Size(155, 19);
            this.checkEdit_CanChargeFori.TabIndex = 62;
            // 
            // checkEdit_EditPriceInFori
            // 
            this.checkEdit_EditPriceInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_EditPriceInFori.Location = new System.Drawing.Point(199, 22);
            this.checkEdit_EditPriceInFori.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EditPriceInFori.Name = "checkEdit_EditPriceInFori";
            this.checkEdit_EditPriceInFori.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_EditPriceInFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_EditPriceInFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_EditPriceInFori.Properties.AutoWidth = true;
            this.checkEdit_EditPriceInFori.Properties.Caption = "اصلاح قیمت";
            this.checkEdit_EditPriceInFori.Size = new System.Drawing.Size(78, 19);
            this.checkEdit_EditPriceInFori.TabIndex = 53;
            // 
            // checkEdit_ViewPhiKharid
            // 
            this.checkEdit_ViewPhiKharid.Location = new System.Drawing.Point(8, 318);
            this.checkEdit_ViewPhiKharid.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ViewPhiKharid.Name = "checkEdit_ViewPhiKharid";
            this.checkEdit_ViewPhiKharid.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ViewPhiKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ViewPhiKharid.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ViewPhiKharid.Properties.AutoWidth = true;
            this.checkEdit_ViewPhiKharid.Properties.Caption = "امکان دیدن قیمت خرید کالا";
            this.checkEdit_ViewPhiKharid.Size = new System.Drawing.Size(142, 19);
            this.checkEdit_ViewPhiKharid.TabIndex = 59;
            // 
            // checkEdit_ChangeRowDiscount
            // 
            this.checkEdit_ChangeRowDiscount.Location = new System.Drawing.Point(126, 211);
            this.checkEdit_ChangeRowDiscount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ChangeRowDiscount.Name = "checkEdit_ChangeRowDiscount";
            this.checkEdit_ChangeRowDiscount.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeRowDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeRowDiscount.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeRowDiscount.Properties.AutoWidth = true;
            this.checkEdit_ChangeRowDiscount.Properties.Caption = "اجازه اصلاح درصد تخفیف سطری";
            this.checkEdit_ChangeRowDiscount.Size = new System.Drawing.Size(171, 19);
            this.checkEdit_ChangeRowDiscount.TabIndex = 66;
            // 
            // checkEdit_ViewExist
            // 
            this.checkEdit_ViewExist.Location = new System.Drawing.Point(167, 318);
            this.checkEdit_ViewExist.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ViewExist.Name = "checkEdit_ViewExist";
            this.checkEdit_ViewExist.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ViewExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ViewExist.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ViewExist.Properties.AutoWidth = true;
            this.checkEdit_ViewExist.Properties.Caption = "امکان دیدن موجودی کالا";
            this.checkEdit_ViewExist.Size = new System.Drawing.Size(130, 19);
            this.checkEdit_ViewExist.TabIndex = 60;
            // 
            // checkEdit_EditPriceInFK
            // 
            this.checkEdit_EditPriceInFK.Location = new System.Drawing.Point(115, 243);
            this.checkEdit_EditPriceInFK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EditPriceInFK.Name = "checkEdit_EditPriceInFK";
            this.checkEdit_EditPriceInFK.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_EditPriceInFK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            InitializeAccountFieldsAndPermissionTree();
            InitializePermissionTreeAndTreasury();
            InitializeOtherTab();
            InitializeEditLimitsAndAccessButtons();
        }
    }
}
