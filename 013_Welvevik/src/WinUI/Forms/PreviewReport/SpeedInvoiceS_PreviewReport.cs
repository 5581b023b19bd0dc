/*
 * Prints or previews one quick-sale invoice through a Stimulsoft report, and keeps per-machine
 * settings for direct printing, the printer, the copy count and the active report design. The
 * constructor reads those settings under the trimmed, lowercased host name and fills the design
 * list; each settings control writes its own value back as soon as it changes. On confirm,
 * PrintMyInvoiceS has GetInvoiceSGridDtos build a typed dataset from three SQL queries plus
 * computed fields. It then drops columns for features missing from SplashForm._Kit and renders
 * either a saved design from the database or the report that InitializeComponent loads from
 * resources. A static page-painting handler is attached only while one print runs.
 */
using Welvevik.MODEL.DA;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class SpeedInvoiceS_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access helpers are readonly and created once in the constructor; the form calls
        /// them directly from its event handlers.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA = null;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        private readonly CustomerDA m_CustomerDA = null;
        private readonly CommonDA m_CommonDA = null;
        private readonly InvoiceVasetehDA m_InvoiceVasetehDA = null;
        private readonly Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA = null;
        private readonly InvoiceDA m_InvoiceDA = null;
        private readonly SoftwareSettingDA m_SoftwareSettingDA = null;
        private readonly CityDA m_CityDA = null;
        private readonly SetupNetDA m_SetupNetDA = null;
        private readonly StiUserReportDA m_StiUserReportDA = null;
        private readonly KalamDA m_KalamDA = null;
        private readonly SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA = null;
        /// <summary>
        /// Id of the invoice this form shows. It is set once from the constructor argument and
        /// passed to PrintMyInvoiceS on confirm.
        /// </summary>
        private int mySpeedInvoiceId = 0;




        public SpeedInvoiceS_PreviewReport(int my_SpeedInvoiceId)
        {
            // InitializeComponent must run first, because every line below touches controls it
            // creates.
            this.InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_SetupNetDA = new SetupNetDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_KalamDA = new KalamDA();
            m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();

            // This title is also used as the ReportName of whichever report PrintMyInvoiceS
            // renders.
            Text = "پیش نمایش فاکتور فروش فوری";
            mySpeedInvoiceId = my_SpeedInvoiceId;
            // The report key selects this invoice type's saved designs and prefixes the per-host
            // setting "InvoiceS_RepDefaultName". PrintMyInvoiceS reads that setting with the
            // literal key, so the two must stay in step.
            reportKey = "InvoiceS";
            // Per-machine settings are keyed by the host name after Trim and ToLower, and every
            // read and write in this form uses the same form of the name. If the stored flag is
            // true, setting Checked raises CheckedChanged, which writes the same value straight
            // back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "InvoiceSDirectPrint");
            // The printer panel is shown only in direct-print mode, matching what
            // checkEdit_DirectPrint_CheckedChanged does later.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            string prtName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceSPrinterName");
            // If no printer is saved for this invoice type, the machine-wide default printer name
            // is used. If that is also empty, the text box stays empty and the confirm button
            // refuses direct printing.
            if (prtName == "")
            {
                prtName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = prtName;
            // The copy count comes from a shared print setting, not a per-host one. Assigning it
            // raises EditValueChanged, which stores it again through UpdateId.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("InvoiceSFewPrint");
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Rebuilds the design list: the designs saved for reportKey, with a synthetic default
        /// entry inserted at index 0, so the list is never empty.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            // This empty DataSet is replaced at once by the one FindAllstiUserReport returns,
            // which must hold a table named "stiUserReportDT".
            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            // The default entry is matched only by this name, both here and in PrintMyInvoiceS, so
            // both places must produce the same SafeFarsiStr result.
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is the design name itself, and
            // that is what gets stored and looked up later.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            string ReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // A saved name is selected even if that design no longer exists; PrintMyInvoiceS
            // reports the missing design when printing. With no saved name, row 0, the default
            // entry, is chosen.
            if (ReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportName);
            }
            else
            {
                // Setting EditValue raises lookUpEdit_ActiveReport_EditValueChanged, which writes
                // the selection back to the per-host setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void SpeedInvoiceS_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form stays on top only when the kit string contains "TopMost" after its first
            // character, because IndexOf must return more than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Draws a vertical right-to-left caption, anchored to the far edge, on each painted page
        /// while the handler is attached. The font grows with the page zoom, so at zoom 1.5 the
        /// size is 8 × 1.5 = 12.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font fx = new Font("Tahoma", 8*(float) sender.Zoom);
            StringFormat myfx = new StringFormat();
            myfx.LineAlignment = StringAlignment.Far;
            myfx.Alignment = StringAlignment.Near;
            myfx.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical |
                               StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار ستاره ", fx, Brushes.Black, e.ClientRectangle, myfx);
            // The font and the format are created on every page paint, so they are disposed here
            // rather than kept.
            fx.Dispose();
            myfx.Dispose();
        }

        #region PrintMyInvoiceS

        /// <summary>
        /// Builds the data, picks the design from the per-host setting, then either prints straight
        /// to the chosen printer or shows the preview.
        /// </summary>
        private void PrintMyInvoiceS(int SpeedInvoiceId)
        {
            // StiPage.PagePainting is static. Removing the handler before adding it keeps it from
            // being attached twice, and each normal exit below removes it again.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            // This empty dataset is replaced at once. GetInvoiceSGridDtos returns null after
            // showing its own error message, and in that case nothing is rendered.
            var dataSet1 = new stiDataSet.SpeedInvoiceS_DataSet();
            dataSet1 = GetInvoiceSGridDtos(SpeedInvoiceId);
            if (dataSet1 == null)
            {
                StiPage.PagePainting -= StiPage_PagePainting;
                return;
            }
            // When a kit feature is absent its columns are removed from the item table, so a
            // report bound to them gets no data for those fields. Removing a name the table lacks
            // would throw, so these names must match the typed dataset.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            // Weight data appears in two tables: the invoice total and each item's weight.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                dataSet1.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            // This reads the same setting that lookUpEdit_ActiveReport_EditValueChanged writes, so
            // the current selection in the list decides which design is used.
            string ReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");
            // A static Stimulsoft flag: the designer will not ask to save report changes. It stays
            // set for the rest of the process.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default entry falls through to the else branch, which uses the
            // report loaded from resources in InitializeComponent.
            if (ReportName != "" && ReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA da = m_StiUserReportDA.GetByReportName("InvoiceS", ReportName);
                // The lookup returns null when the saved design was deleted after the list was
                // filled. The user is told, and printing stops with the handler detached.
                if (da == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                        "خطای شبکه ");
                    Enabled = true;
                    StiPage.PagePainting -= StiPage_PagePainting;
                    return;
                }
                // This local report shadows the form's stiReport_SpeedInvoiceS field, so the saved
                // design is loaded into a fresh object and the resource-backed report is left
                // untouched.
                var stiReport_SpeedInvoiceS = new Stimulsoft.Report.StiReport();
                stiReport_SpeedInvoiceS.ReportName = Text;
                stiReport_SpeedInvoiceS.Load(da.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer is set before Compile and Render, so the compiled report carries
                    // the chosen printer.
                    stiReport_SpeedInvoiceS.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Order: compile the design, register the dataset under the same name the designer
                // uses for its data source, render, then synchronize the dictionary with the data.
                stiReport_SpeedInvoiceS.Compile();
                stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", dataSet1);
                stiReport_SpeedInvoiceS.Render();
                stiReport_SpeedInvoiceS.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Print(false, n) prints n copies without a print dialog; n is the spin value,
                    // at most 6.
                    stiReport_SpeedInvoiceS.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    // Show(true) opens the rendered preview as a modal window.
                    stiReport_SpeedInvoiceS.Show(true);
                }
            }
            else
            {
                // Unlike the saved-design branch, this one wraps the work in try/catch. On failure
                // it shows the message and closes the form.
                stiReport_SpeedInvoiceS.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SpeedInvoiceS.PrinterSettings.PrinterName =
                            Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_SpeedInvoiceS.Compile();
                    stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", dataSet1);
                    stiReport_SpeedInvoiceS.Render();
                    stiReport_SpeedInvoiceS.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SpeedInvoiceS.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SpeedInvoiceS.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            // Detaches the painting handler after a render so later reports elsewhere do not get
            // this caption.
            StiPage.PagePainting -= StiPage_PagePainting;
        }

#endregion

        /// <summary>
        /// Fills the typed dataset in four steps: the invoice header, its customer, the invoice
        /// lines, and one adjustment row. It also computes fields the queries leave blank. Any SQL
        /// error shows a message and returns null.
        /// </summary>
        private stiDataSet.SpeedInvoiceS_DataSet GetInvoiceSGridDtos(int SpeedInvoiceId)
        {
            stiDataSet.SpeedInvoiceS_DataSet dataSet1 = new stiDataSet.SpeedInvoiceS_DataSet();
            using (var conn = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // TotalPrice is returned already including tax and levy (SumMaliat +
                    // SumAvarez). TotalBarcode and Kalam come back as empty strings so the columns
                    // exist and can be filled in below.
                    command.CommandText =
                        "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, " +
                        " dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge,  " +
                        " dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat,  "+
                        " dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam, " +
                        " ISNULL(dbo.SpeedInvoice.TotalVazn, 0.0) AS TotalVazn  "+
                        "FROM dbo.SpeedInvoice INNER JOIN " +
                        " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        " WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";


                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            // A CommandTimeout of 0 makes the command wait with no time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // The header query is expected to return one row; the lines below read
                            // Rows[0] directly.
                            adapter.Fill(dataSet1, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // The start date is converted to the Shamsi calendar string. The substrings below take
            // positions 0–3, 5–6 and 8–9, so they rely on a 10-character year/month/day form with
            // a separator at positions 4 and 7.
            DateTime mydt = Convert.ToDateTime(dataSet1.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string mytim = Convert.ToString(dataSet1.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            string sh_mydate = m_CommonDA.MiladiToShamsi(mydt);

            string sh_year1 = sh_mydate.Substring(0, 4);
            string sh_month1 = sh_mydate.Substring(5, 2);
            string sh_day1 = sh_mydate.Substring(8, 2);
            string id1 = SpeedInvoiceId.ToString();

            // StartTime must look like hh:mm:ss. For example "14:05:09" becomes "140509".
            string tim_h = mytim.Substring(0, 2);
            string tim_m = mytim.Substring(3, 2);
            string tim_s = mytim.Substring(6, 2);
            string time = tim_h + tim_m + tim_s;

            // Barcode = year, month, day, hhmmss, then the invoice id with no padding. With time
            // "140509" and id 27 it ends "…14050927", so barcodes for ids of different length
            // differ in length too.
            string barcode1 = sh_year1 + sh_month1 + sh_day1 + time + id1;

            dataSet1.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = barcode1;

            string Kalam = m_KalamDA.GetKalam();
            dataSet1.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;

            // The customer id from the header row drives the second query.
            int CustomerId = Convert.ToInt32(dataSet1.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (var conn = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Mandeh comes back as a 0.0 placeholder and is filled from RetMandehHesab
                    // below. The LEFT JOIN with ISNULL gives empty state and city names for
                    // customers without a matching city.
                    command.CommandText =
                            "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  "+
                            " dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                            " FROM dbo.Customer LEFT OUTER JOIN  " +
                            " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                            " WHERE(dbo.Customer.CustomerId = @CustomerId) ";


                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataSet1, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            decimal mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            // Assumes the customer query returned a row for this id.
            dataSet1.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandeh;

            using (var conn = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // FirstTime, EndTime and TimeWork come back as empty strings when missing.
                    // JozPrice, UnitMoadel and UnitPriceAfterDiscount are placeholders computed
                    // per row in the loop below.
                    command.CommandText =
                        " SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                        "   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM,   " +
                        "  dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez,   " +
                        "  dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork,     0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  " +
                        "  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent,   ISNULL(dbo.SpeedInvoiceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceItem.FewBox, 0) AS FewBox,  " +
                        "  ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice " +
                        " FROM dbo.SpeedInvoiceItem INNER JOIN  " +
                        "  dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId " +
                        "  INNER JOIN  " +
                        "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                        "  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                        "  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId " +
                        " Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";


                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataSet1, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Computes display fields for each invoice line from its own quantities and prices.
            for (int i = 0; i < dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // UnitMoadel is the quantity in the base unit, Few × FewInUOM, followed by the
                // base unit name. With Few 3 and FewInUOM 12 it is "36" plus the unit name, after
                // FixedMyNumber formats the number.
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // JozPrice is the price per base unit. With Price 120000 and FewInUOM 12 it is
                // 10000.
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (Price / FewInUOM);
                // UnitPriceAfterDiscount spreads the line discount over the quantity. With Price
                // 120000, DiscountValue 30000 and Few 3 it is 120000 − 10000 = 110000.
                dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (Price - (DiscountValue / Few));
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string FirstTime = Convert.ToString(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // TimeWork stays empty unless both a start and an end time are present.
                    if (FirstTime == "" || EndTime == "")
                    {
                        dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan t1 = TimeSpan.Parse(FirstTime);
                        TimeSpan t2 = TimeSpan.Parse(EndTime);
                        TimeSpan tm = t2 - t1;
                        // TimeWork is minutes × quantity: 60 × Few × hours. With "08:30" to
                        // "10:00" and Few 2 it is 60 × 2 × 1.5 = 180.
                        string TimeWork = m_CommonDA.FixedMyNumber((60 * Few * Convert.ToDecimal(tm.TotalHours)).ToString());
                        // An end earlier than the start is treated as running past midnight, and
                        // the negative value above is replaced. Today's date is used only to build
                        // two instants a day apart.
                        if (t2 < t1)
                        {
                            DateTime tday0 = DateTime.Now;
                            DateTime tday1 = tday0.AddDays(1);
                            // Hours and minutes are read from fixed positions, so the times must
                            // be in two-digit hh:mm form. Seconds are ignored here.
                            DateTime dx1 = new DateTime(tday0.Year, tday0.Month, tday0.Day,
                                Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)),
                                0);
                            DateTime dx2 = new DateTime(tday1.Year, tday1.Month, tday1.Day,
                                Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            // From "22:00" to next-day "01:30" is 3.5 hours, so with Few 1
                            // TimeWork is 60 × 1 × 3.5 = 210.
                            TimeSpan tm1 = dx2.Subtract(dx1);
                            TimeWork = m_CommonDA.FixedMyNumber((60 * Few * Convert.ToDecimal(tm1.TotalHours)).ToString());
                        }
                        dataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = TimeWork;
                    }
                }
            }
            DataRow dr1 = dataSet1.Tables["اضافات و کسورات فاکتور"].NewRow();
            // Adjustment models 1, 2 and 3 fill the Service, Afzoodeh and Discount columns. The
            // adjustments table always gets exactly one row per invoice.
            decimal Service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal Afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal Discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            dr1["SpeedInvoiceId"] = SpeedInvoiceId;
            dr1["Service"] = Service;
            dr1["Afzoodeh"] = Afzoodeh;
            dr1["Discount"] = Discount;
            dataSet1.Tables["اضافات و کسورات فاکتور"].Rows.Add(dr1);

            return dataSet1;
        }

        /// <summary>
        /// Direct printing needs a printer name. In preview mode the name is not checked.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
            }
            else
            {
                PrintMyInvoiceS(mySpeedInvoiceId);
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The design manager for "InvoiceS" opens modally. The list is reloaded afterward
            // because designs may have been added, renamed or deleted there.
            using (Welvevik.WinUI.Forms.StiUserReport.SpeedInvoiceS_stiUserReportForm f = new Welvevik.WinUI.Forms.StiUserReport.SpeedInvoiceS_stiUserReportForm("InvoiceS"))
                f.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the printer-settings dialog with the 'S' argument. Any error it raises is
                // shown to the user instead of ending the form.
                using (SetPrinterNameForm f = new SetPrinterNameForm('S'))
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the flag for this machine at once and shows or hides the printer panel to
            // match.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "InvoiceSDirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // UseEXDialog = false requests the older print dialog, and ShowNetwork lets it list
            // network printers.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The chosen printer is saved under the invoice-specific key, which the
                // constructor checks before the machine-wide default.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceSPrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The copy count is stored as a shared print setting by name, the same one the
            // constructor reads.
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// The dropdown columns are rebuilt from the data source each time it opens; every column
        /// except ReportName is then hidden. The names must match the columns of the table from
        /// FindAllstiUserReport.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ReportKey"].Visible = false;
                editor.Properties.Columns["StiReportFileStream"].Visible = false;
                editor.Properties.Columns["CreateDate"].Visible = false;
                editor.Properties.Columns["CreateTime"].Visible = false;
                editor.Properties.Columns["Description"].Visible = false;
                editor.Properties.Columns["UserName"].Visible = false;
                editor.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the selected design name for this machine. PrintMyInvoiceS reads it back through
        /// "InvoiceS_RepDefaultName", which is reportKey + "_RepDefaultName".
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        
    }
}
