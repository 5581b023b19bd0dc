/*
 * Toolbar handlers for the invoice form do four jobs: open kardex and customer reports when the
 * user has permission, start the calculator, remove grid rows while writing a deletion log entry,
 * and fill the item grid from text or Excel files. The grid's rows are a sequence of
 * InvoiceWItemGrid_DapperDATA taken from gridControl1.DataSource. Deletion and the Excel import
 * rebuild that sequence and assign it to both my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper and
 * the grid. NewMode decides whether log entries carry the invoice id and status or zeros. The
 * Excel and invoice-text imports need an unsorted, ungrouped grid, refresh the product repository,
 * clear all rows and then insert the imported items.
 */
#region "Using"

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using Stimulsoft.Report;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {

        #region " Item Actions "

        /// <summary>
        /// Opens the kardex for the focused row's anbar and product pair, but only if the user has
        /// ShowProductKardex or is a supervisor; either flag is enough.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            var SelectedRow = gridView1.FocusedRowHandle;
            // Rejects int.MinValue and the auto-filter row, and IsDataRow then rejects group rows,
            // so only real item rows reach the database lookup.
            if (SelectedRow != int.MinValue && SelectedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(SelectedRow))
                {
                    var _AnbarId = gridView1.GetRowCellValue(SelectedRow, gridView1.Columns["AnbarId"]);
                    var _ProductId = gridView1.GetRowCellValue(SelectedRow, gridView1.Columns["ProductId"]);
                    // Convert.ToString returns "" for a null cell, so a row with no AnbarId or
                    // ProductId stops here, before Convert.ToInt32 could fail on it.
                    if (Convert.ToString(_AnbarId) != "" && Convert.ToString(_ProductId) != "")
                    {
                        int _anbarId = Convert.ToInt32(_AnbarId);
                        int _productId = Convert.ToInt32(_ProductId);
                        // The pair is read fresh from the database rather than taken from the
                        // grid, so a pair removed since the invoice was loaded comes back as null
                        // and takes the message branch.
                        var _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, _productId);

                        if (_Product_AnbarDATA != null)
                        {
                            var frm = new ProductKardex_PreviewReport(_Product_AnbarDATA, false);
                            frm.ShowDialog();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                    }
                }
            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Starts calc.exe from the system directory. Any exception, such as a missing executable,
        /// is swallowed, so the button then simply does nothing.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");

            }
            catch (Exception)
            {


            }

        }

        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no customer selected there is no id to report on, so the click is ignored.
            if (lookUpEdit_Customer.EditValue == null)
                return;

            if (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            try
            {
                // A non-numeric EditValue makes Convert.ToInt32 throw, and the catch shows the
                // exception text instead of opening the report.
                var frm = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Uses the same row-handle and IsDataRow guard as the kardex handler. Whether to ask for
        /// confirmation is a per-machine setting, keyed by the host name trimmed and lowercased
        /// under "QuestionBeforDel". Both branches end in ArshiveAndDeleteRow.
        /// </summary>
        private void myDelOneRow()
        {
            var SelectedRow = gridView1.FocusedRowHandle;
            if (SelectedRow != int.MinValue && SelectedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(SelectedRow))
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                    {
                        // Only Yes deletes; No leaves the grid and the log untouched.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ArshiveAndDeleteRow(SelectedRow);
                        }
                    }
                    else
                    {
                        ArshiveAndDeleteRow(SelectedRow);
                    }


                }
            }
        }

        /// <summary>
        /// Logs the row at rowHandle, then removes it from the bound items and rebinds the grid.
        /// The row object is read before anything changes. If building or inserting the log entry
        /// fails, the message box reports it, but the row is still removed, because the removal
        /// comes after the try/catch.
        /// </summary>
        private void ArshiveAndDeleteRow(int rowHandle)
        {
            // The data source may be a list or, after an Excel import, an array; both implement
            // IEnumerable of the row type, and ToList makes a new list that is safe to shrink.
            List<InvoiceWItemGrid_DapperDATA> InvoiceWItemByDapper = (gridControl1.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();
            var View = gridView1.GetRow(rowHandle) as InvoiceWItemGrid_DapperDATA;
            try
            {
                // For a new invoice, nothing is logged when the ArchiveDeletedRowOnlyInEditMode
                // setting is true, and a logged entry carries id 0 and status 0. An existing
                // invoice is always logged with its own id and status.
                if (NewMode)
                {
                    if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                    {
                        TableActionItems_SpeedInvoiceDATA tempActionItems = new TableActionItems_SpeedInvoiceDATA();
                        // The row holds only the anbar and UOM ids, while the log stores names, so
                        // each deletion costs two lookups by id.
                        var tempAnbar = m_AnbarDA.GetByIdByDapper(View.AnbarId);
                        tempActionItems.AnbarName = tempAnbar.AnbarName;
                        tempActionItems.ProductName = View.ProductName;
                        tempActionItems.ProductCode = View.ProductCode;
                        tempActionItems.Few = View.Few;
                        tempActionItems.Price = View.Price;
                        var MyUOM = m_UOMDA.GetByIdByDapper(View.UOMId);
                        tempActionItems.UOMName = MyUOM.UOMName;
                        tempActionItems.TotalPrice = View.TotalPrice;
                        tempActionItems.Description = View.Description;

                        // Type 1 marks a single-row deletion. Id 0 makes InsertInLogFile pick its
                        // new-invoice wording.
                        InsertInLogFile(tempActionItems, 1, 0, 0);
                    }
                }
                else
                {
                    TableActionItems_SpeedInvoiceDATA tempActionItems = new TableActionItems_SpeedInvoiceDATA();
                    var tempAnbar = m_AnbarDA.GetByIdByDapper(View.AnbarId);
                    tempActionItems.AnbarName = tempAnbar.AnbarName;
                    tempActionItems.ProductName = View.ProductName;
                    tempActionItems.ProductCode = View.ProductCode;
                    tempActionItems.Few = View.Few;
                    tempActionItems.Price = View.Price;
                    var MyUOM = m_UOMDA.GetByIdByDapper(View.UOMId);
                    tempActionItems.UOMName = MyUOM.UOMName;
                    tempActionItems.TotalPrice = View.TotalPrice;
                    tempActionItems.Description = View.Description;

                    // In edit mode the saved invoice's id and StatusId go into the log text, so
                    // the entry can be traced to that invoice.
                    InsertInLogFile(tempActionItems, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                }




            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

            // The row handle is mapped to its index in the bound list, so sorting or filtering
            // the grid does not change which item is removed.
            InvoiceWItemByDapper.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
            // The invoice object and the grid get the same list instance, so later edits through
            // either one stay consistent.
            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = InvoiceWItemByDapper;
            gridControl1.DataSource = InvoiceWItemByDapper;
            gridControl1.ForceInitialize();

            // After ForceInitialize the old handle points at the row that followed the deleted
            // one, so focus stays at the same position in the grid.
            gridView1.FocusedRowHandle = rowHandle;
            gridView1.SelectRow(rowHandle);

        }

        /// <summary>
        /// Writes one type-2 log entry per grid row, with the same NewMode rule as the single-row
        /// path, but removes nothing itself. An exception stops the loop, so rows after the failing
        /// one are not logged. With no rows, nothing is written.
        /// </summary>
        private void ArshiveAllRow()
        {
            List<InvoiceWItemGrid_DapperDATA> InvoiceWItemByDapper = (gridControl1.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();
            try
            {
                if (NewMode)
                {
                    if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                    {
                        // Each iteration does two lookups and one log insert, so the cost grows
                        // with the number of rows.
                        for (int i = 0; i < InvoiceWItemByDapper.Count; i++)
                        {
                            var View = InvoiceWItemByDapper[i];
                            TableActionItems_SpeedInvoiceDATA tempActionItems = new TableActionItems_SpeedInvoiceDATA();
                            var tempAnbar = m_AnbarDA.GetByIdByDapper(View.AnbarId);
                            tempActionItems.AnbarName = tempAnbar.AnbarName;

                            tempActionItems.ProductName = View.ProductName;
                            tempActionItems.ProductCode = View.ProductCode;
                            tempActionItems.Few = View.Few;
                            tempActionItems.Price = View.Price;
                            var MyUOM = m_UOMDA.GetByIdByDapper(View.UOMId);
                            tempActionItems.UOMName = MyUOM.UOMName;
                            tempActionItems.TotalPrice = View.TotalPrice;
                            tempActionItems.Description = View.Description;

                            InsertInLogFile(tempActionItems, 2, 0, 0);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < InvoiceWItemByDapper.Count; i++)
                    {
                        var View = InvoiceWItemByDapper[i];
                        TableActionItems_SpeedInvoiceDATA tempActionItems = new TableActionItems_SpeedInvoiceDATA();
                        var tempAnbar = m_AnbarDA.GetByIdByDapper(View.AnbarId);
                        tempActionItems.AnbarName = tempAnbar.AnbarName;

                        tempActionItems.ProductName = View.ProductName;
                        tempActionItems.ProductCode = View.ProductCode;
                        tempActionItems.Few = View.Few;
                        tempActionItems.Price = View.Price;
                        var MyUOM = m_UOMDA.GetByIdByDapper(View.UOMId);
                        tempActionItems.UOMName = MyUOM.UOMName;
                        tempActionItems.TotalPrice = View.TotalPrice;
                        tempActionItems.Description = View.Description;

                        InsertInLogFile(tempActionItems, 2, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                    }

                }


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }



        }

        /// <summary>
        /// Builds one log record holding exactly one item and inserts it through a new
        /// TableAction_SpeedInvoiceDA. ActionId is 3, and both user names are the current user. The
        /// customer name is the lookup's displayed text, and the description is trimmed. The
        /// Comment text is put together from fixed phrases in this order: new or edit, complete or
        /// incomplete with the id, delete key, and takeout flag.
        /// </summary>
        private void InsertInLogFile(TableActionItems_SpeedInvoiceDATA myActionItemsData, int _Type, int _SpeedInvoiceId, int _StatusId)
        {
            TableAction_SpeedInvoiceDA LogFile = new TableAction_SpeedInvoiceDA();
            TableAction_SpeedInvoiceDATA _TableAction_SpeedInvoice = new TableAction_SpeedInvoiceDATA();
            // The date is converted from Gregorian to Shamsi and back through m_CommonDA before
            // being stored, and TableDate and TableTime are later copied from these two fields, so
            // all four describe one moment.
            _TableAction_SpeedInvoice.DateUser = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            _TableAction_SpeedInvoice.TimeUser = m_CommonDA.CurrentTimeLong();
            _TableAction_SpeedInvoice.ActionId = 3;

            _TableAction_SpeedInvoice.UserName = HomePageForm.CurrentUser_Data.UserName;
            _TableAction_SpeedInvoice.OldUserName = HomePageForm.CurrentUser_Data.UserName;
            _TableAction_SpeedInvoice.CustomerName = lookUpEdit_Customer.Text;
            _TableAction_SpeedInvoice.Description = Convert.ToString(textEdit_InvoiceDescription.EditValue).Trim();
            _TableAction_SpeedInvoice.TableNumber = 0;

            // Id 0 is the value the new-invoice paths pass, so it picks the new-invoice phrase;
            // any other id gets the edit phrase.
            if (_SpeedInvoiceId == 0)
                _TableAction_SpeedInvoice.Comment = "حذف یک سطر در فاکتور جدید ";
            else
            {
                _TableAction_SpeedInvoice.Comment = "حذف یک سطر در اصلاح فاکتور ";

                // StatusId 1 gets one marker and every other status gets the other; both append
                // the id. Id 57 with status 2 appends the second marker and " 57 ".
                if (_StatusId == 1)
                    _TableAction_SpeedInvoice.Comment += " کامل به شماره " + _SpeedInvoiceId.ToString() + " ";
                else
                    _TableAction_SpeedInvoice.Comment += " ناقص به شماره " + _SpeedInvoiceId.ToString() + " ";

            }

            // _Type 1, from single-row deletion, gets the phrase naming F4; any other value, such
            // as 2 from ArshiveAllRow, gets the F8 phrase.
            if (_Type == 1)
                _TableAction_SpeedInvoice.Comment += " - حذف با کلید F4 - ";
            else
                _TableAction_SpeedInvoice.Comment += " - حذف با کلید F8 - ";


            // When the takeout check box is ticked, one more suffix is appended.
            if (checkEdit_BiroonBar.Checked)
                _TableAction_SpeedInvoice.Comment += " - بیرون بر ";

            _TableAction_SpeedInvoice.TableDate = _TableAction_SpeedInvoice.DateUser;
            _TableAction_SpeedInvoice.TableTime = _TableAction_SpeedInvoice.TimeUser;


            _TableAction_SpeedInvoice.TheTableActionItems.Add(myActionItemsData);

            // Insert failures are not caught here; they reach the caller's catch, which shows the
            // message.
            LogFile.Insert(_TableAction_SpeedInvoice);

        }


        /// <summary>
        /// Appends items read from a barcode text file to the rows already in the grid, without
        /// clearing them and without the sort or group check. A line whose anbar or product id is
        /// not positive can be defined through ProductForm instead.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM insertBarcodeFromtextFileToAnbarFORM = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (insertBarcodeFromtextFileToAnbarFORM.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < insertBarcodeFromtextFileToAnbarFORM.myList.Count; i++)
                {
                    int _AnbarId = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].Few);

                    // Positive ids mean the line was matched to a stock item; anything else takes
                    // the ProductForm route.
                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        // A null result from the lookup means the pair no longer exists, so this
                        // line is skipped.
                        Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        // A null result from the lookup means the pair no longer exists, so this
                        // line is skipped.
                        if (_Product_AnbarData != null)
                            insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1, _Product_AnbarData.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0);
                    }
                    else
                    {
                        // IndexOf returns -1 when "SubServer" is absent, so the product form is
                        // offered when _Kit lacks it or begins with it; otherwise unmatched lines
                        // are dropped.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm _ProductForm = new ProductForm(insertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode, insertBarcodeFromtextFileToAnbarFORM.myList[i].Few, true);
                            _ProductForm.ShowDialog();

                            // ProductForm passes the chosen ids back through _AnbarIdForTextFile
                            // and _ProductIdForTextFile; if either is not positive, the line is
                            // dropped.
                            if (_ProductForm._AnbarIdForTextFile > 0 && _ProductForm._ProductIdForTextFile > 0)
                            {
                                _AnbarId = _ProductForm._AnbarIdForTextFile;
                                _ProductId = _ProductForm._ProductIdForTextFile;

                                Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                                insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1, _Product_AnbarData.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0);
                            }
                        }
                    }
                }

                // Runs once after all lines are inserted, not once per line.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Replaces all grid rows with the products from an Excel file. If the grid is sorted or
        /// grouped, the user is asked to clear that first. Clearing returns without importing, so
        /// the user has to click again.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
            View.GridControl.Focus();

            if (View.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    // The return comes right after clearing, so the import never runs on the same
                    // click that cleared the sorting.
                    return;
                }
            }

            if (View.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }


            // Reached still sorted or grouped only when the user answered No, and then the import
            // is silently abandoned.
            if (View.SortedColumns.Count > 0)
                return;

            if (View.GroupedColumns.Count > 0)
                return;


            var frm = new ImportProductFromExcelForm("F");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var MyProductListWithFewAfterLoadExcellFile = frm._ProductListWithFewAfterLoadExcellFile;
                // The product repository is refreshed for the current mode, with the edit variant
                // getting the invoice id, before the old rows are cleared and the new ones loaded.
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                myJustDelAllRow();
                // RefreshGridByExcellFile is async void and not awaited, so this handler returns
                // while the rows are still being built.
                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);
            }




        }

        /// <summary>
        /// Shows the loading panel, builds the rows on a thread-pool task, and after the await
        /// continues on the UI thread to bind them and hide the panel.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {

            gridView1.ShowLoadingPanel();
            // GetDataFromExcellFile runs off the UI thread, so it uses only the data-access
            // objects and the passed list, never controls.
            List<InvoiceWItemGrid_DapperDATA> InvoiceWItemGridByDapper = await Task<List<InvoiceWItemGrid_DapperDATA>>.Run(() => GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile));

            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = InvoiceWItemGridByDapper;
            // The grid gets an array copy, while the invoice object keeps the list, so here the
            // two are separate instances until ArshiveAndDeleteRow rebinds both to one list.
            gridControl1.DataSource = InvoiceWItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();

            gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();

        }

        /// <summary>
        /// Turns each Excel entry into one grid row in the base UOM, with FewInUOM 1 and no
        /// discount. Maliat and Avarez come from the file rather than being worked out from the
        /// price. Each amount is rounded by formatting it with "{0:N0}" and parsing it back under
        /// the same current culture. For example, Few 3 at Price 1250.40 gives 3751.20 and then
        /// 3751; with Maliat 337 and Avarez 0, TotalPrice is 4088.
        /// </summary>
        private List<InvoiceWItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            var MyInvoiceWItemGrid_DapperDATA = new List<InvoiceWItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceWItemGrid_DapperDATA Row = new InvoiceWItemGrid_DapperDATA();
                Row.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                Row.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                Row.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(Row.AnbarId, Row.ProductId);

                var MyProduct = m_ProductDA.GetByIdByDapper(Row.ProductId);
                // Product_AnbarId 0 means the product has no stock record in the file's anbar, so
                // the product's own AnbarId is used and looked up again.
                if (Row.Product_AnbarId == 0)
                {
                    Row.AnbarId = MyProduct.AnbarId;
                    Row.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(Row.AnbarId, Row.ProductId);
                }

                Row.BaseUOMId = MyProduct.UOMId;
                Row.UOMId = MyProduct.UOMId;

                // Needs the product's subgroup and its main group loaded, since the names are read
                // through them.
                Row.ProductMainGroupName = MyProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;

                Row.ProductSubGroupName = MyProduct.theProductSubGroup.ProductSubGroupName;
                Row.ProductCode = MyProduct.ProductCode;
                Row.ProductFanniCode = MyProduct.ProductFanniCode;
                Row.ProductName = MyProduct.ProductName;
                Row.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                Row.FewInUOM = 1;
                Row.BaseUOMName = MyProduct.theUOM.UOMName;
                Row.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                Row.SubTotalPrice = Row.Few * Row.Price;
                // Rounding the subtotal first means Maliat and Avarez are added to an already
                // whole-number amount.
                Row.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", Row.SubTotalPrice));

                Row.DiscountPercent = 0;
                Row.DiscountValue = 0;
                // With no discount, the amount before Maliat and Avarez equals the rounded
                // subtotal.
                Row.TotalBeforMaliatAvarez = Row.SubTotalPrice;

                Row.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                Row.Maliat = Convert.ToDecimal(string.Format("{0:N0}", Row.Maliat));

                Row.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                Row.Avarez = Convert.ToDecimal(string.Format("{0:N0}", Row.Avarez));

                Row.TotalPrice = Row.SubTotalPrice + Row.Maliat + Row.Avarez;
                Row.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", Row.TotalPrice));

                Row.Description = "";
                // The purchase and profit fields are copied from the product record, not from the
                // Excel entry.
                Row.PurchasePrice = MyProduct.PurchasePrice;
                Row.AvePurchasePrice = MyProduct.AvePurchasePrice;
                Row.PhiTolidKonandeh = MyProduct.PhiTolidKonandeh;
                Row.TolidKonandehSoodPercent = MyProduct.TolidKonandehSoodPercent;
                Row.KhordehForoshiSoodPercent = MyProduct.KhordehForoshiSoodPercent;

                MyInvoiceWItemGrid_DapperDATA.Add(Row);
            }

            return MyInvoiceWItemGrid_DapperDATA;
        }

        /// <summary>
        /// Applies the same sort and group guard as the Excel import, with the same click-again
        /// behaviour, then asks which text-file layout to read. Only types 0 and 1 are handled; any
        /// other value does nothing.
        /// </summary>
        private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
            View.GridControl.Focus();

            if (View.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (View.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    View.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }


            if (View.SortedColumns.Count > 0)
                return;

            if (View.GroupedColumns.Count > 0)
                return;

            var _SelectTextFileTypesForm = new SelectTextFileTypesForm();
            if (_SelectTextFileTypesForm.ShowDialog() == DialogResult.OK)
            {
                switch (_SelectTextFileTypesForm._TxtFileType)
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

        /// <summary>
        /// Clears the grid and fills it from a sales text file, using SumFew as the quantity and
        /// passing true with the file's Price as the last two insert arguments. Lines without
        /// positive ids take the same ProductForm route as the barcode import.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm insertBarcodeFromtextFileToAnbarFORM = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (insertBarcodeFromtextFileToAnbarFORM.ShowDialog() == DialogResult.OK)
            {
                // The repository refresh by mode comes before myJustDelAllRow, in the same order
                // as the Excel import.
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                myJustDelAllRow();

                for (int i = 0; i < insertBarcodeFromtextFileToAnbarFORM.myList.Count; i++)
                {
                    int _AnbarId = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].SumFew);
                    decimal Price = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].Price);
                    decimal DiscountValue = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].DiscountValue);


                    decimal Maliat = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].Maliat);
                    decimal Avarez = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].Avarez);

                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        if (_Product_AnbarData != null)
                            insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1, _Product_AnbarData.TheProduct.ProductCode, true, true, _Few, false, 0, true, Price);
                    }
                    else
                    {
                        // The same "SubServer" test as the barcode import: a negative or zero
                        // IndexOf lets the user define the product.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm _ProductForm = new ProductForm(insertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode, insertBarcodeFromtextFileToAnbarFORM.myList[i].SumFew, true);
                            _ProductForm.ShowDialog();

                            if (_ProductForm._AnbarIdForTextFile > 0 && _ProductForm._ProductIdForTextFile > 0)
                            {
                                _AnbarId = _ProductForm._AnbarIdForTextFile;
                                _ProductId = _ProductForm._ProductIdForTextFile;

                                Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                                insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1, _Product_AnbarData.TheProduct.ProductCode, true, true, _Few, false, 0, true, Price);
                            }
                        }
                    }
                }

                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Clears the grid and fills it from an invoice text file. Unlike type 1, it passes true
        /// with _FewBox, taken from the line's FewBox, alongside the file Price.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM insertBarcodeFromtextFileToAnbarFORM = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (insertBarcodeFromtextFileToAnbarFORM.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                myJustDelAllRow();

                for (int i = 0; i < insertBarcodeFromtextFileToAnbarFORM.myList.Count; i++)
                {
                    int _AnbarId = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].Few);
                    // Convert.ToInt32 and Convert.ToDecimal throw on non-numeric text, and nothing
                    // here catches that, so one bad line stops the import part-way, after the rows
                    // were cleared.
                    int _FewBox = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].FewBox);
                    decimal Price = Convert.ToDecimal(insertBarcodeFromtextFileToAnbarFORM.myList[i].Price);
                    int _UOM = Convert.ToInt32(insertBarcodeFromtextFileToAnbarFORM.myList[i].UOMId);

                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        if (_Product_AnbarData != null)
                            insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1, _Product_AnbarData.TheProduct.ProductCode, true, true, _Few, true, _FewBox, true, Price);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm _ProductForm = new ProductForm(insertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode, insertBarcodeFromtextFileToAnbarFORM.myList[i].Few, true);
                            _ProductForm.ShowDialog();

                            if (_ProductForm._AnbarIdForTextFile > 0 && _ProductForm._ProductIdForTextFile > 0)
                            {
                                _AnbarId = _ProductForm._AnbarIdForTextFile;
                                _ProductId = _ProductForm._ProductIdForTextFile;

                                Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                                insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1, _Product_AnbarData.TheProduct.ProductCode, true, true, _Few, true, _FewBox, true, Price);
                            }
                        }
                    }
                }

                // Focus is set once after the loop, so it reflects the final set of inserted rows.
                SelectActiveRowAndColumn();
            }
        }



        #endregion
    }
}
