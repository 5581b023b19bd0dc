/*
 * Lets the user print or preview one of four layouts chosen in radioGroup_NoeDaftar: SanadDetail
 * lines, per-Sanad sums per Col_Code, per-day sums per Col_Code, or merged Sanad rows, over the
 * range chosen in radioGroup_ReportType (no filter, one date, a date range or a SanadNumber1
 * range). simpleButton_Taeed_Click switches on the layout index to the matching Get...GridDtos
 * method, which builds SQL text from the editors and fills a typed DataSet from SQL Server. For
 * layouts 0 to 2 that method also leaves before-range sums in manghoolBed and manghoolBes, which
 * the click handler reads right afterwards, so the getter must run before those fields are used.
 * The data is then bound either to a design saved for this machine or to the report built in the
 * designer, and printed directly or previewed. Print settings are stored per machine under the
 * host name, loaded in the constructor and saved by the change handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Net;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{

    public partial class Rooznameh_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and shared by every handler; being
        /// readonly, they can only be assigned there.
        /// </summary>
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes settings keyed by the trimmed, lower-cased host name plus a setting
        /// name, so each workstation keeps its own direct-print flag, printer name and saved design
        /// names.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds the copy count under myFewPrintKey, read with GetIdByName and written with
        /// UpdateId; unlike the other print settings it is not keyed by host name.
        /// </summary>
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Sums for everything before the requested range, set by GetRooznamehIndex0GridDtos,
        /// GetRooznamehIndex1GridDtos and GetRooznamehIndex2GridDtos and copied by
        /// simpleButton_Taeed_Click into the ManghoolBed and ManghoolBes report variables. They
        /// stay 0 when checkEdit_ManghoolZero is checked or the range type index is 0.
        /// </summary>
        private decimal manghoolBed;
        private decimal manghoolBes;
        /// <summary>
        /// Setting names for the direct-print flag, the printer name and the copy count; the
        /// constructor assigns each one before setting the editor whose change handler saves under
        /// it.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        /// <summary>
        /// Builds the editors, then sets defaults in an order that matters: layout and range
        /// selections first, then the visibility of the ShomarehSabet and merge options, and last
        /// the print settings.
        /// </summary>
        public Rooznameh_PreviewReport()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            Text = @"گزارش دفتر روزنامه";

            // Index 0 is the layout for which radioGroup_NoeDaftar_SelectedIndexChanged enables
            // every option box.
            radioGroup_NoeDaftar.SelectedIndex = 0;
            // Set before dateEdit_Mabayn1, because the next line derives the start of the date
            // range from this editor's displayed text.
            dateEdit_UpDate.EditValue = DateTime.Now;
            // Keeps the first eight characters of the displayed text and appends "01" before
            // passing it to ShamsiToMiladi; for a text shaped yyyy/MM/dd this gives day 01 of the
            // same year and month, so the default range runs from there to the value given to
            // dateEdit_Mabayn2. The text needs at least eight characters or Substring throws.
            dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + @"01");
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Default SanadNumber1 range of 1 to 100, read only for range type 3, where
            // ToSanadNumber turns both values into whole numbers.
            textEdit_SanadNumber1.EditValue = 1;
            textEdit_SanadNumber2.EditValue = 100;
            // Index 1 filters by the single date in dateEdit_UpDate;
            // radioGroup_ReportType_SelectedIndexChanged enables only that editor for this index.
            radioGroup_ReportType.SelectedIndex = 1;
            // With the ShomarehSabet setting on, checkEdit_ShowSanadId is shown and starts
            // checked; otherwise it is hidden and unchecked, which makes layouts 0 and 1 send a
            // SanadColType of 2 instead of 1 (unless checkEdit_Edgham is checked in layout 0).
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet"))
            {
                checkEdit_ShowSanadId.Checked = true;
                checkEdit_ShowSanadId.Visible = true;
            }
            else
            {
                checkEdit_ShowSanadId.Checked = false;
                checkEdit_ShowSanadId.Visible = false;
            }
            // Unless SplashForm._Kit contains "merge", the fourth layout item is removed and
            // checkEdit_Edgham is hidden and disabled, so radioGroup_NoeDaftar then offers only
            // indexes 0 to 2 and the index-3 branches are not reached from the form.
            if (SplashForm._Kit.IndexOf("merge")<0)
            {
                // RemoveAt(3) relies on the list still holding its four items in designer order.
                radioGroup_NoeDaftar.Properties.Items.RemoveAt(3);
                checkEdit_Edgham.Visible = false;
                checkEdit_Edgham.Enabled = false;
            }

            //Print Setting
            myDirectPrintKey = "RooznamehDirectPrint";
            // myDirectPrintKey is assigned just before this, because
            // checkEdit_DirectPrint_CheckedChanged saves the flag under that name whenever the box
            // changes.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel and the button caption follow the loaded flag here in the same way
            // as in checkEdit_DirectPrint_CheckedChanged, so the form matches the flag even if no
            // change event runs.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = @"چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = @"پیش نمایش  F3";
            }

            // Lookup order: the layout-specific printer name first, then the general
            // DefaultPrinterName of the same machine when the first is empty. If only
            // DefaultPrinterName holds a name, that name is shown;
            // simpleButton_SelectPrinter_Click writes only the specific entry.
            mydefaultPrinterName = "DefaultRooznamehPrinterName";
            String tempDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (tempDefaultPrinterName == "")
            {
                tempDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            textEdit_PrinterName.EditValue = tempDefaultPrinterName;

            // Assigned before the spin editor is set, because spinEdit_FewPrint_EditValueChanged
            // saves the copy count under this name.
            myFewPrintKey = "RooznamehFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 becomes 1 so that direct printing asks for at least one copy; if
            // this assignment raises spinEdit_FewPrint_EditValueChanged, the 1 is written back to
            // the store.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) spinEdit_FewPrint.EditValue = 1;
            //EndPrintSetting
        }


        private void Rooznameh_PreviewReport_Load(object sender, EventArgs e)
        {
            // Keeps the form above other windows when an ordinal search of SplashForm._Kit for
            // "TopMost" returns an index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// Enables exactly the option boxes that the chosen layout's path through
        /// simpleButton_Taeed_Click and its getter reads; for example, index 3 leaves only
        /// checkEdit_RoozNoMovaghat and checkEdit_RoozBaHesabKol enabled, the two boxes
        /// GetRooznamehIndex3GridDtos reads. Only Enabled changes, so a disabled box keeps its
        /// Checked value.
        /// </summary>
        private void radioGroup_NoeDaftar_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (radioGroup_NoeDaftar.SelectedIndex)
            {

                // Layout 0 reads every option, including checkEdit_Edgham and
                // checkEdit_RoozBaSharh, so all are enabled.
                case 0:
                    checkEdit_ManghoolZero.Enabled = true;
                    checkEdit_NoShowBedBes.Enabled = true;
                    checkEdit_RoozNoMovaghat.Enabled = true;
                    checkEdit_RoozBaHesabKol.Enabled = true;
                    checkEdit_RoozBaSharh.Enabled = true;
                    checkEdit_ShowSanadId.Enabled = true;
                    checkEdit_Edgham.Enabled = true;
                    break;

                // Layout 1 sends only NoShowBedBes, the before-range sums and a SanadColType of 1
                // or 2, so the RoozBaHesabKol, RoozBaSharh and Edgham boxes are disabled.
                case 1:
                    checkEdit_ManghoolZero.Enabled = true;
                    checkEdit_NoShowBedBes.Enabled = true;
                    checkEdit_RoozNoMovaghat.Enabled = true;
                    checkEdit_RoozBaHesabKol.Enabled = false;
                    checkEdit_RoozBaSharh.Enabled = false;
                    checkEdit_ShowSanadId.Enabled = true;
                    checkEdit_Edgham.Enabled = false;
                    break;

                // Layout 2 returns no Sanad number columns and sends no SanadColType, so
                // checkEdit_ShowSanadId is disabled as well.
                case 2:
                    checkEdit_ManghoolZero.Enabled = true;
                    checkEdit_NoShowBedBes.Enabled = true;
                    checkEdit_RoozNoMovaghat.Enabled = true;
                    checkEdit_RoozBaHesabKol.Enabled = false;
                    checkEdit_RoozBaSharh.Enabled = false;
                    checkEdit_ShowSanadId.Enabled = false;
                    checkEdit_Edgham.Enabled = false;
                    break;
                // Layout 3 computes no before-range sums and sets no report variables, so those
                // boxes are off; checkEdit_RoozBaHesabKol instead chooses between its two queries.
                case 3:
                    checkEdit_ManghoolZero.Enabled = false;
                    checkEdit_NoShowBedBes.Enabled = false;
                    checkEdit_RoozNoMovaghat.Enabled = true;
                    checkEdit_RoozBaHesabKol.Enabled = true;
                    checkEdit_RoozBaSharh.Enabled = false;
                    checkEdit_ShowSanadId.Enabled = false;
                    checkEdit_Edgham.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Enables only the editors the getters read for each range type: none for 0,
        /// dateEdit_UpDate for 1, both date bounds for 2 and both number boxes for 3.
        /// </summary>
        private void radioGroup_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;
        }

        private void checkEdit_ShowSanadId_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps checkEdit_Edgham opposite to this box: checking checkEdit_ShowSanadId clears
            // it, unchecking checks it.
            checkEdit_Edgham.Checked =! checkEdit_ShowSanadId.Checked;
        }

        /// <summary>
        /// The reverse link applies only while the ShomarehSabet setting is on, the case in which
        /// checkEdit_ShowSanadId is visible; the setting is read again on each change. The two
        /// handlers settle after one round: unchecking checkEdit_ShowSanadId checks
        /// checkEdit_Edgham, whose handler then sets checkEdit_ShowSanadId to false, the value it
        /// already has.
        /// </summary>
        private void checkEdit_Edgham_CheckedChanged(object sender, EventArgs e)
        {
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet"))
            {
                checkEdit_ShowSanadId.Checked = !checkEdit_Edgham.Checked;
            }
        }

        /// <summary>
        /// Runs the chosen layout end to end: fetch data through its getter, choose between the
        /// design saved for this machine and the built-in report, then compile, set variables,
        /// register data, render and print or preview. The four cases repeat these steps with
        /// different getters, setting names, report fields and variable sets, so a change to one
        /// step usually has to be made in all four.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // Cleared before the getter runs, since GetRooznamehIndex3GridDtos never assigns these
            // fields; the other getters reset them too and fill them only when before-range sums
            // apply.
            manghoolBed = 0;
            manghoolBes = 0;

            // Name of the design chosen for this machine and layout; an empty value or the
            // default-design label selects the report field built in the designer.
            string savedReporName;

            switch (radioGroup_NoeDaftar.SelectedIndex)
            {
                case 0:
                    // A null return means the getter has already shown the database error, so the
                    // click ends without a report.
                    var sanadRooznamehIndex0_DataSet1 = GetRooznamehIndex0GridDtos();
                    if (sanadRooznamehIndex0_DataSet1 == null)
                    {
                        return;
                    }

                    // The setting name pairs the layout key "RooznamehIndex0", the same key passed
                    // to GetByReportName and to DaftarRooznamehIndex0_stiUserReportForm, so each
                    // layout keeps its own saved design per machine.
                    savedReporName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RooznamehIndex0_RepDefaultName");

                    // Sets the designer's static DontAskSaveReport flag before any report of this
                    // click is shown.
                    StiDesigner.DontAskSaveReport = true;

                    // Only a non-empty name that differs from SafeFarsiStr of the default-design
                    // literal is looked up among saved designs; anything else uses
                    // stiReport_RooznamehIndex0.
                    if (savedReporName != "" && savedReporName != SafeFarsiStr("طرح پیش فرض"))
                    {
                        // A null record means the stored name no longer matches a saved design, so
                        // a message is shown and nothing is rendered.
                        StiUserReportDATA reportDtos = m_StiUserReportDA.GetByReportName("RooznamehIndex0", savedReporName);
                        if (reportDtos == null)
                        {
                            XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            Enabled = true;
                            return;
                        }

                        // A new StiReport for each click, so the loaded design starts without
                        // state from earlier runs.
                        var myReport = new StiReport();

                        // The title is the form caption, a dash and the description of the
                        // selected layout item, so layout 0 gets the caption followed by "-" and
                        // the first item's text.
                        myReport.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        // Loads the design from the record's stream; the printer name is applied
                        // afterwards and only for direct printing, so a preview keeps the design's
                        // own printer settings.
                        myReport.Load(reportDtos.StiReportFileStream);
                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                        }

                        // Variables are set through the indexer after Compile, so they reach the
                        // compiled report that Render runs.
                        myReport.Compile();
                        myReport["RooznamehBaHesabKol"] = checkEdit_RoozBaHesabKol.Checked;
                        myReport["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                        // ManghoolBed and ManghoolBes carry whatever the getter left in the
                        // fields: 0 when checkEdit_ManghoolZero is checked or range type 0 is
                        // chosen.
                        myReport["ManghoolBed"] = manghoolBed;
                        myReport["ManghoolBes"] = manghoolBes;
                        myReport["RoozBaSharh"] = checkEdit_RoozBaSharh.Checked;

                        // SanadColType rule: 3 when checkEdit_Edgham is checked, otherwise 2 when
                        // checkEdit_ShowSanadId is unchecked, otherwise 1; with both boxes checked
                        // Edgham wins and the value is 3.
                        var tempSanadColType = 1;
                        if (checkEdit_Edgham.Checked)
                        {
                            tempSanadColType = 3;
                        }
                        else if (!checkEdit_ShowSanadId.Checked)
                        {
                            tempSanadColType = 2;
                        }
                        myReport["SanadColType"] = tempSanadColType;

                        // Registered under the same table name the getter used in Fill.
                        myReport.RegData("جدول اسناد", sanadRooznamehIndex0_DataSet1);

                        myReport.Render();
                        myReport.Dictionary.Synchronize();
                        // Direct printing sends the rendered pages to the printer named above with
                        // the spin editor's count converted to Int16; otherwise they open in a
                        // preview window.
                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                        }
                        else
                        {
                            myReport.Show();
                        }
                    }
                    else
                    {
                        // The built-in report field is reused across clicks: each run overwrites
                        // its title, recompiles it, resets its variables and registers the new
                        // data.
                        stiReport_RooznamehIndex0.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        // Any exception in this branch is shown and the form is then closed; the
                        // saved-design branch above has no such handler, so its exceptions leave
                        // the click handler.
                        try
                        {
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex0.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                            }
                            stiReport_RooznamehIndex0.Compile();
                            stiReport_RooznamehIndex0["RooznamehBaHesabKol"] = checkEdit_RoozBaHesabKol.Checked;
                            stiReport_RooznamehIndex0["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                            stiReport_RooznamehIndex0["ManghoolBed"] = manghoolBed;
                            stiReport_RooznamehIndex0["ManghoolBes"] = manghoolBes;
                            stiReport_RooznamehIndex0["RoozBaSharh"] = checkEdit_RoozBaSharh.Checked;

                            // Same SanadColType rule as the saved-design branch: Edgham first,
                            // then checkEdit_ShowSanadId.
                            var tempSanadColType = 1;
                            if (checkEdit_Edgham.Checked)
                            {
                                tempSanadColType = 3;
                            }
                            else if (!checkEdit_ShowSanadId.Checked)
                            {
                                tempSanadColType = 2;
                            }
                            stiReport_RooznamehIndex0["SanadColType"] = tempSanadColType;

                            stiReport_RooznamehIndex0.RegData("جدول اسناد", sanadRooznamehIndex0_DataSet1);

                            stiReport_RooznamehIndex0.Render();
                            stiReport_RooznamehIndex0.Dictionary.Synchronize();
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex0.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                            }
                            else
                            {
                                stiReport_RooznamehIndex0.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            // Closing here ends the whole form after the message, not only the
                            // failed report.
                            Close();
                        }
                    }
                    break;

                // Layout 1 repeats layout 0's two branches with its own getter, setting name and
                // report field.
                case 1:

                    var sanadRooznamehIndex1_DataSet1 = GetRooznamehIndex1GridDtos();
                    if (sanadRooznamehIndex1_DataSet1 == null)
                    {
                        return;
                    }

                    // A separate setting per layout, so a design chosen for layout 1 does not
                    // affect the others.
                    savedReporName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RooznamehIndex1_RepDefaultName");

                    StiDesigner.DontAskSaveReport = true;

                    if (savedReporName != "" && savedReporName != SafeFarsiStr("طرح پیش فرض"))
                    {
                        StiUserReportDATA reportDtos = m_StiUserReportDA.GetByReportName("RooznamehIndex1", savedReporName);
                        if (reportDtos == null)
                        {
                            XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            Enabled = true;
                            return;
                        }

                        var myReport = new StiReport();

                        myReport.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        myReport.Load(reportDtos.StiReportFileStream);
                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                        }
                        // This layout sends no RooznamehBaHesabKol or RoozBaSharh variables; the
                        // grouping by Col_Code is done in the query.
                        myReport.Compile();
                        myReport["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                        myReport["ManghoolBed"] = manghoolBed;
                        myReport["ManghoolBes"] = manghoolBes;
                        // No Edgham case here: SanadColType is 2 when checkEdit_ShowSanadId is
                        // unchecked and 1 otherwise.
                        var tempSanadColType = 1;
                        if (!checkEdit_ShowSanadId.Checked)
                        {
                            tempSanadColType = 2;
                        }
                        myReport["SanadColType"] = tempSanadColType;
                        myReport.RegData("جدول اسناد", sanadRooznamehIndex1_DataSet1);

                        myReport.Render();
                        myReport.Dictionary.Synchronize();
                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                        }
                        else
                        {
                            myReport.Show();
                        }
                    }
                    else
                    {
                        // The built-in branch sets the same three variables and SanadColType as
                        // the saved-design branch above.
                        stiReport_RooznamehIndex1.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        try
                        {
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                            }
                            stiReport_RooznamehIndex1.Compile();
                            stiReport_RooznamehIndex1["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                            stiReport_RooznamehIndex1["ManghoolBed"] = manghoolBed;
                            stiReport_RooznamehIndex1["ManghoolBes"] = manghoolBes;
                            var tempSanadColType = 1;
                            if (!checkEdit_ShowSanadId.Checked)
                            {
                                tempSanadColType = 2;
                            }
                            stiReport_RooznamehIndex1["SanadColType"] = tempSanadColType;
                            stiReport_RooznamehIndex1.RegData("جدول اسناد", sanadRooznamehIndex1_DataSet1);

                            stiReport_RooznamehIndex1.Render();
                            stiReport_RooznamehIndex1.Dictionary.Synchronize();
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                            }
                            else
                            {
                                stiReport_RooznamehIndex1.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            Close();
                        }
                    }
                    break;

                // Layout 2 uses per-day sums and sends no SanadColType, since its rows carry no
                // Sanad number columns.
                case 2:

                    var sanadRooznamehIndex2_DataSet1 = GetRooznamehIndex2GridDtos();
                    if (sanadRooznamehIndex2_DataSet1 == null)
                    {
                        return;
                    }

                    savedReporName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RooznamehIndex2_RepDefaultName");

                    StiDesigner.DontAskSaveReport = true;

                    if (savedReporName != "" && savedReporName != SafeFarsiStr("طرح پیش فرض"))
                    {
                        StiUserReportDATA reportDtos = m_StiUserReportDA.GetByReportName("RooznamehIndex2", savedReporName);
                        if (reportDtos == null)
                        {
                            XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            Enabled = true;
                            return;
                        }

                        var myReport = new StiReport();

                        myReport.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        myReport.Load(reportDtos.StiReportFileStream);

                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                        }

                        // Only NoShowBedBes and the two before-range sums are passed to this
                        // layout.
                        myReport.Compile();
                        myReport["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                        myReport["ManghoolBed"] = manghoolBed;
                        myReport["ManghoolBes"] = manghoolBes;

                        myReport.RegData("جدول اسناد", sanadRooznamehIndex2_DataSet1);

                        myReport.Render();
                        myReport.Dictionary.Synchronize();
                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                        }
                        else
                        {
                            myReport.Show();
                        }
                    }
                    else
                    {
                        stiReport_RooznamehIndex2.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        try
                        {
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex2.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                            }
                            stiReport_RooznamehIndex2.Compile();
                            stiReport_RooznamehIndex2["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                            stiReport_RooznamehIndex2["ManghoolBed"] = manghoolBed;
                            stiReport_RooznamehIndex2["ManghoolBes"] = manghoolBes;

                            stiReport_RooznamehIndex2.RegData("جدول اسناد", sanadRooznamehIndex2_DataSet1);

                            stiReport_RooznamehIndex2.Render();
                            stiReport_RooznamehIndex2.Dictionary.Synchronize();
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex2.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                            }
                            else
                            {
                                stiReport_RooznamehIndex2.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            Close();
                        }
                    }
                    break;

                // Layout 3 binds only the merged data: no variables are set and the before-range
                // sums are not used.
                case 3:
                    var sanadRooznamehIndex3_DataSet1 = GetRooznamehIndex3GridDtos();
                    if (sanadRooznamehIndex3_DataSet1 == null)
                    {
                        return;
                    }

                    savedReporName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RooznamehIndex3_RepDefaultName");

                    StiDesigner.DontAskSaveReport = true;

                    if (savedReporName != "" && savedReporName != SafeFarsiStr("طرح پیش فرض"))
                    {
                        StiUserReportDATA reportDtos = m_StiUserReportDA.GetByReportName("RooznamehIndex3", savedReporName);
                        if (reportDtos == null)
                        {
                            XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            Enabled = true;
                            return;
                        }

                        var myReport = new StiReport();

                        myReport.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        myReport.Load(reportDtos.StiReportFileStream);
                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                        }
                        // Data is registered straight after Compile because this layout takes no
                        // variables.
                        myReport.Compile();
                        myReport.RegData("جدول اسناد", sanadRooznamehIndex3_DataSet1);

                        myReport.Render();
                        myReport.Dictionary.Synchronize();
                        if (checkEdit_DirectPrint.Checked)
                        {
                            myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                        }
                        else
                        {
                            myReport.Show();
                        }
                    }
                    else
                    {
                        // Same error handling as the other built-in branches: the message, then
                        // Close.
                        stiReport_RooznamehIndex3.ReportName = Text + "-" + radioGroup_NoeDaftar.Properties.Items[radioGroup_NoeDaftar.SelectedIndex].Description;
                        try
                        {
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex3.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                            }
                            stiReport_RooznamehIndex3.Compile();
                            stiReport_RooznamehIndex3.RegData("جدول اسناد", sanadRooznamehIndex3_DataSet1);

                            stiReport_RooznamehIndex3.Render();
                            stiReport_RooznamehIndex3.Dictionary.Synchronize();
                            if (checkEdit_DirectPrint.Checked)
                            {
                                stiReport_RooznamehIndex3.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                            }
                            else
                            {
                                stiReport_RooznamehIndex3.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            Close();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns an editor value into a whole number for the SQL text. The value is written with
        /// the invariant culture, parsed as a decimal that may carry a sign, group separators and a
        /// decimal point, then truncated toward zero: 100 gives 100, the text "1,234" gives 1234,
        /// 12.7 gives 12 and -3.9 gives -3. When parsing fails, as for null or letters, TryParse
        /// leaves 0 and 0 is returned.
        /// </summary>
        private static long ToSanadNumber(object editValue)
        {
            decimal sanadNumber;
            // Writing and parsing both use the invariant culture, so a comma is read as a group
            // separator and a dot as the decimal point on any machine.
            decimal.TryParse(Convert.ToString(editValue, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out sanadNumber);
            // decimal.ToInt64 throws OverflowException outside the Int64 range; the editors'
            // thirteen-character limit keeps typed input well inside it.
            return decimal.ToInt64(decimal.Truncate(sanadNumber));
        }

        /// <summary>
        /// Fetches SanadDetail lines for layout 0, appends the optional End_Save filter and the
        /// range filter to the SQL text before the ORDER BY, and fills the typed dataset. On
        /// success it then computes the before-range sums into manghoolBed and manghoolBes.
        /// </summary>
        private SanadRooznamehIndex0_DataSet GetRooznamehIndex0GridDtos()
        {
            SanadRooznamehIndex0_DataSet dataForGridOrReport = new SanadRooznamehIndex0_DataSet();
            string tmpRestriction = "";

            // The using blocks dispose the command and the connection on every exit, including the
            // early null return.
            using (var myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;
                    // Inner query bt takes lines of Sanad rows with StatusId 1, joined to Sarfasl
                    // on Col_Code, Moien_Code and Tafzili_Code for the line's own SarfaslName, and
                    // builds SanadNumber as "n1" when SanadNumber2 is 0 and "n1/n2" otherwise, so
                    // 57 and 0 give "57" and 57 and 2 give "57/2". The outer join to Sarfasl_1
                    // with empty Moien_Code and Tafzili_Code supplies ColName for the line's
                    // Col_Code.
                    myCom.CommandText = @"SELECT    TOP (100) PERCENT   bt.SanadId,  bt.SanadNumber1, bt.SanadNumber2, bt.SanadNumber, bt.SanadDate, bt.Comment, bt.CommentLine,CAST( bt.Bed as decimal) as Bed, CAST( bt.Bes as decimal) as Bes, bt.Col_Code, bt.SarfaslCode , bt.SarfaslName ,  Sarfasl_1.SarfaslName AS ColName, bt.MergeSanad_Number " +
                        " FROM         (SELECT    dbo.Sanad.MergeSanad_Number,  dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0  THEN CAST(sanadnumber1 AS varchar(10))  ELSE CAST(sanadnumber1 AS varchar(10)) + '/' +  CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,        dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine,       dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.Col_Code,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName , Sanad.SanadNumber1, Sanad.SanadNumber2 , dbo.Sanad.End_Save " +
                        "  FROM         dbo.Sanad INNER JOIN   dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND   dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND    dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code  WHERE     (dbo.Sanad.StatusId = 1)) AS bt  INNER JOIN  dbo.Sarfasl AS Sarfasl_1 ON bt.Col_Code = Sarfasl_1.Col_Code  WHERE     (Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') ";

                    // The filter goes on the outer WHERE, which is why bt exposes End_Save; it
                    // must be added before the range filter and the ORDER BY that follow.
                    if (checkEdit_RoozNoMovaghat.Checked)
                        myCom.CommandText += "  AND (bt.End_Save = 1) ";

                    tmpRestriction = "";

                    // Range type 0 appends nothing, so every line that passes the fixed conditions
                    // is read.
                    switch (radioGroup_ReportType.SelectedIndex)
                    {
                        case 1:
                            // The date is written with the invariant culture, so the literal
                            // sent to SQL keeps its "/" and Gregorian year on any machine.
                            tmpRestriction += " AND bt.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "'";
                            break;
                        case 2:
                            // Both date bounds are inclusive; if the first bound is later than the
                            // second, no rows match.
                            tmpRestriction += " AND bt.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "' AND bt.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "'";
                            break;
                        case 3:
                            // The range is inclusive and tests SanadNumber1 only, so with bounds 1
                            // and 100 a Sanad numbered 100/3 is included and 101 is not.
                            tmpRestriction += " AND bt.SanadNumber1>='" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "' AND bt.SanadNumber1<='" + ToSanadNumber(textEdit_SanadNumber2.EditValue) + "'";
                            break;
                    }

                    myCom.CommandText += tmpRestriction;

                    // The ORDER BY has to stay last in the text, after every appended filter.
                    myCom.CommandText += " ORDER BY bt.SanadDate, bt.SanadNumber1, bt.SanadNumber2 ";

                    myCom.Parameters.Clear();

                    try
                    {
                        myCon.Open();
                        using (var da = new SqlDataAdapter(myCom))
                        {
                            da.SelectCommand = myCom;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows go into the typed dataset's table under the name that
                            // simpleButton_Taeed_Click later passes to RegData.
                            da.Fill(dataForGridOrReport, "جدول اسناد");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown and null is returned, so the caller
                        // stops.
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // The sums start at 0 and are computed only when checkEdit_ManghoolZero is unchecked
            // and a range is set; they are passed the End_Save choice and an extra condition on bt
            // selecting everything before the range start.
            manghoolBed = 0;
            manghoolBes = 0;
            if (!checkEdit_ManghoolZero.Checked)
            {
                switch (radioGroup_ReportType.SelectedIndex)
                {
                    case 1:
                        // Single date: the sums cover Sanad rows dated strictly before that day.
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehMamoli(checkEdit_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')"));
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehMamoli(checkEdit_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')"));
                        break;

                    case 2:
                        // Date range: the sums stop just before the first bound; the second bound
                        // plays no part.
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehMamoli(checkEdit_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') "));
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehMamoli(checkEdit_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') "));
                        break;
                    case 3:
                        // Number range: the sums cover rows whose SanadNumber1 is below the first
                        // bound, so with bounds 1 and 100 only numbers below 1 count.
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehMamoli(checkEdit_RoozNoMovaghat.Checked, " AND  (bt.SanadNumber1 < '" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "')");
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehMamoli(checkEdit_RoozNoMovaghat.Checked, " AND  (bt.SanadNumber1 < '" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "')");
                        break;
                }

            }

            return dataForGridOrReport;
        }

        /// <summary>
        /// Fetches per-Sanad, per-Col_Code sums for layout 1. One half of a UNION sums Bed with bes
        /// fixed at '0', the other sums Bes with bed fixed at '0', so each Sanad and Col_Code
        /// yields a Bed row and a Bes row; rows whose two amounts are both zero are dropped
        /// afterwards and the before-range sums come from SumBedOfRooznamehHesabKol and
        /// SumBesOfRooznamehHesabKol.
        /// </summary>
        private SanadRooznamehIndex1_DataSet GetRooznamehIndex1GridDtos()
        {
            SanadRooznamehIndex1_DataSet dataForGridOrReport = new SanadRooznamehIndex1_DataSet();
            string tmpRestriction = "";

            // Built before the query because it is inserted into both halves of the UNION; the
            // conditions name dbo.Sanad columns since this query has no bt alias.
            switch (radioGroup_ReportType.SelectedIndex)
            {
                case 1:
                    tmpRestriction += " AND ( dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    break;
                case 2:
                    tmpRestriction += " AND (dbo.sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND ( dbo.sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    break;
                case 3:
                    tmpRestriction += " AND (dbo.sanad.SanadNumber1>='" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "') AND (dbo.sanad.SanadNumber1<='" + ToSanadNumber(textEdit_SanadNumber2.EditValue) + "')";
                    break;
            }

            using (var myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;
                    // The two texts differ only by End_Save = 1 in both halves.
                    if (checkEdit_RoozNoMovaghat.Checked)
                    {
                        myCom.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate,  dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName AS Sharh,  SUM(dbo.SanadDetail.Bed) AS bed, '0' AS bes ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  CAST(dbo.Sanad.sanadnumber1 AS varchar(10))   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' +  CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))   AS SanadNumber  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId  WHERE    (dbo.Sanad.StatusId = 1) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1) " + tmpRestriction + " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName  UNION  SELECT     TOP (100) PERCENT Sanad.SanadId, Sanad.SanadNumber1,  Sanad.SanadNumber2, Sanad.SanadDate, SanadDetail.Col_Code,  Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2  AS varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl  ON SanadDetail.Col_Code =  Sarfasl.Col_Code INNER JOIN  dbo.Sanad ON SanadDetail.SanadId = Sanad.SanadId  WHERE      (dbo.Sanad.StatusId = 1) AND (Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1) " + tmpRestriction + " GROUP BY Sanad.SanadId, Sanad.SanadNumber1, Sanad.SanadNumber2, Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName  ORDER BY SanadDate, SanadNumber1, SanadNumber2, Bes, Bed";
                    }
                    else
                    {
                        myCom.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate,  dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName AS Sharh,  SUM(dbo.SanadDetail.Bed) AS bed, '0' AS bes ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  CAST(dbo.Sanad.sanadnumber1 AS varchar(10))   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' +  CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))   AS SanadNumber  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId  WHERE     (dbo.Sanad.StatusId = 1) AND  (dbo.Sarfasl.Moien_Code = '') " + tmpRestriction + " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName  UNION  SELECT     TOP (100) PERCENT Sanad.SanadId, Sanad.SanadNumber1,  Sanad.SanadNumber2, Sanad.SanadDate, SanadDetail.Col_Code,  Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2  AS varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl  ON SanadDetail.Col_Code =  Sarfasl.Col_Code INNER JOIN  dbo.Sanad ON SanadDetail.SanadId = Sanad.SanadId  WHERE      (dbo.Sanad.StatusId = 1) AND  (Sarfasl.Moien_Code = '') " + tmpRestriction + " GROUP BY Sanad.SanadId, Sanad.SanadNumber1, Sanad.SanadNumber2, Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName  ORDER BY SanadDate, SanadNumber1, SanadNumber2, Bes, Bed";
                    }
                    myCom.Parameters.Clear();

                    try
                    {
                        myCon.Open();
                        using (var da = new SqlDataAdapter(myCom))
                        {
                            da.SelectCommand = myCom;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dataForGridOrReport, "جدول اسناد");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // A fresh typed dataset receives only rows with a non-zero amount, copied column by
            // column, which removes the zero half of each Bed/Bes pair. A Col_Code with 500 in Bed
            // and nothing in Bes within one Sanad keeps its Bed row and loses its Bes row of 0.
            var tmpdataForGridOrReport = new SanadRooznamehIndex1_DataSet();

            for (int i = 0; i < dataForGridOrReport.Tables["جدول اسناد"].Rows.Count; i++)
            {
                if (Convert.ToDecimal(dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bed"]) != 0 || Convert.ToDecimal(dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bes"]) != 0)
                {
                    var tmpRow = tmpdataForGridOrReport.Tables["جدول اسناد"].NewRow();
                    tmpRow["SanadId"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["SanadId"];
                    tmpRow["SanadNumber1"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["SanadNumber1"];
                    tmpRow["SanadNumber2"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["SanadNumber2"];
                    tmpRow["SanadDate"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                    tmpRow["Col_Code"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Col_Code"];
                    tmpRow["Sharh"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Sharh"];
                    tmpRow["Bed"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                    tmpRow["Bes"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bes"];
                    tmpRow["SanadNumber"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                    tmpdataForGridOrReport.Tables["جدول اسناد"].Rows.Add(tmpRow);
                }
            }
            // The filled dataset is cleared and the variable switched to the filtered copy, which
            // is what the method returns.
            dataForGridOrReport.Clear();
            dataForGridOrReport = tmpdataForGridOrReport;
            manghoolBed = 0;
            manghoolBes = 0;
            // Same before-range rules as layout 0, except that the extra condition repeats
            // StatusId = 1 and names dbo.sanad columns.
            if (!checkEdit_ManghoolZero.Checked)
            {
                switch (radioGroup_ReportType.SelectedIndex)
                {
                    case 1:
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')"));
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')"));
                        break;

                    case 2:
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') "));
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') "));
                        break;
                    case 3:
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadNumber1 < '" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "')");
                        // Number range: sums of rows whose SanadNumber1 is below the first bound.
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadNumber1 < '" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "')");
                        break;
                }

            }
            return dataForGridOrReport;
        }

        /// <summary>
        /// Same pattern as GetRooznamehIndex1GridDtos, but both halves group by SanadDate and
        /// Col_Code only, so each row is one day's sum for one Col_Code, ordered by date and then
        /// the amounts; zero rows are dropped and the before-range sums are computed in the same
        /// way.
        /// </summary>
        private SanadRooznamehIndex2_DataSet GetRooznamehIndex2GridDtos()
        {
            SanadRooznamehIndex2_DataSet dataForGridOrReport = new SanadRooznamehIndex2_DataSet();
            string tmpRestriction = "";

            switch (radioGroup_ReportType.SelectedIndex)
            {
                case 1:
                    tmpRestriction += " AND ( dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    break;
                case 2:
                    tmpRestriction += " AND (dbo.sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND ( dbo.sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    break;
                case 3:
                    tmpRestriction += " AND (dbo.sanad.SanadNumber1>='" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "') AND (dbo.sanad.SanadNumber1<='" + ToSanadNumber(textEdit_SanadNumber2.EditValue) + "')";
                    break;
            }

            using (var myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;
                    // End_Save = 1 appears in both halves only when checkEdit_RoozNoMovaghat is
                    // checked.
                    if (checkEdit_RoozNoMovaghat.Checked)
                    {
                        myCom.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadDate,  dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName AS Sharh, SUM(dbo.SanadDetail.Bed)  AS bed, '0' AS bes  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId  WHERE     (dbo.Sanad.StatusId = 1) AND  (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1)" + tmpRestriction + " GROUP BY dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName  UNION  SELECT     TOP (100) PERCENT Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl ON SanadDetail.Col_Code =  Sarfasl.Col_Code INNER JOIN  dbo.Sanad  ON SanadDetail.SanadId = Sanad.SanadId  WHERE     (dbo.Sanad.StatusId = 1) AND  (Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1)" + tmpRestriction + " GROUP BY Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName  ORDER BY SanadDate, Bes, Bed";
                    }
                    else
                    {
                        myCom.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadDate,  dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName AS Sharh, SUM(dbo.SanadDetail.Bed)  AS bed, '0' AS bes  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId  WHERE     (dbo.Sanad.StatusId = 1) AND  (dbo.Sarfasl.Moien_Code = '') " + tmpRestriction + " GROUP BY dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName  UNION  SELECT     TOP (100) PERCENT Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes  FROM         dbo.SanadDetail INNER JOIN  dbo.Sarfasl ON SanadDetail.Col_Code =  Sarfasl.Col_Code INNER JOIN  dbo.Sanad  ON SanadDetail.SanadId = Sanad.SanadId  WHERE     (dbo.Sanad.StatusId = 1) AND  (Sarfasl.Moien_Code = '') " + tmpRestriction + " GROUP BY Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName  ORDER BY SanadDate, Bes, Bed";
                    }
                    myCom.Parameters.Clear();

                    try
                    {
                        myCon.Open();
                        using (var da = new SqlDataAdapter(myCom))
                        {
                            da.SelectCommand = myCom;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dataForGridOrReport, "جدول اسناد");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Copies only SanadDate, Col_Code, Sharh, Bed and Bes, the columns this layout's query
            // returns.
            var tmpdataForGridOrReport = new SanadRooznamehIndex2_DataSet();

            for (int i = 0; i < dataForGridOrReport.Tables["جدول اسناد"].Rows.Count; i++)
            {
                if (Convert.ToDecimal(dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bed"]) != 0 || Convert.ToDecimal(dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bes"]) != 0)
                {
                    var tmpRow = tmpdataForGridOrReport.Tables["جدول اسناد"].NewRow();
                    tmpRow["SanadDate"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                    tmpRow["Col_Code"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Col_Code"];
                    tmpRow["Sharh"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Sharh"];
                    tmpRow["Bed"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                    tmpRow["Bes"] = dataForGridOrReport.Tables["جدول اسناد"].Rows[i]["Bes"];
                    tmpdataForGridOrReport.Tables["جدول اسناد"].Rows.Add(tmpRow);
                }
            }
            dataForGridOrReport.Clear();
            dataForGridOrReport = tmpdataForGridOrReport;
            manghoolBed = 0;
            manghoolBes = 0;
            // Before-range sums are computed exactly as in GetRooznamehIndex1GridDtos.
            if (!checkEdit_ManghoolZero.Checked)
            {
                switch (radioGroup_ReportType.SelectedIndex)
                {
                    case 1:
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')"));
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')"));
                        break;

                    case 2:
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') "));
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + (m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') "));
                        break;
                    case 3:
                        manghoolBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadNumber1 < '" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "')");
                        manghoolBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(checkEdit_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadNumber1 < '" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "')");
                        break;
                }

            }
            return dataForGridOrReport;
        }

        /// <summary>
        /// Fetches merged rows for layout 3, grouped by MergeSanad_Number, MergeSanad_Date and
        /// account name. The WHERE clause is the range condition, then the optional End_Save
        /// condition, then the fixed conditions written in the query text. No zero filtering or
        /// before-range sums are done here.
        /// </summary>
        private SanadRooznamehIndex3_DataSet GetRooznamehIndex3GridDtos()
        {
            SanadRooznamehIndex3_DataSet dataForGridOrReport = new SanadRooznamehIndex3_DataSet();
            string tmpRestriction = "";
            // Starts with AND because it is appended right after the range condition and before
            // the fixed conditions.
            string tmpEnd_Save = "";

            if (checkEdit_RoozNoMovaghat.Checked)
            {
                tmpEnd_Save = " AND (dbo.Sanad.End_Save = 1)";
            }

            // Every range type starts the WHERE with MergeSanad_Number>0, so only Sanad rows that
            // belong to a merge are read, and the filters use the merge date and merge number
            // rather than the Sanad's own.
            switch (radioGroup_ReportType.SelectedIndex)
            {
                case 0:
                    tmpRestriction = " dbo.Sanad.MergeSanad_Number>0 ";
                    break;
                case 1:
                    // The condition is built first and then prefixed, giving "MergeSanad_Number>0
                    // AND (date condition)".
                    tmpRestriction += " ( dbo.Sanad.MergeSanad_Date='" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') ";
                    tmpRestriction = " dbo.Sanad.MergeSanad_Number>0 AND " + tmpRestriction;
                    break;
                case 2:
                    // Both merge-date bounds are inclusive.
                    tmpRestriction += " ( dbo.Sanad.MergeSanad_Date>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')  AND ( dbo.Sanad.MergeSanad_Date<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') ";
                    tmpRestriction = " dbo.Sanad.MergeSanad_Number>0 AND " + tmpRestriction;
                    break;
                case 3:
                    // The number range applies to MergeSanad_Number, inclusive: with bounds 1 and
                    // 100, merges 1 to 100 are read.
                    tmpRestriction += " ( dbo.Sanad.MergeSanad_Number>='" + ToSanadNumber(textEdit_SanadNumber1.EditValue) + "')  AND ( dbo.Sanad.MergeSanad_Number<='" + ToSanadNumber(textEdit_SanadNumber2.EditValue) + "') ";
                    tmpRestriction = " dbo.Sanad.MergeSanad_Number>0 AND " + tmpRestriction;
                    break;
            }

            using (var myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;


                    // When checked, Sarfasl is joined only to entries with empty Moien_Code and
                    // Tafzili_Code, so amounts roll up to the Col_Code's name; otherwise the join
                    // uses all three code parts and rows group by each line's own SarfaslName. In
                    // both texts the first half takes lines with Bed > 0 and the second lines with
                    // Bes > 0, joined by UNION ALL, the second half's names get 25 leading spaces,
                    // and rows sort by merge number, then Bes.
                    if (checkEdit_RoozBaHesabKol.Checked)
                    {
                        myCom.CommandText = @"SELECT     dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date AS SanadDate,  dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName ,  ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed,  ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes     FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code                                          AND dbo.Sarfasl.Moien_Code = '' AND dbo.Sarfasl.Tafzili_Code = ''     WHERE     " + tmpRestriction + tmpEnd_Save + @" AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bed > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')     GROUP BY dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName     union all     SELECT     dbo.Sanad.MergeSanad_Number  ,dbo.Sanad.MergeSanad_Date AS SanadDate, dbo.SanadDetail.Col_Code,REPLICATE(' ',25)+ dbo.Sarfasl.SarfaslName , ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes      FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code                                          AND dbo.Sarfasl.Moien_Code = '' AND dbo.Sarfasl.Tafzili_Code = ''     WHERE     " + tmpRestriction + tmpEnd_Save + @" AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bes > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')     GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName     order by MergeSanad_Number ,bes ";
                    }
                    else
                    {
                        myCom.CommandText = @"SELECT     dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date AS SanadDate,  dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName ,  ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed,  ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes     FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code                          AND dbo.Sarfasl.Moien_Code = dbo.SanadDetail.Moien_Code AND                          dbo.Sarfasl.Tafzili_Code = dbo.SanadDetail.Tafzili_Code     WHERE     " + tmpRestriction + tmpEnd_Save + @" AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bed > 0)       GROUP BY dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName     union all     SELECT     dbo.Sanad.MergeSanad_Number  ,dbo.Sanad.MergeSanad_Date AS SanadDate, dbo.SanadDetail.Col_Code,REPLICATE(' ',25)+ dbo.Sarfasl.SarfaslName , ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes      FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code                         AND dbo.Sarfasl.Moien_Code = dbo.SanadDetail.Moien_Code AND                          dbo.Sarfasl.Tafzili_Code = dbo.SanadDetail.Tafzili_Code     WHERE     " + tmpRestriction + tmpEnd_Save + @" AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bes > 0)     GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName     order by MergeSanad_Number ,bes ";
                    }
                    myCom.Parameters.Clear();

                    try
                    {
                        myCon.Open();
                        using (var da = new SqlDataAdapter(myCom))
                        {
                            da.SelectCommand = myCom;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dataForGridOrReport, "جدول اسناد");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Returned as filled; the Bed > 0 and Bes > 0 conditions already keep zero lines out
            // of each half.
            return dataForGridOrReport;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design form for the current layout with the same key that
            // simpleButton_Taeed_Click uses to find saved designs, as an MDI child of the active
            // form.
            switch (radioGroup_NoeDaftar.SelectedIndex)
            {

                case 0:
                    (new DaftarRooznamehIndex0_stiUserReportForm("RooznamehIndex0") { MdiParent = ActiveForm }).Show();
                    break;

                case 1:
                    (new DaftarRooznamehIndex1_stiUserReportForm("RooznamehIndex1") { MdiParent = ActiveForm }).Show();
                    break;
                case 2:
                    (new DaftarRooznamehIndex2_stiUserReportForm("RooznamehIndex2") { MdiParent = ActiveForm }).Show();
                    break;

                case 3:
                    (new DaftarRooznamehIndex3_stiUserReportForm("RooznamehIndex3") { MdiParent = ActiveForm }).Show();
                    break;

            }

        }

        /// <summary>
        /// For Save As, a file dialog opens in the Report folder under the application's startup
        /// path and reopens until the chosen file lies directly in that folder or the dialog is
        /// cancelled; the report is then saved there, the designer's file name updated and the
        /// event marked processed. A plain save writes to the report's current ReportFile.
        /// </summary>
        private void On_SavingReport(object sender, StiSavingObjectEventArgs e)
        {
            StiReport report = (sender as StiDesignerControl).Report;

            if (e.SaveAs)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Application.StartupPath + @"\Report";
                sfd.DefaultExt = ".mrt";
                sfd.FileName = System.IO.Path.GetFileNameWithoutExtension((sender as StiDesignerControl).ReportFileName);

                do
                {
                    // Cancel ends the handler without saving and without setting Processed.
                    if (sfd.ShowDialog() != DialogResult.OK) return;

                    // Only that exact folder passes: a file in a subfolder of Report fails the
                    // comparison, so the message is shown and the dialog opens again.
                    if (System.IO.Path.GetDirectoryName(sfd.FileName) == sfd.InitialDirectory)
                    {
                        report.Save(sfd.FileName);
                        XtraMessageBox.Show(this, @"Saving complete.");
                        (sender as StiDesignerControl).ReportFileName = sfd.FileName;
                        e.Processed = true;
                    }
                    else
                        XtraMessageBox.Show(this, @"You can save the report only in " + sfd.InitialDirectory + @" folder.");
                } while (System.IO.Path.GetDirectoryName(sfd.FileName) != sfd.InitialDirectory);
            }
            else
            {
                report.Save(report.ReportFile);
            }
        }

        private void StiDesigner_SavedReport(object sender, EventArgs e)
        {
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the new flag for this machine at once and updates the printer panel and the
            // button caption, using the same captions as the constructor.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? @"چاپ  F3" : @"پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // Uses the standard print dialog rather than the extended one, with network printers
            // listed.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The chosen name is saved under the layout-specific printer setting, which the
                // constructor reads before its general fallback.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saves every change of the copy count at once; the constructor reads it back with
            // GetIdByName and turns 0 into 1.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
