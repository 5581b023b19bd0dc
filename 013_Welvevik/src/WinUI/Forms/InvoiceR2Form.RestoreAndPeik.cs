/*
 * Event handlers for the invoice form's item grid and its header controls. Four item-loading
 * actions share one guard before they open a modal list form: the grid must not be sorted or
 * grouped. Three of them (another invoice, an auto-saved invoice and a product list) change rows
 * themselves when the dialog returns OK, and the text-file action hands off to a reader method.
 * The Peik controls form a chain: the BiroonBar check box shows them, the Peik check box enables
 * them and loads active Vaseteh customers, and the lookup's own change handler reloads that list.
 * Date and description edits are written to the auto-save record when InvoiceAutoSaveId is
 * positive, and master-row expand and collapse restore and save the serial detail layout in one
 * XML file.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Media;
using System.Net;
using System.Windows.Forms;
using DevGridColumn = DevExpress.XtraGrid.Columns.GridColumn;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        #region ( Private grid Methods)
        #region ›⁄«·”«“Ì « „«—

        /// <summary>
        /// Configures a detail view each time a master row expands. The stored layout is applied
        /// first, and the caption, read-only and column settings come after it, so they override
        /// whatever the restored XML holds for those properties.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = sender as GridView; if (view == null) { return; }

            // Stops without changes when no detail view is available for this row and relation.
            GridView mydetailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex); if (mydetailView == null) { return; }

            if (System.IO.File.Exists(myProductSerialLevel1GridLayoutFileName))
            {
                mydetailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
            }

            // Subscribes the new detail view so that expanding one of its own rows runs
            // DetailView_MasterRowExpanded, which gives a third level.
            mydetailView.MasterRowExpanded += DetailView_MasterRowExpanded;//for showing a third level view
            view.OptionsDetail.ShowDetailTabs = false;//hide real tabs because they dont know the caption and we have defined .ViewCaption 

            mydetailView.OptionsView.ShowViewCaption = true;
            mydetailView.ViewCaption = "لیست شماره سریالها";
            // DetailHeight caps the detail area's height, so int.MaxValue lets the detail grow to
            // fit all its rows instead of scrolling inside a fixed box.
            mydetailView.DetailHeight = int.MaxValue;
            mydetailView.OptionsPrint.PrintDetails = true;
            mydetailView.OptionsBehavior.ReadOnly = true;
            mydetailView.OptionsBehavior.Editable = false;
            // VisibleIndex -1 hides the column. Turning off show/hide and filtering keeps it out
            // of the column chooser and the filter UI. The detail data must contain these three
            // columns, because each indexer result is dereferenced directly.
            mydetailView.Columns["Product_SerialId"].VisibleIndex = -1;
            mydetailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            mydetailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            mydetailView.Columns["AnbarId"].VisibleIndex = -1;
            mydetailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            mydetailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            mydetailView.Columns["ProductId"].VisibleIndex = -1;
            mydetailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            mydetailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

        }
        /// <summary>
        /// Saves the detail layout while the row is collapsing and the detail view still exists.
        /// Every expand reads the same file, so the layout of the last detail collapsed is the one
        /// all details start from. A failed write is shown in a message box and does not stop the
        /// collapse.
        /// </summary>
        private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
        {
            GridView view = sender as GridView; if (view == null) { return; }

            GridView mydetailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex); if (mydetailView == null) { return; }

            try
            {
                mydetailView.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }

        /// <summary>
        /// Each restore button passes a single invoice-type letter to
        /// SetInvoiceItemFromInvoiceList. The six handlers differ only in that letter.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetInvoiceItemFromInvoiceList('F');
        }
        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetInvoiceItemFromInvoiceList('Y');
        }
        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetInvoiceItemFromInvoiceList('K');
        }
        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetInvoiceItemFromInvoiceList('X');
        }
        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetInvoiceItemFromInvoiceList('Z');
        }
        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetInvoiceItemFromInvoiceList('Q');
        }
        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the current data source on every open,
        /// so the hidden id column and the caption must be applied again each time. With no data
        /// source the column count is zero and the name lookups are skipped.
        /// </summary>
        private void lookUpEdit_Shift_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var myLookupEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (myLookupEdit != null)
            {
                myLookupEdit.Properties.PopulateColumns();

                if (myLookupEdit.Properties.Columns.Count > 0)
                {
                    myLookupEdit.Properties.Columns["ShiftId"].Visible = false;
                    myLookupEdit.Properties.Columns["ShiftName"].Caption = "نام شیفت";
                }
            }
        }
        /// <summary>
        /// Same pattern as the shift lookup: columns are rebuilt on every open, then CustomerId is
        /// hidden and CustomerName gets its caption.
        /// </summary>
        private void lookUpEdit_Peik_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var myLookupEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (myLookupEdit != null)
            {
                myLookupEdit.Properties.PopulateColumns();

                if (myLookupEdit.Properties.Columns.Count > 0)
                {
                    myLookupEdit.Properties.Columns["CustomerId"].Visible = false;
                    myLookupEdit.Properties.Columns["CustomerName"].Caption = "نام پیک";
                }
            }
        }
        private void simpleButton_Peik_Click(object sender, EventArgs e)
        {
            // The button does nothing while the lookup is disabled, and
            // checkEdit_Peik_CheckedChanged ties that state to the Peik check box.
            if (lookUpEdit_Peik.Enabled)
            {
                // The same WHERE-clause text goes to the list form and to the later
                // FindAllCustomerByDapper reload.
                PeikButtonClick("FullName", "لیست پیکها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }
        /// <summary>
        /// Opens the Vaseteh list form and then reloads the lookup with the same criteria, whether
        /// the dialog was confirmed or cancelled, so any change made inside the list form shows up.
        /// Confirming selects the returned customer; cancelling selects the first row of the
        /// reloaded list.
        /// </summary>
        private void PeikButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm theVasetehListForm = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);

            if (theVasetehListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<CustomerSimpleDTO> TheList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);

                lookUpEdit_Peik.Properties.DataSource = TheList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                // Even when the list has rows, a returned CustomerId of 0 or less leads to a null
                // value instead of a selection.
                if ((TheList.Count > 0) && (theVasetehListForm.myCustomerData.CustomerId > 0))
                {
                    lookUpEdit_Peik.EditValue = theVasetehListForm.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Peik.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> TheList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);

                lookUpEdit_Peik.Properties.DataSource = TheList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                // On cancel, an empty reload clears the value. Otherwise the first customer in
                // query order is selected, replacing whatever was chosen before.
                if (TheList.Count > 0)
                {
                    lookUpEdit_Peik.EditValue = TheList[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Peik.EditValue = null;
                }
            }
        }

        /// <summary>
        /// The BiroonBar box shows or hides the three Peik controls. Unchecking it also clears
        /// checkEdit_Peik, whose CheckedChanged handler then disables the lookup and the button and
        /// removes the lookup's list.
        /// </summary>
        private void checkEdit_BiroonBar_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_Peik.Visible = checkEdit_BiroonBar.Checked;

            lookUpEdit_Peik.Visible = checkEdit_BiroonBar.Checked;
            simpleButton_Peik.Visible = checkEdit_BiroonBar.Checked;

            if (!checkEdit_BiroonBar.Checked)
            {
                checkEdit_Peik.Checked = false;
            }
        }
        /// <summary>
        /// Checking the box loads active Vaseteh customers. It selects the invoice's first stored
        /// VasetehId if there is one, and otherwise the first customer in the list. Unlike the
        /// EditValueChanged handler, this overwrites any current value. With an empty list the
        /// value is left as it was.
        /// </summary>
        private void checkEdit_Peik_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Peik.Enabled = checkEdit_Peik.Checked;
            simpleButton_Peik.Enabled = checkEdit_Peik.Checked;


            if (checkEdit_Peik.Checked)
            {
                List<CustomerSimpleDTO> TheList = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");

                lookUpEdit_Peik.Properties.DataSource = TheList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                if (TheList.Count > 0)
                {
                    if (my_InvoiceDATA.TheInvoiceVaseteh.Count > 0)
                    {
                        lookUpEdit_Peik.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                    }
                    else
                    {
                        lookUpEdit_Peik.EditValue = TheList[0].CustomerId;
                    }
                }
            }
            else
            {
                // Only the lookup's list is removed here. EditValue is not reset.
                lookUpEdit_Peik.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// This repeats the refill done on the checkbox change. Setting EditValue inside its own
        /// EditValueChanged handler can raise the event again, so the stored or first courier is
        /// set only when the lookup has no value, and the user's choice is kept.
        /// </summary>
        private void lookUpEdit_Peik_EditValueChanged(object sender, EventArgs e)
        {
            // Runs after every value change and queries the customer list again each time,
            // including after values set by this handler and by checkEdit_Peik_CheckedChanged.
            lookUpEdit_Peik.Enabled = checkEdit_Peik.Checked;
            simpleButton_Peik.Enabled = checkEdit_Peik.Checked;

            if (checkEdit_Peik.Checked)
            {
                List<CustomerSimpleDTO> TheList = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");

                lookUpEdit_Peik.Properties.DataSource = TheList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                // Example: the user picks customer 5, so EditValue is not null, the list is
                // reloaded and 5 stays selected. Only a null value triggers the fallback to the
                // stored VasetehId or the first customer.
                if ((TheList.Count > 0) && (lookUpEdit_Peik.EditValue == null))
                {
                    if (my_InvoiceDATA.TheInvoiceVaseteh.Count > 0)
                    {
                        lookUpEdit_Peik.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                    }
                    else
                    {
                        lookUpEdit_Peik.EditValue = TheList[0].CustomerId;
                    }
                }
            }
            else
            {
                lookUpEdit_Peik.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// When focus moves into the Few column, the focused row's Few is replaced with its
        /// absolute value after it passes through FixedMyNumber_Dot as a string. Example: Few =
        /// -2.5 becomes 2.5, its ToString result goes to FixedMyNumber_Dot, and what that returns
        /// is written back with SetRowCellValue.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null) { return; }

            if (e.FocusedColumn.FieldName == "Few")
            {
                var rowHandle = gridView1.FocusedRowHandle;

                // If the focused handle has no row object of this type, the as-cast yields null
                // and nothing is changed.
                var _Item = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
                if (_Item == null) { return; }

                decimal FewF = Math.Abs(_Item.Few);

                var FewFFix = m_CommonDA.FixedMyNumber_Dot(FewF.ToString());
                gridView1.SetRowCellValue(rowHandle, "Few", FewFFix);
            }
        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Saves the splitter position on every change, per machine. The key is the host name,
            // trimmed and lower-cased, together with a fixed setting name.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceRForm_productMenu_SplitterPosition", this.splitContainerControl_ProductMenu.SplitterPosition);
        }
        /// <summary>
        /// Replaces all grid rows with the items of an invoice picked from InvoiceList. The sort
        /// and group checks below answer "Yes" by clearing the sort or group and returning, so the
        /// user has to start the action again. A "No" answer falls through to the plain checks
        /// further down, which stop without a message.
        /// </summary>
        private void SetInvoiceItemFromInvoiceList(char InvoiceType)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();

            if ((gridview.SortedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if ((gridview.GroupedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            // The sort or group is still active here only after a "No" answer, so nothing is
            // loaded.
            if (gridview.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridview.GroupedColumns.Count > 0)
            {
                return;
            }

            try
            {
                // The chosen letter filters the invoice list, and the second argument is always
                // 'F' on this path.
                InvoiceList theInvoiceListForm = new InvoiceList(true, InvoiceType, 'F');

                if (theInvoiceListForm.ShowDialog() == DialogResult.OK)
                {
                    // A null item collection after OK is reported as an invoice that another user
                    // has deleted.
                    if (theInvoiceListForm.invoiceFItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Existing rows are removed before binding, so the selected invoice's
                        // items replace the grid contents instead of being merged with them.
                        myJustDelAllRow();

                        // ToArray binds a new array copy instead of the list form's collection.
                        // ForceInitialize makes the grid build its view at once, so
                        // SelectActiveRowAndColumn works on the new rows.
                        gridControl1.DataSource = theInvoiceListForm.invoiceFItem.ToArray();
                        gridControl1.ForceInitialize();

                        SelectActiveRowAndColumn();
                    }
                }
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }

        /// <summary>
        /// Adds products chosen in ProductsList to the grid after the same sort and group guard.
        /// Unlike the restore actions, existing rows are kept and each selection is inserted one at
        /// a time while a wait form shows progress.
        /// </summary>
        private void barButtonItem_SelectFromProductList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();

            if ((gridview.SortedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if ((gridview.GroupedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (gridview.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                return;
            }

            ProductsList productsListForm = new ProductsList(true, 'F', "ProductName", "");

            if (productsListForm.ShowDialog() == DialogResult.OK)
            {
                // A null or empty selection after OK shows a message and inserts nothing.
                if ((productsListForm.myProductAnbar_DataList == null) || (productsListForm.myProductAnbar_DataList.Count == 0))
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                try
                {
                    // Runs once before the loop, not once per product.
                    RefreshProducts();

                    SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true);

                    for (var i = 0; i < productsListForm.myProductAnbar_DataList.Count; i++)
                    {
                        // Progress uses i + 1 out of Count. Example: with 3 selections, the second
                        // pass reads 2 of 3.
                        SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (i + 1) + " از " + productsListForm.myProductAnbar_DataList.Count);

                        var ProductAnbar_Data = productsListForm.myProductAnbar_DataList[i];

                        if (ProductAnbar_Data == null)
                        {
                            // Null entries and inactive products are skipped. Their messages are
                            // posted with BeginInvoke, so they are queued until the UI thread is
                            // free and do not block the loop.
                            BeginInvoke(new Action(() => XtraMessageBox.Show(this, "«Ì‰ ﬂ«· œ— Ì” Œ«”  „ÊÃÊœ Ì” Ê ÌÕ–› ‘œÂ «” ", "Œÿ«Ì ‘»ﬂÂù")));
                            continue;
                        }

                        if (!ProductAnbar_Data.TheProduct.IsActive)
                        {
                            BeginInvoke(new Action(() => XtraMessageBox.Show(this, "«—“‘ ﬂ«· œ— Ì” Œ«”  ‘„« „«‰⁄ ’Ê— Õ”«»ù È· Ì‰Ê” ‘œÂ «” ", "Œÿ«Ì ‘»ﬂÂù")));
                            continue;
                        }

                        // Apart from the product data, its UOMId and its ProductCode, every
                        // argument is a fixed literal that is the same for each selection.
                        // Selection is updated after every insert.
                        insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode, true, false, 0, false, 0);
                        SelectActiveRowAndColumn();
                    }

                    SplashScreenManager.CloseForm(false);
                }
                catch (Exception myException)
                {
                    // The wait form is closed on the exception path too, so a failed insert does
                    // not leave it open over the form.
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this, myException.Message);
                }
            }
        }
        #endregion
        private void dateEdit_InvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            // Writes are made only when an auto-save record exists (id greater than 0). The Shamsi
            // date text is converted to a Miladi DateTime and stored with the current time string
            // on every change.
            if (InvoiceAutoSaveId > 0)
            {
                DateTime myInvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                string currentTime = m_CommonDA.CurrentTimeLong();

                m_InvoiceAutoSaveDA.UpdateInvoiceDate(InvoiceAutoSaveId, myInvoiceDate, currentTime);
            }
        }
        private void textEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            if (InvoiceAutoSaveId > 0)
            {
                // Convert.ToString turns a null EditValue into an empty string, so clearing the
                // box stores an empty description.
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(textEdit_InvoiceDescription.EditValue));
            }
        }

        /// <summary>
        /// Replaces all grid rows with items from an auto-saved invoice, using the same sort and
        /// group guard, deleted-invoice check and confirmation as SetInvoiceItemFromInvoiceList.
        /// The list is filtered by this form's myInvoiceType.
        /// </summary>
        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();

            if ((gridview.SortedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if ((gridview.GroupedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (gridview.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridview.GroupedColumns.Count > 0)
            {
                return;
            }

            var theInvoiceAutoSaveListForm = new InvoiceAutoSaveList(myInvoiceType);
            if (theInvoiceAutoSaveListForm.ShowDialog() == DialogResult.OK)
            {
                if (theInvoiceAutoSaveListForm.invoiceFItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    myJustDelAllRow();

                    gridControl1.DataSource = theInvoiceAutoSaveListForm.invoiceFItem.ToArray();
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();
                }
            }
        }

        /// <summary>
        /// After the sort and group guard, asks which text file layout to read. Type 0 runs
        /// getTXTFromType_0, type 1 runs getTXTFromType_1, and any other value does nothing.
        /// </summary>
        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();

            if ((gridview.SortedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if ((gridview.GroupedColumns.Count > 0) && (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                gridview.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (gridview.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridview.GroupedColumns.Count > 0)
            {
                return;
            }

            var theSelectTextFileTypesForm = new SelectTextFileTypesForm();
            if (theSelectTextFileTypesForm.ShowDialog() == DialogResult.OK)
            {
                switch (theSelectTextFileTypesForm._TxtFileType)
                {
                    case 0:
                        getTXTFromType_0();
                        break;
                    case 1:
                        getTXTFromType_1();
                        break;
                    default:
                        break;
                }
            }
        }

        private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
        {
            // Shows MaxInvoiceNumber for the invoice's type exactly as returned. No increment is
            // applied here.
            var lastInvoiceNumber = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
            textEdit_InvoiceNumber.EditValue = lastInvoiceNumber;
        }
        #endregion
    }
}
