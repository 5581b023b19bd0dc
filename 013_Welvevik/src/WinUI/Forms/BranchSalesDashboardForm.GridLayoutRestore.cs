/*
 * Manages named grid layouts for the sales dashboard grid, which are stored in the database under
 * one of four layout keys. The key is chosen by the invoice-type combo index (0 or 1) and by
 * whether the item-list checkbox is ticked. RefreshGridLayoutList reloads the layout lookup for
 * the current key and picks a selection, and RestoreGridViewLayoutFromStream applies that
 * selection's saved bytes to gridControl1. The delete handler, the invoice-type handler and the
 * layout lookup's change handler all end up in that refresh or restore path. The other handlers
 * build a column schema for the chosen report and recompute control visibility and the shared
 * conditionForShowingcheckEdit_GetRealExist flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraBars;
using System.IO;
using DevExpress.XtraEditors.DXErrorProvider;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Deletes the layout chosen in the toolbar lookup after the user confirms. The layout key
        /// is picked from the invoice-type index and the list checkbox, the same way
        /// RefreshGridLayoutList and RestoreGridViewLayoutFromStream pick it, so all three act on
        /// the same stored set.
        /// </summary>
        private void barButtonItem_DeleteGridLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no selection there is nothing to delete, so the handler shows a message and
            // stops before asking for confirmation.
            if (barEditItem_GridLayoutList.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + $"طرح ذخیره شده ای از قبل ندارید که بخواهید حذف نمایید");
                return;
            }
            else
            {
                // Only a Yes answer proceeds. Button1 is the default, so pressing Enter also
                // confirms.
                if (XtraMessageBox.Show(this, "آیا از حذف طرح انتخاب شده ، مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Index 0 uses the "BranchSalesDashboardFormGridView" keys and index 1 uses
                    // the "BranchOldSpeed..." keys. Any other index matches no case, so nothing is
                    // deleted.
                    var comboBoxEdit_InvoiceTypeSelectedIndex = comboBoxEdit_InvoiceType.SelectedIndex;
                    switch (comboBoxEdit_InvoiceTypeSelectedIndex)
                    {
                        // When the list checkbox is ticked, the key gets the "Listi" suffix. This
                        // keeps layouts for the item-list grid apart from layouts for the invoice
                        // grid.
                        case 0:
                            if (checkEdit_ShowListi.Checked)
                            {
                                var SavedLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                                // The record is read before deleting because its UserId is needed
                                // for the ownership check below.
                                var savedLayoutItemListInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchSalesDashboardFormGridViewListi", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                                // A name with no stored record under this key is not deleted.
                                // Instead the lookup is reloaded so it shows what the database now
                                // holds.
                                if (savedLayoutItemListInDb == null)
                                {
                                    RefreshGridLayoutList();
                                    return;
                                }
                                // This looks up the logged-in user. A null result would throw on
                                // the next line.
                                var user = m_UserDA.GetById(HomePageForm.CurrentUser_Data.UserId);

                                // Deletion is allowed when the current user is a SuperVisor or
                                // UserMiani user, or when the layout's owner is the current user.
                                if (user.SuperVisor || user.UserMiani || savedLayoutItemListInDb.UserId == HomePageForm.CurrentUser_Data.UserId)
                                {
                                    // Delete is called with the key and name, not with the fetched
                                    // record. Afterwards the refresh selects the first remaining
                                    // layout, or null when none are left, and then restores from
                                    // that selection.
                                    m_SavedGridViewLayoutDA.Delete("BranchSalesDashboardFormGridViewListi", SavedLayoutName);
                                    RefreshGridLayoutList();
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + $"شما مجاز به حذف این طرح گزارش نیستید");
                                }
                            }
                            else
                            {
                                // This branch repeats the checks above for the non-list invoice
                                // grid key.
                                var SavedLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                                var savedLayoutItemInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchSalesDashboardFormGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                                if (savedLayoutItemInDb == null)
                                {
                                    RefreshGridLayoutList();
                                    return;
                                }
                                var user = m_UserDA.GetById(HomePageForm.CurrentUser_Data.UserId);

                                if (user.SuperVisor || user.UserMiani || savedLayoutItemInDb.UserId == HomePageForm.CurrentUser_Data.UserId)
                                {
                                    m_SavedGridViewLayoutDA.Delete("BranchSalesDashboardFormGridView", SavedLayoutName);
                                    RefreshGridLayoutList();
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + $"شما مجاز به حذف این طرح گزارش نیستید");
                                }
                            }
                            break;
                        // Index 1 follows the same lookup, permission and refresh steps, using the
                        // "BranchOldSpeed" keys.
                        case 1:
                            if (checkEdit_ShowListi.Checked)
                            {
                                var SavedLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                                var savedLayoutItemListInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchOldSpeedSalesDashboardFormGridViewListi", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                                if (savedLayoutItemListInDb == null)
                                {
                                    RefreshGridLayoutList();
                                    return;
                                }
                                var user = m_UserDA.GetById(HomePageForm.CurrentUser_Data.UserId);

                                if (user.SuperVisor || user.UserMiani || savedLayoutItemListInDb.UserId == HomePageForm.CurrentUser_Data.UserId)
                                {
                                    m_SavedGridViewLayoutDA.Delete("BranchOldSpeedSalesDashboardFormGridViewListi", SavedLayoutName);
                                    RefreshGridLayoutList();
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + $"شما مجاز به حذف این طرح گزارش نیستید");
                                }
                            }
                            else
                            {
                                var SavedLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                                // Same flow for the old-speed invoice grid without the item list:
                                // read the record, check permission, delete, then refresh.
                                var savedLayoutItemInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchOldSpeedSalesDashboardFormGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                                if (savedLayoutItemInDb == null)
                                {
                                    RefreshGridLayoutList();
                                    return;
                                }
                                var user = m_UserDA.GetById(HomePageForm.CurrentUser_Data.UserId);

                                if (user.SuperVisor || user.UserMiani || savedLayoutItemInDb.UserId == HomePageForm.CurrentUser_Data.UserId)
                                {
                                    m_SavedGridViewLayoutDA.Delete("BranchOldSpeedSalesDashboardFormGridView", SavedLayoutName);
                                    RefreshGridLayoutList();
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + $"شما مجاز به حذف این طرح گزارش نیستید");
                                }
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Rebinds the layout lookup to the layouts stored under the current key and keeps the
        /// user's selection when possible. It then applies the selected layout to the grid.
        /// </summary>
        private void RefreshGridLayoutList()
        {
            // The previous selection is captured before the data source is replaced, so it can be
            // re-selected if that name still exists under the new key.
            var savedSelectedItem = barEditItem_GridLayoutList.EditValue;
            var comboBoxEdit_InvoiceTypeSelectedIndex = comboBoxEdit_InvoiceType.SelectedIndex;
            switch (comboBoxEdit_InvoiceTypeSelectedIndex)
            {
                case 0:
                    if (checkEdit_ShowListi.Checked)
                    {
                        // The filter text names a fixed key literal. This returns every saved
                        // layout for that key, whichever user saved it.
                        var savedLayoutList = m_SavedGridViewLayoutDA.FindDTOByDapper("WHERE  (dbo.SavedGridViewLayout.SavedLayoutKey = 'BranchSalesDashboardFormGridViewListi') ");
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DataSource = savedLayoutList;
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).ValueMember = "SavedLayoutName";
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DisplayMember = "SavedLayoutName";
                        // Example: with the previous selection "A" and stored names ["B","A"], the
                        // first test matches and "A" stays selected. With names ["B","C"], the
                        // first entry "B" is chosen. With no names, the selection becomes null.
                        var savedLayoutNames = savedLayoutList.Select(x => x.SavedLayoutName).ToArray();
                        // The value is compared as a string, so a non-string EditValue matches
                        // when its string form equals a stored name.
                        if (savedSelectedItem != null && savedLayoutNames.Contains(Convert.ToString(savedSelectedItem)))
                        {
                            barEditItem_GridLayoutList.EditValue = savedSelectedItem;
                        }
                        else if (savedLayoutList.Count > 0)
                        {
                            // Falls back to the first row of the list in the order it was
                            // returned.
                            barEditItem_GridLayoutList.EditValue = savedLayoutList[0].SavedLayoutName;
                        }
                        else
                            barEditItem_GridLayoutList.EditValue = null;
                    }
                    else
                    {
                        var savedLayoutList = m_SavedGridViewLayoutDA.FindDTOByDapper("WHERE  (dbo.SavedGridViewLayout.SavedLayoutKey = 'BranchSalesDashboardFormGridView') ");
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DataSource = savedLayoutList;
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).ValueMember = "SavedLayoutName";
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DisplayMember = "SavedLayoutName";
                        var savedLayoutNames = savedLayoutList.Select(x => x.SavedLayoutName).ToArray();
                        if (savedSelectedItem != null && savedLayoutNames.Contains(Convert.ToString(savedSelectedItem)))
                        {
                            barEditItem_GridLayoutList.EditValue = savedSelectedItem;
                        }
                        else if (savedLayoutList.Count > 0)
                        {
                            barEditItem_GridLayoutList.EditValue = savedLayoutList[0].SavedLayoutName;
                        }
                        else
                            barEditItem_GridLayoutList.EditValue = null;
                    }
                    break;
                // Index 1 repeats the rebinding for the "BranchOldSpeed" keys. For an index other
                // than 0 or 1, the lookup keeps its old data source and value.
                case 1:
                    if (checkEdit_ShowListi.Checked)
                    {
                        var savedLayoutList = m_SavedGridViewLayoutDA.FindDTOByDapper("WHERE  (dbo.SavedGridViewLayout.SavedLayoutKey = 'BranchOldSpeedSalesDashboardFormGridViewListi') ");
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DataSource = savedLayoutList;
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).ValueMember = "SavedLayoutName";
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DisplayMember = "SavedLayoutName";
                        var savedLayoutNames = savedLayoutList.Select(x => x.SavedLayoutName).ToArray();
                        if (savedSelectedItem != null && savedLayoutNames.Contains(Convert.ToString(savedSelectedItem)))
                        {
                            barEditItem_GridLayoutList.EditValue = savedSelectedItem;
                        }
                        else if (savedLayoutList.Count > 0)
                        {
                            barEditItem_GridLayoutList.EditValue = savedLayoutList[0].SavedLayoutName;
                        }
                        else
                            barEditItem_GridLayoutList.EditValue = null;
                    }
                    else
                    {
                        var savedLayoutList = m_SavedGridViewLayoutDA.FindDTOByDapper("WHERE  (dbo.SavedGridViewLayout.SavedLayoutKey = 'BranchOldSpeedSalesDashboardFormGridView') ");
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DataSource = savedLayoutList;
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).ValueMember = "SavedLayoutName";
                        ((barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit)).DisplayMember = "SavedLayoutName";
                        var savedLayoutNames = savedLayoutList.Select(x => x.SavedLayoutName).ToArray();
                        if (savedSelectedItem != null && savedLayoutNames.Contains(Convert.ToString(savedSelectedItem)))
                        {
                            barEditItem_GridLayoutList.EditValue = savedSelectedItem;
                        }
                        else if (savedLayoutList.Count > 0)
                        {
                            barEditItem_GridLayoutList.EditValue = savedLayoutList[0].SavedLayoutName;
                        }
                        else
                            barEditItem_GridLayoutList.EditValue = null;
                    }
                    break;
            }
            // This call is made no matter which branch ran, so the grid always ends up matching
            // the current selection. When the selection is null, the restore path calls
            // SaveGridLayoutAsDefaultName instead.
            RestoreGridViewLayoutFromStream();
        }
        /// <summary>
        /// Before the layout lookup opens, its columns are rebuilt from the data source's fields
        /// and the key column is hidden, so the dropdown lists the layout fields other than
        /// SavedLayoutKey.
        /// </summary>
        private void repositoryItemLookUpEdit1_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var look = sender as LookUpEdit;
            if (look != null)
            {
                // PopulateColumns creates one column per field of the bound rows, so the column
                // set follows whatever data source RefreshGridLayoutList last assigned.
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    // The Count check skips the hide step when the data source yielded no columns.
                    look.Properties.Columns["SavedLayoutKey"].Visible = false;
                }
            }
        }
        /// <summary>
        /// Loads the selected layout's saved bytes for the current key and applies them to
        /// gridControl1's main view. With no selection, it hands off to
        /// SaveGridLayoutAsDefaultName.
        /// </summary>
        private void RestoreGridViewLayoutFromStream()
        {
            // The selection is the layout name. Together with the key chosen below, it identifies
            // a single stored record.
            if (barEditItem_GridLayoutList.EditValue != null)
            {
                var comboBoxEdit_InvoiceTypeSelectedIndex = comboBoxEdit_InvoiceType.SelectedIndex;
                switch (comboBoxEdit_InvoiceTypeSelectedIndex)
                {
                    case 0:
                        if (checkEdit_ShowListi.Checked)
                        {
                            var savedLayoutItemInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchSalesDashboardFormGridViewListi", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                            // A name that is not found under the current key, for example after
                            // the invoice type changed, leaves the grid's layout as it is.
                            if (savedLayoutItemInDb != null)
                            {
                                // The stored byte array is wrapped in a MemoryStream that starts
                                // at position 0, which is where RestoreLayoutFromStream begins
                                // reading.
                                var fileStream = new MemoryStream(savedLayoutItemInDb.GridViewLayoutFileStream);
                                // The layout is applied to MainView, so it affects whichever view
                                // the grid control is currently showing.
                                gridControl1.MainView.RestoreLayoutFromStream(fileStream);
                            }
                        }
                        else
                        {
                            var savedLayoutItemInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchSalesDashboardFormGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                            if (savedLayoutItemInDb != null)
                            {
                                var fileStream = new MemoryStream(savedLayoutItemInDb.GridViewLayoutFileStream);
                                gridControl1.MainView.RestoreLayoutFromStream(fileStream);
                            }
                        }
                        break;
                    // Index 1 restores from the "BranchOldSpeed" keys. Other indices restore
                    // nothing and do not reach the default-save call either.
                    case 1:
                        if (checkEdit_ShowListi.Checked)
                        {
                            var savedLayoutItemInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchOldSpeedSalesDashboardFormGridViewListi", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                            if (savedLayoutItemInDb != null)
                            {
                                var fileStream = new MemoryStream(savedLayoutItemInDb.GridViewLayoutFileStream);
                                gridControl1.MainView.RestoreLayoutFromStream(fileStream);
                            }
                        }
                        else
                        {
                            var savedLayoutItemInDb = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchOldSpeedSalesDashboardFormGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));
                            if (savedLayoutItemInDb != null)
                            {
                                var fileStream = new MemoryStream(savedLayoutItemInDb.GridViewLayoutFileStream);
                                gridControl1.MainView.RestoreLayoutFromStream(fileStream);
                            }
                        }
                        break;
                }
            }
            else
            {
                // Reached only when no layout is selected, for example after the last layout under
                // the current key was deleted.
                SaveGridLayoutAsDefaultName();
            }
        }
        /// <summary>
        /// Applies the newly selected layout as soon as the user picks another entry in the lookup.
        /// </summary>
        private void barEditItem_GridLayoutList_EditValueChanged(object sender, EventArgs e)
        {
            RestoreGridViewLayoutFromStream();
        }
        /// <summary>
        /// Recomputes the shared flag, selects the report name for the new invoice type, and makes
        /// sure that report's columns are registered before filling the column picker. It then
        /// reloads the layouts for the new key.
        /// </summary>
        private async void comboBoxEdit_InvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is true only when paging is off, both combos are at index 0, and the list
            // checkbox is ticked. For example, invoice type 1 makes it false whatever the other
            // controls show.
            conditionForShowingcheckEdit_GetRealExist = !(toggleSwitch_ShowByPaging.IsOn) && (comboBoxEdit_InvoiceType.SelectedIndex == 0) && (comboBoxEdit_ReportType.SelectedIndex == 0) && (checkEdit_ShowListi.Checked);
            var comboBoxEdit_InvoiceTypeSelectedIndex = comboBoxEdit_InvoiceType.SelectedIndex;
            // The four report names pair up with the four layout keys: invoice type chooses the
            // plain or OldSpeed family, and the checkbox chooses the invoice or item variant.
            switch (comboBoxEdit_InvoiceTypeSelectedIndex)
            {
                case 0:
                    if (checkEdit_ShowListi.Checked)
                    {
                        reportNameSeleted = "BranchSaleInvoiceFItems";
                    }
                    else
                    {
                        reportNameSeleted = "BranchSaleInvoiceF";
                    }
                    break;
                case 1:
                    if (checkEdit_ShowListi.Checked)
                    {
                        reportNameSeleted = "BranchSaleOldSpeedInvoiceItems";
                    }
                    else
                    {
                        reportNameSeleted = "BranchSaleOldSpeedInvoice";
                    }
                    break;
                // An index with no report, such as -1 when nothing is selected, clears the name so
                // the column steps below are skipped.
                default:
                    reportNameSeleted = "";
                    break;
            }
            if (reportNameSeleted != "")
            {
                // The table holds only a column schema with no rows, built to describe which
                // columns this report has.
                DataTable tempSalesInvoiceReport = GetInvoiceDataTable(reportNameSeleted);
                // This is awaited so the columns are registered before
                // Fill_checkedComboBoxEdit_SelectedReportColumns reads them for the same report
                // name.
                await m_ReportColumnsDA.EnsureReportColumnExist(reportNameSeleted, tempSalesInvoiceReport);
                Fill_checkedComboBoxEdit_SelectedReportColumns(reportNameSeleted);
            }
            // This runs even when no report was chosen, so the layout lookup still follows the
            // invoice-type index.
            RefreshGridLayoutList();
        }
        /// <summary>
        /// Builds an empty DataTable whose column names describe the given report. Each column is
        /// added with the default string type. An unknown report name returns a table with no
        /// columns.
        /// </summary>
        private DataTable GetInvoiceDataTable(string reportName)
        {
            DataTable table = new DataTable();
            switch (reportName)
            {
                case "BranchSaleInvoiceF":
                    table.Columns.Add("InvoiceId");
                    table.Columns.Add("BranchSerial");
                    table.Columns.Add("BranchName");
                    table.Columns.Add("FullName");
                    table.Columns.Add("InvoiceNumber");
                    table.Columns.Add("InvoiceDate");
                    table.Columns.Add("TimeUser");
                    table.Columns.Add("SubTotalPrice");
                    table.Columns.Add("TotalDiscount");
                    table.Columns.Add("TotalCharge");
                    table.Columns.Add("SumMaliat");
                    table.Columns.Add("SumAvarez");
                    table.Columns.Add("TotalPrice");
                    table.Columns.Add("GerdShodeh");
                    table.Columns.Add("TotalProduct");
                    table.Columns.Add("FNaghd");
                    table.Columns.Add("Fcart");
                    table.Columns.Add("FCheck");
                    table.Columns.Add("FNesieh");
                    table.Columns.Add("Description");
                    table.Columns.Add("ExtraComment");
                    table.Columns.Add("BranchUserName");
                    table.Columns.Add("GetFromBranchDate");
                    table.Columns.Add("GetFromBranchTime");
                    // The Vazn and FewBox columns depend on SplashForm._Kit. The text is searched
                    // ignoring case, and the column is added only when IndexOf returns a position
                    // greater than 0; -1 means the text was not found.
                    if (SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("TotalVazn");
                    }
                    if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("SumFewBox");
                    }
                    table.Columns.Add("Shenaseh_Taeed");
                    table.Columns.Add("LastUpdateDate");
                    table.Columns.Add("LastUpdateTime");
                    table.Columns.Add("CeatedAt");
                    break;
                // The item-level invoice report repeats the invoice identity columns and adds
                // per-product columns such as warehouse, group, quantity, unit and price. It ends
                // with the stock columns Exist and RealExist.
                case "BranchSaleInvoiceFItems":
                    table.Columns.Add("InvoiceId");
                    table.Columns.Add("BranchSerial");
                    table.Columns.Add("BranchName");
                    table.Columns.Add("InvoiceNumber");
                    table.Columns.Add("InvoiceDate");
                    table.Columns.Add("TimeUser");
                    table.Columns.Add("AnbarName");
                    table.Columns.Add("ProductMainGroupName");
                    table.Columns.Add("ProductSubGroupName");
                    table.Columns.Add("ProductCode");
                    table.Columns.Add("ProductFanniCode");
                    table.Columns.Add("ProductName");
                    table.Columns.Add("Few");
                    table.Columns.Add("UOMName");
                    table.Columns.Add("FewInUOM");
                    table.Columns.Add("BaseUOMName");
                    table.Columns.Add("Price");
                    table.Columns.Add("SubTotalPrice");
                    table.Columns.Add("DiscountPercent");
                    table.Columns.Add("DiscountValue");
                    table.Columns.Add("Maliat");
                    table.Columns.Add("Avarez");
                    table.Columns.Add("TotalPrice");
                    table.Columns.Add("Description");
                    table.Columns.Add("GetFromBranchDate");
                    table.Columns.Add("GetFromBranchTime");
                    if (SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("Vazn");
                    }
                    if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("FewBox");
                    }
                    table.Columns.Add("Exist");
                    table.Columns.Add("RealExist");
                    table.Columns.Add("SumFewInSpeedInvoiceItem");
                    table.Columns.Add("CeatedAt");
                    break;
                // The OldSpeed invoice report is keyed by OldSpeedInvoiceId and uses StartDate and
                // StartTime where the invoice report has InvoiceDate and TimeUser. It has no
                // FCheck column and no last-update columns.
                case "BranchSaleOldSpeedInvoice":
                    table.Columns.Add("OldSpeedInvoiceId");
                    table.Columns.Add("BranchSerial");
                    table.Columns.Add("BranchName");
                    table.Columns.Add("SpeedInvoiceId");
                    table.Columns.Add("FullName");
                    table.Columns.Add("StartDate");
                    table.Columns.Add("StartTime");
                    table.Columns.Add("SubTotalPrice");
                    table.Columns.Add("TotalDiscount");
                    table.Columns.Add("TotalCharge");
                    table.Columns.Add("SumMaliat");
                    table.Columns.Add("SumAvarez");
                    table.Columns.Add("TotalPrice");
                    table.Columns.Add("GerdShodeh");
                    table.Columns.Add("TotalProduct");
                    table.Columns.Add("FNaghd");
                    table.Columns.Add("Fcart");
                    table.Columns.Add("FNesieh");
                    table.Columns.Add("Description");
                    table.Columns.Add("BranchUserName");
                    table.Columns.Add("GetFromBranchDate");
                    table.Columns.Add("GetFromBranchTime");
                    if (SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("TotalVazn");
                    }
                    if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("SumFewBox");
                    }
                    table.Columns.Add("Shenaseh_Taeed");
                    table.Columns.Add("CeatedAt");
                    break;
                // The OldSpeed item report has the same product columns as the invoice item
                // report, on the OldSpeed identity and start-date columns.
                case "BranchSaleOldSpeedInvoiceItems":
                    table.Columns.Add("OldSpeedInvoiceId");
                    table.Columns.Add("BranchSerial");
                    table.Columns.Add("BranchName");
                    table.Columns.Add("SpeedInvoiceId");
                    table.Columns.Add("StartDate");
                    table.Columns.Add("StartTime");
                    table.Columns.Add("AnbarName");
                    table.Columns.Add("ProductMainGroupName");
                    table.Columns.Add("ProductSubGroupName");
                    table.Columns.Add("ProductCode");
                    table.Columns.Add("ProductFanniCode");
                    table.Columns.Add("ProductName");
                    table.Columns.Add("Few");
                    table.Columns.Add("UOMName");
                    table.Columns.Add("FewInUOM");
                    table.Columns.Add("BaseUOMName");
                    table.Columns.Add("Price");
                    table.Columns.Add("SubTotalPrice");
                    table.Columns.Add("DiscountPercent");
                    table.Columns.Add("DiscountValue");
                    table.Columns.Add("Maliat");
                    table.Columns.Add("Avarez");
                    table.Columns.Add("TotalPrice");
                    table.Columns.Add("Description");
                    table.Columns.Add("GetFromBranchDate");
                    table.Columns.Add("GetFromBranchTime");
                    if (SplashForm._Kit.IndexOf("Vazn", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("Vazn");
                    }
                    if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        table.Columns.Add("FewBox");
                    }
                    table.Columns.Add("Exist");
                    table.Columns.Add("RealExist");
                    table.Columns.Add("SumFewInSpeedInvoiceItem");
                    table.Columns.Add("CeatedAt");
                    break;
            }
            // Column order follows the order of the Add calls, with the optional columns placed
            // just before the trailing columns.
            return table;
        }
        /// <summary>
        /// Shows or hides the filter and paging controls for the chosen report type, then
        /// recomputes visibility that depends on more than one control.
        /// </summary>
        private void comboBoxEdit_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 reveals the list, paging and parallel-fetch controls. Indices 1 to 4 hide
            // them. Other indices skip this switch and only the recomputation below runs.
            switch (comboBoxEdit_ReportType.SelectedIndex)
            {
                case 0:
                    this.checkEdit_ShowListi.Visible = true;
                    this.labelControl_ShowByPaging.Visible = true;
                    this.toggleSwitch_ShowByPaging.Visible = true;
                    this.labelControl_PageSize.Visible = true;
                    this.spinEdit_PageSize.Visible = true;
                    this.labelControl_FewParallelBranchGetInvoices.Visible = true;
                    this.spinEdit_FewParallelBranchGetInvoices.Visible = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                    this.checkEdit_ShowListi.Visible = false;
                    // The list checkbox is unticked here so that the visibility and flag
                    // expressions below, which read Checked, treat the list as off for these
                    // report types.
                    this.checkEdit_ShowListi.Checked = false;
                    this.labelControl_ShowByPaging.Visible = false;
                    this.toggleSwitch_ShowByPaging.Visible = false;
                    this.labelControl_PageSize.Visible = false;
                    this.spinEdit_PageSize.Visible = false;
                    this.labelControl_FewParallelBranchGetInvoices.Visible = false;
                    this.spinEdit_FewParallelBranchGetInvoices.Visible = false;
                    break;
            }
            // This is computed after the checkbox may have been cleared above. For report types 1
            // to 4, the flag is therefore always false.
            conditionForShowingcheckEdit_GetRealExist = !(toggleSwitch_ShowByPaging.IsOn) && (comboBoxEdit_InvoiceType.SelectedIndex == 0) && (comboBoxEdit_ReportType.SelectedIndex == 0) && (checkEdit_ShowListi.Checked);
            // This overrides the case-0 setting: with report type 0 and paging off, the page-size
            // controls end up hidden. Example: index 0 with the toggle off gives true && false, so
            // they are hidden.
            this.labelControl_PageSize.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            this.spinEdit_PageSize.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            this.labelControl_FewParallelBranchGetInvoices.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            this.spinEdit_FewParallelBranchGetInvoices.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            // The product-name and subgroup filters appear only for report type 0 with the item
            // list ticked.
            this.labelControl_ProductNameContainOf.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (checkEdit_ShowListi.Checked);
            this.textEdit_ProductNameContainOf.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (checkEdit_ShowListi.Checked);
            this.labelControl_ProductSubGroup.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (checkEdit_ShowListi.Checked);
            this.checkedComboBoxEdit_ProductSubGroup.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (checkEdit_ShowListi.Checked);
            // The report-column picker depends on the report type alone.
            this.checkedComboBoxEdit_SelectedReportColumns.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0);
            this.labelControl_SelectedReportColumns.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0);
        }
        /// <summary>
        /// Recomputes the paging controls' visibility from toggleSwitch_ShowByPaging, resets the
        /// invoice type to its first entry, and recomputes the shared flag.
        /// </summary>
        private void toggleSwitch_InvoiceOfBranchOffline_Toggled(object sender, EventArgs e)
        {
            this.labelControl_PageSize.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            this.spinEdit_PageSize.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            this.labelControl_FewParallelBranchGetInvoices.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            this.spinEdit_FewParallelBranchGetInvoices.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0) && (toggleSwitch_ShowByPaging.IsOn);
            // The invoice type is reset before the flag is computed, so the flag sees index 0.
            comboBoxEdit_InvoiceType.SelectedIndex = 0;
            // After the reset, the flag depends only on the paging toggle, the report type and the
            // list checkbox.
            conditionForShowingcheckEdit_GetRealExist = !(toggleSwitch_ShowByPaging.IsOn) && (comboBoxEdit_InvoiceType.SelectedIndex == 0) && (comboBoxEdit_ReportType.SelectedIndex == 0) && (checkEdit_ShowListi.Checked);
        }
    }
}
