namespace Welvevik.WinUI.Forms
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using System.IO;

public partial class TajziyehFormulaForm : MySimpleBasedSizableForm
    {

        #region Properties

        string focusedColumnInpopupContainerControl;
        #endregion

        #region RepositoryItems
        void DefinerepositoryItems()
        {
            // Clearing first lets this method run more than once without adding duplicate
            // repository items to the grid.
            gridControl1.RepositoryItems.Clear();
            

            #region GridLookUpEdits

            #region repositoryItemTextEdit_ProductCode
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // The code editors accept at most 50 characters, and longer input is cut off as the
            // user types.
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);
            #endregion


            #region repositoryItemTextEdit_ProductFanniCode
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);
            #endregion

            #region PopupcontainerControl_ProductCode
            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // popupContainerControl_ProductCode must be created before this method runs. Otherwise
            // PopupControl is set to null and the popup has nothing to show.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);
            #endregion



            #endregion

            

            #region repositoryItemTextEde_Few
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // N3 shows three decimal places while the value is being edited, for example 2.5 is
            // shown as 2.500.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // The column named "Few" must already exist in gridView1 before this runs; otherwise
            // the indexer returns null and setting ColumnEdit throws.
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            this.repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);
            #endregion


            #region DropDowns
            #region AnbarName
            this.repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // The warehouse editor is attached to the AnbarId column, so the cell keeps the id
            // while the lookup shows a name.
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            // Auto-complete matches typed text against the lookup's second column (index 1), not
            // the first.
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_AnbarName_QueryPopUp);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);
            #endregion
            #region repositoryItemLookUpEdit_UOMName
            this.repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            // The unit editor is attached to UOMId. Its EditValueChanged handler runs on every
            // change of the selected unit, not only when the cell is committed.
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_UOMName_QueryPopUp);
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new EventHandler(this.repositoryItemLookUpEdit_UOMName_EditValueChanged);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);
            #endregion
            #endregion



            #region SetProductGridLookUpEditHeader
            // نام کالاها
            #region repositoryItemGridLookUpEdit_Product_AnbarId
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = TextEditStyles.Standard;
            // StartsWith means the popup only lists products whose text begins with what was
            // typed; text in the middle of a name does not match.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // NullText is the placeholder shown while the cell has no product.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";

            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);

            // This display-text handler is attached to the popup's own view, so it changes only
            // what the drop-down list shows, not the grid cell.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;

            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new EventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new QueryProcessKeyEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);

            // The fixed row height of 30 applies to the drop-down list rows.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion
            #endregion


        }
        #endregion
        #region PopupcontainerControl Events

        void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            // The handler is shared through the repository item, so sender is the live in-cell
            // editor. Any other sender is ignored.
            if (!(sender is PopupContainerEdit))
            {
                return;
            }

            // The focused column's field name is stored here so that RefreshpopupGridByProductCode
            // knows which search to run. It must be set before that method is called.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }
        void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            PopupContainerEdit popupContainerEdit = sender as PopupContainerEdit;
            if (popupContainerEdit == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter takes effect only when no typed row is focused: if the focused row is a
                // TolidFormulaItemGrid_DapperDATA, the handler returns without searching.
                TolidFormulaItemGrid_DapperDATA currentRow = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;
                if (currentRow != null)
                {
                    return;
                }

                // Convert.ToString turns a null EditValue into "", so an empty or null cell is
                // handled by the check below and no search starts.
                string x = Convert.ToString(popupContainerEdit.EditValue);

                if (x == "")
                {
                    return;
                }

                // The typed text is copied into the search box inside the popup, so the user sees
                // and can edit the term being searched.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = x;
                // The popup is opened before the async refresh starts, so its loading panel
                // appears while the query runs.
                popupContainerEdit.ShowPopup();
                RefreshpopupGridByProductCode(x);
            }
        }

        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myPartialProductName);
        }
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }
        /// <summary>
        /// This is async void, so callers cannot await it and any exception after the await goes to
        /// the UI thread's handler. If two searches overlap, the one that finishes last decides
        /// what the grid shows.
        /// </summary>
        async void RefreshpopupGridByProductCode(string myProductCode)
        {

            // The loading panel stays up until data binding is done. If the query throws,
            // HideLoadingPanel is never reached.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();          

            #region BackGroundWork
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> default_ProductCode_DTO = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();    

     
            // The search runs on the column that was focused when the popup opened, as stored by
            // the Popup handler. If any other column was focused, neither case runs and the grid
            // is bound to an empty list.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    // The query runs on a thread-pool thread so the UI stays responsive.
                    // Everything after the await runs back on the UI thread, which is where the
                    // grid must be touched.
                    default_ProductCode_DTO = await Task.Run(()=> GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    default_ProductCode_DTO = await Task.Run(()=> GetproductByFanniCode(myProductCode));
                    break;
            }
            #endregion

            gridControl_PopupContainerEdit_ProductCode.DataSource = default_ProductCode_DTO;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds every column from the new data source. This wipes all
            // earlier hiding, so each hide step below must run again on every refresh.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // Columns are looked up by name here. If the DTO has no property with this name, the
            // indexer returns null and the call that follows throws.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;


            // The saved layout is restored after the key columns are hidden, so a stored layout
            // can show them again. The kit and rights checks come after the restore, so their
            // columns are hidden again whatever the file says.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            #region kit

            // The fanni code column is hidden and locked whenever the kit string does not contain
            // "ProductFanniCode". This runs after the saved layout is restored, so a layout file
            // cannot bring the column back.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {

                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            #endregion

            #region ViewPhiKharid

            // Supervisors skip both checks below and always see purchase price and stock. For
            // other users, each column is hidden only when its own right is false.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    // Setting AllowShowHide to false as well as Visible keeps the user from
                    // showing the column again through the customization menu. Turning off
                    // filtering keeps the hidden values from being reached through filter lists.
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                #endregion

                #region ViewExist


                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
                #endregion
            }
        }
        /// <summary>
        /// This has the same binding and hiding order as RefreshpopupGridByProductCode, but it
        /// always runs the single search and does not depend on the focused column.
        /// </summary>
        async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {

            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            #region BackGroundWork
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> default_ProductCode_DTO = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            default_ProductCode_DTO = await Task.Run(()=> GetproductByPartialProductName(myPartialProductName));

            #endregion

            gridControl_PopupContainerEdit_ProductCode.DataSource = default_ProductCode_DTO;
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


            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            #region kit

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {

                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            #endregion

            #region ViewPhiKharid
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                #endregion

                #region ViewExist


                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
                #endregion
            }
        }





        #endregion
    }
}
