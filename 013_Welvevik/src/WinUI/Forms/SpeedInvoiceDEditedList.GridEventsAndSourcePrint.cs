/*
 * Drives the numeric cell drawing, layout saving and printing of the edited-invoice list form,
 * which has a source grid, a destination grid and their detail views. Closing the form saves the
 * grid, bar and window layouts and two per-user settings, unless a restore-to-default has just
 * deleted those files. F5 and the delete button reload the data. The print buttons take the
 * focused source row, print its source invoice and then its matched destination invoice, with
 * printer, copy count and direct-print choice read per machine by the lowercased host name.
 * Printing attaches a static Stimulsoft page-painting handler that closing detaches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Management;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Drawing2D;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceDEditedList : MySimpleBasedSizableNoButtonForm
    {
        #region کارهای اولیه
                             
        /// <summary>
        /// این تابع نتیجه ستونهای عددی را به گونه ای جدید نشان می دهد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewMainDetailCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only decimal and int columns are drawn here; other column types keep the grid's
            // default drawing.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                StringFormat format = new StringFormat();
                format.FormatFlags = StringFormatFlags.DirectionVertical;
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                // The grid's already formatted DisplayText is drawn, so text set by a
                // CustomColumnDisplayText handler shows here too.
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                format.Dispose();
                // Setting Handled stops the grid from also drawing its default text over this one.
                e.Handled = true;
            }
        }
                
        private void gridViewDestDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose ListSourceRowIndex is int.MinValue keep their default text; decimal
            // values in other rows go through m_CommonDA.FixedMyNumber as their string form.
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        /// <summary>
        /// این تابع نتیجه ستونهای عددی را به گونه ای جدید نشان می دهد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewDestDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Draws the destination detail view's numeric cells the same way as the main detail
            // view's.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                StringFormat format = new StringFormat();
                format.FormatFlags = StringFormatFlags.DirectionVertical;
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                format.Dispose();
                e.Handled = true;
            }
        }
        #endregion
        #region باز گردانی و بستن فرم با مشخصات تنظیمات
        /// <summary>
        /// ذخیره سازی تنظیمات لی اوت گریدها و فرم و باز و بسته شدن فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeedInvoiceDEditedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // A restore-to-default has just deleted the layout files; saving here would write the
            // current layout back and undo that restore.
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                // Each of the four grid views writes its own XML file, so the main and destination
                // grids and their detail views are restored separately.
                gridControl_Main.MainView.SaveLayoutToXml(SavedMainGridViewLayoutFileName);
                gridViewMainDetail.SaveLayoutToXml(SavedMainDetailGridViewLayoutFileName);
                gridControl_Dest.MainView.SaveLayoutToXml(SavedDestGridViewLayoutFileName);
                gridViewDestDetail.SaveLayoutToXml(SavedDestDetailGridViewLayoutFileName);

                // Window position and size are stored in the mListLayout file together with the
                // grid files.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);

                barManager1.SaveLayoutToXml(myBarLayout);

                // The show-type choice and splitter position go to per-user setup records rather
                // than files, so they survive a restore-to-default.
                m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListShowType", radioGroup_SpeedInvoiceEditedListShowType.SelectedIndex);
                m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoiceEditedListSplitterPosition", splitContainerControl1.SplitterPosition);
            }
            catch (Exception ex)
            {
                // Any failure in saving is shown to the user; the form still closes.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// برگشت به تنظیمات اولیه
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_RestoreDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After a Yes, deletes all six layout files and closes the form without saving, so
            // defaults apply when it next opens.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a file that is not there, so a layout that
                    // was never saved is not an error.
                    System.IO.File.Delete(SavedMainGridViewLayoutFileName);
                    System.IO.File.Delete(SavedMainDetailGridViewLayoutFileName);
                    System.IO.File.Delete(SavedDestGridViewLayoutFileName);
                    System.IO.File.Delete(SavedDestDetailGridViewLayoutFileName);

                    System.IO.File.Delete(myBarLayout);
                    System.IO.File.Delete(mListLayout);

                    // The flag must be set before Close, because FormClosed reads it to skip
                    // saving the layouts.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception exp)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                }
            }
        }
        #endregion
        #region رویدادهای کلیدی
        /// <summary>
        /// با فشردن کلید میانبر تازه سازی باعث عملیات تازه سازی می گردد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeedInvoiceDEditedList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
        }
        #endregion
        #region رویدادهای خارجی تنظیمی
                             
        /// <summary>
        /// فراخوانی ، برای تاره سازی گرید پایین
        /// </summary>
        private void RefreshGridDown()
        {
            // Loads the destination grid for the focused source row, or for -1 when no data row is
            // focused.
            int focusedRowHandle = gridView_Main.FocusedRowHandle;
            if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.InvalidRowHandle &&
                gridView_Main.IsDataRow(focusedRowHandle) == true)
            {
                // The source id comes from the SpeedInvoiceEditedSourceId cell of the focused data
                // row.
                int SpeedInvoiceEditedSourceId = Convert.ToInt32(gridView_Main.GetRowCellValue(focusedRowHandle, "SpeedInvoiceEditedSourceId"));
                gridView_Dest.ShowLoadingPanel();
                RefreshGrid_DestEdited(SpeedInvoiceEditedSourceId);
            }
            else
            {
                gridView_Dest.ShowLoadingPanel();
                RefreshGrid_DestEdited(-1);
            }
        }

        #region رویدادهای کاربر
        private void groupControl_Down_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

            // The button's Tag picks the action: 0 prints both invoices of the focused row, 1
            // opens a print preview of the destination grid.
            int MyTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (MyTag)
            {
                case 0:
                    // Group rows and missing focus are skipped before any prompt is shown.
                    int focusedRowHandle = gridView_Main.FocusedRowHandle;
                    if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.InvalidRowHandle ||
                    gridView_Main.IsDataRow(focusedRowHandle) == false)
                    {
                        return;
                    }

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "بعد از تایید این فرم ، دو عدد فاکتور چاپ میگردد که فاکتور چاپی اول همان فاکتور اصلی می باشد و فاکتور چاپی دوم همان فاکتور ویرایش شده می باشد \n\nآیا از چاپ فاکتورها مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        return;

                    // The destination id is looked up from the source id, so the second print
                    // always belongs to the same edit.
                    long SpeedInvoiceEditedSourceId = Convert.ToInt64(gridView_Main.GetRowCellValue(focusedRowHandle, "SpeedInvoiceEditedSourceId"));
                    long SpeedInvoiceEditedDestId = m_SpeedInvoiceEditedDestDA.GetSpeedInvoiceEditedDestId(SpeedInvoiceEditedSourceId);
                    // Copy count and direct-print flag are per-machine settings keyed by the
                    // trimmed, lowercased host name.
                    int fewPrintCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    bool directPrintCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "InvoiceDDirectPrint");

                    // The source invoice is printed first and the destination invoice second, the
                    // order the prompt above describes to the user.
                    PrintMyInvoiceEditedSourceD(SpeedInvoiceEditedSourceId, fewPrintCustomer, directPrintCustomer);
                    PrintMyInvoiceEditedDestD(SpeedInvoiceEditedDestId, fewPrintCustomer, directPrintCustomer);

                    break;
                case 1:
                    gridView_Dest.ShowRibbonPrintPreview();
                    break;
            }
        }

        private void gridView_Main_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        private void gridView_Dest_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        private void groupControl_Top_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag picks the action: 0 prints both invoices, 1 deletes the selected
            // rows, 2 opens a print preview of the main grid.
            int MyTag = Convert.ToInt32(e.Button.Properties.Tag);
            int focusedRowHandle;
            switch (MyTag)
            {
                case 0:
                    focusedRowHandle = gridView_Main.FocusedRowHandle;
                    if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.InvalidRowHandle ||
                    gridView_Main.IsDataRow(focusedRowHandle) == false)
                    {
                        return;
                    }

                    // Same print flow as the lower group's print button, but only run when the
                    // user answers Yes.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "بعد از تایید این فرم ، دو عدد فاکتور چاپ میگردد که فاکتور چاپی اول همان فاکتور اصلی می باشد و فاکتور چاپی دوم همان فاکتور ویرایش شده می باشد \n\nآیا از چاپ فاکتورها مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        long SpeedInvoiceEditedSourceId = Convert.ToInt64(gridView_Main.GetRowCellValue(focusedRowHandle, "SpeedInvoiceEditedSourceId"));
                        long SpeedInvoiceEditedDestId = m_SpeedInvoiceEditedDestDA.GetSpeedInvoiceEditedDestId(SpeedInvoiceEditedSourceId);
                        int fewPrintCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                        bool directPrintCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "InvoiceDDirectPrint");

                        PrintMyInvoiceEditedSourceD(SpeedInvoiceEditedSourceId, fewPrintCustomer, directPrintCustomer);
                        PrintMyInvoiceEditedDestD(SpeedInvoiceEditedDestId, fewPrintCustomer, directPrintCustomer);
                    }
                    break;

                case 1:
                    // The confirmation comes before the selection is checked, so with no selected
                    // rows the user confirms and then sees the empty-selection message.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف سطرهای انتخاب شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        int[] rows = gridView_Main.GetSelectedRows();
                        if (rows.Length == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                            return;
                        }
                        for (int i = 0; i < rows.Length; i++)
                        {
                            focusedRowHandle = rows[i];
                            // Negative handles are group rows and carry no source id, so only data
                            // rows are deleted.
                            if (focusedRowHandle >= 0)
                            {
                                long SpeedInvoiceEditedSourceId = Convert.ToInt64(gridView_Main.GetRowCellValue(focusedRowHandle, "SpeedInvoiceEditedSourceId"));
                                m_SpeedInvoiceEditedSourceDA.Delete(SpeedInvoiceEditedSourceId);
                            }
                        }
                        // The grid is reloaded once after all deletions, not after each one.
                        RefreshButtonClick();
                    }
                    break;
                case 2:
                    gridView_Main.ShowRibbonPrintPreview();
                    break;
            }
        }

        #endregion
        #endregion
        #region چاپ گزارشات متفرقه
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The font scales with the page zoom; for example a Zoom of 1.5 gives a 12-point font.
            Font font = new Font("Tahoma", 8 * (float)(sender.Zoom));
            StringFormat format = new StringFormat();

            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            // Near alignment and far line alignment, combined with right-to-left vertical flags
            // and no wrapping, place a single unwrapped caption along one edge of the page's
            // client rectangle.
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار ستاره نو ", font, Brushes.Black, e.ClientRectangle, format);
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// این تابع فاکتور اصلی را چاپ می نماید
        /// </summary>
        /// <param name="SpeedInvoiceEditedSourceId"></param>
        /// <param name="fewPrint"></param>
        /// <param name="directPrint"></param>
        private void PrintMyInvoiceEditedSourceD(long SpeedInvoiceEditedSourceId, int fewPrint, bool directPrint)
        {
            // Removing before adding keeps exactly one subscription on repeated prints; removing a
            // handler that is not attached does nothing.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            // This per-machine printer name is used only when printing directly; previews ignore
            // it.
            string monyCartePrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            stiDataSet.SpeedInvoiceDEditedSource_DataSet M_InvoiceDSource = GetInvoiceDEditedSourceGridDtos(SpeedInvoiceEditedSourceId);
            // A failed read has shown its message and returns null: nothing is printed.
            if (M_InvoiceDSource == null)
                return;
            #region کد فنی

            // When the kit string lacks a feature name, that feature's columns are removed from
            // the items table, so the report gets no such fields.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                M_InvoiceDSource.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            #endregion
            #region شهربازی 

            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                M_InvoiceDSource.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                M_InvoiceDSource.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                M_InvoiceDSource.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            #endregion
            // An empty per-machine report name, or one equal to the default-design label, selects
            // the report built into the form; any other name loads a user report stored under the
            // InvoiceD group.
            string RepDefName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceD_RepDefaultName");
            // This static setting stops the Stimulsoft designer from asking to save the report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (RepDefName != "" && RepDefName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA m_StiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceD", RepDefName);

                if (m_StiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Re-enables the form before leaving, since no report is printed.
                    Enabled = true;
                    return;
                }
                // A new StiReport is built from the stored stream on each print, so the stored
                // design itself is left as it was.
                StiReport report = new StiReport() { ReportName = Text };

                report.Load(m_StiUserReportDATA.StiReportFileStream);
                if (directPrint)
                {
                    report.PrinterSettings.PrinterName = monyCartePrinterName; // پرینتر 
                }
                // The report is compiled before RegData registers the data set under the
                // source-invoice table name and before Render, and the dictionary is synchronized
                // after rendering.
                report.Compile();
                report.RegData("جدول اطلاعات فاکتور اصلی", M_InvoiceDSource);
                report.Render();
                report.Dictionary.Synchronize();
                if (directPrint)
                {
                    // Print with false shows no printer dialog; fewPrint is cast to short as the
                    // copy count.
                    report.Print(false, (short)fewPrint);
                }
                else
                {
                    // Without direct printing the rendered report opens in a modal preview.
                    report.Show(true);
                }
            }
            else
            {
                // The built-in report component is reused across prints, keeping its report name
                // in step with the form caption.
                stiReport_SpeedInvoiceDEditedSource.ReportName = Text;
                try
                {
                    if (directPrint)
                    {
                        stiReport_SpeedInvoiceDEditedSource.PrinterSettings.PrinterName = monyCartePrinterName; // پرینتر 
                    }
                    stiReport_SpeedInvoiceDEditedSource.Compile();
                    stiReport_SpeedInvoiceDEditedSource.RegData("جدول اطلاعات فاکتور اصلی", M_InvoiceDSource);
                    stiReport_SpeedInvoiceDEditedSource.Render();
                    stiReport_SpeedInvoiceDEditedSource.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        stiReport_SpeedInvoiceDEditedSource.Print(false, (short)fewPrint);
                    }
                    else
                    {
                        stiReport_SpeedInvoiceDEditedSource.Show(true);
                    }

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    // A failure in the built-in report path shows the message and then closes the
                    // form.
                    Close();

                }
            }
        }
        #endregion
    }
}
