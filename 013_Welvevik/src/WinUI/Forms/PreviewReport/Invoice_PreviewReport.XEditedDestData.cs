/*
 * Builds the typed InvoiceX_DataSet used to preview one or more InvoiceEditedDest invoices. The
 * ids in myInvoiceIdList are turned into an IN list and spliced into seven SELECT statements, each
 * run on its own connection and filled into a named table. Between the queries, customer rows get
 * their Mandeh from m_CustomerDA and item rows get four computed columns, so each of those loops
 * depends on the fill just before it. When SplashForm._Kit contains ProductSerial past its first
 * character, serial rows for every item are copied in from m_Product_Serial_InvoiceEditedDestDA.
 * If any query fails, its message is shown and the method returns null, discarding every table
 * filled so far.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// اطلاعات فاکتور ها را برمیگرداند
        /// </summary>
        private InvoiceX_DataSet GetInvoiceEditedDestXGridDtos()
        {
            // The ids become a SQL IN list. For ids 5 and 9 the loop gives "(5, 9, ", the last
            // comma and space are cut off, and ")" closes it as "(5, 9)". With an empty list the
            // text is just "(", so Substring gets a length of -1 and throws
            // ArgumentOutOfRangeException before any query runs.
            var myInvoiceId = "(";
            for (var i = 0; i < myInvoiceIdList.Count; i++)
                myInvoiceId += $"{myInvoiceIdList[i]}, ";

            myInvoiceId = myInvoiceId.Substring(0, myInvoiceId.Length - 2);
            myInvoiceId += ")";

            // One dataset collects every table. Each Fill below adds to it by table name, and the
            // later loops read those tables back by the same names.
            var ds = new InvoiceX_DataSet();

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // SanadNumber is built in SQL: when sanadnumber2 is 0 it is just sanadnumber1,
                    // otherwise the two are joined by a slash, so 120 and 3 give "120/3". The
                    // inner joins to SanadEditedDest and Users leave out any invoice that lacks
                    // either row.
                    com.CommandText =
                        $"SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.InvoiceEditedDest.CustomerId, dbo.InvoiceEditedDest.SanadEditedDestId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedDest.InvoiceNumber, dbo.InvoiceEditedDest.InvoiceDate, dbo.InvoiceEditedDest.FNaghd,   dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, dbo.InvoiceEditedDest.SubTotalPrice, dbo.InvoiceEditedDest.TotalDiscount, dbo.InvoiceEditedDest.TotalCharge, dbo.InvoiceEditedDest.TotalPrice, dbo.InvoiceEditedDest.TotalProduct,   dbo.InvoiceEditedDest.SumMaliat, dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TasviehDate, dbo.InvoiceEditedDest.EndComment, dbo.InvoiceEditedDest.TimeUser, dbo.InvoiceEditedDest.HasTasviehDate, dbo.InvoiceEditedDest.MohlatTasviyehRaas,   dbo.InvoiceEditedDest.Description, dbo.InvoiceEditedDest.TotalVazn  FROM         dbo.InvoiceEditedDest INNER JOIN  dbo.SanadEditedDest ON dbo.InvoiceEditedDest.SanadEditedDestId = dbo.SanadEditedDest.SanadEditedDestId INNER JOIN  dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId   WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN{
                            myInvoiceId}) ";
                    // No parameters are used; the id list reaches SQL only through the
                    // interpolated command text.
                    com.Parameters.Clear();
                    // A failed query is reported in a message box, and null is returned so nothing
                    // is printed without that query's rows.
                    try
                    {
                        // The connection is opened inside the try, so a connection failure is
                        // reported and returns null the same way as a query failure.
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.SelectCommand = com;
                            // A CommandTimeout of 0 lets the query run with no time limit; every
                            // query below sets it the same way.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill writes into the table with this name, and the later loops look
                            // it up by the same text, so the two names must stay identical.
                            da.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Each query opens and disposes its own connection from SplashForm.ConStr, so an early
            // return from one catch block leaves no connection open.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Mandeh is selected as a 0.0 placeholder so the column exists for the loop
                    // below to overwrite. Although the joins are LEFT OUTER, the WHERE on
                    // InvoiceEditedDestId keeps only customers with a listed invoice, and a
                    // customer on two listed invoices comes back as two rows. ISNULL turns a
                    // missing city into an empty StateName and CityName.
                    com.CommandText =
                        $"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN  dbo.InvoiceEditedDest ON dbo.InvoiceEditedDest.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN    dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN {
                            myInvoiceId})  ";
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.SelectCommand = com;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // This loop must run after the customer fill. It calls RetMandehHesab once per
            // customer row, so a customer that appears twice is looked up twice, and each result
            // replaces the 0.0 placeholder.
            for (var i = 0; i < ds.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                var customerId = Convert.ToInt32(ds.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                var mandeh = m_CustomerDA.RetMandehHesab(customerId);
                ds.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandeh;
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // TotalPrice is computed per item in SQL as SubTotalPrice - DiscountValue +
                    // Maliat + Avarez, for example 1000 - 100 + 90 + 10 = 1000. JozPrice,
                    // UnitMoadel, UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice come
                    // back as 0.0 or '' placeholders for the loop below to fill. Every join is
                    // INNER, including Product_Anbar on both AnbarId and ProductId, so an item
                    // missing any joined row is left out.
                    com.CommandText =
                        $" SELECT     dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId AS InvoiceItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedDestItem.FewInUOM,    dbo.InvoiceEditedDestItem.Few, dbo.InvoiceEditedDestItem.Price, dbo.InvoiceEditedDestItem.DiscountPercent, dbo.InvoiceEditedDestItem.DiscountValue, dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez,    dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue + dbo.InvoiceEditedDestItem.Maliat + dbo.InvoiceEditedDestItem.Avarez AS TotalPrice, dbo.InvoiceEditedDestItem.Description, dbo.InvoiceEditedDestItem.MohlatTasviyeh, dbo.InvoiceEditedDestItem.Vazn, dbo.InvoiceEditedDestItem.FewBox, dbo.InvoiceEditedDestItem.ProductArea, dbo.InvoiceEditedDestItem.Tool,    dbo.InvoiceEditedDestItem.Arz, ISNULL(dbo.InvoiceEditedDestItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceEditedDestItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedDestItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.InvoiceEditedDestItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   FROM   dbo.InvoiceEditedDest INNER JOIN   dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN   dbo.Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId  WHERE (dbo.InvoiceEditedDestItem.InvoiceEditedDestId IN {
                            myInvoiceId})  ";
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.SelectCommand = com;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Computed item columns, traced with Few 3, FewInUOM 12, Price 240, DiscountValue 30,
            // MasrafkonandehPrice 300, Maliat 20 and Avarez 5. UnitMoadel is the formatted 36
            // followed by the base unit name. JozPrice is 240 / 12 = 20. UnitPriceAfterDiscount is
            // 240 - 30 / 3 = 230. SoodSatriByMasrafkonandehPrice is 3 * (300 - 240) + 30 - 25 =
            // 185.
            for (var i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var few = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                var fewInUOM = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                var baseUOMName = Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var price = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var discount = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                // MasrafkonandehPrice is wrapped in ISNULL in the query, so this conversion sees
                // 0.0 instead of DBNull when the value is missing.
                var masrafkonandehPrice = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                var vat = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var tax = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] =
                    m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUOM)) + " " + baseUOMName;
                // This loop sits outside every try block. A zero FewInUOM here, or a zero Few on
                // the next line, throws DivideByZeroException out of the method without reaching
                // the message-box handlers.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (price / fewInUOM);
                // Division binds first: only the discount is spread over Few, and that share is
                // then subtracted from the full Price.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (price - discount / few);
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] =
                    (few * (masrafkonandehPrice - price) + discount - (vat + tax));
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Checks are reached through SanadIndexEditedDest. All joins are INNER, so an
                    // invoice with no linked check, or a check whose bank or customer row is
                    // missing, adds no rows. ISNULL gives empty text for a missing SahebCheckName
                    // or SahebCheckMobile.
                    com.CommandText =
                        $"SELECT   dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.[CheckEditedDest].CheckEditedDestId, dbo.[CheckEditedDest].BackNumber, dbo.[CheckEditedDest].SodoorDate, dbo.[CheckEditedDest].SarresidDate, dbo.Banks.BankName,  dbo.[CheckEditedDest].AccountNumber, dbo.[CheckEditedDest].BranchName, dbo.[CheckEditedDest].BranchNumber,  dbo.[CheckEditedDest].CheckNumber, dbo.[CheckEditedDest].Price, dbo.[CheckEditedDest].Comment,  dbo.Customer.FullName AS CustomerName, dbo.[CheckEditedDest].ShenasehSayyad,   ISNULL(dbo.[CheckEditedDest].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[CheckEditedDest].SahebCheckMobile,'') AS SahebCheckMobile  FROM         dbo.InvoiceEditedDest INNER JOIN     dbo.SanadIndexEditedDest ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.SanadIndexEditedDest.InvoiceEditedDestId INNER JOIN     dbo.[CheckEditedDest] ON dbo.SanadIndexEditedDest.CheckEditedDestId = dbo.[CheckEditedDest].CheckEditedDestId INNER JOIN     dbo.Customer ON dbo.InvoiceEditedDest.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[CheckEditedDest].BankId = dbo.Banks.BankId  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN {
                            myInvoiceId})  ";
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.SelectCommand = com;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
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
                    // Each row pairs an invoice id with one VasetehName taken from Customer. An
                    // invoice with several InvoiceEditedDestVaseteh rows yields several rows here,
                    // and one with none yields nothing.
                    com.CommandText =
                        $" SELECT dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId AS InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceEditedDestVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceEditedDestVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE (dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId IN {
                            myInvoiceId})  ";
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.SelectCommand = com;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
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
                    // This query and the next differ only in the AdjustmentTypeId filter, 1 here
                    // and 2 below, and each fills its own table. An invoice with no adjustment of
                    // a given type simply has no rows in that table.
                    com.CommandText =
                        $"SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount,  dbo.InvoiceEditedDestAdjustment.CommentLine  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN {
                            myInvoiceId}) ";
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.SelectCommand = com;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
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
                    // Same shape as the query above, but filtered on AdjustmentTypeId 2; its rows
                    // go to a separate table so the two kinds are never mixed.
                    com.CommandText =
                        $"SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount,  dbo.InvoiceEditedDestAdjustment.CommentLine  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN {
                            myInvoiceId}) ";
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(com))
                        {
                            da.SelectCommand = com;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #region SerialProduct
            // Serial rows are added only when this IndexOf result is greater than zero; otherwise
            // nothing is written to the serial table.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // Each item row from the item fill drives one lookup, so this block must come
                    // after that fill. The item id is concatenated into the WHERE text passed to
                    // the data-access call.
                    long _InvoiceEditedDestItemId = Convert.ToInt64(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet ds0 = new DataSet();
                    ds0 = m_Product_Serial_InvoiceEditedDestDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId=" + _InvoiceEditedDestItemId + ") ");
                    // Every row of the returned Product_Serial table becomes one new row in the
                    // serial table, linked back to its item by InvoiceItemId.
                    for (int j = 0; j < ds0.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow r = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        r["InvoiceItemId"] = Convert.ToInt64(ds0.Tables["Product_Serial"].Rows[j]["InvoiceEditedDestItemId"]);
                        r["Product_SerialId"] = Convert.ToInt32(ds0.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // On a newly created row, this appends the serial and a trailing space to
                        // the column's starting value, while ProductSerial on the next line holds
                        // the serial without the space.
                        r["ProductSerialDescription"] += Convert.ToString(ds0.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        r["ProductSerial"] = Convert.ToString(ds0.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        r["ShenasehRahgiri"] = Convert.ToString(ds0.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        r["Description"] = Convert.ToString(ds0.Tables["Product_Serial"].Rows[j]["Description"]);

                        // The row joins the serial table only here; NewRow alone gives it the
                        // table's schema without adding it.
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(r);
                    }
                }

            }
            #endregion 

            // Reached only when all seven queries succeeded. Most tables link on InvoiceId, items
            // and serials link on InvoiceItemId, and customers link to invoices through
            // CustomerId.
            return ds;
        }
    }
}
