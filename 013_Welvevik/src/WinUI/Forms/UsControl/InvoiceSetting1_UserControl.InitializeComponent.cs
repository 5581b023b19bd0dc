using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class InvoiceSetting1_UserControl : myBaseUserControl
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsControl.InvoiceSetting1_UserControl));
            this.groupControl_BackupPath = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowInvoiceFKXYQZFullScreen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MasrafiNegativeSale = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ZayeaatNegativeSale = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_VasetehSatriFishDesign = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_VasetehSatriFish = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PreInvoiceNegativeSale = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GetAutomaticInvoiceNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowMaxValueWarninig = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowReorderPointWarninig = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowMinValueWarninig = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_InvoiceFormColor = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_FewOneInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SumTekrariInOwnRow = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GotoLastRowInSpeedInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NegativeSale = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DellInvoiceRows = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoRepeatProduct = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CommentProductAtInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowSearchProduct = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_FullSearchProductInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoDiscountAfterSayerGheymatha = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SelectUserInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShamelActiveInProductSearch = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowImageOfProductInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowNewProductInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoChangeStateOfOuti = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GetPriceByTotalPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_QuestionBeforDel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Beep = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DeactiveSatriTakhfif = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseBarcodeReader = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ForoshHasDefaultAnbar = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_DefaultAnbar = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_ForiDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MasrafiDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_BarKharidDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_BarForoshDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_ZayeatDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_KharidDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_ForoshDefaultAnbarId = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_KharidHasDefaultAnbar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ZayeatHasDefaultAnbar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ForiHasDefaultAnbar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BarForoshHasDefaultAnbar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BarKharidHasDefaultAnbar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MasrafiHasDefaultAnbar = new DevExpress.XtraEditors.CheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BackupPath)).BeginInit();
            this.groupControl_BackupPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowInvoiceFKXYQZFullScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MasrafiNegativeSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ZayeaatNegativeSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehSatriFish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PreInvoiceNegativeSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetAutomaticInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowMaxValueWarninig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowReorderPointWarninig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowMinValueWarninig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FewOneInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SumTekrariInOwnRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GotoLastRowInSpeedInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NegativeSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DellInvoiceRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoRepeatProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CommentProductAtInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowSearchProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FullSearchProductInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoDiscountAfterSayerGheymatha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SelectUserInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShamelActiveInProductSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowImageOfProductInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowNewProductInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoChangeStateOfOuti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetPriceByTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_QuestionBeforDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Beep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeactiveSatriTakhfif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseBarcodeReader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForoshHasDefaultAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DefaultAnbar)).BeginInit();
            this.groupControl_DefaultAnbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ForiDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MasrafiDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BarKharidDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BarForoshDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ZayeatDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KharidDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ForoshDefaultAnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KharidHasDefaultAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ZayeatHasDefaultAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForiHasDefaultAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarForoshHasDefaultAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarKharidHasDefaultAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MasrafiHasDefaultAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_BackupPath
            // 
            this.groupControl_BackupPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl_BackupPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BackupPath.Appearance.Options.UseFont = true;
            this.groupControl_BackupPath.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BackupPath.AppearanceCaption.Options.UseFont = true;
            this.groupControl_BackupPath.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_BackupPath.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShowAdjustmentFormAfterInvoiceP);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_UserCanChangePhiForoshInKharidInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_DontShowForooshKamtarAzKharidWarninig);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShowInvoiceFKXYQZFullScreen);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_MasrafiNegativeSale);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ZayeaatNegativeSale);
            this.groupControl_BackupPath.Controls.Add(this.simpleButton_VasetehSatriFishDesign);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_VasetehSatriFish);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_PreInvoiceNegativeSale);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_GetAutomaticInvoiceNumber);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_DontShowMaxValueWarninig);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_DontShowReorderPointWarninig);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_DontShowMinValueWarninig);
            this.groupControl_BackupPath.Controls.Add(this.simpleButton_InvoiceFormColor);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_FewOneInInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_SumTekrariInOwnRow);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_GotoLastRowInSpeedInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_NegativeSale);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_DellInvoiceRows);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_NoRepeatProduct);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_CommentProductAtInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_DontShowSearchProduct);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_FullSearchProductInInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_NoDiscountAfterSayerGheymatha);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_SelectUserInInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShamelActiveInProductSearch);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShowImageOfProductInInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShowNewProductInInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_NoChangeStateOfOuti);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_GetPriceByTotalPrice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_QuestionBeforDel);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_Beep);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_FewInvoiceOfCustomerInInvoiceForm);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_DeactiveSatriTakhfif);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_UseBarcodeReader);
            this.groupControl_BackupPath.Location = new System.Drawing.Point(19, 2);
            this.groupControl_BackupPath.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_BackupPath.Name = "groupControl_BackupPath";
            this.groupControl_BackupPath.Size = new System.Drawing.Size(743, 423);
            this.groupControl_BackupPath.TabIndex = 2;
            this.groupControl_BackupPath.Text = "گزینه های کلی";
            // 
            // checkEdit_UserCanChangePhiForoshInKharidInvoice
            // 
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Location = new System.Drawing.Point(398, 381);
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Name = "checkEdit_UserCanChangePhiForoshInKharidInvoice";
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Properties.AutoWidth = true;
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Properties.Caption = "در سطرهای فاکتور خرید ، این کاربر بتواند قیمت فروش کالا را تغییر دهد";
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Size = new System.Drawing.Size(341, 19);
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.TabIndex = 113;
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.ToolTip = "حساس به نام کاربر";
            this.checkEdit_UserCanChangePhiForoshInKharidInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_UserCanChangePhiForoshInKharidInvoice_CheckedChanged);
            // 
            // checkEdit_DontShowForooshKamtarAzKharidWarninig
            // 
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Location = new System.Drawing.Point(18, 212);
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Name = "checkEdit_DontShowForooshKamtarAzKharidWarninig";
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Properties.AutoWidth = true;
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Properties.Caption = "عدم نمایش هشدار کمتر بودن قیمت فروش از قیمت خرید";
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Size = new System.Drawing.Size(281, 19);
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.TabIndex = 112;
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.ToolTip = "تنظیم سراسری";
            this.checkEdit_DontShowForooshKamtarAzKharidWarninig.CheckedChanged += new System.EventHandler(this.checkEdit_DontShowForooshKamtarAzKharidWarninig_CheckedChanged);
            // 
            // checkEdit_ShowInvoiceFKXYQZFullScreen
            // 
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Location = new System.Drawing.Point(398, 358);
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Name = "checkEdit_ShowInvoiceFKXYQZFullScreen";
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Properties.AutoWidth = true;
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Properties.Caption = "فاکتورهای خرید،فروش و برگشتی بصورت تمام صفحه نمایش داده شود";
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.Size = new System.Drawing.Size(341, 19);
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.TabIndex = 111;
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ShowInvoiceFKXYQZFullScreen.CheckedChanged += new System.EventHandler(this.checkEdit_ShowInvoiceFKXYQZFullScreen_CheckedChanged);
            // 
            // checkEdit_MasrafiNegativeSale
            // 
            this.checkEdit_MasrafiNegativeSale.Location = new System.Drawing.Point(447, 337);
            this.checkEdit_MasrafiNegativeSale.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_MasrafiNegativeSale.Name = "checkEdit_MasrafiNegativeSale";
            this.checkEdit_MasrafiNegativeSale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MasrafiNegativeSale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MasrafiNegativeSale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MasrafiNegativeSale.Properties.AutoWidth = true;
            this.checkEdit_MasrafiNegativeSale.Properties.Caption = "در فاکتور مصرفی بتوان کالای با موجودی منفی را ثبت نمود .";
            this.checkEdit_MasrafiNegativeSale.Size = new System.Drawing.Size(292, 19);
            this.checkEdit_MasrafiNegativeSale.TabIndex = 110;
            this.checkEdit_MasrafiNegativeSale.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_MasrafiNegativeSale.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_MasrafiNegativeSale.CheckedChanged += new System.EventHandler(this.checkEdit_MasrafiNegativeSale_CheckedChanged);
            // 
            // checkEdit_ZayeaatNegativeSale
            // 
            this.checkEdit_ZayeaatNegativeSale.Location = new System.Drawing.Point(450, 317);
            this.checkEdit_ZayeaatNegativeSale.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ZayeaatNegativeSale.Name = "checkEdit_ZayeaatNegativeSale";
            this.checkEdit_ZayeaatNegativeSale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ZayeaatNegativeSale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ZayeaatNegativeSale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ZayeaatNegativeSale.Properties.AutoWidth = true;
            this.checkEdit_ZayeaatNegativeSale.Properties.Caption = "در فاکتور ضایعات بتوان کالای با موجودی منفی را ثبت نمود .";
            this.checkEdit_ZayeaatNegativeSale.Size = new System.Drawing.Size(289, 19);
            this.checkEdit_ZayeaatNegativeSale.TabIndex = 109;
            this.checkEdit_ZayeaatNegativeSale.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ZayeaatNegativeSale.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_ZayeaatNegativeSale.CheckedChanged += new System.EventHandler(this.checkEdit_ZayeaatNegativeSale_CheckedChanged);
            // 
            // simpleButton_VasetehSatriFishDesign
            // 
            this.simpleButton_VasetehSatriFishDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_VasetehSatriFishDesign.ImageOptions.Image")));
            this.simpleButton_VasetehSatriFishDesign.Location = new System.Drawing.Point(5, 289);
            this.simpleButton_VasetehSatriFishDesign.Name = "simpleButton_VasetehSatriFishDesign";
            this.simpleButton_VasetehSatriFishDesign.Size = new System.Drawing.Size(173, 33);
            this.simpleButton_VasetehSatriFishDesign.TabIndex = 108;
            this.simpleButton_VasetehSatriFishDesign.Text = "طراحی برگه فیش";
            this.simpleButton_VasetehSatriFishDesign.Click += new System.EventHandler(this.simpleButton_VasetehSatriFishDesign_Click);
            // 
            // checkEdit_VasetehSatriFish
            // 
            this.checkEdit_VasetehSatriFish.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit_VasetehSatriFish.Location = new System.Drawing.Point(92, 266);
            this.checkEdit_VasetehSatriFish.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_VasetehSatriFish.Name = "checkEdit_VasetehSatriFish";
            this.checkEdit_VasetehSatriFish.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_VasetehSatriFish.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_VasetehSatriFish.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_VasetehSatriFish.Properties.AutoWidth = true;
            this.checkEdit_VasetehSatriFish.Properties.Caption = "چاپ فیش مربوط به اقلام واسطه سطری";
            this.checkEdit_VasetehSatriFish.Size = new System.Drawing.Size(207, 19);
            this.checkEdit_VasetehSatriFish.TabIndex = 107;
            this.checkEdit_VasetehSatriFish.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_VasetehSatriFish.CheckedChanged += new System.EventHandler(this.checkEdit_VasetehSatriFish_CheckedChanged);
            // 
            // checkEdit_PreInvoiceNegativeSale
            // 
            this.checkEdit_PreInvoiceNegativeSale.Location = new System.Drawing.Point(516, 273);
            this.checkEdit_PreInvoiceNegativeSale.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_PreInvoiceNegativeSale.Name = "checkEdit_PreInvoiceNegativeSale";
            this.checkEdit_PreInvoiceNegativeSale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PreInvoiceNegativeSale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PreInvoiceNegativeSale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PreInvoiceNegativeSale.Properties.AutoWidth = true;
            this.checkEdit_PreInvoiceNegativeSale.Properties.Caption = "در پیش فاکتور ، بتوان فروش منفی انجام داد.";
            this.checkEdit_PreInvoiceNegativeSale.Size = new System.Drawing.Size(223, 19);
            this.checkEdit_PreInvoiceNegativeSale.TabIndex = 74;
            this.checkEdit_PreInvoiceNegativeSale.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_PreInvoiceNegativeSale.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_PreInvoiceNegativeSale.CheckedChanged += new System.EventHandler(this.checkEdit_PreInvoiceNegativeSale_CheckedChanged);
            // 
            // checkEdit_GetAutomaticInvoiceNumber
            // 
            this.checkEdit_GetAutomaticInvoiceNumber.Location = new System.Drawing.Point(348, 253);
            this.checkEdit_GetAutomaticInvoiceNumber.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GetAutomaticInvoiceNumber.Name = "checkEdit_GetAutomaticInvoiceNumber";
            this.checkEdit_GetAutomaticInvoiceNumber.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GetAutomaticInvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GetAutomaticInvoiceNumber.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GetAutomaticInvoiceNumber.Properties.AutoWidth = true;
            this.checkEdit_GetAutomaticInvoiceNumber.Properties.Caption = "هنگام ثبت فاکتور ، شماره فاکتور بصورت اتوماتیک توسط سیستم ، محاسبه گردد .";
            this.checkEdit_GetAutomaticInvoiceNumber.Size = new System.Drawing.Size(391, 19);
            this.checkEdit_GetAutomaticInvoiceNumber.TabIndex = 73;
            this.checkEdit_GetAutomaticInvoiceNumber.ToolTip = "تنظیم سراسری";
            this.checkEdit_GetAutomaticInvoiceNumber.CheckedChanged += new System.EventHandler(this.checkEdit_GetAutomaticInvoiceNumber_CheckedChanged);
            // 
            // checkEdit_DontShowMaxValueWarninig
            // 
            this.checkEdit_DontShowMaxValueWarninig.Location = new System.Drawing.Point(109, 172);
            this.checkEdit_DontShowMaxValueWarninig.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DontShowMaxValueWarninig.Name = "checkEdit_DontShowMaxValueWarninig";
            this.checkEdit_DontShowMaxValueWarninig.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowMaxValueWarninig.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowMaxValueWarninig.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowMaxValueWarninig.Properties.AutoWidth = true;
            this.checkEdit_DontShowMaxValueWarninig.Properties.Caption = "عدم نمایش هشدار حداکثر مقدار کالا";
            this.checkEdit_DontShowMaxValueWarninig.Size = new System.Drawing.Size(190, 19);
            this.checkEdit_DontShowMaxValueWarninig.TabIndex = 72;
            this.checkEdit_DontShowMaxValueWarninig.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_DontShowMaxValueWarninig.CheckedChanged += new System.EventHandler(this.checkEdit_DontShowMaxValueWarninig_CheckedChanged);
            // 
            // checkEdit_DontShowReorderPointWarninig
            // 
            this.checkEdit_DontShowReorderPointWarninig.Location = new System.Drawing.Point(104, 191);
            this.checkEdit_DontShowReorderPointWarninig.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DontShowReorderPointWarninig.Name = "checkEdit_DontShowReorderPointWarninig";
            this.checkEdit_DontShowReorderPointWarninig.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowReorderPointWarninig.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowReorderPointWarninig.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowReorderPointWarninig.Properties.AutoWidth = true;
            this.checkEdit_DontShowReorderPointWarninig.Properties.Caption = "عدم نمایش هشدار نقطه سفارش کالا";
            this.checkEdit_DontShowReorderPointWarninig.Size = new System.Drawing.Size(195, 19);
            this.checkEdit_DontShowReorderPointWarninig.TabIndex = 71;
            this.checkEdit_DontShowReorderPointWarninig.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_DontShowReorderPointWarninig.CheckedChanged += new System.EventHandler(this.checkEdit_DontShowReorderPointWarninig_CheckedChanged);
            // 
            // checkEdit_DontShowMinValueWarninig
            // 
            this.checkEdit_DontShowMinValueWarninig.Location = new System.Drawing.Point(110, 155);
            this.checkEdit_DontShowMinValueWarninig.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DontShowMinValueWarninig.Name = "checkEdit_DontShowMinValueWarninig";
            this.checkEdit_DontShowMinValueWarninig.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowMinValueWarninig.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowMinValueWarninig.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowMinValueWarninig.Properties.AutoWidth = true;
            this.checkEdit_DontShowMinValueWarninig.Properties.Caption = "عدم نمایش هشدار حداقل مقدار کالا";
            this.checkEdit_DontShowMinValueWarninig.Size = new System.Drawing.Size(189, 19);
            this.checkEdit_DontShowMinValueWarninig.TabIndex = 70;
            this.checkEdit_DontShowMinValueWarninig.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_DontShowMinValueWarninig.CheckedChanged += new System.EventHandler(this.checkEdit_DontShowMinValueWarninig_CheckedChanged);
            // 
            // simpleButton_InvoiceFormColor
            // 
            this.simpleButton_InvoiceFormColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_InvoiceFormColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_InvoiceFormColor.Appearance.Options.UseFont = true;
            this.simpleButton_InvoiceFormColor.Location = new System.Drawing.Point(5, 235);
            this.simpleButton_InvoiceFormColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_InvoiceFormColor.Name = "simpleButton_InvoiceFormColor";
            this.simpleButton_InvoiceFormColor.Size = new System.Drawing.Size(107, 27);
            this.simpleButton_InvoiceFormColor.TabIndex = 51;
            this.simpleButton_InvoiceFormColor.Text = "تنظیم رنگ فاکتور";
            this.simpleButton_InvoiceFormColor.Click += new System.EventHandler(this.simpleButton_InvoiceFormColor_Click);
            // 
            // checkEdit_FewOneInInvoice
            // 
            this.checkEdit_FewOneInInvoice.Location = new System.Drawing.Point(509, 39);
            this.checkEdit_FewOneInInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_FewOneInInvoice.Name = "checkEdit_FewOneInInvoice";
            this.checkEdit_FewOneInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_FewOneInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_FewOneInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_FewOneInInvoice.Properties.AutoWidth = true;
            this.checkEdit_FewOneInInvoice.Properties.Caption = "در صدور فاکتور تعداد کالا 1 در نظر گرفته شود .";
            this.checkEdit_FewOneInInvoice.Size = new System.Drawing.Size(230, 19);
            this.checkEdit_FewOneInInvoice.TabIndex = 69;
            this.checkEdit_FewOneInInvoice.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_FewOneInInvoice.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_FewOneInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_FewOneInInvoice_CheckedChanged);
            // 
            // checkEdit_SumTekrariInOwnRow
            // 
            this.checkEdit_SumTekrariInOwnRow.Location = new System.Drawing.Point(502, 55);
            this.checkEdit_SumTekrariInOwnRow.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_SumTekrariInOwnRow.Name = "checkEdit_SumTekrariInOwnRow";
            this.checkEdit_SumTekrariInOwnRow.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SumTekrariInOwnRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SumTekrariInOwnRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SumTekrariInOwnRow.Properties.AutoWidth = true;
            this.checkEdit_SumTekrariInOwnRow.Properties.Caption = "در فاکتور ، کالای تکراری به ترتیب ورود جمع گردد";
            this.checkEdit_SumTekrariInOwnRow.Size = new System.Drawing.Size(237, 19);
            this.checkEdit_SumTekrariInOwnRow.TabIndex = 68;
            this.checkEdit_SumTekrariInOwnRow.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_SumTekrariInOwnRow.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_SumTekrariInOwnRow.CheckedChanged += new System.EventHandler(this.checkEdit_SumTekrariInOwnRow_CheckedChanged);
            // 
            // checkEdit_GotoLastRowInSpeedInvoice
            // 
            this.checkEdit_GotoLastRowInSpeedInvoice.Location = new System.Drawing.Point(496, 71);
            this.checkEdit_GotoLastRowInSpeedInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GotoLastRowInSpeedInvoice.Name = "checkEdit_GotoLastRowInSpeedInvoice";
            this.checkEdit_GotoLastRowInSpeedInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GotoLastRowInSpeedInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GotoLastRowInSpeedInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GotoLastRowInSpeedInvoice.Properties.AutoWidth = true;
            this.checkEdit_GotoLastRowInSpeedInvoice.Properties.Caption = "در فاکتور ، کالای وارد شده در سطر آخر قرار بگیرد";
            this.checkEdit_GotoLastRowInSpeedInvoice.Size = new System.Drawing.Size(243, 19);
            this.checkEdit_GotoLastRowInSpeedInvoice.TabIndex = 67;
            this.checkEdit_GotoLastRowInSpeedInvoice.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_GotoLastRowInSpeedInvoice.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_GotoLastRowInSpeedInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_GotoLastRowInSpeedInvoice_CheckedChanged);
            // 
            // checkEdit_NegativeSale
            // 
            this.checkEdit_NegativeSale.Location = new System.Drawing.Point(540, 87);
            this.checkEdit_NegativeSale.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_NegativeSale.Name = "checkEdit_NegativeSale";
            this.checkEdit_NegativeSale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NegativeSale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NegativeSale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NegativeSale.Properties.AutoWidth = true;
            this.checkEdit_NegativeSale.Properties.Caption = "در فاکتور ، بتوان فروش منفی انجام داد.";
            this.checkEdit_NegativeSale.Size = new System.Drawing.Size(199, 19);
            this.checkEdit_NegativeSale.TabIndex = 66;
            this.checkEdit_NegativeSale.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_NegativeSale.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_NegativeSale.CheckedChanged += new System.EventHandler(this.checkEdit_NegativeSale_CheckedChanged);
            // 
            // checkEdit_DellInvoiceRows
            // 
            this.checkEdit_DellInvoiceRows.Location = new System.Drawing.Point(439, 103);
            this.checkEdit_DellInvoiceRows.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DellInvoiceRows.Name = "checkEdit_DellInvoiceRows";
            this.checkEdit_DellInvoiceRows.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DellInvoiceRows.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DellInvoiceRows.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DellInvoiceRows.Properties.AutoWidth = true;
            this.checkEdit_DellInvoiceRows.Properties.Caption = "بعد از تایید فاکتور ، سطرهای آن در فاکتور جدید ، حذف نشود .";
            this.checkEdit_DellInvoiceRows.Size = new System.Drawing.Size(300, 19);
            this.checkEdit_DellInvoiceRows.TabIndex = 65;
            this.checkEdit_DellInvoiceRows.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_DellInvoiceRows.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_DellInvoiceRows.CheckedChanged += new System.EventHandler(this.checkEdit_DellInvoiceRows_CheckedChanged);
            // 
            // checkEdit_NoRepeatProduct
            // 
            this.checkEdit_NoRepeatProduct.Location = new System.Drawing.Point(611, 119);
            this.checkEdit_NoRepeatProduct.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_NoRepeatProduct.Name = "checkEdit_NoRepeatProduct";
            this.checkEdit_NoRepeatProduct.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoRepeatProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoRepeatProduct.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoRepeatProduct.Properties.AutoWidth = true;
            this.checkEdit_NoRepeatProduct.Properties.Caption = "عدم تکرار کالا در فاکتور ";
            this.checkEdit_NoRepeatProduct.Size = new System.Drawing.Size(128, 19);
            this.checkEdit_NoRepeatProduct.TabIndex = 64;
            this.checkEdit_NoRepeatProduct.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_NoRepeatProduct.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.checkEdit_NoRepeatProduct.CheckedChanged += new System.EventHandler(this.checkEdit_NoRepeatProduct_CheckedChanged);
            // 
            // checkEdit_CommentProductAtInvoice
            // 
            this.checkEdit_CommentProductAtInvoice.Location = new System.Drawing.Point(503, 135);
            this.checkEdit_CommentProductAtInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_CommentProductAtInvoice.Name = "checkEdit_CommentProductAtInvoice";
            this.checkEdit_CommentProductAtInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CommentProductAtInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CommentProductAtInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CommentProductAtInvoice.Properties.AutoWidth = true;
            this.checkEdit_CommentProductAtInvoice.Properties.Caption = "درج توضیحات هر کالا در ستون توضیحات فاکتور .";
            this.checkEdit_CommentProductAtInvoice.Size = new System.Drawing.Size(236, 19);
            this.checkEdit_CommentProductAtInvoice.TabIndex = 63;
            this.checkEdit_CommentProductAtInvoice.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_CommentProductAtInvoice.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_CommentProductAtInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_CommentProductAtInvoice_CheckedChanged);
            // 
            // checkEdit_DontShowSearchProduct
            // 
            this.checkEdit_DontShowSearchProduct.Location = new System.Drawing.Point(537, 151);
            this.checkEdit_DontShowSearchProduct.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DontShowSearchProduct.Name = "checkEdit_DontShowSearchProduct";
            this.checkEdit_DontShowSearchProduct.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowSearchProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowSearchProduct.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowSearchProduct.Properties.AutoWidth = true;
            this.checkEdit_DontShowSearchProduct.Properties.Caption = "عدم نمایش فرم جستجوی کالا در فاکتور";
            this.checkEdit_DontShowSearchProduct.Size = new System.Drawing.Size(202, 19);
            this.checkEdit_DontShowSearchProduct.TabIndex = 62;
            this.checkEdit_DontShowSearchProduct.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_DontShowSearchProduct.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_DontShowSearchProduct.CheckedChanged += new System.EventHandler(this.checkEdit_DontShowSearchProduct_CheckedChanged);
            // 
            // checkEdit_FullSearchProductInInvoice
            // 
            this.checkEdit_FullSearchProductInInvoice.Location = new System.Drawing.Point(506, 167);
            this.checkEdit_FullSearchProductInInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_FullSearchProductInInvoice.Name = "checkEdit_FullSearchProductInInvoice";
            this.checkEdit_FullSearchProductInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_FullSearchProductInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_FullSearchProductInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_FullSearchProductInInvoice.Properties.AutoWidth = true;
            this.checkEdit_FullSearchProductInInvoice.Properties.Caption = "جستجوی نام کالا در فاکتور ، بصورت کامل باشد";
            this.checkEdit_FullSearchProductInInvoice.Size = new System.Drawing.Size(233, 19);
            this.checkEdit_FullSearchProductInInvoice.TabIndex = 61;
            this.checkEdit_FullSearchProductInInvoice.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_FullSearchProductInInvoice.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_FullSearchProductInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_FullSearchProductInInvoice_CheckedChanged);
            // 
            // checkEdit_NoDiscountAfterSayerGheymatha
            // 
            this.checkEdit_NoDiscountAfterSayerGheymatha.Location = new System.Drawing.Point(441, 183);
            this.checkEdit_NoDiscountAfterSayerGheymatha.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_NoDiscountAfterSayerGheymatha.Name = "checkEdit_NoDiscountAfterSayerGheymatha";
            this.checkEdit_NoDiscountAfterSayerGheymatha.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoDiscountAfterSayerGheymatha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoDiscountAfterSayerGheymatha.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoDiscountAfterSayerGheymatha.Properties.AutoWidth = true;
            this.checkEdit_NoDiscountAfterSayerGheymatha.Properties.Caption = "تخفیف سطری بعد از اعمال سایر قیمتها ، در نظر گرفته نشود";
            this.checkEdit_NoDiscountAfterSayerGheymatha.Size = new System.Drawing.Size(298, 19);
            this.checkEdit_NoDiscountAfterSayerGheymatha.TabIndex = 60;
            this.checkEdit_NoDiscountAfterSayerGheymatha.ToolTip = "تنظیم سراسری";
            this.checkEdit_NoDiscountAfterSayerGheymatha.CheckedChanged += new System.EventHandler(this.checkEdit_NoDiscountAfterSayerGheymatha_CheckedChanged);
            // 
            // checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice
            // 
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Location = new System.Drawing.Point(135, 234);
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Name = "checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice";
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Properties.AutoWidth = true;
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Properties.Caption = "در فاکتور فروش بعد از تغییر طرف حساب فاکتور ، در صورت استفاده از سطح قیمت دوم ب" +
    "ه بعد ، تخفیف سطری در نظر گرفته نشود";
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Size = new System.Drawing.Size(604, 19);
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.TabIndex = 59;
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.ToolTip = "تنظیم سراسری";
            this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.CheckedChanged += new System.EventHandler(this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice_CheckedChanged);
            // 
            // checkEdit_SelectUserInInvoice
            // 
            this.checkEdit_SelectUserInInvoice.Location = new System.Drawing.Point(372, 199);
            this.checkEdit_SelectUserInInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_SelectUserInInvoice.Name = "checkEdit_SelectUserInInvoice";
            this.checkEdit_SelectUserInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SelectUserInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SelectUserInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SelectUserInInvoice.Properties.AutoWidth = true;
            this.checkEdit_SelectUserInInvoice.Properties.Caption = "در زمان صدور فاکتور فروش و برگشتی ، نام کاربر صادر کننده قابل تنظیم باشد";
            this.checkEdit_SelectUserInInvoice.Size = new System.Drawing.Size(367, 19);
            this.checkEdit_SelectUserInInvoice.TabIndex = 57;
            this.checkEdit_SelectUserInInvoice.ToolTip = "تنظیم سراسری";
            this.checkEdit_SelectUserInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_SelectUserInInvoice_CheckedChanged);
            // 
            // checkEdit_ShamelActiveInProductSearch
            // 
            this.checkEdit_ShamelActiveInProductSearch.Location = new System.Drawing.Point(72, 24);
            this.checkEdit_ShamelActiveInProductSearch.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShamelActiveInProductSearch.Name = "checkEdit_ShamelActiveInProductSearch";
            this.checkEdit_ShamelActiveInProductSearch.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShamelActiveInProductSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShamelActiveInProductSearch.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShamelActiveInProductSearch.Properties.AutoWidth = true;
            this.checkEdit_ShamelActiveInProductSearch.Properties.Caption = "در جستجوی لیست،قسمت شامل فعال گردد";
            this.checkEdit_ShamelActiveInProductSearch.Size = new System.Drawing.Size(227, 19);
            this.checkEdit_ShamelActiveInProductSearch.TabIndex = 56;
            this.checkEdit_ShamelActiveInProductSearch.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ShamelActiveInProductSearch.Visible = false;
            this.checkEdit_ShamelActiveInProductSearch.CheckedChanged += new System.EventHandler(this.checkEdit_ShamelActiveInProductSearch_CheckedChanged);
            // 
            // checkEdit_ShowImageOfProductInInvoice
            // 
            this.checkEdit_ShowImageOfProductInInvoice.Location = new System.Drawing.Point(131, 40);
            this.checkEdit_ShowImageOfProductInInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowImageOfProductInInvoice.Name = "checkEdit_ShowImageOfProductInInvoice";
            this.checkEdit_ShowImageOfProductInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowImageOfProductInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowImageOfProductInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowImageOfProductInInvoice.Properties.AutoWidth = true;
            this.checkEdit_ShowImageOfProductInInvoice.Properties.Caption = "نمایش عکس کالا در صدور فاکتور";
            this.checkEdit_ShowImageOfProductInInvoice.Size = new System.Drawing.Size(168, 19);
            this.checkEdit_ShowImageOfProductInInvoice.TabIndex = 55;
            this.checkEdit_ShowImageOfProductInInvoice.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ShowImageOfProductInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_ShowImageOfProductInInvoice_CheckedChanged);
            // 
            // checkEdit_ShowNewProductInInvoice
            // 
            this.checkEdit_ShowNewProductInInvoice.Location = new System.Drawing.Point(87, 56);
            this.checkEdit_ShowNewProductInInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowNewProductInInvoice.Name = "checkEdit_ShowNewProductInInvoice";
            this.checkEdit_ShowNewProductInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowNewProductInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowNewProductInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowNewProductInInvoice.Properties.AutoWidth = true;
            this.checkEdit_ShowNewProductInInvoice.Properties.Caption = "نمایش فرم درج کالای جدید در صدور فاکتور";
            this.checkEdit_ShowNewProductInInvoice.Size = new System.Drawing.Size(212, 19);
            this.checkEdit_ShowNewProductInInvoice.TabIndex = 54;
            this.checkEdit_ShowNewProductInInvoice.ToolTip = "تنظیم سراسری";
            this.checkEdit_ShowNewProductInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_ShowNewProductInInvoice_CheckedChanged);
            // 
            // checkEdit_NoChangeStateOfOuti
            // 
            this.checkEdit_NoChangeStateOfOuti.Location = new System.Drawing.Point(12, 72);
            this.checkEdit_NoChangeStateOfOuti.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_NoChangeStateOfOuti.Name = "checkEdit_NoChangeStateOfOuti";
            this.checkEdit_NoChangeStateOfOuti.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoChangeStateOfOuti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoChangeStateOfOuti.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoChangeStateOfOuti.Properties.AutoWidth = true;
            this.checkEdit_NoChangeStateOfOuti.Properties.Caption = "بعد از تایید فاکتور ، حالت انتخاب اوتی ( بیرون بر ) تغییر نکند";
            this.checkEdit_NoChangeStateOfOuti.Size = new System.Drawing.Size(287, 19);
            this.checkEdit_NoChangeStateOfOuti.TabIndex = 53;
            this.checkEdit_NoChangeStateOfOuti.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_NoChangeStateOfOuti.CheckedChanged += new System.EventHandler(this.checkEdit_NoChangeStateOfOuti_CheckedChanged);
            // 
            // checkEdit_GetPriceByTotalPrice
            // 
            this.checkEdit_GetPriceByTotalPrice.Location = new System.Drawing.Point(423, 215);
            this.checkEdit_GetPriceByTotalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GetPriceByTotalPrice.Name = "checkEdit_GetPriceByTotalPrice";
            this.checkEdit_GetPriceByTotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GetPriceByTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GetPriceByTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GetPriceByTotalPrice.Properties.AutoWidth = true;
            this.checkEdit_GetPriceByTotalPrice.Properties.Caption = "در فاکتور خرید ، محاسبه قیمت جزء بر حسب قیمت کل انجام گردد";
            this.checkEdit_GetPriceByTotalPrice.Size = new System.Drawing.Size(316, 19);
            this.checkEdit_GetPriceByTotalPrice.TabIndex = 52;
            this.checkEdit_GetPriceByTotalPrice.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GetPriceByTotalPrice.CheckedChanged += new System.EventHandler(this.checkEdit_GetPriceByTotalPrice_CheckedChanged);
            // 
            // checkEdit_QuestionBeforDel
            // 
            this.checkEdit_QuestionBeforDel.Location = new System.Drawing.Point(28, 137);
            this.checkEdit_QuestionBeforDel.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_QuestionBeforDel.Name = "checkEdit_QuestionBeforDel";
            this.checkEdit_QuestionBeforDel.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_QuestionBeforDel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_QuestionBeforDel.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_QuestionBeforDel.Properties.AutoWidth = true;
            this.checkEdit_QuestionBeforDel.Properties.Caption = "در فاکتور ، قبل از حذف یک سطر ، سوال پرسیده شود .";
            this.checkEdit_QuestionBeforDel.Size = new System.Drawing.Size(271, 19);
            this.checkEdit_QuestionBeforDel.TabIndex = 49;
            this.checkEdit_QuestionBeforDel.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_QuestionBeforDel.CheckedChanged += new System.EventHandler(this.checkEdit_QuestionBeforDel_CheckedChanged);
            // 
            // checkEdit_Beep
            // 
            this.checkEdit_Beep.Location = new System.Drawing.Point(37, 121);
            this.checkEdit_Beep.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_Beep.Name = "checkEdit_Beep";
            this.checkEdit_Beep.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Beep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Beep.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Beep.Properties.AutoWidth = true;
            this.checkEdit_Beep.Properties.Caption = "در صورت یافت نشدن کالا ، بوق سیستم بصدا در آید .";
            this.checkEdit_Beep.Size = new System.Drawing.Size(262, 19);
            this.checkEdit_Beep.TabIndex = 48;
            this.checkEdit_Beep.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_Beep.CheckedChanged += new System.EventHandler(this.checkEdit_Beep_CheckedChanged);
            // 
            // checkEdit_FewInvoiceOfCustomerInInvoiceForm
            // 
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(54, 105);
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Name = "checkEdit_FewInvoiceOfCustomerInInvoiceForm";
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Properties.AutoWidth = true;
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Properties.Caption = "نمایش تعداد فاکتورهای مشتری در فاکتور رسمی";
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(245, 19);
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 47;
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.CheckedChanged += new System.EventHandler(this.checkEdit_FewInvoiceOfCustomerInInvoiceForm_CheckedChanged);
            // 
            // checkEdit_DeactiveSatriTakhfif
            // 
            this.checkEdit_DeactiveSatriTakhfif.Location = new System.Drawing.Point(147, 88);
            this.checkEdit_DeactiveSatriTakhfif.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DeactiveSatriTakhfif.Name = "checkEdit_DeactiveSatriTakhfif";
            this.checkEdit_DeactiveSatriTakhfif.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DeactiveSatriTakhfif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DeactiveSatriTakhfif.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DeactiveSatriTakhfif.Properties.AutoWidth = true;
            this.checkEdit_DeactiveSatriTakhfif.Properties.Caption = "تخفیف سطری غیرفعال گردد";
            this.checkEdit_DeactiveSatriTakhfif.Size = new System.Drawing.Size(152, 19);
            this.checkEdit_DeactiveSatriTakhfif.TabIndex = 46;
            this.checkEdit_DeactiveSatriTakhfif.ToolTip = "تنظیم سراسری";
            this.checkEdit_DeactiveSatriTakhfif.CheckedChanged += new System.EventHandler(this.checkEdit_DeactiveSatriTakhfif_CheckedChanged);
            // 
            // checkEdit_UseBarcodeReader
            // 
            this.checkEdit_UseBarcodeReader.Location = new System.Drawing.Point(624, 23);
            this.checkEdit_UseBarcodeReader.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UseBarcodeReader.Name = "checkEdit_UseBarcodeReader";
            this.checkEdit_UseBarcodeReader.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseBarcodeReader.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseBarcodeReader.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseBarcodeReader.Properties.AutoWidth = true;
            this.checkEdit_UseBarcodeReader.Properties.Caption = "استفاده از بارکدخوان";
            this.checkEdit_UseBarcodeReader.Size = new System.Drawing.Size(115, 19);
            this.checkEdit_UseBarcodeReader.TabIndex = 45;
            this.checkEdit_UseBarcodeReader.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseBarcodeReader.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEdit_UseBarcodeReader.CheckedChanged += new System.EventHandler(this.checkEdit_UseBarcodeReader_CheckedChanged);
            // 
            // checkEdit_ForoshHasDefaultAnbar
            // 
            this.checkEdit_ForoshHasDefaultAnbar.Location = new System.Drawing.Point(689, 20);
            this.checkEdit_ForoshHasDefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ForoshHasDefaultAnbar.Name = "checkEdit_ForoshHasDefaultAnbar";
            this.checkEdit_ForoshHasDefaultAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ForoshHasDefaultAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForoshHasDefaultAnbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForoshHasDefaultAnbar.Properties.AutoWidth = true;
            this.checkEdit_ForoshHasDefaultAnbar.Properties.Caption = "فروش";
            this.checkEdit_ForoshHasDefaultAnbar.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_ForoshHasDefaultAnbar.TabIndex = 50;
            this.checkEdit_ForoshHasDefaultAnbar.ToolTip = "تنظیم سراسری";
            this.checkEdit_ForoshHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkEdit_ForoshHasDefaultAnbar_CheckedChanged);
            // 
            // groupControl_DefaultAnbar
            // 
            this.groupControl_DefaultAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl_DefaultAnbar.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DefaultAnbar.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DefaultAnbar.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_DefaultAnbar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_DefaultAnbar.Controls.Add(this.lookUpEdit_ForiDefaultAnbarId);
            this.groupControl_DefaultAnbar.Controls.Add(this.lookUpEdit_MasrafiDefaultAnbarId);
            this.groupControl_DefaultAnbar.Controls.Add(this.lookUpEdit_BarKharidDefaultAnbarId);
            this.groupControl_DefaultAnbar.Controls.Add(this.lookUpEdit_BarForoshDefaultAnbarId);
            this.groupControl_DefaultAnbar.Controls.Add(this.lookUpEdit_ZayeatDefaultAnbarId);
            this.groupControl_DefaultAnbar.Controls.Add(this.lookUpEdit_KharidDefaultAnbarId);
            this.groupControl_DefaultAnbar.Controls.Add(this.lookUpEdit_ForoshDefaultAnbarId);
            this.groupControl_DefaultAnbar.Controls.Add(this.checkEdit_KharidHasDefaultAnbar);
            this.groupControl_DefaultAnbar.Controls.Add(this.checkEdit_ZayeatHasDefaultAnbar);
            this.groupControl_DefaultAnbar.Controls.Add(this.checkEdit_ForiHasDefaultAnbar);
            this.groupControl_DefaultAnbar.Controls.Add(this.checkEdit_BarForoshHasDefaultAnbar);
            this.groupControl_DefaultAnbar.Controls.Add(this.checkEdit_BarKharidHasDefaultAnbar);
            this.groupControl_DefaultAnbar.Controls.Add(this.checkEdit_MasrafiHasDefaultAnbar);
            this.groupControl_DefaultAnbar.Controls.Add(this.checkEdit_ForoshHasDefaultAnbar);
            this.groupControl_DefaultAnbar.Location = new System.Drawing.Point(19, 429);
            this.groupControl_DefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_DefaultAnbar.Name = "groupControl_DefaultAnbar";
            this.groupControl_DefaultAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_DefaultAnbar.Size = new System.Drawing.Size(743, 86);
            this.groupControl_DefaultAnbar.TabIndex = 55;
            this.groupControl_DefaultAnbar.Text = "انتخاب انبار پیش فرض در صدور فاکتورها";
            // 
            // lookUpEdit_ForiDefaultAnbarId
            // 
            this.lookUpEdit_ForiDefaultAnbarId.Location = new System.Drawing.Point(3, 21);
            this.lookUpEdit_ForiDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_ForiDefaultAnbarId.Name = "lookUpEdit_ForiDefaultAnbarId";
            this.lookUpEdit_ForiDefaultAnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ForiDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ForiDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ForiDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_ForiDefaultAnbarId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_ForiDefaultAnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ForiDefaultAnbarId_QueryPopUp);
            this.lookUpEdit_ForiDefaultAnbarId.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_ForiDefaultAnbarId.TabIndex = 63;
            this.lookUpEdit_ForiDefaultAnbarId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_ForiDefaultAnbarId.EditValueChanged += new System.EventHandler(this.lookUpEdit_ForiDefaultAnbarId_EditValueChanged);
            // 
            // lookUpEdit_MasrafiDefaultAnbarId
            // 
            this.lookUpEdit_MasrafiDefaultAnbarId.Location = new System.Drawing.Point(250, 62);
            this.lookUpEdit_MasrafiDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_MasrafiDefaultAnbarId.Name = "lookUpEdit_MasrafiDefaultAnbarId";
            this.lookUpEdit_MasrafiDefaultAnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MasrafiDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MasrafiDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MasrafiDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_MasrafiDefaultAnbarId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_MasrafiDefaultAnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MasrafiDefaultAnbarId_QueryPopUp);
            this.lookUpEdit_MasrafiDefaultAnbarId.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_MasrafiDefaultAnbarId.TabIndex = 62;
            this.lookUpEdit_MasrafiDefaultAnbarId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_MasrafiDefaultAnbarId.EditValueChanged += new System.EventHandler(this.lookUpEdit_MasrafiDefaultAnbarId_EditValueChanged);
            // 
            // lookUpEdit_BarKharidDefaultAnbarId
            // 
            this.lookUpEdit_BarKharidDefaultAnbarId.Location = new System.Drawing.Point(250, 42);
            this.lookUpEdit_BarKharidDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_BarKharidDefaultAnbarId.Name = "lookUpEdit_BarKharidDefaultAnbarId";
            this.lookUpEdit_BarKharidDefaultAnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_BarKharidDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_BarKharidDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_BarKharidDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_BarKharidDefaultAnbarId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_BarKharidDefaultAnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_BarKharidDefaultAnbarId_QueryPopUp);
            this.lookUpEdit_BarKharidDefaultAnbarId.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_BarKharidDefaultAnbarId.TabIndex = 61;
            this.lookUpEdit_BarKharidDefaultAnbarId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_BarKharidDefaultAnbarId.EditValueChanged += new System.EventHandler(this.lookUpEdit_BarKharidDefaultAnbarId_EditValueChanged);
            // 
            // lookUpEdit_BarForoshDefaultAnbarId
            // 
            this.lookUpEdit_BarForoshDefaultAnbarId.Location = new System.Drawing.Point(250, 22);
            this.lookUpEdit_BarForoshDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_BarForoshDefaultAnbarId.Name = "lookUpEdit_BarForoshDefaultAnbarId";
            this.lookUpEdit_BarForoshDefaultAnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_BarForoshDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_BarForoshDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_BarForoshDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_BarForoshDefaultAnbarId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_BarForoshDefaultAnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_BarForoshDefaultAnbarId_QueryPopUp);
            this.lookUpEdit_BarForoshDefaultAnbarId.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_BarForoshDefaultAnbarId.TabIndex = 60;
            this.lookUpEdit_BarForoshDefaultAnbarId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_BarForoshDefaultAnbarId.EditValueChanged += new System.EventHandler(this.lookUpEdit_BarForoshDefaultAnbarId_EditValueChanged);
            // 
            // lookUpEdit_ZayeatDefaultAnbarId
            // 
            this.lookUpEdit_ZayeatDefaultAnbarId.Location = new System.Drawing.Point(519, 62);
            this.lookUpEdit_ZayeatDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_ZayeatDefaultAnbarId.Name = "lookUpEdit_ZayeatDefaultAnbarId";
            this.lookUpEdit_ZayeatDefaultAnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ZayeatDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ZayeatDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ZayeatDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_ZayeatDefaultAnbarId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_ZayeatDefaultAnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ZayeatDefaultAnbarId_QueryPopUp);
            this.lookUpEdit_ZayeatDefaultAnbarId.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_ZayeatDefaultAnbarId.TabIndex = 59;
            this.lookUpEdit_ZayeatDefaultAnbarId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_ZayeatDefaultAnbarId.EditValueChanged += new System.EventHandler(this.lookUpEdit_ZayeatDefaultAnbarId_EditValueChanged);
            // 
            // lookUpEdit_KharidDefaultAnbarId
            // 
            this.lookUpEdit_KharidDefaultAnbarId.Location = new System.Drawing.Point(518, 40);
            this.lookUpEdit_KharidDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_KharidDefaultAnbarId.Name = "lookUpEdit_KharidDefaultAnbarId";
            this.lookUpEdit_KharidDefaultAnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_KharidDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_KharidDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_KharidDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_KharidDefaultAnbarId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_KharidDefaultAnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_KharidDefaultAnbarId_QueryPopUp);
            this.lookUpEdit_KharidDefaultAnbarId.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_KharidDefaultAnbarId.TabIndex = 58;
            this.lookUpEdit_KharidDefaultAnbarId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_KharidDefaultAnbarId.EditValueChanged += new System.EventHandler(this.lookUpEdit_KharidDefaultAnbarId_EditValueChanged);
            // 
            // lookUpEdit_ForoshDefaultAnbarId
            // 
            this.lookUpEdit_ForoshDefaultAnbarId.Location = new System.Drawing.Point(518, 20);
            this.lookUpEdit_ForoshDefaultAnbarId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_ForoshDefaultAnbarId.Name = "lookUpEdit_ForoshDefaultAnbarId";
            this.lookUpEdit_ForoshDefaultAnbarId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ForoshDefaultAnbarId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ForoshDefaultAnbarId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ForoshDefaultAnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_ForoshDefaultAnbarId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_ForoshDefaultAnbarId.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ForoshDefaultAnbarId_QueryPopUp);
            this.lookUpEdit_ForoshDefaultAnbarId.Size = new System.Drawing.Size(148, 20);
            this.lookUpEdit_ForoshDefaultAnbarId.TabIndex = 57;
            this.lookUpEdit_ForoshDefaultAnbarId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_ForoshDefaultAnbarId.EditValueChanged += new System.EventHandler(this.lookUpEdit_ForoshDefaultAnbarId_EditValueChanged);
            // 
            // checkEdit_KharidHasDefaultAnbar
            // 
            this.checkEdit_KharidHasDefaultAnbar.Location = new System.Drawing.Point(696, 41);
            this.checkEdit_KharidHasDefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_KharidHasDefaultAnbar.Name = "checkEdit_KharidHasDefaultAnbar";
            this.checkEdit_KharidHasDefaultAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_KharidHasDefaultAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_KharidHasDefaultAnbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_KharidHasDefaultAnbar.Properties.AutoWidth = true;
            this.checkEdit_KharidHasDefaultAnbar.Properties.Caption = "خرید";
            this.checkEdit_KharidHasDefaultAnbar.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_KharidHasDefaultAnbar.TabIndex = 56;
            this.checkEdit_KharidHasDefaultAnbar.ToolTip = "تنظیم سراسری";
            this.checkEdit_KharidHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkEdit_KharidHasDefaultAnbar_CheckedChanged);
            // 
            // checkEdit_ZayeatHasDefaultAnbar
            // 
            this.checkEdit_ZayeatHasDefaultAnbar.Location = new System.Drawing.Point(684, 61);
            this.checkEdit_ZayeatHasDefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ZayeatHasDefaultAnbar.Name = "checkEdit_ZayeatHasDefaultAnbar";
            this.checkEdit_ZayeatHasDefaultAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ZayeatHasDefaultAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ZayeatHasDefaultAnbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ZayeatHasDefaultAnbar.Properties.AutoWidth = true;
            this.checkEdit_ZayeatHasDefaultAnbar.Properties.Caption = "ضایعات";
            this.checkEdit_ZayeatHasDefaultAnbar.Size = new System.Drawing.Size(55, 19);
            this.checkEdit_ZayeatHasDefaultAnbar.TabIndex = 55;
            this.checkEdit_ZayeatHasDefaultAnbar.ToolTip = "تنظیم سراسری";
            this.checkEdit_ZayeatHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkEdit_ZayeatHasDefaultAnbar_CheckedChanged);
            // 
            // checkEdit_ForiHasDefaultAnbar
            // 
            this.checkEdit_ForiHasDefaultAnbar.Location = new System.Drawing.Point(169, 21);
            this.checkEdit_ForiHasDefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ForiHasDefaultAnbar.Name = "checkEdit_ForiHasDefaultAnbar";
            this.checkEdit_ForiHasDefaultAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ForiHasDefaultAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForiHasDefaultAnbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForiHasDefaultAnbar.Properties.AutoWidth = true;
            this.checkEdit_ForiHasDefaultAnbar.Properties.Caption = "فروش فوری";
            this.checkEdit_ForiHasDefaultAnbar.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_ForiHasDefaultAnbar.TabIndex = 54;
            this.checkEdit_ForiHasDefaultAnbar.ToolTip = "تنظیم سراسری";
            this.checkEdit_ForiHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkEdit_ForiHasDefaultAnbar_CheckedChanged);
            // 
            // checkEdit_BarForoshHasDefaultAnbar
            // 
            this.checkEdit_BarForoshHasDefaultAnbar.Location = new System.Drawing.Point(400, 22);
            this.checkEdit_BarForoshHasDefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_BarForoshHasDefaultAnbar.Name = "checkEdit_BarForoshHasDefaultAnbar";
            this.checkEdit_BarForoshHasDefaultAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BarForoshHasDefaultAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BarForoshHasDefaultAnbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BarForoshHasDefaultAnbar.Properties.AutoWidth = true;
            this.checkEdit_BarForoshHasDefaultAnbar.Properties.Caption = "برگشت از فروش";
            this.checkEdit_BarForoshHasDefaultAnbar.Size = new System.Drawing.Size(98, 19);
            this.checkEdit_BarForoshHasDefaultAnbar.TabIndex = 53;
            this.checkEdit_BarForoshHasDefaultAnbar.ToolTip = "تنظیم سراسری";
            this.checkEdit_BarForoshHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkEdit_BarForoshHasDefaultAnbar_CheckedChanged);
            // 
            // checkEdit_BarKharidHasDefaultAnbar
            // 
            this.checkEdit_BarKharidHasDefaultAnbar.Location = new System.Drawing.Point(407, 43);
            this.checkEdit_BarKharidHasDefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_BarKharidHasDefaultAnbar.Name = "checkEdit_BarKharidHasDefaultAnbar";
            this.checkEdit_BarKharidHasDefaultAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BarKharidHasDefaultAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BarKharidHasDefaultAnbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BarKharidHasDefaultAnbar.Properties.AutoWidth = true;
            this.checkEdit_BarKharidHasDefaultAnbar.Properties.Caption = "برگشت از خرید";
            this.checkEdit_BarKharidHasDefaultAnbar.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_BarKharidHasDefaultAnbar.TabIndex = 52;
            this.checkEdit_BarKharidHasDefaultAnbar.ToolTip = "تنظیم سراسری";
            this.checkEdit_BarKharidHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkEdit_BarKharidHasDefaultAnbar_CheckedChanged);
            // 
            // checkEdit_MasrafiHasDefaultAnbar
            // 
            this.checkEdit_MasrafiHasDefaultAnbar.Location = new System.Drawing.Point(440, 63);
            this.checkEdit_MasrafiHasDefaultAnbar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_MasrafiHasDefaultAnbar.Name = "checkEdit_MasrafiHasDefaultAnbar";
            this.checkEdit_MasrafiHasDefaultAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MasrafiHasDefaultAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MasrafiHasDefaultAnbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MasrafiHasDefaultAnbar.Properties.AutoWidth = true;
            this.checkEdit_MasrafiHasDefaultAnbar.Properties.Caption = "مصرفی";
            this.checkEdit_MasrafiHasDefaultAnbar.Size = new System.Drawing.Size(58, 19);
            this.checkEdit_MasrafiHasDefaultAnbar.TabIndex = 51;
            this.checkEdit_MasrafiHasDefaultAnbar.ToolTip = "تنظیم سراسری";
            this.checkEdit_MasrafiHasDefaultAnbar.CheckedChanged += new System.EventHandler(this.checkEdit_MasrafiHasDefaultAnbar_CheckedChanged);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // checkEdit_ShowAdjustmentFormAfterInvoiceP
            // 
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Location = new System.Drawing.Point(416, 296);
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Name = "checkEdit_ShowAdjustmentFormAfterInvoiceP";
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Properties.AutoWidth = true;
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Properties.Caption = "بعد از تایید فرم پیش فاکتور ، فرم عوام افزاینده/کاهنده ظاهر شود .";
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Size = new System.Drawing.Size(323, 19);
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.TabIndex = 114;
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.ToolTip = "تنظیم سراسری";
            this.checkEdit_ShowAdjustmentFormAfterInvoiceP.CheckedChanged += new System.EventHandler(this.checkEdit_ShowAdjustmentFormAfterInvoiceP_CheckedChanged);
            // 
            // InvoiceSetting1_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_DefaultAnbar);
            this.Controls.Add(this.groupControl_BackupPath);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "InvoiceSetting1_UserControl";
            this.Size = new System.Drawing.Size(764, 528);
            this.Load += new System.EventHandler(this.InvoiceSetting1_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BackupPath)).EndInit();
            this.groupControl_BackupPath.ResumeLayout(false);
            this.groupControl_BackupPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UserCanChangePhiForoshInKharidInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowForooshKamtarAzKharidWarninig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowInvoiceFKXYQZFullScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MasrafiNegativeSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ZayeaatNegativeSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehSatriFish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PreInvoiceNegativeSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetAutomaticInvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowMaxValueWarninig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowReorderPointWarninig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowMinValueWarninig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FewOneInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SumTekrariInOwnRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GotoLastRowInSpeedInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NegativeSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DellInvoiceRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoRepeatProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CommentProductAtInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowSearchProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FullSearchProductInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoDiscountAfterSayerGheymatha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SelectUserInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShamelActiveInProductSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowImageOfProductInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowNewProductInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoChangeStateOfOuti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetPriceByTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_QuestionBeforDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Beep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FewInvoiceOfCustomerInInvoiceForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeactiveSatriTakhfif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseBarcodeReader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForoshHasDefaultAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DefaultAnbar)).EndInit();
            this.groupControl_DefaultAnbar.ResumeLayout(false);
            this.groupControl_DefaultAnbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ForiDefaultAnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MasrafiDefaultAnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BarKharidDefaultAnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BarForoshDefaultAnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ZayeatDefaultAnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KharidDefaultAnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ForoshDefaultAnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KharidHasDefaultAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ZayeatHasDefaultAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForiHasDefaultAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarForoshHasDefaultAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarKharidHasDefaultAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MasrafiHasDefaultAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAdjustmentFormAfterInvoiceP.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
