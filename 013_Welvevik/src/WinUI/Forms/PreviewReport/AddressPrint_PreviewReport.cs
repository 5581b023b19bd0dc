/*
 * Shows or prints one customer's address through a Stimulsoft report, using either the layout
 * built into the form or a user-saved layout picked in a lookup list. The constructor restores
 * settings stored per machine, keyed by the trimmed, lower-cased host name: direct print on or
 * off, printer name, active layout and copy count. The change handlers write each setting back as
 * soon as it is edited. DoWork loads the customer row on a worker thread through GetGridDtos, then
 * on the UI thread fills the report variables, registers the data set, renders, and either prints
 * or opens a viewer. A static page-painting handler draws a fixed vertical text on every page; it
 * is attached on each run and detached when the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class AddressPrint_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access objects created once in the constructor and shared by the event handlers
        /// below.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Setting names are assigned in the constructor before the controls that use them are set,
        /// because setting a control can raise its change handler, which stores the value under
        /// this name.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";

        string myFewPrintKey = "";

        private readonly int customerId;


        /// <summary>
        /// In MDI mode the viewer and the layout form are tied to the active form; otherwise the
        /// viewer opens on its own and the layout form is modal.
        /// </summary>
        bool viewInMdiParent = false;

        /// <summary>
        /// Filters the saved user layouts and prefixes the setting name of the active layout,
        /// giving "AddressPrint_RepDefaultName".
        /// </summary>
        string reportKey = "AddressPrint";

        public AddressPrint_PreviewReport(int CustomerId, bool _viewInMdiParent)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            viewInMdiParent = _viewInMdiParent;
            Text = "چاپ آدرس روی پاکت";
            customerId = CustomerId;

            myDirectPrintKey = "AddressPrintDirectPrint";
            // If this changes the box, CheckedChanged runs and writes the same value back under
            // myDirectPrintKey, which is already assigned above.
            checkEdit_DirectPrint.Checked =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultAddressPrintPrinterName";
            string _tempPrinterName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty machine-specific printer name falls back to the machine's general default
            // printer setting.
            if (_tempPrinterName == "")
            {
                _tempPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            textEdit_PrinterName.EditValue = _tempPrinterName;

            myFewPrintKey = "AddressPrintFewPrint";
            // Assigning here raises EditValueChanged, so the loaded count is written straight back
            // under myFewPrintKey.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 becomes 1 copy, and that value is also saved through the change
            // handler.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }


            RefreshlookUpEdit_ActiveReport();

        }
        /// <summary>
        /// Loads the saved layouts for reportKey and puts a made-up default-layout row at index 0.
        /// Display and value are both bound to ReportName, so EditValue is the layout name itself.
        /// The stored active name is then selected. With no stored name, row 0 is chosen, which is
        /// always the inserted default entry. Setting EditValue raises the change handler, which
        /// saves the choice again.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet _stiUserReportDS = new DataSet();
            _stiUserReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow newRow = _stiUserReportDS.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _stiUserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource =
                _stiUserReportDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember =
                "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember =
                "ReportName";


            string _activeStiUserReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");
            if (_activeStiUserReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_activeStiUserReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue =
                    SafeFarsiStr(_stiUserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void AddressPrint_PreviewReport_Load(object sender, EventArgs e)
        {
            // Only a match after the first character counts; a _Kit string that begins with
            // "TopMost" leaves the form not top-most.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }
        /// <summary>
        /// Draws a fixed text right-to-left and vertically, aligned to the far edge of the page's
        /// client rectangle. The font grows with the viewer zoom: at Zoom 1.5 the size is 8 × 1.5 =
        /// 12. A new font and format are made and disposed on every paint.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {


            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);

            StringFormat geoStringFormat = new StringFormat();
            geoStringFormat.LineAlignment = StringAlignment.Far;
            geoStringFormat.Alignment = StringAlignment.Near;
            geoStringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", font, System.Drawing.Brushes.Black, e.ClientRectangle,geoStringFormat);

            font.Dispose();
            geoStringFormat.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PagePainting is a static event, so without this the closed form stays subscribed and
            // keeps drawing on pages of any later report.
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Runs when the confirm button is clicked. The button is disabled and repainted at once so
        /// it looks disabled while the query runs. After the await the code is back on the UI
        /// thread, where the report is built.
        /// </summary>
        async void DoWork()
        {
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();
            AddressPrint_DataSet _AddressPrintDS = await Task.Run(() =>
            {
                return GetGridDtos();
            });
            // Null means the query failed and its message was already shown, so only the button is
            // restored.
            if (_AddressPrintDS == null)
            {
                simpleButton_Taeed.Enabled = true;
                return;
            }
            // Removing before adding keeps exactly one subscription however many times the button
            // is pressed.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            #region Save StiUserReport 1395/11/23_145335

            // The active layout is read from the stored machine setting, which the lookup's change
            // handler keeps current.
            string _myActiveReportName = m_MyPcDefaultDA.GetStringByName(
        System.Net.Dns.GetHostName().Trim().ToLower(),
        "AddressPrint" + "_RepDefaultName");



            // Stops the Stimulsoft designer from asking to save the report.
            StiDesigner.DontAskSaveReport = true;
            // A saved layout is used only when a name is stored and it is not the default entry;
            // in every other case the embedded report is used.
            if (_myActiveReportName != "" && _myActiveReportName != SafeFarsiStr("طرح پیش فرض"))
            {

                StiUserReportDATA _stiUserReportData = m_StiUserReportDA.GetByReportName("AddressPrint", _myActiveReportName);
                // Null means the layout row no longer exists even though it was in the list when
                // the form loaded.
                if (_stiUserReportData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }
                try
                {
                StiReport _customStiReport = new StiReport();
                // The printer name is set only for direct print, and before Compile, in the same
                // order as in the embedded-report branch.
                _customStiReport.Load(_stiUserReportData.StiReportFileStream);
                _customStiReport.ReportName = Text;
                if (checkEdit_DirectPrint.Checked == true)
                {
                    _customStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Variables are set after Compile, so they go into the compiled report that Render
                // uses.
                _customStiReport.Compile();
                _customStiReport["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                _customStiReport["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                _customStiReport["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                _customStiReport["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                _customStiReport["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                _customStiReport["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                _customStiReport["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                _customStiReport["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
                int _myCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                // City code 0 gives fixed fallback state and city names; any other code is looked
                // up in the city table.
                if (_myCityCode == 0)
                {
                    _customStiReport["MyState"] = "مازندران";
                    _customStiReport["MyCity"] = "چالوس";

                }
                else
                {
                    CityDATA _cityData = m_CityDA.GetByCityCodeByDapper(_myCityCode);
                    _customStiReport["MyState"] = _cityData.StateName;
                    _customStiReport["MyCity"] = _cityData.CityName;

                }
                // The data is registered under the name of the report's data source, so the
                // layout's bands bind to the customer table.
                _customStiReport.RegData("جدول اطلاعات طرف حساب", _AddressPrintDS);

                _customStiReport.Render();
                _customStiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    // Prints without a dialog; the copy count from the spin edit is converted to
                    // Int16.
                    _customStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    if (viewInMdiParent == true)
                    {
                        _customStiReport.Show(ActiveForm);
                    }
                    else
                    {
                        _customStiReport.Show();
                    }
                }
                // The button is enabled again only on success; on an exception the whole form
                // closes instead.
                this.simpleButton_Taeed.Enabled = true;
                this.simpleButton_Taeed.Update();

                }
                catch (Exception ex1)
                {
                    // Any failure in loading, compiling, rendering or printing shows its message
                    // and closes the form.
                    XtraMessageBox.Show(ex1.Message);
                    this.Close();
                }
            }
            else
            {
                // The embedded report's layout comes from the form's resources, set in
                // InitializeComponent.
                stiReport_AddressPrint.ReportName = Text;

                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_AddressPrint.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_AddressPrint.Compile();
                    stiReport_AddressPrint["MyName"] = m_SoftwareSettingDA.GetStringByName("MyName");
                    stiReport_AddressPrint["MyAliasName"] = m_SoftwareSettingDA.GetStringByName("MyAliasName");
                    stiReport_AddressPrint["MyTel"] = m_SoftwareSettingDA.GetStringByName("MyTel");
                    stiReport_AddressPrint["MyFax"] = m_SoftwareSettingDA.GetStringByName("MyFax");
                    stiReport_AddressPrint["MyAddress"] = m_SoftwareSettingDA.GetStringByName("MyAddress");
                    stiReport_AddressPrint["MySabtNumber"] = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
                    stiReport_AddressPrint["MyEconomicCode"] = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                    stiReport_AddressPrint["MyPostalCode"] = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
                    int _myCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                    if (_myCityCode == 0)
                    {
                        stiReport_AddressPrint["MyState"] = "مازندران";
                        stiReport_AddressPrint["MyCity"] = "چالوس";

                    }
                    else
                    {
                        CityDATA _cityData = m_CityDA.GetByCityCodeByDapper(_myCityCode);
                        stiReport_AddressPrint["MyState"] = _cityData.StateName;
                        stiReport_AddressPrint["MyCity"] = _cityData.CityName;

                    }

                    stiReport_AddressPrint.RegData("جدول اطلاعات طرف حساب", _AddressPrintDS);

                    stiReport_AddressPrint.Render();
                    stiReport_AddressPrint.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_AddressPrint.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        if (viewInMdiParent == true)
                        {
                            stiReport_AddressPrint.Show(ActiveForm);
                        }
                        else
                        {
                            stiReport_AddressPrint.Show();
                        }
                    }
                    this.simpleButton_Taeed.Enabled = true;
                    this.simpleButton_Taeed.Update();
                }
                catch (Exception ex1)
                {
                    XtraMessageBox.Show(ex1.Message);
                    this.Close();
                }
            }
            #endregion
        }

        /// <summary>
        /// Runs on a thread-pool thread. It fills a new data set with the one Customer row whose id
        /// matches, using a parameterized query. An unknown id gives a data set with an empty
        /// table, not null. Null is returned only when opening or filling throws.
        /// </summary>
        private AddressPrint_DataSet GetGridDtos()
        {
            AddressPrint_DataSet _AddressPrintDS = new AddressPrint_DataSet();
            using (var cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                  @"SELECT        CustomerId, FullName AS CustomerName, CustomerCode, AliasName,  Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode, NationCode, Email, WebSite, CodePosti  FROM dbo.Customer  WHERE(CustomerId = @CustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", customerId);
                    try
                    {
                        cn.Open();
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 makes ADO.NET wait with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(_AddressPrintDS, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception myex)
                    {
                        // The message box is shown through Invoke because this method does not run
                        // on the UI thread.
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, myex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                              MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
            }
            return _AddressPrintDS;
        }

        /// <summary>
        /// Opens the layout management form for the "AddressPrint" key. In MDI mode it becomes a
        /// non-modal child of the active form. Otherwise it is shown modally and disposed once the
        /// dialog closes.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            AddressPrint_stiUserReportForm userReport = new AddressPrint_stiUserReportForm(
                "AddressPrint");
            if (viewInMdiParent == true)
            {
                userReport.MdiParent = ActiveForm;
                userReport.Show();
            }
            else
            {
                using (userReport)
                    userReport.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the choice for this machine, shows the printer panel only for direct print, and
        /// switches the button text between print and preview.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey,
           checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// The chosen printer is shown in the text box and saved for this machine; DoWork reads the
        /// text box, not the stored value.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {

            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue =
                    printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
               mydefaultPrinterName,
               printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the list opens. All columns except
        /// ReportName are hidden, and ReportName is given a caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit _temp = sender as LookUpEdit;
            if (_temp != null)
            {
                _temp.Properties.PopulateColumns();
                _temp.Properties.Columns["ReportKey"].Visible = false;
                _temp.Properties.Columns["StiReportFileStream"].Visible = false;
                _temp.Properties.Columns["CreateDate"].Visible = false;
                _temp.Properties.Columns["CreateTime"].Visible = false;
                _temp.Properties.Columns["Description"].Visible = false;
                _temp.Properties.Columns["UserName"].Visible = false;
                _temp.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the selected name. DoWork reads the stored value, so the choice takes effect on
        /// the next run. This also runs when the constructor sets EditValue.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Saves the copy count as an integer under myFewPrintKey; this setting is global, not tied
        /// to the host name like the others.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

    }
}
