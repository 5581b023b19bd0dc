/*
 * Produces PDF bytes of one customer's report in two layouts, and handles several toolbar and
 * button events of the preview form. Each PDF method takes its rows from GetGridDtosUseA4 and
 * computes opening SumBed and SumBes totals from the form's filter controls. It then picks either
 * a user-saved Stimulsoft design named in a per-computer setting or the design embedded in the
 * form. It passes that design the variables and the data set, exports to a temporary file under
 * the Report folder and returns the file's bytes. Both methods read the report-type radio group,
 * the date and number editors and several checkboxes, so those controls must hold the intended
 * values before a call. The event handlers open other preview dialogs modally for the selected
 * customer, show a popup menu and store a print count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using System.IO;
using System.Net;
using System.Data.SqlClient;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;
using Welvevik.WinUI.Forms;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MoienOfCustomer_PreviewReport : MyBase_PreviewReport
    {
        #region ----------- Public Function -------------

        /// <summary>
        /// Returns the first layout as PDF bytes. It returns null when GetGridDtosUseA4 gives null,
        /// when a named user design is no longer stored, or when rendering fails before the bytes
        /// are read. myFileName only names a temporary file under Application.StartupPath\Report,
        /// so that folder must exist and be writable, and the file is deleted once its bytes are in
        /// memory.
        /// </summary>
        byte[] SaveMyMoienOfCustomerIndex1ReportToPdfFile(CustomerData myCustomer, string myFileName)
        {
            byte[] myFile = null;

            MoienOfCustomerA4_DataSet InvoiceDataTableSchema = GetGridDtosUseA4();
            // Stopping here means no database sums and no report work happen, and callers must
            // treat null as nothing produced.
            if (InvoiceDataTableSchema == null)
            {
                return myFile;
            }


            int CustomerId = myCustomer.CustomerId;
            int ProjectCode = 0;
            // ProjectCode stays 0 unless the checkbox is on and a value is chosen, and that value
            // is passed as the project argument to both sum queries.
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null) ProjectCode = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);


            // Both opening totals stay 0 when checkEdit_ManghoolZero is checked, or when the
            // report type is index 0 or any index outside 1 to 3, so the report then shows zero
            // opening amounts.
            decimal ManghoolBed = 0, ManghoolBes = 0;
            if (!checkEdit_ManghoolZero.Checked)
            {
                // Each case builds an extra SQL condition that limits the sums to rows before the
                // start of the chosen range. Index 1 uses dateEdit_UpDate, index 2 uses
                // dateEdit_Mabayn1 and index 3 uses the typed SanadNumber1.
                switch (radioGroup_ReportType.SelectedIndex)
                {
                    case 1:
                        // The Shamsi text is converted to a DateTime and formatted with the
                        // invariant culture as yyyy/MM/dd. Year, zero-padded month and zero-padded
                        // day are joined by slashes whatever the user's regional settings are,
                        // giving a condition such as " AND (SanadDate < 'yyyy/MM/dd')".
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        break;
                    case 2:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        break;
                    case 3:
                        // Single quotes in the typed number are doubled so the text stays inside
                        // the quoted literal, so input 12'3 becomes '12''3'.
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", "  AND   (SanadNumber1  < '" + textEdit_SanadNumber1.Text.Replace("'", "''") + "')", ProjectCode);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadNumber1  < '" + textEdit_SanadNumber1.Text.Replace("'", "''") + "')", ProjectCode);
                        break;
                }
            }



            MoienOfCustomerA4_DataSet cDataSet1 = InvoiceDataTableSchema;

            // The design choice is stored per computer and keyed by the trimmed, lower-cased host
            // name, so two machines can use different designs for the same report.
            string reportNameFind = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MoienOfCustomerA4_RepDefaultName");
            // DontAskSaveReport is a static Stimulsoft flag, so it also applies to any designer
            // opened later in the process.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty setting, or the default design name returned by SafeFarsiStr, falls through
            // to the design embedded in the form. Any other name is looked up among the user-saved
            // designs.
            if (reportNameFind != "" && reportNameFind != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportFind = m_StiUserReportDA.GetByReportName("MoienOfCustomerA4", reportNameFind);
                if (stiUserReportFind == null)
                {
                    // A name kept in the setting but missing from storage ends the export with
                    // null, and Enabled is set back to true before returning.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return myFile;
                }
                try
                {
                // A new StiReport is loaded from the stored stream on each call, so changes made
                // to it here do not carry over to the next export.
                StiReport stiReport1 = new StiReport();
                stiReport1.Load(stiUserReportFind.StiReportFileStream);


                stiReport1.ReportName = this.Text;
                // The printer name is set only when direct printing is checked.
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // Compile runs first so that the indexer assignments below write to the compiled
                // report that Render then uses.
                stiReport1.Compile();

                // These names must match the variables declared in the design, and every design,
                // saved or embedded, needs all eight of them.
                stiReport1["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                stiReport1["ManghoolBed"] = ManghoolBed;
                stiReport1["ManghoolBes"] = ManghoolBes;
                stiReport1["CustomerCode"] = myCustomer.CustomerCode;
                stiReport1["CustomerName"] = myCustomer.FullName;
                stiReport1["CustomerTel"] = myCustomer.OfficeTel;
                stiReport1["CustomerMobile"] = myCustomer.OfficeMobile;
                stiReport1["CustomerAddress"] = myCustomer.Address;

                // The data set is registered under a fixed table name, and the design's data
                // source must use that name for its bands to receive the rows.
                stiReport1.RegData("جدول اسناد", cDataSet1);
                // Render(false) renders without a progress window, and Synchronize then brings the
                // dictionary in line with the registered data before the export.
                stiReport1.Render(false);
                stiReport1.Dictionary.Synchronize();
                // The PDF passes through a temporary file that is exported, read back into memory
                // and then deleted. If File.Delete throws after ReadAllBytes succeeded, the catch
                // shows the message but the bytes are still returned.
                stiReport1.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);

                myFile = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
                stiReport1.Dispose();
                }
                catch (Exception ex)
                {
                    // A failure in this branch only shows the message, the form stays open, and
                    // the result is null unless the bytes were already read.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {

                // The embedded component is reused across calls, so its ReportName, printer name
                // and variables keep the previous export's values until they are overwritten
                // below.
                stiReport_MoienOfCustomerA4.ReportName = this.Text;

                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_MoienOfCustomerA4.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_MoienOfCustomerA4.Compile();

                    stiReport_MoienOfCustomerA4["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                    stiReport_MoienOfCustomerA4["ManghoolBed"] = ManghoolBed;
                    stiReport_MoienOfCustomerA4["ManghoolBes"] = ManghoolBes;
                    stiReport_MoienOfCustomerA4["CustomerCode"] = myCustomer.CustomerCode;
                    stiReport_MoienOfCustomerA4["CustomerName"] = myCustomer.FullName;
                    stiReport_MoienOfCustomerA4["CustomerTel"] = myCustomer.OfficeTel;
                    stiReport_MoienOfCustomerA4["CustomerMobile"] = myCustomer.OfficeMobile;
                    stiReport_MoienOfCustomerA4["CustomerAddress"] = myCustomer.Address;

                    stiReport_MoienOfCustomerA4.RegData("جدول اسناد", cDataSet1);
                    stiReport_MoienOfCustomerA4.Render(false);
                    stiReport_MoienOfCustomerA4.Dictionary.Synchronize();
                    stiReport_MoienOfCustomerA4.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);

                    myFile = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                    File.Delete(Application.StartupPath + "\\Report\\" + myFileName);

                }
                catch (Exception ex)
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    // Unlike the user-design branch, a failure here also closes the form, and the
                    // method still returns myFile, which is null unless the bytes were read first.
                    this.Close();
                }
            }
            return myFile;
        }
        /// <summary>
        /// Follows the same flow as SaveMyMoienOfCustomerIndex1ReportToPdfFile for the second
        /// layout, using the key and stored report name "MoienOfCustomerWithProduct" and the
        /// embedded stiReport_MoienOfCustomerWithProduct. It sets no printer name in either branch.
        /// The opening totals, the null cases and the temporary-file handling match the first
        /// method.
        /// </summary>
        byte[] SaveMyMoienOfCustomerIndex2ReportToPdfFile(CustomerData myCustomer, string myFileName)
        {
            byte[] myFile = null;

            MoienOfCustomerA4_DataSet InvoiceDataTableSchema = GetGridDtosUseA4();
            if (InvoiceDataTableSchema == null)
            {
                return myFile;
            }


            int CustomerId = myCustomer.CustomerId;
            int ProjectCode = 0;
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null) ProjectCode = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);


            decimal ManghoolBed = 0, ManghoolBes = 0;
            if (!checkEdit_ManghoolZero.Checked)
            {
                switch (radioGroup_ReportType.SelectedIndex)
                {
                    case 1:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        break;
                    case 2:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", ProjectCode);
                        break;
                    case 3:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", "  AND   (SanadNumber1  < '" + textEdit_SanadNumber1.Text.Replace("'", "''") + "')", ProjectCode);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadNumber1  < '" + textEdit_SanadNumber1.Text.Replace("'", "''") + "')", ProjectCode);
                        break;
                }
            }



            MoienOfCustomerA4_DataSet cDataSet1 = InvoiceDataTableSchema;

            // This setting key is separate from the first layout's, so each layout keeps its own
            // per-computer design choice.
            string reportNameFind = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MoienOfCustomerWithProduct_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (reportNameFind != "" && reportNameFind != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReportFind = m_StiUserReportDA.GetByReportName("MoienOfCustomerWithProduct", reportNameFind);
                if (stiUserReportFind == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return myFile;
                }
                try
                {
                StiReport stiReport1 = new StiReport();
                stiReport1.Load(stiUserReportFind.StiReportFileStream);


                stiReport1.ReportName = this.Text;

                // Compile again comes before the variable assignments so they reach the compiled
                // instance used by Render.
                stiReport1.Compile();

                stiReport1["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                stiReport1["ManghoolBed"] = ManghoolBed;
                stiReport1["ManghoolBes"] = ManghoolBes;
                stiReport1["CustomerCode"] = myCustomer.CustomerCode;
                stiReport1["CustomerName"] = myCustomer.FullName;
                stiReport1["CustomerTel"] = myCustomer.OfficeTel;
                stiReport1["CustomerMobile"] = myCustomer.OfficeMobile;
                stiReport1["CustomerAddress"] = myCustomer.Address;

                stiReport1.RegData("جدول اسناد", cDataSet1);
                stiReport1.Render(false);
                stiReport1.Dictionary.Synchronize();
                stiReport1.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);

                myFile = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
                stiReport1.Dispose();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {

                // As in the first layout, the embedded component is reused across calls, and a
                // failure in its try block closes the form.
                stiReport_MoienOfCustomerWithProduct.ReportName = this.Text;

                try
                {
                    stiReport_MoienOfCustomerWithProduct.Compile();

                    stiReport_MoienOfCustomerWithProduct["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                    stiReport_MoienOfCustomerWithProduct["ManghoolBed"] = ManghoolBed;
                    stiReport_MoienOfCustomerWithProduct["ManghoolBes"] = ManghoolBes;
                    stiReport_MoienOfCustomerWithProduct["CustomerCode"] = myCustomer.CustomerCode;
                    stiReport_MoienOfCustomerWithProduct["CustomerName"] = myCustomer.FullName;
                    stiReport_MoienOfCustomerWithProduct["CustomerTel"] = myCustomer.OfficeTel;
                    stiReport_MoienOfCustomerWithProduct["CustomerMobile"] = myCustomer.OfficeMobile;
                    stiReport_MoienOfCustomerWithProduct["CustomerAddress"] = myCustomer.Address;

                    stiReport_MoienOfCustomerWithProduct.RegData("جدول اسناد", cDataSet1);
                    stiReport_MoienOfCustomerWithProduct.Render(false);
                    stiReport_MoienOfCustomerWithProduct.Dictionary.Synchronize();
                    stiReport_MoienOfCustomerWithProduct.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);

                    myFile = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                    File.Delete(Application.StartupPath + "\\Report\\" + myFileName);

                }
                catch (Exception ex)
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            return myFile;
        }

        #endregion
        #region ----------- Control Event -------------
        /// <summary>
        /// Requires a selected customer, then queries with code 'A' and opens
        /// AmaniOutKardex_PreviewReport only when the query's "PreInvoice" table has at least one
        /// row. The dialog is modal, and the using block disposes it once it closes.
        /// </summary>
        private void barButtonItem_AmaniOutKardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }

            int _CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            // Only the row count is used, so zero rows shows a notice and stops. The query runs
            // before the try block, so its exceptions are not caught by this handler.
            if (m_PreInvoiceDA.FindCustomerAmaniOfOneCustomer('A', _CustomerId).Tables["PreInvoice"].Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "برای این طرف حساب ، کاردکس امانی پرداختی وجود ندارد");
                return;
            }
            try
            {
                using (AmaniOutKardex_PreviewReport _AmaniOutKardex_PreviewReport = new AmaniOutKardex_PreviewReport(_CustomerId))
                    _AmaniOutKardex_PreviewReport.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Mirrors the handler above with code 'B' and AmaniInKardex_PreviewReport, so an empty 'B'
        /// result shows its own notice instead of opening the dialog.
        /// </summary>
        private void barButtonItem_AmaniInKardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }

            int _CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            if (m_PreInvoiceDA.FindCustomerAmaniOfOneCustomer('B', _CustomerId).Tables["PreInvoice"].Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "برای این طرف حساب ، کاردکس امانی دریافتی وجود ندارد");
                return;
            }
            try
            {
                using (AmaniInKardex_PreviewReport _AmaniInKardex_PreviewReport = new AmaniInKardex_PreviewReport(_CustomerId))
                    _AmaniInKardex_PreviewReport.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Checks only that a customer is selected. MandehAmaniOut_PreviewReport is built without
        /// the customer id, so the dialog gets no selection from here.
        /// </summary>
        private void barButtonItem_MandehAmaniOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            try
            {
                using (MandehAmaniOut_PreviewReport _MandehAmaniOut_PreviewReport = new MandehAmaniOut_PreviewReport())
                    _MandehAmaniOut_PreviewReport.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same as the handler above for MandehAmaniIn_PreviewReport, which is also built without
        /// the customer id.
        /// </summary>
        private void barButtonItem_MandehAmaniIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            try
            {
                using (MandehAmaniIn_PreviewReport _MandehAmaniIn_PreviewReport = new MandehAmaniIn_PreviewReport())
                    _MandehAmaniIn_PreviewReport.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void dropDownButton_InvoiceAmani_Click(object sender, EventArgs e)
        {
            // The as-cast returns null for any sender that is not a DropDownButton, and the menu
            // is then not shown.
            DropDownButton dropDownButton_NotDafteriCheckin = sender as DropDownButton;
            // Bounds.Location is relative to the button's parent, so converting it with
            // xtraTabPage1.PointToScreen puts the menu at the button's top-left corner only when
            // the button sits directly on that tab page.
            if (dropDownButton_NotDafteriCheckin != null)
                popupMenu_InvoiceAmani.ShowPopup(xtraTabPage1.PointToScreen(dropDownButton_NotDafteriCheckin.Bounds.Location));
        }



        /// <summary>
        /// Every value change is written straight to storage under myFewPrintKey, including the
        /// in-between values while the user spins. Convert.ToInt32 rounds a decimal EditValue to
        /// the nearest integer with halves going to even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));


        }
        #endregion
    }
}
