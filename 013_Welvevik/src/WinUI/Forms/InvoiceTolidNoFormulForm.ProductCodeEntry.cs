/*
 * Turns a typed or scanned product code into a new row of the invoice item grid, and keeps each
 * row's price, lookups, display text and validation in step. On Enter, the code editor's KeyDown
 * handler looks the code up in a fixed order: product code, then m_ProductCodeDA, then m_ProUOMDA.
 * A scale barcode is first tried by the five characters after its two-character flag. The stock
 * row it finds goes to insertProductIntoGridview. A miss can play a beep, offer to define the
 * product or report it missing, and a definition refreshes the product list, as
 * ChangeSpecification also does after its product dialogs. The refresh calls depend on NewMode
 * and, in edit mode, on my_Invoice_TolidDATA being loaded.
 */
using System;
using System.Drawing;
using System.Media;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidNoFormulForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs for every key in the product-code cell editor. Insert, Delete and F5 are acted on
        /// before the sender is checked, so they work whatever the sender is. All product lookup
        /// happens on Enter, and only when DontShowSearchProduct is true.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            #region Key Handling
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }

            if (e.KeyCode == Keys.Delete)
            {
                // Marking Delete as handled stops the key from being processed further by the
                // editor and the grid while this cell is being edited.
                e.Handled = true;
            }

            // F5 opens the focused row's product for editing. ChangeSpecification checks the
            // user's rights itself, so no check is needed here.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            var txtbox = sender as TextEdit;
            if (txtbox == null)
            {
                return;
            }

            #endregion
            #region Search

            // The value read is the editor's own EditValue, which holds what was typed or scanned
            // into the cell.
            if (e.KeyCode == Keys.Enter)
            {
                // Convert.ToString returns an empty string for a null EditValue, so a blank or
                // null cell ends here without any lookup.
                if (Convert.ToString(txtbox.EditValue) == "") return;

                // When DontShowSearchProduct is false, Enter is left unhandled and nothing is
                // looked up in this handler.
                if (DontShowSearchProduct)
                {
                    // Handled is set before any lookup, so Enter is consumed even when the code
                    // turns out not to exist.
                    e.Handled = true;

                    // Every lookup below uses this cleaned text, and it is also the search text
                    // passed to insertProductIntoGridview.
                    string searchtext = SafeFarsiStr(Convert.ToString(txtbox.EditValue));

                    // Each path that reaches the insert at the end replaces this empty object with
                    // a lookup result, and that result can be null.
                    Product_AnbarDATA the_Product_AnbarDATA = new Product_AnbarDATA();

                    // Both starting instances are overwritten by the lookups; only the null or
                    // zero-id checks on those results pick the path.
                    ProductData the_ProductDATA = new ProductData();
                    Pro_UOMDATA the_Pro_UOMDATA = new Pro_UOMDATA();
                    // This is set only when a scale barcode misses on its five-character code but
                    // matches a product stored under the whole scanned text. It is passed to
                    // insertProductIntoGridview as GetCodeNoScale, so such a code is added as a
                    // plain code and not read as a weight or count.
                    var isOnlyProductCodeSearch = false;

                    // The scale-prefix split is tried only when there is a barcode reader, the
                    // scan has at least 12 characters and UseDijiBarCode is on. Every other
                    // combination falls through to the same lookup order on the whole text.
                    if (UseBarCodeReader)
                    {
                        // This length check also guarantees the seven characters that Substring(0,
                        // 2) and Substring(2, 5) need below.
                        if (searchtext.Length >= 12)
                        {
                            if (UseDijiBarCode)
                            {
                                // Example: for the scan "AB12345678901", if "AB" equals
                                // VaznFlagCode or FewFlagCode, the product is first sought under
                                // "12345", the five characters after the two-character flag.
                                if (searchtext.Substring(0, 2) == VaznFlagCode || searchtext.Substring(0, 2) == FewFlagCode)
                                {
                                    // GetSimpleByCode returns null on a miss, and that null drives
                                    // the fallbacks below.
                                    the_ProductDATA = m_ProductDA.GetSimpleByCode(searchtext.Substring(2, 5));
                                    if (the_ProductDATA == null)
                                    {
                                        // Fallback to the whole scanned text. A hit here sets
                                        // isOnlyProductCodeSearch.
                                        the_ProductDATA = m_ProductDA.GetSimpleByCode(searchtext);
                                        if (the_ProductDATA == null)
                                        {

                                            // Third step: the five-character code is looked up
                                            // through m_ProductCodeDA. A record with ProductId 0
                                            // counts as a miss, the same as null.
                                            var the_ProductCodeDATA = m_ProductCodeDA.GetByCode(searchtext.Substring(2, 5));
                                            if (the_ProductCodeDATA == null || the_ProductCodeDATA.ProductId == 0)
                                            {
                                                // The fourth step uses the whole scanned text, not
                                                // the five-character code, against m_ProUOMDA. A
                                                // Pro_UOMId of 0 also counts as a miss.
                                                the_Pro_UOMDATA = m_ProUOMDA.GetByCode(searchtext);
                                                if (the_Pro_UOMDATA == null || the_Pro_UOMDATA.Pro_UOMId == 0)
                                                {
                                                    // Whether to beep is a per-machine setting, read
                                                    // under the trimmed, lowercased host name.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        // Any exception from setting or playing the sound is
                                                        // swallowed, so a missing or unreadable sound file
                                                        // still lets the messages below appear.
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                    }
                                                    // IndexOf returns -1 when "SubServer" is absent and
                                                    // 0 when it is at the start. Both count as "not a
                                                    // sub-server" here, so the prompts appear. On a
                                                    // sub-server kit the code is reported as not found.
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {

                                                        // Offering to define the code needs the NewProduct1
                                                        // right or supervisor status, plus the
                                                        // ShowNewProductInInvoice setting. If any of these
                                                        // fails, the plain not-found message is shown
                                                        // instead.
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                // The Yes/No prompt asks whether to define the
                                                                // unknown code. Answering No still ends the handler
                                                                // at the return below.
                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // In the scale branch the quick-define form receives
                                                                    // the five-character code, not the full scan.
                                                                    var f = new ProductQuikeDefineForm(searchtext.Substring(2, 5));
                                                                    // A product counts as defined only when the dialog
                                                                    // returns OK with a positive Product_AnbarId.
                                                                    if (f.ShowDialog() == DialogResult.OK && f.Product_AnbarId > 0)
                                                                    {
                                                                        // The row loaded here is not added to the grid,
                                                                        // because every path through this prompt ends at the
                                                                        // return below. The refresh that follows is what
                                                                        // makes the new product available in the product
                                                                        // list.
                                                                        the_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);

                                                                        // New-mode and edit-mode lists are refreshed by
                                                                        // different methods. Edit mode scopes its list to
                                                                        // the open invoice's Invoice_TolidId.
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);
                                                                        }
                                                                    }
                                                                }

                                                                // Reached whatever the user answered, so no row is
                                                                // inserted after the define prompt.
                                                                return;
                                                            }
                                                        }

                                                        // Shown when the user may not define products or the
                                                        // ShowNewProductInInvoice setting is off.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.
                                                                Button1);
                                                        return;
                                                    }
                                                    // Reached only on a sub-server kit, where defining a
                                                    // product is never offered.
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;


                                                }
                                                else
                                                {
                                                    // A unit-of-measure hit gives only a ProductId, so
                                                    // the product's warehouse is looked up first and
                                                    // then its stock row in that warehouse.
                                                    var procAnbarId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOMDATA.ProductId);
                                                    the_Product_AnbarDATA =
                                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(procAnbarId,
                                                                        the_Pro_UOMDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // A hit through m_ProductCodeDA carries both AnbarId
                                                // and ProductId, so the stock row is read directly
                                                // with them.
                                                the_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductCodeDATA.AnbarId,
                                                                                                  the_ProductCodeDATA.
                                                                                                      ProductId);
                                                // With no Product_Anbar row for that warehouse and
                                                // product nothing is added below.
                                                if (the_Product_AnbarDATA != null)
                                                    the_Product_AnbarDATA.TheProduct.ProductCode = searchtext.Substring(2, 5);
                                            }



                                        }
                                        else
                                        {
                                            // Hit on the whole scanned text.
                                            isOnlyProductCodeSearch = true;
                                            the_Product_AnbarDATA =
                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductDATA.AnbarId,
                                                    the_ProductDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // Direct hit on the five-character code: the stock row
                                        // comes from the product's own AnbarId and ProductId.
                                        the_Product_AnbarDATA =
                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductDATA.AnbarId,
                                                the_ProductDATA.ProductId);
                                    }
                                }
                                else
                                {
                                    // A scan of 12 or more characters without a scale flag runs
                                    // the same chain on the whole text, and
                                    // isOnlyProductCodeSearch stays false.
                                    the_ProductDATA = m_ProductDA.GetSimpleByCode(searchtext);
                                    if (the_ProductDATA == null)
                                    {
                                        // Second step on the whole text through m_ProductCodeDA;
                                        // ProductId 0 counts as not found.
                                        var the_ProductCodeDATA = m_ProductCodeDA.GetByCode(searchtext);
                                        if (the_ProductCodeDATA == null || the_ProductCodeDATA.ProductId == 0)
                                        {
                                            // Third step: the whole text as a unit-of-measure code
                                            // through m_ProUOMDA.
                                            the_Pro_UOMDATA = m_ProUOMDA.GetByCode(searchtext);
                                            if (the_Pro_UOMDATA == null || the_Pro_UOMDATA.Pro_UOMId == 0)
                                            {
                                                // Same per-machine beep, rights check and not-found
                                                // handling as in the scale branch above.
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {


                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                // Outside the scale branch the quick-define form
                                                                // gets the whole search text.
                                                                var f = new ProductQuikeDefineForm(searchtext);
                                                                if (f.ShowDialog() == DialogResult.OK && f.Product_AnbarId > 0)
                                                                {
                                                                    the_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);

                                                                    if (NewMode)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                    else
                                                                    {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);
                                                                    }
                                                                }
                                                            }

                                                            return;
                                                        }
                                                    }


                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.
                                                            Button1);

                                                    return;
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;


                                            }
                                            else
                                            {
                                                // Same two-step warehouse-then-stock-row lookup as
                                                // for any unit-of-measure hit.
                                                var procAnbarId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOMDATA.ProductId);
                                                the_Product_AnbarDATA =
                                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(procAnbarId,
                                                                        the_Pro_UOMDATA.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // On a hit through m_ProductCodeDA, the loaded
                                            // object's ProductCode is overwritten with the scanned
                                            // code before the object is passed to
                                            // insertProductIntoGridview.
                                            the_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductCodeDATA.AnbarId,
                                                                                              the_ProductCodeDATA.
                                                                                                  ProductId);
                                            if (the_Product_AnbarDATA != null)
                                                the_Product_AnbarDATA.TheProduct.ProductCode = searchtext;
                                        }


                                    }
                                    else
                                    {
                                        // Direct hit on the whole text as a product code.
                                        the_Product_AnbarDATA =
                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductDATA.AnbarId,
                                                the_ProductDATA.ProductId);

                                    }
                                }
                            }
                            else
                            {
                                // With UseDijiBarCode off, a long scan is looked up as an ordinary
                                // code, with no flag check.
                                the_ProductDATA = m_ProductDA.GetSimpleByCode(searchtext);
                                if (the_ProductDATA == null)
                                {
                                    var the_ProductCodeDATA = m_ProductCodeDA.GetByCode(searchtext);
                                    if (the_ProductCodeDATA == null || the_ProductCodeDATA.ProductId == 0)
                                    {
                                        the_Pro_UOMDATA = m_ProUOMDA.GetByCode(searchtext);
                                        if (the_Pro_UOMDATA == null || the_Pro_UOMDATA.Pro_UOMId == 0)
                                        {
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {


                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            var f = new ProductQuikeDefineForm(searchtext);
                                                            if (f.ShowDialog() == DialogResult.OK && f.Product_AnbarId > 0)
                                                            {
                                                                the_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);

                                                                if (NewMode)
                                                                {
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                }
                                                                else
                                                                {
                                                                    RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);
                                                                }
                                                            }
                                                        }

                                                        return;
                                                    }
                                                }


                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.
                                                        Button1);

                                                return;
                                            }
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;


                                        }
                                        else
                                        {
                                            // Warehouse first, then the stock row, because a
                                            // unit-of-measure record supplies only the ProductId.
                                            var procAnbarId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOMDATA.ProductId);
                                            the_Product_AnbarDATA =
                                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(procAnbarId,
                                                                        the_Pro_UOMDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // The alternate-code record supplies both ids, so the
                                        // stock row is read in one call.
                                        the_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductCodeDATA.AnbarId,
                                                                                          the_ProductCodeDATA.
                                                                                              ProductId);
                                        if (the_Product_AnbarDATA != null)
                                            the_Product_AnbarDATA.TheProduct.ProductCode = searchtext;
                                    }


                                }
                                else
                                {
                                    the_Product_AnbarDATA =
                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductDATA.AnbarId,
                                            the_ProductDATA.ProductId);
                                }
                            }
                        }
                        else
                        {
                            // A scan or typed code shorter than 12 characters gets no scale split,
                            // even with the reader and UseDijiBarCode on.
                            the_ProductDATA = m_ProductDA.GetSimpleByCode(searchtext);
                            if (the_ProductDATA == null)
                            {
                                var the_ProductCodeDATA = m_ProductCodeDA.GetByCode(searchtext);
                                if (the_ProductCodeDATA == null || the_ProductCodeDATA.ProductId == 0)
                                {
                                    the_Pro_UOMDATA = m_ProUOMDA.GetByCode(searchtext);
                                    if (the_Pro_UOMDATA == null || the_Pro_UOMDATA.Pro_UOMId == 0)
                                    {
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                        {
                                            try
                                            {
                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                Player.Play();
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                        {


                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                    {
                                                        var f = new ProductQuikeDefineForm(searchtext);
                                                        if (f.ShowDialog() == DialogResult.OK && f.Product_AnbarId > 0)
                                                        {
                                                            the_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);

                                                            if (NewMode)
                                                            {
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            }
                                                            else
                                                            {
                                                                RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);
                                                            }
                                                        }
                                                    }

                                                    return;
                                                }
                                            }


                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.
                                                    Button1);

                                            return;
                                        }

                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.
                                                Button1);

                                        return;
                                    }
                                    else
                                    {
                                        // Same warehouse-then-stock-row lookup as in the other
                                        // unit-of-measure branches.
                                        var procAnbarId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOMDATA.ProductId);
                                        the_Product_AnbarDATA =
                                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(procAnbarId,
                                                                        the_Pro_UOMDATA.ProductId);
                                    }
                                }
                                else
                                {
                                    the_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductCodeDATA.AnbarId,
                                                                                      the_ProductCodeDATA.
                                                                                          ProductId);
                                    if (the_Product_AnbarDATA != null)
                                        the_Product_AnbarDATA.TheProduct.ProductCode = searchtext;
                                }


                            }
                            else
                            {
                                the_Product_AnbarDATA =
                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductDATA.AnbarId,
                                        the_ProductDATA.ProductId);
                            }
                        }
                    }
                    else
                    {
                        // Without a barcode reader, the same three-step lookup order applies to
                        // the typed text.
                        the_ProductDATA = m_ProductDA.GetSimpleByCode(searchtext);
                        if (the_ProductDATA == null)
                        {
                            // Only this path creates m_ProductCodeDA when it is null; the other
                            // paths call it as it stands.
                            if (m_ProductCodeDA == null)
                                m_ProductCodeDA = new ProductCodeDA();
                            var the_ProductCodeDATA = m_ProductCodeDA.GetByCode(searchtext);
                            if (the_ProductCodeDATA == null || the_ProductCodeDATA.ProductId == 0)
                            {
                                the_Pro_UOMDATA = m_ProUOMDA.GetByCode(searchtext);
                                if (the_Pro_UOMDATA == null || the_Pro_UOMDATA.Pro_UOMId == 0)
                                {
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {


                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    var f = new ProductQuikeDefineForm(searchtext);
                                                    if (f.ShowDialog() == DialogResult.OK && f.Product_AnbarId > 0)
                                                    {
                                                        the_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);

                                                        if (NewMode)
                                                        {
                                                            RefreshNewModeProductListInRepositoryProductId();
                                                        }
                                                        else
                                                        {
                                                            RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);
                                                        }
                                                    }
                                                }

                                                return;
                                            }
                                        }


                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.
                                                Button1);

                                        return;
                                    }
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;


                                }
                                else
                                {
                                    // A unit-of-measure hit supplies only ProductId, so its
                                    // warehouse is fetched before the stock row.
                                    var procAnbarId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOMDATA.ProductId);
                                    the_Product_AnbarDATA =
                                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(procAnbarId,
                                                                        the_Pro_UOMDATA.ProductId);
                                }
                            }
                            else
                            {
                                the_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductCodeDATA.AnbarId,
                                                                                  the_ProductCodeDATA.
                                                                                      ProductId);
                                if (the_Product_AnbarDATA != null)
                                    the_Product_AnbarDATA.TheProduct.ProductCode = searchtext;
                            }


                        }
                        else
                        {
                            the_Product_AnbarDATA =
                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(the_ProductDATA.AnbarId,
                                    the_ProductDATA.ProductId);
                        }
                    }


                    // Every found item is added with quantity 1 in the product's base unit
                    // (TheProduct.UOMId). The typed text is passed along as the search text.
                    // A lookup that found no stock row for the product's warehouse (or a product
                    // deleted meanwhile) adds nothing.
                    if (the_Product_AnbarDATA == null) return;
                    // isOnlyProductCodeSearch is the fifth argument. The remaining flags and zeros
                    // are the same for every lookup made here.
                    insertProductIntoGridview(the_Product_AnbarDATA, the_Product_AnbarDATA.TheProduct.UOMId,
                                                    1, searchtext, isOnlyProductCodeSearch, false, 0, false, 0, false, 0);

                    // Runs only after a row has been handed to insertProductIntoGridview; a
                    // not-found code returns before reaching it.
                    SelectActiveRowAndColumn();
                }
            }
            #endregion
        }
        /// <summary>
        /// Opens the product editor for the focused grid row, then reloads the product list so any
        /// changed details show in the grid's product choices.
        /// </summary>
        private void ChangeSpecification()
        {
            // Needs the EditProduct right or supervisor status; otherwise F5 does nothing.
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            // Only an index above 0 counts as a sub-server kit here, the same test used on the
            // Enter path, so a kit string starting with "SubServer" still allows editing.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                return;
            }

            // Both ids come from the focused row's cells. A null cell, such as on an empty new
            // row, converts to an empty string and ends the method.
            var AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            var ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarId) == "") return;
            if (Convert.ToString(ProductId) == "") return;


            var theAnbarId = Convert.ToInt32(AnbarId);
            var theProductId = Convert.ToInt32(ProductId);
            // The stock row is read fresh from storage by warehouse and product, so the dialog
            // gets current data.
            var the_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, theProductId);

            if (the_Product_AnbarDATA != null)
            {
                // A Model holding the marker "#*Not_Article*#" selects ProductKhadamatForm, and
                // any other value selects ProductForm. Both forms receive the loaded row and true.
                if (the_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                {
                    var f = new ProductKhadamatForm(the_Product_AnbarDATA, true);
                    f.ShowDialog();
                }
                else
                {
                    var f = new ProductForm(the_Product_AnbarDATA, true);
                    f.ShowDialog();
                }

                // The list is refreshed after the dialog closes, whatever its result.
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);
            }
            else
            {
                // A null result means no product-warehouse row exists for these ids; the message
                // reports that another user deleted the product.
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
        }

        private void SearchByAllProductCodeList()
        {
        }
        /// <summary>
        /// Lets through the decimal point, digits and backspace (char 8), and swallows every other
        /// character. char.IsNumber also accepts non-Latin digits such as Persian ones. A minus
        /// sign is blocked, so a negative price cannot be typed.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' passes even when the text already has one. The EditValueChanged handler then
            // skips any text that does not parse.
            if (e.KeyChar == '.') return;

            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Recalculates the focused row as the user types. Example: typing "12.5" recalculates at
        /// "1" and at "12", skips "12." because of the trailing point, and recalculates again at
        /// "12.5".
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var txtbox = sender as TextEdit;
            if (txtbox == null)
            {
                return;
            }
            // An empty editor triggers no recalculation, so clearing the cell leaves the row's
            // last computed values in place.
            if (Convert.ToString(txtbox.EditValue) == "")
                return;

            if (Convert.ToString(txtbox.EditValue).EndsWith("."))
                return;


            // Converts with the current culture and recalculates the focused row on each keystroke
            // once the text forms a number; text with several points is skipped.
            if (!decimal.TryParse(Convert.ToString(txtbox.EditValue), out decimal price))
                return;
            // The in-place editor edits the focused row, so the focused handle identifies the row
            // to reprice.
            CallPriceChanged(gridView1.FocusedRowHandle, price);

        }

        /// <summary>
        /// Replaces the display text of the Few, FewInUOM, Price and TotalPrice cells with
        /// m_CommonDA.FixedMyNumber applied to the value's string. Other columns and null values
        /// keep the grid's own text, and the stored values are unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Int32.MinValue marks a call that has no data-source row behind it; those calls are
            // left alone.
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string fieldName = e.Column.FieldName;
                if (fieldName == "Few" || fieldName == "FewInUOM" || fieldName == "Price" || fieldName == "TotalPrice")
                {
                    if (e.Value != null)
                    {
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Shows popupMenu1 only for clicks inside a row. Focus moves to that row first, so menu
        /// commands act on the row under the pointer.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                var tmpView = sender as GridView;
                if (tmpView != null)
                {
                    gridView1.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid control, so it is converted to screen
                    // coordinates for ShowPopup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        /// <summary>
        /// Prepares each cell editor as it opens. On the new-item row it marks the editor modified,
        /// and for lookup editors it limits the list to the focused row's product.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            var gv = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (gv == null)
                return;

            if (gv.IsNewItemRow(gv.FocusedRowHandle))
            {
                // Marking the editor modified makes the grid post its value when it closes, even
                // if the user changed nothing in the new row.
                gv.ActiveEditor.IsModified = true;
            }

            if (gv.ActiveEditor is LookUpEdit)
            {

                var colProductValue = gridView1.GetFocusedRowCellValue("ProductId");

                var lu = gv.ActiveEditor as LookUpEdit;
                // With no product chosen, the drop-down is emptied, so no warehouse or unit can be
                // picked before the product.
                if (Convert.ToString(colProductValue) == "")
                {
                    lu.Properties.DataSource = null;
                    return;
                }

                switch (gv.FocusedColumn.FieldName)
                {

                    case "AnbarId":
                        var where = " ";
                        // When the kit string contains "InvoiceTahvil" after its first character,
                        // an extra SQL condition drops warehouse AnbarAmaniId_InvoiceTahvil from
                        // the list. Otherwise the condition is a single space and every warehouse
                        // of the product is listed.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            where = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }
                        var tmpAllAnbarofProduct = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(colProductValue),
                               where);

                        lu.Properties.DataSource = tmpAllAnbarofProduct;
                        lu.Properties.DisplayMember = "AnbarName";
                        lu.Properties.ValueMember = "AnbarId";
                        // DropDownRows is set to one more than the item count; with 3 warehouses
                        // the list opens 4 rows tall.
                        lu.Properties.DropDownRows = tmpAllAnbarofProduct.Count + 1;
                        break;
                    case "UOMId":
                        // Units are those FindAllUOMOfProduct returns for the product, and the
                        // list is sized the same way as the warehouse list.
                        var tmpAllUOMofProduct = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(colProductValue));
                        lu.Properties.DataSource = tmpAllUOMofProduct;
                        lu.Properties.DisplayMember = "UOMName";
                        lu.Properties.ValueMember = "UOMId";
                        lu.Properties.DropDownRows = tmpAllUOMofProduct.Count + 1;
                        break;


                    // Other lookup columns keep whatever data source they already have.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Rejects a row whose TotalPrice or Few is negative, while zero passes. Example: Few -1
        /// with TotalPrice 0 is refused, and the grid shows the error text.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView)) return;

            var fcrh = gridView1.FocusedRowHandle;

            // The row is read from the focused handle and cast to
            // Invoice_TolidItemGrid_DapperDATA, the item type this grid is checked against.
            var row = gridView1.GetRow(fcrh) as Invoice_TolidItemGrid_DapperDATA;
            if (row.TotalPrice < 0 || row.Few < 0)
            {

                // Setting Valid to false keeps the grid from accepting the row until the value is
                // corrected.
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";

            }
        }

    }

}
