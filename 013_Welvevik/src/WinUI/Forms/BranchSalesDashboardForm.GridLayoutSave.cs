/*
 * Handles the branch sales dashboard grid's footer text, toolbar toggles, print preview and layout
 * persistence. Layouts are kept in two places. One is XML files on disk, which the detail view
 * writes when a master row collapses and which restore-to-default deletes before closing the form.
 * The other is named records in m_SavedGridViewLayoutDA, filed under one of four keys chosen from
 * comboBoxEdit_InvoiceType and checkEdit_ShowListi. Saving inserts a record under a name the user
 * types. Updating overwrites the record picked in barEditItem_GridLayoutList, or inserts one with
 * a fixed automatic name when nothing is picked. Each insert or update ends with
 * RefreshGridLayoutList, so the picker shows the stored records.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Rewrites each footer summary cell's display text as a caption, a space and the value.
        /// Average, Count, Max, Min and Sum each have their own caption ending in "= ". Any other
        /// summary type keeps the empty caption, so the text starts with a lone space. The same
        /// logic is repeated in gridView1_CustomDrawRowFooterCell further down, so a change to the
        /// captions or to the number formatting has to be made in both handlers.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            string MyCaption = "";
            if (summaryItem.SummaryType == SummaryItemType.Average)
            {
                MyCaption = "میانگین = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Count)
            {
                MyCaption = "تعداد = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Max)
            {
                MyCaption = "حداکثر = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Min)
            {
                MyCaption = "حداقل = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Sum)
            {
                MyCaption = "جمع = ";
            }

            // A missing summary value is replaced with an empty string, written back into
            // e.Info.Value, so the ToString call below cannot throw on null and the cell shows the
            // caption alone.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }

            string tmpStr = e.Info.Value.ToString();
            string newStr = tmpStr;
            // Only columns typed as decimal go through m_CommonDA.FixedMyNumber. Columns of any
            // other type, such as int or string, show the raw ToString text unchanged.
            if (e.Column.ColumnType == typeof(decimal))
            {
                newStr = m_CommonDA.FixedMyNumber(tmpStr);
            }

            // Example: a Sum on a decimal column joins the Sum caption, one space and the
            // FixedMyNumber result. Because the caption already ends in a space, there are two
            // spaces between the "=" and the number.
            string MyText = string.Format("{0} {1}", MyCaption, newStr);
            e.Info.DisplayText = MyText;
        }

        #region _AccountGridViewLayout_Events
        /// <summary>
        /// Copies the check item's state into ShowAutoFilterRow on every change, so the filter row
        /// always matches the bar item.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        /// <summary>
        /// The find panel is driven through ShowFindPanel and HideFindPanel, chosen by the check
        /// item's current state.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked == true)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the logs layout file, the grid layout files for the
        /// current invoice type and list mode, and mListLayout. It then sets _RestoreFormClick and
        /// closes the form. File.Delete does not fail on a missing file, but other failures, such
        /// as a missing folder or denied access, do throw. Any exception stops the remaining
        /// deletions, shows its message and leaves the form open with the flag unchanged.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridView_LogsLayoutFileName);

                    // Index 0 selects the plain file set, 1 the Speed set and 2 the OldSpeed set.
                    // In list mode only the list layout file is removed; otherwise both the master
                    // and detail files go. Any other index deletes no grid-specific files, but
                    // mListLayout is still deleted and the form still closes.
                    switch (comboBoxEdit_InvoiceType.SelectedIndex)
                    {
                        case 0:
                            if (checkEdit_ShowListi.Checked)
                            {
                                File.Delete(SavedGridViewListiLayoutFileName);
                            }
                            else
                            {
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(SavedGridViewDetailLayoutFileName);
                            }
                            break;

                        case 1:
                            if (checkEdit_ShowListi.Checked)
                            {
                                File.Delete(SavedGridViewListiLayoutSpeedFileName);
                            }
                            else
                            {
                                File.Delete(SavedGridViewLayoutSpeedFileName);
                                File.Delete(SavedGridViewDetailLayoutSpeedFileName);
                            }
                            break;

                        case 2:
                            if (checkEdit_ShowListi.Checked)
                            {
                                File.Delete(SavedGridViewListiLayoutOldSpeedFileName);
                            }
                            else
                            {
                                File.Delete(SavedGridViewLayoutOldSpeedFileName);
                                File.Delete(SavedGridViewDetailLayoutOldSpeedFileName);
                            }
                            break;
                    }

                    File.Delete(mListLayout);
                    // Set only after every deletion has succeeded, just before Close, so it is
                    // never true for a form that stayed open after an error.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The print options are read fresh on each click, so changes to the stored setup show
            // up on the next preview without reopening the form. Every OptionsPrint flag is copied
            // before the preview opens, because the preview renders with whatever flags the view
            // holds at that moment.
            GridViewOptionPrintDATA myGridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = myGridViewOptionPrintDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = myGridViewOptionPrintDATA.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = myGridViewOptionPrintDATA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = myGridViewOptionPrintDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = myGridViewOptionPrintDATA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = myGridViewOptionPrintDATA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = myGridViewOptionPrintDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = myGridViewOptionPrintDATA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = myGridViewOptionPrintDATA.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = myGridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = myGridViewOptionPrintDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = myGridViewOptionPrintDATA.GridViewPrintVertLines;
            gridView1.ShowRibbonPrintPreview();
        }

        private void gridView1_MasterRowCollapsed(object sender, CustomMasterRowEventArgs e)
        {

        }

        /// <summary>
        /// Saves the detail view's layout to XML while its master row is collapsing, because that
        /// is the point where GetDetailView can still return the open detail view for this row. The
        /// target file follows the invoice type: index 0 uses the plain file, 1 the Speed file and
        /// 2 the OldSpeed file. Any other index saves nothing.
        /// </summary>
        private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
        {
            GridView View = sender as GridView;

            // Returns early when the sender is not a GridView or the row has no detail view open
            // for this relation.
            if (View == null) return;

            GridView Detail = (GridView)View.GetDetailView(e.RowHandle, e.RelationIndex);

            if (Detail == null) return;


            // A failed save only shows its message. The handler never changes the event arguments,
            // so the collapse still goes ahead.
            try
            {
                switch (comboBoxEdit_InvoiceType.SelectedIndex)
                {
                    case 0:
                        Detail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                        break;

                    case 1:
                        Detail.SaveLayoutToXml(SavedGridViewDetailLayoutSpeedFileName);
                        break;

                    case 2:
                        Detail.SaveLayoutToXml(SavedGridViewDetailLayoutOldSpeedFileName);
                        break;
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(this, ee.Message);
            }
        }

        /// <summary>
        /// Does the same as gridView1_CustomDrawFooterCell, but for the footer cells drawn under
        /// group rows. It picks the same caption per summary type and formats decimal columns the
        /// same way.
        /// </summary>
        private void gridView1_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            string MyCaption = "";
            if (summaryItem.SummaryType == SummaryItemType.Average)
            {
                MyCaption = "میانگین = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Count)
            {
                MyCaption = "تعداد = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Max)
            {
                MyCaption = "حداکثر = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Min)
            {
                MyCaption = "حداقل = ";
            }
            else if (summaryItem.SummaryType == SummaryItemType.Sum)
            {
                MyCaption = "جمع = ";
            }

            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }

            string tmpStr = e.Info.Value.ToString();
            string newStr = tmpStr;
            if (e.Column.ColumnType == typeof(decimal))
            {
                newStr = m_CommonDA.FixedMyNumber(tmpStr);
            }

            string MyText = string.Format("{0} {1}", MyCaption, newStr);
            e.Info.DisplayText = MyText;
        }

        /// <summary>
        /// Rebuilds the form for the new list mode: it sets control visibility and the split
        /// layout, then picks the report name. For a known report it awaits EnsureReportColumnExist
        /// and then fills the column picker. The layout list is refreshed last in every case,
        /// because the layout key depends on the list mode. Because the method is async void, the
        /// UI message loop keeps running during the await, and the steps after it run only once it
        /// completes.
        /// </summary>
        private async void checkEdit_ShowListi_CheckedChanged(object sender, EventArgs e)
        {
            #region Setting reportNameSeleted
            // The product name filter and the product subgroup picker are shown only when report
            // type 0 is selected and list mode is on.
            labelControl_ProductNameContainOf.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked);
            textEdit_ProductNameContainOf.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked);

            labelControl_ProductSubGroup.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked);
            checkedComboBoxEdit_ProductSubGroup.Visible = (comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked);

            // This flag is true only when paging is off, invoice type 0 is selected, report type 0
            // is selected and list mode is on. For example, turning paging on makes it false
            // whatever the other controls hold.
            conditionForShowingcheckEdit_GetRealExist = (!toggleSwitch_ShowByPaging.IsOn && comboBoxEdit_InvoiceType.SelectedIndex == 0 && comboBoxEdit_ReportType.SelectedIndex == 0 && checkEdit_ShowListi.Checked);

            // List mode shows only the first split panel; otherwise both panels are visible.
            if (checkEdit_ShowListi.Checked == true)
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }

            // The series type picker and its label are hidden in list mode.
            comboBoxEdit_SimpleSeriesType.Visible = (!checkEdit_ShowListi.Checked);
            labelControl_SimpleSeriesType.Visible = (!checkEdit_ShowListi.Checked);

            // Invoice type 0 maps to BranchSaleInvoiceF, and 1 to BranchSaleOldSpeedInvoice, each
            // with an Items suffix in list mode. Any other index gives an empty name, which skips
            // the column setup below.
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        reportNameSeleted = "BranchSaleInvoiceFItems";
                    }
                    else
                    {
                        reportNameSeleted = "BranchSaleInvoiceF";
                    }
                    break;

                case 1:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        reportNameSeleted = "BranchSaleOldSpeedInvoiceItems";
                    }
                    else
                    {
                        reportNameSeleted = "BranchSaleOldSpeedInvoice";
                    }
                    break;

                default:
                    reportNameSeleted = "";
                    break;
            }
            #endregion

            if (reportNameSeleted != "")
            {
                // A sample DataTable for the report is built first and handed to
                // EnsureReportColumnExist. The column picker is filled only after that call
                // finishes, so it is built from columns that have already been ensured.
                DataTable SampleDataTable = GetInvoiceDataTable(reportNameSeleted);

                await m_ReportColumnsDA.EnsureReportColumnExist(reportNameSeleted, SampleDataTable);

                Fill_checkedComboBoxEdit_SelectedReportColumns(reportNameSeleted);
            }

            RefreshGridLayoutList();
        }
        #endregion

        #region Old _AccountGridViewLayout_Events

        /// <summary>
        /// Inserts a new layout record named with a fixed automatic caption, under the key that
        /// matches the current invoice type and list mode. UpdateGridLayoutWithoutQuestion calls it
        /// when no layout is selected. Invoice type 2, or any other index, inserts nothing.
        /// </summary>
        private void SaveGridLayoutAsDefaultName()
        {
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        // Four keys are used across this form: BranchSalesDashboardFormGridView
                        // and BranchOldSpeedSalesDashboardFormGridView, each with or without a
                        // Listi suffix. Saving and updating use the same keys, so a record is
                        // found again only while the same invoice type and list mode are selected.
                        myNewReport.SavedLayoutKey = "BranchSalesDashboardFormGridViewListi";
                        myNewReport.SavedLayoutName = "طرح اتوماتیک";
                        // CreateDate is built by passing DateTime.Now through MiladiToShamsi and
                        // then ShamsiToMiladi. CreateTime comes separately from CurrentTimeLong.
                        string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                        myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        myNewReport.Description = "";
                        try
                        {
                            // The main view's layout is serialized into memory, and ToArray copies
                            // the bytes out before the stream is disposed. If serialization
                            // throws, its message is shown and no record is inserted.
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myNewReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }

                        // Insert sits outside the try block, so errors raised by the data layer
                        // are not caught here.
                        m_SavedGridViewLayoutDA.Insert(myNewReport);
                        RefreshGridLayoutList();
                    }
                    else
                    {
                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        myNewReport.SavedLayoutKey = "BranchSalesDashboardFormGridView";
                        myNewReport.SavedLayoutName = "طرح اتوماتیک";
                        {
                            string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                            myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            myNewReport.Description = "";
                            try
                            {
                                using (MemoryStream MS = new MemoryStream())
                                {
                                    gridControl1.MainView.SaveLayoutToStream(MS);
                                    myNewReport.GridViewLayoutFileStream = MS.ToArray();
                                }
                            }
                            catch (Exception E)
                            {
                                XtraMessageBox.Show(E.Message);
                                return;
                            }

                            m_SavedGridViewLayoutDA.Insert(myNewReport);
                            RefreshGridLayoutList();
                        }
                    }
                    break;

                case 1:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        myNewReport.SavedLayoutKey = "BranchOldSpeedSalesDashboardFormGridViewListi";
                        myNewReport.SavedLayoutName = "طرح اتوماتیک";
                        string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                        myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        myNewReport.Description = "";
                        try
                        {
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myNewReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }

                        m_SavedGridViewLayoutDA.Insert(myNewReport);
                        RefreshGridLayoutList();
                    }
                    else
                    {
                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        myNewReport.SavedLayoutKey = "BranchOldSpeedSalesDashboardFormGridView";
                        myNewReport.SavedLayoutName = "طرح اتوماتیک";
                        {
                            string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                            myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            myNewReport.Description = "";
                            try
                            {
                                using (MemoryStream MS = new MemoryStream())
                                {
                                    gridControl1.MainView.SaveLayoutToStream(MS);
                                    myNewReport.GridViewLayoutFileStream = MS.ToArray();
                                }
                            }
                            catch (Exception E)
                            {
                                XtraMessageBox.Show(E.Message);
                                return;
                            }

                            m_SavedGridViewLayoutDA.Insert(myNewReport);
                            RefreshGridLayoutList();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Prompts for a layout name and inserts a new record under the key for the current invoice
        /// type and list mode. If the dialog is not closed with OK, nothing is saved. For invoice
        /// type 2 or any other index the method does nothing and never shows the prompt.
        /// </summary>
        private void barButtonItem_SaveGridLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        GetStringValueForm GetStringValueForm_Ob = new GetStringValueForm(true, "لطفا نام طرح را وارد نمایید", 150, true, "");
                        DialogResult MyDialogResult = GetStringValueForm_Ob.ShowDialog();
                        if (MyDialogResult != System.Windows.Forms.DialogResult.OK) return;

                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        myNewReport.SavedLayoutKey = "BranchSalesDashboardFormGridViewListi";
                        // The name typed in the dialog becomes SavedLayoutName. The later lookup
                        // in UpdateGridLayoutWithoutQuestion matches on this name together with
                        // the key.
                        myNewReport.SavedLayoutName = GetStringValueForm_Ob.myValue;
                        string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                        myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        myNewReport.Description = "";
                        try
                        {
                            // The rest follows SaveGridLayoutAsDefaultName: the layout is
                            // serialized to a byte array, a serialization error aborts with a
                            // message, and a successful insert is followed by a list refresh.
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myNewReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }

                        m_SavedGridViewLayoutDA.Insert(myNewReport);
                        RefreshGridLayoutList();
                    }
                    else
                    {
                        GetStringValueForm GetStringValueForm_Ob = new GetStringValueForm(true, "لطفا نام طرح را وارد نمایید", 150, true, "");
                        DialogResult MyDialogResult = GetStringValueForm_Ob.ShowDialog();
                        if (MyDialogResult != System.Windows.Forms.DialogResult.OK) return;

                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        myNewReport.SavedLayoutKey = "BranchSalesDashboardFormGridView";
                        myNewReport.SavedLayoutName = GetStringValueForm_Ob.myValue;
                        {
                            string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                            myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            myNewReport.Description = "";
                            try
                            {
                                using (MemoryStream MS = new MemoryStream())
                                {
                                    gridControl1.MainView.SaveLayoutToStream(MS);
                                    myNewReport.GridViewLayoutFileStream = MS.ToArray();
                                }
                            }
                            catch (Exception E)
                            {
                                XtraMessageBox.Show(E.Message);
                                return;
                            }

                            m_SavedGridViewLayoutDA.Insert(myNewReport);
                            RefreshGridLayoutList();
                        }
                    }
                    break;

                case 1:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        GetStringValueForm GetStringValueForm_Ob = new GetStringValueForm(true, "لطفا نام طرح را وارد نمایید", 150, true, "");
                        DialogResult MyDialogResult = GetStringValueForm_Ob.ShowDialog();
                        if (MyDialogResult != System.Windows.Forms.DialogResult.OK) return;

                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        myNewReport.SavedLayoutKey = "BranchOldSpeedSalesDashboardFormGridViewListi";
                        myNewReport.SavedLayoutName = GetStringValueForm_Ob.myValue;
                        string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                        myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        myNewReport.Description = "";
                        try
                        {
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myNewReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }

                        m_SavedGridViewLayoutDA.Insert(myNewReport);
                        RefreshGridLayoutList();
                    }
                    else
                    {
                        GetStringValueForm GetStringValueForm_Ob = new GetStringValueForm(true, "لطفا نام طرح را وارد نمایید", 150, true, "");
                        DialogResult MyDialogResult = GetStringValueForm_Ob.ShowDialog();
                        if (MyDialogResult != System.Windows.Forms.DialogResult.OK) return;

                        SavedGridViewLayoutDATA myNewReport = new SavedGridViewLayoutDATA();
                        myNewReport.SavedLayoutKey = "BranchOldSpeedSalesDashboardFormGridView";
                        myNewReport.SavedLayoutName = GetStringValueForm_Ob.myValue;
                        {
                            string tmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myNewReport.CreateDate = m_CommonDA.ShamsiToMiladi(tmpStr);
                            myNewReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            myNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            myNewReport.Description = "";
                            try
                            {
                                using (MemoryStream MS = new MemoryStream())
                                {
                                    gridControl1.MainView.SaveLayoutToStream(MS);
                                    myNewReport.GridViewLayoutFileStream = MS.ToArray();
                                }
                            }
                            catch (Exception E)
                            {
                                XtraMessageBox.Show(E.Message);
                                return;
                            }

                            m_SavedGridViewLayoutDA.Insert(myNewReport);
                            RefreshGridLayoutList();
                        }
                    }
                    break;
            }

        }
        /// <summary>
        /// Overwrites the selected stored layout with the grid's current layout. When the picker is
        /// empty it falls back to SaveGridLayoutAsDefaultName and inserts a new record instead.
        /// Invoice type 2, or any other index with a selection present, changes nothing.
        /// </summary>
        private void UpdateGridLayoutWithoutQuestion()
        {
            if (barEditItem_GridLayoutList.EditValue == null)
            {
                SaveGridLayoutAsDefaultName();
                return;
            }
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        // The picker's EditValue is read as the layout name and looked up together
                        // with the key for the current invoice type and list mode.
                        string MyLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                        SavedGridViewLayoutDATA myReport = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchSalesDashboardFormGridViewListi", Convert.ToString(barEditItem_GridLayoutList.EditValue));

                        // When no record matches, for example after another session deleted it,
                        // the list is refreshed and the method returns without saving.
                        if (myReport == null)
                        {
                            RefreshGridLayoutList();
                            return;
                        }
                        try
                        {
                            // Only the layout bytes are replaced. Every other field keeps the
                            // value the record was loaded with.
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }
                        // A nonzero IsConfliected value from Update is reported as a change made
                        // by another user; it is not retried. The layout list is refreshed whether
                        // or not the update conflicted.
                        int IsConfliected = 0;
                        m_SavedGridViewLayoutDA.Update(myReport, out IsConfliected);
                        if (IsConfliected != 0)
                        {
                            XtraMessageBox.Show(this, "طرح مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
                        }
                        RefreshGridLayoutList();
                    }
                    else
                    {
                        string MyLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                        SavedGridViewLayoutDATA myReport = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchSalesDashboardFormGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));

                        if (myReport == null)
                        {
                            RefreshGridLayoutList();
                            return;
                        }
                        try
                        {
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }
                        {
                            int IsConfliected = 0;
                            m_SavedGridViewLayoutDA.Update(myReport, out IsConfliected);
                            if (IsConfliected != 0)
                            {
                                XtraMessageBox.Show(this, "طرح مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
                            }
                            RefreshGridLayoutList();
                        }
                    }
                    break;

                case 1:
                    if (checkEdit_ShowListi.Checked == true)
                    {
                        string MyLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                        SavedGridViewLayoutDATA myReport = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchOldSpeedSalesDashboardFormGridViewListi", Convert.ToString(barEditItem_GridLayoutList.EditValue));

                        if (myReport == null)
                        {
                            RefreshGridLayoutList();
                            return;
                        }
                        try
                        {
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }
                        int IsConfliected = 0;
                        m_SavedGridViewLayoutDA.Update(myReport, out IsConfliected);
                        if (IsConfliected != 0)
                        {
                            XtraMessageBox.Show(this, "طرح مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
                        }
                        RefreshGridLayoutList();
                    }
                    else
                    {
                        string MyLayoutName = Convert.ToString(barEditItem_GridLayoutList.EditValue);
                        SavedGridViewLayoutDATA myReport = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchOldSpeedSalesDashboardFormGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));

                        if (myReport == null)
                        {
                            RefreshGridLayoutList();
                            return;
                        }
                        try
                        {
                            using (MemoryStream MS = new MemoryStream())
                            {
                                gridControl1.MainView.SaveLayoutToStream(MS);
                                myReport.GridViewLayoutFileStream = MS.ToArray();
                            }
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                            return;
                        }
                        {
                            int IsConfliected = 0;
                            m_SavedGridViewLayoutDA.Update(myReport, out IsConfliected);
                            if (IsConfliected != 0)
                            {
                                XtraMessageBox.Show(this, "طرح مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
                            }
                            RefreshGridLayoutList();
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Asks for confirmation, then hands off to UpdateGridLayoutWithoutQuestion. Answering No
        /// leaves both the stored layout and the picker as they were.
        /// </summary>
        private void barButtonItem_UpdateGridLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا طرح انجام شده ، بعنوان طرح انتخاب شده ، ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                UpdateGridLayoutWithoutQuestion();
            }
        }
        #endregion _AccountGridViewLayout_Events
    }
}
