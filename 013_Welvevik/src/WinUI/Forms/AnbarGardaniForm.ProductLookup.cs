/*
 * Lets the user pick products for the AnbarGardani item grid through two popups: a popup container
 * edit whose grid is filled by GetproductByCode, and a grid lookup edit whose list comes from
 * FindProductSearchInAnbargardaniDTOByDapper filtered to the selected Anbar. When a row is
 * accepted, the code fetches the matching Product_Anbar record (in one path offering to create
 * it), rejects inactive products, stores Last_Product_AnbarId_Selected, then calls
 * insertProductIntoGridview followed by SelectActiveRowAndColumn. Both popups restore a per-user
 * XML layout and then hide id columns and, depending on _Kit and the current user's rights,
 * ProductFanniCode, PurchasePrice and Exist. The constructor opens the form in edit mode for an
 * existing AnbarGardaniDATA, with its Anbar locked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {
        #region PopUp ProductCode
        /// <summary>
        /// Declared async void so it can await the query without blocking the UI. Because it runs
        /// as an event-style call, the caller cannot await it, and an exception after the await
        /// surfaces on the UI thread instead of at the call site.
        /// </summary>
        private async void RefreshpopupGrid(string myProductCode)
        {
         
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            // The query runs on a thread-pool thread while the loading panel is shown. The
            // continuation returns to the UI thread, so the grid assignments below happen on the
            // thread that owns the controls.
            var xlist = await System.Threading.Tasks.Task.Run(() =>
             GetproductByCode(myProductCode));

            gridControl_PopupContainerEdit_ProductCode.DataSource = xlist;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds the columns from the new list, which discards column
            // settings from any earlier call. That is why every hiding step below runs again on
            // each refresh.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);

            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The items returned by GetproductByCode must expose Product_AnbarId, AnbarId and
            // ProductId. Otherwise the indexer returns no column and these settings fail.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // The saved layout is applied after the id columns are hidden but before the kit and
            // permission checks. Those checks therefore have the last word over the restored
            // layout.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

            // When _Kit does not contain "ProductFanniCode", the column is hidden and cannot be
            // re-shown or filtered by the user.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
               
            }

            // Supervisors skip both checks and see every column. For other users, PurchasePrice
            // and Exist are each hidden according to their own right, independently of each other.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            { 
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                { 
                        //قیمت خرید
                        gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                        gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                   
                }
                
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                        gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;

                }
            }
        }

        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal close with an accepted value picks a product. Cancelling or closing
            // the popup any other way leaves the item grid untouched.
            if (e.CloseMode != PopupCloseMode.Normal) return;
            if (e.AcceptValue ==false) return;
            int focussedHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            // Guards against a focus that is not a real data row, such as the auto filter row, a
            // group row or no row at all. GetRowCellValue would not give a product there.
            if (focussedHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || focussedHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle || gridView_PopupContainerEdit_ProductCode.IsDataRow(focussedHandle) == false)
                return;
            int AssignedProductId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(focussedHandle, "ProductId"));
            string InputProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(focussedHandle, "ProductCode"));
            // Looks up the link between the chosen product and _SelectedAnbarid. Null means the
            // product has no Product_Anbar row in that Anbar yet.
            Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, AssignedProductId);
            if (myData == null)
            {
                // Button1 (Yes) is the default. Yes creates the missing Product_Anbar row and
                // continues as if it had existed. No falls through to the beep-and-warn branch.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " کالای انتخاب شده در انبار انتخاب شده تعریف نشده است . \n آیا کالای مورد نظر را در انبار انتخاب شده تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    //insert new Product_Anbar 
                    Product_AnbarDATA newProduct_AnbarData = new Product_AnbarDATA();
                    // A new link starts with every stock figure and limit at zero, so the counted
                    // amount entered later is compared against zero existing stock.
                    newProduct_AnbarData.AnbarId = _SelectedAnbarid;
                    newProduct_AnbarData.ProductId = AssignedProductId;
                    newProduct_AnbarData.Exist = 0;
                    newProduct_AnbarData.FirstExist = 0;
                    newProduct_AnbarData.Exist2 = 0;
                    newProduct_AnbarData.FirstExist2 = 0;
                    newProduct_AnbarData.MinValue = 0;
                    newProduct_AnbarData.MaxValue = 0;
                    newProduct_AnbarData.ReorderPoint = 0;
                    // FirstDate becomes DateTime.Now converted to a Shamsi string and back with
                    // ShamsiToMiladi. It therefore holds only what that round trip keeps of the
                    // current moment.
                    string myNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    newProduct_AnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(myNow);
                    // Insert returns the new id, and the record is read back by that id. This
                    // gives myData its TheProduct, which the IsActive check and
                    // insertProductIntoGridview need.
                    int retId = m_Product_AnbarDA.Insert(newProduct_AnbarData);
                    myData = m_Product_AnbarDA.GetByIdByDapper(retId);
                    // Reloads the lookup list for the current mode so the newly linked product
                    // appears in the grid lookup editor as well.
                    if (_NewMode == true)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
                    //baraye elammis inke kala active shode kom beshe
                    if (myData.TheProduct.IsActive == false)
                    {
                        // For an inactive product the new Product_Anbar row stays in the database,
                        // but the product is not added to the item grid.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + myData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Remembered so the next QueryPopUp on the auto filter row can preload this
                    // product.
                    Last_Product_AnbarId_Selected = myData.Product_AnbarId;

                    //add Product to invoice
                    insertProductIntoGridview(myData, InputProductCode, false);

                    //Select Focused Row In Gridview And  پاک کردن مقدار وارد شده
                    SelectActiveRowAndColumn();
                    try
                    {
                        // The popup grid layout is saved only after a successful add. A save
                        // failure is shown to the user rather than thrown, so the added row stays
                        // in place.
                        gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                    return;
                }
                else
                {
                    // The beep setting is read per machine, keyed by the trimmed, lower-cased host
                    // name. Any error while playing the sound is swallowed so the warning still
                    // appears.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                    {
                        try
                        {
                            // The sound file is expected in the application start-up folder. A
                            // missing file throws inside the try block and is ignored.
                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception) { }
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Same path as after the insert above, for a product that was already linked to the
            // Anbar.
            if (myData.TheProduct.IsActive == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + myData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            Last_Product_AnbarId_Selected = myData.Product_AnbarId;

            //add Product to invoice
            insertProductIntoGridview(myData, InputProductCode, false);

            //Select Focused Row In Gridview And  پاک کردن مقدار وارد شده
            SelectActiveRowAndColumn();
            try
            {
                // Same layout save as in the insert branch, so both successful paths persist the
                // user's column arrangement.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler acts on the item grid gridView1, not on the popup grid. The editor
            // sender only has to be a PopupContainerEdit.
            if (!(sender is PopupContainerEdit)) return;
            int focussedHandle = gridView1.FocusedRowHandle;
            if (focussedHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || focussedHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;
            // Only '+' is handled. Any other key passes through to the editor unchanged.
            if (e.KeyChar == '+')
            {
                // Marking the key as handled keeps '+' from being typed into the product code
                // editor.
                e.Handled = true;
                AnbargardaniItemGrid_DapperDATA focussedRow = gridView1.GetRow(focussedHandle) as AnbargardaniItemGrid_DapperDATA;
                if (focussedRow == null) return;

                ChangeRowFewInvoiceForm f = new ChangeRowFewInvoiceForm();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's myNewFew is written into Shomaresh of the focused item row.
                    // Focus then jumps to the auto filter row, so the next product code can be
                    // typed straight away.
                    gridView1.SetRowCellValue(focussedHandle, "Shomaresh", f.myNewFew);
                    GridView view = this.gridView1;
                    view.GridControl.Focus();
                    view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    view.SelectRow(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here whether or not the user pressed OK.
                f.Dispose();
               
                return;
            }
        }
        private bool _KeyPressInInvoice = true;
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;
            // Only an empty editor opens its popup on a key press. BeginInvoke defers ShowPopup
            // until the current key event has been processed.
            if (sd.EditValue == null)
            {
                this.BeginInvoke(new Action(() =>
                {
                    sd.ShowPopup();
                }));
            }
        }

        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;
            // Every time the editor gains focus its popup is opened, again deferred through
            // BeginInvoke so the Enter event finishes first.
            this.BeginInvoke(new Action(() =>
            {
                sd.ShowPopup();
            }));
        }
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips calls that have no list-source row behind them.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                string _FieldName = e.Column.FieldName;
                switch (_FieldName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":  
                        // PurchasePrice, SalePrice and Exist are displayed through FixedMyNumber.
                        // Only the shown text changes; the underlying cell value stays as it is.
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Per-user layout path built when the form is constructed. HomePageForm.CurrentUser_Data
        /// must already be set before the form is created, or this initializer fails.
        /// </summary>
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AnbarGardaniFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion PopUp ProductCode

        /// <summary>
        /// One player is shared by every not-found warning in this form, so each play reuses the
        /// same instance.
        /// </summary>
        SoundPlayer Player = new SoundPlayer();
        /// <summary>
        /// Like the fields below, the file name ends with the current user's id, so each user keeps
        /// a separate saved layout, for example AnbarGardaniFormGridView7.xml for user 7.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\AnbarGardaniFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AnbarGardaniFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AnbarGardaniFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #region constructors
        /// <summary>
        /// Edit-mode constructor. It loads an existing AnbarGardani with its items and hides the
        /// continue button.
        /// </summary>
        public AnbarGardaniForm(AnbarGardaniDATA myAnbarGardaniDataData)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AnbarDA = new AnbarDA();
            m_AnbarGardaniDA = new AnbarGardaniDA();
            m_AnbargardaniTajmiTempDA = new AnbargardaniTajmiTempDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();

            m_InvoiceDA = new InvoiceDA();

            myAnbarGardani_Data = myAnbarGardaniDataData;

            simpleButton_Continue.Visible = false;
            this.Text = "اصلاح انبارگردانی";
            _NewMode = false;
            dateEdit_SabtDate.EditValue = myAnbarGardaniDataData.SabtDate;
            // ExistDate is editable only when the second radio option is selected, which happens
            // when the record has an exist date.
            if (myAnbarGardaniDataData.HasExistDate)
                radioGroup_ExistDateRange.SelectedIndex = 1;
            dateEdit_ExistDate.Enabled = radioGroup_ExistDateRange.SelectedIndex == 1;
            // If assigning the stored ExistDate throws, the editor falls back to the SabtDate
            // value.
            try
            {
                dateEdit_ExistDate.EditValue = myAnbarGardaniDataData.ExistDate;
            }
            catch (Exception)
            {
                dateEdit_ExistDate.EditValue = dateEdit_SabtDate.EditValue;
            }
            DataSet myAnbarDataSet = new DataSet();
            myAnbarDataSet = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = myAnbarDataSet.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            myAnbarDataSet = null;

            // The Anbar is taken from the first item, so the record must hold at least one item.
            // The lookup is then disabled so the Anbar cannot change while editing.
            this._SelectedAnbarid = Convert.ToInt32(myAnbarGardaniDataData.TheAnbargardaniItemGridByDapper[0].AnbarId);
            lookUpEdit_Anbar.EditValue = _SelectedAnbarid;
            lookUpEdit_Anbar.Enabled = false;
            // The grid is bound to a new array copy of the item list. Later changes to the list
            // object itself are not seen by the grid unless it is rebound.
            gridControl1.DataSource = this.myAnbarGardani_Data.TheAnbargardaniItemGridByDapper.ToArray();
            this.gridControl1.ForceInitialize();

            // Columns must exist before DefinerepositoryItems runs, and the product lookup list is
            // loaded afterwards for this AnbarGardaniId.
            this.gridView1.PopulateColumns();
            DefinerepositoryItems();
            RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
            textEdit_Description.EditValue = myAnbarGardani_Data.Description;
        }
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // Does nothing until an Anbar is chosen. The second filter string is left empty
            // because a new count has no saved items yet.
            if (lookUpEdit_Anbar.EditValue == null) return;
            string myPlusWhere_ProductSearchInAnbargardani = " where (1=1) ";

            // Rows whose Model equals the marker text are left out of the list, and only products
            // linked to the chosen Anbar are kept.
            myPlusWhere_ProductSearchInAnbargardani += " AND (Model <> '#*Not_Article*#') ";
            myPlusWhere_ProductSearchInAnbargardani += " AND (dbo.Product_Anbar.AnbarId =" + Convert.ToInt32(lookUpEdit_Anbar.EditValue) + ") ";
            string myPlusWhere_ProductSearchInAnbargardani2 = "";
                List<ProductSearchInAnbargardaniDapperDTO> xtable = m_ProductDA.FindProductSearchInAnbargardaniDTOByDapper(myPlusWhere_ProductSearchInAnbargardani, myPlusWhere_ProductSearchInAnbargardani2);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = xtable;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
            
        }
        /// <summary>
        /// Differs from the new-mode refresh only by passing a second filter on AnbarGardaniId. It
        /// assumes lookUpEdit_Anbar already holds a value.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int anbarGardaniId)
        {
            string myPlusWhere_ProductSearchInAnbargardani = " where (1=1) ";

            myPlusWhere_ProductSearchInAnbargardani += " AND (Model <> '#*Not_Article*#') ";
            myPlusWhere_ProductSearchInAnbargardani += " AND (dbo.Product_Anbar.AnbarId =" + Convert.ToInt32(lookUpEdit_Anbar.EditValue) + ") ";

            string myPlusWhere_ProductSearchInAnbargardani2 = " WHERE (dbo.AnbarGardaniItem.AnbarGardaniId = " + anbarGardaniId + ")";

                List<ProductSearchInAnbargardaniDapperDTO> xtable = m_ProductDA.FindProductSearchInAnbargardaniDTOByDapper(myPlusWhere_ProductSearchInAnbargardani, myPlusWhere_ProductSearchInAnbargardani2);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = xtable;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();

        }
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;
            try
            {
                // The popup layout is saved on every close, including cancelled ones, before any
                // check on the chosen value.
                sd.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            if (e.Value != null)
                if (e.CloseMode == PopupCloseMode.Normal)
                {
                    if (e.AcceptValue == false) return;
                    var view = sd.Properties.GetRowByKeyValue(e.Value);
                    if (view == null) return;
                    var viewtable = view as ProductSearchInAnbargardaniDapperDTO;
                    if (viewtable == null) return;

                    // Picking the product that the focused item row already holds does nothing, so
                    // the same row is not added again.
                    AnbargardaniItemGrid_DapperDATA focussedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as AnbargardaniItemGrid_DapperDATA;
                    if (focussedRow != null)
                        if (viewtable.Product_AnbarId == focussedRow.Product_AnbarId) return;
                    // Stored before the record is validated, so even a rejected product is the one
                    // preloaded next time.
                    Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);

                    //در صورت عدم وجود کالا در اتبار باید پیی ام ای دی داد
                    Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(viewtable.AnbarId, viewtable.ProductId);
                    if (myData == null)
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception) { }
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (myData.TheProduct.IsActive == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + myData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    //add Product to invoice
                    insertProductIntoGridview(myData, myData.TheProduct.ProductCode, false);

                    //Select Focused Row In Gridview And  پاک کردن مقدار وارد شده
                    SelectActiveRowAndColumn();
                }
        }
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;

            sd.Properties.View.Appearance.Row.Font = this.gridView1.Appearance.Row.Font;
            sd.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            // On the auto filter row with an earlier pick, the editor is preloaded with that
            // product, and a Backspace keystroke is queued to the active control.
            if (gridView1.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                sd.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");

            }
            // Columns are rebuilt before any saved layout is restored, so the rebuild keeps the
            // user's layout. The hiding below runs last, so a saved layout cannot bring back the
            // id, price or stock columns.
            sd.Properties.PopulateViewColumns();
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                sd.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);

            // With no data source the rebuild creates no columns, and the named-column indexers
            // below would return nothing. The guard skips all hiding in that case.
            if (sd.Properties.PopupView.Columns.Count > 0)
            {
                sd.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                sd.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                sd.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                sd.Properties.PopupView.Columns["AnbarId"].Visible = false;
                sd.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                sd.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                sd.Properties.PopupView.Columns["ProductId"].Visible = false;
                sd.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                sd.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;


                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    sd.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    sd.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    sd.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Mirrors the permission rules of RefreshpopupGrid, so both popups hide
                // PurchasePrice and Exist for the same users.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {//قیمت خرید
                        sd.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        sd.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        sd.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        sd.Properties.PopupView.Columns["Exist"].Visible = false;
                        sd.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        sd.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }
        #endregion constructors
    }
}
