/*
 * Offers a filter form for a group kardex report. The user picks one of three grouping levels
 * (Anbar, main group or sub group), a date mode with a range, and a kardex type. The form then
 * either opens a list result form or renders a Stimulsoft report. The constructor seeds the
 * controls and reads per-machine defaults, keyed by the lowercased host name, for direct print and
 * printer name, plus a copy count from the print settings. Choosing a grouping level fills only
 * that level's lookup, and choosing a main group refills the sub-group lookup. Both action buttons
 * resolve the selected id the same way and stop with a message when it is not positive; report
 * output loads its data on a worker thread, then uses either a saved user layout or the built-in
 * one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using ProductSubGroupDTO = Welvevik.MODEL.DapperDTO.ProductSubGroupDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductKardexGroup_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and shared by all the handlers
        /// below, including the report and price methods.
        /// </summary>
        CommonDA m_CommonDA;
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        Product_AnbarDA m_Product_AnbarDA;
        ProductDA m_ProductDA;
        CustomerDA m_CustomerDA;
        SanadDA m_SanadDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CityDA m_CityDA;
        InvoiceDA m_InvoiceDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        System.ComponentModel.IContainer components;
        GroupControl groupControl_Date;
        DateEdit dateEdit_ToDate;
        LabelControl labelControl_ToDate;
        DateEdit dateEdit_FromDate;
        RadioGroup radioGroup_Date;
        LookUpEdit lookUpEdit_SubGroup;
        LookUpEdit lookUpEdit_MainGroup;
        LookUpEdit lookUpEdit_Anbar;
        PanelControl panelControl1;
        LabelControl labelControl_RavesheMohasebeh;
        ComboBoxEdit comboBoxEdit_RavesheMohasebeh;
        LabelControl labelControl_NoeReport;
        ComboBoxEdit comboBoxEdit_NoeReport;
        LabelControl labelControl_NoeKardex;
        ComboBoxEdit comboBoxEdit_NoeKardex;
        GroupControl groupControl_ProductGroup;
        RadioGroup radioGroup_ProductGroup;
        StiReport stiReport_KardexGroupTedadi;
        stiDataSet.ProductGroupKardexMain_DataSet productGroupKardexMain_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        StiReport stiReport_KardexGroupRiali;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        CheckEdit checkEdit_WithNoGardesh;
        /// <summary>
        /// Keys into the per-machine and print settings stores; they stay empty until the
        /// constructor assigns their fixed values, so nothing may read them before construction
        /// finishes.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        string myFewPrintKey = "";
        public ProductKardexGroup_PreviewReport()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "  نمایش کاردکس گروهی کالا";

            // Index 0 of each combo is the starting choice; with kardex type 0 the
            // RavesheMohasebeh label and combo are hidden just below, matching what
            // comboBoxEdit_NoeKardex_SelectedIndexChanged does for index 0.
            comboBoxEdit_NoeKardex.SelectedIndex = 0;
            comboBoxEdit_NoeReport.SelectedIndex = 0;
            comboBoxEdit_RavesheMohasebeh.SelectedIndex = 0;

            labelControl_RavesheMohasebeh.Visible = false;
            comboBoxEdit_RavesheMohasebeh.Visible = false;

            // The Anbar lookup is filled only by radioGroup_ProductGroup_SelectedIndexChanged, so
            // it gets data here only if this assignment changes the index and raises that event.
            radioGroup_ProductGroup.SelectedIndex = 0;

            dateEdit_FromDate.EditValue = System.DateTime.Now;
            dateEdit_ToDate.EditValue = System.DateTime.Now;
            // Date mode 0 is the mode in which both date editors are disabled and the result form
            // receives true for its date flag; the editors still hold today's date for when mode 1
            // is picked.
            radioGroup_Date.SelectedIndex = 0;

            myDirectPrintKey = "ProductKardexGroupDirectPrint";
            // The host name is trimmed and lowercased so one computer always maps to the same
            // settings row, whatever casing Dns returns.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), this.myDirectPrintKey);

            // The printer panel and the button caption follow the stored direct-print flag as it
            // stands when the form is built.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";

            mydefaultPrinterName = "DefaultProductKardexGroupPrinterName";
            // Fallback chain for the printer: a name saved for this report wins; if that is empty
            // the machine's general DefaultPrinterName is used, e.g. report key empty and general
            // key "PrinterA" gives "PrinterA".
            String DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (DefaultPrinterName == "")
                DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textEdit_PrinterName.EditValue = DefaultPrinterName;

            myFewPrintKey = "ProductKardexGroupFewPrint";
            // The copy count comes from the print settings by name; a returned 0 becomes 1 so
            // direct printing produces at least one copy. Convert.ToInt16 throws OverflowException
            // for values outside the short range.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;
            return;
        }
        private void ProductKardexGroup_PreviewReport_Load(object sender, EventArgs e)
        {
            // Ordinal, case-sensitive search of SplashForm._Kit; the form is made TopMost only
            // when IndexOf returns a position greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        private void radioGroup_ProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one of the three lookups is enabled, the one matching the chosen level; an
            // index outside 0 to 2 disables all three and the switch below does nothing.
            lookUpEdit_Anbar.Enabled = radioGroup_ProductGroup.SelectedIndex == 0;
            lookUpEdit_MainGroup.Enabled = radioGroup_ProductGroup.SelectedIndex == 1;
            lookUpEdit_SubGroup.Enabled = radioGroup_ProductGroup.SelectedIndex == 2;
            switch (radioGroup_ProductGroup.SelectedIndex)
            {
                case 0:

                    DataSet ds = new DataSet();
                    // The Anbar list is fetched again on every switch to level 0, and its first
                    // row becomes the default selection.
                    ds = m_AnbarDA.FindAllAnbar();
                    lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                    lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                    lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                    // An empty table clears both the source and EditValue; the action buttons turn
                    // a null EditValue into SelectId 0 and refuse to continue.
                    if (ds.Tables["Anbar"].Rows.Count > 0)
                        lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
                    else
                    {
                        lookUpEdit_Anbar.Properties.DataSource = null;
                        lookUpEdit_Anbar.EditValue = null;
                    }
                    ds = null;
                    break;
                case 1:

                    DataSet ds1 = new DataSet();
                    ds1 = m_MainDA.FindAllMain();
                    lookUpEdit_MainGroup.Properties.DataSource = ds1.Tables["ProductMainGroup"];
                    lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                    lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                    if (ds1.Tables["ProductMainGroup"].Rows.Count > 0)
                        lookUpEdit_MainGroup.EditValue = ds1.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                    else
                    {
                        lookUpEdit_MainGroup.Properties.DataSource = null;
                        lookUpEdit_MainGroup.EditValue = null;
                    }
                    ds1 = null;
                    break;
                case 2:
                    // Sub groups depend on the main-group lookup, which keeps its value while
                    // disabled; if that lookup has no value, for example because level 1 was never
                    // chosen and so it was never filled, the sub-group lookup is emptied.
                    if (lookUpEdit_MainGroup.EditValue != null)
                    {
                        List<ProductSubGroupDTO> l = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                        lookUpEdit_SubGroup.Properties.DataSource = l;
                        lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                        lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                        if (l.Count > 0)
                            lookUpEdit_SubGroup.EditValue = l[0].ProductSubGroupId;
                        else
                        {
                            lookUpEdit_SubGroup.Properties.DataSource = null;
                            lookUpEdit_SubGroup.EditValue = null;
                        }
                    }
                    else
                    {
                        lookUpEdit_SubGroup.Properties.DataSource = null;
                        lookUpEdit_SubGroup.EditValue = null;
                    }

                    break;

                default:

                    break;
            }

        }
        /// <summary>
        /// Keeps the sub-group lookup in step with the main group. Each change reloads sub groups
        /// for the new id and preselects the first, or clears the lookup when none exist or no main
        /// group is set. It runs whichever level is active, so the sub-group list is already
        /// current when level 2 is chosen.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                List<ProductSubGroupDTO> l = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = l;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (l.Count > 0)
                    lookUpEdit_SubGroup.EditValue = l[0].ProductSubGroupId;
                else
                {
                    lookUpEdit_SubGroup.Properties.DataSource = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }

            }
            else
            {
                lookUpEdit_SubGroup.Properties.DataSource = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
        }
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both date editors are enabled only for date mode 1; mode 0 leaves them read-only
            // with their last values.
            dateEdit_FromDate.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_ToDate.Enabled = radioGroup_Date.SelectedIndex == 1;
        }

        private void comboBoxEdit_NoeKardex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The RavesheMohasebeh controls can appear only when HomePageForm.TAG_CODE is one of
            // the four listed codes and kardex type index 1 is chosen; for any other code they
            // stay hidden whatever the type, and an inner index other than 0 or 1 leaves their
            // visibility as it was.
            switch (HomePageForm.TAG_CODE)
            {
                case "13":
                case "19":
                case "23":
                case "29":

                    switch (comboBoxEdit_NoeKardex.SelectedIndex)
                    {
                        case 0:
                            labelControl_RavesheMohasebeh.Visible = false;
                            comboBoxEdit_RavesheMohasebeh.Visible = false;
                            break;
                        case 1:
                            labelControl_RavesheMohasebeh.Visible = true;
                            comboBoxEdit_RavesheMohasebeh.Visible = true;
                            break;
                    }
                    break;

                default:
                    labelControl_RavesheMohasebeh.Visible = false;
                    comboBoxEdit_RavesheMohasebeh.Visible = false;

                    break;
            }
        }
        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens; the id column is
        /// hidden and the name column gets a Persian caption. The count check skips the indexers
        /// when no columns were produced, such as after the source was cleared to null.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit Look = sender as LookUpEdit;
            if (Look != null)
            {
                Look.Properties.PopulateColumns();
                if (Look.Properties.Columns.Count > 0)
                {
                    Look.Properties.Columns["AnbarId"].Visible = false;
                    Look.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
        /// <summary>
        /// Same pattern as the Anbar popup; the source table must contain ProductMainGroupId,
        /// ProductMainGroupCode and ProductMainGroupName, or the indexers find no column.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit Look = sender as LookUpEdit;
            if (Look != null)
            {
                Look.Properties.PopulateColumns();
                if (Look.Properties.Columns.Count > 0)
                {
                    Look.Properties.Columns["ProductMainGroupId"].Visible = false;
                    Look.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    Look.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }
        /// <summary>
        /// The source here is the ProductSubGroupDTO list, so its property names must match the
        /// three column names used below.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit Look = sender as LookUpEdit;
            if (Look != null)
            {
                Look.Properties.PopulateColumns();
                if (Look.Properties.Columns.Count > 0)
                {
                    Look.Properties.Columns["ProductSubGroupId"].Visible = false;
                    Look.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    Look.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }
        /// <summary>
        /// Resolves the id from whichever lookup matches the chosen level, using the same logic as
        /// simpleButton_Taeed_Click, and opens the list result form as an MDI child of the
        /// currently active form.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            int SelectId = 0;
            switch (radioGroup_ProductGroup.SelectedIndex)
            {
                case 0:
                    if (lookUpEdit_Anbar.EditValue != null)
                        SelectId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                    break;
                case 1:
                    if (lookUpEdit_MainGroup.EditValue != null)
                        SelectId = Convert.ToInt32(lookUpEdit_MainGroup.EditValue);
                    break;
                case 2:
                    if (lookUpEdit_SubGroup.EditValue != null)
                        SelectId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                    break;
            }
            // A null lookup value, or any id of zero or less, leaves SelectId at or below 0 and
            // shows a message instead of opening the result form.
            if (SelectId > 0)
            {
                // Arguments in order: kardex type index, report type index, grouping level,
                // selected id, true for the all-dates mode, both editor texts converted by
                // m_CommonDA.ShamsiToMiladi (converted even in all-dates mode), the
                // RavesheMohasebeh index (passed even when hidden), and the WithNoGardesh
                // checkbox.
                new ProductKardexGroup_previewReportResultForm(comboBoxEdit_NoeKardex.SelectedIndex,
                                                            comboBoxEdit_NoeReport.SelectedIndex,
                                                            radioGroup_ProductGroup.SelectedIndex,
                                                            SelectId,
                                                            radioGroup_Date.SelectedIndex == 0,
                                                            m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text),
                                                            m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text),
                                                            comboBoxEdit_RavesheMohasebeh.SelectedIndex,
                                                            checkEdit_WithNoGardesh.Checked
                                                          )
                { MdiParent = Form.ActiveForm }.Show();
            }
            else
                XtraMessageBox.Show(this, "گروه خاصی انتخاب نشده است ", "  ");
        }
        /// <summary>
        /// Same id resolution as the list button, then a dispatch on kardex type: 0 goes to
        /// DoWorkGroupTedadi, 1 to DoWorkGroupRiali, and any other index does nothing. Both targets
        /// are async void, so this handler returns before the report appears.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int SelectId = 0;
            switch (radioGroup_ProductGroup.SelectedIndex)
            {
                case 0:
                    if (lookUpEdit_Anbar.EditValue != null)
                        SelectId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                    break;
                case 1:
                    if (lookUpEdit_MainGroup.EditValue != null)
                        SelectId = Convert.ToInt32(lookUpEdit_MainGroup.EditValue);
                    break;
                case 2:
                    if (lookUpEdit_SubGroup.EditValue != null)
                        SelectId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                    break;
            }
            if (SelectId > 0)
            {
                switch (comboBoxEdit_NoeKardex.SelectedIndex)
                {
                    case 0: // تعدادی

                        DoWorkGroupTedadi(SelectId);
                        break;
                    case 1: // ریالی                        
                        DoWorkGroupRiali(SelectId);
                        break;
                }
            }
            else
                XtraMessageBox.Show(this, "گروه خاصی انتخاب نشده است ", "  ");
        }



        /// <summary>
        /// Builds the quantity ledger for the chosen warehouse or group. Because this is async
        /// void, a failing data load is caught around the await, its message is shown and nothing
        /// more is done. The splash form only stays up while the data is being loaded.
        /// </summary>
        private async void DoWorkGroupTedadi(int selectedId)
        {
            // The wait form is shown on the UI thread before the await; GetTedadiDataNew runs on a
            // thread-pool thread through Task.Run, which is why the id is passed in rather than
            // read from the lookups.
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), false, false, false);

            stiDataSet.ProductGroupKardexMain_DataSet ds;
            try
            {
                ds = await Task.Run(() => GetTedadiDataNew(selectedId));
            }
            catch (Exception exx)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(exx.Message);
                return;
            }

            // Closed on the success path as well as in the catch above, so every path that showed
            // the wait form closes it before any message or report window opens.
            SplashScreenManager.CloseForm();

            String Key = "KardexGroupTedadi_RepDefaultName";

            // Per-machine layout choice: an empty value, or the SafeFarsiStr form of the built-in
            // layout's name, selects the embedded stiReport_KardexGroupTedadi; any other value
            // names a saved user layout.
            String DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), Key);

            // A static designer setting, so it applies to all later designer sessions in the
            // process, not just this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (DefaultReportName != "" && DefaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Saved layouts are looked up by report kind and layout name; when none is found a
                // message is shown and the loaded data is discarded.
                StiUserReportDATA d = m_StiUserReportDA.GetByReportName("KardexGroupTedadi", DefaultReportName);
                if (d == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh StiReport per run loads the saved layout into a clean instance. The
                // order matters: load, set the printer, compile, register the data set under the
                // name the layout refers to, then render.
                StiReport _Rptx = new StiReport();
                _Rptx.ReportName = this.Text;
                try
                {
                    _Rptx.Load(d.StiReportFileStream);

                    if (checkEdit_DirectPrint.Checked)
                        _Rptx.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    _Rptx.Compile();
                    _Rptx.RegData("اطلاعات کاردکس", ds);
                    _Rptx.Render();
                    _Rptx.Dictionary.Synchronize();
                    // Direct print sends the rendered pages to the printer without a dialog (first
                    // argument false), with the copy count from spinEdit_FewPrint; otherwise a
                    // preview opens owned by the active form.
                    if (checkEdit_DirectPrint.Checked)
                        _Rptx.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        _Rptx.Show(Form.ActiveForm);
                }
                catch (Exception exx)
                {
                    // A failure while loading, compiling, rendering or printing closes this filter
                    // form after the message, unlike a data-load failure, which leaves it open.
                    XtraMessageBox.Show(exx.Message);
                    this.Close();
                }
            }
            else
            {
                // The built-in component is a field reused across runs, so each run recompiles it
                // and registers the newly loaded data set under the same name, replacing the
                // previous data.
                stiReport_KardexGroupTedadi.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_KardexGroupTedadi.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_KardexGroupTedadi.Compile();

                    stiReport_KardexGroupTedadi.RegData("اطلاعات کاردکس", ds);
                    stiReport_KardexGroupTedadi.Render();
                    stiReport_KardexGroupTedadi.Dictionary.Synchronize();


                    if (checkEdit_DirectPrint.Checked)
                        stiReport_KardexGroupTedadi.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_KardexGroupTedadi.Show(Form.ActiveForm);
                }
                catch (Exception exx)
                {
                    XtraMessageBox.Show(exx.Message);
                    this.Close();
                }
            }
            return;
        }
        /// <summary>
        /// Mirrors DoWorkGroupTedadi step for step; only the data loader, the per-machine layout
        /// key, the saved-layout kind and the built-in report component differ.
        /// </summary>
        private async void DoWorkGroupRiali(int selectedId)
        {
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), false, false, false);

            stiDataSet.ProductGroupKardexMain_DataSet ds;
            try
            {
                // GetRialiDataNew runs off the UI thread; its exceptions reach this catch through
                // the await, which closes the wait form and leaves the filter form open.
                ds = await Task.Run(() => GetRialiDataNew(selectedId));
            }
            catch (Exception exx)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(exx.Message);
                return;
            }

            SplashScreenManager.CloseForm();

            String Key = "KardexGroupRiali_RepDefaultName";

            String DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), Key);

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // The layout rule is the same as for Tedadi: an empty name or the built-in layout's
            // name uses stiReport_KardexGroupRiali.
            if (DefaultReportName != "" && DefaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA d = m_StiUserReportDA.GetByReportName("KardexGroupRiali", DefaultReportName);
                if (d == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport _Rptx = new StiReport();
                _Rptx.ReportName = this.Text;
                try
                {
                    // Steps run in the same order as for Tedadi: load, printer, compile, register
                    // data, render, then print or preview.
                    _Rptx.Load(d.StiReportFileStream);

                    if (checkEdit_DirectPrint.Checked)
                        _Rptx.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    _Rptx.Compile();
                    _Rptx.RegData("اطلاعات کاردکس", ds);
                    _Rptx.Render();
                    _Rptx.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        _Rptx.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        _Rptx.Show(Form.ActiveForm);
                }
                catch (Exception exx)
                {
                    XtraMessageBox.Show(exx.Message);
                    this.Close();
                }
            }
            else
            {
                stiReport_KardexGroupRiali.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_KardexGroupRiali.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_KardexGroupRiali.Compile();
                    // The data is registered under the same name as in the Tedadi report, so both
                    // built-in and saved Riali layouts must use that data source name.
                    stiReport_KardexGroupRiali.RegData("اطلاعات کاردکس", ds);
                    stiReport_KardexGroupRiali.Render();
                    stiReport_KardexGroupRiali.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        stiReport_KardexGroupRiali.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_KardexGroupRiali.Show(Form.ActiveForm);
                }
                catch (Exception exx)
                {
                    XtraMessageBox.Show(exx.Message);
                    this.Close();
                }
            }
            return;
        }
        /// <summary>
        /// Returns a purchase price for a product as of a date: the first row FindLastPrice returns
        /// for 'K' invoices dated on or before _Date, or, when there is no such row, the product's
        /// purchase price from m_ProductDA.
        /// </summary>
        private decimal RetLastPurchasePriceForSoodLIFO(int ProductId, DateTime _Date)
        {
            decimal FinalPrice = new decimal();
            IList<LastProductPriceDTO> LastPriceList = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + (_Date.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)) + "')");

            // Count is never negative, so the else-if covers every case the first branch leaves,
            // and FinalPrice is always assigned from one of the two sources.
            if (LastPriceList.Count > 0)
                FinalPrice = LastPriceList[0].Price;
            else if (LastPriceList.Count == 0)
                FinalPrice = m_ProductDA.GetPurchasePrice(ProductId);

            return FinalPrice;
        }

    }
}
