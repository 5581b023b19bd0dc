/*
 * Fills the item grid gridControl1 from four sources and guards clearing it. Each loader copies
 * the rows already bound to gridControl1 into a list and resolves each incoming item to a
 * Product_Anbar record for _SelectedAnbarid and that product, inserting a zero-valued record when
 * none exists. It then appends one AnbargardaniItemGrid_DapperDATA row per item, rebinds the grid,
 * refreshes the product lookup list through the new-mode or edit-mode refresh only when a record
 * was inserted, and calls SelectActiveRowAndColumn. myDelAllRow may ask non-supervisors for a
 * stored password, then confirms before calling myJustDelAllRow. The remaining handlers move focus
 * with Enter and Home in the colShomaresh column and drive the product-code popup grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;

using Welvevik.WinUI.List;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {
    #region myDelAllRow
        /// <summary>
        /// Clears the grid in two gates: first a permission gate, then a Yes/No confirmation. Only
        /// when both pass does it call myJustDelAllRow, which does the actual removal.
        /// </summary>
        private void myDelAllRow()
        {
            // Starts as false so that every path through the password check must set it to true on
            // purpose. Any path that does not do so ends in the early return below.
            bool deleteAllowed = false;
            // The password is asked for only when the current user is not a supervisor and the
            // NotAlowForDelRow setting reads true. Supervisors, and every user when that setting
            // is off, go straight to the else branch.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false &&
                m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
            {
                // The dialog collects the typed password, which is then read from its _Ramz
                // property. Any result other than OK skips the comparison and leaves deletion
                // blocked.
                SecurityForDelRowForm bpSecurityForDelRowForm = new SecurityForDelRowForm();
                if (bpSecurityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    string myInputRamz = bpSecurityForDelRowForm._Ramz;
                    // The stored password is kept encrypted in the SecurityForDelRow setting. It
                    // is decrypted here on every attempt, so a change to that setting takes effect
                    // on the next delete without restarting the form.
                    string _Ramz =
                        EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"),
                                             "ENCRYPTION_KEY_PLACEHOLDER");
                    // This is an exact, case-sensitive string comparison. Surrounding spaces in
                    // the typed text make it fail.
                    if (myInputRamz == _Ramz)
                    {
                        deleteAllowed = true;
                    }
                    else
                    {
                        // A wrong password only shows a warning. The user has to start the delete
                        // again to get a new try.
                        XtraMessageBox.Show(this,
                                            "کاربر گرامی : \n\n" + "رمز وارد شده صحیح نمی باشد ",
                                            @" ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                // When no password is required, permission is granted immediately, but the Yes/No
                // confirmation below still applies.
                deleteAllowed = true;
            }
            // A cancelled password dialog or a wrong password leaves deleteAllowed false, and nothing is
            // deleted.
            if (deleteAllowed == false) return;
            // Even after the password check passes, the user can still cancel here. Only a Yes
            // answer reaches the deletion.
            if (XtraMessageBox.Show(this,
                                    "آیا میخواهید همه سطرها حذف شود ؟",
                                    @" ",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The separate myJustDelAllRow call, with no checks of its own, is also used by
                // the mobile-device import to empty the grid before loading.
                myJustDelAllRow();
            }
        }
    #endregion

    #region barButtonItem_LoadFromExcell_ItemClick
        /// <summary>
        /// Imports rows from the Excel import dialog. For each row the product is found by code, or
        /// by technical code when the code is empty. A missing code, or a product that cannot be
        /// found, produces a message and skips that row, while the rest are still added.
        /// </summary>
        private void barButtonItem_LoadFromExcell_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportAnbarGardaniFromExcelForm bpImportAnbarGardaniFromExcelForm =
                new ImportAnbarGardaniFromExcelForm();
            if (bpImportAnbarGardaniFromExcelForm.ShowDialog() == DialogResult.OK)
            {
                // Assumes gridControl1.DataSource is already an IEnumerable of
                // AnbargardaniItemGrid_DapperDATA. With any other source the as-cast yields null
                // and ToList throws ArgumentNullException. Copying to a new list keeps the
                // existing rows and appends the imported ones after them.
                List<AnbargardaniItemGrid_DapperDATA> AnbargardaniItemGridByDapper_List =
                    (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                // Set when any Product_Anbar record is inserted during the loop. It is checked
                // after the loop so that the product lookup list is refreshed at most once per
                // import.
                bool TheProduct_AnbarListChanged = false;

                // Messages number rows as i + 1. For example, the third imported item (i = 2) is
                // reported as row 3.
                for (int i = 0; i < bpImportAnbarGardaniFromExcelForm.TheAnbargardaniItemGridByDapper.Count; i++)
                {
                    string MyProductCode = bpImportAnbarGardaniFromExcelForm.TheAnbargardaniItemGridByDapper[i].ProductCode;
                    string MyProductFanniCode = bpImportAnbarGardaniFromExcelForm.TheAnbargardaniItemGridByDapper[i].ProductFanniCode;
                    // A row with neither a code nor a technical code cannot be resolved. It is
                    // reported and skipped without any database lookup.
                    if (string.IsNullOrEmpty(MyProductCode) && string.IsNullOrEmpty(MyProductFanniCode))
                    {
                        // The wording depends on whether the _Kit text contains ProductFanniCode.
                        // When IndexOf returns -1, the message mentions only the product code;
                        // otherwise it mentions both codes.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            XtraMessageBox.Show(this,
                                                "ردیف " + (i + 1).ToString() + " کد کالا مشخص نشده است ");
                        else
                            XtraMessageBox.Show(this,
                                                "ردیف " + (i + 1).ToString() + " کد کالا یا کد فنی کالا مشخص نشده است ");
                        continue;
                    }
                    // This placeholder is always replaced, because at least one code is non-empty
                    // here, so one of the two lookups below runs.
                    ProductData theProduct = new ProductData();
                    // ReSharper disable once ConvertIfStatementToConditionalTernaryExpression
                    if (!string.IsNullOrEmpty(MyProductCode))
                        // ReSharper disable once ConvertIfStatementToConditionalTernaryExpression
                        theProduct = m_ProductDA.GetByCode(MyProductCode);
                    else if (!string.IsNullOrEmpty(MyProductFanniCode))
                        theProduct = m_ProductDA.GetByFanniCode(MyProductFanniCode);

                    // When the direct lookup finds nothing, the code is tried again through
                    // m_ProductCodeDA. A result that is null, or that carries ProductId 0, counts
                    // as not found.
                    if (theProduct == null)
                    {
                        // The product-code record supplies only a ProductId. The full product is
                        // then loaded by that id below.
                        ProductCodeDATA bpProductCodeData = m_ProductCodeDA.GetByCode(MyProductCode);
                        if (bpProductCodeData == null || bpProductCodeData.ProductId == 0)
                        {
                            // The message names whichever identifier was used: the code when it is
                            // present, otherwise the technical code.
                            if (!string.IsNullOrEmpty(MyProductCode))
                                XtraMessageBox.Show(this,
                                                    "کد کالای ردیف " + (i + 1).ToString() +
                                                    " یافت نشد" + "\n" +
                                                    "کد کالا = " + MyProductCode + "");
                            else
                                XtraMessageBox.Show(this,
                                                    "کد فنی کالای ردیف " + (i + 1).ToString() +
                                                    " یافت نشد" + "\n" +
                                                    "کد فنی کالا = " + MyProductFanniCode + "");
                            // Skipping here leaves TheProduct_AnbarListChanged untouched. A row
                            // that is not found never inserts a Product_Anbar record.
                            continue;
                        }
                        // GetByIdByDapper may still return null. That case falls through to the
                        // else branch below, which reports the row as not found.
                        theProduct = m_ProductDA.GetByIdByDapper(bpProductCodeData.ProductId);
                    }
                    // From here on theProduct is non-null. Its ProductId links the product to the
                    // selected anbar.
                    if (theProduct != null)
                    {
                        Product_AnbarDATA _product_anbarData = new Product_AnbarDATA();
                        // A return value of 0 means no Product_Anbar record links this product to
                        // _SelectedAnbarid yet, so one is created first.
                        int akey = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_SelectedAnbarid, theProduct.ProductId);
                        if (akey == 0)
                        {
                            // The new link starts with every quantity and threshold at zero. The
                            // imported row's Exist column therefore shows 0 for products that had
                            // no record in this anbar.
                            Product_AnbarDATA my_Product_AnbarData = new Product_AnbarDATA();
                            my_Product_AnbarData.AnbarId = _SelectedAnbarid;
                            my_Product_AnbarData.ProductId = theProduct.ProductId;
                            my_Product_AnbarData.Exist = 0;
                            my_Product_AnbarData.FirstExist = 0;
                            my_Product_AnbarData.Exist2 = 0;
                            my_Product_AnbarData.FirstExist2 = 0;
                            my_Product_AnbarData.MinValue = 0;
                            my_Product_AnbarData.MaxValue = 0;
                            my_Product_AnbarData.ReorderPoint = 0;

                            // FirstDate gets whatever value comes back from converting
                            // DateTime.Now with MiladiToShamsi and then back with ShamsiToMiladi.
                            string todayDateMyDateTxt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            my_Product_AnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(todayDateMyDateTxt); ;

                            // Insert returns the new key, and the record is read back by that key.
                            // This fills TheProduct and its related data, which the row-building
                            // code below dereferences.
                            akey = m_Product_AnbarDA.Insert(my_Product_AnbarData);
                            _product_anbarData = m_Product_AnbarDA.GetByIdByDapper(akey);
                            // Marks that the product lookup list must be refreshed after the loop,
                            // because this product now has a record in the anbar.
                            TheProduct_AnbarListChanged = true;
                        }
                        else
                        {
                            // The existing link is loaded together with its current Exist value,
                            // which the row shows next to the imported count.
                            _product_anbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, theProduct.ProductId);
                        }

                        AnbargardaniItemGrid_DapperDATA AnbargardaniItemGrid_DapperDATA = new AnbargardaniItemGrid_DapperDATA();
                        // Products whose Model equals this marker get no grid row. The
                        // Product_Anbar record inserted above for them still stays in the
                        // database.
                        if (_product_anbarData.TheProduct.Model != "#*Not_Article*#")
                        {
                            AnbargardaniItemGrid_DapperDATA.Product_AnbarId = _product_anbarData.Product_AnbarId;
                            AnbargardaniItemGrid_DapperDATA.AnbarId = _SelectedAnbarid;
                            AnbargardaniItemGrid_DapperDATA.ProductId = theProduct.ProductId;
                            // The group, subgroup and unit names are read through navigation
                            // properties of theProduct. Each of these must be loaded for the row
                            // to be built.
                            AnbargardaniItemGrid_DapperDATA.ProductMainGroupName = theProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                            AnbargardaniItemGrid_DapperDATA.ProductSubGroupName = theProduct.theProductSubGroup.ProductSubGroupName;
                            // Code, technical code and name come from the product found in the
                            // database, not from the spreadsheet text. A row matched by its
                            // technical code therefore still shows the product's own code.
                            AnbargardaniItemGrid_DapperDATA.ProductCode = theProduct.ProductCode;
                            AnbargardaniItemGrid_DapperDATA.ProductFanniCode = theProduct.ProductFanniCode;
                            AnbargardaniItemGrid_DapperDATA.ProductName = theProduct.ProductName;
                            AnbargardaniItemGrid_DapperDATA.UOMName = theProduct.theUOM.UOMName;
                            AnbargardaniItemGrid_DapperDATA.Exist = _product_anbarData.Exist;
                            // Only the count is taken from the spreadsheet row. All other columns
                            // are rebuilt from the database.
                            decimal dc = bpImportAnbarGardaniFromExcelForm.TheAnbargardaniItemGridByDapper[i].Shomaresh;
                            AnbargardaniItemGrid_DapperDATA.Shomaresh = dc;
                            AnbargardaniItemGridByDapper_List.Add(AnbargardaniItemGrid_DapperDATA);
                        }
                    }
                    else
                    {
                        // Reached when the fallback lookup returned a ProductId but loading the
                        // product by that id returned null.
                        if (!string.IsNullOrEmpty(MyProductCode))
                            XtraMessageBox.Show(this,
                                                "کد کالای ردیف " + (i + 1).ToString() +
                                                " یافت نشد" + "\n" +
                                                "کد کالا = " + MyProductCode + "");
                        else
                            XtraMessageBox.Show(this,
                                                "کد فنی کالای ردیف " + (i + 1).ToString() +
                                                " یافت نشد" + "\n" +
                                                "کد فنی کالا = " + MyProductFanniCode + "");


                    }
                }
                // Assigning the new list replaces the whole binding. ForceInitialize makes the
                // grid apply it right away, before the lookup refresh and the focus step below.
                gridControl1.DataSource = AnbargardaniItemGridByDapper_List;
                gridControl1.ForceInitialize();

                // The new-mode refresh takes no id, while the edit-mode refresh needs
                // AnbarGardaniId from myAnbarGardani_Data. This lets products that just gained a
                // Product_Anbar record appear in the lookup.
                if (TheProduct_AnbarListChanged)
                {
                    if (_NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
                }

              
                // Runs after the rebind, so the focus lands on the grid's new contents.
                SelectActiveRowAndColumn();
            }
        }
    #endregion

    #region barButtonItem_LoadFromTextFile_ItemClick
        /// <summary>
        /// Imports items read by the text-file dialog, which supplies ProductId, ProductCode and
        /// Few for each line. Lines without a ProductId open the product form so the product can be
        /// added, unless the SubServer condition below blocks it.
        /// </summary>
        private void barButtonItem_LoadFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                // The true argument is passed to the dialog's constructor. Its myList is read only
                // when the dialog returns OK.
                InsertBarcodeFromtextFileToAnbarFORM bpInsertBarcodeFromtextFileToAnbarFORM =
                    new InsertBarcodeFromtextFileToAnbarFORM(true);
                if (bpInsertBarcodeFromtextFileToAnbarFORM.ShowDialog() == DialogResult.OK)
                {
                    List<AnbargardaniItemGrid_DapperDATA> AnbargardaniItemGridByDapper_List =
                        (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                    int ProductCodeDuplicatePaknevisCount = 0;

                    bool TheProduct_AnbarListChanged = false;

                    // Each item is tied to _SelectedAnbarid at first. The product-form branch
                    // below may switch to the anbar that form reports.
                    for (int i = 0; i < bpInsertBarcodeFromtextFileToAnbarFORM.myList.Count; i++)
                    {
                        int AnbarId = _SelectedAnbarid;
                        int ProductId = Convert.ToInt32(bpInsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductId);
                        decimal Few = Convert.ToDecimal(bpInsertBarcodeFromtextFileToAnbarFORM.myList[i].Few);
                        // Both ids must be positive. A zero ProductId means the line was not
                        // matched to a product and goes to the else branch.
                        if (AnbarId > 0 && ProductId > 0)
                        {
                            Product_AnbarDATA _product_anbarData = new Product_AnbarDATA();
                            // The lookup-or-insert steps here are the same as in the Excel import.
                            // A zero key creates a zero-valued link dated through the
                            // MiladiToShamsi and ShamsiToMiladi round trip.
                            int akey = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(AnbarId, ProductId);
                            if (akey == 0)
                            {
                                Product_AnbarDATA my_Product_AnbarData = new Product_AnbarDATA();
                                my_Product_AnbarData.AnbarId = AnbarId;
                                my_Product_AnbarData.ProductId = ProductId;
                                my_Product_AnbarData.Exist = 0;
                                my_Product_AnbarData.FirstExist = 0;
                                my_Product_AnbarData.Exist2 = 0;
                                my_Product_AnbarData.FirstExist2 = 0;
                                my_Product_AnbarData.MinValue = 0;
                                my_Product_AnbarData.MaxValue = 0;
                                my_Product_AnbarData.ReorderPoint = 0;

                                string todayDateMyDateTxt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_Product_AnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(todayDateMyDateTxt); ;

                                akey = m_Product_AnbarDA.Insert(my_Product_AnbarData);
                                _product_anbarData = m_Product_AnbarDA.GetByIdByDapper(akey);
                                TheProduct_AnbarListChanged = true;
                            }
                            else
                            {
                                _product_anbarData =
                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                            }
                            AnbargardaniItemGrid_DapperDATA AnbargardaniItemGrid_DapperDATA =
                                new AnbargardaniItemGrid_DapperDATA();
                            // Products carrying the #*Not_Article*# model are left out of the
                            // grid, as in the other loaders.
                            if (_product_anbarData.TheProduct.Model != "#*Not_Article*#")
                            {
                                AnbargardaniItemGrid_DapperDATA.Product_AnbarId =
                                    _product_anbarData.Product_AnbarId;
                                AnbargardaniItemGrid_DapperDATA.AnbarId = AnbarId;
                                AnbargardaniItemGrid_DapperDATA.ProductId = ProductId;
                                AnbargardaniItemGrid_DapperDATA.ProductMainGroupName =
                                    _product_anbarData.TheProduct.theProductSubGroup.TheProductMainGroup.
                                        ProductMainGroupName;
                                AnbargardaniItemGrid_DapperDATA.ProductSubGroupName =
                                    _product_anbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                                // Unlike the Excel import, the code shown is the text the file
                                // supplied, not the product's stored code. The other descriptive
                                // columns still come from the database.
                                AnbargardaniItemGrid_DapperDATA.ProductCode = bpInsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode;
                                AnbargardaniItemGrid_DapperDATA.ProductFanniCode =
                                    _product_anbarData.TheProduct.ProductFanniCode;
                                AnbargardaniItemGrid_DapperDATA.ProductName =
                                    _product_anbarData.TheProduct.ProductName;
                                AnbargardaniItemGrid_DapperDATA.UOMName =
                                    _product_anbarData.TheProduct.theUOM.UOMName;
                                AnbargardaniItemGrid_DapperDATA.Exist = _product_anbarData.Exist;
                                // Few, converted to decimal above, becomes the counted quantity
                                // for the row.
                                AnbargardaniItemGrid_DapperDATA.Shomaresh = Few;
                                AnbargardaniItemGridByDapper_List.Add(AnbargardaniItemGrid_DapperDATA);
                            }
                        }
                        else
                        {
                            // IndexOf returns -1 when _Kit lacks SubServer and 0 when _Kit starts
                            // with it. In both cases the product form is offered; in any other
                            // case the line is silently dropped.
                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                            {
                                // The form gets the file's code and quantity, with true as its
                                // third argument. The grid's lookup list is refreshed right after
                                // the dialog closes, even if nothing was saved.
                                ProductForm bpProductForm = new ProductForm(bpInsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode, bpInsertBarcodeFromtextFileToAnbarFORM.myList[i].Few, true);
                                bpProductForm.ShowDialog();
                                if (_NewMode)
                                    RefreshNewModeProductListInRepositoryProductId();
                                else
                                    RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);

                                // The form reports the anbar and product ids through
                                // _AnbarIdForTextFile and _ProductIdForTextFile. The line is added
                                // only when both are positive.
                                if (bpProductForm._AnbarIdForTextFile>0 && bpProductForm._ProductIdForTextFile>0)
                                {
                                    Product_AnbarDATA _product_anbarData = new Product_AnbarDATA();
                                    // The anbar id now comes from the product form. The added row
                                    // may therefore point to a different anbar than
                                    // _SelectedAnbarid.
                                    AnbarId = bpProductForm._AnbarIdForTextFile;
                                    ProductId = bpProductForm._ProductIdForTextFile;
                                    int akey = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(AnbarId, ProductId);
                                    if (akey == 0)
                                    {
                                        Product_AnbarDATA my_Product_AnbarData = new Product_AnbarDATA();
                                        my_Product_AnbarData.AnbarId = AnbarId;
                                        my_Product_AnbarData.ProductId = ProductId;
                                        my_Product_AnbarData.Exist = 0;
                                        my_Product_AnbarData.FirstExist = 0;
                                        my_Product_AnbarData.Exist2 = 0;
                                        my_Product_AnbarData.FirstExist2 = 0;
                                        my_Product_AnbarData.MinValue = 0;
                                        my_Product_AnbarData.MaxValue = 0;
                                        my_Product_AnbarData.ReorderPoint = 0;

                                        string todayDateMyDateTxt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        my_Product_AnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(todayDateMyDateTxt); ;

                                        akey = m_Product_AnbarDA.Insert(my_Product_AnbarData);
                                        _product_anbarData = m_Product_AnbarDA.GetByIdByDapper(akey);
                                        TheProduct_AnbarListChanged = true;
                                    }
                                    else
                                    {
                                        _product_anbarData =
                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                    }
                                    AnbargardaniItemGrid_DapperDATA AnbargardaniItemGrid_DapperDATA =
                                        new AnbargardaniItemGrid_DapperDATA();
                                    if (_product_anbarData.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        AnbargardaniItemGrid_DapperDATA.Product_AnbarId =
                                            _product_anbarData.Product_AnbarId;
                                        AnbargardaniItemGrid_DapperDATA.AnbarId = AnbarId;
                                        AnbargardaniItemGrid_DapperDATA.ProductId = ProductId;
                                        AnbargardaniItemGrid_DapperDATA.ProductMainGroupName =
                                            _product_anbarData.TheProduct.theProductSubGroup.TheProductMainGroup.
                                                ProductMainGroupName;
                                        AnbargardaniItemGrid_DapperDATA.ProductSubGroupName =
                                            _product_anbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                                        // As in the main branch, the code column shows the text
                                        // from the file rather than the product's stored code.
                                        AnbargardaniItemGrid_DapperDATA.ProductCode = bpInsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode;
                                        AnbargardaniItemGrid_DapperDATA.ProductFanniCode =
                                            _product_anbarData.TheProduct.ProductFanniCode;
                                        AnbargardaniItemGrid_DapperDATA.ProductName =
                                            _product_anbarData.TheProduct.ProductName;
                                        AnbargardaniItemGrid_DapperDATA.UOMName =
                                            _product_anbarData.TheProduct.theUOM.UOMName;
                                        AnbargardaniItemGrid_DapperDATA.Exist = _product_anbarData.Exist;
                                        AnbargardaniItemGrid_DapperDATA.Shomaresh = Few;
                                        AnbargardaniItemGridByDapper_List.Add(AnbargardaniItemGrid_DapperDATA);
                                    }
                                }

                               

                            }
                        }

                    }
                    if (ProductCodeDuplicatePaknevisCount > 0)
                    {
                        XtraMessageBox.Show(this,
                                            "کاربر گرامی : \n\n" + "به تعداد " + ProductCodeDuplicatePaknevisCount.ToString() + " عدد کالا تکراری بود " +"\n"+ @"کالاهای تکراری ثبت نمی شوند ",
                                            @" ", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1);
                    }

                    // Rebinding happens once after all lines, including any lines that opened the
                    // product form.
                    gridControl1.DataSource = AnbargardaniItemGridByDapper_List;
                    gridControl1.ForceInitialize();

                    if (TheProduct_AnbarListChanged)
                    {
                        if (_NewMode)
                            RefreshNewModeProductListInRepositoryProductId();
                        else
                            RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
                    }

                    SelectActiveRowAndColumn();
                    }
        }
    #endregion

    #region barButtonItem_LoadFromOldAnbargardani_ItemClick
        /// <summary>
        /// Copies the product list of an earlier record, chosen in AnbarGardaniList, into the
        /// current grid. Each product becomes a row for _SelectedAnbarid, with its count set from
        /// the current stock or left at zero.
        /// </summary>
        private void barButtonItem_LoadFromOldAnbargardani_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The list opens with true as its argument, and AnbarGardani_Data is read from it only
            // after an OK result.
            AnbarGardaniList bpAnbarGardaniList = new AnbarGardaniList(true);
            if (bpAnbarGardaniList.ShowDialog() == DialogResult.OK)
            {
                AnbarGardaniDATA BaseAnbarGardaniDATA = bpAnbarGardaniList.AnbarGardani_Data;
                // An OK result with no record chosen leaves the grid untouched.
                if (BaseAnbarGardaniDATA == null) return;

                List<AnbargardaniItemGrid_DapperDATA> AnbargardaniItemGridByDapper_List =
                    (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                // This one instance is reassigned on every pass, by either the insert read-back or
                // the lookup. No data from an earlier item carries over.
                Product_AnbarDATA my_Product_AnbarData = new Product_AnbarDATA();
                int ProductCodeDuplicatePaknevisCount = 0;
                bool TheProduct_AnbarListChanged = false;

                for (int i = 0; i < BaseAnbarGardaniDATA.TheAnbarGardaniItem.Count; i++)
                {
                    int AnbarId = _SelectedAnbarid;
                    // Only ProductId is taken from the old item. Names, codes, units and Exist are
                    // read fresh from the Product_Anbar record of the current anbar.
                    int ProductId = Convert.ToInt32(BaseAnbarGardaniDATA.TheAnbarGardaniItem[i].ProductId);
                    int akey = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(AnbarId, ProductId);
                    if (akey == 0)
                    {
                        Product_AnbarDATA my_Product_AnbarDataForInsert = new Product_AnbarDATA();
                        my_Product_AnbarDataForInsert.AnbarId = AnbarId;
                        my_Product_AnbarDataForInsert.ProductId = ProductId;
                        my_Product_AnbarDataForInsert.Exist = 0;
                        my_Product_AnbarDataForInsert.FirstExist = 0;
                        my_Product_AnbarDataForInsert.Exist2 = 0;
                        my_Product_AnbarDataForInsert.FirstExist2 = 0;
                        my_Product_AnbarDataForInsert.MinValue = 0;
                        my_Product_AnbarDataForInsert.MaxValue = 0;
                        my_Product_AnbarDataForInsert.ReorderPoint = 0;

                        string todayDateMyDateTxt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        my_Product_AnbarDataForInsert.FirstDate = m_CommonDA.ShamsiToMiladi(todayDateMyDateTxt); ;

                        akey = m_Product_AnbarDA.Insert(my_Product_AnbarDataForInsert);
                        my_Product_AnbarData = m_Product_AnbarDA.GetByIdByDapper(akey);
                        TheProduct_AnbarListChanged = true;
                    }
                    else
                    {
                        my_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    }
                    // Unlike the file loaders, this path has no #*Not_Article*# check, so every
                    // item of the old record gets a row.
                    AnbargardaniItemGrid_DapperDATA AnbargardaniItemGrid_DapperDATA =
                        new AnbargardaniItemGrid_DapperDATA();
                    AnbargardaniItemGrid_DapperDATA.Product_AnbarId = my_Product_AnbarData.Product_AnbarId;
                    AnbargardaniItemGrid_DapperDATA.AnbarId = AnbarId;
                    AnbargardaniItemGrid_DapperDATA.ProductId = ProductId;
                    AnbargardaniItemGrid_DapperDATA.ProductMainGroupName =
                        my_Product_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    AnbargardaniItemGrid_DapperDATA.ProductSubGroupName =
                        my_Product_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                    AnbargardaniItemGrid_DapperDATA.ProductCode = my_Product_AnbarData.TheProduct.ProductCode;
                    AnbargardaniItemGrid_DapperDATA.ProductFanniCode = my_Product_AnbarData.TheProduct.ProductFanniCode;
                    AnbargardaniItemGrid_DapperDATA.ProductName = my_Product_AnbarData.TheProduct.ProductName;
                    AnbargardaniItemGrid_DapperDATA.UOMName = my_Product_AnbarData.TheProduct.theUOM.UOMName;
                    AnbargardaniItemGrid_DapperDATA.Exist = my_Product_AnbarData.Exist;
                    // The count starts at zero. When SetExistInShomareshColAnbargardani is on, it
                    // is set to the absolute stock instead; for example, Exist -5 gives Shomaresh
                    // 5, and Exist 12 gives 12.
                    AnbargardaniItemGrid_DapperDATA.Shomaresh = 0;
                    if (SetExistInShomareshColAnbargardani)
                    {
                        AnbargardaniItemGrid_DapperDATA.Shomaresh =
                            Math.Abs(AnbargardaniItemGrid_DapperDATA.Exist);
                    }
                    AnbargardaniItemGridByDapper_List.Add(AnbargardaniItemGrid_DapperDATA);
                }
                if (ProductCodeDuplicatePaknevisCount > 0)
                {
                    XtraMessageBox.Show(this,
                                        "کاربر گرامی : \n\n" + "به تعداد " + ProductCodeDuplicatePaknevisCount.ToString() + " عدد کالا تکراری بود " +"\n"+ @"کالاهای تکراری ثبت نمی شوند ",
                                        @" ", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1);
                }
                // The old record's rows are added after any rows already in the grid. They do not
                // replace them.
                gridControl1.DataSource = AnbargardaniItemGridByDapper_List;
                gridControl1.ForceInitialize();

                if (TheProduct_AnbarListChanged)
                {
                    if (_NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
                }
                SelectActiveRowAndColumn();
            }
        }
    #endregion

    #region barButtonItem_LoadFromAndroidAnbargardani_ItemClick
        /// <summary>
        /// Loads counts from the mobile-device dialog. The grid must be neither sorted nor grouped
        /// before the load; after loading, the user may add the products that were not counted,
        /// with zero, at the end of the list.
        /// </summary>
        private void barButtonItem_LoadFromAndroidAnbargardani_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView bpGridView = gridView1;
            // Moves focus to the grid before the checks, so the prompts and the dialog open with
            // the grid active.
            bpGridView.GridControl.Focus();
            // Answering Yes clears the sorting and then returns. The user has to click again to
            // import, and the check then finds no sorted columns.
            if (bpGridView.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this,
                                    "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                                    @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                bpGridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // Grouping is handled the same way as sorting: a Yes answer only ungroups, and the
            // import needs a new click.
            if (bpGridView.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this,
                                    "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                                    @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                bpGridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // Reached when the user answered No to either prompt. The import is cancelled while
            // the sorting or grouping is still in place.
            if (bpGridView.SortedColumns.Count > 0) return;
            if (bpGridView.GroupedColumns.Count > 0) return;
            // The true argument is passed to the dialog's constructor. Its lists are read only
            // after an OK result.
            AnbargardaniFromAndroidForm bpAnbargardaniFromAndroidForm = new AnbargardaniFromAndroidForm(true);
            if (bpAnbargardaniFromAndroidForm.ShowDialog() == DialogResult.OK)
            {
                // A null id list ends the handler before anything is cleared. An OK result without
                // data keeps the current rows.
                if (bpAnbargardaniFromAndroidForm.AnbargardaniFromAndroidIdList == null) return;
                // The grid is emptied only once the mobile-device dialog has returned an id list,
                // so a cancelled dialog leaves the current rows as they are.
                myJustDelAllRow();

                // The DataSource is read again after myJustDelAllRow, so the list starts from
                // whatever rows that call left bound.
                List<AnbargardaniItemGrid_DapperDATA> AnbargardaniItemGridByDapper_List =
                    (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                // The mobile-device import is recorded in form fields, together with the id list
                // the dialog returned, for use outside this handler.
                _RestoreFromAndroid = true;
                AnbargardaniFromAndroidIdList = bpAnbargardaniFromAndroidForm.AnbargardaniFromAndroidIdList;

                bool TheProduct_AnbarListChanged = false;

                // Each device item is resolved through the same lookup-or-insert of a
                // Product_Anbar record for _SelectedAnbarid as in the other loaders.
                for (int i = 0;
                     i < bpAnbargardaniFromAndroidForm.my_AnbargardaniItemListFromAndroidData.Count;
                     i++)
                {
                    int AnbarId = _SelectedAnbarid;
                    int ProductId =
                        Convert.ToInt32(bpAnbargardaniFromAndroidForm.my_AnbargardaniItemListFromAndroidData[i]
                                              .ProductId);
                    Product_AnbarDATA my_Product_AnbarData = new Product_AnbarDATA();
                    int akey = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(AnbarId, ProductId);
                    if (akey == 0)
                    {
                        Product_AnbarDATA my_Product_AnbarDataForInsert = new Product_AnbarDATA();
                        my_Product_AnbarDataForInsert.AnbarId = AnbarId;
                        my_Product_AnbarDataForInsert.ProductId = ProductId;
                        my_Product_AnbarDataForInsert.Exist = 0;
                        my_Product_AnbarDataForInsert.FirstExist = 0;
                        my_Product_AnbarDataForInsert.Exist2 = 0;
                        my_Product_AnbarDataForInsert.FirstExist2 = 0;
                        my_Product_AnbarDataForInsert.MinValue = 0;
                        my_Product_AnbarDataForInsert.MaxValue = 0;
                        my_Product_AnbarDataForInsert.ReorderPoint = 0;

                        string todayDateMyDateTxt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        my_Product_AnbarDataForInsert.FirstDate = m_CommonDA.ShamsiToMiladi(todayDateMyDateTxt); ;

                        akey = m_Product_AnbarDA.Insert(my_Product_AnbarDataForInsert);
                        my_Product_AnbarData = m_Product_AnbarDA.GetByIdByDapper(akey);

                        TheProduct_AnbarListChanged = true;
                    }
                    else
                    {
                        my_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    }
                    // There is no #*Not_Article*# filter here, so every item from the device
                    // becomes a row.
                    AnbargardaniItemGrid_DapperDATA AnbargardaniItemGrid_DapperDATA =
                        new AnbargardaniItemGrid_DapperDATA();
                    AnbargardaniItemGrid_DapperDATA.Product_AnbarId = my_Product_AnbarData.Product_AnbarId;
                    AnbargardaniItemGrid_DapperDATA.AnbarId = AnbarId;
                    AnbargardaniItemGrid_DapperDATA.ProductId = ProductId;
                    AnbargardaniItemGrid_DapperDATA.ProductMainGroupName =
                        my_Product_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    AnbargardaniItemGrid_DapperDATA.ProductSubGroupName =
                        my_Product_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                    AnbargardaniItemGrid_DapperDATA.ProductCode = my_Product_AnbarData.TheProduct.ProductCode;
                    AnbargardaniItemGrid_DapperDATA.ProductFanniCode = my_Product_AnbarData.TheProduct.ProductFanniCode;
                    AnbargardaniItemGrid_DapperDATA.ProductName = my_Product_AnbarData.TheProduct.ProductName;
                    AnbargardaniItemGrid_DapperDATA.UOMName = my_Product_AnbarData.TheProduct.theUOM.UOMName;
                    AnbargardaniItemGrid_DapperDATA.Exist = my_Product_AnbarData.Exist;
                    // The count is copied from the device item unchanged.
                    AnbargardaniItemGrid_DapperDATA.Shomaresh =
                        bpAnbargardaniFromAndroidForm.my_AnbargardaniItemListFromAndroidData[i].Shomaresh;
                    AnbargardaniItemGridByDapper_List.Add(AnbargardaniItemGrid_DapperDATA);
                }
                // The grid is rebound before the prompt below, so
                // AddShomareshNashodehWithZeroExist_Proc runs against the rows just loaded.
                gridControl1.DataSource = AnbargardaniItemGridByDapper_List;
                gridControl1.ForceInitialize();

                // Button2 makes No the default answer, so pressing Enter skips adding the products
                // that were not counted.
                if (
                    XtraMessageBox.Show(this,
                                        "کاربر گرامی : \n\n" +
                                        "آیا میخواهید کالاهایی را که در لیست شمارش انبارگردانی وجود نداشته را با موجودی صفر به انتهای لیست شمارش اضافه نمایید ؟",
                                        @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    AddShomareshNashodehWithZeroExist_Proc();
                }

                // The lookup refresh comes after the optional zero-count step but before the focus
                // step, the same order as in the other loaders.
                if (TheProduct_AnbarListChanged)
                {
                    if (_NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
                }
                SelectActiveRowAndColumn();
            }
        }
    #endregion

    #region gridView1 && gridControl1
     
        /// <summary>
        /// Makes Enter in the colShomaresh column move down one row, so counts can be typed row by
        /// row. Home in that column jumps to the first visible column. Other keys, and any key
        /// pressed with Shift, are left to the grid.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!e.Shift && e.KeyCode == Keys.Return &&
                gridView1.FocusedColumn.Name == "colShomaresh")
            {
                // Tells whether the focus is on the last data row. For example, with 5 rows the
                // handles run from 0 to 4, so handle 4 plus 1 equals DataRowCount.
                if (gridView1.FocusedRowHandle + 1 == gridView1.DataRowCount)
                {
                    // On the last row, focus moves to this fixed row handle and then to the first
                    // visible column, instead of past the end of the data.
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.FocusedColumn = gridView1.GetVisibleColumn(0);
                }
                else
                {
                    // On any other row the handle goes up by one, which keeps the focus in the
                    // same column on the next row.
                    gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
                    gridView1.FocusedColumn.Name = "colShomaresh";
                }
            }
            else if (!e.Shift && e.KeyCode == Keys.Home && gridView1.FocusedColumn.Name == "colShomaresh")
            {
                // Home in colShomaresh goes to the first visible column without changing the
                // focused row.
                gridView1.FocusedColumn = gridView1.GetVisibleColumn(0);
            }
        }
       #endregion
        #region
        /// <summary>
        /// F3 closes the product-code popup. Enter fills the popup grid from the typed text and
        /// then moves focus into that grid, so a single keystroke lets the user pick a product with
        /// the arrow keys.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only text is ignored, so Enter does not reload the popup
                // grid with an empty filter.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "") return;
                string mys = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                // Receives the trimmed text. For example, "  123 " becomes "123".
                RefreshpopupGrid(mys);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        /// <summary>
        /// Formats the PurchasePrice, SalePrice and Exist columns of the popup grid through
        /// FixedMyNumber, applied to the value's ToString text. All other columns keep their
        /// default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Calls whose ListSourceRowIndex is Int32.MinValue are left with their default text.
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string mycolumnName = e.Column.FieldName;
                switch (mycolumnName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        // ReSharper disable once SpecifyACultureInStringConversionExplicitly
                        e.DisplayText =
                            m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }

            }
        }

        /// <summary>
        /// Closes the popup only when the double-click lands on a data row. The cursor position is
        /// converted to the grid's client coordinates for the hit test, so double-clicks on headers
        /// or empty space keep the popup open.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            if (gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position)).InDataRow)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Enter or F3 in the popup grid closes the popup. F3 behaves the same way in the popup's
        /// text box.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
  
      
        #endregion
    }


}
