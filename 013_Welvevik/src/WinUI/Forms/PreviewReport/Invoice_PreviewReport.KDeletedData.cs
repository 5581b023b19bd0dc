/*
 * Builds one typed data set for a preview report of deleted invoices whose ids are in
 * myInvoiceIdList. Seven SQL queries fill named tables in turn: invoice headers, customers,
 * invoice items, checks, the second customer links, and two kinds of adjustments. Each query uses
 * its own connection, and every query filters with the same IN list built at the start. Between
 * queries, loops fill computed columns the SQL leaves as placeholders, so each loop must run after
 * the table it reads has been filled. If any query throws, the error is shown and the method
 * returns null, and the tables filled so far are dropped.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {

        /// <summary>
        /// Returns the filled InvoiceK_DataSet, or null after the first failed query. It reads
        /// myInvoiceIdList, SplashForm.ConStr, SplashForm._Kit and the m_CustomerDA, m_CommonDA and
        /// m_Product_Serial_InvoiceDeletedDA members.
        /// </summary>
        InvoiceK_DataSet GetInvoiceDeletedKGridDtos()
        {

            // Builds the SQL IN list text from the ids. For ids 5 and 7 the loop gives "(5, 7, ",
            // the Substring removes the last ", " to give "(5, 7", and the closing parenthesis
            // gives "(5, 7)".
            string invoicePkStr = "(";

            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                invoicePkStr = invoicePkStr + myInvoiceIdList[i] + ", ";
            }

            // This step needs at least one id. With an empty list the string is just "(", the
            // length passed to Substring is -1, and it throws before any query runs.
            invoicePkStr = invoicePkStr.Substring(0, invoicePkStr.Length - 2);
            invoicePkStr = invoicePkStr + ")";








            // Every section below fills this one instance, each under its own table name. Later
            // loops read those tables back by the same names, so the strings must match exactly.
            InvoiceK_DataSet myInvoiceKDataSet = new InvoiceK_DataSet();




            // Invoice header section. Its inner joins keep only invoices that have a matching
            // SanadDeleted row and a matching Users row.
            using (System.Data.SqlClient.SqlConnection sqlcon1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {

                using (System.Data.SqlClient.SqlCommand sqlcom1 = new System.Data.SqlClient.SqlCommand())
                {



                    sqlcom1.Connection = sqlcon1;



                    sqlcom1.CommandType = System.Data.CommandType.Text;


                    // SanadNumber is sanadnumber1 alone when sanadnumber2 is 0, else the two
                    // joined by a slash. For example, 45 and 3 give "45/3", and 45 and 0 give
                    // "45".
                    sqlcom1.CommandText = "SELECT     dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.InvoiceDeleted.CustomerId, dbo.InvoiceDeleted.SanadDeletedId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceDeleted.InvoiceNumber, dbo.InvoiceDeleted.InvoiceDate, dbo.InvoiceDeleted.FNaghd,   dbo.InvoiceDeleted.Fcart, dbo.InvoiceDeleted.FCheck, dbo.InvoiceDeleted.FNesieh, dbo.InvoiceDeleted.SubTotalPrice, dbo.InvoiceDeleted.TotalDiscount, dbo.InvoiceDeleted.TotalCharge, dbo.InvoiceDeleted.TotalPrice, dbo.InvoiceDeleted.TotalProduct,   dbo.InvoiceDeleted.SumMaliat, dbo.InvoiceDeleted.SumAvarez, dbo.InvoiceDeleted.TasviehDate, dbo.InvoiceDeleted.EndComment, dbo.InvoiceDeleted.TimeUser, dbo.InvoiceDeleted.HasTasviehDate, dbo.InvoiceDeleted.MohlatTasviyehRaas,   dbo.InvoiceDeleted.Description, dbo.InvoiceDeleted.TotalVazn  FROM         dbo.InvoiceDeleted INNER JOIN  dbo.SanadDeleted ON dbo.InvoiceDeleted.SanadDeletedId = dbo.SanadDeleted.SanadDeletedId INNER JOIN  dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId   WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + invoicePkStr + ") ";





                    sqlcom1.Parameters.Clear();

                    try
                    {



                        // The connection is opened before Fill, so the adapter uses it as is. It
                        // stays open until the using block disposes it.
                        sqlcon1.Open();



                        using (System.Data.SqlClient.SqlDataAdapter sqlda1 = new System.Data.SqlClient.SqlDataAdapter(sqlcom1))
                        {


                            sqlda1.SelectCommand = sqlcom1;
                            // A CommandTimeout of 0 lets the query run with no time limit. A slow
                            // query therefore blocks the caller until it ends.
                            sqlda1.SelectCommand.CommandTimeout = 0;
                            sqlda1.Fill(myInvoiceKDataSet, "اطلاعات فاکتور");


                        }

                    }

                    catch (Exception ex)
                    {


                        // A failed section shows its message, and null is returned.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        // Returning here ends the method. The later sections never run, and the
                        // caller gets null instead of a partly filled data set.
                        return null;
                    }
                }
            }



            // Customer section. It must run before the Mandeh loop below, which reads this table.
            using (System.Data.SqlClient.SqlConnection sqlcon1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {

                using (System.Data.SqlClient.SqlCommand sqlcom1 = new System.Data.SqlClient.SqlCommand())
                {



                    sqlcom1.Connection = sqlcon1;



                    sqlcom1.CommandType = System.Data.CommandType.Text;


                    // The WHERE clause on InvoiceDeleted keeps only customers linked to a listed
                    // invoice. A customer on two listed invoices appears once per invoice. Mandeh
                    // comes back as a 0.0 placeholder. City names are '' when no City row matches.
                    sqlcom1.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN  dbo.InvoiceDeleted ON dbo.InvoiceDeleted.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN    dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN " + invoicePkStr + ")  ";





                    sqlcom1.Parameters.Clear();

                    try
                    {



                        sqlcon1.Open();



                        using (System.Data.SqlClient.SqlDataAdapter sqlda1 = new System.Data.SqlClient.SqlDataAdapter(sqlcom1))
                        {


                            sqlda1.SelectCommand = sqlcom1;
                            sqlda1.SelectCommand.CommandTimeout = 0;
                            sqlda1.Fill(myInvoiceKDataSet, "اطلاعات طرف حساب");


                        }

                    }

                    catch (Exception ex)
                    {


                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        return null;
                    }
                }
            }


            // Replaces each placeholder Mandeh with the balance from m_CustomerDA.RetMandehHesab.
            // That is one call per customer row, and duplicate customer rows are looked up again.
            for (int i = 0; i < myInvoiceKDataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                // Convert.ToInt32 throws on a DBNull CustomerId. Nothing here catches that, unlike
                // the query sections.
                int customerId = System.Convert.ToInt32(myInvoiceKDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal mandehHesab = m_CustomerDA.RetMandehHesab(customerId);
                myInvoiceKDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandehHesab;
            }




            // Item section. Its inner joins need a Product_Anbar row for each item's store and
            // product pair, plus matching product groups and both UOM rows. Otherwise the item is
            // left out.
            using (System.Data.SqlClient.SqlConnection sqlcon1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {

                using (System.Data.SqlClient.SqlCommand sqlcom1 = new System.Data.SqlClient.SqlCommand())
                {



                    sqlcom1.Connection = sqlcon1;



                    sqlcom1.CommandType = System.Data.CommandType.Text;


                    // TotalPrice per row is SubTotalPrice - DiscountValue + Maliat + Avarez.
                    // SalePriceAfterDiscount uses the percent when ForceDiscountByValue is null or
                    // 0, so SalePrice 200 at 10 percent gives 180. Otherwise it subtracts
                    // Product.DiscountValue. JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice are placeholders filled by the loop below.
                    sqlcom1.CommandText = " SELECT     dbo.InvoiceDeletedItem.InvoiceDeletedItemId AS InvoiceItemId, dbo.InvoiceDeletedItem.InvoiceDeletedId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceDeletedItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceDeletedItem.FewInUOM,    dbo.InvoiceDeletedItem.Few, dbo.InvoiceDeletedItem.Price, dbo.InvoiceDeletedItem.DiscountPercent, dbo.InvoiceDeletedItem.DiscountValue, dbo.InvoiceDeletedItem.SubTotalPrice, dbo.InvoiceDeletedItem.Maliat, dbo.InvoiceDeletedItem.Avarez,    dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue + dbo.InvoiceDeletedItem.Maliat + dbo.InvoiceDeletedItem.Avarez AS TotalPrice, dbo.InvoiceDeletedItem.Description,   dbo.InvoiceDeletedItem.MohlatTasviyeh, dbo.InvoiceDeletedItem.Vazn, dbo.InvoiceDeletedItem.FewBox, dbo.InvoiceDeletedItem.ProductArea, dbo.InvoiceDeletedItem.Tool,    dbo.InvoiceDeletedItem.Arz, ISNULL(dbo.InvoiceDeletedItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0.0) AS PercentDiscount,  CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0.0)= 0 THEN ISNULL(dbo.Product.SalePrice, 0.0)  - ISNULL(dbo.Product.SalePrice, 0.0) * ISNULL(dbo.Product.PercentDiscount, 0.0) / 100 ELSE  ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.DiscountValue, 0.0) END AS SalePriceAfterDiscount,  0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceDeletedItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceDeletedItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,   ISNULL(dbo.InvoiceDeletedItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   FROM   dbo.InvoiceDeleted INNER JOIN   dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN   dbo.Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.InvoiceDeletedItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceDeletedItem.UOMId = UOM_1.UOMId  WHERE (dbo.InvoiceDeletedItem.InvoiceDeletedId IN" + invoicePkStr + ") ";





                    sqlcom1.Parameters.Clear();

                    try
                    {



                        sqlcon1.Open();



                        using (System.Data.SqlClient.SqlDataAdapter sqlda1 = new System.Data.SqlClient.SqlDataAdapter(sqlcom1))
                        {


                            sqlda1.SelectCommand = sqlcom1;
                            sqlda1.SelectCommand.CommandTimeout = 0;
                            sqlda1.Fill(myInvoiceKDataSet, "اطلاعات اقلام فاکتور");


                        }

                    }

                    catch (Exception ex)
                    {


                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        return null;
                    }
                }
            }


            // Fills the item placeholders from each row's own values. No database calls happen
            // here, and an empty item table skips the loop.
            for (int i = 0; i < myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {

                // These decimal conversions throw on DBNull, because the SQL does not wrap Few,
                // FewInUOM, Price, DiscountValue, Maliat or Avarez in ISNULL.
                decimal few = System.Convert.ToDecimal(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal fewInUOM = System.Convert.ToDecimal(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string baseUOMName = System.Convert.ToString(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal price = System.Convert.ToDecimal(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discountValue = System.Convert.ToDecimal(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);

                decimal masrafKonandehPrice = System.Convert.ToDecimal(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliat = System.Convert.ToDecimal(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = System.Convert.ToDecimal(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units, passed through
                // m_CommonDA.FixedMyNumber and followed by the base unit name. For example, few 2
                // and fewInUOM 12 give the text of 24, then a space and the name.
                myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(System.Convert.ToString(few * fewInUOM)) + " " + baseUOMName;
                // JozPrice is the price per base unit. For example, price 120 with fewInUOM 12
                // gives 10. A fewInUOM of 0 makes this decimal division throw.
                myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / fewInUOM;
                // UnitPriceAfterDiscount spreads the row discount over the quantity. For example,
                // price 100, discount 10 and few 2 give 100 - 5 = 95. A few of 0 throws.
                myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - (discountValue / few);
                // For example, few 2, MasrafkonandehPrice 120, price 100, discount 10, maliat 9
                // and avarez 1 give 2 * 20 + 10 - 9 - 1 = 40.
                myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = few * (masrafKonandehPrice - price) + discountValue - maliat - avarez;

            }





            // Check section. It reaches checks through SanadIndexDeleted rows that point at a
            // listed invoice, and the inner joins also need matching Customer and Banks rows.
            using (System.Data.SqlClient.SqlConnection sqlcon1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {

                using (System.Data.SqlClient.SqlCommand sqlcom1 = new System.Data.SqlClient.SqlCommand())
                {



                    sqlcom1.Connection = sqlcon1;



                    sqlcom1.CommandType = System.Data.CommandType.Text;


                    sqlcom1.CommandText = "SELECT   dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.[CheckDeleted].CheckDeletedId As CheckId, dbo.[CheckDeleted].BackNumber, dbo.[CheckDeleted].SodoorDate, dbo.[CheckDeleted].SarresidDate, dbo.Banks.BankName,  dbo.[CheckDeleted].AccountNumber, dbo.[CheckDeleted].BranchName, dbo.[CheckDeleted].BranchNumber,  dbo.[CheckDeleted].CheckNumber, dbo.[CheckDeleted].Price, dbo.[CheckDeleted].Comment,  dbo.Customer.FullName AS CustomerName, dbo.[CheckDeleted].ShenasehSayyad   FROM         dbo.InvoiceDeleted INNER JOIN     dbo.SanadIndexDeleted ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.SanadIndexDeleted.InvoiceDeletedId INNER JOIN     dbo.[CheckDeleted] ON dbo.SanadIndexDeleted.CheckDeletedId = dbo.[CheckDeleted].CheckDeletedId INNER JOIN     dbo.Customer ON dbo.InvoiceDeleted.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[CheckDeleted].BankId = dbo.Banks.BankId  WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + invoicePkStr + ") ";





                    sqlcom1.Parameters.Clear();

                    try
                    {



                        sqlcon1.Open();



                        using (System.Data.SqlClient.SqlDataAdapter sqlda1 = new System.Data.SqlClient.SqlDataAdapter(sqlcom1))
                        {


                            sqlda1.SelectCommand = sqlcom1;
                            sqlda1.SelectCommand.CommandTimeout = 0;
                            sqlda1.Fill(myInvoiceKDataSet, "اطلاعات چک");


                        }

                    }

                    catch (Exception ex)
                    {


                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        return null;
                    }
                }
            }




            // This section reads InvoiceDeletedVaseteh rows and looks up the linked name in
            // Customer. An invoice can add any number of rows, including none.
            using (System.Data.SqlClient.SqlConnection sqlcon1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {

                using (System.Data.SqlClient.SqlCommand sqlcom1 = new System.Data.SqlClient.SqlCommand())
                {



                    sqlcom1.Connection = sqlcon1;



                    sqlcom1.CommandType = System.Data.CommandType.Text;


                    sqlcom1.CommandText = " SELECT dbo.InvoiceDeletedVaseteh.InvoiceDeletedId AS InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceDeletedVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceDeletedVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE (dbo.InvoiceDeletedVaseteh.InvoiceDeletedId IN" + invoicePkStr + ") ";





                    sqlcom1.Parameters.Clear();

                    try
                    {



                        sqlcon1.Open();



                        using (System.Data.SqlClient.SqlDataAdapter sqlda1 = new System.Data.SqlClient.SqlDataAdapter(sqlcom1))
                        {


                            sqlda1.SelectCommand = sqlcom1;
                            sqlda1.SelectCommand.CommandTimeout = 0;
                            sqlda1.Fill(myInvoiceKDataSet, "اطلاعات واسطه");


                        }

                    }

                    catch (Exception ex)
                    {


                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        return null;
                    }
                }
            }

            // اضافات فاکتور

            using (System.Data.SqlClient.SqlConnection sqlcon1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {

                // First adjustment section. This query and the next one differ only in
                // AdjustmentTypeId, 1 here and 2 there, and each fills its own table.
                using (System.Data.SqlClient.SqlCommand sqlcom1 = new System.Data.SqlClient.SqlCommand())
                {



                    sqlcom1.Connection = sqlcon1;



                    sqlcom1.CommandType = System.Data.CommandType.Text;


                    sqlcom1.CommandText = "SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount,  dbo.InvoiceDeletedAdjustment.CommentLine  FROM         dbo.InvoiceDeletedAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + invoicePkStr + ") ";





                    sqlcom1.Parameters.Clear();

                    try
                    {



                        sqlcon1.Open();



                        using (System.Data.SqlClient.SqlDataAdapter sqlda1 = new System.Data.SqlClient.SqlDataAdapter(sqlcom1))
                        {


                            sqlda1.SelectCommand = sqlcom1;
                            sqlda1.SelectCommand.CommandTimeout = 0;
                            sqlda1.Fill(myInvoiceKDataSet, "جدول اضافات فاکتور");


                        }

                    }

                    catch (Exception ex)
                    {


                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        return null;
                    }
                }
            }

            // کسورات فاکتور

            using (System.Data.SqlClient.SqlConnection sqlcon1 = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {

                // Second adjustment section, with AdjustmentTypeId 2. It fills a separate table
                // from the section above.
                using (System.Data.SqlClient.SqlCommand sqlcom1 = new System.Data.SqlClient.SqlCommand())
                {



                    sqlcom1.Connection = sqlcon1;



                    sqlcom1.CommandType = System.Data.CommandType.Text;


                    sqlcom1.CommandText = "SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount,  dbo.InvoiceDeletedAdjustment.CommentLine  FROM         dbo.InvoiceDeletedAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + invoicePkStr + ") ";





                    sqlcom1.Parameters.Clear();

                    try
                    {



                        sqlcon1.Open();



                        using (System.Data.SqlClient.SqlDataAdapter sqlda1 = new System.Data.SqlClient.SqlDataAdapter(sqlcom1))
                        {


                            sqlda1.SelectCommand = sqlcom1;
                            sqlda1.SelectCommand.CommandTimeout = 0;
                            sqlda1.Fill(myInvoiceKDataSet, "جدول کسورات فاکتور");


                        }

                    }

                    catch (Exception ex)
                    {


                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        return null;
                    }
                }
            }


            // The serial step runs only when IndexOf returns a position above 0. A match at the
            // very first character, or no match, skips it.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {


                // One lookup per item row, so the number of serial queries equals the number of
                // items.
                for (int i = 0; i < myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // The value read is the InvoiceItemId column, which is what the serial filter
                    // below expects.
                    Int64 invoiceId = System.Convert.ToInt64(myInvoiceKDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);

                    System.Data.DataSet myProduct_SerialDataSet = new System.Data.DataSet();

                    // The lookup expects its result to hold a table named Product_Serial. Each row
                    // found becomes one new row in the serial table of the report data set.
                    myProduct_SerialDataSet = m_Product_Serial_InvoiceDeletedDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId=" + invoiceId + ") ");


                    for (int j = 0; j < myProduct_SerialDataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        System.Data.DataRow myDataRow = myInvoiceKDataSet.Tables["اطلاعات سریال کالا"].NewRow();

                        myDataRow["InvoiceItemId"] = System.Convert.ToInt64(myProduct_SerialDataSet.Tables["Product_Serial"].Rows[j]["InvoiceDeletedItemId"]);
                        myDataRow["Product_SerialId"] = System.Convert.ToInt32(myProduct_SerialDataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // This appends to the new row's current ProductSerialDescription and adds
                        // a trailing space after the serial text.
                        myDataRow["ProductSerialDescription"] = myDataRow["ProductSerialDescription"] + System.Convert.ToString(myProduct_SerialDataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        myDataRow["ProductSerial"] = System.Convert.ToString(myProduct_SerialDataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        myDataRow["ShenasehRahgiri"] = System.Convert.ToString(myProduct_SerialDataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        myDataRow["Description"] = System.Convert.ToString(myProduct_SerialDataSet.Tables["Product_Serial"].Rows[j]["Description"]);





                        // Rows are added one at a time, so a failure partway through leaves the
                        // earlier rows in the table.
                        myInvoiceKDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(myDataRow);
                    }

                }
            }

            // Reaching this point means all seven queries succeeded. The serial table is filled
            // only when the kit check passed.
            return myInvoiceKDataSet;







        }
    }
}
