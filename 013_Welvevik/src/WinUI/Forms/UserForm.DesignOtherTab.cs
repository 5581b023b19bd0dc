#pragma warning disable 1591

namespace Welvevik.WinUI.Forms
{
    partial class UserForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeOtherTab()
        {
            this.checkEdit_EstelamPriceKCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_EstelamPriceKCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_EstelamPriceKCustomer.Properties.AutoWidth = true;
            this.checkEdit_EstelamPriceKCustomer.Properties.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.checkEdit_EstelamPriceKCustomer.Size = new System.Drawing.Size(243, 19);
            this.checkEdit_EstelamPriceKCustomer.TabIndex = 60;
            // 
            // checkEdit_EstelamPriceF
            // 
            this.checkEdit_EstelamPriceF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_EstelamPriceF.Location = new System.Drawing.Point(174, 22);
            this.checkEdit_EstelamPriceF.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EstelamPriceF.Name = "checkEdit_EstelamPriceF";
            this.checkEdit_EstelamPriceF.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_EstelamPriceF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_EstelamPriceF.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_EstelamPriceF.Properties.AutoWidth = true;
            this.checkEdit_EstelamPriceF.Properties.Caption = "نمایش قیمتهای فروش قبلی";
            this.checkEdit_EstelamPriceF.Size = new System.Drawing.Size(152, 19);
            this.checkEdit_EstelamPriceF.TabIndex = 53;
            // 
            // checkEdit_SelectSandogh
            // 
            this.checkEdit_SelectSandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SelectSandogh.Location = new System.Drawing.Point(316, 27);
            this.checkEdit_SelectSandogh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_SelectSandogh.Name = "checkEdit_SelectSandogh";
            this.checkEdit_SelectSandogh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SelectSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SelectSandogh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SelectSandogh.Properties.AutoWidth = true;
            this.checkEdit_SelectSandogh.Properties.Caption = "تعیین صندوق برای این کاربر";
            this.checkEdit_SelectSandogh.Size = new System.Drawing.Size(148, 19);
            this.checkEdit_SelectSandogh.TabIndex = 83;
            // 
            // checkEdit_EditSahmeVasetehInForm
            // 
            this.checkEdit_EditSahmeVasetehInForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_EditSahmeVasetehInForm.Location = new System.Drawing.Point(270, 45);
            this.checkEdit_EditSahmeVasetehInForm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EditSahmeVasetehInForm.Name = "checkEdit_EditSahmeVasetehInForm";
            this.checkEdit_EditSahmeVasetehInForm.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_EditSahmeVasetehInForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_EditSahmeVasetehInForm.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_EditSahmeVasetehInForm.Properties.AutoWidth = true;
            this.checkEdit_EditSahmeVasetehInForm.Properties.Caption = "تغییر سهم واسطه در فرم معرفی کالا";
            this.checkEdit_EditSahmeVasetehInForm.Size = new System.Drawing.Size(194, 19);
            this.checkEdit_EditSahmeVasetehInForm.TabIndex = 82;
            // 
            // checkEdit_EditSahmeVasetehInInvoice
            // 
            this.checkEdit_EditSahmeVasetehInInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_EditSahmeVasetehInInvoice.Location = new System.Drawing.Point(312, 64);
            this.checkEdit_EditSahmeVasetehInInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EditSahmeVasetehInInvoice.Name = "checkEdit_EditSahmeVasetehInInvoice";
            this.checkEdit_EditSahmeVasetehInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_EditSahmeVasetehInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_EditSahmeVasetehInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_EditSahmeVasetehInInvoice.Properties.AutoWidth = true;
            this.checkEdit_EditSahmeVasetehInInvoice.Properties.Caption = "تغییر سهم واسطه در فاکتور ";
            this.checkEdit_EditSahmeVasetehInInvoice.Size = new System.Drawing.Size(152, 19);
            this.checkEdit_EditSahmeVasetehInInvoice.TabIndex = 81;
            // 
            // checkEdit_CustomerStatus
            // 
            this.checkEdit_CustomerStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_CustomerStatus.Location = new System.Drawing.Point(287, 82);
            this.checkEdit_CustomerStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CustomerStatus.Name = "checkEdit_CustomerStatus";
            this.checkEdit_CustomerStatus.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CustomerStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CustomerStatus.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CustomerStatus.Properties.AutoWidth = true;
            this.checkEdit_CustomerStatus.Properties.Caption = "دسترسی به وضعیت طرف حساب";
            this.checkEdit_CustomerStatus.Size = new System.Drawing.Size(177, 19);
            this.checkEdit_CustomerStatus.TabIndex = 80;
            // 
            // checkEdit_UserStatus
            // 
            this.checkEdit_UserStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UserStatus.Location = new System.Drawing.Point(323, 100);
            this.checkEdit_UserStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_UserStatus.Name = "checkEdit_UserStatus";
            this.checkEdit_UserStatus.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UserStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UserStatus.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UserStatus.Properties.AutoWidth = true;
            this.checkEdit_UserStatus.Properties.Caption = "دسترسی به وضعیت کاربر";
            this.checkEdit_UserStatus.Size = new System.Drawing.Size(141, 19);
            this.checkEdit_UserStatus.TabIndex = 79;
            // 
            // checkEdit_BankAccountStatus
            // 
            this.checkEdit_BankAccountStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_BankAccountStatus.Location = new System.Drawing.Point(270, 118);
            this.checkEdit_BankAccountStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_BankAccountStatus.Name = "checkEdit_BankAccountStatus";
            this.checkEdit_BankAccountStatus.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BankAccountStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BankAccountStatus.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BankAccountStatus.Properties.AutoWidth = true;
            this.checkEdit_BankAccountStatus.Properties.Caption = "دسترسی به وضعیت حسابهای بانکی";
            this.checkEdit_BankAccountStatus.Size = new System.Drawing.Size(194, 19);
            this.checkEdit_BankAccountStatus.TabIndex = 78;
            // 
            // checkEdit_ProductStatus
            // 
            this.checkEdit_ProductStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ProductStatus.Location = new System.Drawing.Point(328, 136);
            this.checkEdit_ProductStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ProductStatus.Name = "checkEdit_ProductStatus";
            this.checkEdit_ProductStatus.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProductStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductStatus.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductStatus.Properties.AutoWidth = true;
            this.checkEdit_ProductStatus.Properties.Caption = "دسترسی به وضعیت کالا";
            this.checkEdit_ProductStatus.Size = new System.Drawing.Size(136, 19);
            this.checkEdit_ProductStatus.TabIndex = 77;
            // 
            // checkEdit_DontShowPriceInForoshInvoice
            // 
            this.checkEdit_DontShowPriceInForoshInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_DontShowPriceInForoshInvoice.Location = new System.Drawing.Point(238, 307);
            this.checkEdit_DontShowPriceInForoshInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_DontShowPriceInForoshInvoice.Name = "checkEdit_DontShowPriceInForoshInvoice";
            this.checkEdit_DontShowPriceInForoshInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowPriceInForoshInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowPriceInForoshInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowPriceInForoshInvoice.Properties.AutoWidth = true;
            this.checkEdit_DontShowPriceInForoshInvoice.Properties.Caption = "عدم نمایش قیمت فروش در ثبت فاکتور فروش";
            this.checkEdit_DontShowPriceInForoshInvoice.Size = new System.Drawing.Size(227, 19);
            this.checkEdit_DontShowPriceInForoshInvoice.TabIndex = 76;
            // 
            // checkEdit_DontShowPriceInKharidInvoice
            // 
            this.checkEdit_DontShowPriceInKharidInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_DontShowPriceInKharidInvoice.Location = new System.Drawing.Point(251, 288);
            this.checkEdit_DontShowPriceInKharidInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_DontShowPriceInKharidInvoice.Name = "checkEdit_DontShowPriceInKharidInvoice";
            this.checkEdit_DontShowPriceInKharidInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowPriceInKharidInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowPriceInKharidInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowPriceInKharidInvoice.Properties.AutoWidth = true;
            this.checkEdit_DontShowPriceInKharidInvoice.Properties.Caption = "عدم نمایش قیمت خرید در ثبت فاکتور خرید";
            this.checkEdit_DontShowPriceInKharidInvoice.Size = new System.Drawing.Size(213, 19);
            this.checkEdit_DontShowPriceInKharidInvoice.TabIndex = 75;
            // 
            // checkEdit_DontShowPriceInOwnSefaresh
            // 
            this.checkEdit_DontShowPriceInOwnSefaresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_DontShowPriceInOwnSefaresh.Location = new System.Drawing.Point(252, 270);
            this.checkEdit_DontShowPriceInOwnSefaresh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_DontShowPriceInOwnSefaresh.Name = "checkEdit_DontShowPriceInOwnSefaresh";
            this.checkEdit_DontShowPriceInOwnSefaresh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowPriceInOwnSefaresh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowPriceInOwnSefaresh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowPriceInOwnSefaresh.Properties.AutoWidth = true;
            this.checkEdit_DontShowPriceInOwnSefaresh.Properties.Caption = "عدم نمایش قیمت در ثبت سفارش خودمان";
            this.checkEdit_DontShowPriceInOwnSefaresh.Size = new System.Drawing.Size(212, 19);
            this.checkEdit_DontShowPriceInOwnSefaresh.TabIndex = 74;
            this.checkEdit_DontShowPriceInOwnSefaresh.CheckedChanged += new System.EventHandler(this.checkEdit_DontShowPriceInOwnSefaresh_CheckedChanged);
            // 
            // checkEdit_KharidJustNesieh
            // 
            this.checkEdit_KharidJustNesieh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_KharidJustNesieh.Location = new System.Drawing.Point(232, 252);
            this.checkEdit_KharidJustNesieh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_KharidJustNesieh.Name = "checkEdit_KharidJustNesieh";
            this.checkEdit_KharidJustNesieh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_KharidJustNesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_KharidJustNesieh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_KharidJustNesieh.Properties.AutoWidth = true;
            this.checkEdit_KharidJustNesieh.Properties.Caption = "ثبت فاکتور خرید و برگشت از خرید بصورت نسیه";
            this.checkEdit_KharidJustNesieh.Size = new System.Drawing.Size(233, 19);
            this.checkEdit_KharidJustNesieh.TabIndex = 73;
            // 
            // checkEdit_ForoshJustNesieh
            // 
            this.checkEdit_ForoshJustNesieh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ForoshJustNesieh.Location = new System.Drawing.Point(217, 232);
            this.checkEdit_ForoshJustNesieh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ForoshJustNesieh.Name = "checkEdit_ForoshJustNesieh";
            this.checkEdit_ForoshJustNesieh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ForoshJustNesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForoshJustNesieh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForoshJustNesieh.Properties.AutoWidth = true;
            this.checkEdit_ForoshJustNesieh.Properties.Caption = "ثبت فاکتور فروش و برگشت از فروش بصورت نسیه";
            this.checkEdit_ForoshJustNesieh.Size = new System.Drawing.Size(247, 19);
            this.checkEdit_ForoshJustNesieh.TabIndex = 72;
            // 
            // checkEdit_ModirMianiAllowToUserForm
            // 
            this.checkEdit_ModirMianiAllowToUserForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ModirMianiAllowToUserForm.Location = new System.Drawing.Point(244, 213);
            this.checkEdit_ModirMianiAllowToUserForm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ModirMianiAllowToUserForm.Name = "checkEdit_ModirMianiAllowToUserForm";
            this.checkEdit_ModirMianiAllowToUserForm.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ModirMianiAllowToUserForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ModirMianiAllowToUserForm.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ModirMianiAllowToUserForm.Properties.AutoWidth = true;
            this.checkEdit_ModirMianiAllowToUserForm.Properties.Caption = "اجازه دسترسی به فرم مدیریت کاربر و فرمها";
            this.checkEdit_ModirMianiAllowToUserForm.Size = new System.Drawing.Size(221, 19);
            this.checkEdit_ModirMianiAllowToUserForm.TabIndex = 71;
            // 
            // checkEdit_Lottery
            // 
            this.checkEdit_Lottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Lottery.Location = new System.Drawing.Point(326, 193);
            this.checkEdit_Lottery.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_Lottery.Name = "checkEdit_Lottery";
            this.checkEdit_Lottery.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Lottery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Lottery.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Lottery.Properties.AutoWidth = true;
            this.checkEdit_Lottery.Properties.Caption = "دسترسی به قرعه کشی";
            this.checkEdit_Lottery.Size = new System.Drawing.Size(138, 19);
            this.checkEdit_Lottery.TabIndex = 70;
            // 
            // checkEdit_ChangeRoomPrice
            // 
            this.checkEdit_ChangeRoomPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ChangeRoomPrice.Location = new System.Drawing.Point(268, 174);
            this.checkEdit_ChangeRoomPrice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ChangeRoomPrice.Name = "checkEdit_ChangeRoomPrice";
            this.checkEdit_ChangeRoomPrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeRoomPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeRoomPrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeRoomPrice.Properties.AutoWidth = true;
            this.checkEdit_ChangeRoomPrice.Properties.Caption = "اصلاح قیمت اتاق در فرم پذیرش مهمان";
            this.checkEdit_ChangeRoomPrice.Size = new System.Drawing.Size(197, 19);
            this.checkEdit_ChangeRoomPrice.TabIndex = 69;
            // 
            // checkEdit_CustomerMandehInInvoice
            // 
            this.checkEdit_CustomerMandehInInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_CustomerMandehInInvoice.Location = new System.Drawing.Point(265, 155);
            this.checkEdit_CustomerMandehInInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CustomerMandehInInvoice.Name = "checkEdit_CustomerMandehInInvoice";
            this.checkEdit_CustomerMandehInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CustomerMandehInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CustomerMandehInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CustomerMandehInInvoice.Properties.AutoWidth = true;
            this.checkEdit_CustomerMandehInInvoice.Properties.Caption = "مانده حساب طرف حساب در فرم فاکتور";
            this.checkEdit_CustomerMandehInInvoice.Size = new System.Drawing.Size(199, 19);
            this.checkEdit_CustomerMandehInInvoice.TabIndex = 68;
            // 
            // checkEdit_NotAveKharid
            // 
            this.checkEdit_NotAveKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NotAveKharid.Location = new System.Drawing.Point(282, 9);
            this.checkEdit_NotAveKharid.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NotAveKharid.Name = "checkEdit_NotAveKharid";
            this.checkEdit_NotAveKharid.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NotAveKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NotAveKharid.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NotAveKharid.Properties.AutoWidth = true;
            this.checkEdit_NotAveKharid.Properties.Caption = "عدم نمایش فی میانگین و فی خرید";
            this.checkEdit_NotAveKharid.Size = new System.Drawing.Size(182, 19);
            this.checkEdit_NotAveKharid.TabIndex = 67;
            // 
            // xtraTabPage_Other2
            // 
            this.xtraTabPage_Other2.Controls.Add(this.spinEdit_DayBeforeNowSabteSanad);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_DayBeforeNowSabteSanad2);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_DayBeforeNowSabteSanad1);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_LoadInvoiceFromMarkazMoreThanOne);
            this.xtraTabPage_Other2.Controls.Add(this.spinEdit_DayAfterNowSabteSanad);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_DayAfterNowSabteSanad2);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_DayAfterNowSabteSanad1);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_AutomaliCommentForced);
            this.xtraTabPage_Other2.Controls.Add(this.textEdit_LimitPercentTakhfifKolliValue);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_CanResendAnbargardaniFromAndroid);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_NoAccessToInvoiceQ);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_NoAccessToInvoiceZ);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_NoAccessToInvoiceX);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_NoAccessToInvoiceK);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_NoAccessToInvoiceY);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_NoAccessToInvoiceF);
            this.xtraTabPage_Other2.Controls.Add(this.lookUpEdit_ForiDefaultAnbarId);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_ForiDefaultAnbarId);
            this.xtraTabPage_Other2.Controls.Add(this.spinEdit_DayForEdittingSanad);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_LimitPercentTakhfifKolliValue2);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_LimitPercentTakhfifKolliValue1);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_DayForEdittingSanad2);
            this.xtraTabPage_Other2.Controls.Add(this.labelControl_DayForEdittingSanad1);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_DontDeleteOtherAsnad);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_LimitPercentTakhfifKolli);
            this.xtraTabPage_Other2.Controls.Add(this.checkEdit_DontEditOtherAsnad);
            this.xtraTabPage_Other2.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_Other2.Name = "xtraTabPage_Other2";
            this.xtraTabPage_Other2.Size = new System.Drawing.Size(474, 488);
            this.xtraTabPage_Other2.Text = "متفرقه 2";
            // 
            // spinEdit_DayBeforeNowSabteSanad
            // 
            this.spinEdit_DayBeforeNowSabteSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_DayBeforeNowSabteSanad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DayBeforeNowSabteSanad.Location = new System.Drawing.Point(343, 60);
            this.spinEdit_DayBeforeNowSabteSanad.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_DayBeforeNowSabteSanad.Name = "spinEdit_DayBeforeNowSabteSanad";
            this.spinEdit_DayBeforeNowSabteSanad.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DayBeforeNowSabteSanad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_DayBeforeNowSabteSanad.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_DayBeforeNowSabteSanad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DayBeforeNowSabteSanad.Properties.Mask.EditMask = "n0";
            this.spinEdit_DayBeforeNowSabteSanad.Properties.MaxLength = 3;
            this.spinEdit_DayBeforeNowSabteSanad.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit_DayBeforeNowSabteSanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DayBeforeNowSabteSanad.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_DayBeforeNowSabteSanad.TabIndex = 222;
            // 
            // labelControl_DayBeforeNowSabteSanad2
            // 
            this.labelControl_DayBeforeNowSabteSanad2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DayBeforeNowSabteSanad2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayBeforeNowSabteSanad2.Appearance.Options.UseFont = true;
            this.labelControl_DayBeforeNowSabteSanad2.Location = new System.Drawing.Point(244, 64);
            this.labelControl_DayBeforeNowSabteSanad2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DayBeforeNowSabteSanad2.Name = "labelControl_DayBeforeNowSabteSanad2";
            this.labelControl_DayBeforeNowSabteSanad2.Size = new System.Drawing.Size(94, 13);
            this.labelControl_DayBeforeNowSabteSanad2.TabIndex = 221;
            this.labelControl_DayBeforeNowSabteSanad2.Text = "روز قبل از تاریخ جاری";
            // 
            // labelControl_DayBeforeNowSabteSanad1
            // 
            this.labelControl_DayBeforeNowSabteSanad1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DayBeforeNowSabteSanad1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayBeforeNowSabteSanad1.Appearance.Options.UseFont = true;
            this.labelControl_DayBeforeNowSabteSanad1.Location = new System.Drawing.Point(400, 64);
            this.labelControl_DayBeforeNowSabteSanad1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DayBeforeNowSabteSanad1.Name = "labelControl_DayBeforeNowSabteSanad1";
            this.labelControl_DayBeforeNowSabteSanad1.Size = new System.Drawing.Size(53, 13);
            this.labelControl_DayBeforeNowSabteSanad1.TabIndex = 220;
            this.labelControl_DayBeforeNowSabteSanad1.Text = "ثبت سند تا ";
            // 
            // checkEdit_LoadInvoiceFromMarkazMoreThanOne
            // 
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Location = new System.Drawing.Point(76, 389);
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Name = "checkEdit_LoadInvoiceFromMarkazMoreThanOne";
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Properties.AutoWidth = true;
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Properties.Caption = "این کاربر در فاکتور خرید ، اجازه فراخوانی مجدد فاکتورهای ارسالی از مرکز را دارد .";
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.Size = new System.Drawing.Size(387, 19);
            this.checkEdit_LoadInvoiceFromMarkazMoreThanOne.TabIndex = 219;
            // 
            // spinEdit_DayAfterNowSabteSanad
            // 
            this.spinEdit_DayAfterNowSabteSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_DayAfterNowSabteSanad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DayAfterNowSabteSanad.Location = new System.Drawing.Point(343, 35);
            this.spinEdit_DayAfterNowSabteSanad.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_DayAfterNowSabteSanad.Name = "spinEdit_DayAfterNowSabteSanad";
            this.spinEdit_DayAfterNowSabteSanad.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DayAfterNowSabteSanad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_DayAfterNowSabteSanad.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_DayAfterNowSabteSanad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DayAfterNowSabteSanad.Properties.Mask.EditMask = "n0";
            this.spinEdit_DayAfterNowSabteSanad.Properties.MaxLength = 3;
            this.spinEdit_DayAfterNowSabteSanad.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit_DayAfterNowSabteSanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DayAfterNowSabteSanad.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_DayAfterNowSabteSanad.TabIndex = 218;
            this.spinEdit_DayAfterNowSabteSanad.EditValueChanged += new System.EventHandler(this.spinEdit_DayAfterNowSabteSanad_EditValueChanged);
            // 
            // labelControl_DayAfterNowSabteSanad2
            // 
            this.labelControl_DayAfterNowSabteSanad2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DayAfterNowSabteSanad2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayAfterNowSabteSanad2.Appearance.Options.UseFont = true;
            this.labelControl_DayAfterNowSabteSanad2.Location = new System.Drawing.Point(244, 39);
            this.labelControl_DayAfterNowSabteSanad2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DayAfterNowSabteSanad2.Name = "labelControl_DayAfterNowSabteSanad2";
            this.labelControl_DayAfterNowSabteSanad2.Size = new System.Drawing.Size(92, 13);
            this.labelControl_DayAfterNowSabteSanad2.TabIndex = 217;
            this.labelControl_DayAfterNowSabteSanad2.Text = "روز بعد از تاریخ جاری";
            // 
            // labelControl_DayAfterNowSabteSanad1
            // 
            this.labelControl_DayAfterNowSabteSanad1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DayAfterNowSabteSanad1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayAfterNowSabteSanad1.Appearance.Options.UseFont = true;
            this.labelControl_DayAfterNowSabteSanad1.Location = new System.Drawing.Point(400, 39);
            this.labelControl_DayAfterNowSabteSanad1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DayAfterNowSabteSanad1.Name = "labelControl_DayAfterNowSabteSanad1";
            this.labelControl_DayAfterNowSabteSanad1.Size = new System.Drawing.Size(53, 13);
            this.labelControl_DayAfterNowSabteSanad1.TabIndex = 216;
            this.labelControl_DayAfterNowSabteSanad1.Text = "ثبت سند تا ";
            // 
            // checkEdit_AutomaliCommentForced
            // 
            this.checkEdit_AutomaliCommentForced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AutomaliCommentForced.Location = new System.Drawing.Point(164, 367);
            this.checkEdit_AutomaliCommentForced.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_AutomaliCommentForced.Name = "checkEdit_AutomaliCommentForced";
            this.checkEdit_AutomaliCommentForced.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutomaliCommentForced.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutomaliCommentForced.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutomaliCommentForced.Properties.AutoWidth = true;
            this.checkEdit_AutomaliCommentForced.Properties.Caption = "ثبت توضیحات انتهایی سند امور مالی اتوماتیک ، اجباری است";
            this.checkEdit_AutomaliCommentForced.Size = new System.Drawing.Size(298, 19);
            this.checkEdit_AutomaliCommentForced.TabIndex = 215;
            // 
            // textEdit_LimitPercentTakhfifKolliValue
            // 
            this.textEdit_LimitPercentTakhfifKolliValue.EditValue = "0";
            this.textEdit_LimitPercentTakhfifKolliValue.Location = new System.Drawing.Point(293, 163);
            this.textEdit_LimitPercentTakhfifKolliValue.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_LimitPercentTakhfifKolliValue.Name = "textEdit_LimitPercentTakhfifKolliValue";
            this.textEdit_LimitPercentTakhfifKolliValue.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_LimitPercentTakhfifKolliValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LimitPercentTakhfifKolliValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LimitPercentTakhfifKolliValue.Properties.MaxLength = 5;
            this.textEdit_LimitPercentTakhfifKolliValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LimitPercentTakhfifKolliValue.Size = new System.Drawing.Size(44, 20);
            this.textEdit_LimitPercentTakhfifKolliValue.TabIndex = 214;
            this.textEdit_LimitPercentTakhfifKolliValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_LimitPercentTakhfifKolliValue_KeyPress);
            this.textEdit_LimitPercentTakhfifKolliValue.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_LimitPercentTakhfifKolliValue_Validating);
            this.textEdit_LimitPercentTakhfifKolliValue.Validated += new System.EventHandler(this.textEdit_LimitPercentTakhfifKolliValue_Validated);
            // 
            // checkEdit_CanResendAnbargardaniFromAndroid
            // 
            this.checkEdit_CanResendAnbargardaniFromAndroid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_CanResendAnbargardaniFromAndroid.Location = new System.Drawing.Point(197, 347);
            this.checkEdit_CanResendAnbargardaniFromAndroid.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanResendAnbargardaniFromAndroid.Name = "checkEdit_CanResendAnbargardaniFromAndroid";
            this.checkEdit_CanResendAnbargardaniFromAndroid.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CanResendAnbargardaniFromAndroid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanResendAnbargardaniFromAndroid.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanResendAnbargardaniFromAndroid.Properties.AutoWidth = true;
            this.checkEdit_CanResendAnbargardaniFromAndroid.Properties.Caption = "این کاربر ، اجازه ارسال دوباره انبارگردانی اندروید را دارد";
            this.checkEdit_CanResendAnbargardaniFromAndroid.Size = new System.Drawing.Size(265, 19);
            this.checkEdit_CanResendAnbargardaniFromAndroid.TabIndex = 213;
            // 
            // checkEdit_NoAccessToInvoiceQ
            // 
            this.checkEdit_NoAccessToInvoiceQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoAccessToInvoiceQ.Location = new System.Drawing.Point(238, 328);
            this.checkEdit_NoAccessToInvoiceQ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoAccessToInvoiceQ.Name = "checkEdit_NoAccessToInvoiceQ";
            this.checkEdit_NoAccessToInvoiceQ.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoAccessToInvoiceQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoAccessToInvoiceQ.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoAccessToInvoiceQ.Properties.AutoWidth = true;
            this.checkEdit_NoAccessToInvoiceQ.Properties.Caption = "عدم دسترسی به لیست فاکتورهای مصرفی";
            this.checkEdit_NoAccessToInvoiceQ.Size = new System.Drawing.Size(225, 19);
            this.checkEdit_NoAccessToInvoiceQ.TabIndex = 212;
            this.checkEdit_NoAccessToInvoiceQ.CheckedChanged += new System.EventHandler(this.checkEdit6_CheckedChanged);
            // 
            // checkEdit_NoAccessToInvoiceZ
            // 
            this.checkEdit_NoAccessToInvoiceZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoAccessToInvoiceZ.Location = new System.Drawing.Point(240, 308);
            this.checkEdit_NoAccessToInvoiceZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoAccessToInvoiceZ.Name = "checkEdit_NoAccessToInvoiceZ";
            this.checkEdit_NoAccessToInvoiceZ.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoAccessToInvoiceZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoAccessToInvoiceZ.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoAccessToInvoiceZ.Properties.AutoWidth = true;
            this.checkEdit_NoAccessToInvoiceZ.Properties.Caption = "عدم دسترسی به لیست فاکتورهای ضایعات";
            this.checkEdit_NoAccessToInvoiceZ.Size = new System.Drawing.Size(222, 19);
            this.checkEdit_NoAccessToInvoiceZ.TabIndex = 211;
            // 
            // checkEdit_NoAccessToInvoiceX
            // 
            this.checkEdit_NoAccessToInvoiceX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoAccessToInvoiceX.Location = new System.Drawing.Point(204, 288);
            this.checkEdit_NoAccessToInvoiceX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoAccessToInvoiceX.Name = "checkEdit_NoAccessToInvoiceX";
            this.checkEdit_NoAccessToInvoiceX.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoAccessToInvoiceX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoAccessToInvoiceX.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoAccessToInvoiceX.Properties.AutoWidth = true;
            this.checkEdit_NoAccessToInvoiceX.Properties.Caption = "عدم دسترسی به لیست فاکتورهای برگشت از خرید";
            this.checkEdit_NoAccessToInvoiceX.Size = new System.Drawing.Size(258, 19);
            this.checkEdit_NoAccessToInvoiceX.TabIndex = 210;
            // 
            // checkEdit_NoAccessToInvoiceK
            // 
            this.checkEdit_NoAccessToInvoiceK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoAccessToInvoiceK.Location = new System.Drawing.Point(252, 268);
            this.checkEdit_NoAccessToInvoiceK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoAccessToInvoiceK.Name = "checkEdit_NoAccessToInvoiceK";
            this.checkEdit_NoAccessToInvoiceK.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoAccessToInvoiceK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoAccessToInvoiceK.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoAccessToInvoiceK.Properties.AutoWidth = true;
            this.checkEdit_NoAccessToInvoiceK.Properties.Caption = "عدم دسترسی به لیست فاکتورهای خرید";
            this.checkEdit_NoAccessToInvoiceK.Size = new System.Drawing.Size(210, 19);
            this.checkEdit_NoAccessToInvoiceK.TabIndex = 209;
            // 
            // checkEdit_NoAccessToInvoiceY
            // 
            this.checkEdit_NoAccessToInvoiceY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoAccessToInvoiceY.Location = new System.Drawing.Point(197, 248);
            this.checkEdit_NoAccessToInvoiceY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoAccessToInvoiceY.Name = "checkEdit_NoAccessToInvoiceY";
            this.checkEdit_NoAccessToInvoiceY.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoAccessToInvoiceY.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoAccessToInvoiceY.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoAccessToInvoiceY.Properties.AutoWidth = true;
            this.checkEdit_NoAccessToInvoiceY.Properties.Caption = "عدم دسترسی به لیست فاکتورهای برگشت از فروش";
            this.checkEdit_NoAccessToInvoiceY.Size = new System.Drawing.Size(265, 19);
            this.checkEdit_NoAccessToInvoiceY.TabIndex = 208;
            // 
            // checkEdit_NoAccessToInvoiceF
            // 
            this.checkEdit_NoAccessToInvoiceF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoAccessToInvoiceF.Location = new System.Drawing.Point(245, 228);
            this.checkEdit_NoAccessToInvoiceF.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NoAccessToInvoiceF.Name = "checkEdit_NoAccessToInvoiceF";
            this.checkEdit_NoAccessToInvoiceF.Wellenia_ActivePlusMultiKeys = false;
        }
    }
}

#pragma warning restore 1591
