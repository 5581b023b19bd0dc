/*
 * Builds the data sets that feed receipt printing for one invoice. Each public method opens a
 * fresh SqlConnection per query, using the connection string from SplashForm.ConStr. The first two
 * methods fill four tables in the same order: invoice header, customer, invoice items, and a
 * single row of adjustment totals. Between queries they fill placeholder columns with values
 * computed in C#: a barcode string, a text from KalamDA, the customer's balance, per-line unit
 * text and prices, and optionally worked minutes. A query failure returns a null data set plus the
 * exception message; failures in the later C# steps propagate to the caller as exceptions. The
 * last method only lists the item ids of an invoice, so a caller can print one item at a time with
 * the second method.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Returns the filled data set with an empty string on success, or null with the database
        /// error message. Only items whose product has ForFishPrinting = 1 are loaded, so the item
        /// table can be empty while the header, customer and adjustment tables are still filled.
        /// </summary>
        public (ForFishPrinting_DataSet theDataSet, string errorForFishPrinting) GetForFishPrintingGridDtos(int SpeedInvoiceId)
        {
            // Helper data-access objects are created per call and hold no shared state here; each
            // is used once or a few times below.
            CommonDA CommonDA = new CommonDA(); KalamDA KalamDA = new KalamDA(); CustomerDA CustomerDA = new CustomerDA(); SpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            ForFishPrinting_DataSet MyDataSet = new ForFishPrinting_DataSet();
            // All locals are declared up front and assigned in order below; none carries a value
            // between the separate query blocks except CustomerId, which the second query needs
            // from the first.
            DateTime dt; string MiladiToDate; string y; string m; string d; string SpeedInvoiceID; string st; string sm; string ss; string BarcodeTime; string BarCode; string TxtKalam; int CustomerId; decimal MandehHesab; DataRow NewRow; decimal myServices, myAfzoodeh, myDiscounts;
            // Each of the three queries gets its own connection and command inside using blocks,
            // so a connection is closed before the next one opens.
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // TotalPrice in the result is the stored TotalPrice plus SumMaliat plus
                    // SumAvarez, not the raw column. TotalBarcode and Kalam are returned as empty
                    // placeholders so the table has those columns for the values written after the
                    // fill. The INNER JOIN to Users drops the invoice entirely if its UserId has
                    // no matching user.
                    command.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                                                    dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                                                  dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                                                  dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam
                                                FROM            dbo.SpeedInvoice INNER JOIN
                                                  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId
                                                WHERE        (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            // A CommandTimeout of 0 lets the fill wait without limit instead of
                            // using the ADO.NET default of 30 seconds.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fill writes into the table with this name inside the data set, so
                            // the name must match the table used in every later lookup.
                            adapter.Fill(MyDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception x)
                    {
                        // Only exceptions from opening the connection or filling are caught here;
                        // the caller gets a null data set and the message, and no later tables are
                        // filled.
                        return (null, x.Message);
                    }
                }
            }

            // Rows[0] assumes the invoice exists; if the query matched nothing, this throws
            // IndexOutOfRangeException, which is not caught in this method.
            dt = Convert.ToDateTime(MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string Time = Convert.ToString(MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            // The returned string is cut at fixed offsets: four characters from index 0, two from
            // index 5 and two from index 8. It must therefore be at least ten characters long,
            // with single separator characters at indexes 4 and 7, or Substring throws.
            MiladiToDate = CommonDA.MiladiToShamsi(dt);
            y = MiladiToDate.Substring(0, 4);
            m = MiladiToDate.Substring(5, 2);
            d = MiladiToDate.Substring(8, 2);
            SpeedInvoiceID = SpeedInvoiceId.ToString();

            // StartTime is read as text and sliced at offsets 0, 3 and 6, so it must look like
            // HH:mm:ss with two-digit parts. For example, "14:35:20" yields st "14", sm "35" and
            // ss "20".
            st = Time.Substring(0, 2);
            sm = Time.Substring(3, 2);
            ss = Time.Substring(6, 2);
            BarcodeTime = st + sm + ss;
            // The barcode joins the eight date digits, the six time digits and the invoice id with
            // no separators. For invoice 57 at 14:35:20, that is the eight date digits followed by
            // "14352057". The id has no fixed width, so barcode length grows with the id.
            BarCode = y + m + d + BarcodeTime + SpeedInvoiceID;

            MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = BarCode;
            // The text from KalamDA.GetKalam fills the Kalam placeholder column of the header row.
            TxtKalam = KalamDA.GetKalam();
            MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = TxtKalam;


            // The customer id comes from the header row just loaded, which ties the second query
            // to the first.
            CustomerId = Convert.ToInt32(MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // The LEFT OUTER JOIN keeps customers that have no matching city row, and
                    // ISNULL turns the missing state and city names into empty strings. Mandeh is
                    // a 0.0 placeholder that is overwritten after the fill.
                    command.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                                                  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                                                  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
                                                 FROM            dbo.Customer LEFT OUTER JOIN
                                                  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
                            WHERE        (dbo.Customer.CustomerId = @CustomerId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception x)
                    {
                        return (null, x.Message);
                    }
                }
            }
            // The balance is computed by CustomerDA.RetMandehHesab rather than by the query. It is
            // written into Rows[0], so a customer id with no customer row throws here.
            MandehHesab = CustomerDA.RetMandehHesab(CustomerId);
            MyDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = MandehHesab;


            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Every join except City is an INNER JOIN. An item whose warehouse,
                    // product-warehouse pair, product, subgroup, main group, base unit or selling
                    // unit is missing is silently left out. NULL FirstTime and EndTime become
                    // empty strings, which the loop below tests for. TimeWork, JozPrice,
                    // UnitMoadel and UnitPriceAfterDiscount are placeholders filled per row in C#.
                    command.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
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
                    Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND
                        ( dbo.Product.ForFishPrinting = 1 )";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception x)
                    {
                        return (null, x.Message);
                    }
                }
            }

            // Computes the display columns for each loaded item row; with no rows the loop body
            // never runs.
            for (int i = 0; i < MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // p is Few (the quantity) and v is FewInUOM (the count of base units per selling
                // unit); z is the base unit name used as a suffix.
                decimal p = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal v = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string z = Convert.ToString(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal TotalPrice = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is quantity times units-per-UOM, formatted by CommonDA.FixedMyNumber
                // and followed by a space and the base unit name. For example, Few 2 and FewInUOM
                // 12 give the text for 24 followed by the base unit name.
                MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = CommonDA.FixedMyNumber(Convert.ToString(p * v)) + " " + z;
                // JozPrice is the price of one base unit: Price 120000 with FewInUOM 12 gives
                // 10000. A FewInUOM of 0 throws DivideByZeroException, which is not caught here.
                MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = TotalPrice / v;
                // UnitPriceAfterDiscount subtracts the line discount spread over the quantity:
                // Price 120000, DiscountValue 20000 and Few 2 give 110000. A Few of 0 throws
                // DivideByZeroException.
                MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = TotalPrice - (DiscountValue / p);

                // The worked-time column is filled only when "ShahreBazi" occurs in
                // SplashForm._Kit at an index above zero. Otherwise TimeWork keeps the empty
                // placeholder from the query.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string FirstTime = Convert.ToString(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // If either time is missing, TimeWork stays empty and no parsing is attempted.
                    if (FirstTime == "" || EndTime == "")
                    {
                        MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        // TimeSpan.Parse accepts forms such as "10:00" or "10:00:00"; text it
                        // cannot parse throws FormatException.
                        TimeSpan BTime = TimeSpan.Parse(FirstTime);
                        TimeSpan ETime = TimeSpan.Parse(EndTime);
                        TimeSpan DTime = ETime - BTime;
                        // MTime is minutes times quantity: 60 × Few × hours. For example,
                        // FirstTime "10:00", EndTime "11:30" and Few 2 give 60 × 2 × 1.5 = 180,
                        // passed through FixedMyNumber.
                        string MTime = CommonDA.FixedMyNumber((60 * p * (decimal)DTime.TotalHours).ToString());

                        // When the end time is earlier than the start, the span is treated as
                        // crossing midnight, and the value computed above is replaced.
                        if (ETime < BTime)
                        {
                            DateTime MyNow = DateTime.Now;
                            DateTime TomorrowDate = MyNow.AddDays(1);
                            // The start is placed on today's date and the end on tomorrow's, using
                            // the first two characters as hours and characters 3–4 as minutes,
                            // with seconds set to 0. For example, "23:00" to "01:00" gives 2
                            // hours, so Few 1 yields 120.
                            DateTime PerventTime = new DateTime(MyNow.Year, MyNow.Month, MyNow.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            DateTime CurrentTime = new DateTime(TomorrowDate.Year, TomorrowDate.Month, TomorrowDate.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            MTime = CommonDA.FixedMyNumber((60 * p * (decimal)CurrentTime.Subtract(PerventTime).TotalHours).ToString());
                        }
                        MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = MTime;
                    }
                }
            }





            // The adjustments table receives exactly one new row per call, built from the typed
            // table's schema so the column names below must exist in it.
            NewRow = MyDataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            // The same lookup is called with model codes 1, 2 and 3. Their amounts go to the
            // Service, Afzoodeh and Discount columns respectively.
            myServices = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            myAfzoodeh = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            myDiscounts = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            NewRow["SpeedInvoiceId"] = SpeedInvoiceId;
            NewRow["Service"] = myServices;
            NewRow["Afzoodeh"] = myAfzoodeh;
            NewRow["Discount"] = myDiscounts;
            MyDataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(NewRow);


            // The empty error string signals success to the caller alongside the filled data set.
            return (MyDataSet, "");
        }

        /// <summary>
        /// Same four-table build as the fish-printing method, but into
        /// PrintEachRowOfInvoice_DataSet and for a single invoice line. The item query matches both
        /// the invoice id and SpeedInvoiceItemId and ignores the ForFishPrinting flag. A line id
        /// that belongs to another invoice yields an empty item table, while the header, customer
        /// and adjustment tables are still filled.
        /// </summary>
        public (PrintEachRowOfInvoice_DataSet theDataSet, string erroGetPrintEachRowOfInvoice) GetPrintEachRowOfInvoiceGridDtos(int SpeedInvoiceId, int SpeedInvoiceItemId)
        {
            CommonDA CommonDA = new CommonDA(); KalamDA KalamDA = new KalamDA(); CustomerDA CustomerDA = new CustomerDA(); SpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            PrintEachRowOfInvoice_DataSet MyDataSet = new PrintEachRowOfInvoice_DataSet();
            DateTime dt; string MiladiToDate; string y; string m; string d; string SpeedInvoiceID; string st; string sm; string ss; string BarcodeTime; string BarCode; string TxtKalam; int CustomerId; decimal MandehHesab; DataRow NewRow; decimal myServices, myAfzoodeh, myDiscounts;

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Identical header query; TotalPrice again includes SumMaliat and SumAvarez,
                    // and the two empty columns are filled below.
                    command.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                                                    dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                                                  dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                                                  dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam
                                                FROM            dbo.SpeedInvoice INNER JOIN
                                                  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId
                                                WHERE        (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception x)
                    {

                        return (null, x.Message);
                    }
                }
            }

            // As above, a missing invoice makes Rows[0] throw, and the date and time strings must
            // fit the fixed Substring offsets.
            dt = Convert.ToDateTime(MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string Time = Convert.ToString(MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            MiladiToDate = CommonDA.MiladiToShamsi(dt);
            y = MiladiToDate.Substring(0, 4);
            m = MiladiToDate.Substring(5, 2);
            d = MiladiToDate.Substring(8, 2);
            SpeedInvoiceID = SpeedInvoiceId.ToString();

            st = Time.Substring(0, 2);
            sm = Time.Substring(3, 2);
            ss = Time.Substring(6, 2);
            BarcodeTime = st + sm + ss;
            // Barcode layout matches the other method: date digits, then HHmmss, then the invoice
            // id with no padding.
            BarCode = y + m + d + BarcodeTime + SpeedInvoiceID;

            MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = BarCode;
            TxtKalam = KalamDA.GetKalam();
            MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = TxtKalam;


            CustomerId = Convert.ToInt32(MyDataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                                                  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                                                  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
                                                 FROM            dbo.Customer LEFT OUTER JOIN
                                                  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
                            WHERE        (dbo.Customer.CustomerId = @CustomerId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception x)
                    {
                        return (null, x.Message);
                    }
                }
            }
            // The balance replaces the 0.0 placeholder in the single customer row; no customer row
            // means an exception here.
            MandehHesab = CustomerDA.RetMandehHesab(CustomerId);
            MyDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = MandehHesab;


            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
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
                    Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND
                        (dbo.SpeedInvoiceItem.SpeedInvoiceItemId=@SpeedInvoiceItemId) ";
                    // Both parameters are required; the item id alone is not trusted to belong to
                    // the invoice because of the combined WHERE.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    command.Parameters.AddWithValue("@SpeedInvoiceItemId", SpeedInvoiceItemId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(MyDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception x)
                    {

                        return (null, x.Message);
                    }
                }
            }


            // With one matching item this runs once; the formulas are the same as in the
            // fish-printing method, so a change to one should be mirrored in the other.
            for (int i = 0; i < MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal p = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal v = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string z = Convert.ToString(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal TotalPrice = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = CommonDA.FixedMyNumber(Convert.ToString(p * v)) + " " + z;
                MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = TotalPrice / v;
                // Zero Few or FewInUOM on the selected line throws DivideByZeroException in these
                // divisions.
                MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = TotalPrice - (DiscountValue / p);

                // The worked-minutes branch depends on the same SplashForm._Kit check, and the
                // midnight-crossing case uses today and tomorrow.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string FirstTime = Convert.ToString(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    if (FirstTime == "" || EndTime == "")
                    {
                        MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan BTime = TimeSpan.Parse(FirstTime);
                        TimeSpan ETime = TimeSpan.Parse(EndTime);
                        TimeSpan DTime = ETime - BTime;
                        string MTime = CommonDA.FixedMyNumber((60 * p * (decimal)DTime.TotalHours).ToString());

                        if (ETime < BTime)
                        {
                            DateTime MyNow = DateTime.Now;
                            DateTime TomorrowDate = MyNow.AddDays(1);
                            DateTime PerventTime = new DateTime(MyNow.Year, MyNow.Month, MyNow.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            DateTime CurrentTime = new DateTime(TomorrowDate.Year, TomorrowDate.Month, TomorrowDate.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            MTime = CommonDA.FixedMyNumber((60 * p * (decimal)CurrentTime.Subtract(PerventTime).TotalHours).ToString());
                        }
                        MyDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = MTime;
                    }
                }
            }





            // The adjustment totals cover the whole invoice, not just the selected line, because
            // only SpeedInvoiceId is passed.
            NewRow = MyDataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            myServices = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            myAfzoodeh = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            myDiscounts = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            NewRow["SpeedInvoiceId"] = SpeedInvoiceId;
            NewRow["Service"] = myServices;
            NewRow["Afzoodeh"] = myAfzoodeh;
            NewRow["Discount"] = myDiscounts;
            MyDataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(NewRow);

            // Returns the data set with an empty error string on success.
            return (MyDataSet, "");
        }

        /// <summary>
        /// Returns the ids of every item on the invoice, in the order the database returns them
        /// since the query has no ORDER BY. These ids suit repeated calls to
        /// GetPrintEachRowOfInvoiceGridDtos, one line at a time.
        /// </summary>
        public List<int> GetSpeedInvoiceItemIdList(int SpeedInvoiceId)
        {
            List<int> BarcodeList = new List<int>();

            try
            {
                using (IDbConnection conn = new SqlConnection(SplashForm.ConStr))
                {
                    string query = @"SELECT  SpeedInvoiceItemId  FROM   dbo.SpeedInvoiceItem Where (SpeedInvoiceId=@SpeedInvoiceId)  ";
                    // Dapper's Query<int> maps the single selected column to int. The anonymous
                    // object supplies the @SpeedInvoiceId parameter by property name.
                    BarcodeList = conn.Query<int>(query,
                                      new { SpeedInvoiceId = SpeedInvoiceId },
                                        commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception x)
            {
                // On any failure the error is shown in a DevExpress message box instead of being
                // returned, so this method needs a UI thread able to show a dialog.
                XtraMessageBox.Show(x.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // After a failure the list is still the empty one created at the start, so callers
            // cannot tell an error from an invoice with no items.
            return BarcodeList;
        }


    }
}
