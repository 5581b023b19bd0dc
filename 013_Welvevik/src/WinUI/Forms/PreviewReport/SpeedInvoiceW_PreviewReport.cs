/*
 * Lets the user print or preview one speed invoice, using a DevExpress options form and a
 * Stimulsoft report. The constructor loads per-computer settings keyed by the trimmed, lowercased
 * host name: direct print, printer name and copy count. The change handlers write those settings
 * back. On confirm, PrintMyInvoiceW gets a typed data set from GetInvoiceWGridDtos, built from
 * three SQL queries plus computed columns. It removes the columns that SplashForm._Kit does not
 * enable, then renders either a user-saved design or the embedded report and prints it or opens a
 * preview. While the form is open, a static StiPage.PagePainting handler draws a vertical text on
 * every page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Options form for one speed invoice; the invoice id is fixed at construction and the print
    /// settings are shared with other forms through the per-computer settings store.
    /// </summary>
    public class SpeedInvoiceW_PreviewReport : MyBase_PreviewReport
    {
        #region > > > > > > Fields < < < < < <

        /// <summary>
        /// Data-access helpers, each created once in the constructor and used by the print and
        /// settings handlers below.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly CommonDA m_CommonDA;
        private readonly InvoiceVasetehDA m_InvoiceVasetehDA;
        private readonly Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private readonly InvoiceDA m_InvoiceDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly CityDA m_CityDA;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly KalamDA m_KalamDA;
        private readonly SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;

        /// <summary>
        /// Invoice id given to the constructor and passed to PrintMyInvoiceW on each confirm.
        /// </summary>
        private int mySpeedInvoiceId;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Report built into the form's resources; it is used when no user design is selected for
        /// this computer.
        /// </summary>
        private StiReport stiReport_SpeedInvoiceW;
        private SpeedInvoiceW_DataSet speedInvoiceW_DataSet1;

        #endregion

        #region > > > > > > Constroctor < < < < < <

        /// <summary>
        /// Handlers are already wired by InitializeComponent, so the assignments below can fire the
        /// save handlers, which write the same values back to storage.
        /// </summary>
        public SpeedInvoiceW_PreviewReport(int my_SpeedInvoiceId)
        {
            InitializeComponent();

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

            // This title is also copied into ReportName before each render.
            Text = "پیش نمایش فاکتور برگشت از فروش فوری";

            mySpeedInvoiceId = my_SpeedInvoiceId;

            // The printer panel is shown only when direct printing is on, and the checkbox handler
            // keeps this rule afterwards.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), MyPcDefaultEn.InvoiceWDirectPrint.ToString());
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            var myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), MyPcDefaultEn.DefaultInvoiceWPrinterName.ToString());
            // An empty invoice-specific printer name falls back to the computer's general default
            // printer setting.
            if (myPrinterName == "")
            {
                myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), MyPcDefaultEn.DefaultPrinterName.ToString());
            }
            textEdit_PrinterName.EditValue = myPrinterName;

            // Copy count is a global invoice print setting, not a per-computer one.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(InvoicePrintSettingEn.InvoiceWFewPrint.ToString());
        }

        #endregion

        #region > > > > > > Events < < < < < <

        private void SpeedInvoiceW_PreviewReport_Load(object sender, EventArgs e)
        {
            // TopMost is set only when the marker is found at an index above zero in the kit
            // string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Any exception from the printer-name dialog is shown as a message instead of ending the
        /// form.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            try
            {
                using (var f2 = new SetPrinterNameForm('W'))
                    f2.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles the static page-paint event, so it runs for every page painted while it is
        /// attached. Font size scales with zoom, e.g. zoom 1.5 gives 8 × 1.5 = 12 points.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            var fnt = new Font("Tahoma", (float)(8 * sender.Zoom), FontStyle.Regular);
            var sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            // The flags make the text run vertically right to left without wrapping, anchored by
            // Near/Far alignment inside the page's client rectangle.
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", fnt, Brushes.Black, e.ClientRectangle, sf);
            fnt.Dispose();
            sf.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The event is static and holds a reference to this form; without this, closed forms
            // would stay alive and keep stamping pages of later reports.
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        #endregion

        #region > > > > > > Methods < < < < < <

        /// <summary>
        /// Fetches the data, trims kit-gated columns, and then renders one of two report sources.
        /// Each renders with the same order of steps: set the printer if direct, Compile, RegData,
        /// Render, Synchronize, then Print or Show. A null data set ends the method silently,
        /// because GetInvoiceWGridDtos has already shown the error.
        /// </summary>
        void PrintMyInvoiceW(int SpeedInvoiceId)
        {
            // The handler is detached before being attached to the static event, so repeated
            // prints keep a single subscription. It is detached again when the form closes.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;


            var m_stiDataSet_SpeedInvoiceW = GetInvoiceWGridDtos(SpeedInvoiceId);
            if (m_stiDataSet_SpeedInvoiceW == null)
            {
                return;
            }

            // Each missing kit feature removes its columns from the data set before registration,
            // so reports cannot show those fields; weight needs two removals, one from each table.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                m_stiDataSet_SpeedInvoiceW.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                m_stiDataSet_SpeedInvoiceW.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                m_stiDataSet_SpeedInvoiceW.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                m_stiDataSet_SpeedInvoiceW.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // The selected design name is stored per computer under the InvoiceW report key.
            var DefaultRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), MyPcDefaultEn.InvoiceW_RepDefaultName.ToString());

            // Static Stimulsoft setting, so it affects every designer opened in the process.
            StiDesigner.DontAskSaveReport = true;

            // A non-empty name other than the built-in design's label selects a user report stored
            // in the database; otherwise the embedded report is used.
            if (DefaultRepName != "" && DefaultRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                var MyStiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportCategoryEn.InvoiceW.ToString(), DefaultRepName);

                // A stored name with no matching row shows a message and stops without printing.
                if (MyStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                // A fresh report is loaded from the stored stream on each print, so the user
                // design is read again every time.
                var OpenedReport = new StiReport();
                try
                {
                    OpenedReport.ReportName = Text;
                    OpenedReport.Load(MyStiUserReportDATA.StiReportFileStream);

                    // Printer name must be set before printing; it is only applied in direct-print
                    // mode.
                    if (checkEdit_DirectPrint.Checked)
                    {
                        OpenedReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    OpenedReport.Compile();

                    // The registration name matches the DataSetName given to the designer data
                    // set, which is the name the report's data sources refer to.
                    OpenedReport.RegData("جدول اطلاعات فاکتور", m_stiDataSet_SpeedInvoiceW);

                    OpenedReport.Render();
                    OpenedReport.Dictionary.Synchronize();

                    // Print(false, n) prints n copies without a print dialog; Convert.ToInt16
                    // throws above 32767, and the catch below handles that.
                    if (checkEdit_DirectPrint.Checked)
                    {
                        OpenedReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        OpenedReport.Show(true);
                    }
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                    // Any failure in loading, compiling, rendering or printing shows the message
                    // and closes the whole form.
                    Close();
                }
            }
            else
            {
                // The embedded report object is reused across prints, and each print compiles and
                // renders it again.
                stiReport_SpeedInvoiceW.ReportName = Text;

                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SpeedInvoiceW.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_SpeedInvoiceW.Compile();

                    stiReport_SpeedInvoiceW.RegData("جدول اطلاعات فاکتور", m_stiDataSet_SpeedInvoiceW);

                    stiReport_SpeedInvoiceW.Render();

                    stiReport_SpeedInvoiceW.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SpeedInvoiceW.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SpeedInvoiceW.Show(true);
                    }
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Builds a new SpeedInvoiceW_DataSet in four steps: invoice header, customer, line items,
        /// and one adjustments row. Each query opens its own connection. A SQL error shows a
        /// message and returns null. Several columns arrive as SQL placeholders ('' or 0.0) and are
        /// filled in C# afterwards.
        /// </summary>
        SpeedInvoiceW_DataSet GetInvoiceWGridDtos(int SpeedInvoiceId)
        {
            var m_stiDataSet = new SpeedInvoiceW_DataSet();

            #region > > > > > > Fill m_stiDataSet < < < < < <

            using (var conn_Getting = new SqlConnection(SplashForm.ConStr))
            {
                using (var comm_Getting = new SqlCommand())
                {
                    comm_Getting.Connection = conn_Getting;
                    comm_Getting.CommandType = CommandType.Text;
                    // TotalPrice here already includes SumMaliat and SumAvarez; TotalBarcode and
                    // Kalam are empty placeholders set below, and a null TotalVazn becomes 0.0.
                    comm_Getting.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                              dbo.SpeedInvoice.FNesieh, 
                              dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                              dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                              dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, 
                              dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam, 
                              ISNULL(dbo.SpeedInvoice.TotalVazn, 0.0) AS TotalVazn
                                   
FROM         dbo.SpeedInvoice INNER JOIN
                      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId
WHERE     (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    comm_Getting.Parameters.Clear();
                    comm_Getting.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        conn_Getting.Open();
                        using (var sda = new SqlDataAdapter(comm_Getting))
                        {
                            sda.SelectCommand = comm_Getting;
                            // Timeout 0 lets the query wait without limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(m_stiDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Returning null here skips the remaining queries and tells the caller to
                        // abort.
                        return null;
                    }
                }
            }

            // Rows[0] is read without a row-count check: a missing invoice id throws
            // IndexOutOfRange here instead of returning an empty data set.
            var m_CurrentDateValue = Convert.ToDateTime(m_stiDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            // StartTime is read as text; the Substring calls below expect it in hh?mm?ss form with
            // one-character separators.
            var m_CurrentTimeValue = Convert.ToString(m_stiDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);

            // The converted date is split by position, skipping indexes 4 and 7, so it must be at
            // least 10 characters with one-character separators; a shorter string throws
            // ArgumentOutOfRangeException.
            var Peyvast = m_CommonDA.MiladiToShamsi(m_CurrentDateValue);
            var yy = Peyvast.Substring(0, 4);
            var mm = Peyvast.Substring(5, 2);
            var dd = Peyvast.Substring(8, 2);
            var id = SpeedInvoiceId.ToString();

            var hh = m_CurrentTimeValue.Substring(0, 2);
            var nn = m_CurrentTimeValue.Substring(3, 2);
            var ss = m_CurrentTimeValue.Substring(6, 2);
            var zamaneh = hh + nn + ss;

            // Concatenates digits only: for a date yyyy?mm?dd, a time hh?mm?ss and id 57, the
            // result is the 8 date digits, then the 6 time digits, then "57", 16 characters in
            // all. Longer ids make it longer.
            var TotalBarcode = yy + mm + dd + zamaneh + id;
            m_stiDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;


            var m_Kalam = m_KalamDA.GetKalam();
            m_stiDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = m_Kalam;

            #region > > > > > > اطلاعات طرف حساب < < < < < <
            // The customer comes from the header row; if no customer row matches, indexing Rows[0]
            // below throws.
            var m_CustomerId = Convert.ToInt32(m_stiDataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (var conn_Getting = new SqlConnection(SplashForm.ConStr))
            {
                using (var comm_Getting = new SqlCommand())
                {
                    comm_Getting.Connection = conn_Getting;
                    comm_Getting.CommandType = CommandType.Text;
                    comm_Getting.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM         dbo.Customer LEFT OUTER JOIN
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE     (dbo.Customer.CustomerId = @CustomerId) ";
                    comm_Getting.Parameters.Clear();
                    comm_Getting.Parameters.AddWithValue("@CustomerId", m_CustomerId);

                    try
                    {
                        conn_Getting.Open();
                        using (var sda = new SqlDataAdapter(comm_Getting))
                        {
                            sda.SelectCommand = comm_Getting;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(m_stiDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            // Replaces the 0.0 placeholder with the balance that CustomerDA computes.
            decimal MandehHesab = m_CustomerDA.RetMandehHesab(m_CustomerId);
            m_stiDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = MandehHesab;
            #endregion



            using (var conn_Getting = new SqlConnection(SplashForm.ConStr))
            {
                using (var comm_Getting = new SqlCommand())
                {
                    comm_Getting.Connection = conn_Getting;
                    comm_Getting.CommandType = CommandType.Text;
                    // Inner joins drop items lacking a matching Product_Anbar, product group or
                    // UOM row; both UOM columns come from separate joins on the same table.
                    comm_Getting.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
                      dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                      dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  
                      0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, 
                      ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent, 
                      ISNULL(dbo.SpeedInvoiceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceItem.FewBox, 0) AS FewBox
FROM         dbo.SpeedInvoiceItem INNER JOIN
                      dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
                      INNER JOIN
                      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId
Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";

                    comm_Getting.Parameters.Clear();
                    comm_Getting.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        conn_Getting.Open();
                        using (var sda = new SqlDataAdapter(comm_Getting))
                        {
                            sda.SelectCommand = comm_Getting;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(m_stiDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Fills the three placeholder columns per item row; zero items leave the loop empty.
            for (var i = 0; i < m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var Few = Convert.ToDecimal(m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                var FewInUOM = Convert.ToDecimal(m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                var UOM = Convert.ToString(m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var Price = Convert.ToDecimal(m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var DiscountValue = Convert.ToDecimal(m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var Maliat = Convert.ToDecimal(m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var Avarez = Convert.ToDecimal(m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // Quantity in base units: Few 3 with FewInUOM 12 gives 36, shown as the formatted
                // number, a space, then the base unit name.
                var total = Few * FewInUOM;
                m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(total)) + " " + UOM;
                // Base-unit price: Price 120 with FewInUOM 12 gives 10; a FewInUOM of 0 throws
                // DivideByZeroException.
                m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // Discount is spread per unit: Price 120, DiscountValue 30, Few 3 gives 120 − 10 =
                // 110; Few 0 throws.
                m_stiDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);
            }

            // The adjustments table always gets exactly one row, holding the amounts for model
            // codes 1, 2 and 3.
            var newRowInvoiceIdey = m_stiDataSet.Tables["اضافات و کسورات فاکتور"].NewRow();

            var Gheymatnahaei = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            var Mazaya = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            var Takhfif = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);

            newRowInvoiceIdey["SpeedInvoiceId"] = SpeedInvoiceId;
            newRowInvoiceIdey["Service"] = Gheymatnahaei;
            newRowInvoiceIdey["Afzoodeh"] = Mazaya;
            newRowInvoiceIdey["Discount"] = Takhfif;

            m_stiDataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(newRowInvoiceIdey);
            return m_stiDataSet;

            #endregion
        }

        #endregion

        #region > > > > > >  Designer Events < < < < < <

        /// <summary>
        /// Direct printing needs a printer name; in preview mode an empty name is allowed.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "جهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
            }
            else
            {
                PrintMyInvoiceW(mySpeedInvoiceId);
            }
        }

        /// <summary>
        /// Saves the flag for this computer right away, before any print.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), MyPcDefaultEn.InvoiceWDirectPrint.ToString(), checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }

        /// <summary>
        /// The chosen printer is saved under the invoice-specific key, which the constructor reads
        /// before falling back to the general default.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), MyPcDefaultEn.DefaultInvoiceWPrinterName.ToString(), printDialog1.PrinterSettings.PrinterName);
            }
        }

        #endregion

        /// <summary>
        /// Every change of the spinner is saved immediately as the global copy count.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(InvoicePrintSettingEn.InvoiceWFewPrint.ToString(), Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Opens the user-report manager for the InvoiceW category; designs saved there are what
        /// the stored default name can refer to.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (var f2 = new SpeedInvoiceW_stiUserReportForm(ReportCategoryEn.InvoiceW.ToString()))
                f2.ShowDialog();
        }

        #region > > > > > > Designer < < < < < <

        /// <summary>
        /// Disposes the designer container only when called from Dispose(true), then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: wires all event handlers, loads the embedded report's source from
        /// resources, and names the data set to match the RegData name used when printing.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedInvoiceW_PreviewReport));
            stiReport_SpeedInvoiceW = new StiReport();
            speedInvoiceW_DataSet1 = new SpeedInvoiceW_DataSet();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl_Setting).BeginInit();
            xtraTabControl_Setting.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl_SelectPrinter).BeginInit();
            panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_PrinterName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_DirectPrint.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_FewPrint.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speedInvoiceW_DataSet1).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 233);
            // 
            // simpleButton_AdvancedForm
            // 
            simpleButton_AdvancedForm.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            simpleButton_AdvancedForm.ImageOptions.Image = (Image)resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image");
            simpleButton_AdvancedForm.Click += simpleButton_AdvancedForm_Click;
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // simpleButton_ShowListi
            // 
            simpleButton_ShowListi.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_ShowListi.Appearance.Options.UseFont = true;
            simpleButton_ShowListi.ImageOptions.Image = (Image)resources.GetObject("simpleButton_ShowListi.ImageOptions.Image");
            simpleButton_ShowListi.Text = "تنظیمات چاپگر  F6";
            simpleButton_ShowListi.Click += simpleButton_ShowListi_Click;
            // 
            // xtraTabControl_Setting
            // 
            xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl_Setting.Size = new Size(614, 233);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.ImageOptions.Image = (Image)resources.GetObject("xtraTabPage1.ImageOptions.Image");
            xtraTabPage1.Size = new Size(608, 186);
            // 
            // simpleButton_SelectPrinter
            // 
            simpleButton_SelectPrinter.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            simpleButton_SelectPrinter.ImageOptions.Image = (Image)resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image");
            simpleButton_SelectPrinter.Click += simpleButton_SelectPrinter_Click;
            // 
            // textEdit_PrinterName
            // 
            textEdit_PrinterName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            labelControl_PrinterName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            checkEdit_DirectPrint.CheckedChanged += checkEdit_DirectPrint_CheckedChanged;
            // 
            // spinEdit_FewPrint
            // 
            spinEdit_FewPrint.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            spinEdit_FewPrint.EditValueChanged += spinEdit_FewPrint_EditValueChanged;
            // 
            // labelControl_FewPrint
            // 
            labelControl_FewPrint.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // stiReport_SpeedInvoiceW
            // 
            stiReport_SpeedInvoiceW.CookieContainer = null;
            stiReport_SpeedInvoiceW.EngineVersion = StiEngineVersion.EngineV2;
            stiReport_SpeedInvoiceW.Key = "da6f45f31fba43c5a962cc811e366909";
            stiReport_SpeedInvoiceW.NumberOfPass = StiNumberOfPass.SinglePass;
            stiReport_SpeedInvoiceW.ReferencedAssemblies = new string[]
            {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll",
                "EllaLin.dll"
            };
            stiReport_SpeedInvoiceW.ReportAlias = "Report";
            stiReport_SpeedInvoiceW.ReportGuid = "08d52b969ea74181959cf2fe8273e0f3";
            stiReport_SpeedInvoiceW.ReportName = "Report";
            stiReport_SpeedInvoiceW.ReportSource = resources.GetString("stiReport_SpeedInvoiceW.ReportSource");
            stiReport_SpeedInvoiceW.ReportUnit = StiReportUnitType.Millimeters;
            stiReport_SpeedInvoiceW.ScriptLanguage = StiReportLanguageType.CSharp;
            stiReport_SpeedInvoiceW.StoreImagesInResources = true;
            stiReport_SpeedInvoiceW.UseProgressInThread = false;
            // 
            // speedInvoiceW_DataSet1
            // 
            speedInvoiceW_DataSet1.DataSetName = "جدول اطلاعات فاکتور";
            speedInvoiceW_DataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // SpeedInvoiceW_PreviewReport
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(614, 317);
            Name = "SpeedInvoiceW_PreviewReport";
            Text = "SpeedInvoiceW_PreviewReport";
            Load += SpeedInvoiceW_PreviewReport_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl_Setting).EndInit();
            xtraTabControl_Setting.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl_SelectPrinter).EndInit();
            panelControl_SelectPrinter.ResumeLayout(false);
            panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_PrinterName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_DirectPrint.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_FewPrint.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speedInvoiceW_DataSet1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
