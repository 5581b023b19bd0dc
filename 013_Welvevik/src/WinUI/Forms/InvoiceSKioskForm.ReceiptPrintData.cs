/*
 * Gathers everything a printed receipt needs for one SpeedInvoice into a typed
 * ForFishPrinting_DataSet, or returns null when the header or item query fails.
 * GetForFishPrintingGridDtos runs three parameterized queries in sequence, each on its own
 * connection, filling the header, customer and item tables. Between the queries it writes derived
 * values into the filled rows: the barcode string, the customer balance, per-item unit text and
 * prices, and timed-work minutes. The order matters, because the customer query needs CustomerId
 * from the header row, and the adjustments table gets one hand-built row at the end. Dispose
 * releases designer components before the base form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        //Fish
        private Forms.stiDataSet.ForFishPrinting_DataSet GetForFishPrintingGridDtos(int SpeedInvoiceId)
        {
            //گرفتن اطلاعات فاکتور
            Forms.stiDataSet.ForFishPrinting_DataSet m_Report_DataSet = new Forms.stiDataSet.ForFishPrinting_DataSet();
            // TotalPrice is the stored total plus SumMaliat and SumAvarez, so the receipt shows
            // the amount with both added. TotalBarcode and Kalam come back as empty strings so
            // those columns exist and can be written after the fill.
            string cmdText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, 
                        dbo.SpeedInvoice.Fcart, 
                        dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                        dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                        dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam
FROM            dbo.SpeedInvoice INNER JOIN
                         dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId
WHERE        (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";

            // Each query opens its own connection from SplashForm.ConStr, and the using block
            // closes it when the query is done.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = cmdText;
                    cmd.Parameters.Clear();
                    // The id is passed as a parameter rather than joined into the SQL text.
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the command wait without any time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(m_Report_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure opening the connection or filling, the user sees the
                        // message and the method returns null, so callers must check for null
                        // before printing.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Row 0 is read without a check. If no invoice has this id, this line throws.
            var TarihCast = Convert.ToDateTime(m_Report_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            var StartTime = Convert.ToString(m_Report_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            // The substrings below expect MiladiToShamsi to return a string shaped like
            // yyyy/mm/dd, with one separator character at index 4 and another at index 7.
            var Tarih = m_CommonDA.MiladiToShamsi(TarihCast);

            var Baraval = Tarih.Substring(0, 4);
            var Bardovom = Tarih.Substring(5, 2);
            var Barsevom = Tarih.Substring(8, 2);

            var Barshahr = SpeedInvoiceId.ToString();
            // StartTime is sliced at 0, 3 and 6, so it must be at least eight characters shaped
            // like hh:mm:ss, or Substring throws.
            var BardoomSaat = StartTime.Substring(0, 2);
            var BardoomDagh = StartTime.Substring(3, 2);
            var BardoomSaniye = StartTime.Substring(6, 2);

            var BarTime = BardoomSaat + BardoomDagh + BardoomSaniye;
            // The barcode is the Shamsi date digits, then the time digits, then the invoice id
            // with no padding. For example, a time of 12:30:45 on invoice 57 gives yyyymmdd
            // followed by 12304557, so the barcode length grows with the id.
            var TotalBarcode = Baraval + Bardovom + Barsevom + BarTime + Barshahr;

            m_Report_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = TotalBarcode;
            // Kalam from m_KalamDA is stored in the header row alongside the barcode.
            var Kalam = m_KalamDA.GetKalam();
            m_Report_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;
            //گرفتن اطلاعات طرف حساب
            var CustomerId = Convert.ToInt32(m_Report_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                        dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                        '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM            dbo.Customer LEFT OUTER JOIN
                         dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE        (dbo.Customer.CustomerId = @CustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(m_Report_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the header and item queries, a failure here only shows the
                        // message and the method carries on.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            //محاسبه مانده حساب طرف حساب
            decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            // Mandeh is selected as 0.0 in the query and replaced here by RetMandehHesab's
            // balance. This writes to row 0, so the customer query must have returned a row.
            m_Report_DataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;
            //گرفتن اطلاعات اقلام فاکتور
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
                   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork, 
                    0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount
FROM            dbo.SpeedInvoiceItem INNER JOIN
                         dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
                         INNER JOIN
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                         dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId 
Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND  ";
                    // Only items whose product has ForFishPrinting = 1 are kept. The inner joins
                    // also drop any item missing its warehouse, product, group or unit rows, so
                    // the item table may be empty, in which case the loop below does nothing.
                    cmd.CommandText += " ( dbo.Product.ForFishPrinting = 1 )";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(m_Report_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            //سایر محاسبات
            for (int i = 0; i < m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // The variable FewInUOM is read from the Few column and Few from the FewInUOM
                // column. The formulas below use these variables as named.
                var FewInUOM = Convert.ToDecimal(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                var Few = Convert.ToDecimal(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                var MainUnit = Convert.ToString(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var UnitPrice = Convert.ToDecimal(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var DiscountValue = Convert.ToDecimal(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var Maliat = Convert.ToDecimal(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var Avarez = Convert.ToDecimal(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the product of the two quantities, formatted by FixedMyNumber,
                // followed by a space and the base unit name.
                m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber((FewInUOM * Few).ToString()) + " " + MainUnit;
                // JozPrice is Price divided by the variable Few. Decimal division by zero throws
                // DivideByZeroException, which nothing here catches.
                m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = UnitPrice / Few;
                // For example, Price 1000, DiscountValue 300 and FewInUOM 3 give 1000 - 100 = 900
                // as the unit price after discount.
                m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = UnitPrice - (DiscountValue / FewInUOM);

                // Timed-work minutes are worked out only when SplashForm._Kit contains ShahreBazi
                // at a position above 0.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    var FirstTime= Convert.ToString(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    var EndTime = Convert.ToString(m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The query turns NULL times into empty strings. Empty start or end times
                    // leave TimeWork empty and skip TimeSpan.Parse, which would throw on an empty
                    // string.
                    if (FirstTime == "" || EndTime == "")
                    {
                        m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan ts2 = TimeSpan.Parse(FirstTime);
                        TimeSpan ts1 = TimeSpan.Parse(EndTime);
                        TimeSpan ts = ts1 - ts2;

                        // SumTime is 60 times the variable FewInUOM times the hours between the
                        // two times, so 09:00 to 10:30 with FewInUOM 1 gives 90.
                        var SumTime = m_CommonDA.FixedMyNumber((60 * FewInUOM * (decimal)ts.TotalHours).ToString());
                        // An end earlier than the start is taken as running past midnight. The
                        // start is placed on today's date and the end on tomorrow's, both with
                        // seconds set to zero, so 23:00 to 01:00 gives 2 hours, or 120 with
                        // FewInUOM 1, instead of a negative value.
                        if (ts1 < ts2)
                        {
                            DateTime TheDate = DateTime.Now;

                            DateTime TheNextDate = TheDate.AddDays(1);
                            DateTime date = new DateTime(TheDate.Year, TheDate.Month, TheDate.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            DateTime date2 = new DateTime(TheNextDate.Year, TheNextDate.Month, TheNextDate.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);

                            SumTime = m_CommonDA.FixedMyNumber((60 * FewInUOM * (decimal)date2.Subtract(date).TotalHours).ToString());
                        }
                        m_Report_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = SumTime;
                    }
                }
            }
            //گرفتن اضافات و کسورات

            System.Data.DataRow drZDATa1 = m_Report_DataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            // The adjustment table is not filled by a query. One row is built by hand, keyed by
            // the invoice id, with the three amounts returned by
            // GetSpeedInvoiceAdjustmentAmountByModel for model codes 1, 2 and 3.
            var Service = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);//خدمات
            var Afzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);//افزوده ها
            var Discount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);//کاهش ها

            drZDATa1["SpeedInvoiceId"] = SpeedInvoiceId;
            drZDATa1["Service"] = Service;
            drZDATa1["Afzoodeh"] = Afzoodeh;
            drZDATa1["Discount"] = Discount;
            m_Report_DataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(drZDATa1);

            // The returned set holds the header row with barcode and Kalam, the customer row with
            // its balance, the filtered items and one adjustment row.
            return m_Report_DataSet;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose and only when the
            // designer created any. The base form is disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
