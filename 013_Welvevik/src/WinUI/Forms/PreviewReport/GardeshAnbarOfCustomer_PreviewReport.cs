/*
 * Lets the user preview or print a customer warehouse-movement report from a dataset and totals
 * passed to the constructor. Per-machine settings (direct-print flag, printer name, chosen layout)
 * are read and written through MyPcDefaultDA under the lowercased host name, and the copy count
 * through InvoicePrintSettingDA; the change handlers save each new value as soon as it is made.
 * The layout lookup lists the user's saved layouts for reportKey plus an inserted default entry.
 * DoWork then either loads the chosen saved layout into a new StiReport or uses the report built
 * in InitializeComponent, and in both cases sets the same variables, registers the dataset,
 * renders, and prints or shows it.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class GardeshAnbarOfCustomer_PreviewReport : MyBase_PreviewReport
    {
        #region #. DataSet and DA ...

        /// <summary>
        /// Dataset supplied by the caller; it is registered as report data on every run and never
        /// changed here.
        /// </summary>
        private stiDataSet.GardeshAnbarOfCustomer_DataSet myds;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        StiUserReportDA m_StiUserReportDA;
        CommonDA m_CommonDA;
        #endregion

        /// <summary>
        /// Report header values and totals copied from the constructor; DoWork passes them to the
        /// report as variables, and the four sums also produce FinalPrice.
        /// </summary>
        CustomerData _customerData;
        DateTime _fromDate;
        DateTime _toDate;
        bool _RowMoreThanOne;
        bool _NegativeMasrafi;
        decimal _SumTotalPrice;
        decimal _SumDiscountValue;
        decimal _SumEzafat;
        decimal _SumKosorat;

        /// <summary>
        /// Each setting key is assigned before its control's value is set, because setting Checked
        /// or EditValue fires the handler wired in InitializeComponent, and that handler saves
        /// under the key.
        /// </summary>
        public GardeshAnbarOfCustomer_PreviewReport(stiDataSet.GardeshAnbarOfCustomer_DataSet ds, CustomerData customerData, DateTime fromDate, DateTime toDate, bool RowMoreThanOne, bool NegativeMasrafi, decimal SumTotalPrice, decimal SumDiscountValue, decimal SumEzafat, decimal SumKosorat)
        {
            InitializeComponent();

            #region #. Create Objects ...

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_CommonDA = new CommonDA();
            #endregion

            Text = "گزارش گردش انبار برای طرف حساب";
            myds = ds;

            #region #. Report Details Initialize ...

            _customerData = customerData;
            _fromDate = fromDate;
            _toDate = toDate;
            _RowMoreThanOne = RowMoreThanOne;
            _NegativeMasrafi = NegativeMasrafi;

            _SumTotalPrice = SumTotalPrice;
            _SumDiscountValue = SumDiscountValue;
            _SumEzafat = SumEzafat;
            _SumKosorat = SumKosorat;
            #endregion

            myDirectPrintKey = "GardeshAnbarOfCustomerDirectPrint";
            // Per-machine settings are stored under the trimmed, lowercased host name, so the same
            // values are read and written on the same computer.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultGardeshAnbarOfCustomerPrinterName";
            var tmpPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty string means no printer was saved for this report, so the general
            // DefaultPrinterName for this machine is used instead.
            if (tmpPrinterName == "")//اگر نام دستگاه پیش فرض برای گزارش گردش انبار مشتری تنظیم نشده باشد نام دستگاه پیش فرض سیستم قرار گرفت
            {
                tmpPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = tmpPrinterName;

            myFewPrintKey = "GardeshAnbarOfCustomerFewPrint";
            // A stored count of zero becomes one, so direct printing always prints at least one
            // copy; the EditValueChanged handler then saves the 1.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            // Fills the layout lookup and selects the saved or default layout, which also fires
            // its change handler.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Base for the layout key and for the per-machine key that stores the chosen layout name,
        /// e.g. GardeshAnbarOfCustomer_RepDefaultName.
        /// </summary>
        readonly string reportKey = "GardeshAnbarOfCustomer";
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        string myFewPrintKey = "";
        /// <summary>
        /// Rebuilds the lookup from the layouts saved for reportKey. A default entry is inserted at
        /// row 0, so the list is never empty, and the stored choice is reselected.
        /// </summary>
        void RefreshlookUpEdit_ActiveReport()
        {
            System.Data.DataSet tmpds = new System.Data.DataSet();

            tmpds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            System.Data.DataRow newRow;
            // The default row sets only ReportKey and ReportName; DoWork recognizes it by name and
            // uses the report built in InitializeComponent for it.
            newRow = tmpds.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            tmpds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = tmpds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name column, so EditValue holds a report name. That name is what
            // gets saved and what DoWork looks up.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string mydefaultUserReportName;
            mydefaultUserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (mydefaultUserReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mydefaultUserReportName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(tmpds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void GardeshAnbarOfCustomer_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form is made topmost only when "TopMost" occurs after the first character of
            // _Kit; a match at index 0 is not counted.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Saved only when the dialog returns OK, so canceling keeps the current printer.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the flag, shows the printer panel only for direct printing, and relabels the
            // action button between print and preview.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the copy count under myFewPrintKey each time the spin value changes.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the chosen layout name; DoWork reads it back from storage rather than from the
            // control.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The layout editor is modal; once it closes, the lookup is rebuilt so that added or
            // deleted layouts appear.
            using (StiUserReport.GardeshAnbarOfCustomer_stiUserReportForm frm = new StiUserReport.GardeshAnbarOfCustomer_stiUserReportForm(reportKey))
                frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        private void DoWork()
        {
            // The button is disabled while the report is built so a second click cannot start
            // another run; every path that returns re-enables it, except the built-in layout catch,
            // which closes the form.
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();

            string mydefaultUserReportName;
            mydefaultUserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Turns off the designer's save prompt for the whole application, not just for this
            // report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A saved layout is used only when the stored name is neither empty nor the default
            // entry; in all other cases control falls through to the built-in report.
            if (mydefaultUserReportName != "" && mydefaultUserReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, mydefaultUserReportName);
                // A null result means the layout is no longer stored, e.g. it was deleted after
                // the lookup was filled; the user is told and the button is re-enabled.
                if (stiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }

                try
                {
                // A new report object is made on each run, so nothing carries over from the last
                // saved layout that was loaded.
                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.ReportName = Text;
                stiReport.Load(stiUserReportDATA.StiReportFileStream);

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Variables are assigned through the indexer after Compile, so the values below go
                // into the compiled report.
                stiReport.Compile();

                stiReport["FromDate"] = _fromDate;
                stiReport["ToDate"] = _toDate;
                stiReport["CustomerCode"] = _customerData.CustomerCode;
                stiReport["CustomerName"] = _customerData.FullName;
                stiReport["RowMoreThanOne"] = _RowMoreThanOne;
                stiReport["NegativeMasrafi"] = _NegativeMasrafi;

                stiReport["SumTotalPrice"] = _SumTotalPrice;
                stiReport["SumDiscountValue"] = _SumDiscountValue;
                stiReport["SumEzafat"] = _SumEzafat;
                stiReport["SumKosorat"] = _SumKosorat;
                // Final amount = total − discount + additions − deductions, e.g. 1000 − 100 + 50 −
                // 20 = 930.
                decimal FinalPrice = _SumTotalPrice - _SumDiscountValue + _SumEzafat - _SumKosorat;
                stiReport["FinalPrice"] = FinalPrice;
                // GetFigures gets a non-negative number as a string. A negative result such as
                // −200 is passed as "200", and the prefix "منفی " is added before the words.
                if (FinalPrice >= 0)
                {
                    stiReport["FinalPrice_FasriText"] = m_CommonDA.GetFigures(Convert.ToString(FinalPrice));
                }
                else
                {
                    var tmpFasriText = m_CommonDA.GetFigures(Convert.ToString(Math.Abs(FinalPrice)));
                    stiReport["FinalPrice_FasriText"] = "منفی " + tmpFasriText;
                }

                // The name matches the data source registered in InitializeComponent, so the
                // layout's data bands bind to myds.
                stiReport.RegData("جدول اطلاعات گردش انبار طرف حساب", myds);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without a dialog to the printer set above; the copy count comes from
                    // the spin edit and is converted to Int16.
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport.Show();
                }
                // Re-enables the button after a successful print or preview, then returns so the
                // built-in path below does not run.
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                return;
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    simpleButton_Taeed.Enabled = true;
                    return;
                }
            }

            //---
            stiReport_GardeshAnbarOfCustomer.ReportName = Text;
            // On the built-in layout path an error shows its message and closes the
            // window.
            try
            {
                // The built-in report object persists across runs, so its printer name and
                // variables are overwritten on every call.
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_GardeshAnbarOfCustomer.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport_GardeshAnbarOfCustomer.Compile();

                stiReport_GardeshAnbarOfCustomer["FromDate"] = _fromDate;
                stiReport_GardeshAnbarOfCustomer["ToDate"] = _toDate;
                stiReport_GardeshAnbarOfCustomer["CustomerCode"] = _customerData.CustomerCode;
                stiReport_GardeshAnbarOfCustomer["CustomerName"] = _customerData.FullName;
                stiReport_GardeshAnbarOfCustomer["RowMoreThanOne"] = _RowMoreThanOne;
                stiReport_GardeshAnbarOfCustomer["NegativeMasrafi"] = _NegativeMasrafi;

                stiReport_GardeshAnbarOfCustomer["SumTotalPrice"] = _SumTotalPrice;
                stiReport_GardeshAnbarOfCustomer["SumDiscountValue"] = _SumDiscountValue;
                stiReport_GardeshAnbarOfCustomer["SumEzafat"] = _SumEzafat;
                stiReport_GardeshAnbarOfCustomer["SumKosorat"] = _SumKosorat;
                // Same formula and sign handling as the saved-layout path, so both paths give the
                // report identical variables.
                decimal FinalPrice = _SumTotalPrice - _SumDiscountValue + _SumEzafat - _SumKosorat;
                stiReport_GardeshAnbarOfCustomer["FinalPrice"] = FinalPrice;
                if (FinalPrice >= 0)
                {
                    stiReport_GardeshAnbarOfCustomer["FinalPrice_FasriText"] = m_CommonDA.GetFigures(Convert.ToString(FinalPrice));
                }
                else
                {
                    var tmpFasriText = m_CommonDA.GetFigures(Convert.ToString(Math.Abs(FinalPrice)));
                    stiReport_GardeshAnbarOfCustomer["FinalPrice_FasriText"] = "منفی " + tmpFasriText;
                }

                // Data is registered again on each run before Render, using the same name as the
                // designer's data source.
                stiReport_GardeshAnbarOfCustomer.RegData("جدول اطلاعات گردش انبار طرف حساب", myds);
                stiReport_GardeshAnbarOfCustomer.Render();
                stiReport_GardeshAnbarOfCustomer.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_GardeshAnbarOfCustomer.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_GardeshAnbarOfCustomer.Show();
                }
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Columns are generated each time the list opens; all of them except ReportName are then
        /// hidden, so only the name appears, with a Farsi caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookupEdit = sender as LookUpEdit;
            if (!(lookupEdit is null))
            {
                // Populate columns in the lookup edit
                lookupEdit.Properties.PopulateColumns();
                // Hide the target column
                lookupEdit.Properties.Columns["ReportKey"].Visible = false;
                // These column names must exist in the stiUserReportDT table returned by
                // FindAllstiUserReport, or the Columns lookup finds no column.
                lookupEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookupEdit.Properties.Columns["CreateDate"].Visible = false;
                lookupEdit.Properties.Columns["CreateTime"].Visible = false;
                lookupEdit.Properties.Columns["Description"].Visible = false;
                lookupEdit.Properties.Columns["UserName"].Visible = false;
                lookupEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
    }
}
