/*
 * Builds the report data set for one or more saved invoices whose ids are in myInvoiceIdList. It
 * runs one SQL query per part and fills each into a named table of an InvoiceK_DataSet: headers,
 * parties, items, cheques, intermediaries, additions, deductions, serials and attachments. After
 * some queries it fills placeholder columns in .NET: the party balance, and unit and profit
 * figures for each item. GetInvoiceFGridDtos reuses the whole result and copies it, table by
 * table, into the sales data set. Any failed query shows its message and ends the build with null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport:MyBase_PreviewReport
    {
        /// <summary>
        /// Runs every part in a fixed order against the same id list, each on a fresh connection,
        /// and returns the filled data set, or null after the first query that throws. The balance
        /// and item loops must follow their own queries, because they write into rows those queries
        /// just loaded.
        /// </summary>
        InvoiceK_DataSet GetInvoiceKGridDtos()
        {
            // Turns the ids into an SQL list. For ids 5 and 8 the loop gives "(5, 8, ", the trim
            // below gives "(5, 8" and the close gives "(5, 8)". The list must hold at least one
            // id: with none the text stays "(" and the Substring length of -1 throws.
            string WhereClause = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                WhereClause = WhereClause + myInvoiceIdList[i] + ", ";
            }
            // Drops the comma and space that follow the last id.
            WhereClause = WhereClause.Substring(0, WhereClause.Length - 2);
            WhereClause = WhereClause + ")";

            InvoiceK_DataSet myInvoiceK_DataSet = new InvoiceK_DataSet();

            // Each part gets its own connection inside a using block, so the connection is closed
            // before the next part opens one.
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    //Select Records From Main Table
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // SanadNumber is shown as text: when sanadnumber2 is 0 only sanadnumber1
                    // appears, e.g. 120, otherwise both are joined with a slash, e.g. 120/3. The
                    // inner joins drop any invoice that has no Sanad or Users row.
                    myCommand.CommandText =
                    @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd,   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,   dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,   dbo.Invoice.Description, dbo.Invoice.TotalVazn " +
                     " FROM         dbo.Invoice INNER JOIN  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                     "  WHERE (dbo.Invoice.InvoiceId IN" + WhereClause + ") ";
                    // The command has no parameters; the id list is placed straight into the query
                    // text.
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill loads the rows into the data set's table of this name. The
                            // loops and the later code find each table again by the same string.
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception v)
                    {
                        // The error is shown and null is returned, so the report is not produced
                        // without this part's rows.
                        XtraMessageBox.Show(this, v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            //Select Records From Customer Table
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Joining through Invoice gives one party row per invoice, so a customer on
                    // two of the listed invoices appears twice. Mandeh comes back as a 0.0
                    // placeholder and is filled below. The left joins with ISNULL turn a missing
                    // city or region into an empty string.
                    myCommand.CommandText =
                    @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName, ISNULL(dbo.Region.RegionName, '') AS RegionName    FROM dbo.Customer INNER JOIN  dbo.Invoice ON dbo.Invoice.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode   LEFT OUTER JOIN   dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId  WHERE (dbo.Invoice.InvoiceId IN " + WhereClause + ")  ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception v)
                    {
                        XtraMessageBox.Show(this, v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Replaces each party's 0.0 Mandeh with the value from m_CustomerDA.RetMandehHesab.
            // This makes one call per row, so a repeated customer is looked up once for each row.
            for (int i = 0; i < myInvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                int CustomerId = Convert.ToInt32(myInvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
                myInvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = Mandeh;

            }
            //Select Records From InvoiceItem Table
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // TotalPrice per line is SubTotalPrice - DiscountValue + Maliat + Avarez.
                    // SalePriceAfterDiscount uses the percent when ForceDiscountByValue is 0 or
                    // null, e.g. 200 with 10 percent gives 180, and otherwise subtracts
                    // DiscountValue, e.g. 200 - 15 = 185. JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice are placeholders
                    // computed in the loop below. Items need a Product_Anbar row to appear.
                    myCommand.CommandText =
   @" SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,    dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,    dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,    dbo.InvoiceItem.Arz, ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount,  CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0)= 0 THEN ISNULL(dbo.Product.SalePrice, 0.0)  - ISNULL(dbo.Product.SalePrice, 0.0) * ISNULL(dbo.Product.PercentDiscount, 0.0) / 100 ELSE  ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.DiscountValue, 0.0) END AS SalePriceAfterDiscount,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,   ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   FROM   dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId  Where (dbo.InvoiceItem.InvoiceId IN " + WhereClause + ")  Order By dbo.InvoiceItem.InvoiceItemId ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception v)
                    {
                        XtraMessageBox.Show(this, v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Fills the four placeholder columns of each item row from values already in that row.
            for (int i = 0; i < myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // MasrafkonandehPrice is wrapped in ISNULL by the query. Few, FewInUOM, Price,
                // DiscountValue, Maliat and Avarez come back as stored, so a NULL in any of them
                // makes Convert.ToDecimal throw on DBNull.
                decimal Few = Convert.ToDecimal(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal Maliat = Convert.ToDecimal(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // The total in base units is Few times FewInUOM. It is passed as a string through
                // m_CommonDA.FixedMyNumber and followed by the base unit's name. For 3 packs of 12
                // the number handed over is 36.
                myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // The price of one base unit, e.g. 1200 / 12 = 100. A FewInUOM of 0 throws
                // DivideByZeroException.
                myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // Only DiscountValue is divided by Few before the subtraction. For Price 1000,
                // DiscountValue 300 and Few 3 the result is 1000 - 100 = 900. A Few of 0 throws.
                myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - DiscountValue / Few;
                // For Few 3, MasrafkonandehPrice 1500, Price 1200, DiscountValue 300, Maliat 90
                // and Avarez 30, the result is 3 * 300 + 300 - 90 - 30 = 1080.
                myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = Few * (MasrafkonandehPrice - Price) + DiscountValue - Maliat - Avarez;
            }
            //Select Records From Check Table
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Cheques are reached through SanadIndex rows that carry the invoice id. An
                    // invoice with no such rows adds nothing, and a cheque linked by several
                    // SanadIndex rows is listed once for each link.
                    myCommand.CommandText =
                    @"SELECT   dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment,  dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad   FROM         dbo.Invoice INNER JOIN     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN     dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId  Where (dbo.Invoice.InvoiceId IN " + WhereClause + ") ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "اطلاعات چک");
                        }
                    }
                    catch (Exception v)
                    {
                        XtraMessageBox.Show(this, v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #region Vaseteh Data Table
            //Select Records From InvoiceVaseteh Table
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Intermediaries are Customer rows linked by VasetehId. An invoice can give
                    // several rows here or none.
                    myCommand.CommandText =
                    @" SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE   (dbo.InvoiceVaseteh.InvoiceId  IN " + WhereClause + ") ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception v)
                    {
                        XtraMessageBox.Show(this, v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            #endregion


            #region Adjustment Data Table
            //Select Records From InvoiceAdjustment  Table
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Only adjustments of type 1 are read here, into the additions table. The
                    // block below reads type 2 into the deductions table with the same query
                    // shape.
                    myCommand.CommandText =
                    @"SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceAdjustment.InvoiceId  IN " + WhereClause + ") ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception v)
                    {
                        XtraMessageBox.Show(this, v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //Select Records From InvoiceAdjustment  Table
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Same query as above with AdjustmentTypeId = 2.
                    myCommand.CommandText =
                    @"SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceAdjustment.InvoiceId  IN " + WhereClause + ") ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception v)
                    {
                        XtraMessageBox.Show(this, v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region اطلاعات سریال کالا


            // Serials are loaded only when SplashForm._Kit contains "ProductSerial" past its first
            // character. A match at index 0 gives 0, which fails the test.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // Makes one lookup per item row. The item id is written into the where text
                    // given to m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice, and its result is
                    // read from a table named "Product_Serial".
                    long InvoiceItemId = Convert.ToInt64(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet myDS = new DataSet();
                    myDS = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + InvoiceItemId + ") ");
                    for (int m = 0; m < myDS.Tables["Product_Serial"].Rows.Count; m++)
                    {
                        DataRow NewRow = myInvoiceK_DataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        NewRow["InvoiceItemId"] = Convert.ToInt64(myDS.Tables["Product_Serial"].Rows[m]["InvoiceItemId"]);
                        NewRow["Product_SerialId"] = Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[m]["Product_SerialId"]);
                        // Reads the new row's own ProductSerialDescription, which is still unset
                        // at this point, and appends this serial and a space to it.
                        NewRow["ProductSerialDescription"] = NewRow["ProductSerialDescription"] + Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["ProductSerial"]) + " ";
                        NewRow["ProductSerial"] = Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["ProductSerial"]);
                        NewRow["ShenasehRahgiri"] = Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["ShenasehRahgiri"]);
                        NewRow["Description"] = Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["Description"]);
                        myInvoiceK_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(NewRow);
                    }
                }
            }

            #endregion

            #region اطلاعات سریال کالا
            // Runs under the same _Kit test as the block above.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Empties the serial table before this pass refills it, so each serial of each
                // item ends up in exactly one row.
                myInvoiceK_DataSet.Tables["اطلاعات سریال کالا"].Rows.Clear();
                for (int i = 0; i < myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long InvoiceItemId = Convert.ToInt64(myInvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet myDS = new DataSet();
                    myDS = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + InvoiceItemId + ") ");
                    for (int m = 0; m < myDS.Tables["Product_Serial"].Rows.Count; m++)
                    {
                        DataRow NewRow = myInvoiceK_DataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        NewRow["InvoiceItemId"] = Convert.ToInt64(myDS.Tables["Product_Serial"].Rows[m]["InvoiceItemId"]);
                        NewRow["Product_SerialId"] = Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[m]["Product_SerialId"]);
                        // Here the description is set fresh to this one serial followed by a
                        // space.
                        NewRow["ProductSerialDescription"] = Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["ProductSerial"]) + " ";
                        NewRow["ProductSerial"] = Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["ProductSerial"]);
                        NewRow["ShenasehRahgiri"] = Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["ShenasehRahgiri"]);
                        NewRow["Description"] = Convert.ToString(myDS.Tables["Product_Serial"].Rows[m]["Description"]);
                        myInvoiceK_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(NewRow);
                    }
                }
            }
            #endregion
            #region Fill -> Invoice Attachment Id
            //Select Records From SanadAttachment Table
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Attachments are keyed by the invoice's SanadId, and NULL attachments are
                    // skipped. A document with several attachments gives several rows.
                    myCommand.CommandText =
                    @" SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment  FROM dbo.Invoice INNER JOIN  dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId  WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) AND (dbo.Invoice.InvoiceId IN " + WhereClause + ")";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter reportDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            reportDataAdapter.SelectCommand = myCommand;
                            reportDataAdapter.SelectCommand.CommandTimeout = 0;
                            reportDataAdapter.Fill(myInvoiceK_DataSet, "اطلاعات پیوست سند");
                        }
                    }
                    catch (Exception v)
                    {
                        // This message box is shown without the form as its owner, unlike the ones
                        // above.
                        XtraMessageBox.Show(v.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            #endregion
            // Reached only when every query succeeded. Every earlier failure has already returned
            // null.
            return myInvoiceK_DataSet;

        }

        /// <summary>
        /// The sales invoices' report data set: the same parts of the saved invoices as the
        /// purchase invoice's (headers, parties, items, cheques, intermediaries, additions,
        /// deductions, serials), table by table into the sales layout's data set.
        /// </summary>
        InvoiceF_DataSet GetInvoiceFGridDtos()
        {
            // The target data set starts empty. Its tables are matched to the source's tables by
            // name below.
            InvoiceF_DataSet myInvoiceF_DataSet = new InvoiceF_DataSet();
            // column by column: the sales data set's own columns take any value (a DataSet merge
            // would refuse their type)
            foreach (DataTable source in GetInvoiceKGridDtos().Tables)
            {
                // Tables[name] gives null when the sales data set has no table of that name. In
                // that case a plain table with that name is added and then built from the source's
                // columns.
                DataTable target = myInvoiceF_DataSet.Tables[source.TableName] ?? myInvoiceF_DataSet.Tables.Add(source.TableName);
                foreach (DataColumn column in source.Columns)
                {
                    // Only columns the target lacks are added, typed like the source column. A
                    // column the target already has keeps its own definition.
                    if (!target.Columns.Contains(column.ColumnName)) target.Columns.Add(column.ColumnName, column.DataType);
                }
                foreach (DataRow row in source.Rows)
                {
                    DataRow newRow = target.NewRow();
                    // Values are copied by column name. Target columns that the source does not
                    // have keep the new row's default values.
                    foreach (DataColumn column in source.Columns) newRow[column.ColumnName] = row[column];
                    target.Rows.Add(newRow);
                }
            }
            // Holds every table from the purchase build, under the same names and in the same
            // order.
            return myInvoiceF_DataSet;
        }
    }
}
