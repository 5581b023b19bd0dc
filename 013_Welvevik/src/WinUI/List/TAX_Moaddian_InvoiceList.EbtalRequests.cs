/*
 * Sends invoices, each with a tax id taken from the database or typed by the user, to a tax-system
 * web service for Ebtal, and also configures the grid's print preview. The three Ebtal actions
 * share one pipeline. A button handler collects invoice ids from gridView1 and passes them to a
 * Send method. The Send method checks the saved settings for the chosen environment (SendToTaxType
 * 0 or 1) and asks the user to confirm. A call method then issues one HTTP GET per invoice and
 * reports each outcome in an alert. Successful results are written back through
 * m_InvoiceDA.UpdateForEbtal, and the grid is refreshed once the batch finishes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace Welvevik.WinUI.List
{
    public partial class TAX_Moaddian_InvoiceList : MySimpleBaseList
    {
        #region ابطال

        /// <summary>
        /// Handler for the first Ebtal action: turns the grid's selected rows into invoice ids and
        /// hands them to SendInvoicesEbtalAsli. Any exception thrown during validation or sending
        /// is caught here and shown as a message. The batch then stops at the failing invoice, but
        /// the form stays open.
        /// </summary>
        private void barButtonItem_EbtaalAsli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] RowHandles_Array;
            RowHandles_Array = this.gridView1.GetSelectedRows();
            // An empty selection stops here, before any setting is read.
            if (RowHandles_Array.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            List<int> InvoiceIdList = new List<int>();
            for (int i = 0; i < RowHandles_Array.Length; i++)
            {
                int gridview_RowHandle = RowHandles_Array[i];
                // The selection can include group rows, whose handles are negative and which have
                // no InvoiceId cell; only handles of 0 and above are data rows. For example, a
                // selection of {-1, 4, 7} yields the ids of rows 4 and 7 only.
                if (gridview_RowHandle >= 0)
                {
                    int invoiceId = Convert.ToInt32(this.gridView1.GetRowCellValue(gridview_RowHandle, "InvoiceId"));
                    InvoiceIdList.Add(invoiceId);
                }
            }
            // If every selected handle was a group row, the list is empty and nothing is sent, and
            // no message is shown.
            if (InvoiceIdList.Count > 0)
            {
                try
                {
                    SendInvoicesEbtalAsli(InvoiceIdList);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Validates the settings in a fixed order and stops at the first missing one, each with
        /// its own message: service address, registration number, then the values for the chosen
        /// environment. Only after all of them pass is the user asked to confirm. The request
        /// values are then passed to CAll_EbtalAsli_APIAsync.
        /// </summary>
        private void SendInvoicesEbtalAsli(List<int> InvoiceIdList)
        {
            string TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }
            string MySabtNumber = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
            if (MySabtNumber == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nشناسه ثبت /شماره ملی شما ، در تنظیمات نرم افزار - تنظیمات عمومی ، تنظیم نشده است");
                return;
            }

            string PrivateKeyFile = "";
            string ShenaseHafeze = "";
            string PrivateKeyFile_Test = "";
            string ShenaseHafeze_Test = "";
            // SendToTaxType selects the environment: 0 uses the settings suffixed Real and 1 uses
            // those suffixed Test. Any other value ends here with a message asking the user to
            // choose a send type.
            int SendToTaxType = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxType)
            {
                case 0:
                    string PublicPrivateKeyFilePathReal = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
                    PrivateKeyFile = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
                    if (PrivateKeyFile == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه واقعی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // The key check fails only when both sources are missing: there is no file at
                    // the configured name and no key text is stored in TAXPrivateKeyFileValueReal.
                    // Either one is enough to pass.
                    if (!File.Exists(PrivateKeyFile) && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه واقعی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    // ShenaseHafeze is the value from this branch that is passed to the call
                    // method below.
                    ShenaseHafeze = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
                    if (ShenaseHafeze == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه واقعی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                case 1:
                    string PublicPrivateKeyFilePathTest = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
                    PrivateKeyFile_Test = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
                    if (PrivateKeyFile_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه آزمایشی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // Same rule as the Real branch: a missing file is accepted when
                    // TAXPrivateKeyFileValueTest holds the key text.
                    if (!File.Exists(PrivateKeyFile_Test) && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه آزمایشی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    // Kept in its own variable so the second switch below can pick the Test value
                    // when SendToTaxType is 1.
                    ShenaseHafeze_Test = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
                    if (ShenaseHafeze_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه آزمایشی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                default:
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا نوع ارسال صورتحساب به سامانه مؤدیان را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                    return;
            }
            // Nothing is sent unless the user answers Yes. Yes is the default button, so pressing
            // Enter confirms.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از ارسال فاکتورهای انتخاب شده برای اصلاحیه ، به سامانه مؤدیان ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The panel is hidden in the finally block, so an exception from the request loop
                // still removes it before the exception reaches the button handler. The grid
                // refresh after the block is then skipped.
                this.gridView1.ShowLoadingPanel();
                try
                {
                // SendToTaxType can only be 0 or 1 here, because the first switch returned for any
                // other value.
                switch (SendToTaxType)
                {
                    case 0:
                        CAll_EbtalAsli_APIAsync(SendToTaxType, ShenaseHafeze, MySabtNumber, TaxServiceAdress, InvoiceIdList);
                        break;
                    case 1:
                        CAll_EbtalAsli_APIAsync(SendToTaxType, ShenaseHafeze_Test, MySabtNumber, TaxServiceAdress, InvoiceIdList);
                        break;
                }
                }
                finally
                {
                    this.gridView1.HideLoadingPanel();
                }
                // بروز رسانی شبکه
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Processes the ids one at a time on the calling thread, and each Execute call blocks
        /// until the service answers. For every invoice it reads the invoice number and tax id, and
        /// skips the invoice with a message if no tax id is stored. Otherwise it sends a GET
        /// request and sorts the response into success, a service-reported error, a generic message
        /// or a bare status. A null response aborts the rest of the list, while other failures
        /// affect only the current invoice.
        /// </summary>
        public void CAll_EbtalAsli_APIAsync(int SendToTaxType, string ShenaseHafeze, string MySabtNumber, string TaxServiceAdress, List<int> InvoiceIdList)
        {
            for (int i = 0; i < InvoiceIdList.Count; i++)
            {
                var invoicetype = m_InvoiceDA.GetInvoiceTypeByInvoiceId(InvoiceIdList[i]);
                int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(InvoiceIdList[i]);
                // The tax id comes from GetTaxIdByInvoiceId. An empty value means the invoice has
                // none, and it is skipped below.
                string irtaxid = m_InvoiceDA.GetTaxIdByInvoiceId(InvoiceIdList[i]);
                // invoiceType is always sent as 3, and irtaxtyp only labels the user messages.
                int invoiceType = 3;
                string irtaxtyp = "فاکتور";
                if (irtaxid == "")
                {
                    XtraMessageBox.Show(this, String.Concat(irtaxtyp, " شماره ", InvoiceNumber), "شماره منحصر به فرد مالیاتی ندارد");
                    // continue moves on to the next id, so one invoice without a tax id does not
                    // stop the batch.
                    continue;
                }
                // A new client is built for each invoice, against the service's
                // /Tax/SendInvoiceToTAX route. The Ebtal flows shown here use this same route and
                // differ only in the parameter values.
                var APIClient = new RestClient(TaxServiceAdress + "/Tax/SendInvoiceToTAX");
                // RestSharp hands -1 to the underlying web request as an infinite timeout, so this
                // loop waits for as long as the service takes to answer.
                APIClient.Timeout = -1;
                // For a GET request RestSharp puts AddParameter values into the query string, so
                // every value below travels in the URL.
                var request = new RestRequest(Method.GET);
                // TAXDbName is a member of the form, not a parameter of this method, so every
                // invoice in the loop carries the same database name.
                request.AddParameter("TAXDbName", TAXDbName);
                request.AddParameter("SendToTaxType", SendToTaxType);
                request.AddParameter("ShenaseHafeze", ShenaseHafeze);
                request.AddParameter("MySabtNumber", MySabtNumber);
                request.AddParameter("invoiceId", InvoiceIdList[i]);
                request.AddParameter("invoiceType", invoiceType);
                request.AddParameter("irtaxid", irtaxid);

                IRestResponse response = APIClient.Execute(request);
                // A null response ends the whole loop, not just this invoice. The remaining ids
                // are neither sent nor reported.
                if (response == null)
                {
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                    return;
                }
                // Server holds the response's Server header. When it is null, the code treats the
                // service as not reached: it shows the transport error below and continues with
                // the next invoice.
                if (response.Server != null)
                {
                    // IsSuccessful requires a completed response with a 2xx status. Only then is
                    // the body read as InvoiceToTaxDATA and written to the database.
                    if (response.IsSuccessful)
                    {
                        var result = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);
                        // The alert shows both TaxId and ErrorMessage from the body, so a
                        // successful call can still carry a status text from the service.
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال شد ", "شماره مالیاتی = " + result.TaxId + "\n" + "وضعیت ارسال = " + result.ErrorMessage + "");
                        alertControl_Message.Show(this, info);
                        // Only the fields set here reach UpdateForEbtal: the invoice id, the TaxId
                        // and Inno returned by the service, the local time and the current user's
                        // id.
                        InvoiceToTaxDATA DBaseData = new InvoiceToTaxDATA();
                        DBaseData.InvoiceId = InvoiceIdList[i];
                        DBaseData.LastEbtaalTaxId = result.TaxId;
                        DBaseData.LastEbtaalDateTime = DateTime.Now;
                        DBaseData.LastEbtaalUserId = HomePageForm.CurrentUser_Data.UserId;
                        DBaseData.Inno = result.Inno;
                        // An empty string from UpdateForEbtal means success. Any other text is
                        // shown as a second alert, but the service call has already been made and
                        // is not undone.
                        var UpdateError = m_InvoiceDA.UpdateForEbtal(DBaseData);
                        if (UpdateError != "")
                        {
                            info = new DevExpress.XtraBars.Alerter.AlertInfo("خطای آپدیت جدول فاکتور", UpdateError);
                            alertControl_Message.Show(this, info);
                        }
                    }
                    else if (response.Content.IndexOf("taxId") > 0)
                    {
                        // For a non-success status, a body containing "taxId" is read as
                        // InvoiceToTaxDATA and its ErrorMessage is shown. IndexOf returns -1 when
                        // the text is absent and the test is > 0. A JSON object body starts with
                        // '{', so a body such as {"taxId":...} gives index 2 and passes.
                        var result = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال نشد ", result.ErrorMessage);
                        alertControl_Message.Show(this, info);
                    }
                    else if (response.Content != "")
                    {
                        // Any other non-empty body is read as MoaddianRestAPIReturnMessageDATA,
                        // and its message field is shown.
                        var result = JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال نشد ", result.message);
                        alertControl_Message.Show(this, info);
                    }
                    else
                    {
                        // An empty body leaves only the HTTP status description to report.
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال نشد ", response.StatusDescription);
                        alertControl_Message.Show(this, info);
                    }
                }
                else
                {
                    // The install message is reused here with RestSharp's ErrorMessage appended,
                    // for example a connection failure text. The loop then goes on to the next
                    // invoice.
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید" + "\n" + response.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Handler for the second Ebtal action. It gathers ids from the selected rows the same way
        /// as the first handler, skipping negative group-row handles. Exceptions from sending are
        /// caught and shown.
        /// </summary>
        private void barButtonItem_EbtaalEslahi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] RowHandles_Array;
            RowHandles_Array = this.gridView1.GetSelectedRows();
            if (RowHandles_Array.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            List<int> InvoiceIdList = new List<int>();
            for (int i = 0; i < RowHandles_Array.Length; i++)
            {
                int gridview_RowHandle = RowHandles_Array[i];
                if (gridview_RowHandle >= 0)
                {
                    int invoiceId = Convert.ToInt32(this.gridView1.GetRowCellValue(gridview_RowHandle, "InvoiceId"));
                    InvoiceIdList.Add(invoiceId);
                }
            }
            // An empty list means only group rows were selected, and nothing happens.
            if (InvoiceIdList.Count > 0)
            {
                try
                {
                    SendInvoicesEbtalEslahi(InvoiceIdList);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Runs the same validation chain and confirmation as SendInvoicesEbtalAsli; only the call
        /// method at the end differs. A settings rule added to one of the three Send methods has to
        /// be repeated in the others to keep the flows alike.
        /// </summary>
        private void SendInvoicesEbtalEslahi(List<int> InvoiceIdList)
        {
            string TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }
            string MySabtNumber = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
            if (MySabtNumber == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nشناسه ثبت /شماره ملی شما ، در تنظیمات نرم افزار - تنظیمات عمومی ، تنظیم نشده است");
                return;
            }

            string PrivateKeyFile = "";
            string ShenaseHafeze = "";
            string PrivateKeyFile_Test = "";
            string ShenaseHafeze_Test = "";
            // As in the first flow, 0 selects the Real settings, 1 selects the Test settings, and
            // any other value stops with a message.
            int SendToTaxType = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxType)
            {
                case 0:
                    string PublicPrivateKeyFilePathReal = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
                    PrivateKeyFile = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
                    if (PrivateKeyFile == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه واقعی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // Passes when either the file at the configured name exists or key text is
                    // stored in TAXPrivateKeyFileValueReal.
                    if (!File.Exists(PrivateKeyFile) && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه واقعی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    ShenaseHafeze = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
                    if (ShenaseHafeze == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه واقعی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                case 1:
                    string PublicPrivateKeyFilePathTest = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
                    PrivateKeyFile_Test = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
                    if (PrivateKeyFile_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه آزمایشی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // Same either-or rule for the Test environment, using
                    // TAXPrivateKeyFileValueTest.
                    if (!File.Exists(PrivateKeyFile_Test) && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه آزمایشی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    ShenaseHafeze_Test = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
                    if (ShenaseHafeze_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه آزمایشی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                default:
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا نوع ارسال صورتحساب به سامانه مؤدیان را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                    return;
            }
            // Nothing is sent unless the user answers Yes, which is also the default button.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از ارسال فاکتورهای انتخاب شده برای اصلاحیه ، به سامانه مؤدیان ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The finally block hides the panel even if a request throws, and the exception
                // then skips the grid refresh.
                this.gridView1.ShowLoadingPanel();
                try
                {
                switch (SendToTaxType)
                {
                    case 0:
                        CAll_EbtalEslahi_APIAsync(SendToTaxType, ShenaseHafeze, MySabtNumber, TaxServiceAdress, InvoiceIdList);
                        break;
                    case 1:
                        CAll_EbtalEslahi_APIAsync(SendToTaxType, ShenaseHafeze_Test, MySabtNumber, TaxServiceAdress, InvoiceIdList);
                        break;
                }
                }
                finally
                {
                    this.gridView1.HideLoadingPanel();
                }
                // بروز رسانی شبکه
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Differs from CAll_EbtalAsli_APIAsync only in where the tax id comes from:
        /// GetLastUpdateTaxIdByInvoiceId instead of GetTaxIdByInvoiceId. The request, the response
        /// handling and the database update are the same, and success writes into the same
        /// LastEbtaal fields.
        /// </summary>
        public void CAll_EbtalEslahi_APIAsync(int SendToTaxType, string ShenaseHafeze, string MySabtNumber, string TaxServiceAdress, List<int> InvoiceIdList)
        {
            for (int i = 0; i < InvoiceIdList.Count; i++)
            {
                var irtaxidtype = m_InvoiceDA.GetInvoiceTypeByInvoiceId(InvoiceIdList[i]);
                int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(InvoiceIdList[i]);
                // When this value is empty, the invoice is skipped with the no-tax-id message,
                // even if GetTaxIdByInvoiceId would return a value for it.
                string irtaxid = m_InvoiceDA.GetLastUpdateTaxIdByInvoiceId(InvoiceIdList[i]);
                int invoiceType;
                string irtaxtyp = "";
                // invoiceType is always sent as 3, as in the first flow. irtaxtyp only labels the
                // messages.
                invoiceType = 3;
                irtaxtyp = "فاکتور";
                if (irtaxid == "")
                {
                    XtraMessageBox.Show(this, String.Concat(irtaxtyp, " شماره ", InvoiceNumber), "شماره منحصر به فرد مالیاتی ندارد");
                    continue;
                }
                var APIClient = new RestClient(TaxServiceAdress + "/Tax/SendInvoiceToTAX");
                // -1 gives the request no time limit, so an unresponsive service holds up the
                // loop.
                APIClient.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddParameter("TAXDbName", TAXDbName);
                request.AddParameter("SendToTaxType", SendToTaxType);
                request.AddParameter("ShenaseHafeze", ShenaseHafeze);
                request.AddParameter("MySabtNumber", MySabtNumber);
                request.AddParameter("invoiceId", InvoiceIdList[i]);
                request.AddParameter("invoiceType", invoiceType);
                request.AddParameter("irtaxid", irtaxid);
                // Execute runs synchronously. Each invoice's response is handled before the next
                // request is built.
                IRestResponse response = APIClient.Execute(request);
                // A null response stops the loop, and the remaining ids are not sent.
                if (response == null)
                {
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                    return;
                }
                // A null Server header is treated as the service not being reached. The invoice is
                // reported, and the loop continues.
                if (response.Server != null)
                {
                    if (response.IsSuccessful)
                    {
                        var result = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال شد ", "شماره مالیاتی = " + result.TaxId + "\n" + "وضعیت ارسال = " + result.ErrorMessage + "");
                        alertControl_Message.Show(this, info);
                        InvoiceToTaxDATA DBaseData = new InvoiceToTaxDATA();
                        DBaseData.InvoiceId = InvoiceIdList[i];
                        DBaseData.LastEbtaalTaxId = result.TaxId;
                        DBaseData.LastEbtaalDateTime = DateTime.Now;
                        DBaseData.LastEbtaalUserId = HomePageForm.CurrentUser_Data.UserId;
                        DBaseData.Inno = result.Inno;
                        // A non-empty return is shown as a database update error. The successful
                        // send is not retried or reverted.
                        var UpdateError = m_InvoiceDA.UpdateForEbtal(DBaseData);
                        if (UpdateError != "")
                        {
                            info = new DevExpress.XtraBars.Alerter.AlertInfo("خطای آپدیت جدول فاکتور", UpdateError);
                            alertControl_Message.Show(this, info);
                        }
                    }
                    else if (response.Content.IndexOf("taxId") > 0)
                    {
                        // Reached for a non-success status whose body contains "taxId" at an index
                        // greater than 0. The service's ErrorMessage is shown.
                        var result = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال نشد ", result.ErrorMessage);
                        alertControl_Message.Show(this, info);
                    }
                    else if (response.Content != "")
                    {
                        // A non-empty body without "taxId" is read in the generic message shape.
                        var result = JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال نشد ", result.message);
                        alertControl_Message.Show(this, info);
                    }
                    else
                    {
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(irtaxtyp + " شماره " + InvoiceNumber + " ارسال نشد ", response.StatusDescription);
                        alertControl_Message.Show(this, info);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید" + "\n" + response.ErrorMessage);
                }
            }
        }
        #endregion

        #region پیش نمایش ردیفها

        // پیش نمایش ردیفها
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The print options are read from m_SetupNetDA each time the preview opens, so changes
            // to the saved options take effect on the next preview. Each OptionsPrint flag is
            // copied one to one from the matching field.
            var GridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = GridViewOptionPrintDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = GridViewOptionPrintDATA.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = GridViewOptionPrintDATA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = GridViewOptionPrintDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = GridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = GridViewOptionPrintDATA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = GridViewOptionPrintDATA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = GridViewOptionPrintDATA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = GridViewOptionPrintDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = GridViewOptionPrintDATA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = GridViewOptionPrintDATA.GridViewPrintHeader;
            // When this saved flag is set, the printout is limited to the rows currently selected
            // in gridView1.
            gridView1.OptionsPrint.PrintSelectedRowsOnly = GridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = GridViewOptionPrintDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = GridViewOptionPrintDATA.GridViewPrintVertLines;
            // The preview uses the options set just above, so those assignments have to come
            // before this call.
            gridView1.ShowRibbonPrintPreview();
        }

        #endregion
        #region ابطال با شماره منحصر به فرد مالیاتی

        /// <summary>
        /// Works on the focused row only, not on the selection, and takes the tax id typed by the
        /// user instead of one read from the database.
        /// </summary>
        private void barButtonItem1_EbtaalByirtaxid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var gridview_H = gridView1.FocusedRowHandle;
            // InvalidRowHandle means no row is focused, and AutoFilterRowHandle is the filter row;
            // neither has an InvoiceId.
            if (gridview_H == GridControl.InvalidRowHandle || gridview_H == GridControl.AutoFilterRowHandle)
                return;
            // IsDataRow also rules out group rows, so only a real invoice row gets past here.
            if (gridView1.IsDataRow(gridview_H))
            {
                int invoiceId = Convert.ToInt32(this.gridView1.GetRowCellValue(gridview_H, "InvoiceId"));

                string irtaxid = "";

                // A dialog asks for the tax id. irtaxid stays "" when the dialog closes with
                // anything other than OK.
                GetStringValueForm frm = new GetStringValueForm(false, "شماره منحصر به فرد مالیاتی", 50, false, "");
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    irtaxid = frm.myValue;
                }
                // Cancelling the dialog and entering only spaces both lead to the same message.
                // The check trims the text, but the untrimmed text is what gets sent, so any
                // surrounding spaces reach the service.
                if (irtaxid.Trim() != "")
                {
                    this.SendInvoicesEbtalEbtaalByirtaxid(invoiceId, irtaxid);
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شماره منحصر به فرد مالیاتی مورد نظر را وارد نمایید");
                }
            }
        }
        /// <summary>
        /// Applies the same settings chain as the two list flows, but to a single invoice and a tax
        /// id entered by the user. Both values go to CAll_EbtalByirtaxid_APIAsync after
        /// confirmation.
        /// </summary>
        private void SendInvoicesEbtalEbtaalByirtaxid(int invoiceId, string irtaxid)
        {
            string TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }
            string MySabtNumber = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
            if (MySabtNumber == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nشناسه ثبت /شماره ملی شما ، در تنظیمات نرم افزار - تنظیمات عمومی ، تنظیم نشده است");
                return;
            }

            string PrivateKeyFile = "";
            string ShenaseHafeze = "";
            string PrivateKeyFile_Test = "";
            string ShenaseHafeze_Test = "";
            // The environment is chosen the same way: 0 for Real, 1 for Test, and any other value
            // stops with a message.
            int SendToTaxType = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxType)
            {
                case 0:
                    string PublicPrivateKeyFilePathReal = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
                    PrivateKeyFile = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
                    if (PrivateKeyFile == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه واقعی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // Passes when either the key file exists or key text is stored in
                    // TAXPrivateKeyFileValueReal.
                    if (!File.Exists(PrivateKeyFile) && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه واقعی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    ShenaseHafeze = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
                    if (ShenaseHafeze == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه واقعی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                case 1:
                    string PublicPrivateKeyFilePathTest = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
                    PrivateKeyFile_Test = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
                    if (PrivateKeyFile_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه آزمایشی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // Same either-or rule, using TAXPrivateKeyFileValueTest.
                    if (!File.Exists(PrivateKeyFile_Test) && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه آزمایشی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    ShenaseHafeze_Test = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
                    if (ShenaseHafeze_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه آزمایشی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                default:
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا نوع ارسال صورتحساب به سامانه مؤدیان را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                    return;
            }
            // The request is sent only if the user confirms with Yes, the default button.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از ارسال فاکتور انتخاب شده برای ابطالی ، به سامانه مؤدیان ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The panel is removed in finally, even when the call throws. The exception then
                // reaches no handler in this method and skips the refresh.
                this.gridView1.ShowLoadingPanel();
                try
                {
                // Only 0 or 1 can reach this switch. Each case passes the memory id of its
                // environment together with the user-entered irtaxid.
                switch (SendToTaxType)
                {
                    case 0:
                        CAll_EbtalByirtaxid_APIAsync(SendToTaxType, ShenaseHafeze, MySabtNumber, TaxServiceAdress, invoiceId, irtaxid);
                        break;
                    case 1:
                        CAll_EbtalByirtaxid_APIAsync(SendToTaxType, ShenaseHafeze_Test, MySabtNumber, TaxServiceAdress, invoiceId, irtaxid);
                        break;
                }
                }
                finally
                {
                    this.gridView1.HideLoadingPanel();
                }
                // بروز رسانی شبکه
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }
        #endregion
    }
}
