namespace Welvevik.WinUI.Forms
{
    
    
    /// <summary>
    ///Represents a form that allows you to Create a new invoice
    /// </summary>
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        private void InitializeCallerIdAndButtons()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFForm));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1061, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 605);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1061, 43);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 605);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1061, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 605);
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            this.barButtonItem_PreInvoiceToInvoice.Id = 0;
            this.barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            this.barButtonItem_PreInvoiceToInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreInvoiceToInvoice_ItemClick);
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Id = 2;
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ConvertAndroidInvoiceToInvoice_ItemClick);
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            this.barSubItem_EstelamPrice.Id = 3;
            this.barSubItem_EstelamPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image")));
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceFCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceKCustomer)});
            this.barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            this.barButtonItem_EstelamPriceF.Id = 4;
            this.barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            this.barButtonItem_EstelamPriceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceK.Id = 5;
            this.barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceFCustomer.Id = 6;
            this.barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceFCustomer_ItemClick);
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceKCustomer.Id = 7;
            this.barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            this.barButtonItem_EstelamPriceKCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceKCustomer_ItemClick);
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromListMenu.Id = 8;
            this.barButtonItem_SelectFromListMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image")));
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5));
            this.barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            this.barButtonItem_SelectFromListMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromListMenu_ItemClick);
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_SelectVaseteh.Id = 9;
            this.barButtonItem_SelectVaseteh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image")));
            this.barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            this.barButtonItem_SelectVaseteh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectVaseteh_ItemClick);
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 10;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            this.barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelAllRow.Id = 11;
            this.barButtonItem_DelAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            this.barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem_DelAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
            this.barButtonItem5.Caption = "معین طرف حساب";
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 13;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            this.barButtonItem_SoftwareSetting.Id = 14;
            this.barButtonItem_SoftwareSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image")));
            this.barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_SoftwareSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_PrintBarcode.Id = 15;
            this.barButtonItem_PrintBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image")));
            this.barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            this.barButtonItem_PrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintBarcode_ItemClick);
            this.barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            this.barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            this.barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image")));
            this.barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeSpecificationOfProduct_ItemClick);
            this.barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            this.barButtonItem_DefineInOtherAnbar.Id = 17;
            this.barButtonItem_DefineInOtherAnbar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image")));
            this.barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            this.barButtonItem_DefineInOtherAnbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DefineInOtherAnbar_ItemClick);
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            this.barButtonItem_Calculator.Id = 19;
            this.barButtonItem_Calculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Calculator.ImageOptions.Image")));
            this.barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Calculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_Kardex.Id = 21;
            this.barButtonItem_Kardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Kardex.ImageOptions.Image")));
            this.barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3));
            this.barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            this.barButtonItem_Kardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kardex_ItemClick);
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductCodeFromTextFile.Id = 23;
            this.barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image")));
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromTextFile_ItemClick);
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            this.barSubItem_ReplaceRow.Id = 25;
            this.barSubItem_ReplaceRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image")));
            this.barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown)});
            this.barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            this.barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            this.barButtonItem_GotoFirstRow.Id = 26;
            this.barButtonItem_GotoFirstRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image")));
            this.barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A));
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoFirstRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_GotoLastRow.Id = 27;
            this.barButtonItem_GotoLastRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image")));
            this.barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Z));
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoLastRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_GotoCustomRow.Id = 28;
            this.barButtonItem_GotoCustomRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image")));
            this.barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C));
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_GotoCustomRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            this.barButtonItem_MoveUp.Id = 52;
            this.barButtonItem_MoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image")));
            this.barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            this.barButtonItem_MoveDown.Id = 53;
            this.barButtonItem_MoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image")));
            this.barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barButtonItem_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveDown_ItemClick);
            this.barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem3.Id = 29;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
            this.barSubItem3.Name = "barSubItem3";
            this.barButtonItem21.Caption = "barButtonItem21";
            this.barButtonItem21.Id = 30;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem22.Id = 31;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 32;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem24.Id = 33;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem25.Caption = "barButtonItem25";
            this.barButtonItem25.Id = 34;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem_ColumnValueChange.Id = 35;
            this.barSubItem_ColumnValueChange.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image")));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol)});
            this.barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            this.barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            this.barButtonItem_FewColChange.Id = 36;
            this.barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F8));
            this.barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            this.barButtonItem_FewColChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewColChange_ItemClick);
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_PriceValueChange.Id = 37;
            this.barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F9));
            this.barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            this.barButtonItem_PriceValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PriceValueChange_ItemClick);
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifPercentChange.Id = 38;
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F10));
            this.barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            this.barButtonItem_TakhfifPercentChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifPercentChange_ItemClick);
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_TakhfifValueChange.Id = 39;
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F11));
            this.barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            this.barButtonItem_TakhfifValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifValueChange_ItemClick);
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F12));
            this.barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeDarsadasiFewCol_ItemClick);
            this.barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            this.barButtonItem_PrintBarcodeListi.Id = 42;
            this.barButtonItem_PrintBarcodeListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image")));
            this.barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            this.barButtonItem_PrintBarcodeListi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintBarcodeListi_ItemClick);
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            this.barButtonItem_GardeshMazadKasriItem.Id = 44;
            this.barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image")));
            this.barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            this.barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_GardeshMazadKasriItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GardeshMazadKasriItem_ItemClick);
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            this.barButtonItem_Sabegheh.Id = 47;
            this.barButtonItem_Sabegheh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image")));
            this.barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            this.barButtonItem_Sabegheh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Sabegheh_ItemClick);
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            this.barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            this.barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            this.barButtonItem_LoadFromSefareshChap.Id = 49;
            this.barButtonItem_LoadFromSefareshChap.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image")));
            this.barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            this.barButtonItem_LoadFromSefareshChap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_LoadFromSefareshChap_ItemClick);
            this.barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            this.barButtonItem_MoienOfCustomer.Id = 50;
            this.barButtonItem_MoienOfCustomer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image")));
            this.barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            this.barButtonItem_MoienOfCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoienOfCustomer_ItemClick);
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.barButtonItem_DelRowComment.Id = 51;
            this.barButtonItem_DelRowComment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image")));
            this.barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            this.barButtonItem_DelRowComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelRowComment_ItemClick);
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 54;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barSubItem_RestoreFrom.Caption = "فراخوانی اقلام از ...";
            this.barSubItem_RestoreFrom.Id = 61;
            this.barSubItem_RestoreFrom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_RestoreFrom.ImageOptions.Image")));
            this.barSubItem_RestoreFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_FromInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceY),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromProductOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromBranchSefarsh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_RestoreFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromExcellFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_Memory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromMemory)});
            this.barSubItem_RestoreFrom.Name = "barSubItem_RestoreFrom";
            this.barHeaderItem_FromInvoice.Caption = "فاکتور";
            this.barHeaderItem_FromInvoice.Id = 70;
            this.barHeaderItem_FromInvoice.Name = "barHeaderItem_FromInvoice";
            this.barButtonItem_RestoreFromInvoiceF.Caption = "فاکتور فروش خاص";
            this.barButtonItem_RestoreFromInvoiceF.Id = 63;
            this.barButtonItem_RestoreFromInvoiceF.Name = "barButtonItem_RestoreFromInvoiceF";
            this.barButtonItem_RestoreFromInvoiceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceF_ItemClick);
            this.barButtonItem_RestoreFromInvoiceY.Caption = "فاکتور برگشت از فروش خاص";
            this.barButtonItem_RestoreFromInvoiceY.Id = 64;
            this.barButtonItem_RestoreFromInvoiceY.Name = "barButtonItem_RestoreFromInvoiceY";
            this.barButtonItem_RestoreFromInvoiceY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceY_ItemClick);
            this.barButtonItem_RestoreFromInvoiceK.Caption = "فاکتور خرید خاص";
            this.barButtonItem_RestoreFromInvoiceK.Id = 65;
            this.barButtonItem_RestoreFromInvoiceK.Name = "barButtonItem_RestoreFromInvoiceK";
            this.barButtonItem_RestoreFromInvoiceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceK_ItemClick);
            this.barButtonItem_RestoreFromInvoiceX.Caption = "فاکتور برگشت از خرید خاص";
            this.barButtonItem_RestoreFromInvoiceX.Id = 66;
            this.barButtonItem_RestoreFromInvoiceX.Name = "barButtonItem_RestoreFromInvoiceX";
            this.barButtonItem_RestoreFromInvoiceX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceX_ItemClick);
            this.barButtonItem_RestoreFromInvoiceZ.Caption = "فاکتور ضایعات خاص";
            this.barButtonItem_RestoreFromInvoiceZ.Id = 67;
            this.barButtonItem_RestoreFromInvoiceZ.Name = "barButtonItem_RestoreFromInvoiceZ";
            this.barButtonItem_RestoreFromInvoiceZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceZ_ItemClick);
            this.barButtonItem_RestoreFromInvoiceQ.Caption = "فاکتور مصرفی خاص";
            this.barButtonItem_RestoreFromInvoiceQ.Id = 68;
            this.barButtonItem_RestoreFromInvoiceQ.Name = "barButtonItem_RestoreFromInvoiceQ";
            this.barButtonItem_RestoreFromInvoiceQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceQ_ItemClick);
            this.barButtonItem_RestoreFromProductOrder.Caption = "ثبت سفارشات خاص";
            this.barButtonItem_RestoreFromProductOrder.Id = 69;
            this.barButtonItem_RestoreFromProductOrder.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItem_RestoreFromProductOrder.Name = "barButtonItem_RestoreFromProductOrder";
            this.barButtonItem_RestoreFromProductOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromProductOrder_ItemClick);
            this.barButtonItem_RestoreFromBranchSefarsh.Caption = "سفارشات شعبه";
            this.barButtonItem_RestoreFromBranchSefarsh.Id = 75;
            this.barButtonItem_RestoreFromBranchSefarsh.Name = "barButtonItem_RestoreFromBranchSefarsh";
            this.barButtonItem_RestoreFromBranchSefarsh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromBranchSefarsh_ItemClick);
            this.barHeaderItem_RestoreFromFile.Caption = "فایل";
            this.barHeaderItem_RestoreFromFile.Id = 73;
            this.barHeaderItem_RestoreFromFile.Name = "barHeaderItem_RestoreFromFile";
            this.barButtonItem_RestoreFromTextFile.Caption = "فایل متنی";
            this.barButtonItem_RestoreFromTextFile.Id = 71;
            this.barButtonItem_RestoreFromTextFile.Name = "barButtonItem_RestoreFromTextFile";
            this.barButtonItem_RestoreFromTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromTextFile_ItemClick);
            this.barButtonItem_RestoreFromExcellFile.Caption = "فایل اکسل";
            this.barButtonItem_RestoreFromExcellFile.Id = 72;
            this.barButtonItem_RestoreFromExcellFile.Name = "barButtonItem_RestoreFromExcellFile";
            this.barButtonItem_RestoreFromExcellFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromExcellFile_ItemClick);
            this.barHeaderItem_Memory.Caption = "حافظه";
            this.barHeaderItem_Memory.Id = 78;
            this.barHeaderItem_Memory.Name = "barHeaderItem_Memory";
            this.barButtonItem_RestoreFromMemory.Caption = "حافظ ذخیره شده";
            this.barButtonItem_RestoreFromMemory.Id = 79;
            this.barButtonItem_RestoreFromMemory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreFromMemory.ImageOptions.Image")));
            this.barButtonItem_RestoreFromMemory.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.barButtonItem_RestoreFromMemory.Name = "barButtonItem_RestoreFromMemory";
            this.barButtonItem_RestoreFromMemory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromMemory_ItemClick);
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.barButtonItem_RefreshProducts.Id = 76;
            this.barButtonItem_RefreshProducts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshProducts.ImageOptions.Image")));
            this.barButtonItem_RefreshProducts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.barButtonItem_RefreshProducts.Name = "barButtonItem_RefreshProducts";
            this.barButtonItem_RefreshProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RefreshProducts_ItemClick);
            this.barButtonItem2.Caption = "حافظه";
            this.barButtonItem2.Id = 77;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.barButtonItem_SelectFromProductList.Id = 80;
            this.barButtonItem_SelectFromProductList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromProductList.ImageOptions.Image")));
            this.barButtonItem_SelectFromProductList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6));
            this.barButtonItem_SelectFromProductList.Name = "barButtonItem_SelectFromProductList";
            this.barButtonItem_SelectFromProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromProductList_ItemClick);
            this.labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(984, 7);
            this.labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 12;
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            this.panelControl_CallerId.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdCancel);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdAccept);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line8);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line7);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line6);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line5);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line4);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line3);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line2);
            this.panelControl_CallerId.Controls.Add(this.textEdit_CustomerCallerId);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line1);
            this.panelControl_CallerId.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_CallerId.Location = new System.Drawing.Point(0, 141);
            this.panelControl_CallerId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_CallerId.Name = "panelControl_CallerId";
            this.panelControl_CallerId.Size = new System.Drawing.Size(1041, 60);
            this.panelControl_CallerId.TabIndex = 4;
            this.simpleButton_CallerIdCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CallerIdCancel.Appearance.Options.UseFont = true;
            this.simpleButton_CallerIdCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CallerIdCancel.ImageOptions.Image")));
            this.simpleButton_CallerIdCancel.Location = new System.Drawing.Point(469, 27);
            this.simpleButton_CallerIdCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CallerIdCancel.Name = "simpleButton_CallerIdCancel";
            this.simpleButton_CallerIdCancel.Size = new System.Drawing.Size(117, 28);
            this.simpleButton_CallerIdCancel.TabIndex = 53;
            this.simpleButton_CallerIdCancel.Text = "انصراف";
            this.simpleButton_CallerIdCancel.Click += new System.EventHandler(this.simpleButton_CallerIdCancel_Click);
            this.simpleButton_CallerIdAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CallerIdAccept.Appearance.Options.UseFont = true;
            this.simpleButton_CallerIdAccept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CallerIdAccept.ImageOptions.Image")));
            this.simpleButton_CallerIdAccept.Location = new System.Drawing.Point(346, 27);
            this.simpleButton_CallerIdAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CallerIdAccept.Name = "simpleButton_CallerIdAccept";
            this.simpleButton_CallerIdAccept.Size = new System.Drawing.Size(117, 28);
            this.simpleButton_CallerIdAccept.TabIndex = 51;
            this.simpleButton_CallerIdAccept.Text = "پذیرش";
            this.simpleButton_CallerIdAccept.Click += new System.EventHandler(this.simpleButton_CallerIdAccept_Click);
            this.simpleButton_Line8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line8.Appearance.Options.UseFont = true;
            this.simpleButton_Line8.Location = new System.Drawing.Point(294, 5);
            this.simpleButton_Line8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line8.Name = "simpleButton_Line8";
            this.simpleButton_Line8.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line8.TabIndex = 50;
            this.simpleButton_Line8.Text = "L8";
            this.simpleButton_Line8.Click += new System.EventHandler(this.simpleButton_Line8_Click);
            this.simpleButton_Line7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line7.Appearance.Options.UseFont = true;
            this.simpleButton_Line7.Location = new System.Drawing.Point(254, 5);
            this.simpleButton_Line7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line7.Name = "simpleButton_Line7";
            this.simpleButton_Line7.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line7.TabIndex = 49;
            this.simpleButton_Line7.Text = "L7";
            this.simpleButton_Line7.Click += new System.EventHandler(this.simpleButton_Line7_Click);
            this.simpleButton_Line6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line6.Appearance.Options.UseFont = true;
            this.simpleButton_Line6.Location = new System.Drawing.Point(213, 5);
            this.simpleButton_Line6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line6.Name = "simpleButton_Line6";
            this.simpleButton_Line6.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line6.TabIndex = 48;
            this.simpleButton_Line6.Text = "L6";
            this.simpleButton_Line6.Click += new System.EventHandler(this.simpleButton_Line6_Click);
            this.simpleButton_Line5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line5.Appearance.Options.UseFont = true;
            this.simpleButton_Line5.Location = new System.Drawing.Point(173, 5);
            this.simpleButton_Line5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line5.Name = "simpleButton_Line5";
            this.simpleButton_Line5.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line5.TabIndex = 47;
            this.simpleButton_Line5.Text = "L5";
            this.simpleButton_Line5.Click += new System.EventHandler(this.simpleButton_Line5_Click);
        }
    }
}
