/*
 * Shows or prints accounting documents (Sanad rows) for a list of document ids, in one of four
 * layouts picked in comboBoxEdit_NoeSanad; layout 2 also has a merged variant. The constructor
 * restores this computer's saved settings and fills the design picker. The layout combo and the
 * merge tick set reportKey, which decides which saved designs the picker lists and where the
 * choice is stored. The confirm button calls a ShowIndex method. That method runs its
 * Get...GridDtos query method against SplashForm.ConStr to fill a typed DataSet. It then hands the
 * data either to the designer-built Stimulsoft report or to a user design loaded from the
 * database, and previews or prints it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using System.Net;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Sanad_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers created once in the constructor. Of these, m_MyPcDefaultDA reads and
        /// writes per-computer defaults, m_InvoicePrintSettingDA holds the copy count, and
        /// m_StiUserReportDA lists and loads saved report designs. Event handlers wired in
        /// InitializeComponent use them, so they must exist before the constructor touches any
        /// control whose change raises one of those events.
        /// </summary>
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CommonDA m_CommonDA;
        private readonly CityDA m_CityDA;
        private readonly InvoiceDA m_InvoiceDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly UserDA m_UserDA;
        private readonly SanadDA m_SanadDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Names of the settings rows this form reads and writes; the constructor assigns each one
        /// before it is first used. myDirectPrintKey and mydefaultPrinterName are always stored
        /// together with the host name, myFewPrintKey without it.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Key of the current layout. It chooses which saved designs RefreshlookUpEdit_ActiveReport
        /// lists and forms the settings name reportKey + "_RepDefaultName" that
        /// lookUpEdit_ActiveReport_EditValueChanged writes. The ShowIndex methods read those names
        /// as literals, so both spellings must stay equal; for example, "SanadByHesabCol" gives
        /// "SanadByHesabCol_RepDefaultName". Its start value belongs to layout 0, the index the
        /// constructor selects.
        /// </summary>
        private string reportKey = "SanadMamooli";
        /// <summary>
        /// Document ids to report on, as passed to the constructor. Every Get...GridDtos method
        /// turns this list into a SQL IN list, and an empty list makes those methods throw before
        /// any query runs.
        /// </summary>
        private readonly System.Collections.Generic.List<int> mySanadIdList;

        /// <summary>
        /// Builds the controls and helpers, then restores the choices saved for this computer. The
        /// data-access objects are created first because a SelectedIndexChanged raised by setting
        /// the layout index would call RefreshlookUpEdit_ActiveReport, which uses m_StiUserReportDA
        /// and m_MyPcDefaultDA.
        /// </summary>
        public Sanad_PreviewReport(System.Collections.Generic.List<int> sanadIdList)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_SarfaslDA = new SarfaslDA();
            m_UserDA = new UserDA();
            m_SanadDA = new SanadDA();
            m_StiUserReportDA = new StiUserReportDA();

            Text = "گزارش سنـــــدها   ";
            mySanadIdList = sanadIdList;

            // Both combos start at their first item, so the switches below, which cover indices 0
            // to 3 and 0 to 2, always find a matching case. With no selection (-1), no case would
            // run and no ORDER BY would be built.
            comboBoxEdit_NoeSanad.SelectedIndex = 0;
            comboBoxEdit_artibeNamayesh.SelectedIndex = 0;
            // For these three HomePageForm.TAG_CODE values, the layout combo stays locked on index
            // 0. Only ShowIndex0 can then be reached from the confirm button.
            if (HomePageForm.TAG_CODE == "10" || HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")
            {
                comboBoxEdit_NoeSanad.Enabled = false;
            }


            // The merge option appears only when SplashForm._Kit contains "merge" at any position.
            // Hiding it leaves Checked at the designer default of false, so layout 2 then always
            // uses the unmerged report.
            if (SplashForm._Kit.IndexOf("merge") >= 0)
            {
                checkEdit_Edgham.Visible = true;
            }
            else
            {
                checkEdit_Edgham.Visible = false;
            }

            // Restores the direct-print choice stored for this computer. The host name is trimmed
            // and lowercased in every read and write in this form, so one machine always maps to
            // the same settings rows. A change of Checked here also raises
            // checkEdit_DirectPrint_CheckedChanged. The lines below repeat its work because a
            // stored false leaves Checked unchanged and raises no event.
            myDirectPrintKey = "SanadDirectPrint";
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

            // The printer name falls back in two steps: first this form's own key, then the
            // general "DefaultPrinterName" row if the first lookup returns an empty string. If
            // both are empty, the text box stays empty, and that empty name is what the ShowIndex
            // methods copy into PrinterSettings.PrinterName when printing directly.
            mydefaultPrinterName = "DefaultSanadPrinterName";
            var b = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (b == "")
            {
                b = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            textEdit_PrinterName.EditValue = b;

            // The copy count is read by name only, with no host name. Every computer therefore
            // shares one value, unlike the printer and direct-print rows.
            myFewPrintKey = "SanadFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);

            // A stored 0 becomes 1, so Print is never asked for zero copies.
            // spinEdit_FewPrint_EditValueChanged is already attached, so this replacement can also
            // save 1 back under myFewPrintKey.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            // Loads the design picker for the initial reportKey. It runs whether or not the
            // earlier SelectedIndex assignment already did so, so the picker is filled at least
            // once before the form is shown.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Rebuilds the design picker for the current reportKey. The list holds the user designs
        /// from FindAllstiUserReport plus one extra row at position 0 for the built-in design, so
        /// it is never empty. DisplayMember and ValueMember are both ReportName, so EditValue is
        /// the name itself, and two designs sharing a name under one key cannot be told apart.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet dt_repName = new DataSet();
            dt_repName = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // The extra row gets only ReportKey and ReportName; its other fields stay DBNull. Its
            // name goes through SafeFarsiStr, as the ShowIndex methods do with the same literal
            // before comparing, so the default row and those comparisons use the same text.
            DataRow row = dt_repName.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dt_repName.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dt_repName.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


            // Selects the design saved for this computer and layout. A non-empty saved name is
            // assigned as it is, even if no row carries it any more. An empty one selects row 0,
            // the built-in design. Either assignment raises
            // lookUpEdit_ActiveReport_EditValueChanged when the value changes, which stores the
            // name again under the same key.
            string defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (defaultReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt_repName.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Keeps the form above other windows when an ordinal search for "TopMost" in
        /// SplashForm._Kit returns a position greater than 0.
        /// </summary>
        private void Sanad_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Maps each layout index to its report key and enables the options that apply to it: 0 is
        /// the normal layout, 1 totals per general account, 2 breaks accounts into sub-levels
        /// (merged or not), and 3 is the A4 layout. Disabling a check box does not clear its tick.
        /// The query methods read Checked without looking at Enabled, so a tick set under one
        /// layout still counts after a switch.
        /// </summary>
        private void comboBoxEdit_NoeSanad_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_NoeSanad.SelectedIndex)
            {
                // Only the normal layout enables checkEdit_Zamimeh. GetSanadMamooliGridDtos is the
                // only query method that runs the cheque query this tick switches on.
                case 0:
                    checkEdit_WithHesabKol.Enabled = false;
                    checkEdit_Zamimeh.Enabled = true;
                    checkEdit_Daemi.Enabled = true;
                    // Clearing the merge tick raises checkEdit_Edgham_CheckedChanged only if it
                    // was ticked. That handler re-enables checkEdit_Daemi but leaves reportKey
                    // alone, because SelectedIndex is no longer 2 by then. The same holds in cases
                    // 1 and 3.
                    checkEdit_Edgham.Enabled = false;
                    checkEdit_Edgham.Checked = false;
                    reportKey = "SanadMamooli";
                    RefreshlookUpEdit_ActiveReport();
                    break;
                case 1:
                    checkEdit_WithHesabKol.Enabled = false;
                    checkEdit_Zamimeh.Enabled = false;
                    checkEdit_Daemi.Enabled = true;
                    checkEdit_Edgham.Enabled = false;
                    checkEdit_Edgham.Checked = false;
                    reportKey = "SanadByHesabCol";
                    RefreshlookUpEdit_ActiveReport();
                    break;
                // Layout 2 leaves checkEdit_Daemi as the merge handler set it: disabled while
                // merging, enabled otherwise. It picks the key from the merge tick, so the picker
                // lists designs for the report that will actually run.
                case 2:
                    checkEdit_WithHesabKol.Enabled = false;
                    checkEdit_Zamimeh.Enabled = false;
                    checkEdit_Edgham.Enabled = true;
                    if (checkEdit_Edgham.Checked == false)
                    {
                        reportKey = "SanadByHesabJoz";

                    }
                    else
                    {
                        reportKey = "SanadByHesabJozWithEdgham";

                    }
                    RefreshlookUpEdit_ActiveReport();
                    break;
                // Layout 3 is the only case that enables checkEdit_WithHesabKol.
                case 3:
                    checkEdit_WithHesabKol.Enabled = true;
                    checkEdit_Zamimeh.Enabled = false;
                    checkEdit_Daemi.Enabled = true;
                    checkEdit_Edgham.Enabled = false;
                    checkEdit_Edgham.Checked = false;
                    reportKey = "SanadA4Paper";
                    RefreshlookUpEdit_ActiveReport();
                    break;

            }

        }

        /// <summary>
        /// The merged query filters only on MergeSanad_Number and never reads checkEdit_Daemi, so
        /// that tick is disabled while merging. The key and picker are switched only on layout 2.
        /// On the other layouts the combo handler has already set them and forces the merge tick
        /// off.
        /// </summary>
        private void checkEdit_Edgham_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Edgham.Checked == true)
            {
                checkEdit_Daemi.Enabled = false;
            }
            else
            {
                checkEdit_Daemi.Enabled = true;
            }

            if (comboBoxEdit_NoeSanad.SelectedIndex == 2)
            {
                reportKey = checkEdit_Edgham.Checked ? "SanadByHesabJozWithEdgham" : "SanadByHesabJoz";
                RefreshlookUpEdit_ActiveReport();
            }
        }

        /// <summary>
        /// Produces the normal layout. The design saved for this computer decides the path. A named
        /// user design is loaded from the database into a new StiReport on each run, while an empty
        /// or default name uses the designer-built stiReport_SanadMamooli. As an async void method
        /// with no await, it finishes before the click handler returns. An exception that escapes
        /// it is raised on the UI synchronization context, not passed to the caller.
        /// </summary>
        private async void ShowIndex0()
        {
            // The queries run on the UI thread before the report is built. Unlike the other
            // layouts, this one does not disable the form.
            stiDataSet.SanadMamooli_DataSet ds = GetSanadMamooliGridDtos();
            // Null means a query failed and its message has already been shown, so nothing is
            // rendered.
            if (ds == null)
            {
                return;
            }

            // Reads the design name from the stored setting rather than from the picker text. The
            // literal key must equal reportKey + "_RepDefaultName" for layout 0.
            string repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SanadMamooli_RepDefaultName");
            // DontAskSaveReport is a static member of StiDesigner. Setting it affects every
            // designer opened in this process, not only this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // The user-design path runs only for a non-empty name that differs from the default
            // row's name. SafeFarsiStr is applied to the literal so it compares in the same form
            // the picker stores.
            if (repName != "" && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA dat = m_StiUserReportDA.GetByReportName("SanadMamooli", repName);
                // Null means no stored design under this key has that name any more. The saved
                // name is left unchanged, so every later run takes this branch until another
                // design is chosen in the picker.
                if (dat == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                    // A new StiReport is built for each run, so nothing from an earlier preview
                    // carries over. ReportName takes the form's title.
                    StiReport sanadMamooli_Report = new StiReport();
                    sanadMamooli_Report.Load(dat.StiReportFileStream);
                    sanadMamooli_Report.ReportName = Text;

                    // The printer is assigned only for direct printing; a preview keeps whatever
                    // printer the design holds.
                    if (checkEdit_DirectPrint.Checked)
                    {
                        sanadMamooli_Report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    // The ShowZamimeh variable is set after Compile and before Render, so the
                    // rendered pages see the tick as it is at the moment of the click.
                    sanadMamooli_Report.Compile();
                    sanadMamooli_Report["ShowZamimeh"] = checkEdit_Zamimeh.Checked;

                    // The name given to RegData is the same text as the data source name of
                    // stiReportDataSource4 in the designer code. It must match the data source
                    // name inside the design for the design's bands to find these tables.
                    sanadMamooli_Report.RegData("جدول اسناد بصورت معمولی", ds);
                    sanadMamooli_Report.Render();
                    sanadMamooli_Report.Dictionary.Synchronize();
                    // Print(false, n) prints n copies without a print dialog, n being the spin
                    // value converted to Int16. A value above 32767 makes Convert.ToInt16 throw
                    // OverflowException, which the catch below reports.
                    if (checkEdit_DirectPrint.Checked)
                    {
                        sanadMamooli_Report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        sanadMamooli_Report.Show();
                    }
                }
                catch (Exception ex)
                {
                    // Errors from a user design only show the message and leave the form open.
                    XtraMessageBox.Show(ex.Message);
                }

            }
            else
            {
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadMamooli.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    // The designer-built instance is shared by every run of this layout on the
                    // form. Compile runs again each time before the tick and the new data are
                    // applied.
                    stiReport_SanadMamooli.Compile();
                    stiReport_SanadMamooli["ShowZamimeh"] = checkEdit_Zamimeh.Checked;

                    stiReport_SanadMamooli.RegData("جدول اسناد بصورت معمولی", ds);
                    stiReport_SanadMamooli.Render();
                    stiReport_SanadMamooli.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadMamooli.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SanadMamooli.Show();
                    }
                }
                catch (Exception ex)
                {
                    // Errors with the built-in design show the message and then close the whole
                    // form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Produces the layout with totals per general account. It follows the same two design
        /// paths as ShowIndex0 but sets no ShowZamimeh variable. The form is disabled once the data
        /// has loaded, and each exit after that re-enables it: the missing-design branch, or the
        /// line after the try/catch.
        /// </summary>
        private async void ShowIndex1()
        {
            stiDataSet.SanadByHesabCol_DataSet ds = GetSanadByHesabColGridDtos();
            if (ds == null)
            {
                return;
            }
            // Disabling comes after the query, so a failed query returns with the form still
            // enabled.
            Enabled = false;

            string repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SanadByHesabCol_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (repName != "" && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                // User designs are looked up under the literal "SanadByHesabCol", the same text
                // layout 1 puts in reportKey.
                StiUserReportDATA dat = m_StiUserReportDA.GetByReportName("SanadByHesabCol", repName);
                if (dat == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                    StiReport sanadByHesabCol_Report = new StiReport();
                    sanadByHesabCol_Report.Load(dat.StiReportFileStream);
                    sanadByHesabCol_Report.ReportName = Text;

                    if (checkEdit_DirectPrint.Checked)
                    {
                        sanadByHesabCol_Report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    sanadByHesabCol_Report.Compile();

                    sanadByHesabCol_Report.RegData("جدول اسناد بصورت حسابهای کل", ds);
                    sanadByHesabCol_Report.Render();
                    sanadByHesabCol_Report.Dictionary.Synchronize();
                
                    if (checkEdit_DirectPrint.Checked)
                    {
                        sanadByHesabCol_Report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        sanadByHesabCol_Report.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

            }
            else
            {
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // This sets the printer on the shared designer instance, so the name stays
                        // on that object for later runs of this layout, previews included.
                        stiReport_SanadByHesabCol.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    stiReport_SanadByHesabCol.Compile();

                    stiReport_SanadByHesabCol.RegData("جدول اسناد بصورت حسابهای کل", ds);
                    stiReport_SanadByHesabCol.Render();
                    stiReport_SanadByHesabCol.Dictionary.Synchronize();
                   
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadByHesabCol.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SanadByHesabCol.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }

            // Reached after both paths, even after Close in the built-in catch, so the form is
            // enabled again before the click handler returns.
            Enabled = true;
        }

        /// <summary>
        /// Fills two tables of SanadByHesabCol_DataSet: one header row per document, and per
        /// document one row per general account code with its debit or credit total. Each query
        /// opens its own connection. A failure in either shows the error and returns null,
        /// discarding anything already loaded.
        /// </summary>
        private stiDataSet.SanadByHesabCol_DataSet GetSanadByHesabColGridDtos()
        {
            // Builds the IN list text. For ids [5, 9] the loop gives "(5, 9, ", Substring drops
            // the last two characters to leave "(5, 9", and the closing bracket makes "(5, 9)".
            // With an empty list the text is "(" with length 1, Substring gets length -1 and
            // throws ArgumentOutOfRangeException, which this method does not catch.
            string mysanadIdList = "(";
            for (int i = 0; i < mySanadIdList.Count; i++)
            {
                mysanadIdList += mySanadIdList[i] + ", ";
            }
            mysanadIdList = mysanadIdList.Substring(0, (mysanadIdList.Length - 2));
            mysanadIdList += ")";


            stiDataSet.SanadByHesabCol_DataSet ds = new stiDataSet.SanadByHesabCol_DataSet();


            // Status terms are appended to the WHERE clause with AND. A tick in checkEdit_Movaghat
            // keeps StatusId = 1, a tick in checkEdit_Daemi keeps End_Save = 1, and both ticks
            // keep only documents meeting both. With neither ticked, the text is a single space
            // and adds nothing.
            string WhereStatusSanad = " ";
            if (checkEdit_Movaghat.Checked)
            {
                WhereStatusSanad = " AND  (dbo.Sanad.StatusId = 1) ";
            }

            if (checkEdit_Daemi.Checked)
            {
                WhereStatusSanad += " AND (dbo.Sanad.End_Save = 1) ";
            }

            // Row order for the account rows. All three options sort by date and both document
            // numbers first. Index 1 then sorts Bes before Bed, so rows whose Bes is 0 (debit
            // rows) come first: (Bed 500, Bes 0) precedes (Bed 0, Bes 300). Index 2 does the
            // reverse. An index outside 0 to 2 leaves the query without ORDER BY.
            string orderBySanad_artibeNamayesh = "";
            int artibe = comboBoxEdit_artibeNamayesh.SelectedIndex;
            switch (artibe)
            {
                case 0:
                    orderBySanad_artibeNamayesh = " ORDER BY SanadDate, SanadNumber1, SanadNumber2, SarfaslCode ";
                    break;
                case 1:
                    orderBySanad_artibeNamayesh = " ORDER BY SanadDate, SanadNumber1, SanadNumber2, Bes, Bed, SarfaslCode ";
                    break;
                case 2:
                    orderBySanad_artibeNamayesh = " ORDER BY SanadDate, SanadNumber1, SanadNumber2, Bed, Bes, SarfaslCode ";
                    break;
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;

                    // Header query: one row per listed document, joined to its user, with
                    // SanadNumber built as text. SanadNumber1 12 with SanadNumber2 0 gives "12";
                    // with SanadNumber2 3 it gives "12/3". A document whose UserId has no Users
                    // row is dropped by the inner join.
                    com.CommandText = com.CommandText = " SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadDate,  " +
                        " dbo.Sanad.SanadTime, dbo.Sanad.Comment, dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                        " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + " +
                        " '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber " +
                        " FROM         dbo.Sanad INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  WHERE " +
                        " (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad;

                    // The command has no parameters; every value, including the ids, is already
                    // part of CommandText.
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            // A CommandTimeout of 0 lets ADO.NET wait for the query with no time
                            // limit.
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            // If a query fails, the user sees the message and the method returns
                            // null, so no report is rendered.
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Two halves joined by UNION. The first sums Bed per document and general
                    // account code (Col_Code matched to SarfaslCode) with '0' in Bes; the second
                    // does the same for Bes. HAVING drops zero totals, so an account with both
                    // debit and credit lines yields two rows, and one whose lines are all zero
                    // yields none. UNION also removes exact duplicate rows, and the final ORDER BY
                    // sorts the combined result.
                    com.CommandText =
                        "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,   " +
                        "dbo.SanadDetail.Col_Code AS SarfaslCode, dbo.Sarfasl.SarfaslName,  SUM(dbo.SanadDetail.Bed) AS Bed, '0' AS Bes, dbo.Users.UserName ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  "
                        +

                        "CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1  AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  FROM " +
                        "        dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  WHERE (dbo.Sanad.SanadId IN" +
                         mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName, dbo.Users.UserName  HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  UNION  "
                        +
                        "SELECT     TOP (100) PERCENT Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1, Sanad.SanadNumber2, SanadDetail.Col_Code AS SarfaslCode,   Sarfasl.SarfaslName, '0' AS Bed, SUM(SanadDetail.Bes) AS Bes,  " +
                        " Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1  AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  " +
                        " FROM         dbo.Sanad  INNER JOIN  dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN  dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode INNER JOIN  " +
                        " dbo.Users  ON Sanad.UserId = Users.UserId  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code, Sarfasl.SarfaslName, Users.UserName HAVING      (SUM(SanadDetail.Bes) > 0) " + orderBySanad_artibeNamayesh
                        ;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات ردیفهای سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Runs the output method for the selected layout. For layout 2 the merge tick picks the
        /// merged or unmerged version. None of these calls is awaited; since the methods contain no
        /// await, each finishes before this handler returns.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            switch (comboBoxEdit_NoeSanad.SelectedIndex)
            {
                case 0:
                    ShowIndex0();

                    break;
                case 1:
                    ShowIndex1();
                    break;
                case 2:
                    if (checkEdit_Edgham.Checked == false)
                    {
                        ShowIndex2();
                    }
                    else
                    {
                        ShowIndex2_WithEdgham();
                    }

                    break;
                case 3:
                    ShowIndex3();
                    break;

            }
        }


        /// <summary>
        /// Same two design paths as ShowIndex1, applied to the merged sub-account report.
        /// </summary>
        private async void ShowIndex2_WithEdgham()
        {
            // This merged layout loads its data, then disables the form until the report is
            // shown or printed.
            stiDataSet.sanadByHesabJozWithEdgham_DataSet ds = GetSanadByHesabJozWithEdghamGridDtos();
            if (ds == null)
            {
                return;
            }
            Enabled = false;

            // Both the saved name and the user designs use the key "SanadByHesabJozWithEdgham",
            // which matches reportKey while the merge tick is on. Designs made for the unmerged
            // layout are therefore not offered here.
            string repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SanadByHesabJozWithEdgham_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (repName != "" && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA dat = m_StiUserReportDA.GetByReportName("SanadByHesabJozWithEdgham", repName);
                if (dat == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                    StiReport sanadByHesabJoz_Report = new StiReport();
                    sanadByHesabJoz_Report.Load(dat.StiReportFileStream);

                    sanadByHesabJoz_Report.ReportName = Text;

                    if (checkEdit_DirectPrint.Checked)
                    {
                        sanadByHesabJoz_Report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    sanadByHesabJoz_Report.Compile();

                    sanadByHesabJoz_Report.RegData("جدول اسناد ادغام شده بصورت حسابهای جزء", ds);
                    sanadByHesabJoz_Report.Render();
                    sanadByHesabJoz_Report.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        sanadByHesabJoz_Report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        sanadByHesabJoz_Report.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

            }
            else
            {
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadByHesabJozWithEdgham.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    stiReport_SanadByHesabJozWithEdgham.Compile();

                    // This is the merged data source name, the one stiReportDataSource17 carries
                    // for stiReport_SanadByHesabJozWithEdgham.
                    stiReport_SanadByHesabJozWithEdgham.RegData("جدول اسناد ادغام شده بصورت حسابهای جزء", ds);
                    stiReport_SanadByHesabJozWithEdgham.Render();
                    stiReport_SanadByHesabJozWithEdgham.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadByHesabJozWithEdgham.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SanadByHesabJozWithEdgham.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }

            Enabled = true;
        }

        /// <summary>
        /// Loads merged documents. Rows are grouped by MergeSanad_Number instead of SanadId, so
        /// every listed document sharing a merge number adds into the same totals. Documents with
        /// MergeSanad_Number 0 or below are left out, and checkEdit_Movaghat and checkEdit_Daemi
        /// are not read here.
        /// </summary>
        private stiDataSet.sanadByHesabJozWithEdgham_DataSet GetSanadByHesabJozWithEdghamGridDtos()
        {
            string mysanadIdList = "(";
            for (int i = 0; i < mySanadIdList.Count; i++)
            {
                mysanadIdList += mySanadIdList[i] + ", ";
            }
            mysanadIdList = mysanadIdList.Substring(0, (mysanadIdList.Length - 2));
            mysanadIdList += ")";

            stiDataSet.sanadByHesabJozWithEdgham_DataSet ds = new stiDataSet.sanadByHesabJozWithEdgham_DataSet();


            // This fixed term takes the place of the status terms the other layouts build from the
            // check boxes.
            string WhereStatusSanad = " AND (dbo.Sanad.MergeSanad_Number > 0 ) ";
            // All three options give the same clause. Joz is 0 on each total row, so it sorts
            // ahead of the breakdown rows for the same account. Debit lines of 100 on code 11, 50
            // on 11/01 and 30 on 11/01/005 come out as: the total row (Bed 180, Joz 0), then Joz
            // 100, then moien 01 with Joz 50, then 01/005 with Joz 30.
            string orderBySanad_artibeNamayesh = "";
            int artibe = comboBoxEdit_artibeNamayesh.SelectedIndex;
            switch (artibe)
            {
                case 0:
                    orderBySanad_artibeNamayesh = " ORDER BY  MergeSanad_Number,SarfaslType,col_code,moien_code,tafzili_code,joz";
                    break;
                case 1:
                    orderBySanad_artibeNamayesh = " ORDER BY  MergeSanad_Number,SarfaslType,col_code,moien_code,tafzili_code,joz ";
                    break;
                case 2:
                    orderBySanad_artibeNamayesh = " ORDER BY  MergeSanad_Number,SarfaslType,col_code,moien_code,tafzili_code,joz ";
                    break;

            }

            // DISTINCT leaves one row per pair of merge number and merge date. Two documents with
            // one merge number but different MergeSanad_Date values give two header rows.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;

                    com.CommandText = " SELECT   DISTINCT   TOP (100) PERCENT  dbo.Sanad.MergeSanad_Number ,  dbo.Sanad.MergeSanad_Date  " +
                        " FROM         dbo.Sanad   WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " +
                        WhereStatusSanad;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Six SELECTs joined by UNION ALL, which keeps identical rows. SarfaslType '1' rows
            // carry debit sums and '2' rows credit sums. JozType 0 holds the total of all lines
            // with that Col_Code in Bed or Bes. JozType 1 sums lines with empty Moien_Code and
            // Tafzili_Code, JozType 2 lines with a Moien_Code only, and JozType 3 lines with both
            // codes. Each breakdown is matched to Sarfasl on its concatenated code, and its sum
            // goes into Joz with Bed and Bes set to '0'.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Column names of a UNION come from its first SELECT, so the SanadNumber alias
                    // in the fourth branch does not rename the MergeSanad_Number column.
                    com.CommandText =
                        "SELECT     TOP (100) PERCENT                 " +
                        "    dbo.Sanad.MergeSanad_Number ," +
                        "   '1' as SarfaslType ,   '0' as JozType, dbo.SanadDetail.Col_Code, '' as Moien_Code  ," +
                        "   '' as Tafzili_Code, dbo.Sarfasl.SarfaslName, '0' as Joz,  SUM(dbo.SanadDetail.Bed) AS Bed, '0' AS Bes  " +
                        "    FROM         dbo.Sanad INNER JOIN " +
                        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN    " +
                        "   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode " +
                        "   WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY dbo.Sanad.MergeSanad_Number,  " +
                        "       dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName  " +
                        "   HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "   UNION " +
                        "  all " +
                        "   SELECT     TOP (100) PERCENT                 " +
                        "    Sanad.MergeSanad_Number," +
                        "   '2' as SarfaslType ,   '0' as JozType, SanadDetail.Col_Code ,   '' as Moien_Code  , '' as Tafzili_Code,  " +
                        "    Sarfasl.SarfaslName,'0' as Joz, '0' AS Bed, SUM(SanadDetail.Bes) AS Bes   " +
                        "    FROM         dbo.Sanad  INNER JOIN  " +
                        "    dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        "  dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode " +
                        "   WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code, Sarfasl.SarfaslName " +
                        "   HAVING      (SUM(SanadDetail.Bes) > 0) " +

                        "  union all  " +
                        "  SELECT     TOP (100) PERCENT   " +
                        "     dbo.Sanad.MergeSanad_Number , " +
                        "   '1' as SarfaslType ,   '1' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                        "  dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes " +
                        "  FROM         dbo.Sanad INNER JOIN  " +
                        "    dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                        "  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode  and  " +
                        "   dbo.SanadDetail.moien_code='' and dbo.SanadDetail.tafzili_code=''  " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ," +
                        "   dbo.Sarfasl.SarfaslName  " +
                        "  HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "  UNION " +
                        "  all  " +
                        "   SELECT     TOP (100) PERCENT   " +
                        "   Sanad.MergeSanad_Number as SanadNumber," +
                        "  '2' as SarfaslType ,  '1' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,  " +
                        "  Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes  " +
                        "  FROM         dbo.Sanad  INNER JOIN " +
                        "  dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        " dbo.Sarfasl  ON SanadDetail.Col_Code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code=''  " +
                        "                       and dbo.SanadDetail.tafzili_code='' " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "  Sarfasl.SarfaslName  " +
                        "  HAVING      (SUM(SanadDetail.Bes) > 0)  " +
                        "  union all  " +
                        "   SELECT     TOP (100) PERCENT   " +
                        "   dbo.Sanad.MergeSanad_Number ," +
                        "  '1' as SarfaslType ,   '2' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,  " +
                        "  dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes  " +
                        "  FROM         dbo.Sanad INNER JOIN  " +
                        "  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                        "  dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code = dbo.Sarfasl.SarfaslCode  and  " +
                        "   dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code=''  " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ," +
                        "   dbo.Sarfasl.SarfaslName  " +
                        "  HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "  UNION " +
                        "  all  " +
                        "   SELECT     TOP (100) PERCENT   " +
                        "   Sanad.MergeSanad_Number ," +
                        "  '2' as SarfaslType ,  '2' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,  " +
                        "  Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes  " +
                        "  FROM         dbo.Sanad  INNER JOIN " +
                        "  dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        " dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code<>''  " +
                        "                        and dbo.SanadDetail.tafzili_code='' " +
                        " WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "  Sarfasl.SarfaslName  " +
                        "  HAVING      (SUM(SanadDetail.Bes) > 0)  " +

                        "  union all  " +
                        "  SELECT     TOP (100) PERCENT   " +
                        "   dbo.Sanad.MergeSanad_Number," +
                        "  '1' as SarfaslType ,  '3' as JozType, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code, " +
                        " dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes " +
                        " FROM         dbo.Sanad INNER JOIN  " +
                        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                        "dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode " +
                        "                 and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''" +
                        " WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY dbo.Sanad.MergeSanad_Number,  " +
                        "   dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,dbo.Sarfasl.SarfaslName " +
                        "   HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "  UNION " +
                        "  all  " +
                        "   SELECT     TOP (100) PERCENT   " +
                        "   Sanad.MergeSanad_Number ," +
                        "  '2' as SarfaslType ,   '3' as JozType, SanadDetail.Col_Code , SanadDetail.Moien_Code  ,SanadDetail.Tafzili_Code, " +
                        " Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes   " +
                        " FROM         dbo.Sanad  INNER JOIN  " +
                        "   dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN  " +
                        " dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code= Sarfasl.SarfaslCode  " +
                        " and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''" +
                        " WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad +
                        " GROUP BY Sanad.MergeSanad_Number,  SanadDetail.Col_Code,  SanadDetail.Moien_Code  ,   " +
                        "   SanadDetail.Tafzili_Code,Sarfasl.SarfaslName   HAVING      (SUM(SanadDetail.Bes) > 0) " + orderBySanad_artibeNamayesh;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات ردیفهای سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return ds;
        }


        /// <summary>
        /// Same two design paths as ShowIndex1 for the A4 report, with the ShowZamimeh variable set
        /// as in ShowIndex0.
        /// </summary>
        private async void ShowIndex3()
        {
            // This loads the A4 data, then disables the form until output finishes.
            stiDataSet.SanadA4Paper_DataSet ds = GetSanadA4PaperGridDtos();
            if (ds == null)
            {
                return;
            }
            Enabled = false;

            // Reads the saved design under "SanadA4Paper_RepDefaultName"; user designs come from
            // the key "SanadA4Paper".
            string repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SanadA4Paper_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (repName != "" && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA dat = m_StiUserReportDA.GetByReportName("SanadA4Paper", repName);
                if (dat == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                    StiReport stiReport_SanadA4Paper_Report = new StiReport();
                    stiReport_SanadA4Paper_Report.Load(dat.StiReportFileStream);
                    stiReport_SanadA4Paper_Report.ReportName = Text;


                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadA4Paper_Report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    // Layout 3 disables checkEdit_Zamimeh without clearing it, so a tick left over
                    // from layout 0 still reaches ShowZamimeh here.
                    stiReport_SanadA4Paper_Report.Compile();
                    stiReport_SanadA4Paper_Report["ShowZamimeh"] = checkEdit_Zamimeh.Checked;

                    stiReport_SanadA4Paper_Report.RegData("جدول اسناد بصورت کاغذ A4", ds);
                    stiReport_SanadA4Paper_Report.Render();
                    stiReport_SanadA4Paper_Report.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadA4Paper_Report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SanadA4Paper_Report.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

            }
            else
            {
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadA4Paper.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    stiReport_SanadA4Paper.Compile();
                    stiReport_SanadA4Paper["ShowZamimeh"] = checkEdit_Zamimeh.Checked;

                    stiReport_SanadA4Paper.RegData("جدول اسناد بصورت کاغذ A4", ds);
                    stiReport_SanadA4Paper.Render();
                    stiReport_SanadA4Paper.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadA4Paper.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SanadA4Paper.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }

            Enabled = true;
        }

        /// <summary>
        /// Loads the A4 layout: the same header query as the general-account layout, plus one
        /// ungrouped row per detail line with its full account code and name.
        /// </summary>
        private stiDataSet.SanadA4Paper_DataSet GetSanadA4PaperGridDtos()
        {
            string mysanadIdList = "(";
            for (int i = 0; i < mySanadIdList.Count; i++)
            {
                mysanadIdList += mySanadIdList[i] + ", ";
            }
            mysanadIdList = mysanadIdList.Substring(0, (mysanadIdList.Length - 2));
            mysanadIdList += ")";


            stiDataSet.SanadA4Paper_DataSet ds = new stiDataSet.SanadA4Paper_DataSet();


            string WhereStatusSanad = " ";
            if (checkEdit_Movaghat.Checked)
            {
                WhereStatusSanad = " AND  (dbo.Sanad.StatusId = 1) ";
            }

            if (checkEdit_Daemi.Checked)
            {
                WhereStatusSanad += " AND (dbo.Sanad.End_Save = 1) ";
            }

            // Index 0 sorts only by document. The order of lines within one document is then
            // whatever the server returns. Indices 1 and 2 add Bes/Bed and Bed/Bes on the raw line
            // amounts.
            string orderBySanad_artibeNamayesh = "";
            int artibe = comboBoxEdit_artibeNamayesh.SelectedIndex;
            switch (artibe)
            {
                case 0:
                    orderBySanad_artibeNamayesh = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2";
                    break;
                case 1:
                    orderBySanad_artibeNamayesh = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.Bes, dbo.SanadDetail.Bed ";
                    break;
                case 2:
                    orderBySanad_artibeNamayesh = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes";
                    break;
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = " SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadDate,  " +
                                      " dbo.Sanad.SanadTime, dbo.Sanad.Comment, dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                                      " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + " +
                                      " '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber " +
                                      " FROM         dbo.Sanad INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  WHERE " +
                                      " (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad
                        ;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Each line is matched to Sarfasl on Col_Code + Moien_Code + Tafzili_Code; for
                    // example, '11', '01' and '' look up SarfaslCode '1101'. A line with no such
                    // Sarfasl row is dropped, so a document can show fewer lines than it holds.
                    com.CommandText =
                        " SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.SanadDetail.SanadDetailId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed , dbo.SanadDetail.Bes  " +
                        " FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code" + "" +
                        " + dbo.SanadDetail.Moien_Code + " +
                        " dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + orderBySanad_artibeNamayesh;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات ردیفهای سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return ds;
        }


        /// <summary>
        /// Same two design paths as ShowIndex1 for the sub-account report; user designs come from
        /// the key "SanadByHesabJoz".
        /// </summary>
        private async void ShowIndex2()
        {
            // This loads the detail-account data. Unlike the other detail
            // layouts, this method never disables the form; it only enables it.
            stiDataSet.SanadByHesabJoz_DataSet ds = GetSanadByHesabJozGridDtos();
            if (ds == null)
            {
                return;
            }

            string repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SanadByHesabJoz_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (repName != "" && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA dat = m_StiUserReportDA.GetByReportName("SanadByHesabJoz", repName);
                if (dat == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                    StiReport stiReport_RepSanadByHesabJoz_Report = new StiReport();
                    stiReport_RepSanadByHesabJoz_Report.Load(dat.StiReportFileStream);
                    stiReport_RepSanadByHesabJoz_Report.ReportName = Text;


                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_RepSanadByHesabJoz_Report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_RepSanadByHesabJoz_Report.Compile();

                    stiReport_RepSanadByHesabJoz_Report.RegData("جدول اسناد بصورت حسابهای جزء", ds);
                    stiReport_RepSanadByHesabJoz_Report.Render();
                    stiReport_RepSanadByHesabJoz_Report.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_RepSanadByHesabJoz_Report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_RepSanadByHesabJoz_Report.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

            }
            else
            {
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadByHesabJoz.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    stiReport_SanadByHesabJoz.Compile();

                    // This is the sub-account data source name, shared by stiReportDataSource15
                    // and stiReportDataSource6.
                    stiReport_SanadByHesabJoz.RegData("جدول اسناد بصورت حسابهای جزء", ds);
                    stiReport_SanadByHesabJoz.Render();
                    stiReport_SanadByHesabJoz.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadByHesabJoz.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SanadByHesabJoz.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }

            Enabled = true;
        }



        /// <summary>
        /// Loads the sub-account layout per document. It uses the same six-part breakdown as the
        /// merged version, but grouped by SanadId, and carries date, numbers, user name,
        /// CommentLine and the document Comment. The status terms apply here.
        /// </summary>
        private stiDataSet.SanadByHesabJoz_DataSet GetSanadByHesabJozGridDtos()
        {
            // Builds the IN list the same way as GetSanadByHesabColGridDtos, with the same
            // exception for an empty list.
            string mysanadIdList = "(";
            for (int i = 0; i < mySanadIdList.Count; i++)
            {
                mysanadIdList += mySanadIdList[i] + ", ";
            }
            mysanadIdList = mysanadIdList.Substring(0, (mysanadIdList.Length - 2));
            mysanadIdList += ")";


            stiDataSet.SanadByHesabJoz_DataSet ds = new stiDataSet.SanadByHesabJoz_DataSet();


            string WhereStatusSanad = " ";
            if (checkEdit_Movaghat.Checked)
            {
                WhereStatusSanad = " AND (dbo.Sanad.StatusId = 1) ";
            }

            if (checkEdit_Daemi.Checked)
            {
                WhereStatusSanad += " AND (dbo.Sanad.End_Save = 1) ";
            }


            // All three options yield the same clause, so the row-order combo has no effect on
            // this layout.
            string orderBySanad_artibeNamayesh = "";
            int artibe = comboBoxEdit_artibeNamayesh.SelectedIndex;
            switch (artibe)
            {
                case 0:
                    orderBySanad_artibeNamayesh = " ORDER BY SanadDate, SanadNumber1, SanadNumber2,SarfaslType,col_code,moien_code,tafzili_code,joz";
                    break;
                case 1:
                    orderBySanad_artibeNamayesh = " ORDER BY SanadDate, SanadNumber1, SanadNumber2,SarfaslType,col_code,moien_code,tafzili_code,joz ";
                    break;
                case 2:
                    orderBySanad_artibeNamayesh = " ORDER BY SanadDate, SanadNumber1, SanadNumber2,SarfaslType,col_code,moien_code,tafzili_code,joz ";
                    break;

            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // This header also returns SanadNumber1 and SanadNumber2 as separate columns
                    // beside the composed SanadNumber text.
                    com.CommandText = com.CommandText = " SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadDate,  dbo.Sanad.SanadTime," +
                                                          " dbo.Sanad.Comment, dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                                                          " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                                          "" + " dbo.Sanad.sanadnumber1, dbo.Sanad.sanadnumber2  FROM         dbo.Sanad INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  " +
                                                          "WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // CommentLine is in every GROUP BY, so lines of one document and account with
                    // different line comments stay apart. Two debit lines of 40 and 60 on code 11
                    // with comments A and B give two JozType 0 rows of 40 and 60, not one of 100.
                    com.CommandText =
                        "SELECT     TOP (100) PERCENT                 " +
                        "    dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,                 " +
                        "    dbo.Sanad.SanadNumber2,   '1' as SarfaslType ,   '0' as JozType, dbo.SanadDetail.Col_Code, '' as Moien_Code  ,                " +
                        "    '' as Tafzili_Code, dbo.Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, '0' as Joz,  SUM(dbo.SanadDetail.Bed) " +
                        "     AS Bed, '0' AS Bes, dbo.Users.UserName  " +
                        "    FROM         dbo.Sanad INNER JOIN " +
                        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                        "   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode " +
                        "  INNER JOIN " +
                        " dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ")" + WhereStatusSanad + "  " +
                        " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2, " +
                        "       dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, dbo.Users.UserName " +
                        "  HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "   UNION " +
                        "  all " +
                        "   SELECT     TOP (100) PERCENT                 " +
                        "    Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1,                " +
                        "    Sanad.SanadNumber2,  '2' as SarfaslType ,   '0' as JozType, SanadDetail.Col_Code ,  '' as Moien_Code  , '' as Tafzili_Code,  " +
                        "    Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,'0' as Joz, '0' AS Bed, SUM(SanadDetail.Bes) AS Bes,  Users.UserName  " +
                        "     FROM         dbo.Sanad  INNER JOIN " +
                        "   dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        " dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode " +
                        "  INNER JOIN " +
                        " dbo.Users  ON Sanad.UserId = Users.UserId   " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code, Sarfasl.SarfaslName, " +
                        "  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, Users.UserName " +
                        "   HAVING      (SUM(SanadDetail.Bes) > 0) " +

                        "  union all 	" +
                        "   SELECT     TOP (100) PERCENT                 " +
                        "    dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,                  " +
                        "    dbo.Sanad.SanadNumber2,   '1' as SarfaslType ,   '1' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,  " +
                        "    dbo.Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes, dbo.Users.UserName " +
                        "      FROM         dbo.Sanad INNER JOIN " +
                        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                        " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode  and  " +
                        "   dbo.SanadDetail.moien_code='' and dbo.SanadDetail.tafzili_code=''  " +
                        "  INNER JOIN " +
                        "    dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ," +
                        "   dbo.Sarfasl.SarfaslName,  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,dbo.Users.UserName  " +
                        "  HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "  UNION " +
                        "  all  " +
                        "   SELECT     TOP (100) PERCENT                 " +
                        "    Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1,                " +
                        "    Sanad.SanadNumber2,  '2' as SarfaslType ,  '1' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,  " +
                        "    Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes,  Users.UserName  " +
                        "     FROM         dbo.Sanad  INNER JOIN " +
                        "   dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        " dbo.Sarfasl  ON SanadDetail.Col_Code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code=''  " +
                        "                       and dbo.SanadDetail.tafzili_code='' " +
                        "  INNER JOIN  dbo.Users  ON Sanad.UserId = Users.UserId   " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "  Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, Users.UserName  " +
                        "  HAVING      (SUM(SanadDetail.Bes) > 0)  " +
                        "  union all  " +
                        "   SELECT     TOP (100) PERCENT                 " +
                        "    dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,                  " +
                        "    dbo.Sanad.SanadNumber2,   '1' as SarfaslType ,   '2' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,  " +
                        "    dbo.Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes, dbo.Users.UserName " +
                        "      FROM         dbo.Sanad INNER JOIN " +
                        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                        " dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code = dbo.Sarfasl.SarfaslCode  and  " +
                        "   dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code=''  " +
                        "  INNER JOIN " +
                        "    dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ," +
                        "   dbo.Sarfasl.SarfaslName,  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,dbo.Users.UserName  " +
                        "  HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "  UNION " +
                        "  all  " +
                        "   SELECT     TOP (100) PERCENT                 " +
                        "    Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1,                " +
                        "    Sanad.SanadNumber2,  '2' as SarfaslType ,  '2' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,  " +
                        "    Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes,  Users.UserName  " +
                        "     FROM         dbo.Sanad  INNER JOIN " +
                        "   dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        " dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code<>''  " +
                        "                        and dbo.SanadDetail.tafzili_code='' " +
                        "  INNER JOIN  dbo.Users  ON Sanad.UserId = Users.UserId   " +
                        "  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "  Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, Users.UserName  " +
                        "  HAVING      (SUM(SanadDetail.Bes) > 0)  " +

                        "  union all  " +
                        "  SELECT     TOP (100) PERCENT   " +
                        "   dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,                 " +
                        "    dbo.Sanad.SanadNumber2,    '1' as SarfaslType ,  '3' as JozType, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code, " +
                        "  dbo.Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes, dbo.Users.UserName  " +
                        "     FROM         dbo.Sanad INNER JOIN " +
                        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                        "dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode " +
                        "                  and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''  " +
                        " INNER JOIN " +
                        "dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   " +
                        " WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2, " +
                        "   dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,dbo.Sarfasl.SarfaslName,  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,dbo.Users.UserName  " +
                        "   HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                        "  UNION " +
                        "  all  " +
                        "   SELECT     TOP (100) PERCENT                 " +
                        "    Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1,                " +
                        "    Sanad.SanadNumber2, '2' as SarfaslType ,   '3' as JozType, SanadDetail.Col_Code , SanadDetail.Moien_Code  ,SanadDetail.Tafzili_Code, " +
                        "  Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes,  Users.UserName  " +
                        "    FROM         dbo.Sanad  INNER JOIN " +
                        "  dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        " dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code= Sarfasl.SarfaslCode  " +
                        "  and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>'' " +
                        " INNER JOIN " +
                        "dbo.Users  ON Sanad.UserId = Users.UserId   " +
                        " WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + "  " +
                        " GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code,  SanadDetail.Moien_Code  ,  " +
                        "   SanadDetail.Tafzili_Code,Sarfasl.SarfaslName,  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,Users.UserName   " +
                        " HAVING      (SUM(SanadDetail.Bes) > 0) " + orderBySanad_artibeNamayesh;


                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات ردیفهای سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Loads the normal layout into four tables: headers, detail lines with account names,
        /// cheques tied to the documents (only when checkEdit_Zamimeh is ticked), and stored
        /// attachments. A failure in any query returns null and discards the tables already filled.
        /// </summary>
        private stiDataSet.SanadMamooli_DataSet GetSanadMamooliGridDtos()
        {
            string mysanadIdList = "(";
            for (int i = 0; i < mySanadIdList.Count; i++)
            {
                mysanadIdList += mySanadIdList[i] + ", ";
            }
            mysanadIdList = mysanadIdList.Substring(0, (mysanadIdList.Length - 2));
            mysanadIdList += ")";


            stiDataSet.SanadMamooli_DataSet ds = new stiDataSet.SanadMamooli_DataSet();


            string WhereStatusSanad = " ";
            if (checkEdit_Movaghat.Checked)
            {
                WhereStatusSanad = " AND  (dbo.Sanad.StatusId = 1) ";
            }

            if (checkEdit_Daemi.Checked)
            {
                WhereStatusSanad += " AND (dbo.Sanad.End_Save = 1) ";
            }

            // Headers always sort by date and numbers; the row-order combo affects only the detail
            // query.
            var orderBySanad = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2 ";

            // Index 0 sorts lines by SanadDetailId, index 1 by Bes then Bed, and index 2 by Bed
            // then Bes. The sort covers the whole result at once, not each document separately.
            string orderBySanadDetail_artibeNamayesh = "";
            int artibe = comboBoxEdit_artibeNamayesh.SelectedIndex;
            switch (artibe)
            {
                case 0:
                    orderBySanadDetail_artibeNamayesh = " ORDER BY derivedtbl_2.SanadDetailId ";
                    break;
                case 1:
                    orderBySanadDetail_artibeNamayesh = " ORDER BY derivedtbl_2.Bes, derivedtbl_2.Bed ";
                    break;
                case 2:
                    orderBySanadDetail_artibeNamayesh = " ORDER BY derivedtbl_2.Bed, derivedtbl_2.Bes ";
                    break;
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;

                    // The joins to detail lines and Sarfasl here only filter. DISTINCT folds the
                    // per-line rows back to one per document, and a document with no line whose
                    // full code exists in Sarfasl gets no header row.
                    com.CommandText = " SELECT  DISTINCT   TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadDate,  dbo.Sanad.SanadTime, dbo.Sanad.Comment, dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode  INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  WHERE (dbo.Sanad.SanadId IN" + mysanadIdList + ") " + WhereStatusSanad + orderBySanad;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The detail query filters on the outer alias derivedtbl_2, which passes
                    // End_Save and StatusId through. The status text is therefore rewritten: " AND
                    // (dbo.Sanad.End_Save = 1) " becomes " AND (derivedtbl_2.End_Save = 1) ".
                    var derivedtbl_AliasConvert = WhereStatusSanad.Replace("dbo.Sanad", "derivedtbl_2");
                    // derivedtbl_1 holds each line matched to Sarfasl on its full code.
                    // derivedtbl_2 adds HesabColName from the Sarfasl row with the same Col_Code
                    // and an empty Moien_Code; this is an inner join, so lines without such a row
                    // drop out. The LEFT JOIN adds HesabMoienName from the row with the same
                    // Col_Code and Moien_Code and an empty Tafzili_Code, and leaves it null when
                    // none exists.
                    com.CommandText =
                       " SELECT     TOP (100) PERCENT derivedtbl_2.SanadId, derivedtbl_2.SanadDetailId, derivedtbl_2.Col_Code, derivedtbl_2.HesabColName, derivedtbl_2.Moien_Code, " +
                       "    HesabMoien.SarfaslName AS HesabMoienName, derivedtbl_2.Tafzili_Code, derivedtbl_2.SarfaslCode, derivedtbl_2.SarfaslName, derivedtbl_2.CommentLine, derivedtbl_2.Bed, " +
                       "    derivedtbl_2.Bes,derivedtbl_2.End_Save, derivedtbl_2.StatusId" +
                       " FROM(SELECT     derivedtbl_1.SanadId, derivedtbl_1.SanadDetailId, derivedtbl_1.Col_Code, derivedtbl_1.Moien_Code, derivedtbl_1.Tafzili_Code, derivedtbl_1.SarfaslCode, derivedtbl_1.SarfaslName,  " +
                       "                           derivedtbl_1.CommentLine, derivedtbl_1.Bed, derivedtbl_1.Bes, HesabCol.SarfaslName AS HesabColName, derivedtbl_1.End_Save, derivedtbl_1.StatusId " +
                       "     FROM(SELECT     dbo.Sanad.SanadId, dbo.SanadDetail.SanadDetailId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed,  " +
                       "   dbo.SanadDetail.Bes, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, dbo.Sanad.End_Save, dbo.Sanad.StatusId   " +
                       "              FROM   dbo.Sanad INNER JOIN  " +
                       " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                       " dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode) AS derivedtbl_1 INNER JOIN " +
                       "                          dbo.Sarfasl AS HesabCol ON derivedtbl_1.Col_Code = HesabCol.Col_Code AND HesabCol.Moien_Code = '') AS derivedtbl_2 LEFT OUTER JOIN " +
                       "    dbo.Sarfasl AS HesabMoien ON derivedtbl_2.Col_Code + derivedtbl_2.Moien_Code = HesabMoien.Col_Code + HesabMoien.Moien_Code AND HesabMoien.Moien_Code <> '' AND " +
                       "    HesabMoien.Tafzili_Code = '' WHERE (derivedtbl_2.SanadId IN " + mysanadIdList + ") " + derivedtbl_AliasConvert + orderBySanadDetail_artibeNamayesh;
                         

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات ردیفهای سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // The cheque query runs only when checkEdit_Zamimeh is ticked; otherwise that table
            // stays empty. Its last three branches alias Sanad as Sanad_1, so their copy of the
            // status text is rewritten to that alias.
            if (checkEdit_Zamimeh.Checked)
            {
                var derivedtbl_1_AliasConvert = WhereStatusSanad.Replace("dbo.Sanad", "Sanad_1");

                using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = con;
                        com.CommandType = CommandType.Text;
                        // Four SELECTs joined by UNION return the same columns for cheques linked
                        // through SanadIndex.CheckId > 0. They differ only in which join must
                        // succeed: CustomerDestId or CustomerSourceId to Customer, or
                        // SarfaslSourceId or SarfaslDestId to Sarfasl. UNION removes repeats, so a
                        // cheque found by several branches appears once. CheckStatus takes the
                        // first true CASE branch: with BargashtSanadId 7 and VosoolSanadId 4, the
                        // Bargasht label wins. ISNULL turns missing owner name and mobile into
                        // empty strings.
                        com.CommandText =
                            " SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, " +
                            " dbo.Banks.BankName, dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, dbo.[Check].CheckNumber, " +
                            " dbo.[Check].Price, dbo.[Check].Comment, CASE WHEN dbo.[Check].LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType, " +
                            " CASE WHEN dbo.[Check].BargashtSanadId > 0 THEN 'برگشتی' WHEN dbo.[Check].KharjSanadId > 0 THEN 'خرجی' " +
                            " WHEN dbo.[Check].LandevanSanadId > 0 AND dbo.[Check].VosoolSanadId > 0 THEN 'وصولی' WHEN dbo.[Check].PardakhtSanadId > 0 " +
                            " AND dbo.[Check].VosoolSanadId > 0 THEN 'پاس شده' WHEN dbo.[Check].LandevanSanadId > 0 AND " +
                            " dbo.[Check].VosoolSanadId = 0 AND dbo.[Check].AccountIdDest > 0 THEN 'به حساب خوابانده شده' ELSE '---' END AS CheckStatus, " +
                            " CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                            " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) " +
                            " AS SanadNumber, dbo.[Check].CheckId , dbo.[Check].ShenasehSayyad,   ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName," +
                            "ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile " + 
                            "  FROM         dbo.Sanad INNER JOIN " +

                            " dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId AND dbo.SanadIndex.CheckId > 0 INNER JOIN " +
                            " dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN " +
                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                            " dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId   WHERE " +
                            "(dbo.Sanad.SanadId IN " + mysanadIdList + ") " + WhereStatusSanad + " " +

                            "UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName,  Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.Comment,  " +
                            "CASE WHEN Check_1.LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType,  CASE WHEN Check_1.BargashtSanadId > 0 THEN 'برگشتی' WHEN Check_1.KharjSanadId > 0 THEN 'خرجی'  WHEN Check_1.LandevanSanadId > 0 AND Check_1.VosoolSanadId > 0 THEN 'وصولی' WHEN Check_1.PardakhtSanadId > 0  AND Check_1.VosoolSanadId > 0 THEN 'پاس شده' WHEN Check_1.LandevanSanadId > 0 AND  Check_1.VosoolSanadId = 0 AND Check_1.AccountIdDest > 0 THEN 'به حساب خوابانده شده' ELSE '---' END AS CheckStatus, CAST((CASE WHEN Sanad_1.sanadnumber2 = 0  " +
                            "THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS  varchar(15)) AS SanadNumber , Check_1.CheckId , Check_1.ShenasehSayyad,  ISNULL(Check_1.SahebCheckName,'') AS SahebCheckName,ISNULL(Check_1.SahebCheckMobile,'') AS SahebCheckMobile  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Customer AS Customer_2 ON Check_1.CustomerSourceId = Customer_2.CustomerId  WHERE (Sanad_1.SanadId IN " + mysanadIdList + ") " + derivedtbl_1_AliasConvert + " UNION  SELECT     Sanad_1.SanadId,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate, Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.Comment,  CASE WHEN Check_1.LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType,  CASE WHEN Check_1.BargashtSanadId > 0 THEN 'برگشتی' WHEN Check_1.KharjSanadId > 0 THEN 'خرجی'  WHEN Check_1.LandevanSanadId > 0 AND Check_1.VosoolSanadId > 0 THEN 'وصولی' WHEN Check_1.PardakhtSanadId > 0  AND Check_1.VosoolSanadId > 0 THEN 'پاس شده' WHEN Check_1.LandevanSanadId > 0 AND  Check_1.VosoolSanadId = 0 AND Check_1.AccountIdDest > 0 THEN 'به حساب خوابانده شده' ELSE '---' END AS CheckStatus, CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, Check_1.CheckId , Check_1.ShenasehSayyad,  ISNULL(Check_1.SahebCheckName,'') AS SahebCheckName,ISNULL(Check_1.SahebCheckMobile,'') AS SahebCheckMobile  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = Check_1.SarfaslSourceId LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  WHERE (Sanad_1.SanadId IN " + mysanadIdList + ") " + derivedtbl_1_AliasConvert + " UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.Comment, CASE WHEN Check_1.LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType,  CASE WHEN Check_1.BargashtSanadId > 0 THEN 'برگشتی' WHEN Check_1.KharjSanadId > 0 THEN 'خرجی'  WHEN Check_1.LandevanSanadId > 0 AND Check_1.VosoolSanadId > 0 THEN 'وصولی' WHEN Check_1.PardakhtSanadId > 0  AND Check_1.VosoolSanadId > 0 THEN 'پاس شده' WHEN Check_1.LandevanSanadId > 0 AND  Check_1.VosoolSanadId = 0 AND Check_1.AccountIdDest > 0 THEN 'به حساب خوابانده شده' ELSE '---' END AS CheckStatus, CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, Check_1.CheckId , Check_1.ShenasehSayyad,  ISNULL(Check_1.SahebCheckName,'') AS SahebCheckName,ISNULL(Check_1.SahebCheckMobile,'') AS SahebCheckMobile  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId AND  SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN   dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslId = Check_1.SarfaslDestId   WHERE (Sanad_1.SanadId IN " + mysanadIdList + ") " + derivedtbl_1_AliasConvert;

                        com.Parameters.Clear();
                        try
                        {
                            con.Open();

                            using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                            {
                                MyReport_DataSetAdapter.SelectCommand = com;
                                MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                                MyReport_DataSetAdapter.Fill(ds, "اطلاعات ضمیمه سند");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return null;
                        }
                    }
                }
            }

            // Attachments load whether or not the tick is set. Only rows with a non-null
            // Attachment are read, under the same status terms as the other queries.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText =
                        " SELECT dbo.Sanad.SanadId, dbo.SanadAttachment.Attachment  FROM dbo.Sanad INNER JOIN  " +
                        "       dbo.SanadAttachment ON dbo.Sanad.SanadId = dbo.SanadAttachment.SanadId" +
                        "  WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) AND (dbo.Sanad.SanadId IN " + mysanadIdList + ")" + WhereStatusSanad;

                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var MyReport_DataSetAdapter = new SqlDataAdapter())
                        {
                            MyReport_DataSetAdapter.SelectCommand = com;
                            MyReport_DataSetAdapter.SelectCommand.CommandTimeout = 0;
                            MyReport_DataSetAdapter.Fill(ds, "اطلاعات پیوست سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return ds;
        }



        /// <summary>
        /// Opens the design manager for the current layout as a modal dialog, disposes it, and then
        /// rebuilds the picker so that designs added, renamed or deleted there show up. reportKey
        /// is set again from the layout and the merge tick first, so the dialog and the refresh use
        /// the same key.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch (comboBoxEdit_NoeSanad.SelectedIndex)
            {
                case 0:

                    reportKey = "SanadMamooli";
                    SanadMamooli_stiUserReportForm f0 = new SanadMamooli_stiUserReportForm(reportKey);
                    f0.ShowDialog();
                    f0.Dispose();
                    break;
                case 1:
                    reportKey = "SanadByHesabCol";
                    SanadByHesabCol_stiUserReportForm f1 = new SanadByHesabCol_stiUserReportForm(reportKey);
                    f1.ShowDialog();
                    f1.Dispose();
                    break;
                case 2:

                    if (checkEdit_Edgham.Checked == false)
                    {
                        reportKey = "SanadByHesabJoz";
                        SanadByHesabJoz_DataSet_stiUserReportForm f2 = new SanadByHesabJoz_DataSet_stiUserReportForm(reportKey);
                        f2.ShowDialog();
                        f2.Dispose();

                    }
                    else
                    {
                        reportKey = "SanadByHesabJozWithEdgham";
                        SanadByHesabJozWithEdgham_DataSet_stiUserReportForm f22 = new SanadByHesabJozWithEdgham_DataSet_stiUserReportForm(reportKey);
                        f22.ShowDialog();
                        f22.Dispose();
                    }

                    break;
                case 3:
                    reportKey = "SanadA4Paper";
                    SanadA4Paper_DataSet_stiUserReportForm f3 = new SanadA4Paper_DataSet_stiUserReportForm(reportKey);
                    f3.ShowDialog();
                    f3.Dispose();
                    break;

            }
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // This saves the direct-print choice for this computer and updates the button caption
            // and the printer panel's visibility to match.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// A confirmed choice is shown and saved under this form's own printer key for this
        /// computer, never under the general fallback key. Cancelling changes nothing.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // printDialog1 belongs to the base form. UseEXDialog false selects the older dialog
            // style, and ShowNetwork true displays its Network button.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the list opens, then every field
        /// except ReportName is hidden. The code expects these six field names in stiUserReportDT
        /// as FindAllstiUserReport returns it.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                lookUp.Properties.PopulateColumns();
                lookUp.Properties.Columns["ReportKey"].Visible = false;
                lookUp.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUp.Properties.Columns["CreateDate"].Visible = false;
                lookUp.Properties.Columns["CreateTime"].Visible = false;
                lookUp.Properties.Columns["Description"].Visible = false;
                lookUp.Properties.Columns["UserName"].Visible = false;

                lookUp.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Saves the chosen design name for this computer and the current layout. It also runs
        /// whenever RefreshlookUpEdit_ActiveReport sets EditValue. The name passes through
        /// SafeFarsiStr before saving, as the ShowIndex comparisons expect.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }


        /// <summary>
        /// Saves the copy count on every change, without the host name, so one value serves every
        /// computer. The value is stored with Convert.ToInt32 here, while printing converts it with
        /// Convert.ToInt16.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

    }
}
