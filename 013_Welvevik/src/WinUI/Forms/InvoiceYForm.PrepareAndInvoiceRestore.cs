/*
 * Sets up an invoice form from the current tag code, user rights, software settings and installed
 * kits, then handles its closing, its nested serial-number grids and the loading of rows from
 * other invoices or from text files. PrepareForm only hides or disables designer-built controls
 * and copies one vaseteh record into the header editors. It reads lookUpEdit_Customer,
 * my_InvoiceDATA and editInvoiceCustomerName, so those must already hold their values when it
 * runs. Layout file names are shared between the close handler and the grid expand and collapse
 * handlers, so a layout saved in one place is restored in another. Loading from another invoice
 * discards the current rows and rebinds gridControl1 to the loaded items.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Welvevik.MODEL.DATA;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Welvevik.WinUI.List;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Only turns controls off or makes them read-only, apart from the vaseteh fields it fills
        /// near the end. Anything it leaves alone keeps its designer state.
        /// </summary>
        private void PrepareForm()
        {
            #region 1401/06/25 - حذف دکمه هاي نا مناسب
            // Empty case labels fall through. Codes "10", "11", "20" and "21" share the widest
            // block; "12" and "22" share a narrower one; "23" and "29" only lose list barcode
            // printing. Any other code skips the switch and keeps every menu item.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":

                case "11":

                case "20":

                case "21":

                    // تنظیمات مربوط به منوها - 97/09/22
                    {
                        //قیمت ها
                        this.barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                        // Each bar item is both set to Never and disabled, so the command is out
                        // of view and cannot be clicked.
                        this.barSubItem_EstelamPrice.Enabled = false;
                        this.barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_EstelamPriceF.Enabled = false;
                        this.barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_EstelamPriceK.Enabled = false;
                        this.barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_EstelamPriceFCustomer.Enabled = false;
                        this.barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_EstelamPriceKCustomer.Enabled = false;

                        //بارکد
                        this.barButtonItem_PrintBarcode.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_PrintBarcode.Enabled = false;
                        this.barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_PrintBarcodeListi.Enabled = false;

                        this.barButtonItem_SelectVaseteh.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_SelectVaseteh.Enabled = false;
                        // Panels are plain controls, so they use Visible rather than
                        // BarItemVisibility.
                        this.panelControl_Vaseteh.Visible = false;

                        this.barButtonItem_DefineInOtherAnbar.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_DefineInOtherAnbar.Enabled = false;

                        //فایل
                        this.barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                        this.barSubItem_RestoreFrom.Enabled = false;
                        // Header items only group the menu entries below them, so they are hidden
                        // and not disabled.
                        this.barHeaderItem_FromInvoice.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceF.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceF.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceY.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceY.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceK.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceK.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceX.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceX.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceZ.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceQ.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceQ.Enabled = false;
                        this.barButtonItem_RestoreFromProductOrder.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromProductOrder.Enabled = false;
                        this.barHeaderItem_RestoreFromFile.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromExcellFile.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromExcellFile.Enabled = false;
                        this.barHeaderItem_Memory.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromMemory.Enabled = false;
                        this.barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                        // The panel for applying a vaseteh to all rows is hidden here and again in
                        // the "12"/"22" block.
                        this.panelControl_VasetehSatriForAllRow.Visible = false;
                    }
                    break;

                case "12":

                case "22":

                    // تنظیمات مربوط به منوها - 97/09/22
                    {
                        //فایل
                        this.barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                        this.barSubItem_RestoreFrom.Enabled = false;

                        //بارکد
                        this.barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_PrintBarcodeListi.Enabled = false;

                        //فایل
                        this.barHeaderItem_FromInvoice.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceF.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceF.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceY.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceY.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceK.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceK.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceX.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceX.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceZ.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                        this.barButtonItem_RestoreFromInvoiceQ.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromInvoiceQ.Enabled = false;
                        this.barButtonItem_RestoreFromProductOrder.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromProductOrder.Enabled = false;
                        this.barHeaderItem_RestoreFromFile.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromExcellFile.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromExcellFile.Enabled = false;
                        this.barHeaderItem_Memory.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_RestoreFromMemory.Enabled = false;
                        this.barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                        this.barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                        this.panelControl_VasetehSatriForAllRow.Visible = false;
                    }
                    break;

                case "23":

                case "29":

                    // For "23" and "29" every other menu item keeps its designer state.
                    this.barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;

                    break;
            }
            #endregion

            // Both print check boxes are hidden for every tag code.
            this.checkEdit_PrintInvoice.Visible = false;
            this.checkEdit_PrintHavaleh.Visible = false;

            // The customer balance stays visible if the user has CustomerMandehInInvoice or is a
            // supervisor. It is hidden only when both flags are false.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice &&
                !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                this.textEdit_CustomerMandeh.Visible = false;
                this.labelControl_CustomerMandeh.Visible = false;
                this.labelControl_CustomerMandehTashkhis.Visible = false;
            }
            // In customer-name edit mode the whole invoice header is locked: the group is disabled
            // and number, date and description become read-only. Otherwise the vaseteh check box
            // is disabled only when the MoreVaseteh setting is true.
            if (editInvoiceCustomerName)
            {
                this.groupControl_Invoice.Enabled = false;
                this.textEdit_InvoiceNumber.ReadOnly = true;
                this.dateEdit_InvoiceDate.ReadOnly = true;
                this.buttonEdit_InvoiceDescription.ReadOnly = true;
                this.checkEdit_Vaseteh.Enabled = false;
            }
            else
            {
                if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
                {
                    this.checkEdit_Vaseteh.Enabled = false;
                }
            }
            // The single-vaseteh editors start hidden whatever the branch above chose. The block
            // near the end only fills their values and does not show them.
            this.lookUpEdit_Vaseteh.Visible = false;
            this.labelControl_VasetehCode.Visible = false;
            this.textEdit_VasetehCode.Visible = false;
            this.labelControl_Porsant.Visible = false;
            this.textEdit_Porsant.Visible = false;

            // An empty setting falls back to the built-in text, so _EshantionText is never empty
            // after this.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }
            // _Kit is searched as a plain substring. IndexOf returns -1 when the kit name is
            // absent, and only then is the item removed.
            if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
            {
                this.barButtonItem_LoadFromSefareshChap.Visibility = BarItemVisibility.Never;
                this.barButtonItem_LoadFromSefareshChap.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                this.barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = BarItemVisibility.Never;
                this.barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }
            // When the form is not in new mode, the pre-invoice conversion item is removed.
            if (!NewMode)
            {
                //بایستی  فقط در فاکتورهای جدید نمایش داده شود
                this.barButtonItem_PreInvoiceToInvoice.Visibility = BarItemVisibility.Never;
                this.barButtonItem_PreInvoiceToInvoice.Enabled = false;
            }

            // With no customer selected, the item grid, date and description are disabled. Nothing
            // in this method enables them again.
            if (lookUpEdit_Customer.EditValue == null)
            {
                this.gridControl1.Enabled = false;
                this.dateEdit_InvoiceDate.Enabled = false;
                this.buttonEdit_InvoiceDescription.Enabled = false;
            }

            // Only exactly one vaseteh record is shown in the single-vaseteh editors. A count of 0
            // or 2 skips this block and leaves the editors empty.
            if (my_InvoiceDATA.TheInvoiceVaseteh != null && my_InvoiceDATA.TheInvoiceVaseteh.Count == 1)
            {
                checkEdit_Vaseteh.Checked = true;
                lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                textEdit_Porsant.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].Value_Porsant;
                // The vaseteh code is read from the customer record with the same id. A null
                // result leaves the code field unset while the lookup and porsant are still
                // filled.
                CustomerData aCustomerData = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId);
                if (aCustomerData != null)
                {
                    this.textEdit_VasetehCode.EditValue = aCustomerData.CustomerCode;
                }
            }

            // The same substring check as above, for the MazadKasri kit.
            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                this.barButtonItem_GardeshMazadKasriItem.Visibility = BarItemVisibility.Never;
                this.barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }
        }
        /// <summary>
        /// Closing after a restore click skips every layout save.
        /// </summary>
        private void InvoiceYForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            // The four saves run in order inside one try. If one throws, the message is shown and
            // the saves after it are skipped.
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // The window position and size go to mListLayout through CreateToXML, separately
                // from the grid layout.
                CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);

                dockManager1.SaveLayoutToXml(myDockLayout);
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Handles expansion inside the serial-number detail view, which
        /// gridView1_MasterRowExpanded wires up. It configures the next nesting level as a
        /// read-only list.
        /// </summary>
        private void DetailView_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            GridView mainView = sender as GridView;
            if (mainView == null) return;
            // GetDetailView can return null, for example when the detail was not created. The
            // handler then does nothing.
            GridView detailView = (GridView)mainView.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;
            // Turning off detail tabs on the parent view shows the detail without relation tab
            // headers.
            mainView.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره فاکتورهای سریال";
            // int.MaxValue lets the detail view grow as tall as its rows need instead of a fixed
            // height.
            detailView.DetailHeight = int.MaxValue;
            detailView.OptionsPrint.PrintDetails = true;
            // ReadOnly together with Editable false keeps the nested rows from being edited in
            // place.
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// First-level expansion of an item row into its serial-number view. It restores the user's
        /// saved layout and hides the id columns.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            GridView mainView = sender as GridView;
            if (mainView == null) return;
            GridView detailView = (GridView)mainView.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;

            // A layout file exists only after an earlier collapse saved one. On the first
            // expansion the default columns are used.
            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
            {
                detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
            }
            // This hooks the next nesting level to DetailView_MasterRowExpanded, so serial rows
            // can expand in turn.
            detailView.MasterRowExpanded += DetailView_MasterRowExpanded;

            mainView.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره سریالها";
            detailView.DetailHeight = int.MaxValue;
            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;
            // VisibleIndex -1 hides each id column. AllowShowHide false keeps it out of the column
            // chooser, and AllowFilter false removes it from filtering. The indexers assume these
            // three column names exist in the detail view.
            detailView.Columns["Product_SerialId"].VisibleIndex = -1;
            detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;
            detailView.Columns["AnbarId"].VisibleIndex = -1;
            detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            detailView.Columns["ProductId"].VisibleIndex = -1;
            detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
        }

        /// <summary>
        /// Collapsing fires while the detail view still exists, so its layout can be saved here for
        /// gridView1_MasterRowExpanded to restore next time.
        /// </summary>
        private void gridView1_MasterRowCollapsing(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            GridView mainView = sender as GridView;
            if (mainView == null) return;
            GridView detailView = (GridView)mainView.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;

            try
            {
                // Every row's detail view writes to the same file, so the layout collapsed most
                // recently is the one reused.
                detailView.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #region فراخوانی اقلامی از فاکتور دیگر

        /// <summary>
        /// Each restore handler checks the user's NoAccess flag for one invoice type. It then
        /// passes that type's letter on or shows a refusal message. The six handlers differ only in
        /// the flag, the letter and the message.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceF)
            {
                SetInvoiceItemFromInvoiceList('F');
            }
            else
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور فروش را ندارید");
        }

        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceY)
            {
                SetInvoiceItemFromInvoiceList('Y');
            }
            else
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از فروش را ندارید");
        }

        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceK)
            {
                SetInvoiceItemFromInvoiceList('K');
            }
            else
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور خرید را ندارید");
        }

        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceX)
            {
                SetInvoiceItemFromInvoiceList('X');
            }
            else
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از خرید را ندارید");
        }

        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ)
            {
                SetInvoiceItemFromInvoiceList('Z');
            }
            else
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور ضایعات را ندارید");
        }

        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ)
            {
                SetInvoiceItemFromInvoiceList('Q');
            }
            else
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور مصرفی را ندارید");
        }

        /// <summary>
        /// Replaces the current grid rows with the items of an invoice chosen in InvoiceList.
        /// Nothing changes unless the dialog returns OK and the user confirms.
        /// </summary>
        private void SetInvoiceItemFromInvoiceList(char InvoiceType)
        {
            try
            {
                // InvoiceList receives true, the source type letter and 'Y'. The using statement
                // disposes the dialog after the if body finishes.
                using (Welvevik.WinUI.List.InvoiceList frm = new Welvevik.WinUI.List.InvoiceList(true, InvoiceType, 'Y'))
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A null item list after OK means the chosen invoice no longer exists, so the
                    // current rows are kept.
                    if (frm.invoiceYItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // myJustDelAllRow runs before the rebinding, so the old rows are removed
                        // through it rather than just dropped with the old data source.
                        myJustDelAllRow();
                        // ToArray binds a new array holding the returned items, which becomes the
                        // grid's data source.
                        this.gridControl1.DataSource = frm.invoiceYItem.ToArray();
                        this.gridControl1.ForceInitialize();
                        var mainView = gridView1;
                        mainView.GridControl.Focus();
                        // Focus moves to the new-item row and its first visible column. Hiding and
                        // then showing the editor opens that cell for typing.
                        mainView.FocusedRowHandle = GridControl.NewItemRowHandle;
                        mainView.SelectRow(mainView.FocusedRowHandle);
                        mainView.FocusedColumn = mainView.VisibleColumns[0];
                        mainView.HideEditor();
                        mainView.ShowEditor();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Text-file loading needs a grid with no sorting and no grouping. If the user agrees to
        /// clear one of them, the handler clears it and returns, so a second click is needed to
        /// load.
        /// </summary>
        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var mainView = gridView1;
            mainView.GridControl.Focus();
            // If the user answers No, the handler goes on, and the check further down then skips
            // loading because sorting is still active.
            if (mainView.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                mainView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (mainView.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                mainView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // The file-type dialog opens only once neither sorting nor grouping is active.
            if (mainView.SortedColumns.Count == 0 && mainView.GroupedColumns.Count == 0)
            {

                var frm = new SelectTextFileTypesForm();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // _TxtFileType 0 and 1 pick one of two readers. Any other value loads nothing.
                    switch (frm._TxtFileType)
                    {
                        case 0:
                            getTXTFromType_0();
                            break;

                        case 1:
                            getTXTFromType_1();
                            break;
                    }
                }
            }
        }
    }
}
