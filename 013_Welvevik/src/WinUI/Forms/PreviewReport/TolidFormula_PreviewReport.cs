/*
 * Lets the user preview or directly print one production formula, picking one of two report
 * layouts from the formula's type character ('J' or 'T'). The constructor reads that type, derives
 * the report key and setting names from it, and restores the direct-print flag, printer name, copy
 * count and chosen design from stored settings. On confirm, the matching Print method fills a
 * typed DataSet through parameterized SQL queries. It then renders either a user-saved Stimulsoft
 * design loaded from the database or the built-in design taken from resources. Each change to
 * these controls is written back at once, most of them keyed by the lower-cased host name, and a
 * static page-painting handler stamps pages while subscribed until close or dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using Stimulsoft.Report.Events;

using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// The controls checkEdit_DirectPrint, spinEdit_FewPrint, textEdit_PrinterName,
    /// panelControl_SelectPrinter, simpleButton_Taeed and printDialog1 are not declared in this
    /// class; they come from MyBase_PreviewReport.
    /// </summary>
    public class TolidFormula_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Formula id fixed at construction; every query and print on this form uses it.
        /// </summary>
        private int myTolidFormulaId;
        /// <summary>
        /// Type character read from the database: 'J' and 'T' each select a layout, and any other
        /// value leaves the form with no print path. It is also spliced into setting names, e.g.
        /// 'T' gives "TolidFormulaTDirectPrint", "DefaultTolidFormulTPrinterName" and
        /// "TolidFormulTFewPrint".
        /// </summary>
        private char myInvoiceType;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Groups the user-saved designs and names the host setting reportKey + "_RepDefaultName";
        /// it stays empty when the type is neither 'J' nor 'T'.
        /// </summary>
        private string reportKey = "";
        private StiUserReportDA m_StiUserReportDA;
        private TolidFormulaDA m_TolidFormulaDA;
        private TolidFormula_HazinehSarfaslDA m_TolidFormula_HazinehSarfaslDA;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built-in design for type 'T', with its source read from the form's resources; used when
        /// no user design is selected.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_TolidFormulT;
        private TolidFormulT_DataSet tolidFormulT_DataSet1;
        /// <summary>
        /// Binds tolidFormulT_DataSet1 under the same name that PrintMyTolidFomulT passes to
        /// RegData.
        /// </summary>
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Built-in design for type 'J', used the same way by PrintMyTolidFomulJ.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_TolidFormulJ;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private TolidFormulJ_DataSet tolidFormulJ_DataSet1;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;

        /// <summary>
        /// InitializeComponent must run first because it creates and wires the controls. As a
        /// result, the assignments below also fire CheckedChanged and EditValueChanged, which write
        /// the restored values straight back to storage.
        /// </summary>
        public TolidFormula_PreviewReport(int my_TolidFormulaId)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_TolidFormulaDA = new TolidFormulaDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();

            // The base title gets a type suffix below; the resulting Text also prefixes the
            // ReportName of every printed report.
            this.Text = "پیش نمایش فرمول ";

            myTolidFormulaId = my_TolidFormulaId;
            // The type must be known before anything else, since the title, reportKey and every
            // setting name below depend on it.
            myInvoiceType = m_TolidFormulaDA.GetFolmulaTypeByTolidFormulaIdId(myTolidFormulaId);

            switch (myInvoiceType)
            {
                case 'J':
                    this.Text += "تجزیه";
                    // 'J' and 'T' map to different design keys, and each key keeps its own saved
                    // designs and remembered selection.
                    reportKey = "TolidFormulJ";
                    break;
                case 'T':
                    this.Text += "تولید";
                    reportKey = "TolidFormulT";
                    break;
                default:
                    this.Text += "ناشناخته";
                    break;
            }

            // Settings are looked up by the trimmed, lower-cased host name, so each machine keeps
            // its own choices.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "TolidFormula" + myInvoiceType.ToString() + "DirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultTolidFormul" + myInvoiceType.ToString() + "PrinterName");
            // Falls back to the general DefaultPrinterName when no printer was saved for this
            // formula type. An empty result leaves the field blank, and simpleButton_Taeed_Click
            // then refuses direct printing.
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = printerName;

            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("TolidFormul" + myInvoiceType.ToString() + "FewPrint");
            // A stored count of 0 becomes 1, e.g. stored 0 → spinEdit shows 1, and
            // spinEdit_FewPrint_EditValueChanged then saves that 1.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            // Needs reportKey already set, because the design list and the remembered selection
            // are both keyed by it.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Rebuilds the design picker from the saved designs for reportKey plus one row inserted at
        /// index 0 that the Print methods treat as the built-in design. It selects the remembered
        /// name, or row 0 when none is remembered. Setting EditValue triggers
        /// lookUpEdit_ActiveReport_EditValueChanged, which stores the selection again.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            // The empty DataSet is replaced right away by the one FindAllstiUserReport returns,
            // which must contain a stiUserReportDT table.
            DataSet ds_Report = new DataSet();
            ds_Report = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            // The inserted row fills only ReportKey and ReportName; the Print methods recognise it
            // by name instead of loading a stored file.
            DataRow newrow = ds_Report.Tables["stiUserReportDT"].NewRow();
            newrow["ReportKey"] = reportKey;
            newrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds_Report.Tables["stiUserReportDT"].Rows.InsertAt(newrow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds_Report.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so the edit value is the design name that
            // later reaches GetByReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            string MyTeportDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (MyTeportDefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyTeportDefaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_Report.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Load only sets TopMost, depending on what SplashForm._Kit contains.
        /// </summary>
        private void TolidFormula_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Opens the type-specific design manager modally for reportKey and disposes it after it
        /// closes. It then reloads the picker so designs added or removed there show up. Any other
        /// type does nothing.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch (myInvoiceType)
            {
                case 'J':
                    TolidFormulJ_stiUserReportForm kf_Open = new TolidFormulJ_stiUserReportForm(reportKey);
                    kf_Open.ShowDialog();
                    kf_Open.Dispose();
                    RefreshlookUpEdit_ActiveReport();
                    break;
                case 'T':
                    TolidFormulT_stiUserReportForm kf_Open2 = new TolidFormulT_stiUserReportForm(reportKey);
                    kf_Open2.ShowDialog();
                    kf_Open2.Dispose();
                    RefreshlookUpEdit_ActiveReport();
                    break;
            }
        }

        /// <summary>
        /// Handler for Stimulsoft's static PagePainting event that draws a fixed text along the
        /// page in vertical right-to-left direction. The font scales with the page zoom, e.g. zoom
        /// 1.5 gives 8 × 1.5 = 12 points. Because the event is static, the handler runs for any
        /// page painted while subscribed, not only this form's reports.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, StiPagePaintEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();

            sf.LineAlignment = System.Drawing.StringAlignment.Far;
            sf.Alignment = System.Drawing.StringAlignment.Near;
            sf.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, System.Drawing.Brushes.Black, e.ClientRectangle, sf);
            // Font and StringFormat are created per paint and disposed here, so no GDI objects are
            // held between pages.
            font.Dispose();
            sf.Dispose();
        }

        #region printTolidFomulT

        /// <summary>
        /// Prints or previews a 'T' formula. It builds the data, optionally drops ProductFanniCode,
        /// then uses the remembered user design or the built-in stiReport_TolidFormulT. Both
        /// branches run Compile, RegData, Render and Dictionary.Synchronize in that order, then
        /// either print to the chosen printer with the spinEdit copy count or show a preview.
        /// </summary>
        private void PrintMyTolidFomulT(int TolidFormulaId)
        {
            // Removing before adding leaves a single subscription however many times the user
            // prints, so the stamp is not drawn more than once per page.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);
            string FormText = "فرمول تولید";
            TolidFormulT_DataSet gridDTO_DataSet = GetTolidFomulT_GridDtos(TolidFormulaId);
            // Null means a query failed and its error was already shown, so nothing is rendered.
            if (gridDTO_DataSet == null)
            {
                return;
            }
            // When the kit lacks ProductFanniCode, the column is removed from the header and item
            // tables before registration, so no design can show it; the cost table never has it.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridDTO_DataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                gridDTO_DataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
            }
            // Reads the stored setting rather than the picker;
            // lookUpEdit_ActiveReport_EditValueChanged keeps the two in step.
            string RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Set before any report is built so the designer does not prompt to save a report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Empty, or the name of the inserted built-in row, selects the resource design below;
            // any other name is fetched from the database.
            if ((RepName != "") && (RepName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA StiReportfile = m_StiUserReportDA.GetByReportName(reportKey, RepName);
                // A name that no longer matches a stored design shows a message and re-enables the
                // form instead of falling back to the built-in design.
                if (StiReportfile == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh report object is built from the stored stream on each print, so nothing
                // carries over between runs.
                Stimulsoft.Report.StiReport _stiReport = new Stimulsoft.Report.StiReport();
                _stiReport.Load(StiReportfile.StiReportFileStream);
                _stiReport.ReportName = this.Text + "-" + FormText;
                if (checkEdit_DirectPrint.Checked)
                {
                    _stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                _stiReport.Compile();
                // Registered under the same name as stiReportDataSource1 and the dataset's
                // DataSetName.
                _stiReport.RegData("جداول فرمول تولید", gridDTO_DataSet);
                _stiReport.Render();
                _stiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // The false argument prints without showing a print dialog; the copy count is
                    // converted to Int16 from spinEdit_FewPrint.
                    _stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    _stiReport.Show(true);
                }
            }
            else
            {
                // The built-in report is a single designer-created object reused on every print,
                // and only this branch catches exceptions.
                stiReport_TolidFormulT.ReportName = this.Text + "-" + FormText;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_TolidFormulT.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_TolidFormulT.Compile();
                    stiReport_TolidFormulT.RegData("جداول فرمول تولید", gridDTO_DataSet);
                    stiReport_TolidFormulT.Render();
                    stiReport_TolidFormulT.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_TolidFormulT.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_TolidFormulT.Show(true);
                    }
                }

                catch (Exception ex)
                {
                    // Any failure while compiling, rendering or printing the built-in design shows
                    // the message and then closes the whole form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Fills a new TolidFormulT_DataSet with three named tables for one formula: header, items
        /// and cost lines, each from its own parameterized query on its own connection. Any query
        /// failure shows the error and returns null, discarding tables already filled; the caller
        /// treats null as nothing to print.
        /// </summary>
        private TolidFormulT_DataSet GetTolidFomulT_GridDtos(int TolidFormulaId)
        {
            TolidFormulT_DataSet gridDTO_DataSet = new TolidFormulT_DataSet();

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    // The header query uses inner joins only, so a formula missing any joined row,
                    // including the Product_Anbar pair for its product and Anbar, yields an empty
                    // header table. The constant 0 creates the SumHazinehValue column that is
                    // written after this query.
                    comm.CommandText = @"SELECT     dbo.TolidFormula.TolidFormulaId,  dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,    dbo.UOM.UOMName, dbo.TolidFormula.Comment,   dbo.Users.UserName, 0 AS SumHazinehValue  FROM dbo.TolidFormula INNER JOIN  dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN  dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId  WHERE (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";

                    comm.Parameters.Clear();
                    // The id travels as a parameter and is never concatenated into the SQL text.
                    comm.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            // A timeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the typed table by name; the item and cost queries below fill
                            // two more named tables in the same dataset.
                            da.Fill(gridDTO_DataSet, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            // The cost total comes from a separate call and is written into the first header row.
            // It is written only if the header query returned a row.
            decimal SumHazinehValue = m_TolidFormula_HazinehSarfaslDA.GetSumHazinehValue(TolidFormulaId);
            if (gridDTO_DataSet.Tables["اطلاعات فرمول"].Rows.Count > 0)
                gridDTO_DataSet.Tables["اطلاعات فرمول"].Rows[0]["SumHazinehValue"] = SumHazinehValue;

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    // Items join UOM twice, once for the item unit and once as UOM_1 for
                    // BaseUOMName; an item missing any joined row is left out of the result.
                    comm.CommandText = @" SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName,   UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM,    dbo.TolidFormulaItem.Description   FROM         dbo.TolidFormulaItem INNER JOIN  dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId  WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(gridDTO_DataSet, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    // Cost lines need a matching Sarfasl row; its code and name are returned under
                    // Hazineh-prefixed aliases.
                    comm.CommandText = "SELECT     dbo.TolidFormula_HazinehSarfasl.TolidFormulaId,  dbo.TolidFormula_HazinehSarfasl.TolidFormula_HazinehSarfaslId, dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode,   dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, dbo.TolidFormula_HazinehSarfasl.HazinehValue " +
                       @" FROM         dbo.TolidFormula_HazinehSarfasl INNER JOIN  dbo.Sarfasl ON dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId " +
                       @" WHERE (dbo.TolidFormula_HazinehSarfasl.TolidFormulaId = @TolidFormulaId) ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(gridDTO_DataSet, "اطلاعات هزینه فرمول تولید");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            return gridDTO_DataSet;
        }

        #endregion

        #region printTolidFomulJ

        /// <summary>
        /// Same flow as PrintMyTolidFomulT for a 'J' formula, using TolidFormulJ_DataSet,
        /// stiReport_TolidFormulJ and the data name shared with stiReportDataSource2.
        /// </summary>
        private void PrintMyTolidFomulJ(int TolidFormulaId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);
            string FormText = "فرمول تجزیه";
            TolidFormulJ_DataSet gridDTO_DataSet = GetTolidFomulJ_GridDtos(TolidFormulaId);
            if (gridDTO_DataSet == null)
            {
                return;
            }
            // Both header and item tables have ProductFanniCode here because the two queries in
            // GetTolidFomulJ_GridDtos select it.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridDTO_DataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                gridDTO_DataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
            }
            string RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((RepName != "") && (RepName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA StiReportfile = m_StiUserReportDA.GetByReportName(reportKey, RepName);
                if (StiReportfile == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport _stiReport = new Stimulsoft.Report.StiReport();
                _stiReport.Load(StiReportfile.StiReportFileStream);
                _stiReport.ReportName = this.Text + "-" + FormText;
                if (checkEdit_DirectPrint.Checked)
                {
                    _stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                _stiReport.Compile();
                _stiReport.RegData("جداول فرمول تجزیه", gridDTO_DataSet);
                _stiReport.Render();
                _stiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    _stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    _stiReport.Show(true);
                }
            }
            else
            {
                stiReport_TolidFormulJ.ReportName = this.Text + "-" + FormText;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_TolidFormulJ.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_TolidFormulJ.Compile();
                    stiReport_TolidFormulJ.RegData("جداول فرمول تجزیه", gridDTO_DataSet);
                    stiReport_TolidFormulJ.Render();
                    stiReport_TolidFormulJ.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_TolidFormulJ.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_TolidFormulJ.Show(true);
                    }
                }

                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds the 'J' dataset from two queries, header and items, with no cost table and no
        /// SumHazinehValue column. Returns null after showing the error if either query fails.
        /// </summary>
        private TolidFormulJ_DataSet GetTolidFomulJ_GridDtos(int TolidFormulaId)
        {
            TolidFormulJ_DataSet gridDTO_DataSet = new TolidFormulJ_DataSet();

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = @"SELECT     dbo.TolidFormula.TolidFormulaId,  dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,    dbo.UOM.UOMName, dbo.TolidFormula.Comment,   dbo.Users.UserName  FROM dbo.TolidFormula INNER JOIN  dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN  dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId  WHERE (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(gridDTO_DataSet, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = @" SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName,   UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM,    dbo.TolidFormulaItem.Description   FROM         dbo.TolidFormulaItem INNER JOIN  dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId  WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(gridDTO_DataSet, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            return gridDTO_DataSet;
        }

        #endregion

        /// <summary>
        /// Stores the flag for this host and type, then shows or hides the printer panel and
        /// relabels the confirm button, as the constructor does on startup.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "TolidFormula" + myInvoiceType.ToString() + "DirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the copy count through InvoicePrintSettingDA with no host argument, unlike the
            // other choices on this form.
            m_InvoicePrintSettingDA.UpdateId("TolidFormul" + myInvoiceType.ToString() + "FewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        /// <summary>
        /// Network printers may be listed. The chosen name goes into the text field and is saved
        /// for this host and type, where the constructor looks first.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            DialogResult SaveLocat = printDialog1.ShowDialog();
            if (SaveLocat == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultTolidFormul" + myInvoiceType.ToString() + "PrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Direct print is refused without a printer name; preview proceeds either way.
            if ((checkEdit_DirectPrint.Checked) && (Convert.ToString(textEdit_PrinterName.EditValue) == ""))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "جهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }

            // Only 'J' and 'T' have a print path; for any other type the button does nothing.
            switch (myInvoiceType)
            {
                case 'J':
                    PrintMyTolidFomulJ(myTolidFormulaId);
                    break;
                case 'T':
                    PrintMyTolidFomulT(myTolidFormulaId);
                    break;
            }
        }
        /// <summary>
        /// Regenerates the columns from the bound table each time the list opens, then hides all
        /// but ReportName and gives it a caption. The table must contain every column named here.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit SenderObj = sender as DevExpress.XtraEditors.LookUpEdit;
            if (SenderObj != null)
            {
                SenderObj.Properties.PopulateColumns();
                SenderObj.Properties.Columns["ReportKey"].Visible = false;
                SenderObj.Properties.Columns["StiReportFileStream"].Visible = false;
                SenderObj.Properties.Columns["CreateDate"].Visible = false;
                SenderObj.Properties.Columns["CreateTime"].Visible = false;
                SenderObj.Properties.Columns["Description"].Visible = false;
                SenderObj.Properties.Columns["UserName"].Visible = false;
                SenderObj.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the name after SafeFarsiStr, in the form RefreshlookUpEdit_ActiveReport and
            // the Print methods read back. Also runs when the refresh itself sets EditValue.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// The static PagePainting event holds a reference to this form. Without this, the form
        /// would stay reachable and keep stamping pages of other reports after it closes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Unsubscribes again because a form can be disposed without OnFormClosed having run;
        /// removing a handler that is not attached has no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates both built-in reports with sources read from resources and binds each to its
        /// typed dataset under the shared data name. It also wires the event handlers that the
        /// constructor's later assignments trigger.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TolidFormula_PreviewReport));
            this.stiReport_TolidFormulT = new Stimulsoft.Report.StiReport();
            this.tolidFormulT_DataSet1 = new TolidFormulT_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فرمول تولید", this.tolidFormulT_DataSet1);
            this.stiReport_TolidFormulJ = new Stimulsoft.Report.StiReport();
            this.tolidFormulJ_DataSet1 = new TolidFormulJ_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فرمول تجزیه", this.tolidFormulJ_DataSet1);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tolidFormulT_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tolidFormulJ_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            this.panelControl_Bottom.Size = new System.Drawing.Size(614, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(402, 10);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(37, 60);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(614, 233);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(608, 186);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // stiReport_TolidFormulT
            // 
            this.stiReport_TolidFormulT.CookieContainer = null;
            this.stiReport_TolidFormulT.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_TolidFormulT.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_TolidFormulT.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_TolidFormulT.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_TolidFormulT.ReportAlias = "Report";
            this.stiReport_TolidFormulT.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_TolidFormulT.ReportGuid = "02c9fc42f2fb46e4be3a8d55747eb611";
            this.stiReport_TolidFormulT.ReportName = "Report";
            this.stiReport_TolidFormulT.ReportSource = resources.GetString("stiReport_TolidFormulT.ReportSource");
            this.stiReport_TolidFormulT.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_TolidFormulT.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_TolidFormulT.StoreImagesInResources = true;
            this.stiReport_TolidFormulT.UseProgressInThread = false;
            // 
            // tolidFormulT_DataSet1
            // 
            this.tolidFormulT_DataSet1.DataSetName = "جداول فرمول تولید";
            this.tolidFormulT_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.tolidFormulT_DataSet1;
            this.stiReportDataSource1.Name = "جداول فرمول تولید";
            // 
            // stiReport_TolidFormulJ
            // 
            this.stiReport_TolidFormulJ.CookieContainer = null;
            this.stiReport_TolidFormulJ.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_TolidFormulJ.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_TolidFormulJ.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_TolidFormulJ.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_TolidFormulJ.ReportAlias = "Report";
            this.stiReport_TolidFormulJ.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_TolidFormulJ.ReportGuid = "0166e09c7f024f9e98c01d3af50547e5";
            this.stiReport_TolidFormulJ.ReportName = "Report";
            this.stiReport_TolidFormulJ.ReportSource = resources.GetString("stiReport_TolidFormulJ.ReportSource");
            this.stiReport_TolidFormulJ.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_TolidFormulJ.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_TolidFormulJ.StoreImagesInResources = true;
            this.stiReport_TolidFormulJ.UseProgressInThread = false;
            // 
            // tolidFormulJ_DataSet1
            // 
            this.tolidFormulJ_DataSet1.DataSetName = "جداول فرمول تجزیه";
            this.tolidFormulJ_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.tolidFormulJ_DataSet1;
            this.stiReportDataSource2.Name = "جداول فرمول تجزیه";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(173, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 79;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(482, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 78;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // TolidFormula_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 317);
            this.Name = "TolidFormula_PreviewReport";
            this.Text = "TolidFormula_PreviewReport";
            this.Load += new System.EventHandler(this.TolidFormula_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tolidFormulT_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tolidFormulJ_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
