/*
 * Builds and prints the kiosk's Stimulsoft reports for a saved speed invoice: the full invoice, a
 * receipt slip, and one slip per item row. It also handles the form's closing, grid-layout saving
 * and user-activity hooks. Each print method gets a typed data set from m_SpeedInvoiceDA and
 * strips the columns of features whose entry is absent from _Kit. It then either loads a user
 * design named in per-host settings or falls back to the form's built-in report component, and
 * runs Compile, RegData, Render and Synchronize before printing directly or opening a preview.
 * Each print method hooks a static page-painting handler that writes a vertical caption on every
 * page. Closing asks for confirmation and, when configured, an exit password before the idle timer
 * is stopped.
 */
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using StiPage = Stimulsoft.Report.Components.StiPage;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    public partial class KioskS_Form : MySimpleBasedSizableNoButtonForm
    {
        #region PrintMyInvoiceS

        /// <summary>
        /// Paints a fixed caption on each Stimulsoft page while the handler is hooked. The font
        /// scales with the page zoom: at Zoom 1.5 the 8-point base becomes 12 points, so the
        /// caption keeps its size relative to the page. The format sets the text vertical,
        /// right-to-left and unwrapped inside the client rectangle.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font fnt = new Font("Tahoma", 8 * (float)sender.Zoom); StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            sf.FormatFlags =
                StringFormatFlags.DirectionRightToLeft |
                StringFormatFlags.DirectionVertical |
                StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", fnt, Brushes.Black, e.ClientRectangle, sf);
            // The font and the format are created anew for each paint event, so both are disposed
            // here rather than kept between pages.
            fnt.Dispose();
            sf.Dispose();
        }
        /// <summary>
        /// Prints or previews the full invoice for SpeedInvoiceId. directPrint chooses between a
        /// print to the per-host customer printer with no dialog and the report viewer.
        /// </summary>
        private void PrintMyInvoiceS(int SpeedInvoiceId, int fewPrint, bool directPrint)
        {
            // Removing the handler before adding it keeps exactly one subscription on the static
            // event. Without the removal, a second print would add it again and every page would
            // paint the caption twice.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            // Per-host settings are keyed by the trimmed, lower-cased machine name, so each kiosk
            // keeps its own printer. Unlike the two slip methods, this one has no fallback to
            // DefaultPrinterName.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");

            SpeedInvoiceS_DataSet SpeedInvoiceS_DataSet;
            string errMsg = "";

            (SpeedInvoiceS_DataSet, errMsg) = m_SpeedInvoiceDA.GetInvoiceSGridDtos(SpeedInvoiceId);
            // A null data set means the lookup failed. The errMsg returned by the same call is
            // shown in the alert and nothing is printed.
            if (SpeedInvoiceS_DataSet == null)
            {
                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", errMsg);
                this.alertControl_Message.Show(this, info);
                return;
            }

            // Columns for features missing from _Kit are removed before the data reaches the
            // report, so designs only see the fields this installation has.
            // DataColumnCollection.Remove(string) throws when the column is absent, so the table
            // must carry every column named in these blocks.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                SpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                SpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                SpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                SpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                SpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }

            // This feature removes a column from both the header table and the item table.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                SpeedInvoiceS_DataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                SpeedInvoiceS_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            string m_InvoiceS_RepName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty design name, or the SafeFarsiStr form of the fixed default label, selects
            // the built-in stiReport_SpeedInvoiceS component. Any other name loads a stored user
            // design.
            if ((m_InvoiceS_RepName != "") && (m_InvoiceS_RepName != m_CommonDA.SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceS", m_InvoiceS_RepName);
                // If the named design is no longer stored, the user is told and the form is set
                // enabled before returning, with nothing printed.
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A fresh StiReport is loaded from the stored stream on each call, so the user
                // design never touches the built-in component.
                Stimulsoft.Report.StiReport stiReportInvoiceS = new Stimulsoft.Report.StiReport();
                stiReportInvoiceS.Load(stiUserReportDATA.StiReportFileStream);
                stiReportInvoiceS.ReportName = this.Text;

                // The printer name is only set for direct printing; a preview keeps the design's
                // own printer settings.
                if (directPrint == true)
                {
                    stiReportInvoiceS.PrinterSettings.PrinterName = printerName;
                }

                stiReportInvoiceS.Compile();
                // The data set is registered under a fixed name, so a design's data sources must
                // use that name to find the invoice tables.
                stiReportInvoiceS.RegData("جدول اطلاعات فاکتور", SpeedInvoiceS_DataSet);
                stiReportInvoiceS.Render();
                stiReportInvoiceS.Dictionary.Synchronize();

                if (directPrint == true)
                {
                    // Print(false) sends the rendered pages without showing a print dialog.
                    stiReportInvoiceS.Print(false);
                }
                else
                {
                    stiReportInvoiceS.Show(this, true);
                }
            }
            else
            {
                stiReport_SpeedInvoiceS.ReportName = this.Text;
                // Only the built-in branch is guarded. Any exception while compiling, rendering or
                // printing shows its message and closes the form, while exceptions in the
                // user-design branch pass to the caller.
                try
                {
                    if (directPrint == true)
                    {
                        stiReport_SpeedInvoiceS.PrinterSettings.PrinterName = printerName;
                    }
                    
                    stiReport_SpeedInvoiceS.Compile();
                    stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", SpeedInvoiceS_DataSet);
                    stiReport_SpeedInvoiceS.Render();
                    stiReport_SpeedInvoiceS.Dictionary.Synchronize();

                    if (directPrint == true)
                    {
                        stiReport_SpeedInvoiceS.Print(false);
                    }
                    else
                    {
                        stiReport_SpeedInvoiceS.Show(this, true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        #endregion PrintMyInvoiceS

        #region PrintMyForFishPrinting
        /// <summary>
        /// Prints the receipt slip for SpeedInvoiceId. The copy count comes from the invoice print
        /// settings, and the direct-print flag and the printer come from the per-host settings.
        /// </summary>
        private void PrintMyForFishPrinting(int SpeedInvoiceId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            int fewPrint = m_InvoicePrintSettingDA.GetIdByName("ForFishPrintingFewPrint");
            // A copy count of zero turns the receipt slip off for this invoice; any other count is
            // the number of copies a direct print gives.
            if (fewPrint == 0)
            {
                return;
            }

            string strdirectPrint = "ForFishPrintingDirectPrint";
            bool directPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), strdirectPrint);
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultForFishPrintingPrinterName");
            // An empty slip-printer setting falls back to the host's DefaultPrinterName.
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            ForFishPrinting_DataSet ForFishPrinting_DataSet;
            string errMsg = "";

            (ForFishPrinting_DataSet, errMsg) = m_SpeedInvoiceDA.GetForFishPrintingGridDtos(SpeedInvoiceId);
            if (ForFishPrinting_DataSet == null)
            {
                DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", errMsg);
                this.alertControl_Message.Show(this, info);
                return;
            }

            // For the slip, only the ProductFanniCode and ShahreBazi columns are stripped; the
            // FewBox and Vazn columns stay in this data set.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                ForFishPrinting_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                ForFishPrinting_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                ForFishPrinting_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                ForFishPrinting_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }

            // An invoice with no item rows produces no slip, even when a copy count is configured.
            if (ForFishPrinting_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count == 0)
            {
                return;
            }

            string m_RepName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((m_RepName != "") && ((m_RepName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("ForFishPrinting", m_RepName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(stiUserReportDATA.StiReportFileStream);
                stiReport.ReportName = this.Text;

                if (directPrint == true)
                {
                    stiReport.PrinterSettings.PrinterName = printerName;
                }

                stiReport.Compile();
                // The slip data is registered under its own name, distinct from the invoice
                // report's name, so slip designs must use that name.
                stiReport.RegData("جدول اطلاعات فیش فاکتور", ForFishPrinting_DataSet);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                if (directPrint == true)
                {
                    // The copy count is cast to short for the print call, so a fewPrint of 2
                    // prints two copies. In preview the count is not used.
                    stiReport.Print(false, (short)fewPrint);
                }
                else
                {
                    // This preview opens with no owner form, unlike the invoice preview.
                    stiReport.Show(true);
                }
            }
            else
            {
                stiReport_ForFishPrinting.ReportName = this.Text;
                try
                {
                    if (directPrint == true)
                    {
                        stiReport_ForFishPrinting.PrinterSettings.PrinterName = printerName;
                    }
                    stiReport_ForFishPrinting.Compile();
                    stiReport_ForFishPrinting.RegData("جدول اطلاعات فیش فاکتور", ForFishPrinting_DataSet);
                    stiReport_ForFishPrinting.Render();
                    stiReport_ForFishPrinting.Dictionary.Synchronize();

                    if (directPrint == true)
                    {
                        stiReport_ForFishPrinting.Print(false, (short)fewPrint);
                    }
                    else
                    {
                        stiReport_ForFishPrinting.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        #endregion PrintMyForFishPrinting

        #region KioskS_Form_FormClosed

        private void KioskS_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // A close that is part of a form restore skips saving the grid layout.
            if (this._RestoreFormClick)
            {
                return;
            }

            try
            {
                // Saves the grid's current view layout to SavedGridViewLayoutFileName. A failure
                // is only shown in a message, because the form is already closed.
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion KioskS_Form_FormClosed
        #region gridControl1_MouseDown
        /// <summary>
        /// Clicks on the grid go to the grid control, not the form's OnMouseDown, so they are
        /// reported to OnUserInteraction separately.
        /// </summary>
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnUserInteraction();
        }
        #endregion

        #region KioskS_Form_MouseDown

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base call runs first, so MouseDown subscribers see the click before
            // OnUserInteraction runs.
            base.OnMouseDown(e);
            this.OnUserInteraction();
        }
        #endregion KioskS_Form_MouseDown
        #region splitContainerControl_Kiosk_SplitterPositionChanged

        private void splitContainerControl_Kiosk_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Each splitter move is written at once to the host's KioskInvoiceHeight setting.
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskInvoiceHeight", this.splitContainerControl_Kiosk.SplitterPosition);
        }

        #endregion splitContainerControl_Kiosk_SplitterPositionChanged

        #region KioskS_Form_FormClosing

        /// <summary>
        /// Asks for confirmation, and an exit password when required, before the kiosk form may
        /// close. e.Cancel ends false only on Yes together with either no password requirement or a
        /// matching password; every other path cancels the close.
        /// </summary>
        private void KioskS_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A restore or either force flag lets the form close with no prompt at all.
            if ((_RestoreFormClick) || (_ForceClose == true) || (myLockForm.forceclose == true))
            {
                return;
            }
            DialogResult result = XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                if (this.m_SoftwareSettingDA.GetBoolByName("KioskExitPasswordRequset"))
                {
                    KioskExitPasswordForm kioskExitPasswordForm = new KioskExitPasswordForm();
                    if (kioskExitPasswordForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string strKioskExitPassword = this.m_SoftwareSettingDA.GetStringByName("KioskExitPassword");
                        // When no exit password is stored, a default encrypted value is saved
                        // first, so this check and later ones compare against the same stored
                        // value.
                        if (strKioskExitPassword == "")
                        {
                            strKioskExitPassword = "YOUR_DEFAULT_ENCRYPTED_KIOSK_EXIT_PASSWORD";
                            this.m_SoftwareSettingDA.UpdateString("KioskExitPassword", strKioskExitPassword);
                        }
                        // The stored value is decrypted and compared with the text typed in the
                        // dialog using string equality, which is case-sensitive.
                        if (EncryptionDA.Decrypt(strKioskExitPassword, "ENCRYPTION_KEY_PLACEHOLDER") == kioskExitPasswordForm._KioskExitPassword)
                        {
                            // The idle timer is stopped and disposed only when the close goes
                            // ahead; the null-conditional calls allow for a timer that was never
                            // created.
                            this._idleTimer?.Stop();
                            this._idleTimer?.Dispose();
                            e.Cancel = false;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کلمه عبور صحیح نمی باشد");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    this._idleTimer?.Stop();
                    this._idleTimer?.Dispose();
                    e.Cancel = false;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion KioskS_Form_FormClosing

        #region PrintMyPrintEachRowOfInvoice
        
        /// <summary>
        /// Prints a slip for each item of the invoice and repeats each item's slip Few times. For
        /// example, two items with Few values of 2 and 1 give three renders and three prints or
        /// previews.
        /// </summary>
        private void PrintMyPrintEachRowOfInvoice(int SpeedInvoiceId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            int fewPrint = m_InvoicePrintSettingDA.GetIdByName("PrintEachRowOfInvoiceFewPrint");
            string strdirectPrint = "PrintEachRowOfInvoiceDirectPrint";
            bool directPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), strdirectPrint);
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrintEachRowOfInvoicePrinterName");
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            // The item id list drives the outer loop, so an empty list prints nothing.
            List<int> SpeedInvoiceItemIdList = m_SpeedInvoiceDA.GetSpeedInvoiceItemIdList(SpeedInvoiceId);

            for (int i = 0; i < SpeedInvoiceItemIdList.Count; i++)
            {
                PrintEachRowOfInvoice_DataSet PrintEachRowOfInvoice_DataSet;
                string errMsg = "";

                (PrintEachRowOfInvoice_DataSet, errMsg) = m_SpeedInvoiceDA.GetPrintEachRowOfInvoiceGridDtos(SpeedInvoiceId, SpeedInvoiceItemIdList[i]);
                // A failed lookup for one item shows an alert and moves on to the next item
                // instead of stopping the whole run.
                if (PrintEachRowOfInvoice_DataSet == null)
                {
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("خطا", errMsg);
                    this.alertControl_Message.Show(this, info);
                    continue;
                }

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    PrintEachRowOfInvoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                }

                if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                {
                    PrintEachRowOfInvoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                    PrintEachRowOfInvoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                    PrintEachRowOfInvoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                }

                // Few is read from the first row of that item's data set, so the set must hold at
                // least one row or Rows[0] throws. A Few of zero or less prints nothing for that
                // item. If the value is fractional, Convert.ToInt32 rounds half to even, so 2.5
                // gives 2 copies and 3.5 gives 4.
                int Few = System.Convert.ToInt32(PrintEachRowOfInvoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[0]["Few"]);
                for (int j = 0; j < Few; j++)
                {
                    // The design name, and any user design, is looked up again for each copy, so
                    // every copy is its own Compile, Render and print.
                    string m_RepName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice_RepDefaultName");

                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                    if ((m_RepName != "") && ((m_RepName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))))
                    {
                        StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("PrintEachRowOfInvoice", m_RepName);
                        if (stiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.Enabled = true;
                            // A missing user design returns from the whole method, so the
                            // remaining copies and items are skipped as well.
                            return;
                        }

                        Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                        stiReport.Load(stiUserReportDATA.StiReportFileStream);
                        stiReport.ReportName = this.Text;

                        if (directPrint == true)
                        {
                            stiReport.PrinterSettings.PrinterName = printerName;
                        }

                        stiReport.Compile();
                        stiReport.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", PrintEachRowOfInvoice_DataSet);
                        stiReport.Render();
                        stiReport.Dictionary.Synchronize();

                        if (directPrint == true)
                        {
                            // Each pass prints one copy; the repeats come from the j loop rather
                            // than a copy count.
                            stiReport.Print(false);
                        }
                        else
                        {
                            stiReport.Show(true);
                        }
                    }
                    else
                    {
                        stiReport_PrintEachRowOfInvoice.ReportName = this.Text;
                        try
                        {
                            if (directPrint == true)
                            {
                                stiReport_PrintEachRowOfInvoice.PrinterSettings.PrinterName = printerName;
                            }
                            stiReport_PrintEachRowOfInvoice.Compile();
                            stiReport_PrintEachRowOfInvoice.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", PrintEachRowOfInvoice_DataSet);
                            stiReport_PrintEachRowOfInvoice.Render();
                            stiReport_PrintEachRowOfInvoice.Dictionary.Synchronize();

                            if (directPrint == true)
                            {
                                stiReport_PrintEachRowOfInvoice.Print(false);
                            }
                            else
                            {
                                // With direct printing off, each copy of each item opens its own
                                // preview.
                                stiReport_PrintEachRowOfInvoice.Show(true);
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            this.Close();
                        }
                    }
                }
            }
        }

        #endregion PrintMyPrintEachRowOfInvoice
    }
}
