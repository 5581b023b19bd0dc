/*
 * Handles keys, edits and menu actions for the invoice item grid. Enter in the product code cell
 * resolves the typed or scanned text into a product-in-warehouse record and adds it as a new row.
 * The lookup tries, in order, the product code, the extra code table and the unit-of-measure code.
 * Scale barcodes have a two-character flag prefix and a five-character product code after it. A
 * code that is still unresolved can play a sound and may offer a quick product definition. The
 * other handlers filter and push price edits, format numeric cells, fill lookup drop-downs from
 * the focused row's product, reject negative rows, open last-price reports and delete rows from
 * the popup menu. They share the data-access fields, NewMode and my_Invoice_TolidDATA, which pick
 * how the product list is refreshed after a product is created or edited.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using AnbarDTO = Welvevik.MODEL.DapperDTO.AnbarDTO;
using UOMDTO = Welvevik.MODEL.DapperDTO.UOMDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using SolriVel;
using System.Windows.Forms;
using PcPosClassLibrary;
using Kiccc.Ing.PcPos;
using System.Net.Http;
using System.IO.Compression;
using SSP1126.PcPos;
using POS_PC_v3;
using Newtonsoft.Json;
using System.ServiceProcess;
using System.Management;
using RestSharp;
using TosanProtocol;
using Commander;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehNoFormulForm : MySimpleBasedSizableForm
    {
        #region " repositoryItemTextEdit_ProductCode_KeyDown "

        /// <summary>
        /// Runs on each key press in the product code cell. Insert, Delete and F5 are checked
        /// before the sender is cast, so they act for any sender. Return does work only when the
        /// sender is a TextEdit with text and DontShowSearchProduct is set. Otherwise the key
        /// passes on unhandled.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Delete is marked handled so the editor and grid take no action of their own for
                // it in this cell.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                // F5 opens the edit form for the focused row's product. ChangeSpecification does
                // its own permission and kit checks.
                ChangeSpecification();
            }

            // Any sender that is not a TextEdit stops here, after the shortcut keys above have
            // run.
            TextEdit SenderEdit = sender as TextEdit;

            if (SenderEdit is null)
            {
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString turns a null EditValue into "", so both an empty cell and a
                // null value end here.
                if (Convert.ToString(SenderEdit.EditValue) == "")
                {
                    return;
                }

                // When DontShowSearchProduct is false, Enter is left to the grid's normal
                // processing and no lookup happens here.
                if (DontShowSearchProduct)
                {
                    // Enter is consumed so the grid does not also act on it. Focus is set later by
                    // SelectActiveRowAndColumn after the row is inserted.
                    e.Handled = true;
                    // Every lookup below and the code stored on the new row use this converted
                    // text, not the raw editor value.
                    string SafeFarsiValue = SafeFarsiStr(Convert.ToString(SenderEdit.EditValue));

                    // Every path that reaches the insert at the end replaces this empty instance
                    // with a lookup result, which may be null. Every other path returns first.
                    Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
                    ProductData my_Product_BarCode = new ProductData();
                    Pro_UOMDATA my_Pro_UOMDATA = new Pro_UOMDATA();


                    // Passed to insertProductIntoGridview. It becomes true in only one branch,
                    // where a scale-prefixed value matched a product code in full.
                    bool EstelamPricing = false;

                    //'--- SerachBy ProductCode  ------------


                    if (UseBarCodeReader)
                    {
                        // Only values of 12 or more characters are checked for the scale format.
                        // Shorter ones use the plain lookup chain further down. The length also
                        // makes Substring(2, 5) safe, since that needs at least 7 characters.
                        if (SafeFarsiValue.Length >= 12)
                        {
                            // With UseDijiBarCode on, the first two characters decide whether the
                            // value is read as a scale barcode.
                            if (UseDijiBarCode)
                            {
                                //==چنانچه دیجی باشد ودیجیتال سکیل وزن باشد

                                if (SafeFarsiValue.Substring(0, 2) == VaznFlagCode || SafeFarsiValue.Substring(0, 2) == FewFlagCode)
                                {
                                    // A scale barcode carries the product code in characters 3 to
                                    // 7. For example, with VaznFlagCode "AB", the value
                                    // "AB12345678901" starts with the flag and looks up code
                                    // "12345".
                                    my_Product_BarCode = m_ProductDA.GetSimpleByCode(SafeFarsiValue.Substring(2, 5));


                                    // If the five-character code is not a product, the lookup
                                    // falls back to the whole scanned value, in case a real
                                    // product code happens to start with a flag.
                                    if (my_Product_BarCode == null)
                                    {
                                        // Whole-value match. When this succeeds, the row is added
                                        // with EstelamPricing set to true.
                                        my_Product_BarCode = m_ProductDA.GetSimpleByCode(SafeFarsiValue);
                                        //------------------- Check And Look into 'ProductCode' ---------
                                        if (my_Product_BarCode == null)
                                        {
                                            // The extra code table is searched with the
                                            // five-character code, not the full value.
                                            ProductCodeDATA my_Product_CodeDATA = m_ProductCodeDA.GetByCode(SafeFarsiValue.Substring(2, 5));
                                            // A null result and a record with ProductId 0 both
                                            // count as not found.
                                            if (my_Product_CodeDATA == null || my_Product_CodeDATA.ProductId == 0)
                                            {
                                                // The unit-of-measure table is searched with the
                                                // full scanned value, unlike the code table above.
                                                my_Pro_UOMDATA = m_ProUOMDA.GetByCode(SafeFarsiValue);
                                                //---------   Check And Look into UOM ------------------
                                                if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                                {


                                                    // The sound setting is read per machine, keyed by
                                                    // the lower-cased host name, so each workstation can
                                                    // turn it on or off.
                                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        // Any failure to load or play the wav file from the
                                                        // startup folder is ignored, so the not-found
                                                        // handling still runs.
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                    }


                                                    // The define-on-the-spot prompt is reachable only
                                                    // inside this kit check. When the check fails,
                                                    // the code is reported as not found.
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        // Only users with the NewProduct1 right or
                                                        // supervisors are offered the quick definition. All
                                                        // others get the plain not-found message.
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            // A global software setting can turn the offer off
                                                            // for everyone. In that case the not-found message
                                                            // below is shown.
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                // Asks whether the entered code, which is not in the
                                                                // product list, should be defined now. Yes opens the
                                                                // quick definition form, and No just returns.
                                                                DialogResult result = XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                                                if (result == DialogResult.Yes)
                                                                {
                                                                    // The quick form is seeded with the five-character
                                                                    // code, so the new product does not get the flag and
                                                                    // the rest of the scan.
                                                                    ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SafeFarsiValue.Substring(2, 5));
                                                                    if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        // Product_AnbarId above zero means the quick form
                                                                        // created a stock record, which is then loaded.
                                                                        if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                        {
                                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                            // The ProductId drop-down list is reloaded so the
                                                                            // new product appears in it. In edit mode the reload
                                                                            // is scoped to the current invoice id.
                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId(); // فراخواني کالا در انبار پیش فرض
                                                                            }
                                                                            else
                                                                            {
                                                                                RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId); // فراخواني کالا در انبار پیش فرض
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                // The method returns whatever the dialog outcome.
                                                                // The record loaded above is not passed to
                                                                // insertProductIntoGridview by this key press.
                                                                return;
                                                            }
                                                        }
                                                        // Reached when the kit check passes but the user
                                                        // lacks the right or the setting is off.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        return;
                                                    }
                                                    // Reached when the kit check fails, so no definition
                                                    // is offered.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    return;

                                                }
                                                else
                                                {
                                                    //---------   if has UOM, Get ProductId form pro_UOM ------------------
                                                    int AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                    // For a unit-of-measure hit, the warehouse comes
                                                    // from the product itself through
                                                    // GetAnbarIdByProductId, and then that product's
                                                    // stock record is loaded.
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, my_Pro_UOMDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                //------------------- if has ProductCode, Get ProductId form Product_Code
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_CodeDATA.AnbarId, my_Product_CodeDATA.ProductId);
                                                // Replace MyItem.Invoice_ProductCode
                                                if (my_Product_AnbarDATA != null)
                                                    my_Product_AnbarDATA.TheProduct.ProductCode = SafeFarsiValue.Substring(2, 5);
                                            }
                                        }
                                        else
                                        {
                                            // The only place EstelamPricing becomes true: the
                                            // five-character code failed but the full scanned
                                            // value is a product code.
                                            EstelamPricing = true; // Forsh
                                            // The product's own AnbarId and ProductId select the
                                            // stock record. A null result means no stock record,
                                            // and the final null check then adds nothing.
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_BarCode.AnbarId, my_Product_BarCode.ProductId);
                                        }
                                    }
                                    else
                                    {


                                        // The five-character code matched directly, so
                                        // EstelamPricing stays false.
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_BarCode.AnbarId, my_Product_BarCode.ProductId);

                                    }
                                }
                                else
                                {
                                    //===برای کالاهایی که وزن نیستند
                                    my_Product_BarCode = m_ProductDA.GetSimpleByCode(SafeFarsiValue);
                                    // A long value without a scale flag goes through the plain
                                    // chain with the full text: product code, extra code, then
                                    // unit-of-measure code.
                                    if (my_Product_BarCode == null)
                                    {
                                        // The extra code table is searched with the full value. A
                                        // hit there stores the entered text as the row's product
                                        // code.
                                        ProductCodeDATA my_Product_CodeDATA = m_ProductCodeDA.GetByCode(SafeFarsiValue);
                                        if (my_Product_CodeDATA == null || my_Product_CodeDATA.ProductId == 0)
                                        {
                                            // The last chance is the unit-of-measure code. If that
                                            // also fails, the not-found handling follows.
                                            my_Pro_UOMDATA = m_ProUOMDA.GetByCode(SafeFarsiValue);
                                            if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                            {


                                                // Same per-machine sound setting as in the scale
                                                // branch.
                                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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


                                                // IndexOf returns -1 when "SubServer" is absent from
                                                // _Kit, which passes this check.
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    // The same rights check as in the scale branch:
                                                    // NewProduct1 or supervisor.
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            DialogResult result = XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                                            if (result == DialogResult.Yes)
                                                            {
                                                                // Here the quick form gets the full entered value as
                                                                // the code, since there is no scale prefix to strip.
                                                                ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SafeFarsiValue);
                                                                if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                {
                                                                    if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                    {
                                                                        // Loads the record the quick form created. It is
                                                                        // used only for the list refresh decision below.
                                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                        // Reloads the product drop-down list in whichever
                                                                        // mode the form is in, so the new product can be
                                                                        // chosen.
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId(); // فراخواني کالا در انبار پیش فرض
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId); // فراخواني کالا در انبار پیش فرض
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // Returns after the dialog whatever the user chose.
                                                            return;
                                                        }
                                                    }
                                                    // The rights or setting check failed while the kit
                                                    // check passed.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    return;
                                                }
                                                // The kit check failed, so only the not-found
                                                // message is shown.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;

                                            }
                                            else
                                            {
                                                // A unit-of-measure hit is resolved to the product's
                                                // own warehouse before the stock record is loaded.
                                                int AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, my_Pro_UOMDATA.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_CodeDATA.AnbarId, my_Product_CodeDATA.ProductId);
                                            // Replace Product
                                            if (my_Product_AnbarDATA != null)
                                                my_Product_AnbarDATA.TheProduct.ProductCode = SafeFarsiValue;
                                        }
                                    }
                                    else
                                    {
                                        // A direct product code hit uses that product's AnbarId
                                        // and ProductId.
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_BarCode.AnbarId, my_Product_BarCode.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                //===برای آیتم هایی که دیجی نیستند
                                my_Product_BarCode = m_ProductDA.GetSimpleByCode(SafeFarsiValue);
                                // With UseDijiBarCode off, even long values skip the flag test and
                                // go through the full-value chain.
                                if (my_Product_BarCode == null)
                                {
                                    // The extra code table is searched with the full value.
                                    ProductCodeDATA my_Product_CodeDATA = m_ProductCodeDA.GetByCode(SafeFarsiValue);
                                    if (my_Product_CodeDATA == null || my_Product_CodeDATA.ProductId == 0)
                                    {
                                        // The unit-of-measure code is the last lookup before
                                        // not-found handling.
                                        my_Pro_UOMDATA = m_ProUOMDA.GetByCode(SafeFarsiValue);
                                        if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                        {


                                            // Per-machine sound setting keyed by host name.
                                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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


                                            // Same kit check as above: the quick definition is
                                            // reachable only when it passes.
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        DialogResult result = XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                                        if (result == DialogResult.Yes)
                                                        {
                                                            // The quick form is seeded with the entered value.
                                                            ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SafeFarsiValue);
                                                            if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                            {
                                                                if (productQuikeDefineForm.Product_AnbarId > 0)
                                                                {
                                                                    // The created record is loaded, then the product
                                                                    // list is refreshed for the current mode.
                                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                                    if (NewMode)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId(); // فراخواني کالا در انبار پیش فرض
                                                                    }
                                                                    else
                                                                    {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId); // فراخواني کالا در انبار پیش فرض
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Returns after the prompt whatever the answer.
                                                        return;
                                                    }
                                                }
                                                // The user lacks the right or the setting is off.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            // The kit check failed.
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;

                                        }
                                        else
                                        {
                                            // The unit-of-measure hit is mapped to the product's
                                            // own warehouse.
                                            int AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, my_Pro_UOMDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // A code-table hit uses the warehouse stored on the code
                                        // record itself, not the product's default warehouse.
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_CodeDATA.AnbarId, my_Product_CodeDATA.ProductId);
                                        // Replace Product
                                        if (my_Product_AnbarDATA != null)
                                            my_Product_AnbarDATA.TheProduct.ProductCode = SafeFarsiValue;
                                    }
                                }
                                else
                                {
                                    // A direct product code hit.
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_BarCode.AnbarId, my_Product_BarCode.ProductId);
                                }
                            }
                        }
                        else
                        {
                            //===برای آیتم هایی که شماره بار کد دارند
                            my_Product_BarCode = m_ProductDA.GetSimpleByCode(SafeFarsiValue);
                            // Values shorter than 12 characters follow the plain chain with the
                            // full text.
                            if (my_Product_BarCode == null)
                            {
                                // Extra code table lookup with the full value.
                                ProductCodeDATA my_Product_CodeDATA = m_ProductCodeDA.GetByCode(SafeFarsiValue);
                                if (my_Product_CodeDATA == null || my_Product_CodeDATA.ProductId == 0)
                                {
                                    // Unit-of-measure lookup as the last resort.
                                    my_Pro_UOMDATA = m_ProUOMDA.GetByCode(SafeFarsiValue);
                                    if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                    {


                                        // Plays the warning sound when this machine's setting asks
                                        // for it.
                                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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



                                        // In this branch a failed kit check, a missing right or a
                                        // disabled setting all fall through to the single
                                        // not-found message after this block.
                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                        {
                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    DialogResult result = XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                                    if (result == DialogResult.Yes)
                                                    {
                                                        // The quick form is seeded with the entered value.
                                                        ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SafeFarsiValue);
                                                        if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                        {
                                                            if (productQuikeDefineForm.Product_AnbarId > 0)
                                                            {
                                                                // Loads the stock record the quick form created, and
                                                                // only then refreshes the list.
                                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);


                                                                if (NewMode)
                                                                {
                                                                    RefreshNewModeProductListInRepositoryProductId(); // فراخواني کالا در انبار پیش فرض
                                                                }
                                                                else
                                                                {
                                                                    RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId); // فراخواني کالا در انبار پیش فرض
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Returns after the prompt whatever the answer.
                                                    return;
                                                }
                                            }
                                        }
                                        // The one not-found message for this branch, reached on
                                        // any failed check above.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;

                                    }
                                    else
                                    {
                                        // The unit-of-measure hit is resolved to the product's own
                                        // warehouse.
                                        int AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, my_Pro_UOMDATA.ProductId);
                                    }
                                }
                                else
                                {
                                    // A code-table hit loads the stock record for the warehouse
                                    // stored on that code record.
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_CodeDATA.AnbarId, my_Product_CodeDATA.ProductId);
                                    // Replace Product
                                    if (my_Product_AnbarDATA != null)
                                        my_Product_AnbarDATA.TheProduct.ProductCode = SafeFarsiValue;
                                }
                            }
                            else
                            {
                                // A direct product code hit.
                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_BarCode.AnbarId, my_Product_BarCode.ProductId);
                            }
                        }
                    }
                    else
                    {
                        //===اگر ریدر کد خوان و ترازو نداشته باشد
                        my_Product_BarCode = m_ProductDA.GetSimpleByCode(SafeFarsiValue);
                        // With UseBarCodeReader off, every value, however long, goes through the
                        // plain full-value chain.
                        if (my_Product_BarCode == null)
                        {
                            // Only this branch creates the extra-code data-access object when it
                            // is missing. The other branches use the field as it stands.
                            if (m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new ProductCodeDA();
                            }

                            // Extra code table lookup with the full value.
                            ProductCodeDATA my_Product_CodeDATA = m_ProductCodeDA.GetByCode(SafeFarsiValue);
                            if (my_Product_CodeDATA == null || my_Product_CodeDATA.ProductId == 0)
                            {
                                // Unit-of-measure lookup, the last before not-found handling.
                                my_Pro_UOMDATA = m_ProUOMDA.GetByCode(SafeFarsiValue);
                                if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                {

                                    // Sound on not-found, per machine.
                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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



                                    // The kit check gates the quick definition, as in the other
                                    // branches.
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                DialogResult result = XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                                if (result == DialogResult.Yes)
                                                {
                                                    // The quick form is seeded with the entered value.
                                                    ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(SafeFarsiValue);
                                                    if (productQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                    {
                                                        if (productQuikeDefineForm.Product_AnbarId > 0)
                                                        {
                                                            // Loads the created record, then refreshes the
                                                            // product list for the current mode.
                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);

                                                            if (NewMode)
                                                            {
                                                                RefreshNewModeProductListInRepositoryProductId(); // فراخواني کالا در انبار پیش فرض
                                                            }
                                                            else
                                                            {
                                                                RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId); // فراخواني کالا در انبار پیش فرض
                                                            }
                                                        }
                                                    }
                                                }
                                                // Returns after the prompt whatever the answer.
                                                return;
                                            }
                                        }
                                        // The kit check passed but the right or setting did not.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    // The kit check failed.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;

                                }
                                else
                                {
                                    // The unit-of-measure hit is mapped to the product's own
                                    // warehouse.
                                    int AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, my_Pro_UOMDATA.ProductId);
                                }
                            }
                            else
                            {
                                // A code-table hit uses the warehouse on the code record.
                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_CodeDATA.AnbarId, my_Product_CodeDATA.ProductId);
                                // Replace Product
                                if (my_Product_AnbarDATA != null)
                                    my_Product_AnbarDATA.TheProduct.ProductCode = SafeFarsiValue;
                            }
                        }
                        else
                        {
                            // A direct product code hit.
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Product_BarCode.AnbarId, my_Product_BarCode.ProductId);
                        }
                    }



                    // Every successful lookup adds one row with quantity 1 in the product's
                    // default unit. The entered text is kept as the row's code. A product with no
                    // stock row in its warehouse (or deleted meanwhile) adds nothing.
                    if (my_Product_AnbarDATA == null) return;
                    // The product's own UOMId is the row's unit. The remaining flags and zeros are
                    // passed unchanged on every lookup path.
                    insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, SafeFarsiValue, EstelamPricing, false, 0, false, 0, false, 0);

                    // Runs only after a successful insert, and moves focus within the grid for the
                    // next entry.
                    SelectActiveRowAndColumn();

                }
            }
        }

        /// <summary>
        /// Opens the full product form for the focused row's product so it can be edited, then
        /// reloads the product drop-down list. Nothing happens without the EditProduct right or
        /// supervisor status, when the kit check fails, or when the row has no warehouse or
        /// product.
        /// </summary>
        private void ChangeSpecification()
        {
            // Both the EditProduct right and supervisor status are missing, so the method ends.
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            // IndexOf returns -1 when "SubServer" is absent from _Kit, which lets the edit go
            // ahead.
            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                // Values are read from the focused row by field name. A new or empty row gives
                // null, which Convert.ToString turns into "".
                var anbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                var productId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                // Both ids must be present. Convert.ToInt32 below expects them to be numeric.
                if (Convert.ToString(anbarId) != "" && Convert.ToString(productId) != "")
                {
                    var anbarIdInt = Convert.ToInt32(anbarId);
                    var productIdInt = Convert.ToInt32(productId);
                    // The record is reloaded from the database so the form edits current data, not
                    // the grid's copy.
                    var Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarIdInt, productIdInt);
                    if (Product_AnbarDATA != null)
                    {
                        // A Model equal to this marker text opens ProductKhadamatForm. Any other
                        // model opens the regular ProductForm. Both get the record and true.
                        if (Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                        {
                            ProductKhadamatForm productForm = new ProductKhadamatForm(Product_AnbarDATA, true);
                            productForm.ShowDialog();
                        }
                        else
                        {
                            ProductForm productForm = new ProductForm(Product_AnbarDATA, true);
                            productForm.ShowDialog();
                        }

                        // The list is reloaded after the form closes, whatever its result, so
                        // edited names or codes show in the drop-down.
                        if (NewMode)
                        {
                            RefreshNewModeProductListInRepositoryProductId(); // فراخواني کالا در انبار پیش فرض
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId); // فراخواني کالا در انبار پیش فرض
                        }
                    }
                    else
                    {
                        // A null reload means the product is gone. The message says it was deleted
                        // by another user, under a network error title.
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        private void SearchByAllProductCodeList()
        {
        }

        #endregion

        #region " repositoryItemTextEdit_Price_KeyPress "

        /// <summary>
        /// Filters typing in the price cell. Only '.', number characters and backspace, which is
        /// char 8, get through.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For example, '7' and '.' pass, while 'a' or '-' are swallowed. char.IsNumber also
            // accepts other Unicode digits, such as Persian ones. Several dots can still be typed;
            // the value handler ignores text that does not parse.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
        }

        #endregion

        #region " repositoryItemTextEdit_Price_EditValueChanged "

        /// <summary>
        /// Runs on each change of the price editor and sends the parsed price for the focused row
        /// to CallPriceChanged. Nothing is pushed while the text is empty, ends in a dot or does
        /// not parse.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit SenderEdit = sender as TextEdit;

            if (SenderEdit is null)
            {
                return;
            }


            // An emptied cell sends no price, so the row keeps its last pushed value.
            if (Convert.ToString(SenderEdit.EditValue) == "")
            {
                return;
            }
            // Text such as "12." is skipped mid-typing. Once it becomes "12.5" it parses and is
            // pushed.
            if (Convert.ToString(SenderEdit.EditValue).EndsWith("."))
            {
                return;
            }
            // decimal.TryParse uses the current culture, so the decimal separator must match it.
            // A value that does not parse, such as one with several dots, is not pushed.
            if (!decimal.TryParse(Convert.ToString(SenderEdit.EditValue), out decimal NewPriceValue))
            {
                return;
            }
            // The focused row is taken as the row being edited, and the parsed value goes to
            // CallPriceChanged.
            CallPriceChanged(gridView1.FocusedRowHandle, NewPriceValue);
        }

        /// <summary>
        /// عدم نمایش اعشار به علت فرمت سلول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose ListSourceRowIndex is int.MinValue have no data-source row, so their text
            // is left as is.
            if (e.ListSourceRowIndex == int.MinValue)
            {
                return;
            }
            string fieldName = e.Column.FieldName;
            // Only these four numeric fields are reformatted. All other columns keep the grid's
            // default text.
            if (fieldName == "Few" ||
                fieldName == "FewInUOM" ||
                fieldName == "Price" ||
                fieldName == "TotalPrice")
            {
                if (e.Value != null)
                {
                    // The cell's value is formatted through FixedMyNumber. Null cells are skipped
                    // before this.
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        #endregion

        #region " gridView1_PopupMenuShowing "

        /// <summary>
        /// نمایش کادر پاپ آپ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Right-clicks outside a row, such as on headers or empty space, show no menu.
            if (e.HitInfo.InRow)
            {
                if (sender is GridView view)
                {
                    // The clicked row is focused first, because the menu actions read
                    // gridView1.FocusedRowHandle to find their row.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid control, so it is converted to screen
                    // coordinates for the popup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        #endregion

        #region " gridView1_ShownEditor "

        /// <summary>
        /// باز کردن کشویی کالاها و مقداردهی به کشویی کالا از لیست قیمت ها
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            // Fills a lookup editor, when opened, with choices valid for the focused row's
            // product. Warehouses holding the product go into the AnbarId column, and the
            // product's units go into the UOMId column.
            var view = (ColumnView)sender;
            if (view is null)
            {
                return;
            }

            // On the new item row the editor is marked modified, so the grid treats its value as
            // changed even if the user leaves it as is.
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }

            // Only lookup editors get a data source here. Other editors open unchanged.
            if (view.ActiveEditor is LookUpEdit)
            {
                var anbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                var productId = gridView1.GetFocusedRowCellValue("ProductId");
                var uomId = gridView1.GetFocusedRowCellValue("UOMId");
                var fewinUOM = gridView1.GetFocusedRowCellValue("FewInUOM");
                var sender1 = view.ActiveEditor as LookUpEdit;
                // With no product on the row there is nothing to list, so the drop-down is emptied
                // instead of keeping another row's list.
                if (Convert.ToString(productId) == "")
                {
                    sender1.Properties.DataSource = null;
                    return;
                }
                // Columns other than AnbarId and UOMId keep whatever data source their editor
                // already has.
                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        {
                            // The text is appended to the SQL as is. The default single space adds
                            // no condition.
                            string NotIn = " ";
                            // IndexOf returns a position above zero only when "InvoiceTahvil"
                            // appears after the first character of _Kit. In that case the
                            // warehouse held in AnbarAmaniId_InvoiceTahvil is left out of the
                            // list.
                            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                            {
                                NotIn = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                            }
                            List<AnbarDTO> items = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(productId), NotIn);

                            sender1.Properties.DataSource = items;
                            sender1.Properties.DisplayMember = "AnbarName";
                            sender1.Properties.ValueMember = "AnbarId";
                            // Count plus one rows are shown. For example, a product held in 3
                            // warehouses opens a 4-row drop-down.
                            sender1.Properties.DropDownRows = items.Count + 1;

                            break;
                        }

                    case "UOMId":
                        {
                            // Lists the units of measure defined for this product, keyed by UOMId
                            // and shown by UOMName.
                            List<UOMDTO> uomItems = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(productId));

                            sender1.Properties.DataSource = uomItems;
                            sender1.Properties.DisplayMember = "UOMName";
                            sender1.Properties.ValueMember = "UOMId";
                            sender1.Properties.DropDownRows = uomItems.Count + 1;

                            break;
                        }
                }

            }

        }

        #endregion

        #region " gridView1_ValidateRow "

        /// <summary>
        /// بررسی ورود مقدار منفی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Rejects a row whose TotalPrice or Few is negative, showing a message about negative
            // values. The row is read from gridView1's focused handle, not from the event's row
            // object.
            if (!(sender is GridView))
            {
                return;
            }

            int FocusHandle = gridView1.FocusedRowHandle;
            Invoice_TolidItemGrid_DapperDATA row = gridView1.GetRow(FocusHandle) as Invoice_TolidItemGrid_DapperDATA;
            // A zero value is accepted. Only values below zero fail.
            if (row.TotalPrice < 0 || row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست " + "\n ";
                return;
            }
        }

        /// <summary>
        /// Adds up a column over every data row of the view. For example, values 2, empty and 3.5
        /// give 5.5.
        /// </summary>
        private decimal getTotalOfColumn(GridView view, string fieldName)
        {
            decimal tot = 0;

            // Data row handles run from 0 to DataRowCount - 1, so group rows and the new item row
            // are not counted.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                object val = view.GetRowCellValue(i, fieldName);
                // Null and empty cells are skipped. Any other value must convert to decimal.
                if (val != null && Convert.ToString(val) != "")
                {
                    tot += Convert.ToDecimal(val);
                }
            }
            return tot;
        }

        #endregion

        #region " barButtonItem_EstelamPriceF_ItemClick "

        /// <summary>
        /// Opens the last-prices report titled as sales for the focused row's product, filtered to
        /// invoice types 'F' and 'R'.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int FocusHandle = gridView1.FocusedRowHandle;
            // int.MinValue and one other fixed negative handle are rejected first. IsDataRow then
            // rejects any other non-data handle, such as a group row.
            if (FocusHandle == int.MinValue || FocusHandle == -2147483646)
            {
                return;
            }
            if (!gridView1.IsDataRow(FocusHandle))
            {
                return;
            }
            var AnbarId = gridView1.GetRowCellValue(FocusHandle, gridView1.Columns["AnbarId"]);
            var ProductIdv = gridView1.GetRowCellValue(FocusHandle, gridView1.Columns["ProductId"]);
            // A row with an empty AnbarId or ProductId cell gives null here and opens nothing.
            if (AnbarId == null || ProductIdv == null)
            {
                return;
            }
            int AnbarId2 = Convert.ToInt32(AnbarId);
            int ProductId = Convert.ToInt32(ProductIdv);
            // The product is reloaded by id so its current name titles the report.
            ProductData ProductData = m_ProductDA.GetByIdByDapper(ProductId);
            if (ProductData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                // The integer ProductId is put straight into the WHERE text that the report form
                // receives.
                string FaktorType = " Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

                LastProductPrice_PreviewResultForm previewResultForm = new LastProductPrice_PreviewResultForm("فروش", ProductData.ProductName, FaktorType);
                previewResultForm.ShowDialog();
            }
        }

        #endregion

        #region " barButtonItem_EstelamPriceK_ItemClick "

        /// <summary>
        /// Opens the same report titled as purchases, filtered to invoice type 'K', with the same
        /// row checks as the sales version.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int FocusHandle = gridView1.FocusedRowHandle;
            // Rejects the same two fixed handles as the sales report before the data-row check.
            if (FocusHandle == int.MinValue || FocusHandle == -2147483646)
            {
                return;
            }
            if (!gridView1.IsDataRow(FocusHandle))
            {
                return;
            }
            var AnbarId = gridView1.GetRowCellValue(FocusHandle, gridView1.Columns["AnbarId"]);
            var ProductIdv = gridView1.GetRowCellValue(FocusHandle, gridView1.Columns["ProductId"]);
            if (AnbarId == null || ProductIdv == null)
            {
                return;
            }
            int AnbarId2 = Convert.ToInt32(AnbarId);
            int ProductId = Convert.ToInt32(ProductIdv);
            // A null product shows the same deleted-by-another-user message as the sales report.
            ProductData ProductData = m_ProductDA.GetByIdByDapper(ProductId);
            if (ProductData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                // The same WHERE text as the sales report, with only the invoice type condition
                // changed.
                string FaktorType = " Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND(dbo.Invoice.InvoiceType = 'K')";


                LastProductPrice_PreviewResultForm previewResultForm = new LastProductPrice_PreviewResultForm("خرید", ProductData.ProductName, FaktorType);
                previewResultForm.ShowDialog();
            }
        }

        #endregion

        #region " barButtonItem_DelOneRow_ItemClick "

        /// <summary>
        /// The popup menu's delete item, shown on the right-clicked row, passes to myDelOneRow.
        /// </summary>
        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        #endregion

    }
}
