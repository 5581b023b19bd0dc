/*
 * Prints an invoice receipt for one intermediary through a Stimulsoft report. The print method
 * calls the dataset builder, which runs several queries against the invoice, its items, the
 * customer and the intermediary, and fills named tables in one dataset. The builder also writes
 * computed totals, a balance and per-line figures into that dataset. The print method then removes
 * columns for features missing from the kit string and chooses either a saved design for this
 * machine or the form's own report component. It registers the dataset under one name, renders,
 * and then prints directly or shows a preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Convert = System.Convert;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds the dataset for one intermediary's receipt: invoice header, goods and service
        /// totals, customer with balance, the invoice lines tied to this intermediary, and the
        /// intermediary's own details. Each query opens its own connection and shows any error in a
        /// message box. A failed header or customer step returns null; any other failed step
        /// carries on and leaves its table empty or missing.
        /// </summary>
        private VasetehSatriFish_DataSet GetInvoiceFGridDtos(int invoiceId, int vasetehId)
        {
            // The table names used below are the keys both this method and the print method use to
            // reach the same tables, so they must match exactly in every place.
            var vds = new VasetehSatriFish_DataSet();
            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmdInvoice = new SqlCommand())
                {
                    cmdInvoice.Connection = con;
                    cmdInvoice.CommandType = CommandType.Text;
                    // SanadNumber shows sanadnumber1 alone when sanadnumber2 is 0, otherwise both
                    // joined by a slash: 120 and 3 give "120/3". The inner joins to Sanad and
                    // Users mean an invoice with no matching document or user returns no row.
                    cmdInvoice.CommandText =
                    "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd,   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,   dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,   dbo.Invoice.Description " +
                    " FROM         dbo.Invoice INNER JOIN " +
                    " dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                    " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                    "  WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";

                    cmdInvoice.Parameters.Clear();
                    cmdInvoice.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        con.Open();
                        using (var dataAdapter = new SqlDataAdapter(cmdInvoice))
                        {
                            dataAdapter.SelectCommand = cmdInvoice;
                            // A timeout of 0 makes ADO.NET wait with no time limit for this query.
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill creates the named table if the dataset lacks it and adds the
                            // header rows to it; the filter on InvoiceId gives at most one row.
                            dataAdapter.Fill(vds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            // Both totals stay 0 when the query fails or returns NULL sums, so the header row
            // still receives numbers.
            decimal productSump = 0;
            decimal khadamaatSump = 0;
            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmdInvoice = new SqlCommand())
                {
                    cmdInvoice.Connection = con;
                    cmdInvoice.CommandType = CommandType.Text;
                    // Sums item quantities split by product Model: lines whose Model equals the
                    // marker string count as Khadamaat, all others as Kala. For example, a service
                    // line of Few 2 and a goods line of Few 5 give SumKhadamaat 2 and SumKala 5. A
                    // NULL Model fails both the = and the <> test in SQL, so such a line counts in
                    // neither sum.
                    cmdInvoice.CommandText =
                        "SELECT     SUM(Kala) AS SumKala, SUM(Khadamaat) AS SumKhadamaat " +
                        "  FROM(SELECT     0 AS Kala, dbo.InvoiceItem.Few AS Khadamaat " +
                        "  FROM         dbo.InvoiceItem INNER JOIN " +
                        "                   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId " +
                        "  WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId) AND (dbo.Product.Model = '#*Not_Article*#') " +
                        "  UNION ALL " +
                        "  SELECT     InvoiceItem_1.Few AS Kala, 0 AS Khadamaat " +
                        "  FROM         dbo.InvoiceItem AS InvoiceItem_1 INNER JOIN " +
                        "                    dbo.Product AS Product_1 ON InvoiceItem_1.ProductId = Product_1.ProductId " +
                        "  WHERE (InvoiceItem_1.InvoiceId = @InvoiceId) AND (Product_1.Model <> '#*Not_Article*#')) AS derivedtbl_1 ";

                    cmdInvoice.Parameters.Clear();
                    cmdInvoice.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        con.Open();
                        using (var rd = cmdInvoice.ExecuteReader())
                        {
                            // An aggregate with no GROUP BY returns exactly one row even when no
                            // items match, so Read is not checked. With no items both sums are
                            // NULL, which the IsDBNull checks handle.
                            rd.Read();
                            var ordInvoceProductSum = rd.GetOrdinal("SumKala");
                            var ordInvoceKhadamaatSum = rd.GetOrdinal("SumKhadamaat");
                            if (!rd.IsDBNull(ordInvoceProductSum))
                            {
                                productSump = Convert.ToDecimal(rd[ordInvoceProductSum]);
                            }
                            if (!rd.IsDBNull(ordInvoceKhadamaatSum))
                            {
                                khadamaatSump = Convert.ToDecimal(rd[ordInvoceKhadamaatSum]);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // Unlike the header and customer steps, a failure here only shows the
                        // message and the method goes on with zero totals.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Row 0 must exist here. If the header query found no invoice, indexing Rows[0]
            // throws and nothing later in the method runs.
            vds.Tables["اطلاعات فاکتور"].Rows[0]["SumKala"] = productSump;
            vds.Tables["اطلاعات فاکتور"].Rows[0]["SumKhadamaat"] = khadamaatSump;
            // The customer ID is read from the header row, so the customer query depends on the
            // header step having succeeded.
            int m_CustomerId = Convert.ToInt32(vds.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmdInvoice = new SqlCommand())
                {
                    cmdInvoice.Connection = con;
                    cmdInvoice.CommandType = CommandType.Text;
                    // Mandeh is selected as a constant 0.0 only to give the row a slot that is
                    // overwritten below. The left join keeps customers with no city, and ISNULL
                    // turns their state and city names into empty strings.
                    cmdInvoice.CommandText =
                    "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                    " FROM dbo.Customer LEFT OUTER JOIN  " +
                    " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                    " WHERE(dbo.Customer.CustomerId = @CustomerId) ";

                    cmdInvoice.Parameters.Clear();
                    cmdInvoice.Parameters.AddWithValue("@CustomerId", m_CustomerId);
                    try
                    {
                        con.Open();
                        using (var dataAdapter = new SqlDataAdapter(cmdInvoice))
                        {
                            dataAdapter.SelectCommand = cmdInvoice;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(vds, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            // The balance comes from RetMandehHesab on the data-access object, not from the
            // customer query.
            decimal cMandeh = m_CustomerDA.RetMandehHesab(m_CustomerId);

            // This needs the customer query to have returned a row; with no row, Rows[0] throws.
            vds.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = cMandeh;

            //---------------------------اطلاعات آیتم های فاکتور فروش------------------------------

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmdInvoice = new SqlCommand())
                {
                    cmdInvoice.Connection = con;
                    cmdInvoice.CommandType = CommandType.Text;
                    // Only lines of this invoice whose VasetehId matches the requested
                    // intermediary are returned. Every join is inner, so a line whose store,
                    // product-store pair, product, group or either unit is missing is left out.
                    // JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice are constant placeholders that the loop below
                    // fills. ISNULL sets the three producer and retail values to 0 when they are
                    // empty.
                    cmdInvoice.CommandText =
                        " SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,    dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,    dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.MasrafkonandehPrice, " +
                        " 0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice , " +
                        " ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent , " +
                        " ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent,dbo.InvoiceItem.VasetehId,dbo.InvoiceItem.Porsant,dbo.InvoiceItem.SahmVaseteh " +
                        " FROM dbo.InvoiceItem INNER JOIN  " +
                        " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId " +
                        " INNER JOIN  " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                        " dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                        " dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId " +
                        " Where (InvoiceId=@InvoiceId) AND (dbo.InvoiceItem.VasetehId=@VasetehId) ";

                    cmdInvoice.Parameters.Clear();
                    cmdInvoice.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    cmdInvoice.Parameters.AddWithValue("@VasetehId", vasetehId);
                    try
                    {
                        con.Open();
                        using (var dataAdapter = new SqlDataAdapter(cmdInvoice))
                        {
                            dataAdapter.SelectCommand = cmdInvoice;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(vds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here shows the message and continues to the intermediary step.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Worked row: Few 4, FewInUOM 12, Price 600, DiscountValue 200, MasrafkonandehPrice
            // 700, Maliat 30, Avarez 10. This gives a unit text built from 48, JozPrice 50,
            // UnitPriceAfterDiscount 550 and SoodSatriByMasrafkonandehPrice 560.
            for (int i = 0; i < vds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal iFew = Convert.ToDecimal(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal iFewInUom = Convert.ToDecimal(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string iUom1 = Convert.ToString(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal iPrice = Convert.ToDecimal(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal iDiscountValue = Convert.ToDecimal(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal iMasrafPrice = Convert.ToDecimal(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal iMaliat = Convert.ToDecimal(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal iAvarez = Convert.ToDecimal(vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // The total in base units is Few times FewInUOM, passed as text through
                // FixedMyNumber and followed by a space and the base unit name.
                vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(iFew * iFewInUom)) + " " + iUom1;
                // Price per base unit; a FewInUOM of 0 throws DivideByZeroException, since decimal
                // division does.
                vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = iPrice / iFewInUom;
                // By operator precedence only the discount is divided by Few before the
                // subtraction, so the line discount is spread per unit: 600 - 200 / 4 = 550. A Few
                // of 0 throws.
                vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = iPrice - iDiscountValue / iFew;
                // Line margin against the consumer price: quantity times the gap between consumer
                // price and sale price, plus the discount, minus Maliat and Avarez; 4 × (700 −
                // 600) + 200 − 30 − 10 = 560.
                vds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = (iFew * (iMasrafPrice - iPrice)) + iDiscountValue - iMaliat - iAvarez;
            }

            //---------------------------اطلاعات واسطه های  فاکتور فروش------------------------------

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmdInvoice = new SqlCommand())
                {
                    cmdInvoice.Connection = con;
                    cmdInvoice.CommandType = CommandType.Text;
                    // The intermediary is read from the Customer table with its ID and code
                    // aliased as VasetehId and VasetehCode, using the same city join as the
                    // customer query.
                    cmdInvoice.CommandText =
                    "SELECT     dbo.Customer.CustomerId AS VasetehId, dbo.Customer.CustomerCode AS VasetehCode,  dbo.Customer.FullName AS VasetehName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite,  dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                    " FROM dbo.Customer LEFT OUTER JOIN  " +
                    " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                    " WHERE(dbo.Customer.CustomerId = @CustomerId) ";

                    cmdInvoice.Parameters.Clear();
                    cmdInvoice.Parameters.AddWithValue("@CustomerId", vasetehId);
                    try
                    {
                        con.Open();
                        using (var dataAdapter = new SqlDataAdapter(cmdInvoice))
                        {
                            dataAdapter.SelectCommand = cmdInvoice;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(vds, "اطلاعات واسطه سطری");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure leaves the intermediary table unfilled, but the dataset is
                        // still returned and printed.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return vds;
        }


        /// <summary>
        /// Takes the invoice, the intermediary, the copy count and a direct-print flag with its
        /// printer name. The flag decides between a silent print of that many copies and an
        /// on-screen preview.
        /// </summary>
        private void PrintMyVasetehSatriFish(int invoiceId, int vasetehId, int VasetehSatriFishFewPrint, bool VasetehSatriFishDirectPrint
            , string defaultVasetehSatriFishPrinterName)
        {
            // This handler is removed before it is added, so repeated prints keep one
            // subscription; the form's close removes it.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            // A null dataset means the header or customer step failed and has already shown its
            // error. The form is enabled again and nothing is printed.
            var vds = GetInvoiceFGridDtos(invoiceId, vasetehId);
            if (vds == null)
            {
                Enabled = true;
                return;
            }


            // Each feature is checked as a substring of the kit string; when it is absent, its
            // columns are removed from the dataset before it reaches the report.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                vds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                // The weight feature removes a header column and an item column together.
                vds.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                vds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                // The area feature removes three item columns: Tool, Arz and ProductArea.
                vds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                vds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                vds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }


            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                vds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                // When boxes are enabled, the FewBox column caption comes from the FewBoxTitle
                // setting. A blank or all-space setting falls back to a built-in Persian title.
                string pProductFewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (pProductFewBoxTitle.Trim() == "")
                {
                    pProductFewBoxTitle = "تعداد جعبه";
                }

                vds.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = pProductFewBoxTitle;
            }

            // The saved design name is stored per machine and keyed by the lowercased, trimmed
            // host name.
            string defaultRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),"VasetehSatriFish_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            // An empty name, or the name matching the default-design label passed through
            // SafeFarsiStr, selects the form's built-in report component in the else branch. Any
            // other name loads a user design stored under the VasetehSatriFish key.
            if (defaultRepName != ""
                && defaultRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiUserReport = m_StiUserReportDA.GetByReportName("VasetehSatriFish", defaultRepName);
                if (stiUserReport == null)
                {
                    // A missing design shows a message, enables the form again and stops without
                    // printing.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                var stiReport1 = new StiReport();
                // A new report object is built from the stored stream on each call, so the form's
                // own component is left untouched on this path.
                stiReport1.ReportName = this.Text;

                stiReport1.Load(stiUserReport.StiReportFileStream);
                if (VasetehSatriFishDirectPrint)
                {
                    // The printer name is set only for direct printing; a preview uses the
                    // report's own settings.
                    stiReport1.PrinterSettings.PrinterName = defaultVasetehSatriFishPrinterName;
                }

                
                // The report is compiled, then the dataset is registered under the name its data
                // sources refer to, and only then rendered, so the render reads this dataset.
                stiReport1.Compile();
                stiReport1.RegData("جدول اطلاعات فیش واسطه", vds);

                // Show with interaction  

                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (VasetehSatriFishDirectPrint)
                {

                    // Print with false skips the print dialog and sends the given number of
                    // copies, converted to short; the return skips the preview.
                    stiReport1.Print(false, Convert.ToInt16(VasetehSatriFishFewPrint));
                    return;
                }

                // Without direct printing, the rendered report is shown in a dialog preview
                // window.
                stiReport1.Show( true);
                

            }
            else
            {
                // The built-in path runs inside a try block, unlike the user-design path. Any
                // error in compile, render, print or preview shows its message and closes the
                // form.
                stiReport_VasetehSatriFish.ReportName = this.Text;
                try
                {
                    if (VasetehSatriFishDirectPrint)
                    {
                        stiReport_VasetehSatriFish.PrinterSettings.PrinterName = defaultVasetehSatriFishPrinterName;
                    }

                    stiReport_VasetehSatriFish.Compile();
                    stiReport_VasetehSatriFish.RegData("جدول اطلاعات فیش واسطه", vds);
                    stiReport_VasetehSatriFish.Render();
                    stiReport_VasetehSatriFish.Dictionary.Synchronize();

                    if (VasetehSatriFishDirectPrint)
                    {
                        // As on the user-design path, a direct print sends the copies with no
                        // dialog and returns before the preview.
                        stiReport_VasetehSatriFish.Print(false, Convert.ToInt16(VasetehSatriFishFewPrint));
                        return;
                    }

                    stiReport_VasetehSatriFish.Show(true);
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    this.Close();
                }
            }
        }

    }
}
