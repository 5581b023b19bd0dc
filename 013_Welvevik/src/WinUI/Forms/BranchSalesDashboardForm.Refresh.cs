/*
 * Builds SQL-style filter text and column choices for a branch sales dashboard and hands them to
 * async loaders; it also formats grids and saves layouts. Both refresh methods rebuild the shared
 * myWhereStr field from the invoice type, the date mode and the selected branches. The list
 * variant also adds a product name and product subgroups. Each then gathers the checked report
 * columns, resets _currentPage and awaits a loader. myWhereStr is not passed to the loaders, so it
 * is fully built before each await. The branch popup's OK button refills mySelectedBranchList,
 * which both refresh methods read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DapperDTO;
using System.IO;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Dispatches on report type index 0 to 4 and invoice type index 0 or 1. Only report type 0
        /// builds a filter and column list here. Types 1 to 4 await parameterless loaders directly,
        /// with no column check and no button disabling. Any other index pair does nothing.
        /// </summary>
        private async void RefreshButtonClick()
        {
            if (comboBoxEdit_ReportType.SelectedIndex == 0) // مجموع فاکتور
            {
                if (comboBoxEdit_InvoiceType.SelectedIndex == 0) // فاکتورهای پرسرعت
                {
                    // Assigns rather than appends, so a refresh never keeps conditions from an
                    // earlier run. Every date and branch condition below starts with AND and
                    // relies on this opening Where clause.
                    myWhereStr = " Where (InvoiceType='F' OR InvoiceType='R') ";
                    if (radioGroup_Date.SelectedIndex == 0) //یک تاریخ
                    {
                        // The text is converted again for the clause. Formatting with yyyy/MM/dd
                        // means a date converting to 5 March 2024 gives InvoiceDate='2024/03/05'.
                        var myDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                        var _MyShamsiDate = myDate.Year + "/" + myDate.Month + "/" + myDate.Day;

                        myWhereStr += " AND ( InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else if (radioGroup_Date.SelectedIndex == 1) // کمتر از تاریخ
                    {

                        // Strict less-than, so invoices on the chosen date itself are excluded.
                        myWhereStr += " AND ( InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else if (radioGroup_Date.SelectedIndex == 2) // بیشتر از تاریخ
                    {
                        // Strict greater-than, so the chosen date itself is excluded.
                        myWhereStr += " AND ( InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else if (radioGroup_Date.SelectedIndex == 3) //بازه تاریخی
                    {
                        // Both ends are inclusive. If the first date is later than the second, the
                        // two conditions together match no rows.
                        myWhereStr += " AND ( InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND ( InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else
                    {
                        // همه
                    }

                    // Serials are joined with commas and inserted without quotes. For example,
                    // serials 3 and 7 give " AND BranchSerial IN (3,7)". The list comes from
                    // OkButton_Click.
                    myWhereStr += " AND BranchSerial IN (" + string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial)) + ")";

                    // Takes the Value text of each checked item, in item order. Unchecked and
                    // indeterminate items are left out.
                    var _ReturnColumns = checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Cast<CheckedListBoxItem>().Where(x => x.CheckState == CheckState.Checked).Select(X => X.Value.ToString()).ToList();
                    // The check runs before the buttons are disabled, so returning here leaves the
                    // form's state untouched and loads nothing.
                    if (!_ReturnColumns.Any())
                    {
                        XtraMessageBox.Show(@"کاربر گرامی : 

لطفا در قسمت انتخاب ستونهای گزارش ، ستونهایی را که می خواهید در گزارش داشته باشید را انتخاب نمایید 
نکته : هرچه تعداد ستونهای انتخاب شده کمتر باشد ، سرعت گزارشگیری بهتر می شود",
                            "عدم انتخاب ستونهای گزارش");
                        return;
                    }

                    try
                    {
                        // Both buttons are off during the await, so another click cannot start a
                        // second load over the same myWhereStr. The finally block turns them back
                        // on even when the loader throws.
                        simpleButton_GetInformationFromBranches.Enabled = false;
                        simpleButton_RefreshList.Enabled = false;
                        // A new filter always starts from the first page.
                        _currentPage = 0;
                        // The paging toggle decides whether the loader pages. The checked columns
                        // limit what it returns.
                        await LoadInvoicesFAsync(toggleSwitch_ShowByPaging.IsOn, _ReturnColumns);
                    }
                    catch (Exception ex)
                    {
                        // Catching here keeps a loader exception inside this async void method,
                        // where it is shown to the user.
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        simpleButton_GetInformationFromBranches.Enabled = true;
                        simpleButton_RefreshList.Enabled = true;
                    }
                }
                else if (comboBoxEdit_InvoiceType.SelectedIndex == 1) // فاکتورهای پرسرعت (سریع)
                {
                    // Invoice types S and D filter on StartDate instead of InvoiceDate. In this
                    // method this branch adds no BranchSerial condition.
                    myWhereStr = " Where (InvoiceType='S' OR InvoiceType='D' ) ";
                    if (radioGroup_Date.SelectedIndex == 0) //یک تاریخ
                    {
                        var myDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                        var _MyShamsiDate = myDate.Year + "/" + myDate.Month + "/" + myDate.Day;
                        myWhereStr += " AND ( StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else if (radioGroup_Date.SelectedIndex == 1) // کمتر از تاریخ
                    {

                        myWhereStr += " AND ( StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else if (radioGroup_Date.SelectedIndex == 2) // بیشتر از تاریخ
                    {
                        myWhereStr += " AND ( StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else if (radioGroup_Date.SelectedIndex == 3) //بازه تاریخی
                    {
                        myWhereStr += " AND ( StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND ( StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    }
                    else
                    {
                        // همه
                    }

                    // Same column gathering and empty check as the F/R branch above.
                    var _ReturnColumns = checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Cast<CheckedListBoxItem>().Where(x => x.CheckState == CheckState.Checked).Select(X => X.Value.ToString()).ToList();
                    if (!_ReturnColumns.Any())
                    {
                        XtraMessageBox.Show(@"کاربر گرامی : 

لطفا در قسمت انتخاب ستونهای گزارش ، ستونهایی را که می خواهید در گزارش داشته باشید را انتخاب نمایید 
نکته : هرچه تعداد ستونهای انتخاب شده کمتر باشد ، سرعت گزارشگیری بهتر می شود",
                            "عدم انتخاب ستونهای گزارش");
                        return;
                    }

                    try
                    {
                        // Same disable, reset and re-enable pattern as above, around the S/D
                        // loader.
                        simpleButton_GetInformationFromBranches.Enabled = false;
                        simpleButton_RefreshList.Enabled = false;
                        _currentPage = 0;
                        await LoadOldSpeedInvoicesAsync(toggleSwitch_ShowByPaging.IsOn, _ReturnColumns);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        simpleButton_GetInformationFromBranches.Enabled = true;
                        simpleButton_RefreshList.Enabled = true;
                    }
                }
            }
            else if (comboBoxEdit_ReportType.SelectedIndex == 1) //ساعتی
            {
                // The hourly, daily, monthly and seasonal paths hand everything to their own
                // loaders. Nothing above, such as myWhereStr or the column list, is set for them
                // here.
                if (comboBoxEdit_InvoiceType.SelectedIndex == 0) // فاکتورهای پرسرعت
                {
                    await LoadReports_InvoiceFHourly();
                }
                else if (comboBoxEdit_InvoiceType.SelectedIndex == 1)
                {
                    await LoadReports_OldSpeedInvoiceHourly();
                }
            }
            else if (comboBoxEdit_ReportType.SelectedIndex == 2) //روزانه
            {
                if (comboBoxEdit_InvoiceType.SelectedIndex == 0) // فاکتورهای پرسرعت
                {
                    await LoadReports_InvoiceFDaily();
                }
                else if (comboBoxEdit_InvoiceType.SelectedIndex == 1)
                {
                    await LoadReports_OldSpeedInvoiceDaily();
                }
            }
            else if (comboBoxEdit_ReportType.SelectedIndex == 3) //ماهانه
            {
                if (comboBoxEdit_InvoiceType.SelectedIndex == 0) // فاکتورهای پرسرعت
                {
                    await LoadReports_InvoiceFMonthly();
                }
                else if (comboBoxEdit_InvoiceType.SelectedIndex == 1)
                {
                    await LoadReports_OldSpeedInvoiceMonthly();
                }
            }
            else if (comboBoxEdit_ReportType.SelectedIndex == 4) //فصلی
            {
                if (comboBoxEdit_InvoiceType.SelectedIndex == 0) // فاکتورهای پرسرعت
                {
                    await LoadReports_InvoiceFSeasonly();
                }
                else if (comboBoxEdit_InvoiceType.SelectedIndex == 1)
                {
                    await LoadReports_OldSpeedInvoiceSeasonly();
                }
            }
        }

        /// <summary>
        /// Item-level variant of the refresh. It adds an optional product name filter and an
        /// optional product subgroup filter. It applies the branch filter to both invoice types,
        /// then awaits the list loaders. Only invoice type indexes 0 and 1 are handled.
        /// </summary>
        private async void RefreshButtonListiClick()
        {
            if (comboBoxEdit_InvoiceType.SelectedIndex == 0) // فاکتورهای پرسرعت
            {
                myWhereStr = " Where (InvoiceType='F' OR InvoiceType='R') ";

                // A name that is blank after trimming adds no condition.
                if (textEdit_ProductNameContainOf.Text.Trim() != "")
                {
                    // Single quotes are doubled so the text stays inside the N'...' literal. For
                    // example, ab'c becomes LIKE N'%ab''c%', matching names that contain ab'c
                    // anywhere.
                    myWhereStr += " AND (ProductName LIKE N'%" + textEdit_ProductNameContainOf.Text.Trim().Replace("'", "''") + "%') ";
                }

                // Same four date modes as RefreshButtonClick, on InvoiceDate.
                if (radioGroup_Date.SelectedIndex == 0) //یک تاریخ
                {
                    var myDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                    var _MyShamsiDate = myDate.Year + "/" + myDate.Month + "/" + myDate.Day;
                    myWhereStr += " AND ( InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else if (radioGroup_Date.SelectedIndex == 1) // کمتر از تاریخ
                {

                    myWhereStr += " AND (InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else if (radioGroup_Date.SelectedIndex == 2) // بیشتر از تاریخ
                {
                    myWhereStr += " AND (InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else if (radioGroup_Date.SelectedIndex == 3) //بازه تاریخی
                {
                    // Inclusive range. A reversed range matches nothing.
                    myWhereStr += " AND (InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND (InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else
                {
                    // همه
                }


                // Here the branch condition comes after the dates, as in the F/R path of
                // RefreshButtonClick.
                myWhereStr += " AND BranchSerial IN (" + string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial)) + ")";
                // An empty subgroup selection means no subgroup restriction, rather than an empty
                // IN list.
                if (mySelectedProductSubGroupList.Count > 0)
                {
                    myWhereStr += " AND ProductSubGroupId IN (" + string.Join(",", mySelectedProductSubGroupList.Select(b => b.ProductSubGroupId)) + ")";
                }

                // The column list and its empty check work the same as in RefreshButtonClick.
                var _ReturnColumns = checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Cast<CheckedListBoxItem>().Where(x => x.CheckState == CheckState.Checked).Select(X => X.Value.ToString()).ToList();
                if (!_ReturnColumns.Any())
                {
                    XtraMessageBox.Show(@"کاربر گرامی : 

لطفا در قسمت انتخاب ستونهای گزارش ، ستونهایی را که می خواهید در گزارش داشته باشید را انتخاب نمایید 
نکته : هرچه تعداد ستونهای انتخاب شده کمتر باشد ، سرعت گزارشگیری بهتر می شود",
                        "عدم انتخاب ستونهای گزارش");
                    return;
                }

                try
                {
                    // The buttons stay disabled for the whole list load and are restored in
                    // finally.
                    simpleButton_GetInformationFromBranches.Enabled = false;
                    simpleButton_RefreshList.Enabled = false;
                    _currentPage = 0;
                    await LoadInvoicesFListiAsync(toggleSwitch_ShowByPaging.IsOn, _ReturnColumns);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
                finally
                {
                    simpleButton_GetInformationFromBranches.Enabled = true;
                    simpleButton_RefreshList.Enabled = true;
                }
            }
            else if (comboBoxEdit_InvoiceType.SelectedIndex == 1) // فاکتورهای پرسرعت (سریع)
            {
                // S/D invoices filter dates on StartDate. Unlike in RefreshButtonClick, this path
                // does get the branch and subgroup conditions, but no product name condition.
                myWhereStr = " Where (InvoiceType='S' OR InvoiceType='D' ) ";


                if (radioGroup_Date.SelectedIndex == 0) //یک تاریخ
                {
                    var myDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                    var _MyShamsiDate = myDate.Year + "/" + myDate.Month + "/" + myDate.Day;
                    myWhereStr += " AND ( StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else if (radioGroup_Date.SelectedIndex == 1) // کمتر از تاریخ
                {

                    myWhereStr += " AND ( StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else if (radioGroup_Date.SelectedIndex == 2) // بیشتر از تاریخ
                {
                    myWhereStr += " AND ( StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else if (radioGroup_Date.SelectedIndex == 3) //بازه تاریخی
                {
                    myWhereStr += " AND ( StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND ( StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                }
                else
                {
                    // همه
                }

                // Same unquoted serial list as the F/R path.
                myWhereStr += " AND BranchSerial IN (" + string.Join(",", mySelectedBranchList.Select(b => b.BranchSerial)) + ")";
                if (mySelectedProductSubGroupList.Count > 0)
                {
                    myWhereStr += " AND ProductSubGroupId IN (" + string.Join(",", mySelectedProductSubGroupList.Select(b => b.ProductSubGroupId)) + ")";
                }

                // Checked column values, gathered in item order.
                var _ReturnColumns = checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Cast<CheckedListBoxItem>().Where(x => x.CheckState == CheckState.Checked).Select(X => X.Value.ToString()).ToList();
                if (!_ReturnColumns.Any())
                {
                    XtraMessageBox.Show(@"کاربر گرامی : 

لطفا در قسمت انتخاب ستونهای گزارش ، ستونهایی را که می خواهید در گزارش داشته باشید را انتخاب نمایید 
نکته : هرچه تعداد ستونهای انتخاب شده کمتر باشد ، سرعت گزارشگیری بهتر می شود",
                        "عدم انتخاب ستونهای گزارش");
                    return;
                }


                try
                {
                    // Page reset and button handling match the other paths.
                    simpleButton_GetInformationFromBranches.Enabled = false;
                    simpleButton_RefreshList.Enabled = false;
                    _currentPage = 0;
                    await LoadOldSpeedInvoicesListiAsync(toggleSwitch_ShowByPaging.IsOn, _ReturnColumns);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
                finally
                {
                    simpleButton_GetInformationFromBranches.Enabled = true;
                    simpleButton_RefreshList.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lets F5 start the list refresh from anywhere on the form. A WinForms form sees keys
        /// pressed in child controls only when KeyPreview is on.
        /// </summary>
        private void BranchSalesDashboardForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                simpleButton_RefreshListClick();
            }
        }

        private void checkedComboBoxEdit_Branches_Popup(object sender, EventArgs e)
        {
            // GetPopupEditForm returns the popup that holds the OK button.
            var popupForm = (sender as CheckedComboBoxEdit).GetPopupEditForm();
            // Removing before adding keeps exactly one subscription, even though this runs on
            // every popup. Without it, each opening would add another OkButton_Click call.
            popupForm.OkButton.Click -= OkButton_Click;
            popupForm.OkButton.Click += OkButton_Click;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Reads the checked item values when OK is pressed. Checking items and closing the
            // popup another way leaves mySelectedBranchList unchanged.
            var validContainers = checkedComboBoxEdit_Branches.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value).ToArray();

            // The list is replaced as a whole, and each entry gets only BranchSerial, taken from
            // the item value's text. No checked items gives an empty list.
            mySelectedBranchList = new List<BranchesSimpleDTO>();
            for (int i = 0; i < validContainers.Length; i++)
            {
                BranchesSimpleDTO _newBranch = new BranchesSimpleDTO();
                _newBranch.BranchSerial = validContainers[i].ToString();
                mySelectedBranchList.Add(_newBranch);
            }
        }

        /// <summary>
        /// Saves each layout on close. When _RestoreFormClick is set, it returns before any file or
        /// setting is written.
        /// </summary>
        private void BranchSalesDashboardForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                // The logs grid layout is saved whatever invoice type is selected.
                gridControl_Logs.MainView.SaveLayoutToXml(SavedGridView_LogsLayoutFileName);
                // Stores the form position and size through CreateToXML.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);

                // The main grid layout goes to one of six files, picked by invoice type and by
                // whether list mode is checked. An index outside 0 to 2 saves no main grid layout.
                switch (comboBoxEdit_InvoiceType.SelectedIndex)
                {
                    case 0: // فاکتورهای پرسرعت
                        {
                            if (checkEdit_ShowListi.Checked)
                            {
                                gridControl1.MainView.SaveLayoutToXml(SavedGridViewListiLayoutFileName);
                            }
                            else
                            {
                                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                            }
                        }
                        break;
                    case 1: // فاکتورهای فروش سریع
                        {

                            if (checkEdit_ShowListi.Checked)
                            {
                                gridControl1.MainView.SaveLayoutToXml(SavedGridViewListiLayoutSpeedFileName);
                            }
                            else
                            {
                                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutSpeedFileName);
                            }
                        }
                        break;
                    case 2: // فاکتورهای مجازی
                        {
                            if (checkEdit_ShowListi.Checked)
                            {
                                gridControl1.MainView.SaveLayoutToXml(SavedGridViewListiLayoutOldSpeedFileName);
                            }
                            else
                            {
                                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutOldSpeedFileName);
                            }
                        }
                        break;
                }

                // The dock layout is saved after the grid layouts, inside the same try.
                dockManager1.SaveLayoutToXml(myDockLayout);
                // The splitter position is stored per user under a fixed key.
                m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "BranchSalesDashboardFormSplitterPosition", splitContainerControl1.SplitterPosition);
            }
            catch (Exception ex)
            {
                // An exception skips every save step after the one that failed and is shown with
                // the form as owner.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Formats the master grid's cells. Only cells with a valid list source row are touched, so
        /// other cases keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    // Decimal cells show FixedMyNumber's text for the value's default string form.
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

                if (e.Column.ColumnType == typeof(DateTime))
                {
                    // DBNull.Value.ToString() returns an empty string. This check therefore keeps
                    // DBNull away from Convert.ToDateTime, which would throw for it.
                    if (e.Value.ToString() != "")
                    {
                        // DateTime.MinValue is shown as a blank cell. Any other date keeps its
                        // default text.
                        if (Convert.ToDateTime(e.Value) == DateTime.MinValue)
                        {
                            e.DisplayText = "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prepares a detail view when a master row is expanded. It restores the saved detail
        /// layout for the current invoice type, if that file exists, and then attaches the detail
        /// formatting handlers.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;
            // GetDetailView can return null, for example when the detail is not created. The
            // method then stops without changes.
            var detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;

            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0: // فاکتورهای پرسرعت
                    {
                        // With no saved file, the detail view keeps its default layout. Index 1
                        // and index 2 each read their own file.
                        if (File.Exists(SavedGridViewDetailLayoutFileName))
                        {
                            detailView.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                        }
                    }
                    break;

                case 1: // فاکتورهای فروش سریع
                    {
                        if (File.Exists(SavedGridViewDetailLayoutSpeedFileName))
                        {
                            detailView.RestoreLayoutFromXml(SavedGridViewDetailLayoutSpeedFileName);
                        }
                    }
                    break;
                case 2: // فاکتورهای مجازی
                    {
                        if (File.Exists(SavedGridViewDetailLayoutOldSpeedFileName))
                        {
                            detailView.RestoreLayoutFromXml(SavedGridViewDetailLayoutOldSpeedFileName);
                        }
                    }
                    break;
            }

            // The handlers are added after the layout restore. The detail view's decimal cells and
            // footers then use FixedMyNumber, like the master grid.
            detailView.CustomColumnDisplayText += DetailView_CustomColumnDisplayText;
            detailView.CustomDrawFooterCell += DetailView_CustomDrawFooterCell;


            // Hides the relation tabs on the master view, so the detail shows without tab headers.
            view.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست اقلام فاکتور";
            // DetailHeight is the detail view's maximum height. int.MaxValue lets it grow to fit
            // all its rows.
            detailView.DetailHeight = int.MaxValue;
            detailView.OptionsPrint.PrintDetails = true;
            // ReadOnly together with Editable false keeps detail cells from being edited.
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Rewrites a detail footer cell as a summary label followed by the value. Summary types
        /// outside the five listed get an empty label, so the text starts with a space.
        /// </summary>
        private void DetailView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var summaryItem = e.Info.SummaryItem;
            var footerInfo = e.Info;

            // عنوان نوع خلاصه (مثلاً جمع، تعداد، میانگین و...)
            string summaryTypeText = "";
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    summaryTypeText = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryTypeText = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryTypeText = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryTypeText = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryTypeText = "جمع = ";
                    break;
            }


            // گرفتن مقدار فعلی فوتر
            if (footerInfo.Value == null)
            {
                // A null value is replaced with an empty string, so ToString below cannot fail and
                // the footer shows only the label.
                footerInfo.Value = "";
            }

            // The value's default string form is used as is unless the column is decimal.
            string selectedValue = footerInfo.Value.ToString();
            string valueText = selectedValue;

            // فرمت عدد
            if (e.Column.ColumnType == typeof(decimal))
            {
                // For a decimal column, a sum of 1500 shows the sum label followed by
                // FixedMyNumber's text for 1500.
                valueText = m_CommonDA.FixedMyNumber(selectedValue);
            }
            // متن ترکیبی که می‌خواهیم نمایش داده شود
            string displayText = string.Format("{0} {1}", summaryTypeText, valueText);

            // تنظیم متن در فوتر
            footerInfo.DisplayText = displayText;
        }
        /// <summary>
        /// Detail-view counterpart of gridView1_CustomColumnDisplayText. It formats only decimal
        /// cells. DateTime cells, including MinValue, keep their default text here.
        /// </summary>
        private void DetailView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    // Same FixedMyNumber formatting as the master grid, so the master and detail
                    // grids show amounts the same way.
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
    }
}
