/*
 * Part of the kiosk invoice form that builds typed datasets for printing.
 * GetPrintEachRowOfInvoiceGridDtos reads one invoice line, with its invoice header, customer and
 * adjustment amounts, from SQL Server and derives extra display columns. GetSpeedInvoiceItemIdList
 * uses Dapper to list the item ids of an invoice, which are the ids the per-row builder takes as
 * its second argument. GetGridKithenDtos makes no database calls: it copies an already loaded
 * SpeedInvoiceDATA object into a Kitchen_DataSet. Database errors are shown in an XtraMessageBox
 * instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DA;
using System.Net.Http;
using SolriVel;
using System.Data.SqlClient;
using System.Data;
using Dapper;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Builds the print data for a single invoice line. It fills four tables of the typed
        /// dataset: invoice header, customer, the one item, and adjustments. The table names passed
        /// to Fill must match the typed dataset's table names exactly, or Fill adds new tables and
        /// the later lookups read the wrong one. If the header query fails, the error is shown and
        /// null is returned, so the caller stops. Any other query error is only shown in a message box.
        /// The method then carries on, so the Rows[0] reads below throw if the header or customer
        /// query returned nothing.
        /// </summary>
        private PrintEachRowOfInvoice_DataSet GetPrintEachRowOfInvoiceGridDtos(int SpeedInvoiceId, int SpeedInvoiceItemId)
        {
            // The typed dataset already defines the tables and columns, so each Fill below adds
            // rows to an existing table and the later column writes land in typed columns.
            PrintEachRowOfInvoice_DataSet dt = new PrintEachRowOfInvoice_DataSet();
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // TotalPrice here is the stored total plus SumMaliat and SumAvarez.
                    // TotalBarcode and Kalam come back as empty placeholder columns that are
                    // filled in further down.
                    cmd.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                     dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge,  
                      dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat,  
                      dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam 
FROM dbo.SpeedInvoice INNER JOIN 
                         dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId 
 WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of zero makes ADO.NET wait without limit, so a slow
                            // query blocks the UI thread until it finishes.
                            da.SelectCommand.CommandTimeout = 0;
                            // If no invoice has this id, Fill adds no row and the Rows[0] reads
                            // below throw IndexOutOfRangeException.
                            da.Fill(dt, "اطلاعات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here only covers failures of the header query. A header query
                        // that succeeds but finds nothing still reaches the code below.
                        return null;
                    }
                }
            }

            // StartDate and StartTime are read as the raw values from the first header row.
            DateTime StartDate = Convert.ToDateTime(dt.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            String StartTime = Convert.ToString(dt.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            string myShamsiDate = m_CommonDA.MiladiToShamsi(StartDate);
            // The Substring offsets expect the converted date as a four-digit year at 0, a
            // two-digit month at 5 and a two-digit day at 8, with one separator character between
            // the parts. A shorter string throws ArgumentOutOfRangeException.
            string Year = myShamsiDate.Substring(0, 4);
            string Month = myShamsiDate.Substring(5, 2);
            string Day = myShamsiDate.Substring(8, 2);
            string CodeInvoice = SpeedInvoiceId.ToString();
            // StartTime must start with "HH?MM?SS". For "14:05:30", H, M and S are "14", "05" and
            // "30", and C becomes "140530".
            string H = StartTime.Substring(0, 2);
            string M = StartTime.Substring(3, 2);
            string S = StartTime.Substring(6, 2);
            string C = H + M + S;
            // The barcode concatenates year, month, day, the six-digit time and the invoice id
            // without padding the id. For invoice 57 at 14:05:30 it is the eight date digits
            // followed by "14053057", so its length grows with the id.
            string BarCode = Year + Month + Day + C + CodeInvoice;
            dt.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = BarCode;

            string kalam = m_KalamDA.GetKalam();
            dt.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = kalam;
            // CustomerId comes from the header row, so the customer query depends on the header
            // query having run first.
            int CustomerId = Convert.ToInt32(dt.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Mandeh is returned as a 0.0 placeholder and replaced after the query. The
                    // LEFT JOIN keeps customers without a city, and ISNULL turns their state and
                    // city names into empty strings.
                    cmd.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName 
FROM dbo.Customer LEFT OUTER JOIN  
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode 
WHERE(dbo.Customer.CustomerId = @CustomerId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "اطلاعات طرف حساب");
                        }

                    }
                    catch (Exception ex)
                    {
                        // This failure is not returned. Execution continues to the Mandeh write,
                        // which needs a customer row.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // The balance comes from RetMandehHesab, not from the SQL. The Rows[0] write throws if
            // the customer query returned no row.
            var mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            dt.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandeh;
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Every join is INNER, so an item whose warehouse, product-warehouse pair,
                    // product, groups or either unit has no matching row is left out. The item
                    // table then stays empty and the loop below does nothing. TimeWork, JozPrice,
                    // UnitMoadel and UnitPriceAfterDiscount are placeholders that the loop
                    // computes.
                    cmd.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
                   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork,    
                     0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount 
FROM dbo.SpeedInvoiceItem INNER JOIN  
                  dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  
                  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN  
                  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  
                  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  
                  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  
                  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  
                  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId 
Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) AND 
                       (dbo.SpeedInvoiceItem.SpeedInvoiceItemId=@SpeedInvoiceItemId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    cmd.Parameters.AddWithValue("@SpeedInvoiceItemId", SpeedInvoiceItemId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "اطلاعات اقلام فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // The item query filters on a single SpeedInvoiceItemId, so this loop normally runs
            // once or not at all.
            for (int i = 0; i < dt.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal QtyInUOM = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal ConvertFactor = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units followed by the base unit name. For Few
                // = 3 and FewInUOM = 12 the number is 36, which FixedMyNumber formats before the
                // unit name is appended.
                dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(QtyInUOM * ConvertFactor)) + " " + BaseUOMName;
                // JozPrice is the price per base unit. A price of 120000 with FewInUOM = 12 gives
                // 10000. A FewInUOM of zero throws DivideByZeroException.
                dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / ConvertFactor;
                // The line discount is spread over the quantity. Price 120000, DiscountValue 30000
                // and Few 3 give 120000 - 10000 = 110000. A Few of zero throws
                // DivideByZeroException.
                dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / QtyInUOM);
                // The time branch runs only when "ShahreBazi" is found at an index above zero in
                // _Kit. A match at the very start of the string, or no match at all, leaves
                // TimeWork at its empty placeholder.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string FirstTime = Convert.ToString(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // The query maps a NULL FirstTime or EndTime to an empty string, and that case
                    // gives an empty TimeWork.
                    if (FirstTime == "" || EndTime == "")
                    {
                        dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";


                    }
                    else
                    {
                        // TimeSpan.Parse needs values such as "10:00" or "10:00:00". From 10:00 to
                        // 11:30 with Few = 2 the result is 60 * 2 * 1.5 = 180, which is minutes
                        // multiplied by quantity.
                        TimeSpan firstTimeSpan = TimeSpan.Parse(FirstTime);
                        TimeSpan endTimeSpan = TimeSpan.Parse(EndTime);
                        TimeSpan diff = endTimeSpan - firstTimeSpan;
                        string TimeWork = m_CommonDA.FixedMyNumber((60 * QtyInUOM * Convert.ToDecimal(diff.TotalHours)).ToString());
                        // An end time earlier than the start time is taken as crossing midnight.
                        // The value computed above is then negative and is recomputed here.
                        if (endTimeSpan < firstTimeSpan)
                        {
                            System.DateTime Now = System.DateTime.Now;
                            System.DateTime tomorrow = Now.AddDays(1);


                            // Both times are placed on real calendar days, today for the start and
                            // tomorrow for the end, reading only the hour and minute digits. From
                            // 23:30 to 00:15 with Few = 1 the result is 60 * 1 * 0.75 = 45.
                            System.DateTime dttNow = new DateTime(Now.Year, Now.Month, Now.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            System.DateTime tttNow = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            var diffTime = tttNow.Subtract(dttNow);
                            TimeWork = m_CommonDA.FixedMyNumber((60 * QtyInUOM * Convert.ToDecimal(diffTime.TotalHours)).ToString());
                        }
                        dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = TimeWork;
                    }
                }
            }

            // The adjustments table gets exactly one row per call, holding the amounts that
            // GetSpeedInvoiceAdjustmentAmountByModel returns for models 1, 2 and 3.
            DataRow dr = dt.Tables["اضافات و کسورات فاکتور"].NewRow();
            decimal DarsadService = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal DarsadAfzoodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal DarsadDiscount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);



            // Each model number goes to its own column: 1 to Service, 2 to Afzoodeh and 3 to
            // Discount.
            dr["SpeedInvoiceId"] = SpeedInvoiceId;
            dr["Service"] = DarsadService;
            dr["Afzoodeh"] = DarsadAfzoodeh;
            dr["Discount"] = DarsadDiscount;
            dt.Tables["اضافات و کسورات فاکتور"].Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// Returns every SpeedInvoiceItemId of the invoice in the order SQL Server returns them,
        /// since the query has no ORDER BY. An unknown invoice gives an empty list. A failure shows
        /// the error and also returns an empty list, so callers cannot tell an error from an
        /// invoice with no items.
        /// </summary>
        private List<int> GetSpeedInvoiceItemIdList(int SpeedInvoiceId)
        {
            List<int> reditems = new List<int>();
            try
            {
                using (IDbConnection conn = new SqlConnection(SplashForm.ConStr))
                {
                    string cmdStr = @"SELECT  SpeedInvoiceItemId  FROM   dbo.SpeedInvoiceItem Where (SpeedInvoiceId=@SpeedInvoiceId)  ";


                    // Dapper opens and closes the connection itself, and the anonymous object
                    // binds @SpeedInvoiceId by property name.
                    reditems = conn.Query<int>(cmdStr, new { SpeedInvoiceId = SpeedInvoiceId }, commandType: CommandType.Text).ToList<int>();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return reditems;
        }

        /// <summary>
        /// Builds the kitchen print dataset from the invoice object in memory, with no database
        /// access. Each item gets its own header row that repeats the invoice fields and adds that
        /// item's product, quantity, unit, PlaceId and KitchenId. An invoice with no items gives no
        /// header rows, but the customer row is still added.
        /// </summary>
        private Kitchen_DataSet GetGridKithenDtos(SpeedInvoiceDATA myInvoicePrint)
        {
            Kitchen_DataSet dt = new Kitchen_DataSet();
            for (int i = 0; i < myInvoicePrint.theSpeedInvoiceItem.Count; i++)
            {
                // A new row is created on each pass, because a DataRow can be added to a table
                // only once.
                DataRow dr = dt.Tables["اطلاعات فاکتور"].NewRow();
                dr["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
                dr["CustomerId"] = myInvoicePrint.CustomerId;
                // theUser, TheLocation, each item's TheProduct and theUOM, and
                // TheSpeedInvoiceVaseteh are dereferenced without checks. Any of them being null
                // throws NullReferenceException.
                dr["UserName"] = myInvoicePrint.theUser.UserName;
                dr["StartDate"] = myInvoicePrint.StartDate;
                dr["StartTime"] = myInvoicePrint.StartTime;
                dr["Description"] = myInvoicePrint.Description;
                dr["DeskNumber"] = myInvoicePrint.DeskNumber;
                dr["Outer_Order"] = myInvoicePrint.Outer_Order;
                dr["FewGuest"] = myInvoicePrint.FewGuest;
                dr["LocationName"] = myInvoicePrint.TheLocation.LocationName;
                dr["PlaceId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                dr["KitchenId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                // Only the nested Thevaseteh is checked for null. When it is null, PeikName is set
                // to an empty string.
                if (myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    dr["PeikName"] = myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh.FullName;
                }
                else
                {
                    dr["PeikName"] = "";
                }
                dr["ProductCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductCode;
                dr["ProductName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.ProductName;
                dr["Few"] = myInvoicePrint.theSpeedInvoiceItem[i].Few;
                dr["ItemDescription"] = myInvoicePrint.theSpeedInvoiceItem[i].Description;
                dr["UOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].theUOM.UOMName;

                dr["ProductId"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductId;
                dt.Tables["اطلاعات فاکتور"].Rows.Add(dr);
            }

            // There is a single customer row whatever the number of items. Mandeh is fixed at 0
            // here, unlike the per-row print data, which asks RetMandehHesab for the balance.
            DataRow dr1 = dt.Tables["اطلاعات طرف حساب"].NewRow();
            dr1["CustomerId"] = myInvoicePrint.CustomerId;
            dr1["CustomerName"] = myInvoicePrint.theCustomer.FullName;
            dr1["CustomerCode"] = myInvoicePrint.theCustomer.CustomerCode;
            dr1["AliasName"] = myInvoicePrint.theCustomer.AliasName;
            dr1["Address"] = myInvoicePrint.theCustomer.Address;
            dr1["OfficeTel"] = myInvoicePrint.theCustomer.OfficeTel;
            dr1["OfficeMobile"] = myInvoicePrint.theCustomer.OfficeMobile;
            dr1["FaxNo"] = myInvoicePrint.theCustomer.FaxNo;
            dr1["EconomicCode"] = myInvoicePrint.theCustomer.EconomicCode;
            dr1["NationCode"] = myInvoicePrint.theCustomer.NationCode;
            dr1["Email"] = myInvoicePrint.theCustomer.Email;
            dr1["WebSite"] = myInvoicePrint.theCustomer.WebSite;
            dr1["Mandeh"] = 0;
            dr1["CodePosti"] = myInvoicePrint.theCustomer.CodePosti;
            // TheCity must be loaded. A null city throws here, where the SQL version falls back to
            // empty names through its LEFT JOIN and ISNULL.
            dr1["StateName"] = myInvoicePrint.theCustomer.TheCity.StateName;
            dr1["CityName"] = myInvoicePrint.theCustomer.TheCity.CityName;
            dt.Tables["اطلاعات طرف حساب"].Rows.Add(dr1);
            return dt;
        }
    }
}
