/*
 * Builds the in-cell editors for the formula item grid and runs the product search shown in a
 * popup grid. DefinerepositoryItems rebuilds gridView1's repository items, binds several of them
 * to named columns, and wires their key, popup and lookup events. When the popup container editor
 * opens, its Popup handler stores which grid column opened it. Pressing Return in that editor
 * copies the typed text into the popup's search box, opens the popup and calls
 * RefreshpopupGridByProductCode, which uses the stored column to choose between the code query and
 * the FanniCode query. Both refresh methods run their query on a worker thread and share a version
 * counter so that only the newest result reaches the grid. After loading, they hide ID columns,
 * restore a saved layout, then hide columns according to the kit string and the current user's
 * permissions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
namespace Welvevik.WinUI.Forms
{
    public partial class TolidFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Creates every repository item this grid uses and attaches its event handlers. Few,
        /// AnbarId, UOMId and Product_AnbarId are looked up by name in gridView1.Columns, so those
        /// columns must already exist when this runs. The ProductCode and ProductFanniCode text
        /// edits and the popup container edit are only registered here; this method does not assign
        /// them to a column.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Clearing first lets the method run again without leaving the previous editor
            // instances registered beside the new ones.
            this.gridControl1.RepositoryItems.Clear();


            //'ProductCode
            this.repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // Limits typed codes to 50 characters; the FanniCode editor below uses the same limit.
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
            this.repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            //'ProductFanniCode
            this.repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);

            //'PopupContainer
            this.repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // Hosts popupContainerControl_ProductCode, which holds the search text box, label and
            // result grid that the handlers below fill.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            // Key, close-up, key-down and popup handlers all attach to this single editor; the
            // Popup and KeyDown handlers are defined further down.
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);


            //'Few
            this.repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // "N3" with a numeric format type shows three decimals while editing, so 2.5 appears
            // as 2.500 in the Few cell.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            this.repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);

            //'AnbarName
            this.repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            // Tahoma 8.25pt is set for both the closed cell and the drop-down list, and each
            // UseFont flag makes the font take effect.
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular,
                                                                    GraphicsUnit.Point, (byte)(0));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular,
                                                                    GraphicsUnit.Point, (byte)(0));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";

            gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            // AutoComplete matches typed text against column index 1 of the lookup's list, which
            // is its second column because the index starts at zero.
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            // QueryPopUp is raised before the list opens, so the handler can adjust or cancel the
            // drop-down each time.
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);


            //'UOMName
            this.repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular,
                                                                    GraphicsUnit.Point, (byte)(0));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular,
                                                                    GraphicsUnit.Point, (byte)(0));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";

            // The unit lookup edits the UOMId field, so its stored value is the ID and its display
            // comes from the lookup's data source.
            gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;

            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
            // Apart from the key-handling text edits, this is the only editor here with an
            // EditValueChanged handler, so a unit change can react immediately.
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);

            //'Product_AnbarId
            {

                // The block sets up a grid-style lookup for Product_AnbarId with its own
                // PopupView, so product rows open as a small grid rather than a plain list.
                this.repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
                this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular,
                                                                        GraphicsUnit.Point, (byte)(0));
                this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular,
                                                                        GraphicsUnit.Point, (byte)(0));
                this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = TextEditStyles.Standard;
                // StartsWith filters the popup rows to those whose text begins with what is typed.
                this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
                // NullText is what the cell shows while its value is null.
                this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
                this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
                gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = BestFitMode.BestFitResizePopup;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
                // The handler is attached to the popup's own view, so it changes display text only
                // inside the drop-down grid and not in gridView1.
                this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
                this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
                // QueryProcessKey lets the handler choose which keys the editor handles itself.
                this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
                // Sets popup rows to 30 pixels, slightly taller than the 25 used for the simple
                // lookups above.
                this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
                this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
            }
        }

        /// <summary>
        /// Saves the field name of gridView1's focused column each time the popup opens.
        /// RefreshpopupGridByProductCode later switches on this field, so the column that opened
        /// the popup decides which query runs.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit myPopupContainerEdit))
                return;
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    {
                        this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                        break;
                    }

                case "ProductFanniCode":
                    {
                        this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                        break;
                    }

                // Any other column clears the label; a refresh started from such a column matches
                // neither case and fills the grid with an empty list.
                default:
                    {
                        this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts a code search when Return is pressed in the popup container editor; other keys
        /// pass through untouched.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!(sender is PopupContainerEdit myPopupContainerEdit))
                return;
            if (e.KeyCode == Keys.Return)
            {
                // Returns when the focused row is bound to a TolidFormulaItemGrid_DapperDATA
                // object, so the search runs only when GetRow returns something else, such as
                // null.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is TolidFormulaItemGrid_DapperDATA)
                    return;
                // Convert.ToString turns a null EditValue into "", so both a null and an empty
                // cell stop at the next check.
                string PartialProductCode = Convert.ToString(myPopupContainerEdit.EditValue);
                if (PartialProductCode == "")
                    return;
                // Copying the text into the popup's search box shows the user which partial code
                // the results belong to.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = PartialProductCode;

                // The popup opens before the refresh is called. The refresh is async void and is
                // not awaited, so the popup appears at once with its loading panel while the query
                // runs.
                myPopupContainerEdit.ShowPopup();
                RefreshpopupGridByProductCode(PartialProductCode);
            }
        }

        /// <summary>
        /// This searches by a part of the product name; every word typed must occur in the name.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            // Passes the typed text on unchanged, along with a fixed true argument, and returns
            // the data layer's list as is.
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, true);
        }

        /// <summary>
        /// Code lookup used by the ProductCode case of RefreshpopupGridByProductCode.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// FanniCode lookup used by the ProductFanniCode case; the parameter name matches the code
        /// lookup, but the value is a FanniCode.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// Shared by both refresh methods. Each call increments it before awaiting and checks it
        /// afterwards, so a slower, older query cannot overwrite newer results. Example: search A
        /// takes version 1 and search B takes version 2; if A finishes last, it sees 1 != 2 and
        /// returns.
        /// </summary>
        private int refreshpopupGridVersion;
        /// <summary>
        /// Fills the popup grid with products matching a partial code or FanniCode. The choice
        /// depends on focusedColumnInpopupContainerControl as it stands when the call starts,
        /// because the switch is evaluated before the await.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // The counter increases before the await, so any refresh that starts while this one
            // waits makes this one stale.
            int version = ++refreshpopupGridVersion;
            // The list starts empty, so a focused column that matches neither case binds an empty
            // grid instead of a null data source.
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Datasource = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    {
                        Datasource = await Task.Run(() =>
                        {
                            return GetproductByCode(myProductCode);
                        });

                        break;
                    }

                case "ProductFanniCode":
                    {

                        Datasource = await Task.Run(() =>
                        {
                            return GetproductByFanniCode(myProductCode);
                        });

                        break;
                    }
            }

            // A stale call returns without hiding the loading panel; the newer call that replaced
            // it hides the panel when it completes.
            if (version != refreshpopupGridVersion)
            {
                return;
            }

            gridControl_PopupContainerEdit_ProductCode.DataSource = Datasource;
            // ForceInitialize and PopulateColumns rebuild the columns from the DTO's properties,
            // so every visibility change below must come after this step or it would be lost.
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            this.gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();


            // ID columns stay hidden, cannot be re-shown from the column chooser and cannot be
            // filtered.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // A saved layout is restored after the columns are built. The kit and permission
            // checks that follow run after it, so they override any visibility the layout brings
            // back.
            if (File.Exists(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                this.gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            // IndexOf returns -1 when the kit string does not contain "ProductFanniCode"; the
            // FanniCode column is then hidden and locked.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // Supervisors skip both checks and see every column. For other users, PurchasePrice
            // needs ViewPhiKharid and Exist needs ViewExist.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }
        }

        /// <summary>
        /// Name-based counterpart of RefreshpopupGridByProductCode. It uses the same version guard
        /// and the same column post-processing, but always runs the partial-name query whatever
        /// column is focused.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // Takes the next value from the same counter, so a name search and a code search also
            // cancel each other's stale results.
            int version = ++refreshpopupGridVersion;

            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Datasource = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // The query runs on a worker thread. The code after the await touches the grid, so it
            // depends on resuming on the UI thread, which is the default for an await started from
            // a WinForms event.
            Datasource = await Task.Run(() =>
            {
                return GetproductByPartialProductName(myPartialProductName);
            });

            // Same staleness check as the code search: only the most recent refresh of either kind
            // binds its list.
            if (version != refreshpopupGridVersion)
            {
                return;
            }

            // Rebinding and repopulating discards the previous columns, so the hiding steps below
            // are repeated on every refresh.
            gridControl_PopupContainerEdit_ProductCode.DataSource = Datasource;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            this.gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;


            // The saved layout is restored here too, then the kit and permission rules are
            // reapplied so that it cannot reveal restricted columns.
            if (File.Exists(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                this.gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // The supervisor and permission rules here are the same as in the code search.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }
        }
    }
}
