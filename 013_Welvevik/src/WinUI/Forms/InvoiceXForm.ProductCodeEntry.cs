/*
 * Handles keys typed in the invoice grid's product-code editor and, on Enter, turns the entered
 * text into invoice lines. The text goes through a cascade chosen by settings: a ]C1-style
 * prefixed code, a scale barcode whose two-character flag is followed by a five-character product
 * code, a scale receipt barcode that expands into several lines, or a plain lookup in the product,
 * alternate-code and unit-code tables. Single-product paths end in the shared block at the bottom,
 * which picks the unit, conversion factor and purchase price and then calls
 * insertProductIntoGridview. Receipt paths insert their own rows and set one of the _HasTajmi
 * fields, which that block reads so that it skips itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using NewDLL;
using SSP1126.PcPos;
using static System.Convert;
using static System.Windows.Forms.Keys;
using Point = System.Drawing.Point;
using System.IO.Ports;
using Stimulsoft.Report;
using System.Net;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        #region EventHandlers

        /// <summary>
        /// Runs for every key pressed in the product-code editor. Insert, Delete and F5 are tested
        /// by separate if statements before the sender check, so they act even when the sender is
        /// not a TextEdit. Only Return reaches the code-resolution logic, and that logic also needs
        /// DontShowSearchProduct to be on and the focused line to be empty.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            // Insert does not resolve the typed text. It opens the search over the whole
            // product-code list.
            if (e.KeyCode == Insert)
            {
                SearchByAllProductCodeList();
            }

            // Marking Delete as handled suppresses the default handling of that key, so the cell
            // is not cleared by it.
            if (e.KeyCode == Delete)
            {
                e.Handled = true;
            }

            // F5 hands over to ChangeSpecification. The checks below still run afterwards, but
            // they do nothing more for this key because only Return is acted on.
            if (e.KeyCode==F5 )
            {
                ChangeSpecification();
            }



            // The pattern both tests and binds the editor. Without a TextEdit there is no
            // EditValue to read, so the handler stops here for every key.
            if (!(sender is TextEdit textEdit_Temp))
            {
                return;
            }

            //Search by productCode
            if (e.KeyCode == Return)
            {
                // Convert.ToString gives an empty string for a null EditValue as well as for empty
                // text, so both cases leave Enter without effect.
                if (Convert.ToString(textEdit_Temp.EditValue) == "")
                {
                    return;
                }

                // The as cast yields null when no data row of the grid's item type stands behind
                // the focused handle, for example on a row of another type.
                InvoiceXItemGrid_DapperDATA myrow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;

                // ProductId 0 marks a line that has no product yet. Only such a line accepts a new
                // lookup, so a filled line is never overwritten from here.
                if (myrow != null && myrow.ProductId > 0) //یعنی اصلحا محتوای سل فعلی به کالابا تیکت الکترونیکی پر است
                {                                         //و اینتر صرفا  جهت انتقال فوکس به سطر بعدی است
                    return;
                }

                // With DontShowSearchProduct off, Enter gets no further handling in this method.
                // All the barcode and code parsing below runs only when it is on.
                if (DontShowSearchProduct)
                {
                    // Handled is set before any lookup, so the Enter key counts as handled on
                    // every outcome below, including the early returns after a not-found message.
                    e.Handled = true;


                    // SearchText is the normalized cell text. Every branch below slices or looks
                    // up this value, never the raw EditValue, so any normalization change affects
                    // all formats at once.
                    string SearchText = SafeFarsiStr(Convert.ToString(textEdit_Temp.EditValue));
                   
                    //کد کالا بخورد شده
                    Product_AnbarDATA myProductAnbar =new Product_AnbarDATA();
                    // These objects start as fresh instances rather than null. The lookups replace
                    // them, and the shared block at the bottom reads myPro_UOM.UOMId even on paths
                    // where the unit-code table was never queried.
                    Welvevik.MODEL.DATA.ProductData myProduct=new ProductData();
                    Pro_UOMDATA myPro_UOM=new Pro_UOMDATA();

                    // The five receipt flags are cleared on every Enter. Each receipt branch sets
                    // its own flag only after inserting rows, and the shared block at the bottom
                    // runs only while all of them remain false.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;

                    // _HazGhabzJamFlagCode is cleared together with the receipt flags and is
                    // tested by the same condition at the bottom.
                    _HazGhabzJamFlagCode = false;

                    // IsWeighted is passed to insertProductIntoGridview. It becomes true on only
                    // one path, inside the scale-barcode branch.
                    bool IsWeighted = false;

                    // UseBarCodeReader turns on prefix, flag and receipt parsing. Without it the
                    // text is looked up only as a code, in the else branch at the end of the
                    // method.
                    if (UseBarCodeReader)
                    {
                        if (!_HazGhabzJamFlagCode)
                        {
                            //استخراج بارکد اسیاکوآبی و یافتن کالا بر اساس کد تنظیم شده در نظر
                            if (SearchText.Length >= 12)
                            {
                                // A code of at least 13 characters that starts with ]C1, or with
                                // the other three-character prefix tested here, is treated as a
                                // prefixed barcode. ToUpper makes the test case-insensitive. The
                                // length guard keeps Substring(3, 10) inside the string, because 3
                                // + 10 = 13.
                                if (SearchText.Length >= 13 && (SearchText.Substring(0, 3).ToUpper() == "]C1" || SearchText.Substring(0, 3).ToUpper() == "چژ1"))
                                {
                                    // The ten characters after the prefix form the product code.
                                    // For ]C1 followed by 1234567890 and more characters, the code
                                    // is 1234567890, and anything from position 13 on is ignored.
                                    var ProductCodeIm = SearchText.Substring(3, 10);

                                    // Only the product table is consulted for this format. The
                                    // alternate-code and unit-code tables used by the other paths
                                    // are not tried.
                                    myProduct = m_ProductDA.GetSimpleByCode(ProductCodeIm);
                                    if (myProduct != null)
                                    {
                                        // The stock record is read with the product's own AnbarId.
                                        // Its ProductCode is then overwritten with the extracted
                                        // ten characters, so the line shows the code that was
                                        // scanned rather than the stored main code.
                                        myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                                        myProductAnbar.TheProduct.ProductCode = ProductCodeIm;

                                        // This path inserts directly with the product's base unit,
                                        // conversion factor 1, IsWeighted false, no unit-code
                                        // override and purchase price 0. It bypasses the shared
                                        // block at the bottom, which is why it selects the row
                                        // itself on the next line.
                                        insertProductIntoGridview(myProductAnbar, myProductAnbar.TheProduct.UOMId, 1, ProductCodeIm, IsWeighted, false,
                                            0, false, 0, false, 0);

                                        SelectActiveRowAndColumn();
                                    }
                                    else
                                    {
                                        // The text has the prefixed format but no product carries
                                        // the extracted code. No fallback lookup follows, and
                                        // neither the sound nor the quick-definition offer is used
                                        // on this path.
                                        XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");

                                    }
                                    // Returning on both outcomes keeps this format out of every
                                    // later branch, including the shared insert block.
                                    return;
                                }


                                // When the scale-barcode option is on, this branch decides among
                                // three things: a flagged weight or count barcode, the receipt
                                // formats in the else-if, or a plain lookup in the final else.
                                // When the option is off, the plain lookup after this block
                                // handles the text.
                                if (UseDijiBarCode) //استفاده از ترازوی خوش خوان
                                {
                                    // A scan led by VaznFlagCode or FewFlagCode carries a
                                    // five-character product code right after the two-character
                                    // flag. For a scan whose flag is followed by 12345 and then
                                    // other digits, the first lookup is for code 12345.
                                    if (SearchText.Substring(0, 2) == VaznFlagCode || SearchText.Substring(0,2)== FewFlagCode)
                                    {
                                        // Substring(2, 5) stays inside the string because this
                                        // whole branch requires at least 12 characters.
                                        myProduct = m_ProductDA.GetSimpleByCode(SearchText.Substring(2, 5));
                                        if (myProduct == null)
                                        {
                                            // When the five-character code is unknown, the whole
                                            // scan is tried as a product code. A product stored
                                            // under the full barcode therefore still resolves even
                                            // though its first two characters match a flag.
                                            myProduct = m_ProductDA.GetSimpleByCode(SearchText);

                                            if (myProduct == null)  //کالا با این کد در لیست کالاها موجود نیست
                                            {
                                                // The alternate-code table is searched with the
                                                // five-character code again, not with the whole
                                                // scan.
                                                ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText.Substring(2, 5));
                                                // A missing record and a record with ProductId 0 are
                                                // treated alike as not found.
                                                if (myProductCode == null || myProductCode.ProductId == 0) //کالا با این کد در لیست ارجاعات موجود نیست
                                                {
                                                    //باید با کد موضوعی مراجعه در فایل خیر کالاها جستجو شود
                                                    myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                                    // The unit-code table is searched with the whole
                                                    // scan. Pro_UOMId 0 counts as not found, just like a
                                                    // null result.
                                                    if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                                    {//محصول با این شماره در جدول ارجاعی واحد هم یافت نشد
                                                        // The warning sound is a per-computer setting,
                                                        // looked up under the trimmed, lower-cased host name
                                                        // together with the SystemBeep key.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                                        {
                                                                // Failures while loading or playing urgent.wav from
                                                                // the startup folder are caught and ignored here, so
                                                                // the not-found handling below still runs.
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                        }


                                                   // IndexOf returns -1 when SubServer is absent and 0
                                                   // when _Kit begins with it, so both cases pass this
                                                   // test. Only a kit that contains SubServer further
                                                   // in skips straight to the plain not-found message.
                                                   // Inside the block, the quick-definition offer also
                                                   // needs the NewProduct1 or SuperVisor right and the
                                                   // ShowNewProductInInvoice setting; failing either of
                                                   // these leads to the same message.
                                                   if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                // Yes opens the quick-definition form. No ends at
                                                                // the return below without any further message.
                                                                if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // On this path the form receives the five-character
                                                                    // code taken from the scan, not the whole text.
                                                                    ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText.Substring(2, 5));
                                                                    // A new product counts only if the dialog closes
                                                                    // with OK and reports a positive Product_AnbarId.
                                                                    if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                        {
                                                                            // The new stock record is loaded into
                                                                            // myProductAnbar, yet the handler returns below
                                                                            // without inserting a line. What follows is only the
                                                                            // reload of the product list, which differs by mode.
                                                                            myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                            // A new invoice and an invoice being edited reload
                                                                            // their product lists through different methods.
                                                                            // Edit mode needs the current InvoiceId for its
                                                                            // reload.
                                                                            if (NewMode)
                                                                            {
                                                                              RefreshNewModeProductListInRepositoryProductId()
;                                                                            }
                                                                            else
                                                                            {
                                                                              RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                // This return runs whatever the user chose in the
                                                                // dialog, so nothing from here reaches the shared
                                                                // insert block.
                                                                return;
                                                            }

                                                   // This message appears when the user lacks both
                                                   // rights or the ShowNewProductInInvoice setting is
                                                   // off.
                                                   XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                   
                                                   return;}
                                                   // This message appears when the kit test fails. It
                                                   // is the same not-found text, shown without the
                                                   // definition offer.
                                                   XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                                   return;

                                                    }
                                                    else //محصولی با این شماره در جدول ارجاعی واحد یافت شد
                                                    {
                                                        // A unit-code record supplies only a ProductId, so
                                                        // the stock id is first read from the product. The
                                                        // unit and conversion factor held in myPro_UOM are
                                                        // applied later by the shared block.
                                                        int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                                        myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);



                                                    }
                                                }
                                                else //کالا با این کد در لیست ارجاعات موجود است
                                                {//بعلت اینکه فرایند یافتن کالا از طریق فرایند دیگر صورت گرفته باشد
                                                    //و کد قبل 5 حرفه هم برای ارسال و دریافت در نظر گرفته شده باشد
                                                    //ممکن است خانه بعدی نیز به همان کالا باشد و فرایند تکراری اجرا گردد
                                                    //لذا برای مقدار دهی به یون این امکان نیز وجود دارد

                                                    myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                                    // The five-character code replaces ProductCode on
                                                    // the loaded product, so the line shows the scanned
                                                    // code rather than the product's main code.
                                                    myProductAnbar.TheProduct.ProductCode = SearchText.Substring(2, 5);
                                                }

                                            }
                                            else //کالا با این کد در لیست کالاها موجود است
                                            {//بعلت اینکه فرایند یافتن کالا از طریق فرایند دیگر صورت گرفته باشد
                                                //و کد قبل 5 حرفه هم برای ارسال و دریافت در نظر گرفته شده باشد
                                                //ممکن است خانه بعدی نیز به همان کالا باشد و فرایند تکراری اجرا گردد
                                                //لذا برای مقدار دهی به یون این امکان نیز وجود دارد
                                                IsWeighted = true; //یعنی بصورت 5رقمی در نوع کد تمام عدد در نظر گرفته شده
                                                // This is the only place that sets IsWeighted. It
                                                // happens when the five-character lookup failed but
                                                // the whole scan matched a product directly. When
                                                // the five-character code matches, in the else
                                                // branch below, IsWeighted stays false.
                                                myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                                            }
                                        }
                                        else//کالا در لیست کالاها یافت شد
                                        {
                                            // The five-character code matched a product, so its
                                            // stock record is used directly and no alternate or
                                            // unit code is involved.
                                            myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                                        }
                                    }
                                    else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin) //استفاده از کالای  تجمیع بوسیله یک بارکد از یک ترازو
                                    {
                                        // MizanNet is chosen only when DIGI aggregation is on,
                                        // Radin aggregation is off, and the scan starts with
                                        // neither the DIBAL nor the LSG flag. With both DIGI and
                                        // Radin on, neither of the first two sub-branches applies,
                                        // and the flag tests further down decide.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin &&
                                            SearchText.Substring(0, 2) != DIBALJamFlagCode &&
                                            SearchText.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            bool HasScaleNo = false;
                                            // The scan's first two characters are checked against
                                            // the scale list returned by FindDTO, and the loop
                                            // stops at the first match.
                                            IList<ScaleDTO> myMizanScales = m_MizanNetScaleDA.FindDTO("");
                                            for (int i = 0; i < myMizanScales.Count; i++)
                                            {
                                                // The comparison is on text. A ScaleID matches only
                                                // if its ToString() yields exactly those two
                                                // characters: 12 matches a scan starting with 12,
                                                // while 3 yields "3" and never equals "03".
                                                if (SearchText.Substring(0, 2) == myMizanScales[i].ScaleID.ToString())
                                                {
                                                    HasScaleNo = true;
                                                    break;
                                                }
                                            }
                                            // Without a matching scale number the scan is treated
                                            // as an ordinary code and goes through the plain
                                            // lookup in the else part.
                                            if (HasScaleNo)
                                            {
                                                // Example: a scan starting 1200345 gives scale 12
                                                // and receipt 345, because ToInt32 drops the leading
                                                // zeros of 00345. Both values are kept in fields
                                                // rather than locals, so other members can read
                                                // them.
                                                _ScaleNO_MizanNet = ToInt32(SearchText.Substring(0, 2));
                                                _RecieptNO_MizanNet = ToInt32(SearchText.Substring(2, 5));

                                                // The receipt query and the row insertion share this
                                                // try. Any exception from either one shows its
                                                // message and ends the handler.
                                                try
                                                {
                                                    MizanNetTotalDATA myMizanNetTotaltDATA =
                                                        m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (myMizanNetTotaltDATA != null)
                                                    {
                                                        // A receipt without detail rows inserts nothing and
                                                        // leaves the flag false.
                                                        if (myMizanNetTotaltDATA.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // The rows are inserted from the focused row handle
                                                            // by the receipt-specific method, not by
                                                            // insertProductIntoGridview.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle,
                                                                myMizanNetTotaltDATA);

                                                            // Setting this flag stops the shared single-product
                                                            // block from running after the receipt rows are in.
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A null result means there is no sale with that
                                                        // scale and receipt number. The message asks for
                                                        // matching computer and scale dates and a running
                                                        // MizanNet service, and the handler then ends.
                                                        XtraMessageBox.Show(this, @"کاربر گرامی : 

این فاکتور در جدول فروش ترازو یافت نشد .
دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد
و کنترل نمایید که سرویس میزان نت اجرا شده باشد .", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                }
                                                catch (Exception exception)
                                                {
                                                    XtraMessageBox.Show(exception.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // This plain lookup serves a scan whose leading
                                                // characters name no MizanNet scale. It tries the
                                                // product code, then the alternate code, then the
                                                // unit code, each time with the whole scan.
                                                myProduct = m_ProductDA.GetSimpleByCode(SearchText);
                                                if (myProduct == null)
                                                {
                                                    ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText);
                                                    // When the alternate-code table gives no record, or
                                                    // gives one with ProductId 0, the search moves on to
                                                    // the unit-code table.
                                                    if (myProductCode == null || myProductCode.ProductId == 0)
                                                    {
                                                        myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                                        if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                                        {
                                                            // As on the other not-found paths, the sound depends
                                                            // on this computer's SystemBeep setting, and any
                                                            // playback error is ignored.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                                            {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                        Player.Play();

                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                    }
                                                            }


                                                       // The same gate as elsewhere: the kit test first,
                                                       // then the user right, then the
                                                       // ShowNewProductInInvoice setting. Each failing
                                                       // level ends with the not-found message and a
                                                       // return.
                                                       if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // Here the definition form gets the whole scan as
                                                                        // its code, unlike the flagged scale-barcode path,
                                                                        // which passes only five characters.
                                                                        ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText);
                                                                        if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                            {
                                                                                // The newly defined stock record is read, but it is
                                                                                // not inserted because the return below follows
                                                                                // immediately.
                                                                                myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // This return ends the handler after the definition
                                                                    // dialog, whether the user chose Yes or No.
                                                                    return;
                                                                }

                                                       // Shown when the rights or the setting check fails
                                                       // inside the kit block.
                                                       XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                       
                                                       return;
                                                       }
                                                       // Shown when the kit test fails; the handler then
                                                       // ends without offering a definition.
                                                       XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                                       return;
                                                        }
                                                        else
                                                        {
                                                            // A unit-code match: the stock record is found
                                                            // through the product's AnbarId. The record's unit
                                                            // and factor remain in myPro_UOM for the shared
                                                            // block to use.
                                                            int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                                            myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);

                                                        }
                                                    }
                                                    else
                                                    {
                                                        myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                                        // The whole scan becomes the line's ProductCode, so
                                                        // an alternate code, rather than the main code, is
                                                        // what the line shows.
                                                        myProductAnbar.TheProduct.ProductCode = SearchText;
                                                    }

                                                }
                                                else
                                                {
                                                    // A direct product-code match uses the product's own
                                                    // AnbarId, and ProductCode is left as stored.
                                                    myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);

                                                }
                                            }
                                        }
                                        else if (!UseTajmiOfDIGI && UseTajmiOfRadin &&
                                            SearchText.Substring(0, 2) != DIBALJamFlagCode &&
                                            SearchText.Substring(0, 2) != LSGJamFlagCode && SearchText.Length >= 15)
                                        {
                                            // Radin receipts are tried only with Radin aggregation
                                            // on, DIGI aggregation off, neither the DIBAL nor the
                                            // LSG flag at the start, and at least 15 characters,
                                            // because the workstation number sits at positions 13
                                            // and 14.
                                            bool HasScaleNo = false;
                                            var myRadinScales = m_RadinScaleDA.FindDTO("");
                                            for (int i = 0; i < myRadinScales.Count; i++)
                                            {
                                                // A textual compare against Workstation_number: a
                                                // workstation numbered 7 yields "7", which never
                                                // equals a two-character slice such as "07".
                                                if (SearchText.Substring(13, 2) == myRadinScales[i].Workstation_number.ToString())
                                                {
                                                    HasScaleNo = true;
                                                    break;
                                                }
                                            }
                                            if (HasScaleNo)
                                            {
                                                // A new data-access object is created for each Radin
                                                // lookup, while the other lookups here go through
                                                // form fields.
                                                ReceiptHeaderDA myReceiptHeaderDA = new ReceiptHeaderDA();

                                                // Example: for the scan 123456789012345 the serial
                                                // is 1234567, the receipt 8901 and the workstation
                                                // 45. Characters 11 and 12 (here 23) are never read.
                                                _Serial_noInRadin = ToInt32(SearchText.Substring(0, 7));
                                                _Receipt_noInRadin = ToInt32(SearchText.Substring(7, 4));
                                                _Workstation_number = ToInt32(SearchText.Substring(13, 2));

                                                // As in the MizanNet branch, any exception from the
                                                // query or the insertion is shown and ends the
                                                // handler.
                                                try
                                                {
                                                    ReceiptHeaderDATA myReceiptHeaderDATA =
                                                        myReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                    if (myReceiptHeaderDATA != null)
                                                    {
                                                        // Only a header with at least one detail row
                                                        // produces grid rows and sets the Radin flag.
                                                        if (myReceiptHeaderDATA.TheReceiptDetail.Count > 0)
                                                        {
                                                            // The Radin receipt method fills the grid from the
                                                            // focused row onward, bypassing the shared insert
                                                            // block.
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle,
                                                                myReceiptHeaderDATA);

                                                            // This flag keeps the bottom block from inserting
                                                            // the scan as a single product on top of the receipt
                                                            // rows.
                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No header matches serial, receipt and workstation.
                                                        // The message asks for matching dates and a running
                                                        // interface program, then the handler ends.
                                                        XtraMessageBox.Show(this, @"کاربر گرامی : 

این فاکتور در جدول فروش ترازو یافت نشد .
دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد
و کنترل نمایید که نرم افزار واسط اجرا شده باشد .", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                }
                                                catch (Exception exception)
                                                {
                                                    XtraMessageBox.Show(exception.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // When the workstation number is not in the Radin
                                                // list, a warning about checking the scale list is
                                                // shown first, and the scan is then still looked up
                                                // as an ordinary code. The user may therefore see
                                                // this warning followed by a product line or a
                                                // not-found message.
                                                XtraMessageBox.Show(this, @"کاربر گرامی : 

در لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                // This fallback uses the whole 15-or-more-character
                                                // scan as the product code.
                                                myProduct = m_ProductDA.GetSimpleByCode(SearchText);
                                                if (myProduct == null)
                                                {
                                                    ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText);
                                                    // The same null-or-zero test as the other paths
                                                    // decides whether the unit-code table is consulted.
                                                    if (myProductCode == null || myProductCode.ProductId == 0)
                                                    {
                                                        myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                                        if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                                        {
                                                            // The sound setting is read per host name on every
                                                            // miss, not cached.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                                            {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                        Player.Play();

                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                    }
                                                            }

                                                            // IndexOf at 0 or -1 lets the definition offer
                                                            // through; a SubServer found later in _Kit goes
                                                            // straight to the message after this block.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // The whole scan, including the workstation digits,
                                                                        // is offered as the new product's code.
                                                                        ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText);
                                                                        if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                            {
                                                                                myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // The handler ends here after the dialog; no line is
                                                                    // inserted even when a product was defined.
                                                                    return;
                                                                }

                                                       // Reached when the user has neither NewProduct1 nor
                                                       // SuperVisor, or when the setting is off.
                                                       XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                       
                                                       return;
                                                       }
                                                       // Reached when the kit test fails.
                                                       XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                                       return;
                                                        }
                                                        else
                                                        {
                                                            // The unit-code hit resolves its stock record
                                                            // through the product, and the factor is used at the
                                                            // bottom.
                                                            int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                                            myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);

                                                        }
                                                    }
                                                    else
                                                    {
                                                        myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                                        // Replacing ProductCode with the scan keeps the
                                                        // scanned alternate code on the line.
                                                        myProductAnbar.TheProduct.ProductCode = SearchText;
                                                    }

                                                }
                                                else
                                                {
                                                    // A direct product match keeps the product's own
                                                    // code.
                                                    myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);

                                                }
                                            }
                                        }

                                        else if (SearchText.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            // DIBAL receipts need a kit that contains dibal.
                                            // Without it, a message naming the missing kit is
                                            // shown and the handler ends.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {
                                                // Positions 11 to 14 hold the receipt and 15 to 17
                                                // the scale, so this path relies on an 18-character
                                                // scan, the length the not-found message asks for.
                                                // These slices sit outside the try below. Example:
                                                // with 0042 at 11 to 14 and 007 at 15 to 17, the
                                                // receipt is 42 and the scale 7.
                                                _RecieptNO = ToInt32(SearchText.Substring(11, 4));
                                                _ScaleNO = ToInt32(SearchText.Substring(15, 3));
                                                // Substring(2) drops the first two characters of the
                                                // converted current date. The sales query is keyed
                                                // on that string together with scale and receipt, so
                                                // it finds only sales filed under today's date on
                                                // this computer, which is why the message stresses
                                                // matching dates.
                                                string myShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);

                                                try
                                                {
                                                    IList<DibalScaleSalesDATA> myDibalScaleSalesDATAList =
                                                        m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, myShamsiDate);


                                                    // An empty list means no matching sale, and the
                                                    // handler ends after the explanatory message.
                                                    if (myDibalScaleSalesDATAList.Count > 0)
                                                    {
                                                        // All matching sales rows are inserted from the
                                                        // focused row by the DIBAL-specific method.
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle,
                                                                    myDibalScaleSalesDATAList);

                                                        // With this flag set, the shared block at the bottom
                                                        // is skipped.
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, @"کاربر گرامی : 

این فاکتور در جدول فروش ترازو یافت نشد .
دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد
و همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد
سه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد
و چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد 

نکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                }
                                                catch (Exception exception)
                                                {
                                                    // Errors from the query or the insertion are shown
                                                    // as plain messages, and the handler ends.
                                                    XtraMessageBox.Show(exception.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, @"کاربر گرامی : 

جهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آرین سامانه خریداری نمایید."
                                                    , @" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                                return;
                                            }
                                        }

                                        else if (SearchText.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            // LSG receipts need SadrLSG in the kit. Unlike the
                                            // other receipt formats, the whole scan is the lookup
                                            // key, with no slicing.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                IList<SADR_DetailDATA> mySADR_DetailDATAList = m_SADR_DetailDA.GetByTotalBarcode(SearchText);
                                                // Only a non-empty detail list is inserted;
                                                // otherwise a message asks for the interface program
                                                // on the server and the handler ends.
                                                if (mySADR_DetailDATAList.Count > 0)
                                                {
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle,
                                                                mySADR_DetailDATAList);

                                                    // This flag marks that receipt rows were inserted,
                                                    // so no single-product line follows.
                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, @"کاربر گرامی : 

این فاکتور در جدول فروش ترازو یافت نشد .
دقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", @" ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Without the kit, the handler ends after a message
                                                // naming the missing LSG kit.
                                                XtraMessageBox.Show(this, @"کاربر گرامی : 

جهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آرین سامانه خریداری نمایید."
                                                    , @" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                                return;
                                            }

                                        }
                                        else
                                        {
                                            // Neither a weight or count flag nor a receipt format
                                            // applies, so this is a plain lookup with the whole
                                            // scan.
                                            myProduct = m_ProductDA.GetSimpleByCode(SearchText);
                                            if (myProduct == null)
                                            {
                                                ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText);
                                                // A missing or zero-product alternate code sends the
                                                // search to the unit-code table.
                                                if (myProductCode == null || myProductCode.ProductId == 0)
                                                {
                                                    myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                                    if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                                    {
                                                        // The sound plays only when this computer's
                                                        // SystemBeep setting is on.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                                        {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                    Player.Play();

                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                        }

                                                        // The same three-level gate decides between the
                                                        // definition offer and the plain not-found message.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // The form is opened with the whole scan as the
                                                                    // proposed code.
                                                                    ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText);
                                                                    if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                        {
                                                                            myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                            else
                                                                            {
                                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                // This return ends the handler whatever was answered
                                                                // or defined.
                                                                return;
                                                            }

                                                       // Reached when the right or the setting is missing.
                                                       XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                       
                                                       return;}
                                                       // Reached when the kit test fails.
                                                       XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                                       return;
                                                    }
                                                    else
                                                    {
                                                        // The stock id for a unit-code match comes from the
                                                        // product, and the factor is applied in the shared
                                                        // block.
                                                        int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                                        myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);

                                                    }
                                                }
                                                else
                                                {
                                                    myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                                    // The scanned alternate code is written onto the
                                                    // line's product.
                                                    myProductAnbar.TheProduct.ProductCode = SearchText;
                                                }

                                            }
                                            else
                                            {
                                                // A direct match keeps the stored main code.
                                                myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);

                                            }
                                        }


                                    }
                                    else
                                    {
                                        // UseDijiBarCode is on, but no flag matched and no
                                        // aggregation option is set, so the whole scan is looked
                                        // up as a plain code.
                                        myProduct = m_ProductDA.GetSimpleByCode(SearchText);
                                        if (myProduct == null)
                                        {
                                            ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText);
                                            // An alternate-code record with ProductId 0 is treated
                                            // as absent.
                                            if (myProductCode == null || myProductCode.ProductId == 0)
                                            {
                                                myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                                if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                                {
                                                    // The per-host SystemBeep setting decides whether
                                                    // urgent.wav plays.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                                    {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                Player.Play();

                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                    }

                                                    // SubServer absent or at the very start of _Kit
                                                    // allows the definition offer, subject to the user
                                                    // right and the setting.
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                // The whole scan is proposed as the new code.
                                                                ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText);
                                                                if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                {
                                                                    if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                    {
                                                                        myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // The handler ends after the dialog, and no line is
                                                            // inserted.
                                                            return;
                                                        }

                                                   // Reached when the right or the setting is missing.
                                                   XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                   
                                                   return;}
                                                   // Reached when the kit test fails.
                                                   XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                                   return;
                                                }
                                                else
                                                {
                                                    // The unit-code record's product leads to the stock
                                                    // id, while its factor waits for the shared block.
                                                    int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                                    myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);

                                                }
                                            }
                                            else
                                            {
                                                myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                                // The line shows the scanned alternate code.
                                                myProductAnbar.TheProduct.ProductCode = SearchText;
                                            }

                                        }
                                        else
                                        {
                                            // A direct product match needs no code override.
                                            myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);

                                        }
                                    }
                                }
                                else
                                {
                                    // Scale-barcode parsing is off, so a scan of 12 or more
                                    // characters without the prefix is looked up as a plain code.
                                    myProduct = m_ProductDA.GetSimpleByCode(SearchText);
                                    if (myProduct == null)
                                    {
                                        ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText);
                                        // When no alternate code with a product exists, the
                                        // unit-code table is the last source tried.
                                        if (myProductCode == null || myProductCode.ProductId == 0)
                                        {
                                            myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                            if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                            {
                                                // The sound depends on the SystemBeep setting stored
                                                // for this computer's host name.
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                                {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                            Player.Play();

                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                }

                                                // The definition offer needs the kit test, a user
                                                // right and the ShowNewProductInInvoice setting.
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            // The whole scan is proposed as the new product's
                                                            // code.
                                                            ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText);
                                                            if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                            {
                                                                if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                {
                                                                    myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                    if (NewMode)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                    else
                                                                    {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // The handler ends after the dialog without
                                                        // inserting a line.
                                                        return;
                                                    }

                                               // Reached when the right or the setting is missing.
                                               XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                               
                                               return;}
                                               // Reached when the kit test fails.
                                               XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                               return;
                                            }
                                            else
                                            {
                                                // For a unit-code hit, the product gives the stock
                                                // id and myPro_UOM keeps the unit and factor.
                                                int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                                myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);

                                            }
                                        }
                                        else
                                        {
                                            myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                            // The alternate code read from the scan becomes the
                                            // line's ProductCode.
                                            myProductAnbar.TheProduct.ProductCode = SearchText;
                                        }

                                    }
                                    else
                                    {
                                        // A direct product-code match is used as stored.
                                        myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);

                                    }
                                }
                            }
                            else
                            {
                                // Texts shorter than 12 characters skip every prefix, flag and
                                // receipt test even with the barcode reader on.
                                myProduct = m_ProductDA.GetSimpleByCode(SearchText);
                                if (myProduct == null)
                                {
                                    ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText);
                                    // A null or zero-product alternate-code result falls through
                                    // to the unit-code table.
                                    if (myProductCode == null || myProductCode.ProductId == 0)
                                    {
                                        myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                        if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                        {
                                            // The sound on a miss is controlled per computer.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                            {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                        Player.Play();

                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                            }

                                            // Kit, right and setting together gate the
                                            // quick-definition offer; a failure at any level shows
                                            // the not-found message.
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                    {
                                                        // The short code typed or scanned is proposed as the
                                                        // new code.
                                                        ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText);
                                                        if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                        {
                                                            if (productQuikeDefineForm.Product_AnbarId > 0)
                                                            {
                                                                myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                if (NewMode)
                                                                {
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                }
                                                                else
                                                                {
                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // The handler ends after the dialog, and no line is
                                                    // inserted.
                                                    return;
                                                }

                                           // Reached when the right or the setting is missing.
                                           XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                           
                                           return;}

                                            // Reached when the kit test fails.
                                            XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                            return;
                                        }
                                        else
                                        {
                                            // The unit-code match's product supplies the stock id.
                                            int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                            myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);

                                        }
                                    }
                                    else
                                    {
                                        myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                        // The line carries the alternate code that was entered.
                                        myProductAnbar.TheProduct.ProductCode = SearchText;
                                    }

                                }
                                else
                                {
                                    // A direct product match keeps the product's own code.
                                    myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);

                                }
                            }


                        }
                    }
                    else
                    {
                        //اگر بارکد ریدر در نظر گرفته نشده باشد و استفاده از دیجی متسر نیز در نظر گرفته نشده باشد
                        //روال همان است که در جستجو انجام می شود
                        myProduct = m_ProductDA.GetSimpleByCode(SearchText);
                        if (myProduct == null)
                        {
                            // m_ProductCodeDA is created here on demand when the field is still
                            // null; the barcode branches above use it without this check.
                            if (m_ProductCodeDA == null)
                                m_ProductCodeDA = new ProductCodeDA();

                            ProductCodeDATA myProductCode = m_ProductCodeDA.GetByCode(SearchText);
                            // A missing alternate code, or one without a product, leads to the
                            // unit-code search.
                            if (myProductCode == null || myProductCode.ProductId == 0)
                            {
                                myPro_UOM = m_Pro_UOMDA.GetByCode(SearchText);
                                if (myPro_UOM == null || myPro_UOM.Pro_UOMId == 0)
                                {
                                    // On a miss, the sound is played only if this computer's
                                    // SystemBeep setting is on.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"SystemBeep"))
                                    {
                                            try
                                            {
                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                Player.Play();

                                            }
                                            catch (Exception)
                                            {
                                            }
                                    }

                                    // The same gate as the barcode paths: kit test, then user
                                    // right, then the ShowNewProductInInvoice setting.
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0) {if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                        {
                                            if (XtraMessageBox.Show(this, @"کاربر گرامی : 

کد وارد شده در لیست کالاها موجود نمی باشد . 
آیا می خواهید این کد را تعریف نمایید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                            {
                                                // The typed text is proposed as the new product's
                                                // code.
                                                ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SearchText);
                                                if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                {
                                                    if (productQuikeDefineForm.Product_AnbarId > 0)
                                                    {
                                                        myProductAnbar = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                        if (NewMode)
                                                        {
                                                            RefreshNewModeProductListInRepositoryProductId();
                                                        }
                                                        else
                                                        {
                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                        }
                                                    }
                                                }
                                            }
                                            // The handler ends after the dialog without inserting
                                            // the defined product.
                                            return;
                                        }

                                   // Reached when the right or the setting is missing.
                                   XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                   
                                   return;}
                                   // Reached when the kit test fails.
                                   XtraMessageBox.Show(this, @"کد یافت نشد", @"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                   return;
                                }
                                else
                                {
                                    // For a unit-code match, the product's AnbarId locates the
                                    // stock record, and the unit and factor remain in myPro_UOM.
                                    int MyAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOM.ProductId);
                                    myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, myPro_UOM.ProductId);

                                }
                            }
                            else
                            {
                                myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCode.AnbarId, myProductCode.ProductId);
                                // The entered alternate code replaces the product's main code on
                                // the line.
                                myProductAnbar.TheProduct.ProductCode = SearchText;
                            }

                        }
                        else
                        {
                            // A direct product match is inserted with its stored code.
                            myProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);

                        }
                    }


                    // This is the shared single-product insert. It is skipped when a receipt
                    // branch has already inserted rows. Every not-found path has returned before
                    // reaching this point.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet &&
                        !_HazGhabzJamFlagCode)
                    {
                        // The defaults are the product's base unit, conversion factor 1 and
                        // purchase price 0, and they are used unless a unit code supplied the
                        // product.
                        int UOMId = myProductAnbar.TheProduct.UOMId;
                        decimal mConvertionFactor = 1;
                        decimal mPurchasePrice;
                        mPurchasePrice = 0;
                        bool CalledPro_UOM = false;
                        // myPro_UOM has a positive UOMId only when the unit-code table supplied
                        // the product; on every other path it is still the instance created at the
                        // top.
                        if (myPro_UOM.UOMId > 0)
                        {
                            UOMId = myPro_UOM.UOMId;
                            mConvertionFactor = myPro_UOM.ConvertionFactor;
                            CalledPro_UOM = true;
                            // The purchase price is scaled by the unit's factor. Example: factor
                            // 12 and a product purchase price of 5000 give 60000.
                            mPurchasePrice = mConvertionFactor * myProductAnbar.TheProduct.PurchasePrice;
                        }

                        // SearchText is passed as the code, so the line records what was entered.
                        // CalledPro_UOM and the computed purchase price travel with the chosen
                        // unit, and IsWeighted is true only for the one scale-barcode path that
                        // sets it.
                        insertProductIntoGridview(myProductAnbar, UOMId, mConvertionFactor, SearchText, IsWeighted, false,
                            0, false, 0, CalledPro_UOM, mPurchasePrice);

                        // Focus moves once the line is inserted, as on the prefixed-code path.
                        SelectActiveRowAndColumn();
                    }




                }
            }
        }
        #endregion
    }
}
