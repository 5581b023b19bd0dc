/*
 * Loads the lower items grid for the invoice focused in the upper list and handles the list form's
 * filter and toolbar events. When the split style shows both panels, a focus change in gridView1
 * re-reads the focused invoice or document by id. RefreshInvoiceDownGrid then runs the item query
 * off the UI thread, drops any result overtaken by a newer request, and binds the items table. Its
 * columns are then rebuilt and restyled, and serial rows are linked as expandable details. Other
 * handlers toggle date editors, delete saved layouts, persist the split style and fill the
 * customer filter lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using Stimulsoft.Report;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;

using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.List
{
    public partial class TransferAsnadList : MySimpleBaseList
    {
        #region Invoice

        /// <summary>
        /// Counter of item-grid loads, increased by each RefreshInvoiceDownGrid call. A finished
        /// load binds only if its own number is still the latest.
        /// </summary>
        private int myInvoiceDownRequestId;

        /// <summary>
        /// Runs inside Task.Run, so it must not touch controls. The returned set holds
        /// InvoiceItemDT and, for serial-enabled kits, ProductSerialDT; the caller treats a missing
        /// InvoiceItemDT as a failed query.
        /// </summary>
        DataSet GetInvoiceDownData(int myInvoiceId)
        {
            DataSet myDS;
            myDS = m_InvoiceDA.FindInvoiceFDownDTOByDapper(myInvoiceId, false);

            return myDS;
        }

        /// <summary>
        /// Async void, started without awaiting from the focus handler, so several loads can
        /// overlap. Every column setting below is reapplied on each call because PopulateColumns
        /// rebuilds the columns from the new table.
        /// </summary>
        async private void RefreshInvoiceDownGrid(InvoiceData myInvoice)
        {
            // Shown before the await so the grid signals work while the query runs. Only the load
            // that is still current hides it again.
            gridView_Down.ShowLoadingPanel();
            gridView_Down.ViewCaption = "لیست اقلام فاکتور شماره  " + myInvoice.InvoiceNumber;

            // Example: focus moves to invoice A (request 1), then quickly to B (request 2). When
            // A's query finishes the counter is 2, so A's data is thrown away and only B's items
            // are bound.
            int myRequestId = ++myInvoiceDownRequestId;
            // The query runs on a pool thread; after the await the method continues on the UI
            // thread, so the grid can be changed directly.
            DataSet myDS = await Task.Run(() => GetInvoiceDownData(myInvoice.InvoiceId));

            // A load overtaken by a newer one is dropped, so the items match the caption.
            if (myRequestId != myInvoiceDownRequestId) return;

            // Hidden before the table check, so the panel also closes when the query failed.
            gridView_Down.HideLoadingPanel();
            // The query failed (the DA has shown its message), so there is nothing to bind.
            if (myDS.Tables["InvoiceItemDT"] == null) return;

            try
            {
            // When the ProductSerial kit check passes, items are linked to ProductSerialDT by
            // InvoiceItemId, making each item a master row with its serials as detail. Passing
            // false creates the relation without constraints, so serial rows need no matching item
            // row.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                DataColumn myHeader = myDS.Tables["InvoiceItemDT"].Columns["InvoiceItemId"];
                DataColumn myDetail = myDS.Tables["ProductSerialDT"].Columns["InvoiceItemId"];

                myDS.Relations.Add("SerialMasterDetail", myHeader, myDetail,false);
            }

            // The items table is bound directly, so the relation added above is visible to the
            // grid as a detail level.
            gridControl_Down.DataSource= myDS.Tables["InvoiceItemDT"];

            // ForceInitialize makes the view ready before columns are generated from the new
            // source.
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);

            // Removing before adding keeps exactly one handler attached, however many times the
            // grid is refreshed.
            gridView_Down.MasterRowExpanded -= new CustomMasterRowEventHandler(GridView_Down_MasterRowExpanded);
            gridView_Down.MasterRowExpanded += new CustomMasterRowEventHandler(GridView_Down_MasterRowExpanded);
                // A saved layout decides column order and visibility. Without one, the optional
                // columns listed below start hidden.
                if (File.Exists(myTransferAsnadInvoiceDownGridViewLayoutFileName))
                {
                    this.gridControl_Down.MainView.RestoreLayoutFromXml(myTransferAsnadInvoiceDownGridViewLayoutFileName);
                }
                else
                {
                    gridView_Down.Columns["AnbarName"].VisibleIndex = -1;

                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["Shenaseh"].VisibleIndex = -1;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridView_Down.Columns["DiscountValue"].VisibleIndex = -1;
                    gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                    gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                    gridView_Down.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;

                }

                // These steps run after any layout restore, so key and helper columns stay hidden.
                // Locking show/hide and filtering keeps users from bringing them back through a
                // saved layout or the customizer.
                gridView_Down.Columns["InvoiceItemId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["InvoiceId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["UOM2Value"].VisibleIndex = -1;
                gridView_Down.Columns["UOM2Value"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["UOM2Value"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["UOMName2"].VisibleIndex = -1;
                gridView_Down.Columns["UOMName2"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["UOMName2"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["SumTahvilNashodeh"].VisibleIndex = -1;
                gridView_Down.Columns["SumTahvilNashodeh"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["SumTahvilNashodeh"].OptionsFilter.AllowFilter = false;

                // Each kit check follows the same rule. If the feature name is absent the column
                // is hidden and locked; otherwise it is only unlocked, and its visibility stays as
                // the layout or defaults left it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {

                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }



                // Profit columns are hidden and locked for users with neither the SuperVisor nor
                // the UserMiani flag. Other users can show and filter them.
                if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.UserMiani == false)
                {
                    gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;

                }
                else
                {
                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;

                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                }

                // Captions are set after the layout restore, so these texts always replace any
                // caption stored in the layout file.
                gridView_Down.Columns["AnbarName"].Caption = "نام انبار";

                gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["Shenaseh"].Caption = "شناسه کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView_Down.Columns["UOMName"].Caption = "واحد";
                gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView_Down.Columns["Price"].Caption = "قیمت";
                gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridView_Down.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridView_Down.Columns["Maliat"].Caption = "مالیات";
                gridView_Down.Columns["Avarez"].Caption = "عوارض";
                gridView_Down.Columns["TotalPrice"].Caption = "جمع کل";
                gridView_Down.Columns["UOM2Value"].Caption = "مقدار در واحد دوم";
                gridView_Down.Columns["UOMName2"].Caption = "واحد دوم";
                gridView_Down.Columns["Description"].Caption = "توضیحات";
                gridView_Down.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridView_Down.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                gridView_Down.Columns["Vazn"].Caption = "وزن";
                // The box-count caption comes from the FewBoxTitle member rather than a fixed
                // text.
                gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                gridView_Down.Columns["MasrafkonandehPrice"].Caption = "قیمت مصرف کننده";

                gridView_Down.Columns["Tool"].Caption = "طول";
                gridView_Down.Columns["Arz"].Caption = "عرض";
                gridView_Down.Columns["ProductArea"].Caption = "مساحت";

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                }

                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = true;
                }

                if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                {
                    gridView_Down.Columns["Shenaseh"].VisibleIndex = -1;
                    gridView_Down.Columns["Shenaseh"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Shenaseh"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["Shenaseh"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["Shenaseh"].OptionsFilter.AllowFilter = true;
                }

                // Unlike the other kit checks this one sets Visible instead of VisibleIndex and
                // has no else branch. With the kit, the three size columns keep whatever state the
                // layout or column generation gave them.
                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                {
                    gridView_Down.Columns["Tool"].Visible = false;
                    gridView_Down.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Tool"].OptionsFilter.AllowFilter = false;

                    gridView_Down.Columns["Arz"].Visible = false;
                    gridView_Down.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Arz"].OptionsFilter.AllowFilter = false;

                    gridView_Down.Columns["ProductArea"].Visible = false;
                    gridView_Down.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
                }

                // myGridIndicatorWidth is reapplied on every load, keeping the row indicator the
                // same width after column regeneration.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Any exception during configuration, for example from a column name the table
                // lacks, stops the remaining steps and is shown to the user. Anything already
                // applied stays in place.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time an item row's serial detail is opened. The detail view is a fresh clone
        /// per expanded row, so its layout, captions and hidden columns are applied every time.
        /// </summary>
        private void GridView_Down_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Returns the detail view for this row and relation. A null result, for example when
            // no detail exists, ends the handler.
            GridView detailView = view.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            if (detailView == null) return;

            // The saved serial layout is restored first, so the captions and hidden columns set
            // below always override it.
            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
            {
                detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
            }

            // Set on the master view. With the single serial relation, tabs would only repeat the
            // caption set below.
            view.OptionsDetail.ShowDetailTabs = false;            

            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره سریالها" ;

            // int.MaxValue lifts the height limit, so the detail grows to show all its serial
            // rows. PrintDetails makes printed output of the master grid include the opened serial
            // lists.
            detailView.DetailHeight = int.MaxValue;
            detailView.OptionsPrint.PrintDetails = true;


            // The serial list is display-only; both flags block editing in the detail.
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;

            // Link and id columns of the serial rows are hidden and locked, leaving serial number,
            // tracking id and description for the user.
            detailView.Columns["InvoiceItemId"].VisibleIndex = -1;
            detailView.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["Product_SerialId"].VisibleIndex = -1;
            detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["AnbarId"].VisibleIndex = -1;
            detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductId"].VisibleIndex = -1;
            detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductSerial"].Caption = "شماره سریال";
            detailView.Columns["ShenasehRahgiri"].Caption = "شناسه رهگیری";

            detailView.Columns["Description"].Caption = "توضیحات";
        }

        /// <summary>
        /// Reads the upper list using the filter text in myWhereStr, so that field must hold the
        /// current filter before this is called.
        /// </summary>
        DataSet GetInvoiceTopData()
        {
            DataSet ds = m_InvoiceDA.FindDataSetTopInvoiceFDTO(myWhereStr, false);

            return ds;
        }


        #endregion


        #region Event

        /// <summary>
        /// Only the editor for the chosen comparison stays enabled, index 0 to 2 each enabling one
        /// editor. Index 3 enables the pair that bounds a range.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = (radioGroup_Date.SelectedIndex == 0);
            dateEdit_Kamtar.Enabled = (radioGroup_Date.SelectedIndex == 1);
            dateEdit_Bishtar.Enabled = (radioGroup_Date.SelectedIndex == 2);
            dateEdit_Mabayn1.Enabled = (radioGroup_Date.SelectedIndex == 3);
            dateEdit_Mabayn2.Enabled = (radioGroup_Date.SelectedIndex == 3);
        }
 
        /// <summary>
        /// After a Yes answer, the saved layouts for the current document type are deleted and the
        /// form closes, so it next opens with default layouts.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Set before Close(), so it is already true while the form is closing.
                    _RestoreFormClick = true;

                    // Index 0 removes the invoice list and serial layouts, index 1 the document
                    // list layout. In both cases the style value chooses between the detail-level
                    // layout and the lower-grid layout.
                    switch (comboBoxEdit_SanadType.SelectedIndex)
                    {
                        case 0:
                            File.Delete(myTransferAsnadInvoiceGridViewLayoutFileName);
                            File.Delete(myProductSerialLevel1GridLayoutFileName);

                            if (GridviewListStyle == 0)
                            {
                                File.Delete(myTransferAsnadInvoiceGridViewDetailLayoutFileName);
                            }
                            else
                            {
                                File.Delete(myTransferAsnadInvoiceDownGridViewLayoutFileName);
                            }
                            break;
                        case 1:
                            File.Delete(myTransferAsnadGridViewLayoutFileName);

                            if (GridviewListStyle == 0)
                            {
                                File.Delete(myTransferAsnadGridViewDetailLayoutFileName);
                            }
                            else
                            {
                                File.Delete(myTransferAsnadDownGridViewLayoutFileName);
                            }
                            break;
                    }
                    
                    // The toolbar and list layouts are deleted whatever the document type.
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);

                    Close();

                }
                catch (System.Exception ex)
                {
                    // If a delete throws, Close is skipped and the form stays open after the
                    // message.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// For either document type, unchecked means style 0 with only the upper panel visible, and
        /// checked means style 1 with both panels. The value is saved through m_SoftwareSettingDA
        /// before the list reloads.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (comboBoxEdit_SanadType.SelectedIndex == 0)
            {
                if (barCheckItem_GridStyle.Checked == false)
                {
                    GridviewListStyle = 0;

                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);

                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                }
                else
                {
                    GridviewListStyle = 1;

                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);

                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }

                // Reloads the list with row handle 0, so focus returns to the first row and, in
                // style 1, the lower grid is filled for it.
                RefreshButtonClick(0);
            }
            else
            {
                if (barCheckItem_GridStyle.Checked == false)
                {
                    GridviewListStyle = 0;

                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);

                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                }
                else
                {
                    GridviewListStyle = 1;

                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);

                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }

                RefreshButtonClick(0);
            }
        }

        /// <summary>
        /// Checking loads all customers into the lookup and preselects the first one if any exist.
        /// Unchecking disables the editor and drops its data source.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled= checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {
                List<CustomerSimpleDTO> myD = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = myD;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                if (myD.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = myD[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Columns are generated from the bound customer list on each popup. With no data source
        /// there are no columns, and the styling is skipped.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (edit != null)
            {
                edit.Properties.PopulateColumns();

                if (edit.Properties.Columns.Count > 0)
                {
                    // These names must exist as properties of CustomerSimpleDTO, or the indexer
                    // access here fails.
                    edit.Properties.Columns["CustomerId"].Visible = false;
                    edit.Properties.Columns["CustomerCode"].Width = 50;
                    edit.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }

        /// <summary>
        /// Reloads while passing the current focused row handle, so the same position can be
        /// focused again.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(gridView1.FocusedRowHandle);
        }

        private void TransferAsnadList_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 does the same as the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Lower grids are only filled in style 1, where both panels are visible. In style 0 focus
        /// changes do nothing here.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == 1)
            {
                if (comboBoxEdit_SanadType.SelectedIndex == 0)
                {

                    int rowHandle = gridView1.FocusedRowHandle;

                    // Skips the invalid-row value, the auto-filter row and group rows, so only
                    // real data rows load items.
                    if (rowHandle != System.Int32.MinValue && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle) == true)
                    {
                        int invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "InvoiceId"));
                        // An id of 0 means the row has no invoice, so nothing is loaded.
                        if (invoiceId == 0) { return; }

                        // The invoice is re-read by id rather than taken from the row. A null
                        // result means it was deleted since the list loaded, so the user is told
                        // and the upper list is reloaded.
                        InvoiceData myInvoice = m_InvoiceDA.GetInvoiceWithoutDetailById(invoiceId);

                        if (myInvoice == null)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshInvoiceTopGrid(gridView1.FocusedRowHandle);
                            return;
                        }
                        // Not awaited; fast navigation starts overlapping loads that
                        // RefreshInvoiceDownGrid sorts out with its request counter.
                        RefreshInvoiceDownGrid(myInvoice);
                    }
                }
                else
                {
                    // Same checks as the invoice branch, but reading SanadId and filling the lower
                    // grid for the document.
                    int rowHandle = gridView1.FocusedRowHandle;

                    if (rowHandle != System.Int32.MinValue && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle) == true)
                    {
                        int SanadId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "SanadId"));
                        if (SanadId == 0) { return; }

                        SanadDATA mySanad = m_SanadDA.GetSimpleById(SanadId);

                        if (mySanad == null)
                        {
                            XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            // Unlike the invoice branch, a deleted document triggers a full list
                            // reload at the current row handle.
                            RefreshButtonClick(rowHandle);
                            return;
                        }

                        RefreshSanadDownGrid(mySanad);
                        
                    }
                }
            }
        }
        #endregion
    }
}
