/*
 * A right-to-left DevExpress list form that stacks two read-only grids in a vertical split, with a
 * toolbar above and a status bar below. On load it puts the current user's name and today's date
 * into the status bar. The date text comes from m_CommonDA, which the display-text and footer
 * handlers of both grids also use to reformat decimal values. F3 anywhere on the form, and Enter
 * on a data row of the upper grid, both reach simpleButton_Taeed by focusing it and sending Enter.
 * The toolbar handlers are protected virtual and empty. Helpers expand or collapse master-detail
 * rows and save or read a form position and size as a small XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Welvevik.MODEL;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    /// <summary>
    /// The form is built by the designer code below, and InitializeComponent attaches every event
    /// handler in this class, so renaming a handler also means changing the designer code.
    /// </summary>
    public class MySimpleBaseList : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Container that owns barManager1 and dockManager1; Dispose releases it together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds ToolBar and StatusBar in its Bars collection, is bound to this form, and serves as
        /// MenuManager for both grid controls.
        /// </summary>
        protected DevExpress.XtraBars.BarManager barManager1;
        protected DevExpress.XtraBars.Bar ToolBar;
        protected DevExpress.XtraBars.BarSubItem barSubItem_New;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_New;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_Edit;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        protected DevExpress.XtraBars.BarSubItem barSubItem_Sayer;
        protected DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        /// <summary>
        /// This button is the form's CancelButton, so Escape triggers it, and its Click handler
        /// closes the form.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Enseraf;
        /// <summary>
        /// This button has DialogResult OK and no Click handler in this class; the F3 and grid
        /// Enter handlers press it by focusing it and sending Enter.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
        protected DevExpress.XtraBars.Bar StatusBar;
        protected DevExpress.XtraBars.BarButtonItem barSubItem_New1;
        protected DevExpress.XtraBars.BarButtonItem barSubItem_New2;
        protected DevExpress.XtraBars.BarButtonItem barSubItem_New3;
        protected DevExpress.XtraBars.Docking.DockManager dockManager1;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        protected DevExpress.XtraBars.BarStaticItem barStaticItem_FormCaption;

        /// <summary>
        /// Created in the constructor after InitializeComponent, and used for the load-time date
        /// text, decimal display text, footer text and PDF export.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;

        protected DevExpress.XtraBars.BarButtonItem barButtonItem_Filter;
        protected DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        protected DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        protected DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        protected DevExpress.XtraBars.Bar MainMenu;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_ExportToPDF;
        /// <summary>
        /// Fills the upper panel of splitContainerControl1; its gridView1 is the only view the
        /// status-bar toggles and the PDF export act on.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// The designer sets Visibility to Never, so this item is not shown.
        /// </summary>
        protected DevExpress.XtraBars.BarCheckItem barCheckItem_GridStyle;
        protected DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Fills the lower panel of the split; it shares the font and decimal formatting of the
        /// upper grid but not its toggles.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControl_Down;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_Down;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        protected FontDialog fontDialog1;
        protected DevExpress.XtraBars.BarButtonItem barButtonItem_SaveLayout;

        public MySimpleBaseList()
        {
            // InitializeComponent must run first because it creates the controls and attaches the
            // handlers. The data-access objects are ready before Load fires, because Load fires
            // only once the form is shown.
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();

        }

        private void MySimpleBaseList_Load(object sender, EventArgs e)
        {
            // CurrentUser_Data is static on HomePageForm; when it is null the designer caption
            // stays in place.
            if (Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data != null)
            {
                //1400/02/09 تنظیم نام کاربر جاری در نوار وضعیت  
                barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            }

            //12/١٨/١٣٩٩ تنظیم تاریخ امروز در نوار وضعیت
            string SHAMSIDATE = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The day text comes from RetDayOfWeak(DateTime.Today) and the date text from
            // MiladiToShamsi(DateTime.Now). Both are computed once at load and are not refreshed
            // while the form stays open.
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + SHAMSIDATE;
        }

        /// <summary>
        /// Reads the layout that CreateToXML writes and returns it through four out values in the
        /// order left, top, height, width.
        /// </summary>
        protected virtual void ReadFromXML(string FileName, out int FormLeftINT, out int FormTopINT
            , out int FormHeightINT, out int FormWidthINT)
        {
            // The outputs are zeroed first, so a missing file returns 0, 0, 0, 0, the same as a
            // stored all-zero layout.
            FormLeftINT = 0;
            FormTopINT = 0;
            FormHeightINT = 0;
            FormWidthINT = 0;

            if (System.IO.File.Exists(FileName))
            {
                XmlDocument xmldoc = new XmlDocument();
                try
                {
                    xmldoc.Load(FileName);
                    // This absolute path matches only FormLayout elements directly under a
                    // FormDesignLayout root, which is the shape CreateToXML produces.
                    XmlNodeList Rows = xmldoc.DocumentElement.SelectNodes("/FormDesignLayout/FormLayout");
                    string FormLeftSTR = "";
                    string FormTopSTR = "";
                    string FormHeightSTR = "";
                    string FormWidthSTR = "";

                    // If there are several FormLayout nodes, each one overwrites the strings, so
                    // the last one wins. A missing child element makes SelectSingleNode return
                    // null and throws into the catch.
                    foreach (XmlNode xmlnode in Rows)
                    {
                        FormLeftSTR = xmlnode.SelectSingleNode("FormLeft").InnerText;
                        FormTopSTR = xmlnode.SelectSingleNode("FormTop").InnerText;
                        FormHeightSTR = xmlnode.SelectSingleNode("FormHeight").InnerText;
                        FormWidthSTR = xmlnode.SelectSingleNode("FormWidth").InnerText;
                    }
                    // If no FormLayout node matched, the strings are still empty and conversion
                    // fails. Conversion runs in order, so a bad FormTop leaves FormLeftINT already
                    // set and the remaining three outputs at 0.
                    FormLeftINT = Convert.ToInt32(FormLeftSTR);
                    FormTopINT = Convert.ToInt32(FormTopSTR);
                    FormHeightINT = Convert.ToInt32(FormHeightSTR);
                    FormWidthINT = Convert.ToInt32(FormWidthSTR);
                }
                catch (Exception ex)
                {
                    // The error is only shown and not rethrown; the caller gets whatever values
                    // were assigned before the failure.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Creates or overwrites FileName in UTF-8. For example, CreateToXML(path, 100, 50, 600,
        /// 800) writes FormLeft 100, FormTop 50, FormHeight 600 and FormWidth 800 under
        /// FormDesignLayout/FormLayout, and ReadFromXML returns them in the same order.
        /// </summary>
        protected virtual void CreateToXML(string FileName, int X_FormLeft, int YFormTop
            , int HeightFormHeight, int WidthFormWidth)
        {
            try
            {
                XmlTextWriter writer = new XmlTextWriter(FileName, System.Text.Encoding.UTF8);
                // Passing true writes the declaration with standalone="yes". Formatting is set
                // before the first element, so the content is indented by two spaces.
                writer.WriteStartDocument(true);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartElement("FormDesignLayout");
                createNode(X_FormLeft.ToString(), YFormTop.ToString(), HeightFormHeight.ToString(), WidthFormWidth.ToString(), writer);
                writer.WriteEndElement();

                writer.WriteEndDocument();
                // Close flushes the content and releases the file. On an exception the message is
                // shown instead.
                writer.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one FormLayout element whose four children appear in the order left, top, height,
        /// width; the writer escapes the values as text.
        /// </summary>
        void createNode(string FormLeft, string FormTop, string FormHeight, string FormWidth, XmlTextWriter writer)
        {
            writer.WriteStartElement("FormLayout");

            writer.WriteStartElement("FormLeft");
            writer.WriteString(FormLeft);
            writer.WriteEndElement();

            writer.WriteStartElement("FormTop");
            writer.WriteString(FormTop);
            writer.WriteEndElement();

            writer.WriteStartElement("FormHeight");
            writer.WriteString(FormHeight);
            writer.WriteEndElement();

            writer.WriteStartElement("FormWidth");
            writer.WriteString(FormWidth);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// These handlers are attached to the three items under barSubItem_New. They do nothing
        /// unless a subclass overrides them.
        /// </summary>
        protected virtual void barSubItem_New1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        protected virtual void barSubItem_New2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        protected virtual void barSubItem_New3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Attached to the New, Edit, Delete and PreviewGrid toolbar items; they are empty here, so
        /// those items act only through overrides.
        /// </summary>
        protected virtual void barButtonItem_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        protected virtual void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        protected virtual void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        protected virtual void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// KeyPreview is true, so the form sees F3 before the focused control does. Focusing the
        /// button and then queuing Enter makes that button handle the key press.
        /// </summary>
        private void MySimpleBaseList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                simpleButton_Taeed.Focus();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }
        private void MySimpleBaseList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }


        /// <summary>
        /// Expands data row handles 0 through DataRowCount-1 one level deep; nested details stay
        /// collapsed. BeginUpdate batches the repaint, and finally ensures EndUpdate runs so the
        /// view is not left locked after an exception.
        /// </summary>
        protected virtual void DoExpandAllRow(GridView view)
        {
            view.BeginUpdate();

            try
            {
                int rowCount_l = view.DataRowCount;

                for (int l = 0; l < rowCount_l; l++)
                {
                    view.SetMasterRowExpanded(l, true);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                view.EndUpdate();
            }
        }
        /// <summary>
        /// Recursively expands every relation of one master row and then every row of each detail
        /// view, down through all nested levels.
        /// </summary>
        protected virtual void DoExpandCurrentRow(GridView masterView, int masterRowHandle)
        {
            // Any exception silently ends the walk at this level; rows already expanded stay
            // expanded.
            try
            {
                int relationCount = masterView.GetRelationCount(masterRowHandle);

                // The loop runs backwards, so relation 0 is the last one expanded for each row.
                for (int j = relationCount - 1; j >= 0; j--)
                {
                    masterView.ExpandMasterRow(masterRowHandle, j);

                    // The as-cast yields null when the detail is not a GridView or was not
                    // created, and such details are skipped.
                    GridView detailView = masterView.GetDetailView(masterRowHandle, j) as GridView;

                    if (detailView != null)
                    {
                        int rowCount_k = detailView.DataRowCount;

                        for (int k = 0; k < rowCount_k; k++)
                        {
                            // k is a row handle local to detailView, so the recursion depth
                            // follows how deeply the data is nested.
                            DoExpandCurrentRow(detailView, k);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Collapses every expanded detail in the view, not only the focused row.
        /// </summary>
        protected virtual void DoCollapsAllRow(GridView view)
        {
            view.CollapseAllDetails();
        }
        protected virtual void DoCollapsCurrentRow(GridView view)
        {
            int rowHandle = view.FocusedRowHandle;
            // Skips invalid handles, the new-item row and group rows (IsDataRow is false), so only
            // a real focused data row is collapsed.
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != GridControl.NewItemRowHandle && view.IsDataRow(rowHandle))
            {
                view.CollapseMasterRow(rowHandle);
            }
        }


        /// <summary>
        /// Only Enter on a data row of gridView1 is acted on; group rows, the new-item row and
        /// invalid handles are left to the grid.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != GridControl.NewItemRowHandle && gridView1.IsDataRow(rowHandle))
                {
                    // When the button is disabled the handler returns before moving focus, so
                    // Enter does nothing extra.
                    if (!simpleButton_Taeed.Enabled)
                        return;
                    simpleButton_Taeed.Focus();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        private void barButtonItem_Filter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// These check-item handlers copy the item's Checked state onto gridView1 only;
        /// gridView_Down is not affected.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Row handles are zero-based, so the indicator shows handle + 1; for example, handle 0
        /// shows 1. Negative handles, such as group rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView detailView = sender as GridView;
            if (detailView == null) return;

            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Builds the footer text as a summary-type prefix followed by the value.
        /// </summary>
        protected virtual void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem _GridSummaryItem1 = e.Info.SummaryItem;

            string summaryString = "";

            // Summary types not listed here, such as Custom or None, leave the prefix empty, so
            // the text starts with a space.
            switch (_GridSummaryItem1.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    summaryString = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryString = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryString = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryString = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryString = "جمع = ";
                    break;
            }

            // A null value is written back as an empty string, so ToString cannot throw and only
            // the prefix shows.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string EnglishNumber = e.Info.Value.ToString();
            string FarsiNumber = EnglishNumber;
            // The column type decides whether FixedMyNumber is applied, not the value type. A
            // Count summary on a decimal column is still passed through it, while a Sum of 250 on
            // an int column stays "250".
            if (e.Column.ColumnType == typeof(decimal))
            {
                FarsiNumber = m_CommonDA.FixedMyNumber(EnglishNumber);
            }

            // Every prefix already ends with a space, so the format puts two spaces between the
            // prefix and the number.
            string DisplayText = string.Format("{0} {1}", summaryString, FarsiNumber);
            e.Info.DisplayText = DisplayText;
        }

        /// <summary>
        /// Adjusts the cell text of gridView1 for decimal and DateTime columns; other column types
        /// keep the grid's default text.
        /// </summary>
        protected virtual void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Calls that carry int.MinValue instead of a source row index are left unchanged.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                if (e.Column.ColumnType == typeof(DateTime))
                {
                    // Convert.ToString gives "" for null or DBNull, so empty cells never reach
                    // Convert.ToDateTime. A DateTime.MinValue cell is shown blank, and other dates
                    // keep their default text.
                    if (Convert.ToString(e.Value) != "")
                    {
                        if (Convert.ToDateTime(e.Value) == DateTime.MinValue)
                        {
                            e.DisplayText = "";

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Uses the same prefix-and-number logic as gridView1_CustomDrawFooterCell, applied to the
        /// row footer cells of gridView1. Keep the four footer handlers in step so both grids
        /// format alike.
        /// </summary>
        protected virtual void gridView1_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem _GridSummaryItem1 = e.Info.SummaryItem;

            string summaryString = "";

            switch (_GridSummaryItem1.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    summaryString = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryString = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryString = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryString = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryString = "جمع = ";
                    break;
            }

            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string EnglishNumber = e.Info.Value.ToString();
            string FarsiNumber = EnglishNumber;
            if (e.Column.ColumnType == typeof(decimal))
            {
                FarsiNumber = m_CommonDA.FixedMyNumber(EnglishNumber);
            }

            string DisplayText = string.Format("{0} {1}", summaryString, FarsiNumber);
            e.Info.DisplayText = DisplayText;
        }

        /// <summary>
        /// Uses the same one-based numbering as the upper grid's indicator handler.
        /// </summary>
        private void gridView_Down_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView detailView = sender as GridView;
            if (detailView == null) return;

            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// The lower grid reformats only decimal columns; DateTime.MinValue dates are not blanked
        /// here.
        /// </summary>
        protected virtual void gridView_Down_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Row footer cells of gridView_Down use the same prefix and decimal rules as the upper
        /// grid.
        /// </summary>
        protected virtual void gridView_Down_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem _GridSummaryItem1 = e.Info.SummaryItem;

            string summaryString = "";

            switch (_GridSummaryItem1.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    summaryString = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryString = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryString = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryString = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryString = "جمع = ";
                    break;
            }

            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string EnglishNumber = e.Info.Value.ToString();
            string FarsiNumber = EnglishNumber;
            if (e.Column.ColumnType == typeof(decimal))
            {
                FarsiNumber = m_CommonDA.FixedMyNumber(EnglishNumber);
            }

            string DisplayText = string.Format("{0} {1}", summaryString, FarsiNumber);
            e.Info.DisplayText = DisplayText;
        }

        /// <summary>
        /// Footer cells of gridView_Down use the same prefix and decimal rules as the upper grid.
        /// </summary>
        protected virtual void gridView_Down_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem _GridSummaryItem1 = e.Info.SummaryItem;

            string summaryString = "";

            switch (_GridSummaryItem1.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    summaryString = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryString = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryString = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryString = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryString = "جمع = ";
                    break;
            }

            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string EnglishNumber = e.Info.Value.ToString();
            string FarsiNumber = EnglishNumber;
            if (e.Column.ColumnType == typeof(decimal))
            {
                FarsiNumber = m_CommonDA.FixedMyNumber(EnglishNumber);
            }

            string DisplayText = string.Format("{0} {1}", summaryString, FarsiNumber);
            e.Info.DisplayText = DisplayText;
        }


        /// <summary>
        /// The chosen font is applied to the row, focused cell, selected row and focused row
        /// appearances of both grids. Cancelling the dialog leaves both grids unchanged.
        /// </summary>
        protected virtual void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is preset to Tahoma 8.25 each time it opens, not to the grid's current
            // font.
            Font font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            fontDialog1.Font = font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedRow.Font = fontDialog1.Font;

                gridView_Down.Appearance.Row.Font = fontDialog1.Font;
                gridView_Down.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView_Down.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_Down.Appearance.FocusedRow.Font = fontDialog1.Font;
            }
        }

        private void barButtonItem_ExportToPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a BarManager sender leads to an export; any other sender returns early. The
            // export covers only gridView1 and passes the form's Name to SaveGridToPdf.
            DevExpress.XtraBars.BarManager bm = sender as DevExpress.XtraBars.BarManager;
            if (bm == null) return;
            string FormName = bm.Form.Name;
            m_CommonDA.SaveGridToPdf(gridView1, FormName);
        }

        /// <summary>
        /// Releases the components container, which owns barManager1 and dockManager1, before the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MySimpleBaseList));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.ToolBar = new DevExpress.XtraBars.Bar();
            this.barSubItem_New = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_New1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_New2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_New3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_New = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Sayer = new DevExpress.XtraBars.BarSubItem();
            this.StatusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ExportToPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem_GridStyle = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_FormCaption = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barButtonItem_Filter = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.MainMenu = new DevExpress.XtraBars.Bar();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Down = new DevExpress.XtraGrid.GridControl();
            this.gridView_Down = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ToolBar,
            this.StatusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem_New,
            this.barButtonItem_New,
            this.barButtonItem_Edit,
            this.barButtonItem_Delete,
            this.barButtonItem_PreviewGrid,
            this.barSubItem_Sayer,
            this.barSubItem_New1,
            this.barSubItem_New2,
            this.barSubItem_New3,
            this.barStaticItem_UserName,
            this.barStaticItem_Today,
            this.barStaticItem_FormCaption,
            this.barButtonItem_Filter,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_ExportToPDF,
            this.barCheckItem_GridStyle,
            this.barButtonItem_Font,
            this.barButtonItem_SaveLayout});
            this.barManager1.MaxItemId = 23;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.StatusBar;
            // 
            // ToolBar
            // 
            this.ToolBar.BarAppearance.Disabled.Options.UseFont = true;
            this.ToolBar.BarAppearance.Hovered.Options.UseFont = true;
            this.ToolBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
            this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            this.ToolBar.BarName = "ابزار";
            this.ToolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Right | DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.ToolBar.DockCol = 0;
            this.ToolBar.DockRow = 0;
            this.ToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_New),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Sayer)});
            this.ToolBar.OptionsBar.AllowRename = true;
            this.ToolBar.OptionsBar.DisableClose = true;
            this.ToolBar.OptionsBar.DisableCustomization = true;
            this.ToolBar.Text = "ابزار";
            // 
            // barSubItem_New
            // 
            this.barSubItem_New.Caption = "جدید";
            this.barSubItem_New.Id = 1;
            this.barSubItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_New.ImageOptions.Image")));
            this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_New.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New3)});
            this.barSubItem_New.Name = "barSubItem_New";
            this.barSubItem_New.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barSubItem_New1
            // 
            this.barSubItem_New1.Caption = "barButtonItem2";
            this.barSubItem_New1.Id = 7;
            this.barSubItem_New1.Name = "barSubItem_New1";
            this.barSubItem_New1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItem_New1_ItemClick);
            // 
            // barSubItem_New2
            // 
            this.barSubItem_New2.Caption = "barButtonItem3";
            this.barSubItem_New2.Id = 8;
            this.barSubItem_New2.Name = "barSubItem_New2";
            this.barSubItem_New2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItem_New2_ItemClick);
            // 
            // barSubItem_New3
            // 
            this.barSubItem_New3.Caption = "barButtonItem4";
            this.barSubItem_New3.Id = 9;
            this.barSubItem_New3.Name = "barSubItem_New3";
            this.barSubItem_New3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItem_New3_ItemClick);
            // 
            // barButtonItem_New
            // 
            this.barButtonItem_New.Caption = "جدید";
            this.barButtonItem_New.Description = "ثبت مورد جدید";
            this.barButtonItem_New.Id = 2;
            this.barButtonItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_New.ImageOptions.Image")));
            this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_New.Name = "barButtonItem_New";
            this.barButtonItem_New.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_New.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_New_ItemClick);
            // 
            // barButtonItem_Edit
            // 
            this.barButtonItem_Edit.Caption = "اصلاح";
            this.barButtonItem_Edit.Description = "اصلاح ردیف انتخاب شده";
            this.barButtonItem_Edit.Id = 3;
            this.barButtonItem_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Edit.Name = "barButtonItem_Edit";
            this.barButtonItem_Edit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Edit_ItemClick);
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.Caption = "حذف";
            this.barButtonItem_Delete.Description = "حذف سطر انتخاب شده";
            this.barButtonItem_Delete.Id = 4;
            this.barButtonItem_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Description = "پیش نمایش جدول زیر";
            this.barButtonItem_PreviewGrid.Id = 5;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barSubItem_Sayer
            // 
            this.barSubItem_Sayer.Caption = "سایر";
            this.barSubItem_Sayer.Description = "سایر امکانات";
            this.barSubItem_Sayer.Id = 6;
            this.barSubItem_Sayer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_Sayer.ImageOptions.Image")));
            this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.Name = "barSubItem_Sayer";
            this.barSubItem_Sayer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // StatusBar
            // 
            this.StatusBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
            this.StatusBar.BarName = "نوار وضعیت";
            this.StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.StatusBar.DockCol = 0;
            this.StatusBar.DockRow = 0;
            this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ExportToPDF, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GridStyle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SaveLayout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_FormCaption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today)});
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.AllowRename = true;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.DrawSizeGrip = true;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            this.StatusBar.Text = "نوار وضعیت";
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "barStaticItem1";
            this.barStaticItem_UserName.Id = 11;
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 15;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 16;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 17;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 18;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barButtonItem_ExportToPDF
            // 
            this.barButtonItem_ExportToPDF.Caption = "خروجی pdf";
            this.barButtonItem_ExportToPDF.Id = 19;
            this.barButtonItem_ExportToPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image")));
            this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage")));
            this.barButtonItem_ExportToPDF.Name = "barButtonItem_ExportToPDF";
            this.barButtonItem_ExportToPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExportToPDF_ItemClick);
            // 
            // barCheckItem_GridStyle
            // 
            this.barCheckItem_GridStyle.Caption = "حالت نمایش اطلاعات";
            this.barCheckItem_GridStyle.Id = 20;
            this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            this.barCheckItem_GridStyle.Name = "barCheckItem_GridStyle";
            this.barCheckItem_GridStyle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 21;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barButtonItem_SaveLayout
            // 
            this.barButtonItem_SaveLayout.Caption = "ذخیره طرح جدول";
            this.barButtonItem_SaveLayout.Id = 22;
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.Name = "barButtonItem_SaveLayout";
            // 
            // barStaticItem_FormCaption
            // 
            this.barStaticItem_FormCaption.Caption = "barStaticItem1";
            this.barStaticItem_FormCaption.Id = 13;
            this.barStaticItem_FormCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_FormCaption.Name = "barStaticItem_FormCaption";
            this.barStaticItem_FormCaption.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "barStaticItem1";
            this.barStaticItem_Today.Id = 12;
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barStaticItem_Today.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(902, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 680);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(902, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 633);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(902, 47);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 633);
            // 
            // dockManager1
            // 
            this.dockManager1.DockModeVS2005FadeSpeed = 5000;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // barButtonItem_Filter
            // 
            this.barButtonItem_Filter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_Filter.Caption = "فیلتر خودکار";
            this.barButtonItem_Filter.Id = 14;
            this.barButtonItem_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.Image")));
            this.barButtonItem_Filter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage")));
            this.barButtonItem_Filter.Name = "barButtonItem_Filter";
            this.barButtonItem_Filter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Filter_ItemClick);
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Enseraf);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 627);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(902, 53);
            this.panelControl_Bottom.TabIndex = 6;
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(167, 7);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_Enseraf.Name = "simpleButton_Enseraf";
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(145, 39);
            this.simpleButton_Enseraf.TabIndex = 1;
            this.simpleButton_Enseraf.Text = "انصراف  ESC";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 7);
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new System.Drawing.Size(145, 39);
            this.simpleButton_Taeed.TabIndex = 0;
            this.simpleButton_Taeed.Text = "تایید  F3";
            // 
            // MainMenu
            // 
            this.MainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.MainMenu.BarName = "منوی اصلی";
            this.MainMenu.DockCol = 1;
            this.MainMenu.DockRow = 0;
            this.MainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainMenu.Offset = 569;
            this.MainMenu.OptionsBar.DisableClose = true;
            this.MainMenu.OptionsBar.DisableCustomization = true;
            this.MainMenu.Text = "منوی اصلی";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(894, 251);
            this.gridControl1.TabIndex = 24;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawRowFooterCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl_Down);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(902, 580);
            this.splitContainerControl1.SplitterPosition = 255;
            this.splitContainerControl1.TabIndex = 29;
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Down.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Down.MainView = this.gridView_Down;
            this.gridControl_Down.MenuManager = this.barManager1;
            this.gridControl_Down.Name = "gridControl_Down";
            this.gridControl_Down.Size = new System.Drawing.Size(894, 312);
            this.gridControl_Down.TabIndex = 32;
            this.gridControl_Down.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Down});
            // 
            // gridView_Down
            // 
            this.gridView_Down.GridControl = this.gridControl_Down;
            this.gridView_Down.Name = "gridView_Down";
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView_Down.OptionsLayout.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreFormatRules = true;
            this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Down.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_Down.OptionsPrint.PrintDetails = true;
            this.gridView_Down.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Down.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Down.OptionsView.ShowFooter = true;
            this.gridView_Down.OptionsView.ShowGroupPanel = false;
            this.gridView_Down.OptionsView.ShowViewCaption = true;
            this.gridView_Down.RowHeight = 30;
            this.gridView_Down.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Down_CustomDrawRowIndicator);
            this.gridView_Down.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_Down_CustomDrawRowFooterCell);
            this.gridView_Down.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_Down_CustomDrawFooterCell);
            this.gridView_Down.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Down_CustomColumnDisplayText);
            // 
            // MySimpleBaseList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Enseraf;
            this.ClientSize = new System.Drawing.Size(902, 723);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl_Bottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "MySimpleBaseList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MySimpleBaseList";
            this.Load += new System.EventHandler(this.MySimpleBaseList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MySimpleBaseList_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MySimpleBaseList_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
