/*
 * Turns a code typed or scanned into the product-code cell of the receipt grid into one or more
 * grid rows. Insert, Delete and F5 are handled first. On Enter, if the focused row has no product
 * yet and DontShowSearchProduct is set, the text is normalised with SafeFarsiStr and routed by its
 * length, its prefix and the form's scanner and scale flags. Bracket-prefixed codes and plain
 * codes resolve to one product, using a shared chain of product, product-code and unit-conversion
 * lookups. The receipt routes (MizanNet, Radin, DIBAL, LSG) add every line of a stored receipt
 * through their own insert methods and set a _HasTajmi* field. Only when no such field is set is
 * the single resolved product inserted with insertProductIntoGridview, and focus then moves with
 * SelectActiveRowAndColumn.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System.Drawing.Imaging;
using DevExpress.XtraBars;
using System.Net;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm
    {
        #region RepositoryItem
        /// <summary>
        /// The Insert, Delete and F5 checks run before the sender is cast, so they act whatever the
        /// sender is. All later work needs a TextEdit sender and the Enter key. Enter is ignored
        /// when the text is empty or the focused row already has a positive ProductId, so a filled
        /// row is never overwritten by a second lookup. When DontShowSearchProduct is false, Enter
        /// does nothing here and is left to the editor and grid.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the product-code search through SearchByAllProductCodeList. The method
            // then goes on, but since the key is not Enter, nothing more happens for it after the
            // sender cast.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            // Delete gets no action of its own here. It is only marked handled, so handlers that
            // honour KeyEventArgs.Handled treat it as consumed.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            // F5 calls ChangeSpecification. As with Insert, the later Enter-only logic does not
            // run for this key.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            // The as cast yields null for any sender that is not a TextEdit, and the handler stops
            // before reading EditValue.
            TextEdit _ProductCode = sender as TextEdit;
            if (_ProductCode == null) return;

            // Everything below serves the Enter key only; the other keys have already been dealt
            // with above.
            if (e.KeyCode == Keys.Return)//enter
            {
                // Convert.ToString turns a null EditValue into an empty string, so both an unset
                // and an empty cell end the handler without any lookup.
                if (System.Convert.ToString(_ProductCode.EditValue) == "") return;

                // When GetRow gives null or a row of another type, the check is skipped and the
                // lookup goes ahead. A row whose ProductId is positive already holds a product,
                // and Enter then leaves it untouched.
                GhabzItemGrid_DapperDATA tr = gridView1.GetRow(gridView1.FocusedRowHandle) as GhabzItemGrid_DapperDATA;
                if (tr != null)
                {
                    if (tr.ProductId > 0) return;
                }

                // The routing below runs only when this flag is set. e.Handled is set at once, so
                // Enter is consumed by this handler on every route, including the ones that end in
                // a message box.
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // Every later prefix, length and substring test reads this normalised value,
                    // not EditValue, so the slices below index into the output of SafeFarsiStr.
                    string ItemCode_FileToken = SafeFarsiStr(System.Convert.ToString(_ProductCode.EditValue));

                    // All three start as fresh objects rather than null. proUOMData matters most:
                    // it is read at the end even on routes that never query the unit table. Every
                    // route that reassigns it either gets a row with a nonzero Pro_UOMId or
                    // returns, so the final read never sees null.
                    Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
                    ProductData productData = new ProductData();
                    Pro_UOMDATA proUOMData = new Pro_UOMDATA();

                    //2020-06-13
                    _HasTajmiDIGI = false;
                    // The _HasTajmi* fields are form state shared with the end of this method.
                    // Clearing them on every Enter keeps a receipt added on an earlier keypress
                    // from suppressing this keypress's single-item insert. Each receipt route sets
                    // its own flag only after rows were added.
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;

                    // IsProductId becomes true on one route only: a flag-prefixed code whose
                    // five-character slice is not a product, while the whole token is. The value
                    // is passed through to insertProductIntoGridview.
                    bool IsProductId = false;
                    // With UseBarCodeReader on, tokens of 12 or more characters are routed by
                    // prefix and shorter tokens go straight to the plain lookup chain. With it
                    // off, every token uses the plain chain.
                    if (UseBarCodeReader)//بارکد خوان به غیر از دیجی باسکول 
                    {
                        //بارکد ایساکو
                        if (ItemCode_FileToken.Length >= 12)
                        {
                            // A code of 12 or more characters that starts with "]C1", or with the
                            // same three keys typed under a Persian keyboard layout, is read as a
                            // ten-character product code starting at index 3. For example, "]C1"
                            // followed by 0123456789 looks up "0123456789". The string needs at
                            // least 13 characters for Substring(3, 10); a shorter code is not read
                            // this way.
                            if (ItemCode_FileToken.Length >= 13 && (ItemCode_FileToken.Substring(0, 3).ToUpper() == "]C1" || ItemCode_FileToken.Substring(0, 3).ToUpper() == "چژ1"))//کز1
                            {
                                // Characters after index 12 are ignored, so a longer scanned
                                // string still looks up exactly the ten characters that follow the
                                // three-character prefix.
                                string _ProductCode_ = ItemCode_FileToken.Substring(3, 10);//کدکالا بصورت 10 رقمی
                                // Only the product table is queried on this route. The
                                // product-code and unit-conversion tables are not tried, so a miss
                                // goes straight to the message.
                                productData = m_ProductDA.GetSimpleByCode(_ProductCode_);
                                if (productData != null)
                                {
                                    // The AnbarId and ProductId from the simple lookup select the
                                    // Product_AnbarDATA row. Its ProductCode is then overwritten
                                    // with the extracted ten characters, so the inserted row
                                    // carries that code.
                                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                    m_Product_AnbarDATA.TheProduct.ProductCode = _ProductCode_;
                                    // This route inserts directly, with the product's own UOMId, a
                                    // factor of 1, the extracted code and IsProductId still false.
                                    // Because of the return that follows, the shared insert at the
                                    // end of the method and its unit-table handling never run for
                                    // these codes.
                                    insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, _ProductCode_, IsProductId, false, decimal.Zero, false, 0, false, decimal.Zero);//باید برای ایساکو تبدیل واحد هم اعمال گردد
                                    // Focus is moved here because the return below skips the call
                                    // at the end of the method.
                                    SelectActiveRowAndColumn();
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                }
                                // Both outcomes end the keypress here, whether a row was inserted
                                // or the not-defined message was shown.
                                return;
                            }
                            else
                            {
                                // UseDijiBarCode turns on reading of the first two characters as a
                                // flag or a receipt prefix. With it off, the token goes to the
                                // plain chain as a whole.
                                if (UseDijiBarCode)
                                {
                                    // The token has at least 12 characters here, so the two- and
                                    // five-character slices exist. When the first two characters
                                    // equal VaznFlagCode or FewFlagCode, indexes 2 to 6 hold a
                                    // five-character code. For example, with XY as a flag,
                                    // "XY12345678901" gives "12345". The rest of the token is not
                                    // parsed on this route.
                                    if (ItemCode_FileToken.Substring(0, 2) == VaznFlagCode || ItemCode_FileToken.Substring(0, 2) == FewFlagCode)//دو رقم اول قبل از کد کالا
                                    {
                                        // First try on the flagged route: the five-character slice
                                        // as a product code in the product table.
                                        productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken.Substring(2, 5));//برای پشتیبانی لیبل های دیجی گرم که برای سبزی و میوه استفاده می شوند/این شماره هر کالا یکتا می باشد
                                        // A hit loads the Product_AnbarDATA row and skips every
                                        // other table, and the code stored on the product is kept.
                                        if (productData != null)
                                        {
                                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                        }
                                        else
                                        {
                                            // Second try: the whole token as a product code. A hit
                                            // here is the only place that sets IsProductId.
                                            productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);//پشتیبانی لیبل با کد 7 رقمی که اغلب در سوپرمارکت ها استفاده می شود(با دو رقم وزن و تعداد ترازو)

                                            if (productData != null)
                                            {
                                                IsProductId = true;
                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                            }
                                            else
                                            {
                                                // Third try: the product-code table, again with the
                                                // five-character slice. A returned row whose
                                                // ProductId is 0 counts as a miss.
                                                ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken.Substring(2, 5));//هر سری از کالاها دارای یک کد هستند
                                                if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                                                {
                                                    // Fourth try: the unit-conversion table, queried
                                                    // with the whole token rather than the
                                                    // five-character slice. A hit supplies the UOM,
                                                    // conversion factor and sale price used by the final
                                                    // insert.
                                                    proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                                    if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                                    {
                                                        // The beep is a per-machine setting looked up by the
                                                        // trimmed, lower-case host name. It plays urgent.wav
                                                        // from the startup folder. Any exception from
                                                        // setting or playing the sound is swallowed, so a
                                                        // missing or unplayable file does not stop the
                                                        // not-found handling that follows.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception) { }
                                                        }
                                                        // IndexOf returns -1 when "SubServer" is absent and
                                                        // 0 when the kit string begins with it, and both
                                                        // pass this test. Only a kit string holding
                                                        // "SubServer" after its first character skips the
                                                        // offer to define a product and goes straight to the
                                                        // not-found message.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)//2021-03-02
                                                        {
                                                            // The offer also needs the current user to have
                                                            // NewProduct1 or SuperVisor and the
                                                            // ShowNewProductInInvoice setting to be on. If
                                                            // either is missing, control falls to the plain
                                                            // not-found message below.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    // On Yes, ProductQuikeDefineForm opens with the
                                                                    // five-character slice, not the whole token. After
                                                                    // OK with a positive Product_AnbarId, the new
                                                                    // product is loaded and the product list behind the
                                                                    // repository editor is refreshed. No row is inserted
                                                                    // by this keypress.
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken.Substring(2, 5));
                                                                        if (formProduct.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (formProduct.Product_AnbarId > 0)
                                                                            {
                                                                                // The product just defined is loaded by its
                                                                                // Product_AnbarId. The method returns right after
                                                                                // the refresh, so this value does not reach
                                                                                // insertProductIntoGridview.
                                                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                                                // NewMode chooses which refresh runs. The edit-mode
                                                                                // refresh reads my_GhabzData.GhabzId, so
                                                                                // my_GhabzData has to be set whenever NewMode is
                                                                                // false.
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // This return covers No, a cancelled dialog and a
                                                                    // successful definition alike.
                                                                    return;
                                                                }
                                                            }
                                                            // Reached when the user lacks the right or the
                                                            // setting is off, so a missing code always ends with
                                                            // a message.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        // Reached when the kit test above fails, and it
                                                        // shows the same not-found message as the branch
                                                        // inside.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else//کد برگردان
                                                    {
                                                        // A unit-conversion hit gives a ProductId but no
                                                        // warehouse, so the AnbarId is looked up separately
                                                        // before the Product_AnbarDATA row is loaded. Unlike
                                                        // the product-code branch, ProductCode is not
                                                        // overwritten here.
                                                        int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                                    }
                                                }
                                                else//کالایی که دارای کد هست
                                                {
                                                    // The product-code row carries both AnbarId and
                                                    // ProductId. The loaded product's ProductCode is
                                                    // replaced with the five-character slice, so the row
                                                    // shows the code that matched.
                                                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                                    m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken.Substring(2, 5);
                                                }
                                            }
                                        }
                                        //اینجا دو رقم اول حاوی اطلاعات وزن و یا تعداد کالا می باشد
                                    }
                                    else//بدون سه رقم ابتدایی
                                    {
                                        // Without a flag prefix, receipt routes are considered
                                        // only if at least one UseTajmiOf* setting is on.
                                        // Otherwise the token goes to the plain chain as a whole.
                                        if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                        {
                                            // This route needs DIGI on and Radin off, and a prefix
                                            // that is neither DIBALJamFlagCode nor LSGJamFlagCode.
                                            // When DIGI and Radin are both on, neither of the
                                            // first two routes can run, and only a DIBAL or LSG
                                            // prefix or the plain chain is left.
                                            if (UseTajmiOfDIGI && !UseTajmiOfRadin && ItemCode_FileToken.Substring(0, 2) != DIBALJamFlagCode && ItemCode_FileToken.Substring(0, 2) != LSGJamFlagCode)//to avoid DIBAL and LSG in tajmi
                                            {
                                                bool _ScaleFounded = false;
                                                // The MizanNet list is fetched with an empty filter
                                                // on every such keypress. The match compares the
                                                // two-character prefix with ScaleID.ToString(). An
                                                // ID of 12 matches a token starting "12", but an ID
                                                // of 5 prints as "5" and can never equal a
                                                // two-character prefix.
                                                IList<ScaleDTO> mizanNetScaleDTOList = m_MizanNetScaleDA.FindDTO("");
                                                for (int i = 0; i < mizanNetScaleDTOList.Count; i++)
                                                {
                                                    if (ItemCode_FileToken.Substring(0, 2) == mizanNetScaleDTOList[i].ScaleID.ToString())
                                                    {
                                                        _ScaleFounded = true;
                                                        break;
                                                    }
                                                }

                                                // A matching prefix means the token names a stored
                                                // receipt. Any other prefix is treated as an
                                                // ordinary code in the else branch.
                                                if (_ScaleFounded)
                                                {
                                                    // The scale number comes from the first two
                                                    // characters and the receipt number from indexes 2
                                                    // to 6. For example, "1200045..." gives scale 12 and
                                                    // receipt 45, because Convert.ToInt32 drops the
                                                    // leading zeros. Both are kept in form fields, not
                                                    // locals.
                                                    _ScaleNO_MizanNet = System.Convert.ToInt32(ItemCode_FileToken.Substring(0, 2));
                                                    _RecieptNO_MizanNet = System.Convert.ToInt32(ItemCode_FileToken.Substring(2, 5));

                                                    try
                                                    {
                                                        // The stored receipt is fetched by scale and receipt
                                                        // number. An exception from the lookup or from the
                                                        // insert is caught below, shown as its message, and
                                                        // ends the keypress.
                                                        MizanNetTotalDATA tmpMzNetDATA = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                        if (tmpMzNetDATA != null)
                                                        {
                                                            // A receipt with no detail lines is skipped
                                                            // silently: no rows are added and the keypress
                                                            // ends, with no single-item insert.
                                                            if (tmpMzNetDATA.TheMizanNetDetail.Count > 0)
                                                            {
                                                                // Every detail line is added starting at the focused
                                                                // row handle. Setting _HasTajmiDIGI_MizanNet keeps
                                                                // the final single-item insert from also adding the
                                                                // token as a product.
                                                                InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, tmpMzNetDATA);
                                                                _HasTajmiDIGI_MizanNet = true;
                                                            }
                                                            else
                                                            {
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A null result means no receipt with that scale and
                                                            // receipt number exists. The message asks the user
                                                            // to check the date and the MizanNet service, and
                                                            // the keypress ends.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                            return;

                                                        }

                                                    }
                                                    catch (Exception exp)
                                                    {
                                                        // Only the exception text is shown, and nothing is
                                                        // inserted by this keypress.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // The two-character prefix matched no MizanNet
                                                    // scale, so the whole token is treated as an
                                                    // ordinary code and goes through the plain lookup
                                                    // chain.
                                                    productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);//پشتیبانی لیبل با کد 7 رقمی که اغلب در سوپرمارکت ها استفاده می شود(با دو رقم وزن و تعداد ترازو)
                                                    if (productData == null)
                                                    {
                                                        // Second step of the plain chain: the product-code
                                                        // table with the whole token. A row whose ProductId
                                                        // is 0 is treated like null.
                                                        ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken);//هر سری از کالاها دارای یک کد هست
                                                        if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                                                        {
                                                            // Third step: the unit-conversion table. A hit here
                                                            // is what later makes the final insert use the row's
                                                            // UOM, factor and sale price.
                                                            proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                                            if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                                            {
                                                                // Same beep rule as on the other routes: a per-host
                                                                // setting and a sound whose failures are swallowed.
                                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                        Player.Play();
                                                                    }
                                                                    catch (Exception) { }
                                                                }
                                                                // A kit string without "SubServer", or starting with
                                                                // it, allows the offer to define the product. A kit
                                                                // holding it further in goes to the not-found
                                                                // message.
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)//2021-03-02
                                                                {
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                // On this route the quick-define form gets the whole
                                                                                // token, since no prefix was stripped.
                                                                                ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken);
                                                                                if (formProduct.ShowDialog() == DialogResult.OK)
                                                                                {
                                                                                    if (formProduct.Product_AnbarId > 0)
                                                                                    {
                                                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                                                        // The refresh depends on NewMode. In edit mode the
                                                                                        // current receipt's GhabzId is passed, which needs
                                                                                        // my_GhabzData to be set.
                                                                                        if (NewMode)
                                                                                        {
                                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            // The keypress ends after the offer whatever the
                                                                            // user chose, so the product is not inserted now.
                                                                            return;
                                                                        }
                                                                    }
                                                                    // Shown when the user lacks NewProduct1 or
                                                                    // SuperVisor, or ShowNewProductInInvoice is off.
                                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                                // Shown when the kit test fails, skipping the offer
                                                                // entirely.
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            else//کد برگردان
                                                            {
                                                                // A conversion code names a product but not its
                                                                // warehouse, hence the separate AnbarId lookup.
                                                                int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                                            }
                                                        }
                                                        else//کالایی که دارای کد هست
                                                        {
                                                            // The product-code table's AnbarId and ProductId
                                                            // select the row, and the whole token becomes its
                                                            // ProductCode.
                                                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                                            m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // First-step hit: the token is a product code, and
                                                        // the product's stored code is kept.
                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                                    }
                                                }
                                            }
                                            else if (!UseTajmiOfDIGI && UseTajmiOfRadin && ItemCode_FileToken.Substring(0, 2) != DIBALJamFlagCode && ItemCode_FileToken.Substring(0, 2) != LSGJamFlagCode && ItemCode_FileToken.Length >= 15)
                                            {
                                                // With RADINOfflineJustTotalPrice on, the whole
                                                // token goes to InsertToGridxFromRADINOffline and
                                                // the keypress ends. No scale list is read, no
                                                // _HasTajmi field is set here, and the duplicate
                                                // list is neither checked nor updated.
                                                if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice"))//1401-11-26
                                                {
                                                    InsertToGridxFromRADINOffline(ItemCode_FileToken);
                                                    return;
                                                }

                                                bool _ScaleFounded = false;
                                                bool _ScaleFounded_MKII = false;
                                                // The Radin scales are split by the Model column;
                                                // ISNULL makes a null Model count as 0. Model 0 is
                                                // searched first and Model 1 only when Model 0 has
                                                // no match, so a workstation number present in both
                                                // lists is handled as Model 0.
                                                List<RadinScaleDTO> radinScaleDTOList = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
                                                List<RadinScaleDTO> radinScaleMKIIDTOList = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");
                                                for (int i = 0; i < radinScaleDTOList.Count; i++)
                                                {
                                                    // Indexes 13 and 14 are parsed as the workstation
                                                    // number on every pass. "05" gives 5, so it matches
                                                    // a Workstation_number of 5.
                                                    if (System.Convert.ToInt32(ItemCode_FileToken.Substring(13, 2)) == radinScaleDTOList[i].Workstation_number)
                                                    {
                                                        _ScaleFounded = true;
                                                        break;
                                                    }
                                                }
                                                // The second list is searched only after a miss in
                                                // the first, and its flag stays false when the first
                                                // list matched.
                                                if (!_ScaleFounded)
                                                {
                                                    for (int i = 0; i < radinScaleMKIIDTOList.Count; i++)
                                                    {
                                                        if (System.Convert.ToInt32(ItemCode_FileToken.Substring(13, 2)) == radinScaleMKIIDTOList[i].Workstation_number)
                                                        {
                                                            _ScaleFounded_MKII = true;
                                                            break;
                                                        }
                                                    }
                                                }

                                                // Layout read below: indexes 0 to 6 hold the serial,
                                                // 7 to 10 the receipt and 13 to 14 the workstation;
                                                // indexes 11 and 12 are not read. For example,
                                                // "123456700429905" gives serial 1234567, receipt 42
                                                // and workstation 5.
                                                if (_ScaleFounded)
                                                {
                                                    // A ReceiptHeaderDA is created for each such
                                                    // keypress rather than kept on the form.
                                                    ReceiptHeaderDA ReceiptHeaderDA = new ReceiptHeaderDA();
                                                    _Serial_noInRadin = System.Convert.ToInt32(ItemCode_FileToken.Substring(0, 7));
                                                    _Receipt_noInRadin = System.Convert.ToInt32(ItemCode_FileToken.Substring(7, 4));
                                                    _Workstation_number = System.Convert.ToInt32(ItemCode_FileToken.Substring(13, 2));//2023/04/17

                                                    try
                                                    {
                                                        // RepeatedRadinInvoiceList is a form field, created
                                                        // on first use here. In this method it only grows,
                                                        // holding the serial, receipt and workstation of
                                                        // every Model-0 receipt inserted through it.
                                                        if (RepeatedRadinInvoiceList == null)
                                                        {
                                                            RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();
                                                        }

                                                        // The header is fetched with all three numbers, so
                                                        // the same serial and receipt on another workstation
                                                        // is a different receipt.
                                                        ReceiptHeaderDATA _ReceiptHeaderDATA = ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                        // With DontAllowRepeatedRadinInvoice off, the header
                                                        // goes straight to
                                                        // InsertProductsInGridXFromRadinRecieption without
                                                        // the existence, empty and duplicate checks of the
                                                        // other branch. The three numbers are still
                                                        // recorded, so turning the setting on later blocks
                                                        // that receipt on this form.
                                                        if (!m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice"))
                                                        {
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, _ReceiptHeaderDATA);
                                                            _HasTajmiRadin = true;
                                                            RepeatedRadinInvoiceDTO _RepeatedRadinInvoiceDTO = new RepeatedRadinInvoiceDTO();
                                                            _RepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                            _RepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                            _RepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                            // Recording happens after the insert call. If the
                                                            // insert throws, the catch below runs and the
                                                            // receipt is not recorded.
                                                            RepeatedRadinInvoiceList.Add(_RepeatedRadinInvoiceDTO);
                                                        }
                                                        else
                                                        {
                                                            // With repeats disallowed, the checks run in order:
                                                            // the header exists, it has detail lines,
                                                            // BeforeScaned is false, and the three numbers are
                                                            // not yet in RepeatedRadinInvoiceList. Each failed
                                                            // check shows its own message and ends the keypress.
                                                            if (_ReceiptHeaderDATA != null)
                                                            {
                                                                if (_ReceiptHeaderDATA.TheReceiptDetail.Count > 0)
                                                                {
                                                                    // BeforeScaned comes from the stored header, so this
                                                                    // check also holds across forms and sessions, while
                                                                    // the list below covers only this form.
                                                                    if (!_ReceiptHeaderDATA.BeforeScaned)//2023/04/17
                                                                    {
                                                                        bool _Inserted = false;
                                                                        // A match needs all three numbers equal. Serial
                                                                        // 1234567 and receipt 42 on workstation 6 is not a
                                                                        // repeat of the same pair on workstation 5.
                                                                        for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                                                        {
                                                                            if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin && _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin && _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number)
                                                                            {
                                                                                _Inserted = true;
                                                                                break;
                                                                            }
                                                                        }

                                                                        if (!_Inserted)
                                                                        {
                                                                            // The first scan of a receipt on this form inserts
                                                                            // its lines from the focused row and records it, so
                                                                            // a second scan reaches the duplicate message.
                                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, _ReceiptHeaderDATA);
                                                                            _HasTajmiRadin = true;
                                                                            RepeatedRadinInvoiceDTO _RepeatedRadinInvoiceDTO = new RepeatedRadinInvoiceDTO();
                                                                            _RepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                                            _RepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                                            _RepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                                            RepeatedRadinInvoiceList.Add(_RepeatedRadinInvoiceDTO);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Shown when this form has already inserted the same
                                                                            // three numbers.
                                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                                            return;
                                                                        }

                                                                    }
                                                                    else//2023/04/17
                                                                    {
                                                                        // Shown when the stored header is marked
                                                                        // BeforeScaned, even if this form has not seen the
                                                                        // receipt.
                                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                                        return;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A header with no detail lines adds nothing and
                                                                    // ends the keypress.
                                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A null header means no receipt with those three
                                                                // numbers was found.
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                                                        return;
                                                    }
                                                }
                                                else if (_ScaleFounded_MKII)
                                                {
                                                    // The Model-1 path parses only the serial and the
                                                    // receipt; the workstation number is used just for
                                                    // choosing the list. These receipts are neither
                                                    // checked against nor added to
                                                    // RepeatedRadinInvoiceList.
                                                    ReceiptHeaderDA ReceiptHeaderDA = new ReceiptHeaderDA();
                                                    _Serial_noInRadin = System.Convert.ToInt32(ItemCode_FileToken.Substring(0, 7));
                                                    _Receipt_noInRadin = System.Convert.ToInt32(ItemCode_FileToken.Substring(7, 4));

                                                    try
                                                    {
                                                        // The Model-1 header comes from a separate query
                                                        // that takes serial and receipt only.
                                                        RadinScale_MKIIInvoiceHeaderDATA _RadinScale_MKIIInvoiceHeaderDATA = ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
                                                        if (_RadinScale_MKIIInvoiceHeaderDATA != null)
                                                        {
                                                            // A header with lines is inserted from the focused
                                                            // row and sets _HasTajmiRadin. A header with no
                                                            // lines adds nothing here and sets no flag.
                                                            if (_RadinScale_MKIIInvoiceHeaderDATA.TheMKIIInvoiceDetailList.Count > 0)
                                                            {
                                                                InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, _RadinScale_MKIIInvoiceHeaderDATA);
                                                                _HasTajmiRadin = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A null Model-1 header shows the not-found message
                                                            // and ends the keypress.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // When neither list has the workstation number, the
                                                    // message asks the user to check the device number
                                                    // under the Radin scale settings. The token is then
                                                    // still tried as an ordinary code, so a row or a
                                                    // not-found message can follow.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                    // Plain chain on the whole 15-plus-character token,
                                                    // run after the workstation message.
                                                    productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);//پشتیبانی لیبل با کد 7 رقمی که اغلب در سوپرمارکت ها استفاده می شود(با دو رقم وزن و تعداد ترازو)
                                                    if (productData == null)
                                                    {
                                                        // The product-code table is tried with the whole
                                                        // token; a row with ProductId 0 is a miss.
                                                        ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken);//هر سری از کالاها دارای یک کد هست
                                                        if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                                                        {
                                                            // The unit-conversion table is the last lookup
                                                            // before the not-found handling.
                                                            proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                                            if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                                            {
                                                                // The beep follows the per-host setting, and errors
                                                                // while playing are swallowed.
                                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                        Player.Play();
                                                                    }
                                                                    catch (Exception) { }
                                                                }
                                                                // The kit test decides between the offer to define
                                                                // the product and the plain not-found message.
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)//2021-03-02
                                                                {
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                // The quick-define form is seeded with the whole
                                                                                // token.
                                                                                ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken);
                                                                                if (formProduct.ShowDialog() == DialogResult.OK)
                                                                                {
                                                                                    if (formProduct.Product_AnbarId > 0)
                                                                                    {
                                                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                                                        // The list refresh follows NewMode; edit mode reads
                                                                                        // my_GhabzData.GhabzId.
                                                                                        if (NewMode)
                                                                                        {
                                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            // The keypress ends after the offer in every case.
                                                                            return;
                                                                        }
                                                                    }
                                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            else//کد برگردان
                                                            {
                                                                // The warehouse for a conversion code is looked up
                                                                // from its ProductId.
                                                                int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                                            }
                                                        }
                                                        else//کالایی که دارای کد هست
                                                        {
                                                            // The loaded product takes the whole token as its
                                                            // ProductCode.
                                                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                                            m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A direct product-table hit loads the row with the
                                                        // product's own code.
                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                                    }
                                                }
                                            }
                                            else if (ItemCode_FileToken.Substring(0, 2) == DIBALJamFlagCode)//2020-06-13
                                            {
                                                // IndexOf with an ordinal-free string test is
                                                // case-sensitive, so the kit string must contain
                                                // "dibal" in lower case. Without it, a message is
                                                // shown and nothing is inserted.
                                                if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                                {
                                                    //یک رقم اول ردیف
                                                    _RecieptNO = System.Convert.ToInt32(ItemCode_FileToken.Substring(11, 4));
                                                    // The receipt number is read from indexes 11 to 14
                                                    // and the scale number from 15 to 17, so the token
                                                    // needs at least 18 characters; indexes 2 to 10 are
                                                    // not read. For example, an 18-character token
                                                    // ending "0042007" gives receipt 42 and scale 7.
                                                    _ScaleNO = System.Convert.ToInt32(ItemCode_FileToken.Substring(15, 3));
                                                    // The current date is converted with MiladiToShamsi,
                                                    // its first two characters are dropped, and the
                                                    // result is passed to the sales query with the scale
                                                    // and receipt numbers.
                                                    string _date = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
                                                    try
                                                    {
                                                        // An empty list shows the not-found message, which
                                                        // asks the user to check the dates, the scale number
                                                        // and the 18-digit length.
                                                        IList<DibalScaleSalesDATA> tmpDibalDATA = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, _date);
                                                        if (tmpDibalDATA.Count > 0)
                                                        {
                                                            // All sales lines are added from the focused row,
                                                            // and _HasTajmiDIBAL keeps the final single insert
                                                            // from running.
                                                            InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, tmpDibalDATA);
                                                            _HasTajmiDIBAL = true;
                                                        }
                                                        else
                                                        {
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }

                                                    }
                                                    catch (Exception exp)
                                                    {
                                                        // Exceptions from the query or the insert are shown
                                                        // as their message and end the keypress.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without the kit, DIBAL-prefixed tokens never reach
                                                    // the plain lookup chain.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else if (ItemCode_FileToken.Substring(0, 2) == LSGJamFlagCode)//2020-06-13//2023-01-22
                                            {
                                                // The LSG route needs "SadrLSG" in the kit string.
                                                // The whole token is passed to GetByTotalBarcode, so
                                                // nothing is parsed out of it here.
                                                if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                                {
                                                    IList<SADR_DetailDATA> _SADR_DetailDATA_List = m_SADR_DetailDA.GetByTotalBarcode(ItemCode_FileToken);
                                                    if (_SADR_DetailDATA_List.Count > 0)
                                                    {
                                                        // Every returned detail line is added from the
                                                        // focused row, and _HasTajmiLSG suppresses the
                                                        // single insert at the end.
                                                        InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, _SADR_DetailDATA_List);
                                                        _HasTajmiLSG = true;
                                                    }
                                                    else
                                                    {
                                                        // No lines for this total barcode means a message
                                                        // and no row.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without the kit, LSG-prefixed tokens are refused
                                                    // outright rather than tried as product codes.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Reached when a receipt setting is on but no
                                                // receipt route applies: both DIGI and Radin on, a
                                                // Radin token under 15 characters, or only the DIBAL
                                                // or LSG settings on with some other prefix. The
                                                // whole token goes through the plain chain.
                                                productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);//پشتیبانی لیبل با کد 7 رقمی که اغلب در سوپرمارکت ها استفاده می شود(با دو رقم وزن و تعداد ترازو)
                                                if (productData == null)
                                                {
                                                    // The product-code table is the second step; a row
                                                    // with ProductId 0 counts as missing.
                                                    ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken);//هر سری از کالاها دارای یک کد هست
                                                    if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                                                    {
                                                        // The unit-conversion table is the third step; its
                                                        // row, if found, drives the unit of the final
                                                        // insert.
                                                        proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                                        if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                                        {
                                                            // The beep setting is read per host, and sound
                                                            // errors are swallowed.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception) { }
                                                            }
                                                            // The same kit test as the other routes gates the
                                                            // offer to define a product.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)//2021-03-02
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // The quick-define form receives the whole token.
                                                                            ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken);
                                                                            if (formProduct.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                if (formProduct.Product_AnbarId > 0)
                                                                                {
                                                                                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                                                    if (NewMode)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        // No row is inserted after the offer; the keypress
                                                                        // ends here.
                                                                        return;
                                                                    }
                                                                }
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else//کد برگردان
                                                        {
                                                            // A conversion-code hit needs its warehouse looked
                                                            // up before loading the row.
                                                            int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                                        }
                                                    }
                                                    else//کالایی که دارای کد هست
                                                    {
                                                        // The product-code hit replaces ProductCode with the
                                                        // whole token.
                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                                        m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken;
                                                    }
                                                }
                                                else
                                                {
                                                    // A product-table hit keeps the stored code.
                                                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                                }

                                            }
                                        }
                                        else//دیجی باسکول و سایر ترازوها وصل هستند ولی تجمعی کالا معنا ندارد
                                        {
                                            // No receipt setting is on, so a 12-or-more-character
                                            // token without a flag prefix is looked up as an
                                            // ordinary code through the plain chain.
                                            productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);//پشتیبانی لیبل با کد 7 رقمی که اغلب در سوپرمارکت ها استفاده می شود(با دو رقم وزن و تعداد ترازو)
                                            if (productData == null)
                                            {
                                                // The product-code table is queried when the product
                                                // table has no such code.
                                                ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken);//هر سری از کالاها دارای یک کد هست
                                                if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                                                {
                                                    // The unit-conversion table is queried last; a miss
                                                    // leads to the not-found handling.
                                                    proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                                    if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                                    {
                                                        // The beep is per host and never stops the flow.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception) { }
                                                        }
                                                        // The kit test decides whether the define-product
                                                        // offer can appear.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)//2021-03-02
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // The quick-define form starts from the whole token.
                                                                        ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken);
                                                                        if (formProduct.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (formProduct.Product_AnbarId > 0)
                                                                            {
                                                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // The keypress ends after the offer, with nothing
                                                                    // inserted.
                                                                    return;
                                                                }
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else//کد برگردان
                                                    {
                                                        // The warehouse is found from the conversion row's
                                                        // ProductId.
                                                        int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                                    }
                                                }
                                                else//کالایی که دارای کد هست
                                                {
                                                    // The matched whole token becomes the loaded
                                                    // product's ProductCode.
                                                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                                    m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken;
                                                }
                                            }
                                            else
                                            {
                                                // A direct product hit is loaded by its own AnbarId
                                                // and ProductId.
                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                            }

                                        }
                                    }
                                }
                                else//دیجی باسکول وصل نیست
                                {
                                    // With UseDijiBarCode off, a long token gets no prefix reading
                                    // at all and is looked up whole.
                                    productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);//پشتیبانی لیبل با کد 7 رقمی که اغلب در سوپرمارکت ها استفاده می شود(با دو رقم وزن و تعداد ترازو)
                                    if (productData == null)
                                    {
                                        // The product-code table is used after a product-table
                                        // miss, and a ProductId of 0 counts as a miss.
                                        ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken);//هر سری از کالاها دارای یک کد هست
                                        if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                                        {
                                            // The unit-conversion table is tried before giving up.
                                            proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                            if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                            {
                                                // The beep follows the per-host setting, and
                                                // failures are ignored.
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception) { }
                                                }
                                                // This kit test gates the offer to define a product,
                                                // as on every route.
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)//2021-03-02
                                                {
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                // The quick-define form is seeded with the whole
                                                                // token.
                                                                ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken);
                                                                if (formProduct.ShowDialog() == DialogResult.OK)
                                                                {
                                                                    if (formProduct.Product_AnbarId > 0)
                                                                    {
                                                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // The offer always ends the keypress without
                                                            // inserting a row.
                                                            return;
                                                        }
                                                    }
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else//کد برگردان
                                            {
                                                // The warehouse for the conversion code comes from a
                                                // separate lookup.
                                                int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                            }
                                        }
                                        else//کالایی که دارای کد هست
                                        {
                                            // The row matched through the product-code table takes
                                            // the token as its code.
                                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                            m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken;
                                        }
                                    }
                                    else
                                    {
                                        // A product-table hit keeps the product's stored code.
                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Tokens under 12 characters skip all prefix and receipt routes and
                            // are looked up whole.
                            productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);
                            if (productData == null)
                            {
                                // The product-code table is the fallback after the product table.
                                ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken);//هر سری از کالاها دارای یک کد هست
                                if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                                {
                                    // The unit-conversion table is the last lookup.
                                    proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                    if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                    {
                                        // The per-host beep setting, with sound errors swallowed.
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                        {
                                            try
                                            {
                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                Player.Play();
                                            }
                                            catch (Exception) { }
                                        }
                                        // The same kit test as elsewhere gates the define-product
                                        // offer.
                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                        {
                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                    {
                                                        // The quick-define form gets the short token as
                                                        // typed.
                                                        ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken);
                                                        if (formProduct.ShowDialog() == DialogResult.OK)
                                                        {
                                                            if (formProduct.Product_AnbarId > 0)
                                                            {
                                                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                                if (NewMode)
                                                                {
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                }
                                                                else
                                                                {
                                                                    RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Whatever the dialog outcome, the keypress ends
                                                    // here with no insert.
                                                    return;
                                                }
                                            }
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    else//کد برگردان
                                    {
                                        // The conversion row gives the ProductId; its warehouse is
                                        // looked up before loading.
                                        int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                        m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                    }
                                }
                                else//کالایی که دارای کد هست
                                {
                                    // The product-code hit sets ProductCode to the token.
                                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                    m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken;
                                }
                            }
                            else
                            {
                                // A direct product hit is loaded with its own code.
                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                            }
                        }
                    }
                    else//بارکد خوان ندارم
                    {
                        // With UseBarCodeReader off, every token goes through the plain chain
                        // regardless of length or prefix, and no receipt route is possible.
                        productData = m_ProductDA.GetSimpleByCode(ItemCode_FileToken);//پشتیبانی لیبل با کد 7 رقمی که اغلب در سوپرمارکت ها استفاده می شود(با دو رقم وزن و تعداد ترازو)
                        if (productData == null)
                        {
                            // Only this route creates m_ProductCodeDA when it is null. The other
                            // routes call it directly and expect it to exist already.
                            if (m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new ProductCodeDA();
                            }
                            // The product-code table is the second step here too; a ProductId of 0
                            // counts as missing.
                            ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetByCode(ItemCode_FileToken);//هر سری از کالاها دارای یک کد هست
                            if (_ProductCodeDATA == null || _ProductCodeDATA.ProductId == 0)//هر کالا صرف نظر از اینکه دارای کد هست یا نه ممکن است دارای کد برگردان هم باشد
                            {
                                // The unit-conversion lookup is the last before the not-found
                                // handling.
                                proUOMData = m_Pro_UOMDA.GetByCode(ItemCode_FileToken);
                                if (proUOMData == null || proUOMData.Pro_UOMId == 0)
                                {
                                    // The beep is read per host, and failures while playing are
                                    // swallowed.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception) { }
                                    }
                                    // The kit test chooses between the define-product offer and
                                    // the plain message.
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)//2021-03-02
                                    {
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    // The quick-define form is seeded with the whole
                                                    // token.
                                                    ProductQuikeDefineForm formProduct = new ProductQuikeDefineForm(ItemCode_FileToken);
                                                    if (formProduct.ShowDialog() == DialogResult.OK)
                                                    {
                                                        if (formProduct.Product_AnbarId > 0)
                                                        {
                                                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(formProduct.Product_AnbarId);
                                                            if (NewMode)
                                                            {
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            }
                                                            else
                                                            {
                                                                RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                                                            }
                                                        }
                                                    }
                                                }
                                                // The keypress ends after the offer, whatever the
                                                // user chose.
                                                return;
                                            }
                                        }
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else//کد برگردان
                                {
                                    // The warehouse for a conversion code is looked up from its
                                    // ProductId.
                                    int _AnbarId = m_ProductDA.GetAnbarIdByProductId(proUOMData.ProductId);
                                    m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, proUOMData.ProductId);
                                }
                            }
                            else//کالایی که دارای کد هست
                            {
                                // The product-code hit writes the token into ProductCode.
                                m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeDATA.AnbarId, _ProductCodeDATA.ProductId);
                                m_Product_AnbarDATA.TheProduct.ProductCode = ItemCode_FileToken;
                            }
                        }
                        else
                        {
                            // A product-table hit loads the row with the product's stored code.
                            m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                        }

                    }
                    // The single-product insert runs only when no receipt route set its flag.
                    // Routes that only showed a message have already returned, so reaching here
                    // with all flags false means m_Product_AnbarDATA was resolved by one of the
                    // lookups above.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet)
                    {
                        // The defaults are the product's own UOM, a factor of 1, a sale price of 0
                        // and no conversion row. They are replaced only when the unit-conversion
                        // lookup returned a row with a positive UOMId. For example, a conversion
                        // code with factor 12 inserts with that row's UOM, factor 12 and its
                        // SalePrice.
                        int _FlageUOM = m_Product_AnbarDATA.TheProduct.UOMId;//در صورت عدم وجود در جدول بارکد ها اصلی تر تبدیل می شود
                        decimal _FlageConvert = 1;//برابر یک یعنی همان تعدادی که در دیجی بسکول درج شده ولی اگر جزو جدول  تعریف کد تبدیلی باشد این میزان متفاوت می شود
                        decimal _FlageSalePrice = 0;
                        bool _Pro_UOMDATANotNull = false;
                        if (proUOMData.UOMId > 0)
                        {
                            _FlageUOM = proUOMData.UOMId;
                            _FlageConvert = proUOMData.ConvertionFactor;
                            _Pro_UOMDATANotNull = true;
                            _FlageSalePrice = proUOMData.SalePrice;
                        }
                        // The whole normalised token is passed as the code, even on the flagged
                        // route where only a five-character slice matched. IsProductId and the
                        // conversion values come from the lookups above, and the other arguments
                        // are fixed false or zero.
                        insertProductIntoGridview(m_Product_AnbarDATA, _FlageUOM, _FlageConvert, ItemCode_FileToken, IsProductId, false, decimal.Zero, false, 0, _Pro_UOMDATANotNull, _FlageSalePrice);

                        // Focus moves only after a single-product insert. The receipt routes above
                        // do not call this method.
                        SelectActiveRowAndColumn();
                    }
                }

            }
        }
        #endregion
    }
}
