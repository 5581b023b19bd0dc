/*
 * These handlers drive the order-entry grid of SefareshChapForm. Enter in the product-code editor
 * resolves the typed or scanned code to a Product_Anbar record and inserts it as a grid row.
 * Changing a row's unit or Anbar lookup rewrites that row's FewInUOM, price, code and AnbarId
 * cells. ShownEditor loads each lookup's list for the focused row's product, and Load restores
 * saved layouts and applies permissions. The handlers share gridView1's focused row, the
 * data-access fields and the SplashForm._Kit string, whose contents switch optional behaviour
 * through IndexOf checks.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Key handler for the grid's product-code text editor. Insert, Delete and F5 are acted on
        /// before the sender is checked, so they work even when the sender is not a TextEdit. Enter
        /// runs a lookup chain only when DontShowSearchProduct is set: the main product code first,
        /// then the alternate code table, then unit-specific codes. The first hit supplies the
        /// Product_Anbar row that is inserted; a miss may beep and offer quick definition.
        /// </summary>
        void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the full product-code search instead of resolving the typed text.
            if (e.KeyCode == Keys.Insert)
                SearchByAllProductCodeList();
            // Delete is marked handled so later key handlers do not act on it.
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
            // F5 calls ChangeSpecification; processing continues afterwards, but nothing below
            // reacts to F5.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            // The Enter path needs the editor's text, so any other sender stops here.
            TextEdit txt = sender as TextEdit;
            if (txt == null)
                return;
            // Only Enter triggers the lookup; the key tests above and this one are independent
            // ifs, not a chain.
            if (e.KeyCode == Keys.Return)
            {
         // An empty editor, including a null EditValue, which Convert.ToString turns into "", does
         // nothing on Enter.
         if (Convert.ToString(txt.EditValue) == "")
                    return;
                // When DontShowSearchProduct is false, Enter is left unhandled here and no lookup
                // is made.
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The text is passed through SafeFarsiStr before any lookup, so every query
                    // and the inserted row see the converted code.
                    string ProductCode = SafeFarsiStr(Convert.ToString(txt.EditValue));

                    Product_AnbarDATA TheProduct_Anbar = new Product_AnbarDATA();
                    ProductData p_data = new ProductData();
                    Pro_UOMDATA UOM_data = new Pro_UOMDATA();
                    // flag is passed to insertProductIntoGridview. It becomes true in only one
                    // case: a digi barcode whose five-character code finds nothing but whose full
                    // code finds a product.
                    bool flag = false;

                    // With UseBarCodeReader, codes of 12 or more characters may be digi barcodes.
                    // Shorter codes, and every code when the reader is off, use the plain lookup
                    // chain.
                    if (UseBarCodeReader) //BarCode
                    {
                        // At least 12 characters also guarantees that Substring(2, 5) below cannot
                        // run past the end of the string.
                        if (ProductCode.Length >= 12)
                        {
                            // Digi-barcode handling applies only when UseDijiBarCode is set;
                            // otherwise the long code is looked up whole, in the branch marked
                            // with the existing comment.
                            if (UseDijiBarCode)
                            {
                                // A code whose first two characters equal VaznFlagCode or
                                // FewFlagCode carries a product code in characters 2 to 6. For
                                // example, "PP12345678901" whose prefix PP equals FewFlagCode
                                // gives "12345".
                                if (ProductCode.Substring(0, 2) == VaznFlagCode || ProductCode.Substring(0, 2) == FewFlagCode)
                                {
                                    // The five embedded characters are tried first as a main
                                    // product code; a hit goes to the else at the bottom with flag
                                    // left false.
                                    p_data = m_ProductDA.GetSimpleByCode(ProductCode.Substring(2, 5));
                                    if (p_data == null)
                                    {
                                        // If the five characters fail, the full scanned code is
                                        // tried as a main product code; a hit here sets flag.
                                        p_data = m_ProductDA.GetSimpleByCode(ProductCode);
                                        if (p_data == null)
                                        {
                                            // Next, the five characters are tried in the alternate
                                            // product-code table; a null result or a ProductId of
                                            // 0 both count as a miss.
                                            ProductCodeDATA pc_data = m_ProductCodeDA.GetByCode(ProductCode.Substring(2, 5));
                                            if (pc_data == null || pc_data.ProductId == 0)
                                            {
                                                // Unit-specific codes are searched with the full
                                                // scanned code, not the five-character part.
                                                UOM_data = m_ProUOMDA.GetByCode(ProductCode);
                                                if (UOM_data == null || UOM_data.Pro_UOMId == 0)
                                                {
                                                    // Every lookup failed. A per-machine SystemBeep
                                                    // setting, keyed by the trimmed lower-case host
                                                    // name, decides whether urgent.wav from the startup
                                                    // folder is played.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        // Any failure to load or play the sound is
                                                        // swallowed, so the not-found handling continues.
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception)
                                                        {
                                                        }

                                                    }
                                                    // The prompt and message run when "SubServer" is
                                                    // absent from _Kit or occurs only at index 0.
                                                    // Otherwise the method returns silently after the
                                                    // optional beep.
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        //check NewProduct1
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                            HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            // Users with NewProduct1 or SuperVisor rights are
                                                            // offered quick definition only if
                                                            // ShowNewProductInInvoice is on. Otherwise they fall
                                                            // through to the plain not-found message like other
                                                            // users.
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                // Yes/No warning asking whether to define the
                                                                // unknown code; the default button is the first one,
                                                                // Yes.
                                                                if (XtraMessageBox.Show(this,
                                                                        "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                        "اخطار",
                                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                        MessageBoxDefaultButton.Button1) ==
                                                                    DialogResult.Yes)
                                                                {
                                                                    // The quick-define form is seeded with the five
                                                                    // embedded characters, not the full barcode.
                                                                    ProductQuikeDefineForm newForm = new ProductQuikeDefineForm(ProductCode.Substring(2, 5));
                                                                    if (newForm.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        // A positive Product_AnbarId means the dialog
                                                                        // created a record. The product lookup list is then
                                                                        // refreshed for new or edit mode, the latter keyed
                                                                        // by the order's Invoice_TolidId.
                                                                        if (newForm.Product_AnbarId > 0)
                                                                        {
                                                                            TheProduct_Anbar =
                                                                                m_Product_AnbarDA.GetByIdByDapper(newForm.Product_AnbarId);
                                                                            // The refresh keeps the grid's product lookup in
                                                                            // step with the newly defined product.
                                                                            if (NewMode)
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            else
                                                                                RefreshEditModeProductListInRepositoryProductId(_mySefareshChapData.Invoice_TolidId);
                                                                        }
                                                                    }
                                                                }

                                                                // Whatever the answer to the prompt, the method
                                                                // returns here without inserting a row, so the code
                                                                // must be entered again to add it.
                                                                return;
                                                            }
                                                        }

                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    // Reached when the _Kit check above fails; no
                                                    // message is shown.
                                                    return;
                                                }
                                                else
                                                {
                                                    // A unit code carries only a ProductId, so the Anbar
                                                    // is taken from the product's own AnbarId before the
                                                    // Product_Anbar record is fetched.
                                                    int AnbarId = m_ProductDA.GetAnbarIdByProductId(UOM_data.ProductId);
                                                    TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, UOM_data.ProductId);
                                                }

                                            }
                                            else
                                            {
                                                // An alternate code gives both the Anbar and the
                                                // product directly.
                                                TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc_data.AnbarId, pc_data.ProductId);
                                                // The fetched record's ProductCode is overwritten
                                                // with the five-character code, so the inserted row
                                                // shows the code that was matched rather than the
                                                // product's main code.
                                                TheProduct_Anbar.TheProduct.ProductCode =ProductCode.Substring(2, 5);
                                            }
                                        }
                                        else
                                        {
                                            // The full scanned code matched a main product after
                                            // the five-character part failed; flag records this
                                            // case for insertProductIntoGridview.
                                            flag = true;
                                            TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p_data.AnbarId, p_data.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // The five embedded characters matched a main product
                                        // directly; flag stays false.
                                        TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p_data.AnbarId, p_data.ProductId);
                                    }
                                }
                                else
                                {
                                    // Long code without a digi prefix: the same chain runs, but
                                    // every step uses the whole code.
                                    p_data = m_ProductDA.GetSimpleByCode(ProductCode);
                                    if (p_data == null)
                                    {
                                        // Alternate-code lookup with the whole code.
                                        ProductCodeDATA pc_data = m_ProductCodeDA.GetByCode(ProductCode);
                                        if (pc_data == null || pc_data.ProductId == 0)
                                        {
                                            // Unit-specific code lookup with the whole code.
                                            UOM_data = m_ProUOMDA.GetByCode(ProductCode);
                                            if (UOM_data == null || UOM_data.Pro_UOMId == 0)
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
                                                // Same _Kit test as in the prefixed branch: when it
                                                // fails, the return below is reached silently.
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    //check NewProduct1
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                        HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        // Quick definition here is seeded with the whole
                                                        // code, unlike the prefixed branch.
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) 
                                                        {
                                                            if (XtraMessageBox.Show(this,
                                                                    "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                    "اخطار", MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Warning,
                                                                    MessageBoxDefaultButton.Button1) ==
                                                                DialogResult.Yes)
                                                            {
                                                                ProductQuikeDefineForm newForm = new ProductQuikeDefineForm(ProductCode);
                                                                if (newForm.ShowDialog() == DialogResult.OK)
                                                                {
                                                                    if (newForm.Product_AnbarId > 0)
                                                                    {
                                                                        TheProduct_Anbar =
                                                                            m_Product_AnbarDA.GetByIdByDapper(newForm.Product_AnbarId);
                                                                        if (NewMode)
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        else
                                                                            RefreshEditModeProductListInRepositoryProductId(_mySefareshChapData.Invoice_TolidId);

                                                                    }
                                                                }
                                                            }
                                                            // Returns without inserting, whatever the dialog
                                                            // outcome.
                                                            return;
                                                        }
                                                    }

                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                // Silent return when _Kit contains "SubServer" after
                                                // index 0.
                                                return;
                                            }
                                            else
                                            {
                                                int AnbarId = m_ProductDA.GetAnbarIdByProductId(UOM_data.ProductId);
                                                TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, UOM_data.ProductId);
                                            }

                                        }
                                        else
                                        {
                                            // The alternate-code hit is stored on the record as
                                            // the typed code, replacing the product's main code
                                            // for the new row.
                                            TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc_data.AnbarId, pc_data.ProductId);
                                            TheProduct_Anbar.TheProduct.ProductCode = ProductCode;
                                        }
                                    }
                                    else
                                    {
                                        TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p_data.AnbarId, p_data.ProductId);
                                    }
                                }
                            }
                            else//غیر دیجی واژن
                            {
                                // With UseDijiBarCode off, a 12+ character code follows the plain
                                // chain with the whole string.
                                p_data = m_ProductDA.GetSimpleByCode(ProductCode);
                                if (p_data == null)
                                {
                                    ProductCodeDATA pc_data = m_ProductCodeDA.GetByCode(ProductCode);
                                    if (pc_data == null || pc_data.ProductId == 0)
                                    {
                                        // Last fallback in this branch: the code is searched as a
                                        // unit-specific code.
                                        UOM_data = m_ProUOMDA.GetByCode(ProductCode);
                                        if (UOM_data == null || UOM_data.Pro_UOMId == 0)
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
                                            // As elsewhere, the prompt and message are skipped,
                                            // with a silent return, when "SubServer" sits in _Kit
                                            // after index 0.
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                //check NewProduct1
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                    HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this,
                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                "اخطار", MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Warning,
                                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm newForm = new ProductQuikeDefineForm(ProductCode);
                                                            if (newForm.ShowDialog() == DialogResult.OK)
                                                            {
                                                                if (newForm.Product_AnbarId > 0)
                                                                {
                                                                    TheProduct_Anbar =
                                                                        m_Product_AnbarDA.GetByIdByDapper(newForm.Product_AnbarId);
                                                                    if (NewMode)
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    else
                                                                        RefreshEditModeProductListInRepositoryProductId(_mySefareshChapData.Invoice_TolidId);
                                                                }
                                                            }
                                                        }

                                                        return;
                                                    }
                                                }

                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            return;
                                        }
                                        else
                                        {
                                            int AnbarId = m_ProductDA.GetAnbarIdByProductId(UOM_data.ProductId);
                                            TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, UOM_data.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // The record comes from the alternate code's Anbar and
                                        // product, and the typed code replaces its ProductCode.
                                        TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc_data.AnbarId, pc_data.ProductId); TheProduct_Anbar.TheProduct.ProductCode = ProductCode;
                                    }
                                }
                                else
                                {
                                    TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p_data.AnbarId, p_data.ProductId);
                                }
                            }
                        }
                        else
                        {
                            // Codes shorter than 12 characters with the barcode reader on: the
                            // plain chain with the whole code.
                            p_data = m_ProductDA.GetSimpleByCode(ProductCode);
                            if (p_data == null)
                            {
                                ProductCodeDATA pc_data = m_ProductCodeDA.GetByCode(ProductCode);
                                if (pc_data == null || pc_data.ProductId == 0)
                                {
                                    UOM_data = m_ProUOMDA.GetByCode(ProductCode);
                                    if (UOM_data == null || UOM_data.Pro_UOMId == 0)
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
                                        // In this branch only, a failed _Kit test still shows the
                                        // not-found message through the else below, instead of
                                        // returning silently.
                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                        {
                                            //check NewProduct1
                                            if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                HomePageForm.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    if (XtraMessageBox.Show(this,
                                                            "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                            "اخطار", MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                    {
                                                        ProductQuikeDefineForm newForm = new ProductQuikeDefineForm(ProductCode);
                                                        if (newForm.ShowDialog() == DialogResult.OK)
                                                        {
                                                            if (newForm.Product_AnbarId > 0)
                                                            {
                                                                TheProduct_Anbar =
                                                                    m_Product_AnbarDA.GetByIdByDapper(newForm.Product_AnbarId);
                                                                if (NewMode)
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                else
                                                                    RefreshEditModeProductListInRepositoryProductId(_mySefareshChapData.Invoice_TolidId);
                                                            }
                                                        }
                                                    }

                                                    return;
                                                }
                                            }

                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // Not-found message shown when _Kit contains
                                            // "SubServer" after index 0; the other branches return
                                            // silently in that case.
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        int AnbarId = m_ProductDA.GetAnbarIdByProductId(UOM_data.ProductId);
                                        TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, UOM_data.ProductId);
                                    }
                                }
                                else
                                {
                                    TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc_data.AnbarId, pc_data.ProductId); TheProduct_Anbar.TheProduct.ProductCode = ProductCode;
                                }
                            }
                            else
                            {
                                TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p_data.AnbarId, p_data.ProductId);
                            }

                        }

                    }
                    else
                    {
                        // Barcode reader off: the plain chain runs with the whole typed code.
                        p_data = m_ProductDA.GetSimpleByCode(ProductCode);
                        if (p_data == null)
                        {
                            // m_ProductCodeDA is created on demand here if it has not been set.
                            // The barcode branches above call it without this check.
                            if (m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new ProductCodeDA();
                            }
                            // Alternate-code lookup; a null result or a ProductId of 0 both fall
                            // through to the unit-code search.
                            ProductCodeDATA pc_data = m_ProductCodeDA.GetByCode(ProductCode);
                            if (pc_data == null || pc_data.ProductId == 0)
                            {

                                UOM_data = m_ProUOMDA.GetByCode(ProductCode);
                                if (UOM_data == null || UOM_data.Pro_UOMId == 0)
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
                                        //check NewProduct1
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                                                    DialogResult.Yes)
                                                {
                                                    ProductQuikeDefineForm newForm = new ProductQuikeDefineForm(ProductCode);
                                                    if (newForm.ShowDialog() == DialogResult.OK)
                                                    {
                                                        if (newForm.Product_AnbarId > 0)
                                                        {
                                                            TheProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(newForm.Product_AnbarId);
                                                            if (NewMode)
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            else
                                                                RefreshEditModeProductListInRepositoryProductId(_mySefareshChapData.Invoice_TolidId);
                                                        }
                                                    }
                                                }

                                                return;
                                            }
                                        }
                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    return;

                                }
                                else
                                {
                                    // Unit-code hit: the Anbar comes from the product, as in the
                                    // other branches.
                                    int AnbarId = m_ProductDA.GetAnbarIdByProductId(UOM_data.ProductId);
                                    TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, UOM_data.ProductId);
                                }


                            }
                            else
                            {
                                // Alternate-code hit: the typed code replaces the record's
                                // ProductCode before insertion.
                                TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc_data.AnbarId, pc_data.ProductId); TheProduct_Anbar.TheProduct.ProductCode = ProductCode;
                            }
                        }
                        else
                        {
                            TheProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p_data.AnbarId, p_data.ProductId);
                        }

                    }

                    //insert into Detail

                    insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, ProductCode, flag, false, 0, false, 0, false, 0);
                    // The row was just inserted with the resolved record, the record's own base
                    // UOMId, the typed code and flag; focus is then moved to the row and column
                    // set by SelectActiveRowAndColumn.
                    SelectActiveRowAndColumn();
                }

            }//if key=Enter
        }

        /// <summary>
        /// Keeps price entry to digits, '.' and Backspace; any other typed character is dropped.
        /// Char.IsNumber also accepts non-ASCII numeric characters, and nothing limits the number
        /// of dots or checks pasted text.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // e.Handled = true stops the rejected character from reaching the editor.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same character filter as the price editor, applied to the quantity editor.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each time the unit lookup opens, its columns are rebuilt from the current data source
        /// and then trimmed, so the displayed columns follow the list ShowEditor assigned.
        /// </summary>
        void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                // PopulateColumns recreates the columns, which is why the visibility and caption
                // settings below have to be reapplied on every popup.
                lu.Properties.PopulateColumns();
                if (lu.Properties.Columns.Count > 0)
                {
                    // The column names below must exist in the data source; only the Count > 0
                    // guard protects the indexers.
                    lu.Properties.Columns["UOMId"].Visible = false;
                    // ShenasehInTAX stays visible only when _Kit contains "Moaddian"; IndexOf < 0
                    // means absent, so a match at index 0 counts as present.
                    if (SplashForm._Kit.IndexOf("Moaddian") <0)
                    {
                        lu.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    lu.Properties.Columns["UOMName"].Caption = "نام واحد";


                }
            }
        }

        /// <summary>
        /// When the user picks a unit for the focused row, FewInUOM, UOMId, price and ProductCode
        /// are recomputed, and the new price is then passed to CallPriceChanged.
        /// </summary>
        void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
             

                // AnbarId and ProductId come from the focused row; an empty value in either means
                // no product has been chosen yet, so nothing is recalculated.
                object objAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
                object objProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
                // Convert.ToString gives "" for null, so both null and empty cells take this early
                // return.
                if (Convert.ToString(objAnbarId) == "" || Convert.ToString(objProductId) == "")
                {
                    return;
                }
                int AnbarId = Convert.ToInt32(objAnbarId);
                int ProductId = Convert.ToInt32(objProductId);

                // The record is reloaded from the database so the price below uses current
                // purchase prices. A missing record triggers a message and stops before any cell
                // changes.
                Product_AnbarDATA pa_data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                if (pa_data == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // The row's BaseUOMId tells whether the chosen unit is the product's base unit.
                int BaseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));
                decimal FewInUOM = 1;
                decimal Price = 0;

                // The base unit has a factor of 1. Any other unit takes ConvertionFactor from its
                // Pro_UOM record when that record's UOMId matches the selection, and 1 otherwise.
                if (BaseUOMId == Convert.ToInt32(lu.EditValue))
                {
                    FewInUOM = 1;
                }
                else
                {
                    // For example, a unit whose ConvertionFactor is 12 gives FewInUOM = 12.
                    Pro_UOMDATA pro_uom_data = m_ProUOMDA.GetByProductId_UOMId(ProductId, Convert.ToInt32(lu.EditValue));
                    if (pro_uom_data.UOMId == Convert.ToInt32(lu.EditValue))
                        FewInUOM = pro_uom_data.ConvertionFactor;
                    else
                        FewInUOM = 1;

                }

                // FewInUOM, UOMId and UOMName are written before the price, so the row holds the
                // new unit when the price is set.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", FewInUOM);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(lu.EditValue));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMName",Convert.ToInt32(lu.EditValue));

                // The combo's index selects the price basis: 0 uses AvePurchasePrice, 1 uses
                // PurchasePrice, and any other index leaves Price at 0.
                switch (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex)
                {
                    case 0:
                        // For example, FewInUOM 12 and an AvePurchasePrice of 1500 give a Price of
                        // 18000.
                        Price = FewInUOM * pa_data.TheProduct.AvePurchasePrice;
                        break;
                    case 1:
                        Price = FewInUOM * pa_data.TheProduct.PurchasePrice;
                        break;
                }

                // The computed price is stored first; the code step below may reset it to 0.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", Price);

                // The base unit shows the product's main code; another unit shows the code stored
                // on its Pro_UOM record.
                if (BaseUOMId == Convert.ToInt32(lu.EditValue))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", pa_data.TheProduct.ProductCode);
                }
                else
                {
                    Pro_UOMDATA pro_uom_data = m_ProUOMDA.GetByProductId_UOMId(pa_data.TheProduct.ProductId,
                        Convert.ToInt32(lu.EditValue));
                    // The Pro_UOM record is read a second time here with the same ProductId and
                    // UOMId as the first lookup.
                    if (pro_uom_data.UOMId == Convert.ToInt32(lu.EditValue))
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode",
                            pro_uom_data.ProductCode);

                    else
                    {
                        // When the selected unit has no matching Pro_UOM record, the cell price
                        // becomes 0 and the code cell is left unchanged.
                        Price = 0;
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", Price);
                    }

                }


                // CallPriceChanged receives the final price: 0 in the no-match case, otherwise the
                // computed value.
                CallPriceChanged(Price);
            }
        }

        /// <summary>
        /// Rebuilds the Anbar lookup's columns on each popup and leaves only AnbarName visible,
        /// with a caption.
        /// </summary>
        void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                // Because PopulateColumns recreates the columns, hiding the ID, address and
                // description columns must be repeated on every popup.
                lu.Properties.PopulateColumns();
                if (lu.Properties.Columns.Count > 0)
                {
                    lu.Properties.Columns["AnbarId"].Visible = false;
                    lu.Properties.Columns["AnbarAddress"].Visible = false;
                    lu.Properties.Columns["Description"].Visible = false;
                    lu.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Copies the selected Anbar's value into the focused row's AnbarId cell.
        /// </summary>
        void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                // Convert.ToInt32 turns a null EditValue into 0, so clearing the lookup writes 0
                // to AnbarId instead of throwing.
                if (Convert.ToInt32(lu.EditValue) == 0)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AnbarId", 0);
                }
                else
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle,
                        "AnbarId", Convert.ToInt32(lu.EditValue));
                }

            }
        }


        /// <summary>
        /// When a grid cell editor opens, lookup editors for AnbarId and UOMId get a list limited
        /// to the focused row's product; other lookup columns are left unchanged.
        /// </summary>
        void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view == null)
                return;
            // On the new-item row the editor is flagged as modified, so the grid treats its value
            // as changed and posts it even when the user does not edit it.
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }

            // Only lookup editors need a per-row data source; other editors are left as they are.
            if (view.ActiveEditor is LookUpEdit)
            {
                object objAnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                object objProductId = gridView1.GetFocusedRowCellValue("ProductId");
                object objUOMId = gridView1.GetFocusedRowCellValue("UOMId");
                object objFewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

                LookUpEdit LU = view.ActiveEditor as LookUpEdit;
                // With no product on the row, the lookup's list is cleared, so nothing can be
                // chosen before a product is entered.
                if (Convert.ToString(objProductId) == "")
                {
                    LU.Properties.DataSource = null;
                    return;
                }

                // The focused column's field name selects which list to load; the default case
                // leaves the editor untouched.
                string fieldName = view.FocusedColumn.FieldName;

                switch (fieldName)
                {
                    case "AnbarId":
                        string filter = " ";
                        // When _Kit contains "InvoiceTahvil" after index 0, an SQL condition
                        // excluding AnbarAmaniId_InvoiceTahvil is appended. Otherwise the filter
                        // is a single space.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                            filter = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        List<AnbarDTO> ListOfAnbar = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(objProductId), filter);
                        LU.Properties.DataSource = ListOfAnbar;
                        LU.Properties.DisplayMember = "AnbarName";
                        LU.Properties.ValueMember = "AnbarId";
                        // DropDownRows is one more than the list length, so the whole list shows
                        // without scrolling.
                        LU.Properties.DropDownRows = ListOfAnbar.Count + 1;
                        break;
                    case "UOMId":
                        // Units offered are those defined for this product;
                        // UOMName_EditValueChanged then converts the row to the chosen one.
                        List<UOMDTO> ListOfUOM = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(objProductId));
                        LU.Properties.DataSource = ListOfUOM;
                        LU.Properties.DisplayMember = "UOMName";
                        LU.Properties.ValueMember = "UOMId";
                        LU.Properties.DropDownRows = ListOfUOM.Count + 1;
                        break;
                    default:
                        return;
                }
            }
        }


        /// <summary>
        /// On load, the status captions are filled in and the saved window, bar, dock and
        /// expense-grid layouts are restored. Menu permissions are applied last.
        /// </summary>
        void SefareshChapForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;

            // The current date is shown in Shamsi form after the weekday name, both from
            // m_CommonDA.
            string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " +
                                              ShamsiDate;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            int myLeft;
            int myTop;
            int myHeight;
            int myWidth;
            // Saved bounds are applied only when both height and width are positive; a negative
            // left or top is clamped to 0, so the form opens with its top-left corner on screen.
            ReadFromXML(myFormLayout,out myLeft,out myTop,out myHeight,out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                // Left and top are clamped separately; width and height are used as saved.
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            // Each saved layout is restored only if its file exists, so a first run keeps the
            // designer layout.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }
            if (File.Exists(SavedHazinehGridViewLayoutFileName))
            {
                gridControl_Hazineh.MainView.RestoreLayoutFromXml(SavedHazinehGridViewLayoutFileName);
            }
            gridView_Hazineh.ViewCaption = "جدول هزینه ها";

       
            // User permissions are applied before the menu is set from the product code; both run
            // after the layouts are restored.
            UserPermissionInMenuItem();
            SetMenuByWelvevikCode();
            // The form stays on top when _Kit contains "TopMost" at an index above 0, compared
            // ordinally.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
    }
}
