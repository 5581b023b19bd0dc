/*
 * Turns one invoice into PDF bytes for the form. GetInvoiceFGridDtos runs a series of
 * parameterized queries, each on its own connection built from SplashForm.ConStr. They fill named
 * tables of an InvoiceF_DataSet, and the method then computes several per-row values the queries
 * leave as placeholders. SaveMyInvoiceFReportToPdfFile removes tables and columns from that data
 * set according to the feature tokens in SplashForm._Kit. It then renders either a per-PC design
 * stored in the database or the form's own stiReport_InvoiceF, exports the PDF to a file under the
 * Report folder beside the executable, reads the file back and deletes it.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Data.SqlClient;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region Functions


        /// <summary>
        /// Returns the invoice PDF as bytes, or null when the chosen stored design no longer exists
        /// or the built-in report throws. Only InvoiceId and InvoiceNumber are read from
        /// myInvoiceWithoutDetail. myFileName names the temporary file written under Report and
        /// deleted after reading. The stored-design branch has no try, so its exceptions reach the
        /// caller.
        /// </summary>
        private byte[] SaveMyInvoiceFReportToPdfFile(InvoiceData myInvoiceWithoutDetail, string myFileName)
        {

            byte[] MyByte = null;
            // PagePainting is a static event, so removing the handler before adding it keeps
            // StiPage_PagePainting attached once, however many times this runs; a plain += would
            // add one more handler per call.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string DocTitle = "فاکتور فروش";

            // Per-PC settings are keyed by the host name, trimmed and lower-cased so lookups
            // always use one form of it.
            string MyPcName = Dns.GetHostName().Trim().ToLower();
            string MyDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(MyPcName, "DefaultPrinterName");


            // The data set is built before the design is chosen; the steps below prune it to the
            // features present in _Kit.
            InvoiceF_DataSet dsInvoiceFGridDtos = GetInvoiceFGridDtos(myInvoiceWithoutDetail.InvoiceId);

            // Without the PakhsheSard token, the driver table (filled from DriverInvoice) is
            // dropped so the report has no such data source. CanRemove returns false for a table
            // tied up in relations or constraints, and such a table is left in place.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                if (dsInvoiceFGridDtos.Tables.Contains("اطلاعات راننده") && dsInvoiceFGridDtos.Tables.CanRemove(dsInvoiceFGridDtos.Tables["اطلاعات راننده"]))
                {
                    dsInvoiceFGridDtos.Tables.Remove(dsInvoiceFGridDtos.Tables["اطلاعات راننده"]);
                }
            }
            // The same pruning applies to the product-serial table when the ProductSerial token is
            // missing.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                if (dsInvoiceFGridDtos.Tables.Contains("اطلاعات سریال کالا") && dsInvoiceFGridDtos.Tables.CanRemove(dsInvoiceFGridDtos.Tables["اطلاعات سریال کالا"]))
                {
                    dsInvoiceFGridDtos.Tables.Remove(dsInvoiceFGridDtos.Tables["اطلاعات سریال کالا"]);
                }
            }

            // Without the FewBox token, the FewBox column is removed from the invoice-items table.
            // Otherwise its caption comes from the FewBoxTitle setting, with a built-in title when
            // that setting is blank or whitespace.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                dsInvoiceFGridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                String myStr = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (myStr.Trim() == "")
                {
                    myStr = "تعداد جعبه";
                }
                dsInvoiceFGridDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = myStr;
            }

            // Name of the design this PC has chosen for invoices; an empty name or the
            // default-design title selects the built-in report.
            string MyReportName = m_MyPcDefaultDA.GetStringByName(MyPcName, "InvoiceF_RepDefaultName");
            // Static Stimulsoft setting, set before either report is compiled or rendered.
            StiDesigner.DontAskSaveReport = true;

            if (MyReportName != "" && MyReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored designs are looked up by the report type "InvoiceF" together with the
                // chosen name.
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceF", MyReportName);
                // The stored design is gone, so the user is told, the form is re-enabled and null
                // is returned without rendering anything.
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return MyByte;
                }

                // A new StiReport is created for each call, so loading the stored design never
                // alters stiReport_InvoiceF.
                StiReport MystiReport_NameForm = new StiReport();
                MystiReport_NameForm.Load(myStiUserReportDATA.StiReportFileStream);
                // Report name is the form's Text, a hyphen, the document title and the invoice
                // number.
                MystiReport_NameForm.ReportName = Text + "-" + DocTitle + " شماره " + myInvoiceWithoutDetail.InvoiceNumber; 
                // Order matters. Compile first, then register the data set under the data-source
                // name the design expects, then render without a progress window, then synchronize
                // the dictionary with the registered tables before exporting.
                MystiReport_NameForm.Compile();
                MystiReport_NameForm.RegData("جداول فاکتور فروش", dsInvoiceFGridDtos);
                MystiReport_NameForm.Render(false);
                MystiReport_NameForm.Dictionary.Synchronize();
                // The PDF is written under Report beside the executable and read back into memory.
                // The file is then deleted, so any earlier file with the same name there is
                // overwritten and then removed.
                MystiReport_NameForm.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                MyByte = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                File.Delete(Application.StartupPath + @"\Report\" + myFileName);
            }
            else
            {
                // The built-in report gets the same name, compile, register, render and export
                // sequence as the stored design.
                stiReport_InvoiceF.ReportName = Text + "-" + DocTitle + " شماره " + myInvoiceWithoutDetail.InvoiceNumber; 
                try
                {
                    stiReport_InvoiceF.Compile();
                    stiReport_InvoiceF.RegData("جداول فاکتور فروش", dsInvoiceFGridDtos);
                    stiReport_InvoiceF.Render(false);
                    stiReport_InvoiceF.Dictionary.Synchronize();
                    stiReport_InvoiceF.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                    MyByte = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                    File.Delete(Application.StartupPath + @"\Report\" + myFileName);
                }
                catch (Exception exp)
                {
                    // On any failure the message is shown and the form closes. MyByte stays null
                    // unless the bytes were read before the exception.
                    XtraMessageBox.Show(exp.Message);
                    Close();
                }

            }

            return MyByte;
        }
        /// <summary>
        /// Builds the typed data set behind the invoice report. Each table comes from its own
        /// connection and query. A failing query shows its message and leaves its table empty, and
        /// the later steps still run, except that without a header row the data set is returned as it is.
        /// </summary>
        private InvoiceF_DataSet GetInvoiceFGridDtos(int invoiceId)
        {

            // Every query below has its own connection and command, so a failure in one leaves the
            // others free to run.
            InvoiceF_DataSet ds = new InvoiceF_DataSet();
            using (SqlConnection conI = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comI = new SqlCommand())
                {
                    comI.Connection = conI;
                    comI.CommandType = CommandType.Text;
                    // SanadNumber is sanadnumber1 alone when sanadnumber2 is 0, else
                    // "sanadnumber1/sanadnumber2"; for example, 125 and 0 give "125", and 125 and
                    // 3 give "125/3". Because of the inner joins, an invoice without a matching
                    // Sanad or Users row yields no header row.
                    comI.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd,   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,   dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,   dbo.Invoice.Description  FROM         dbo.Invoice INNER JOIN  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId   WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    comI.Parameters.Clear();
                    comI.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conI.Open();
                        using (SqlDataAdapter  da = new SqlDataAdapter(comI))
                        {
                            da.SelectCommand = comI;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {                        
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The later steps read header row 0, so an empty header table ends the build here.
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count == 0)
            {
                return ds;
            }
            // Both sums stay 0 when their query fails or returns NULL.
            decimal sumKala=0, SumKhadamaat=0;
            using (SqlConnection conSum = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comSum = new SqlCommand())
                {
                    comSum.Connection = conSum;
                    comSum.CommandType = CommandType.Text;
                    // Splits item quantities by product Model. Items whose Model equals the
                    // '#*Not_Article*#' marker add their Few to Khadamaat, and all others add it
                    // to Kala. The UNION ALL pads the opposite column with 0. Example: items with
                    // Few 3 (ordinary) and 2 (marker) give SumKala 3 and SumKhadamaat 2.
                    comSum.CommandText = @"SELECT     SUM(Kala) AS SumKala, SUM(Khadamaat) AS SumKhadamaat   FROM(SELECT     0 AS Kala, dbo.InvoiceItem.Few AS Khadamaat   FROM         dbo.InvoiceItem INNER JOIN                    dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId   WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId) AND (dbo.Product.Model = '#*Not_Article*#')   UNION ALL   SELECT     InvoiceItem_1.Few AS Kala, 0 AS Khadamaat   FROM         dbo.InvoiceItem AS InvoiceItem_1 INNER JOIN                     dbo.Product AS Product_1 ON InvoiceItem_1.ProductId = Product_1.ProductId   WHERE (InvoiceItem_1.InvoiceId = @InvoiceId) AND (Product_1.Model <> '#*Not_Article*#')) AS derivedtbl_1 ";
                    comSum.Parameters.Clear();
                    comSum.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conSum.Open();
                        using (SqlDataReader dr = comSum.ExecuteReader())
                        {
                            // An aggregate with no GROUP BY returns exactly one row, so a single
                            // Read suffices. SUM over no items gives NULL, which the IsDBNull
                            // checks turn into 0.
                            dr.Read();
                            int sumKalaId = dr.GetOrdinal("SumKala");
                            int SumKhadamaatId = dr.GetOrdinal("SumKhadamaat");
                            if (!dr.IsDBNull(sumKalaId)) sumKala = Convert.ToDecimal(dr[sumKalaId]);
                            if (!dr.IsDBNull(SumKhadamaatId)) SumKhadamaat = Convert.ToDecimal(dr[SumKhadamaatId]);
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The header query does not return SumKala or SumKhadamaat; these values go into
            // columns of the typed data set's header table.
            ds.Tables["اطلاعات فاکتور"].Rows[0]["SumKala"] = sumKala;
            ds.Tables["اطلاعات فاکتور"].Rows[0]["SumKhadamaat"] = SumKhadamaat;


            // The customer row is fetched by the CustomerId taken from the header row.
            int  CustomerId = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection conS = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comS = new SqlCommand())
                {
                    comS.Connection = conS;
                    comS.CommandType = CommandType.Text;
                    // Mandeh is selected as a 0.0 placeholder and replaced below. The City join is
                    // a LEFT join, so a customer with no city still returns a row, with StateName
                    // and CityName set to empty strings.
                    comS.CommandText = " SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName , dbo.Customer.Picture, dbo.Customer.DigitalSignature , ISNULL(dbo.Customer.Job , '') AS Job  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode   LEFT OUTER JOIN   dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId  WHERE (dbo.Customer.CustomerId = @CustomerId) ";
                    comS.Parameters.Clear();
                    comS.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        conS.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comS))
                        {
                            da.SelectCommand = comS;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The balance comes from RetMandehHesab and is written into the first customer row.
            decimal myMandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            ds.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = myMandeh;

            using (SqlConnection conF = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comF = new SqlCommand())
                {
                    comF.Connection = conF;
                    comF.CommandType = CommandType.Text;
                    // JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice are placeholders filled by the loop below.
                    // Because of the inner joins, an item with no matching Anbar, Product_Anbar,
                    // product group or UOM row is left out. The three ISNULL fields default to
                    // 0.0.
                    comF.CommandText = " SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,    dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,    dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent FROM dbo.InvoiceItem INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId  Where (InvoiceId=@InvoiceId) ";
                    comF.Parameters.Clear();
                    comF.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conF.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comF))
                        {
                            da.SelectCommand = comF;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Fills the placeholder columns of each item row from that row's own values.
            for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal myFew = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal myFewInUOM = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string myBaseUOMName = Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal myPrice = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal myDiscountValue = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal myMasrafkonandehPrice = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal myMaliat = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal myAvarez = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // UnitMoadel is the quantity in base units, Few × FewInUOM, passed through
                // FixedMyNumber and followed by the base unit name; Few 2 with FewInUOM 12 gives
                // the text for 24, then the unit name.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(myFew * myFewInUOM)) + " " + myBaseUOMName;
                // JozPrice is the price per base unit: Price 1200 with FewInUOM 12 gives 100. A
                // FewInUOM of 0 makes the decimal division throw DivideByZeroException.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (myPrice) / myFewInUOM;
                // Division binds first, so the row discount is spread over the quantity and then
                // subtracted from the unit price: Price 100, DiscountValue 30 and Few 3 give 90. A
                // Few of 0 throws here.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = myPrice - (myDiscountValue) / myFew;
                // Row profit against the consumer price. Example: Few 3, MasrafkonandehPrice 120,
                // Price 100, DiscountValue 30, Maliat 9 and Avarez 0 give 3 × 20 + 30 − 9 − 0 =
                // 81.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = myFew * (myMasrafkonandehPrice - myPrice) + myDiscountValue - myMaliat - myAvarez;
            }

            using (SqlConnection conCh = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comCh = new SqlCommand())
                {
                    comCh.Connection = conCh;
                    comCh.CommandType = CommandType.Text;
                    // Cheques are linked to the invoice through SanadIndex. Because Banks is an
                    // inner join, a cheque without a matching bank is omitted. Missing holder name
                    // or mobile become empty strings.
                    comCh.CommandText = @"SELECT   dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment,  dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad,  ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile  FROM         dbo.Invoice INNER JOIN     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN     dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId  Where (dbo.Invoice.InvoiceId=@InvoiceId) ";
                    comCh.Parameters.Clear();
                    comCh.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conCh.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comCh))
                        {
                            da.SelectCommand = comCh;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات چک");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            using (SqlConnection conV = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comV = new SqlCommand())
                {
                    comV.Connection = conV;
                    comV.CommandType = CommandType.Text;
                    // Names of the invoice's intermediaries, taken from the Customer table by
                    // VasetehId.
                    comV.CommandText = @" SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE   (dbo.InvoiceVaseteh.InvoiceId= @InvoiceId)";
                    comV.Parameters.Clear();
                    comV.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conV.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comV))
                        {
                            da.SelectCommand = comV;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            using (SqlConnection conAdd = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comAdd = new SqlCommand())
                {
                    comAdd.Connection = conAdd;
                    comAdd.CommandType = CommandType.Text;
                    // Adjustments of type 1 for this invoice fill one table.
                    comAdd.CommandText = @"SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";
                    comAdd.Parameters.Clear();
                    comAdd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conAdd.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comAdd))
                        {
                            da.SelectCommand = comAdd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "جدول اضافات فاکتور");

                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            using (SqlConnection conAdd = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comAdd = new SqlCommand())
                {
                    comAdd.Connection = conAdd;
                    comAdd.CommandType = CommandType.Text;
                    // Same query with AdjustmentTypeId 2, filling a separate table, so the two
                    // kinds of adjustment stay apart in the report.
                    comAdd.CommandText = @"SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";
                    comAdd.Parameters.Clear();
                    comAdd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conAdd.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comAdd))
                        {
                            da.SelectCommand = comAdd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "جدول کسورات فاکتور");

                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }


            // Serial rows are added when the IndexOf test finds ProductSerial in _Kit at a
            // position above zero. The test runs one lookup per item row.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                   
                    Int64 invoiceItemId = Convert.ToInt64(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet dsProduct_Serial = new DataSet();
                    // The filter is passed as a WHERE-clause string with the numeric InvoiceItemId
                    // concatenated into it.
                    dsProduct_Serial = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + invoiceItemId + ") ");
                    for (int jj = 0; jj < dsProduct_Serial.Tables["Product_Serial"].Rows.Count; jj++)
                    {

                        DataRow newR = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        newR["InvoiceItemId"] = Convert.ToInt64(dsProduct_Serial.Tables["Product_Serial"].Rows[jj]["InvoiceItemId"]);
                        newR["Product_SerialId"] = Convert.ToInt32(dsProduct_Serial.Tables["Product_Serial"].Rows[jj]["Product_SerialId"]);
                        // newR is a fresh row, so += joins the column's initial value with the
                        // serial and a trailing space.
                        newR["ProductSerialDescription"] += Convert.ToString(dsProduct_Serial.Tables["Product_Serial"].Rows[jj]["ProductSerial"]) + " ";
                        newR["ProductSerial"] = Convert.ToString(dsProduct_Serial.Tables["Product_Serial"].Rows[jj]["ProductSerial"]);
                        newR["ShenasehRahgiri"] = Convert.ToString(dsProduct_Serial.Tables["Product_Serial"].Rows[jj]["ShenasehRahgiri"]);
                        newR["Description"] = Convert.ToString(dsProduct_Serial.Tables["Product_Serial"].Rows[jj]["Description"]);
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(newR);
                    }
                }
            }
            // Driver rows are fetched when the IndexOf test finds PakhsheSard in _Kit at a
            // position above zero.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                using (SqlConnection conD = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand comD = new SqlCommand())
                    {
                        comD.Connection = conD;
                        comD.CommandType = CommandType.Text;
                        // Customer is a LEFT join, so a driver row is kept even when no customer
                        // matches DriverId, and DriverName is then NULL.
                        comD.CommandText =
                        @"SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName   FROM         dbo.DriverInvoice INNER JOIN   dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN   dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId  WHERE   (dbo.DriverInvoiceItem.InvoiceId= @InvoiceId)";
                        comD.Parameters.Clear();
                        comD.Parameters.AddWithValue("@InvoiceId", invoiceId);
                        try
                        {
                            conD.Open();
                            using (SqlDataAdapter da = new SqlDataAdapter(comD))
                            {
                                da.SelectCommand = comD;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(ds, "اطلاعات راننده");
                            }
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }

            // Tables whose query failed or was skipped come back empty.
            return ds;
        }

        #endregion
    }
}
