/*
 * Customises how the invoice grids draw and format their cells, and runs this list form's buttons
 * for printing, deleting and restoring defaults. Integer and decimal cells are painted as vertical
 * text, and decimal values are shown through m_CommonDA.FixedMyNumber. Closing the form saves the
 * grid, bar and window layouts plus two per-user settings, unless Restore Default has just deleted
 * those files and set _RestoreFormClick. The print buttons take the focused source invoice, look
 * up its edited destination invoice, and print the source and then the destination with the same
 * copy count and direct-print choice. Source printing adds a static page-painting handler that
 * draws a vertical caption on every report page, and FormClosed removes it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using System.IO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceSEditedList : MySimpleBasedSizableNoButtonForm
    {
        #region For Custom Coloumn (Vertical Text)
        /// <summary>
        /// Paints integer and decimal cells of the main detail grid as vertical text. Setting
        /// Handled stops the grid from drawing the same cell again horizontally, and cells of other
        /// column types keep the default drawing.
        /// </summary>
        private void GridViewMainDetailCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((e.Column.ColumnType == typeof(decimal)) || (e.Column.ColumnType == typeof(int)))
            {
                // The text is placed at the far end of the vertical line and centred across the
                // cell. The StringFormat is created and disposed on each cell paint.
                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                drawFormat.Alignment = StringAlignment.Far;
                drawFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, drawFormat);
                drawFormat.Dispose();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Only decimal columns are reformatted, and only when ListSourceRowIndex is not
        /// int.MinValue. Integer columns keep their default text even though they are drawn
        /// vertically.
        /// </summary>
        private void gridViewDestDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    // The raw value is turned into a string and passed to FixedMyNumber, and its
                    // result becomes the text that CustomDrawCell later draws.
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// Same vertical painting as the main detail grid, here applied to the destination detail
        /// grid.
        /// </summary>
        private void gridViewDestDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((e.Column.ColumnType == typeof(decimal)) || (e.Column.ColumnType == typeof(int)))
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                drawFormat.Alignment = StringAlignment.Far;
                drawFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, drawFormat);
                drawFormat.Dispose();
                e.Handled = true;
            }
        }
        #endregion

        #region SpeedInvoiceEditedList_FormClosed
        /// <summary>
        /// Handles the form's FormClosed event, which runs once whether the form was closed by the
        /// user or by code.
        /// </summary>
        private void SpeedInvoiceEditedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // Restore Default deletes the layout files and then closes the form. Returning here
            // stops those files from being written again straight away, so the next open uses the
            // designer defaults.
            if (_RestoreFormClick)
                return;

            // All saves share one try block, so a failure shows its message and skips every save
            // after it. For example, if the main grid layout cannot be written, the window bounds
            // and user settings are not stored either.
            try
            {
                gridControl_Main.MainView.SaveLayoutToXml(SavedMainGridViewLayoutFileName);
                gridViewMainDetail.SaveLayoutToXml(SavedMainDetailGridViewLayoutFileName);
                gridControl_Dest.MainView.SaveLayoutToXml(SavedDestGridViewLayoutFileName);
                gridViewDestDetail.SaveLayoutToXml(SavedDestDetailGridViewLayoutFileName);
                // The window position and size are saved next to the grid layouts so the form
                // reopens where it was left.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                barManager1.SaveLayoutToXml(myBarLayout);
                // The show-type radio choice and the splitter position are stored per user through
                // m_SetupNetDA and not in the local layout files, so Restore Default leaves them
                // as they are.
                m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListShowType", radioGroup_SpeedInvoiceEditedListShowType.SelectedIndex);
                m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListSplitterPosition", splitContainerControl1.SplitterPosition);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region RestoreDefault
        /// <summary>
        /// Asks for confirmation and then deletes the six saved layout files. If a deletion throws,
        /// the message is shown, the flag stays false and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedMainGridViewLayoutFileName);
                    System.IO.File.Delete(SavedMainDetailGridViewLayoutFileName);
                    System.IO.File.Delete(SavedDestGridViewLayoutFileName);
                    System.IO.File.Delete(SavedDestDetailGridViewLayoutFileName);
                    System.IO.File.Delete(myBarLayout);
                    System.IO.File.Delete(mListLayout);
                    // The flag must be set before Close, because Close raises FormClosed, and that
                    // handler reads the flag to skip re-saving.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        #region Refresh Button By F5
        /// <summary>
        /// F5 reloads the lists through RefreshButtonClick. This only fires if the form receives
        /// key events, for example when KeyPreview is enabled.
        /// </summary>
        private void SpeedInvoiceEditedList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
        }
        #endregion

        #region For CustomColumnDisplayText
        private void splitContainerControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

        }
        /// <summary>
        /// The button's Tag picks the action. Tag 0 prints the focused invoice pair and Tag 1 opens
        /// a print preview of the destination grid. Any other tag does nothing, and a Tag that
        /// cannot be converted to an integer throws.
        /// </summary>
        private void groupControl_Down_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int TagType = Convert.ToInt32(e.Button.Properties.Tag);
            switch (TagType)
            {
                case 0:
                    int InvoiceIndex = gridView_Main.FocusedRowHandle;
                    // Two special negative handles are excluded, and IsDataRow also rejects group
                    // rows, so only a real data row can start printing.
                    if (InvoiceIndex != int.MinValue && InvoiceIndex != -2147483646 && gridView_Main.IsDataRow(InvoiceIndex))
                    {
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبعد از تایید این فرم ، دو عدد فاکتور چاپ میگردد که فاکتور چاپی اول همان فاکتور اصلی می باشد و فاکتور چاپی دوم همان فاکتور ویرایش شده می باشد \n\nآیا از چاپ فاکتورها مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            long SpeedInvoiceEditedSourceId = Convert.ToInt64(gridView_Main.GetRowCellValue(InvoiceIndex, "SpeedInvoiceEditedSourceId"));
                            // The destination id is found from the source id. A result of zero or
                            // less skips the second print.
                            long SpeedInvoiceEditedDestId = m_SpeedInvoiceEditedDestDA.GetSpeedInvoiceEditedDestId(SpeedInvoiceEditedSourceId);

                            // Copy count and direct printing are read once and shared by both
                            // prints. The direct-print flag is stored per machine under the
                            // trimmed, lower-cased host name.
                            int fewPrint = m_InvoicePrintSettingDA.GetIdByName("InvoiceSFewPrint");
                            string colName = "InvoiceSDirectPrint";
                            bool directPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), colName);
                            if (SpeedInvoiceEditedSourceId > 0)
                            {
                                // The original invoice is printed first and the edited one second.
                                PrintMyInvoiceEditedSourceS(SpeedInvoiceEditedSourceId, fewPrint, directPrint);
                            }
                            if (SpeedInvoiceEditedDestId > 0)
                            {
                                PrintMyInvoiceEditedDestS(SpeedInvoiceEditedDestId, fewPrint, directPrint);
                            }
                        }
                    }
                    break;
                case 1:
                    gridView_Dest.ShowRibbonPrintPreview();
                    break;
            }
        }
        /// <summary>
        /// Same decimal text formatting as the destination detail grid, here for the top grid.
        /// </summary>
        private void gridView_Top_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        private void gridView_Down_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        #endregion

        #region groupControl_Top_CustomButtonClick
        /// <summary>
        /// Tag 0 prints the focused source invoice and its destination, in the same way as the
        /// lower group. Tag 1 deletes the selected rows and Tag 2 opens a print preview of the main
        /// grid.
        /// </summary>
        private void groupControl_Top_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int TagType = Convert.ToInt32(e.Button.Properties.Tag);
            switch (TagType)
            {
                case 0:
                    {
                        int focusedRowHandleIndex = gridView_Main.FocusedRowHandle;
                        if (focusedRowHandleIndex != int.MinValue && focusedRowHandleIndex != -2147483646 && gridView_Main.IsDataRow(focusedRowHandleIndex))
                        {
                            if (XtraMessageBox.Show("کاربر گرامی : \n\nبعد از تایید این فرم ، دو عدد فاکتور چاپ میگردد که فاکتور چاپی اول همان فاکتور اصلی می باشد و فاکتور چاپی دوم همان فاکتور ویرایش شده می باشد \n\nآیا از چاپ فاکتورها مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                long SpeedInvoiceEditedSourceId = Convert.ToInt64(gridView_Main.GetRowCellValue(focusedRowHandleIndex, "SpeedInvoiceEditedSourceId"));
                                long SpeedInvoiceEditedDestId = m_SpeedInvoiceEditedDestDA.GetSpeedInvoiceEditedDestId(SpeedInvoiceEditedSourceId);

                                int fewPrint = m_InvoicePrintSettingDA.GetIdByName("InvoiceSFewPrint");
                                string colName = "InvoiceSDirectPrint";
                                bool directPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), colName);
                                if (SpeedInvoiceEditedSourceId > 0)
                                {
                                    PrintMyInvoiceEditedSourceS(SpeedInvoiceEditedSourceId, fewPrint, directPrint);
                                }
                                if (SpeedInvoiceEditedDestId > 0)
                                {
                                    PrintMyInvoiceEditedDestS(SpeedInvoiceEditedDestId, fewPrint, directPrint);
                                }
                            }
                        }
                        break;
                    }
                case 1:
                    {
                        if (XtraMessageBox.Show(this, "آیا از حذف سطرهای انتخاب شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The delete confirmation is asked before the selection is checked, so
                            // an empty selection still shows the question first.
                            int[] SelectedRows = gridView_Main.GetSelectedRows();
                            if (SelectedRows.Length == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                            }
                            else
                            {
                                for (int i = 0; i < SelectedRows.Length; i++)
                                {
                                    int focusedRowHandleIndex = SelectedRows[i];
                                    // Negative handles, such as group rows in the selection, are
                                    // skipped. Only data rows give a source id to delete.
                                    if (focusedRowHandleIndex >= 0)
                                    {
                                        long SpeedInvoiceEditedSourceId = Convert.ToInt64(gridView_Main.GetRowCellValue(focusedRowHandleIndex, "SpeedInvoiceEditedSourceId"));
                                        m_SpeedInvoiceEditedSourceDA.Delete(SpeedInvoiceEditedSourceId);
                                    }
                                }
                                // The lists are reloaded once after the whole loop, not after each
                                // delete.
                                RefreshButtonClick();
                            }
                        }
                        break;
                    }
                case 2:
                    gridView_Main.ShowRibbonPrintPreview();
                    break;
            }
        }
        #endregion

        #region PagePainting
        /// <summary>
        /// Runs for every Stimulsoft page painted while subscribed, including pages of reports that
        /// this form did not start, and draws a fixed caption along the page.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            
            // The font size follows the viewer zoom, so the caption keeps its size relative to the
            // page. At zoom 1.5 the size is 8 × 1.5 = 12 points.
            Font MyFont = new Font("Tahoma", (8 * (float)sender.Zoom));
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;
            // The caption is drawn vertically, right to left and without wrapping, aligned to the
            // far side of the client rectangle.
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical |
                                       StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", MyFont, Brushes.Black, e.ClientRectangle, stringFormat);
            // The font and the StringFormat are disposed by hand on every page paint.
            MyFont.Dispose();
            stringFormat.Dispose();
        }
        #endregion

        #region PrintMyInvoiceEditedSourceS
        /// <summary>
        /// Builds the source invoice data set, removes columns for features the kit lacks, then
        /// prints or shows either a user-designed report or the form's built-in report.
        /// </summary>
        private void PrintMyInvoiceEditedSourceS(long SpeedInvoiceEditedSourceId, int fewPrint, bool directPrint)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(
                this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(
                this.StiPage_PagePainting);
            // The printer name is stored per machine, and it is applied only when printing
            // directly.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            stiDataSet.SpeedInvoiceSEditedSource_DataSet stiDataSet = GetInvoiceSEditedSourceGridDtos(SpeedInvoiceEditedSourceId);
            // A failed read has shown its message and returns null: nothing is printed.
            if (stiDataSet == null)
                return;
            // _Kit is searched as a substring. Each feature name that is not found removes its
            // columns from the invoice tables before the report sees the data.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                stiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                stiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                stiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                stiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                stiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                stiDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                stiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            string RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");
            // This static setting affects every Stimulsoft designer in the process, not only this
            // report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default design name uses the built-in report. Any other name
            // loads that saved design from the report store.
            if (RepName != "" && RepName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceS", RepName);
                if (stiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is enabled again before returning, so a missing design does not
                    // leave it disabled.
                    Enabled = true;
                    return;
                }

                StiReport myReport = new StiReport();
                myReport.ReportName = Text;
                myReport.Load(stiUserReportDATA.StiReportFileStream);
                // The printer is set before Compile and Render, so the rendered report uses that
                // printer's settings.
                if (directPrint) myReport.PrinterSettings.PrinterName = PrinterName;
                myReport.Compile();
                // The data set is registered under the fixed name the report templates use, after
                // compiling and before rendering, so the render has data to fill.
                myReport.RegData("جدول اطلاعات فاکتور اصلی", stiDataSet);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                // Direct printing sends fewPrint copies without a dialog. Otherwise the rendered
                // report opens in a modal viewer.
                if (directPrint)
                {
                    myReport.Print(false, (short)fewPrint);
                }
                else
                    myReport.Show(true);
            }
            else
            {
                stiReport_SpeedInvoiceSEditedSource.ReportName = Text;
                // Unlike the user-design branch, the built-in report runs inside a try, and any
                // error in it shows its message and closes the form.
                try
                {
                    if (directPrint) stiReport_SpeedInvoiceSEditedSource.PrinterSettings.PrinterName = PrinterName;
                    stiReport_SpeedInvoiceSEditedSource.Compile();
                    stiReport_SpeedInvoiceSEditedSource.RegData("جدول اطلاعات فاکتور اصلی", stiDataSet);
                    stiReport_SpeedInvoiceSEditedSource.Render();
                    stiReport_SpeedInvoiceSEditedSource.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        stiReport_SpeedInvoiceSEditedSource.Print(false, (short)fewPrint);
                    }
                    else
                        stiReport_SpeedInvoiceSEditedSource.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    // Closing here raises FormClosed, which removes the page-painting handler and
                    // saves the layouts.
                    Close();
                }
            }
        }
        #endregion
    }
}
