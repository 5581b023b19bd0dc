/*
 * Lets the user add product rows to the invoice grid gridView1 in two ways, and prepares the form
 * on load and for editing an existing invoice. One way is a popup container whose grid is filled
 * by an asynchronous partial-name search. The other is a grid lookup bound to a product list keyed
 * by Product_AnbarId. Both close-up handlers check that the product exists and is active, store
 * Last_Product_AnbarId_Selected and call insertProductIntoGridview; the lookup's QueryPopUp reuses
 * that stored id on the new-item row. Popup columns are hidden by the _Kit string and the current
 * user's rights, and the popup layouts are saved to and restored from XML files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using SolriVel;
using System.ServiceProcess;
using PosInterface;
using SadrPosScale;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehNoFormulForm : MySimpleBasedSizableForm
    {
        #region RepositoryProductId

        /// <summary>
        /// Fills the popup grid from a search run on a thread-pool thread, then rebuilds its
        /// columns and hides some of them. Being async void, callers cannot await it, so several
        /// calls can overlap.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // Each call takes a new number from the shared counter before awaiting, so only the
            // call holding the latest number gets past the check below. A stale call returns
            // without hiding the loading panel; the newest call hides it.
            int version = ++refreshpopupGridByProductCodeVersion;
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> repositoryDataDT = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            repositoryDataDT = await Task.Run(() => GetproductByPartialProductName(myPartialProductName));
            // A newer code or name search fills the same popup, so this older one stops here.
            if (version != refreshpopupGridByProductCodeVersion)
            {
                return;
            }

            // ForceInitialize and PopulateColumns recreate the columns from the new list, so every
            // hiding step below has to be repeated after each search.
            gridControl_PopupContainerEdit_ProductCode.DataSource = repositoryDataDT;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            // The saved layout is applied before the kit and permission checks below, so a stored
            // layout cannot make those columns visible again.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }


            // The technical-code column stays available only when the kit string contains
            // "ProductFanniCode" anywhere (IndexOf >= 0).
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Supervisors see every column; other users lose the purchase price and stock columns
            // when the matching view right is off.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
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

        /// <summary>
        /// Adds the product under the focused popup row to the invoice when the popup closes
        /// normally with an accepted value.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue)
                return;

            var gridView1 = gridView_PopupContainerEdit_ProductCode;
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // The auto-filter row, an invalid handle and group rows carry no product, so nothing
            // is inserted for them.
            if (focusedRowHandle == GridControl.InvalidRowHandle || focusedRowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (!gridView1.IsDataRow(focusedRowHandle)) return;

            // Here gridView1 is the local popup view and hides the form's invoice grid field of
            // the same name.
            int product_AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "Product_AnbarId"));
            var productCodeStr = Convert.ToString(gridView1.GetRowCellValue(focusedRowHandle, "ProductCode"));

            // The id is stored before the database lookup, so QueryPopUp can reuse it even when
            // the product then turns out to be missing or inactive.
            Last_Product_AnbarId_Selected = product_AnbarId;
            var product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(product_AnbarId);
            if (product_AnbarDATA == null)
            {
                // The warning sound plays only when the per-machine setting "SystemBeep" is true
                // for this host name, lowercased and trimmed. A missing or unplayable wav file is
                // ignored, so the message box still appears.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {
                    try
                    {
                        Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (product_AnbarDATA.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + product_AnbarDATA.TheProduct.ProductName,
                    "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Passes the product's own UOM, the value 1 and the code read from the popup row, not
            // the product's stored code.
            insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1, productCodeStr, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();
            try
            {
                // The popup layout is saved only after a successful insert, and a save error is
                // shown without undoing the insert.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }


        }
        /// <summary>
        /// Handles '+' in the product code editor by asking for a new value for the focused invoice
        /// row. Here gridView1 is the form's invoice grid, not the popup view.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit edit))
                return;

            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle == GridControl.InvalidRowHandle || focusedRowHandle == GridControl.AutoFilterRowHandle)
                return;

            if (e.KeyChar == '+')
            {

                // The key is marked handled before the row-type check, so '+' never reaches the
                // editor text, even on the new-item row or a row that is not an invoice item.
                e.Handled = true;

                var row = gridView1.GetRow(focusedRowHandle);
                if (!(row is Invoice_TolidItemGrid_DapperDATA)) return;
                Invoice_TolidItemGrid_DapperDATA selectedRow = (Invoice_TolidItemGrid_DapperDATA)row;

                ChangeRowFewInvoiceForm aChangeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
                var dr = aChangeRowFewInvoiceForm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Only an OK result changes the row. Focus then goes to the new-item row so
                    // the next product can be entered straight away.
                    CallFewChanged(focusedRowHandle, aChangeRowFewInvoiceForm.myNewFew);
                    var gridView = gridView1;
                    gridView.GridControl.Focus();
                    gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView.SelectRow(GridControl.NewItemRowHandle);
                }
                // The dialog is disposed whether or not it returned OK.
                aChangeRowFewInvoiceForm.Dispose();
                return;
            }
        }

        #endregion


        #region Product_AnbarId
        /// <summary>
        /// When the lookup has no value yet, a key press also opens its popup. BeginInvoke delays
        /// ShowPopup until the current key event has finished.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            var edit = sender as GridLookUpEdit;
            if (edit == null) return;
            if (edit.EditValue == null)
                BeginInvoke(new Action(() =>
                {
                    edit.ShowPopup();
                }));
        }

        /// <summary>
        /// Opens the popup each time the lookup gets focus, again deferred through BeginInvoke
        /// until the focus change has finished.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            var edit = sender as GridLookUpEdit;
            if (edit == null) return;
            BeginInvoke(new Action(() =>
            {
                edit.ShowPopup();
            }));
        }

        /// <summary>
        /// Passes price and stock cells through FixedMyNumber. Rows whose ListSourceRowIndex is
        /// int.MinValue are left as they are.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue) // Total
            {
                if (e.Column.FieldName == "PurchasePrice" || e.Column.FieldName == "SalePrice" || e.Column.FieldName == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// Saves the lookup layout on every close, cancelled or not, and only then checks whether a
        /// product was chosen.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            var edit = sender as GridLookUpEdit;
            if (edit == null) return;
            try
            {
                edit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }

            if (e.Value == null) return;
            if (e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue) return;


            var dtRow = edit.Properties.GetRowByKeyValue(e.Value);
            if (dtRow == null) return;

            // Only rows of the lookup's DTO type carry the AnbarId and ProductId needed below.
            if (!(dtRow is ProductSearchInInvoiceTajziyehNoFormulDapperDTO dr)) return;



            // Choosing the product the focused invoice row already has adds nothing, so confirming
            // an unchanged cell does not create a second row.
            var editValueRow = gridView1.GetRow(gridView1.FocusedRowHandle) as Invoice_TolidItemGrid_DapperDATA;
            if (editValueRow != null && editValueRow.Product_AnbarId == dr.Product_AnbarId)
            {
                return;
            }


            Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
            // The product is reloaded by warehouse and product id from the DTO, not by e.Value,
            // which was stored just above as the last selection.
            var product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(dr.AnbarId, dr.ProductId);
            if (product_AnbarDATA == null)
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {
                    try
                    {
                        Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (product_AnbarDATA.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + product_AnbarDATA.TheProduct.ProductName,
                    "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            // Unlike the popup path, this uses the product's stored ProductCode because the lookup
            // row carries no scanned code.
            insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1, product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Prepares the lookup popup before it opens: it may preset the last chosen product,
        /// rebuilds the columns, restores the saved layout and hides columns.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as GridLookUpEdit;
            if (edit == null) return;

            edit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            // Only on the new-item row and only after an earlier selection, for example
            // Last_Product_AnbarId_Selected = 37, does the editor start at product 37. A Backspace
            // keystroke is then sent to the focused control.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                edit.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }

            // Columns are filled before the layout restore. The hiding below is applied to the
            // final set of columns.
            edit.Properties.PopulateViewColumns();
            if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                edit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }

            // Indexing by field name needs the columns to exist, so the hiding runs only when
            // PopulateViewColumns produced any. It repeats the popup grid's kit and permission
            // rules.
            if (edit.Properties.PopupView.Columns.Count > 0)
            {
                edit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                edit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                edit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                edit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                edit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                edit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                edit.Properties.PopupView.Columns["ProductId"].Visible = false;
                edit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                edit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    edit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    edit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    edit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        edit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        edit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        edit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        edit.Properties.PopupView.Columns["Exist"].Visible = false;
                        edit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        edit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }
        #endregion




        #region Metod

        /// <summary>
        /// Puts the form into edit mode for a stored invoice and binds its items, the product list,
        /// units and warehouses.
        /// </summary>
        private void SetEditInvoiceForm(Invoice_TolidDATA myInvoiceTolid)
        {
            NewMode = false;
            my_Invoice_TolidDATA = myInvoiceTolid;
            dateEdit_InvoiceDate.EditValue = my_Invoice_TolidDATA.InvoiceDate;



            // The grid gets an array copy of the invoice's item list, and ForceInitialize builds
            // the grid's columns before DefinerepositoryItems runs.
            gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();

            DefinerepositoryItems();
            // Called with the invoice id, so the product list also covers the items already on
            // this invoice.
            RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);


            textEdit_TedadTolidi.EditValue = m_CommonDA.FixedMyNumber(myInvoiceTolid.Few.ToString());



            var uomList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uomList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One drop-down row more than the item count lets the whole list show without
            // scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uomList.Count + 1;


            string cond = " Where (1=1)";
            // With the kit flag (IndexOf > 0) and AnbarAmaniId_InvoiceTahvil = 5, the condition
            // becomes " Where (AnbarId<>5)" and that warehouse is left out of the list; otherwise
            // every warehouse is listed.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                cond = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            var anbarList = m_AnbarDA.FindDTOByDapper(cond);
            repositoryItemLookUpEdit_AnbarName.DataSource = anbarList; ;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarList.Count + 1;



            textEdit_Comment.EditValue = myInvoiceTolid.Comment;

        }

        /// <summary>
        /// Loads the lookup list for a new invoice: active products whose Model is not the
        /// '#*Not_Article*#' marker, with no second condition.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // GetMySetting runs before the condition is built, and the condition reads
            // AnbarAmaniId_InvoiceTahvil.
            GetMySetting();

            string cond = " where  (Product.IsActive=1)  ";
            cond += " AND (Model <> '#*Not_Article*#') ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                cond += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }
            string cond2 = "";
            // An empty cond2 adds nothing for invoice items. The edit-mode method passes one that
            // names the invoice.
            var dt = m_ProductDA.FindProductSearchInInvoiceTajziyehNoFormulDTOByDapper(cond, cond2);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = dt; ;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // PopulateViewColumns rebuilds the popup columns for the new list. QueryPopUp rebuilds
            // them again and hides some of them.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();


        }

        /// <summary>
        /// Same filter as the new-mode list, plus a second condition on this invoice's items that
        /// is passed to the data access call.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoice_TolidId)
        {
            GetMySetting();

            //تهیه لیست کالاهایی که توی فاکتور تولید        قرار گرفته اند
            //و نمایش آن ها در گریدویو مربوطه
            string cond = " where  (Product.IsActive=1)  ";
            cond += " AND (Model <> '#*Not_Article*#') ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                cond += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }


            //در حالت ویرایش باید کالاهای فاکتور هم باید لیست بشوند
            string cond2;
            // For invoice id 42 this gives " WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = 42)".
            // The id is an int, so only digits are added to the SQL text.
            cond2 = " WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = " + invoice_TolidId + ")";


            var dt = m_ProductDA.FindProductSearchInInvoiceTajziyehNoFormulDTOByDapper(cond,cond2);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = dt; ;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        #endregion Metod



        #region اجرای فرم

        /// <summary>
        /// Hides and disables the barcode list print button for TAG_CODE values 10, 11, 12, 20, 21,
        /// 22, 23 and 29. Any other code leaves the button as designed.
        /// </summary>
        private void PrepareForm()
        {
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "23":
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                default:
                    break;
            }


        }
        /// <summary>
        /// Sets up the form on load: header captions, window bounds, grid layout, settings,
        /// permissions and the starting cell.
        /// </summary>
        private void InvoiceTajziyehNoFormulForm_Load(object sender, EventArgs e)
        {

            barStaticItem_TitleText.Caption = this.Text;

            // The date caption shows the Shamsi date from MiladiToShamsi together with the weekday
            // that RetDayOfWeak returns for today.
            var today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + today;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;


            ReadFromXML(mListLayout, out var left, out var top, out var height, out var width);
            // Saved bounds are used only when both height and width are positive. Negative left or
            // top values are clamped to 0, so the window does not open off the left or top edge.
            if (height > 0 && width > 0)
            {
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }
            // Without a saved layout, the default is used: six columns are hidden (VisibleIndex
            // -1) and the rest are placed in order from code through description at positions 1 to
            // 7.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;
            }

            // Grouping and sorting are switched off after any restored layout, so a saved layout
            // cannot turn them back on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;


            // Settings are loaded before SetGridInvoiceForm, and the starting row and column are
            // selected only after menu permissions are applied.
            GetMySetting();
            SetGridInvoiceForm();

            PrepareForm();
            UserPermissionInMenuItem();

            SelectActiveRowAndColumn();

            // Ordinal search, and the form stays on top only when "TopMost" occurs after the first
            // character of the kit string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;


        }
        #endregion



    }
}
