/*
 * Holds the event handlers, per-user layout file paths, constructor and item auto-save routine of
 * the Y-type invoice form. Toggling the all-rows Vaseteh option fills a lookup with active Vaseteh
 * customers and preselects the current customer's Vaseteh. Handlers on grid cells edit the
 * SahmVaseteh share, recompute Porsant and add products by code. The constructor creates the
 * data-access objects before SetNewInvoiceForm runs. Update_InvoiceItemAutoSave copies every grid
 * row into the auto-save record, and only when the view is neither sorted nor grouped.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.EditForm;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraWaitForm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Extensions.Helpers;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Shows or hides the six all-rows Vaseteh controls together with the check box, and fills
        /// or clears the lookup's data source to match.
        /// </summary>
        void checkEdit_VasetehSatriForAllRow_CheckedChanged(object sender, EventArgs e)
        {
            // With no customer chosen the handler exits before touching visibility, so the
            // controls keep whatever state they had before the check box changed.
            if (lookUpEdit_Customer.EditValue == null)
                return;

            lookUpEdit_VasetehSatriForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            simpleButton_VasetehSatriForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            labelControl_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            textEdit_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            simpleButton_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            simpleButton_VasetehSatriForAllRowAccept.Visible = checkEdit_VasetehSatriForAllRow.Checked;

            if (checkEdit_VasetehSatriForAllRow.Checked == true)
            {
                // Only customers flagged both Vaseteh and active are loaded; the lookup shows
                // CustomerName and stores CustomerId as its value.
                List<CustomerSimpleDTO> theCustomer = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";

                CustomerSimpleDTO customerSimpleDTO = new CustomerSimpleDTO();
                customerSimpleDTO.CustomerId = 0;
                customerSimpleDTO.CustomerCode = "";
                customerSimpleDTO.CustomerName = "واسطه ندارد";
                // The "no intermediary" entry with id 0 is inserted at index 0 before the list is
                // bound to the lookup, so it becomes the fallback choice below.
                theCustomer.Insert(0, customerSimpleDTO);
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = theCustomer;

                // A VasetehCode of zero or less means the customer has no Vaseteh, so the id 0
                // entry is selected. A positive code whose customer no longer exists falls back to
                // the same entry rather than leaving the lookup empty.
                if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                {
                    CustomerData myCustomerData = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.theCustomer.VasetehCode);
                    if (myCustomerData != null)
                        lookUpEdit_VasetehSatriForAllRow.EditValue = myCustomerData.CustomerId;
                    else
                        lookUpEdit_VasetehSatriForAllRow.EditValue = theCustomer[0].CustomerId;
                }
                else
                    lookUpEdit_VasetehSatriForAllRow.EditValue = theCustomer[0].CustomerId;
            }
            else
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = null;
        }
        /// <summary>
        /// Turns the typed SahmVaseteh percentage into the focused row's Porsant as TotalPrice ×
        /// SahmVaseteh / 100; for example, 12.5 on a TotalPrice of 2,000,000 gives 250,000.
        /// </summary>
        void repositoryItemTextEdit_SahmVaseteh_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit theRepositoryItemTextEdit_SahmVaseteh = sender as TextEdit;
            if (theRepositoryItemTextEdit_SahmVaseteh == null)
                return;

            // An emptied editor is reset to 0 so the conversion below gets a number and Porsant
            // drops to zero.
            if (Convert.ToString(theRepositoryItemTextEdit_SahmVaseteh.EditValue) == "")
                theRepositoryItemTextEdit_SahmVaseteh.EditValue = 0;

            decimal SahmVaseteh;
            SahmVaseteh = 0;
            try
            {
                // A '/' typed as the decimal mark is turned into '.' before conversion, so "12/5"
                // is read the same as "12.5". Text that still fails to convert shows the error,
                // and Porsant is left unchanged.
                SahmVaseteh = Convert.ToDecimal(theRepositoryItemTextEdit_SahmVaseteh.EditValue.ToString().Replace('/', '.'));
            }
            catch (Exception myError)
            {
                XtraMessageBox.Show(myError.Message);
                return;
            }

            // Shares above 100 are written back to the cell as exactly 100, which keeps Porsant
            // from ever exceeding the row's TotalPrice.
            if (SahmVaseteh > 100)
            {
                SahmVaseteh = 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", SahmVaseteh);
            }

            decimal TotalPrice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("TotalPrice"));
            decimal Porsant = TotalPrice * SahmVaseteh / 100;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", Porsant);
        }
        /// <summary>
        /// The Porsant editor accepts only digits and backspace (character 8); every other key, the
        /// decimal point included, is swallowed.
        /// </summary>
        void repositoryItemTextEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Same filter as the Porsant editor, except that '.' is also let through so fractional
        /// percentages can be typed.
        /// </summary>
        void repositoryItemTextEdit_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Builds one barcode print entry per grid row from the product's current database record
        /// and opens the print dialog with the list.
        /// </summary>
        void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> myNameList = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceYItemGrid_DapperDATA theRow = gridView1.GetRow(i) as InvoiceYItemGrid_DapperDATA;

                // Each row's product is fetched again by id. If any one is missing, a message
                // naming the 1-based row is shown and the whole print is cancelled, not just that
                // row.
                ProductData myProductData = m_ProductDA.GetByIdByDapper(theRow.ProductId);
                if (myProductData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1));
                    return;
                }

                PrintBarcodeListiDapperDTO onePerson = new PrintBarcodeListiDapperDTO();
                onePerson.AnbarId = myProductData.AnbarId;
                onePerson.ProductId = myProductData.ProductId;
                onePerson.AnbarName = myProductData.TheAnbar.AnbarName;
                onePerson.ProductMainGroupName = myProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                onePerson.ProductSubGroupName = myProductData.theProductSubGroup.ProductSubGroupName;
                onePerson.ProductName = myProductData.ProductName;
                onePerson.ProductCode = myProductData.ProductCode;
                onePerson.ProductFanniCode = myProductData.ProductFanniCode;
                // The number of labels to print comes from the row's Few cell.
                onePerson.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Products with an empty ProductCode are left out; if this leaves the list empty,
                // a warning is shown instead of the dialog.
                if (myProductData.ProductCode != "")
                    myNameList.Add(onePerson);
            }
            if (myNameList.Count > 0)
            {
                PrintBarcodeListiForm myForm = new PrintBarcodeListiForm(myNameList, false);
                myForm.ShowDialog();
            }
            else
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Key handling for the ProductFanniCode cell: Insert opens the full product-code search,
        /// Delete is suppressed, F5 calls ChangeSpecification and Return looks the typed code up.
        /// </summary>
        void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
                SearchByAllProductCodeList();
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
            if (e.KeyCode == Keys.F5)
                ChangeSpecification();
            TextEdit theSimpleButton = sender as TextEdit;
            if (theSimpleButton == null)
                return;

            // Return does nothing when the cell is empty or the focused row already holds a
            // product (ProductId > 0), so a filled row is never overwritten by this path.
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(theSimpleButton.EditValue) == "")
                    return;

                InvoiceYItemGrid_DapperDATA theInvoiceYItemDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceYItemGrid_DapperDATA;
                if (theInvoiceYItemDATA != null && theInvoiceYItemDATA.ProductId > 0)
                    return;

                // The direct lookup runs only when DontShowSearchProduct is set; the key is then
                // marked handled before the search.
                if (DontShowSearchProduct == true)
                {
                    e.Handled = true;
                    string strFannCode;
                    strFannCode = SafeFarsiStr(Convert.ToString(theSimpleButton.EditValue));
                    Product_AnbarDATA findProduct_AnbarData = new Product_AnbarDATA();

                    // The code is first matched as a technical (fanni) code. When that fails it is
                    // tried as an alternative product code, whose record supplies the AnbarId and
                    // ProductId; a missing record or ProductId 0 stops with a warning.
                    ProductData findProductData = m_ProductDA.GetSimpleByFanniCode(strFannCode);
                    if (findProductData == null)
                    {
                        ProductCodeDATA findProductCodeData = m_ProductCodeDA.GetByCode(strFannCode);
                        if (findProductCodeData == null || findProductCodeData.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        findProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(findProductCodeData.AnbarId, findProductCodeData.ProductId);
                    }
                    else
                        findProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(findProductData.AnbarId, findProductData.ProductId);

                    // A found product-in-Anbar record is added as a new row with quantity 1 in the
                    // product's own UOM and its main ProductCode. If no such record exists,
                    // nothing is added and no message is shown.
                    if (findProduct_AnbarData != null)
                    {
                        insertProductIntoGridview(findProduct_AnbarData, findProduct_AnbarData.TheProduct.UOMId, 1, findProduct_AnbarData.TheProduct.ProductCode);
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
        /// <summary>
        /// Numbers data rows from 1 in the row indicator and widens the indicator to fit; negative
        /// handles (group and special rows) and non-indicator cells are skipped.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;

            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;

            // The row handle is zero-based, so handle 9 is shown as "10".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The indicator width is sized to the text plus 20 pixels of padding, marshalled
            // through Invoke when the call arrives off the UI thread.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)Math.Ceiling((double)e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                view.IndicatorWidth = (int)Math.Ceiling((double)e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }

        string focusedColumnInpopupContainerControl = "";
        bool _KeyPressInInvoice = true;
        /// <summary>
        /// Shows or hides the grid's auto-filter row to match the bar check item.
        /// </summary>
        void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }
        /// <summary>
        /// The find panel is opened or closed through view methods, unlike the other two toggles,
        /// which set view options.
        /// </summary>
        void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked == true)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }
        /// <summary>
        /// Shows or hides the drag-to-group panel to match the bar check item.
        /// </summary>
        void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        /// <summary>
        /// After the user confirms, deletes every saved layout file of this form for the current
        /// user and closes the form. _RestoreFormClick marks that the close came from a restore.
        /// </summary>
        void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // Any exception, for example a locked file, skips the remaining deletions and
                    // the close. The message is shown and the form stays open.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myProductSerialLevel1GridLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    File.Delete(myDockLayout);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        string MySTR = "";
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
        void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// Each saved layout is kept in its own XML file under the splash form's layout folder,
        /// with the current user's id appended. A user id of 5 gives names such as
        /// InvoiceYFormGridView5.xml. These initializers run before the constructor body, so the
        /// current user must already be set when the form is created.
        /// </summary>
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InvoiceYFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InvoiceYFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InvoiceYProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InvoiceYFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\" + "barManagerInInvoiceYForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myDockLayout = SplashForm.mySaveLayoutPath + "\\" + "dokManagerInInvoiceYForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "InvoiceYFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #region سازنده ها
        /// <summary>
        /// Creates every data-access object before anything else uses them, then marks the form as
        /// invoice type 'Y' and stores the two flags. SetNewInvoiceForm is called last so that it
        /// sees all of this state.
        /// </summary>
        public InvoiceYForm(bool _viewInMdiParent, bool EditInvoiceCustomerName)
        {
            InitializeComponent();

            #region تعریف فیلد دسترسی داده ها
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_CheckDA = new CheckDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_DriverInvoiceDA = new DriverInvoiceDA();
            m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_AnbarDA = new AnbarDA();
            m_UOMDA = new UOMDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_ProductDA = new ProductDA();
            m_SanadDA = new SanadDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_GhabzDA = new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_MizanNetScaleDA = new MizanNetScaleDA();
            m_MizanNetTotalDA = new MizanNetTotalDA();
            m_RadinScaleDA = new RadinScaleDA();
            m_DibalScaleSalesDA = new DibalScaleSalesDA();
            m_SADR_DetailDA = new SADR_DetailDA();
            m_CallerIdLogDA = new CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_CityDA = new CityDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_Product_SerialDA = new Product_SerialDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();
            m_SMSPooyaDA = new SMSPooyaDA();
            #endregion

            myInvoiceType = 'Y';
            viewInMdiParent = _viewInMdiParent;
            editInvoiceCustomerName = EditInvoiceCustomerName;

            SetNewInvoiceForm();
        }
        /// <summary>
        /// Mirrors the current grid rows into the invoice's auto-save record, replacing the item
        /// list that was held before.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            GridView theView = gridView1;
            theView.GridControl.Focus();

            // While the view is sorted or grouped, the user is asked to clear it. On Yes it is
            // cleared and the method returns without saving, so the save happens on a later call.
            if (theView.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    theView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            if (theView.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    theView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            // These checks stop the save when the user answered No; for example, a sorted grid
            // with a No answer ends here with nothing written.
            if (theView.SortedColumns.Count > 0)
                return;
            if (theView.GroupedColumns.Count > 0)
                return;

            // The in-memory item list is emptied first so that rows from earlier saves are not
            // carried over.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();

            List<InvoiceYItemGrid_DapperDATA> listGird;
            // Rows are read from the grid's bound data source, not from the view, so each bound
            // row is copied.
            listGird = (theView.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();

            for (int i = 0; i < listGird.Count; i++)
            {
                InvoiceItemAutoSaveDapperDATA newD = new InvoiceItemAutoSaveDapperDATA();
                newD.InvoiceAutoSaveId = InvoiceAutoSaveId;
                newD.AnbarId = listGird[i].AnbarId;
                newD.ProductId = listGird[i].ProductId;
                newD.ProductCode = listGird[i].ProductCode;
                newD.BaseUOMId = listGird[i].BaseUOMId;
                newD.UOMId = listGird[i].UOMId;
                newD.FewInUOM = listGird[i].FewInUOM;
                newD.Few = listGird[i].Few;
                newD.Price = listGird[i].Price;
                newD.SubTotalPrice = listGird[i].SubTotalPrice;
                newD.DiscountPercent = listGird[i].DiscountPercent;
                newD.DiscountValue = listGird[i].DiscountValue;
                newD.TotalPrice = listGird[i].TotalPrice;
                newD.Description = listGird[i].Description;
                newD.PurchasePrice = listGird[i].PurchasePrice;
                newD.AvePurchasePrice = listGird[i].AvePurchasePrice;
                newD.VasetehId = listGird[i].VasetehId;
                newD.Porsant = listGird[i].Porsant;
                newD.SahmVaseteh = listGird[i].SahmVaseteh;
                newD.Maliat = listGird[i].Maliat;
                newD.Avarez = listGird[i].Avarez;
                newD.MohlatTasviyeh = listGird[i].MohlatTasviyeh;
                newD.Vazn = listGird[i].Vazn;
                newD.FewBox = listGird[i].FewBox;
                newD.Mazad = listGird[i].Mazad;
                newD.Kasri = listGird[i].Kasri;
                newD.ProductArea = listGird[i].ProductArea;
                newD.Arz = listGird[i].Arz;
                newD.Tool = listGird[i].Tool;
                // MasrafkonandehPrice is always stored as 0 in the auto-save, whatever the grid
                // row holds.
                newD.MasrafkonandehPrice = 0;
                newD.PhiTolidKonandeh = listGird[i].PhiTolidKonandeh;
                newD.TolidKonandehSoodPercent = listGird[i].TolidKonandehSoodPercent;
                newD.KhordehForoshiSoodPercent = listGird[i].KhordehForoshiSoodPercent;

                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(newD);
            }

            // A non-empty list replaces the saved items; when the grid has no rows, the whole
            // auto-save record for InvoiceAutoSaveId is deleted instead.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            else
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
        }
        #endregion
    }
}
