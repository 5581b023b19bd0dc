/*
 * Sets up the invoice form's toolbar and menu items on a DevExpress bar manager. It configures the
 * four dock controls that frame the form, the bar buttons and sub-menus with their captions,
 * images, Ids and keyboard shortcuts, and several in-bar editors with their repository items.
 * InitializeToolbarButtons only writes to fields of the partial form, so each of those fields must
 * already hold a constructed object before it runs, or the first assignment throws. Images are
 * read from the form's own resources through one ComponentResourceManager. Sub-menus gather
 * buttons by listing them in LinksPersistInfo, and clicks and shortcuts reach the form through the
 * ItemClick handlers attached here.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs once per form instance. Every `+=` below adds a new subscription, so a second call
        /// would make each wired handler run twice per click. Items can be configured in any order
        /// relative to one another: a sub-menu can link buttons whose properties are set further
        /// down, as barSubItem_EstelamPrice does. The only required order is that each local
        /// declared at the top is filled in before the EditorButton constructor that reads it.
        /// </summary>
        private void InitializeToolbarButtons()
        {
            // Reads embedded resources from the resource set tied to InvoiceSForm. Every GetObject
            // key below must match a resource name exactly. ResourceManager.GetObject returns null
            // for an unknown name, and the cast to Image accepts null, so a mistyped key leaves
            // the item without a picture instead of throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));
            // Image options for the first editor button. They keep their defaults and are passed
            // unchanged into the Close button of repositoryItemButtonEdit1, whose predefined kind
            // supplies the symbol it draws.
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            // There are four appearance objects per editor button. The EditorButton constructor
            // takes them in order as the normal, hovered, pressed and disabled looks. Objects 1 to
            // 4 go to repositoryItemButtonEdit1's button, 5 to 8 to repositoryItemButtonEdit2's
            // and 9 to 12 to repositoryItemButtonEdit3's.
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            // Later gets its picture from resources and becomes the image of the glyph button on
            // repositoryItemButtonEdit2.
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            // Later gets its picture from resources and becomes the image of the glyph button on
            // repositoryItemButtonEdit3.
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            // UseFont tells the Normal appearance to apply its own Font property instead of the
            // inherited one. This method assigns no Font to this item, so the Font value the
            // appearance already holds is the one used.
            this.barButtonItem_TahvilCake.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_TahvilCake.Name = "barButtonItem_TahvilCake";
            // CaptionGlyph paints both the caption text and the image, instead of whatever the
            // bar's default paint style would show.
            this.barButtonItem_TahvilCake.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // This subscription connects a click on the item, or its shortcut if one is set, to
            // the form's handler. Every `ItemClick +=` line below follows the same pattern, and
            // the named handler must exist on the form with the ItemClickEventHandler signature.
            this.barButtonItem_TahvilCake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TahvilCake_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            // The four dock controls frame the client area and host bars docked on each edge.
            // CausesValidation is false on all of them, so clicking a bar does not raise
            // Validating on the control that loses focus.
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // The top strip starts at the client origin, (0, 0).
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            // Manager ties the dock control to barManager1, the manager the bar items in this
            // method belong to.
            this.barDockControlTop.Manager = this.barManager1;
            // Sizes and locations are design-time pixel values. The top strip is 1108 wide and 47
            // high, and docking stretches its width to the form at run time.
            this.barDockControlTop.Size = new System.Drawing.Size(1108, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // The bottom strip starts at y = 854 and is 43 high, so the designed client height is
            // 854 + 43 = 897.
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 854);
            this.barDockControlBottom.Manager = this.barManager1;
            // The same 1108 width as the top strip, since both dock across the full width.
            this.barDockControlBottom.Size = new System.Drawing.Size(1108, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            // The side strips start just below the top strip, at y = 47. Their height of 807 is
            // the gap between the top strip and the bottom strip: 854 − 47 = 807.
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Manager = this.barManager1;
            // A width of 0 means no bar is docked on the left at design time.
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 807);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // The right strip sits at x = 1108, the full width of the top and bottom strips, which
            // places it on the right edge. Its width is also 0.
            this.barDockControlRight.Location = new System.Drawing.Point(1108, 47);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 807);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            // Id identifies the item within barManager1 and must stay unique there. The values
            // need not be contiguous or follow menu order, as the jump to 52 for
            // barButtonItem_MoveUp shows. A new item needs an Id that no other item of the manager
            // uses.
            this.barButtonItem_PreInvoiceToInvoice.Id = 0;
            this.barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            // Control+P. Within this method no two items share a key combination. Check the full
            // list before adding or changing a shortcut so that combinations stay distinct.
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            // barSubItem1 has a placeholder caption equal to its name. This method links no
            // entries to it, so as set up here it opens an empty sub-menu.
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem_ConvertAndroidInvoiceToInvoice
            // 
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Id = 2;
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image")));
            // Control+A. Shift+Control+A is a different combination and belongs to
            // barButtonItem_GotoFirstRow.
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barSubItem_EstelamPrice
            // 
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            // Id 3. This sub-menu has an image but no shortcut or handler of its own; it only
            // opens its list.
            this.barSubItem_EstelamPrice.Id = 3;
            this.barSubItem_EstelamPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image")));
            // LinksPersistInfo lists the sub-menu's entries in display order: EstelamPriceF,
            // EstelamPriceK, EstelamPriceFCustomer, EstelamPriceKCustomer. The four buttons are
            // linked before their own properties are set below, because the link holds only the
            // item reference.
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceFCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceKCustomer)});
            this.barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            this.barButtonItem_EstelamPriceF.Id = 4;
            // Control+F. The four price entries use Control+F and Control+K, with Shift added for
            // the two Customer variants, so each pair differs only by Shift.
            this.barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            // Each of the four entries gets its own handler, so each can be reached directly by
            // its shortcut without opening the sub-menu.
            this.barButtonItem_EstelamPriceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            // 
            // barButtonItem_EstelamPriceK
            // 
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceK.Id = 5;
            this.barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceFCustomer.Id = 6;
            // Shift+Control+F, the Shift variant of barButtonItem_EstelamPriceF's Control+F.
            this.barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceFCustomer_ItemClick);
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceKCustomer.Id = 7;
            // Shift+Control+K, the Shift variant of barButtonItem_EstelamPriceK's Control+K.
            this.barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            this.barButtonItem_EstelamPriceKCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceKCustomer_ItemClick);
            // 
            // barButtonItem_SelectFromListMenu
            // 
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromListMenu.Id = 8;
            this.barButtonItem_SelectFromListMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image")));
            // Shift+F5. Plain F5 belongs to barButtonItem_ChangeSpecificationOfProduct, so the two
            // items differ only by Shift.
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5));
            this.barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            // 
            // barButtonItem_SelectVaseteh
            // 
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_SelectVaseteh.Id = 9;
            this.barButtonItem_SelectVaseteh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image")));
            // Control+F9. The same key with Shift added is taken by
            // barButtonItem_PriceValueChange.
            this.barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            // 
            // barButtonItem_DelOneRow
            // 
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 10;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            // F4 with no modifier. Control+F4 belongs to barButtonItem_DelRowComment.
            this.barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            // Deleting one row and deleting all rows go to separate handlers, bound to F4 and F8.
            this.barButtonItem_DelOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelAllRow.Id = 11;
            this.barButtonItem_DelAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            // F8 alone. Shift+Control+F8 belongs to barButtonItem_FewColChange.
            this.barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem_DelAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "معین طرف حساب";
            // barButtonItem5 has the same caption as barButtonItem_MoienOfCustomer but no image,
            // shortcut or handler here. The two are separate items with distinct Ids, 12 and 50.
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            // barButtonItem6 keeps a placeholder caption equal to its name, and only Id and Name
            // are set.
            this.barButtonItem6.Id = 13;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem_SoftwareSetting
            // 
            this.barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            this.barButtonItem_SoftwareSetting.Id = 14;
            this.barButtonItem_SoftwareSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image")));
            // Control+S.
            this.barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_SoftwareSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            // 
            // barButtonItem_PrintBarcode
            // 
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_PrintBarcode.Id = 15;
            this.barButtonItem_PrintBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image")));
            // Control+B. The batch label item, barButtonItem_PrintBarcodeListi, has its own
            // handler and no shortcut.
            this.barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            this.barButtonItem_PrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintBarcode_ItemClick);
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            this.barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            this.barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            this.barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image")));
            // F5 with no modifier; see barButtonItem_SelectFromListMenu for Shift+F5.
            this.barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeSpecificationOfProduct_ItemClick);
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            this.barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            // Id 17 has a handler and an image but no shortcut, so it runs only when the item
            // itself is clicked.
            this.barButtonItem_DefineInOtherAnbar.Id = 17;
            this.barButtonItem_DefineInOtherAnbar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image")));
            this.barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            this.barButtonItem_DefineInOtherAnbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DefineInOtherAnbar_ItemClick);
            // 
            // barButtonItem_Calculator
            // 
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            // The Ids now jump from 17 to 19, and later to 21 and 23. No item in this method uses
            // 18, 20 or 22.
            this.barButtonItem_Calculator.Id = 19;
            this.barButtonItem_Calculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Calculator.ImageOptions.Image")));
            this.barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Calculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            // 
            // barButtonItem_Kardex
            // 
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_Kardex.Id = 21;
            this.barButtonItem_Kardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Kardex.ImageOptions.Image")));
            // Control+F3.
            this.barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3));
            this.barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            this.barButtonItem_Kardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kardex_ItemClick);
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductCodeFromTextFile.Id = 23;
            this.barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image")));
            // Control+Q.
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromTextFile_ItemClick);
            // 
            // barButtonItem_GetProductListFromExcellFile
            // 
            this.barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            this.barButtonItem_GetProductListFromExcellFile.Id = 24;
            this.barButtonItem_GetProductListFromExcellFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductListFromExcellFile.ImageOptions.Image")));
            // Control+E.
            this.barButtonItem_GetProductListFromExcellFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonItem_GetProductListFromExcellFile.Name = "barButtonItem_GetProductListFromExcellFile";
            this.barButtonItem_GetProductListFromExcellFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductListFromExcellFile_ItemClick);
            // 
            // barSubItem_ReplaceRow
            // 
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            this.barSubItem_ReplaceRow.Id = 25;
            this.barSubItem_ReplaceRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image")));
            // Five entries in display order: GotoFirstRow, GotoLastRow, GotoCustomRow, MoveUp,
            // MoveDown. Each entry has its own handler below.
            this.barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown)});
            this.barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            this.barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            this.barButtonItem_GotoFirstRow.Id = 26;
            this.barButtonItem_GotoFirstRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image")));
            // Shift+Control+A. The three goto entries use Shift+Control with A, Z and C.
            this.barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoFirstRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            // 
            // barButtonItem_GotoLastRow
            // 
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_GotoLastRow.Id = 27;
            this.barButtonItem_GotoLastRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image")));
            this.barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoLastRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            // 
            // barButtonItem_GotoCustomRow
            // 
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_GotoCustomRow.Id = 28;
            this.barButtonItem_GotoCustomRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image")));
            // Shift+Control+C.
            this.barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_GotoCustomRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            // 
            // barButtonItem_MoveUp
            // 
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            // Id 52 is out of sequence with its menu neighbours. The manager matches items by Id,
            // not by position in the menu.
            this.barButtonItem_MoveUp.Id = 52;
            this.barButtonItem_MoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image")));
            // This shortcut is the bitwise OR of the listed Keys members, cast back to Keys.
            // BarShortcut matches the single value that OR produces, not four separately pressed
            // keys, so check the resulting value when changing any member.
            this.barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            // 
            // barButtonItem_MoveDown
            // 
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            // Id 53 directly follows MoveUp's 52.
            this.barButtonItem_MoveDown.Id = 53;
            this.barButtonItem_MoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image")));
            // Built the same way as MoveUp's shortcut, this time from Back, Space and Alt. The OR
            // of these members, as one Keys value, is the combination that fires the item.
            this.barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barButtonItem_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveDown_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            // barSubItem3 has the same caption as barSubItem_ColumnValueChange, but its five links
            // point to the placeholder buttons barButtonItem21 to barButtonItem25. This method
            // attaches no handler to any of them.
            this.barSubItem3.Id = 29;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "barButtonItem21";
            // Ids 30 to 34 run in order for the five placeholders, and each caption equals its
            // item's name.
            this.barButtonItem21.Id = 30;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem22.Id = 31;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 32;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem24.Id = 33;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "barButtonItem25";
            this.barButtonItem25.Id = 34;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barSubItem_ColumnValueChange
            // 
            this.barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            // Id 35. This sub-menu has an image and no handler of its own.
            this.barSubItem_ColumnValueChange.Id = 35;
            this.barSubItem_ColumnValueChange.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image")));
            // Entries in display order: FewColChange, PriceValueChange, TakhfifPercentChange,
            // TakhfifValueChange, ChangeDarsadasiFewCol. Each gets its own handler below.
            this.barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol)});
            this.barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            // 
            // barButtonItem_FewColChange
            // 
            this.barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            this.barButtonItem_FewColChange.Id = 36;
            // Shift+Control with F8 through F12, one key per entry in menu order. The first entry
            // takes F8 and the fifth takes F12.
            this.barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8));
            this.barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            this.barButtonItem_FewColChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewColChange_ItemClick);
            // 
            // barButtonItem_PriceValueChange
            // 
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_PriceValueChange.Id = 37;
            this.barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            this.barButtonItem_PriceValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PriceValueChange_ItemClick);
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifPercentChange.Id = 38;
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10));
            this.barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            this.barButtonItem_TakhfifPercentChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifPercentChange_ItemClick);
            // 
            // barButtonItem_TakhfifValueChange
            // 
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_TakhfifValueChange.Id = 39;
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F11));
            this.barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            this.barButtonItem_TakhfifValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifValueChange_ItemClick);
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            // Shift+Control+F12, the last key of the F8–F12 run.
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F12));
            this.barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeDarsadasiFewCol_ItemClick);
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            this.barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            // Id 41 is skipped. This batch print item has a handler and an image but no shortcut.
            this.barButtonItem_PrintBarcodeListi.Id = 42;
            this.barButtonItem_PrintBarcodeListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image")));
            this.barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            this.barButtonItem_PrintBarcodeListi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintBarcodeListi_ItemClick);
            // 
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            this.barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            // Handler and image, no shortcut.
            this.barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            this.barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image")));
            this.barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            this.barButtonItem_GetInvoiceItemFromProductOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetInvoiceItemFromProductOrder_ItemClick);
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            // Id 44. This method sets only the caption, Id, image and name, with no click handler
            // or shortcut.
            this.barButtonItem_GardeshMazadKasriItem.Id = 44;
            this.barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image")));
            this.barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_GetProductCodeFromInvoiceTextFile
            // 
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Id = 45;
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image")));
            // Control+T. This is a separate text-file item from
            // barButtonItem_GetProductCodeFromTextFile, which uses Control+Q.
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Name = "barButtonItem_GetProductCodeFromInvoiceTextFile";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick);
            // 
            // barButtonItem_Sabegheh
            // 
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            // Id 46 is skipped. The item has a handler but no shortcut.
            this.barButtonItem_Sabegheh.Id = 47;
            this.barButtonItem_Sabegheh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image")));
            this.barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            this.barButtonItem_Sabegheh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Sabegheh_ItemClick);
            // 
            // barButtonItem_DecreaseFewInvoiceItem
            // 
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            // Caption, Id and name only; no image, shortcut or handler is set for this item here.
            this.barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            this.barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            // 
            // barButtonItem_LoadFromSefareshChap
            // 
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            // Image and caption, with no shortcut or handler attached in this method.
            this.barButtonItem_LoadFromSefareshChap.Id = 49;
            this.barButtonItem_LoadFromSefareshChap.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image")));
            this.barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            // 
            // barButtonItem_MoienOfCustomer
            // 
            this.barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            this.barButtonItem_MoienOfCustomer.Id = 50;
            this.barButtonItem_MoienOfCustomer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image")));
            // Control+M.
            this.barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            this.barButtonItem_MoienOfCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoienOfCustomer_ItemClick);
            // 
            // barButtonItem_DelRowComment
            // 
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.barButtonItem_DelRowComment.Id = 51;
            this.barButtonItem_DelRowComment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image")));
            // Control+F4, the Control variant of barButtonItem_DelOneRow's F4.
            this.barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            this.barButtonItem_DelRowComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelRowComment_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            // Id 54 follows MoveDown's 53. Ids 55 to 58 are not used by any item in this method.
            this.barButtonItem1.Id = 54;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem_LoadInvoice
            // 
            this.barButtonItem_LoadInvoice.Caption = "فراخوانی فاکتور";
            // Id 59, with image and font but no handler or shortcut here.
            this.barButtonItem_LoadInvoice.Id = 59;
            this.barButtonItem_LoadInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadInvoice.ImageOptions.Image")));
            // Tahoma 8.25 pt, regular, measured in points, with character set 0. UseFont on the
            // next line is what makes this Font apply instead of the inherited one.
            this.barButtonItem_LoadInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_LoadInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_LoadInvoice.Name = "barButtonItem_LoadInvoice";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            // barButtonItem4 keeps a placeholder caption but has an image, and paints both through
            // CaptionGlyph.
            this.barButtonItem4.Id = 60;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "انتها";
            // barButtonItem10 and barButtonItem13 carry captions and images but no handler or
            // shortcut here. Their Ids are 64 and 67.
            this.barButtonItem10.Id = 64;
            this.barButtonItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.Image")));
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "ابتدا";
            this.barButtonItem13.Id = 67;
            this.barButtonItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barEditItem1
            // 
            this.barEditItem1.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.False;
            // With AutoFillWidthInMenu set to False, the editor keeps its EditWidth when the item
            // appears in a menu instead of stretching across it.
            this.barEditItem1.Caption = "شماره فاکتور خاص";
            // Edit binds the in-bar editor to repositoryItemButtonEdit1. The display format,
            // length limit and Close button all come from that repository item.
            this.barEditItem1.Edit = this.repositoryItemButtonEdit1;
            // The editor is 80 pixels wide.
            this.barEditItem1.EditWidth = 80;
            this.barEditItem1.Id = 68;
            this.barEditItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barEditItem1.ItemAppearance.Normal.Options.UseFont = true;
            // Gives the item the same Tahoma font when it appears inside a menu, so it looks the
            // same in the bar and in the menu.
            this.barEditItem1.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barEditItem1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            // Appearance objects 1 to 4 each get Tahoma 8.25 pt with UseFont. They become the
            // normal, hovered, pressed and disabled looks of the Close button added below.
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.Options.UseFont = true;
            // RightToLeftFixed No is set on each of the twelve appearance objects, including the
            // ones for the other two buttons.
            serializableAppearanceObject1.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject2.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject3.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject4.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            // The EditorButton arguments are, in order: kind Close, empty caption, width -1 for
            // the default, enabled true, visible true, isLeft false, the image options, no key
            // shortcut, the four state appearances, an empty tooltip, null tag and null super tip,
            // and the default tooltip anchor.
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            // N0 with FormatType Numeric shows the value with group separators and no decimals.
            // For example, 1234567 displays as 1,234,567 under a culture that uses commas. The
            // format governs display only, not what is typed.
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "N0";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // MaxLength caps typed input at 10 characters, so the largest all-digit entry is
            // 9999999999.
            this.repositoryItemButtonEdit1.MaxLength = 10;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // barButtonItem_RePrintInvoice
            // 
            this.barButtonItem_RePrintInvoice.Caption = "چاپ مجدد فاکتور خاص";
            // Id 69, with image and Tahoma font. No handler or shortcut is attached here.
            this.barButtonItem_RePrintInvoice.Id = 69;
            this.barButtonItem_RePrintInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RePrintInvoice.ImageOptions.Image")));
            this.barButtonItem_RePrintInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_RePrintInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_RePrintInvoice.Name = "barButtonItem_RePrintInvoice";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "barToggleSwitchItem1";
            // barToggleSwitchItem1 has a placeholder caption and Id 75, and nothing else is set.
            this.barToggleSwitchItem1.Id = 75;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barStaticItem_LastSpeedInvoiceNumberLable
            // 
            this.barStaticItem_LastSpeedInvoiceNumberLable.Caption = "آخرین فاکتور ثبتی :";
            // A static item shows fixed text. Here the caption is a label with Id 80, in the same
            // Tahoma 8.25 font as the edit items.
            this.barStaticItem_LastSpeedInvoiceNumberLable.Id = 80;
            this.barStaticItem_LastSpeedInvoiceNumberLable.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_LastSpeedInvoiceNumberLable.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_LastSpeedInvoiceNumberLable.Name = "barStaticItem_LastSpeedInvoiceNumberLable";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            // barEditItem2 uses repositoryItemTextEdit1, a plain text editor, at a width of 100
            // pixels.
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.EditWidth = 100;
            this.barEditItem2.Id = 84;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem_Movaghat20
            // 
            this.barEditItem_Movaghat20.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            // barEditItem_Movaghat20 keeps the caption "barEditItem3", the same text as
            // barEditItem3's caption. They are still separate items, with Ids 88 and 95.
            this.barEditItem_Movaghat20.Caption = "barEditItem3";
            this.barEditItem_Movaghat20.Edit = this.repositoryItemButtonEdit2;
            // EditValue is the string "123456", not a number, so code that reads it gets a string
            // until something else assigns the value.
            this.barEditItem_Movaghat20.EditValue = "123456";
            this.barEditItem_Movaghat20.EditWidth = 110;
            this.barEditItem_Movaghat20.Id = 88;
            this.barEditItem_Movaghat20.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barEditItem_Movaghat20.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_Movaghat20.ItemAppearance.Normal.Options.UseTextOptions = true;
            // NoWrap keeps the item's text on one line. UseTextOptions on the line above is what
            // lets this option take effect.
            this.barEditItem_Movaghat20.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barEditItem_Movaghat20.Name = "barEditItem_Movaghat20";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemButtonEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The glyph button's picture comes from resources under the key
            // "editorButtonImageOptions2.Image".
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            // Objects 5 to 8 set only RightToLeftFixed and keep their default fonts, unlike
            // objects 1 to 4 and 9 to 12.
            serializableAppearanceObject5.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject6.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject7.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject8.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            // Same argument layout as the Close button above, but of kind Glyph, so the button
            // shows the resource image instead of a predefined symbol.
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // DisableTextEditor stops the user from typing into the text area while the button
            // stays clickable. The shown value changes only when code assigns EditValue.
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            // barButtonItem2, 3, 7, 8, 9 and 11 are placeholders whose captions equal their names,
            // with Ids 89 to 94 in that order.
            this.barButtonItem2.Id = 89;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 90;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 91;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 92;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 93;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 94;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            // barEditItem3 mirrors barEditItem_Movaghat20: 3D border, value "123456" and width
            // 110. Its item font is bold Tahoma 8.25, and it has no NoWrap setting.
            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemButtonEdit3;
            this.barEditItem3.EditValue = "123456";
            this.barEditItem3.EditWidth = 110;
            this.barEditItem3.Id = 95;
            this.barEditItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barEditItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemButtonEdit3.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Unlike repositoryItemButtonEdit2, this item has AutoHeight false. TextEditStyle is
            // not changed here, so its text area stays editable.
            this.repositoryItemButtonEdit3.AutoHeight = false;
            // The picture comes from resources under the key "editorButtonImageOptions3.Image".
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            // Objects 9 to 12 match objects 1 to 4: Tahoma 8.25 pt regular with UseFont, and
            // RightToLeftFixed No.
            serializableAppearanceObject9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject9.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject10.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject11.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject12.Options.UseFont = true;
            serializableAppearanceObject12.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            // A glyph button that uses objects 9 to 12 as its normal, hovered, pressed and
            // disabled appearances.
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // barEditItem4
            // 
            this.barEditItem4.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            // barEditItem4 has the same border, value and width as barEditItem3 and Id 96, but no
            // item font of its own.
            this.barEditItem4.Caption = "barEditItem4";
            this.barEditItem4.Edit = this.repositoryItemButtonEdit4;
            // Like the other two button-edit items, it starts with the string value "123456"
            // rather than a number.
            this.barEditItem4.EditValue = "123456";
            this.barEditItem4.EditWidth = 110;
            this.barEditItem4.Id = 96;
            this.barEditItem4.Name = "barEditItem4";
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Only the font of repositoryItemButtonEdit4 is set here: Tahoma 11.25 pt bold,
            // applied through UseFont. This method adds no buttons to it and sets no
            // TextEditStyle.
            this.repositoryItemButtonEdit4.Appearance.Options.UseFont = true;
        }
    }
}
