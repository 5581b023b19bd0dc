/*
 * Builds the typed data set behind the invoice preview report for every invoice id in
 * myInvoiceIdList. GetInvoiceYGridDtos turns the ids into one SQL IN list, then runs eight SELECT
 * queries in a fixed order, each on its own connection, and fills named tables of one
 * InvoiceY_DataSet: headers, customers, items, checks, Vaseteh names, two kinds of adjustment, and
 * Sanad attachments. Between the queries it computes columns in memory: customer balances through
 * m_CustomerDA and per-item unit and profit figures through m_CommonDA. When the kit string
 * enables it, serial rows are copied in through m_Product_Serial_InvoiceDA. If any query fails, a
 * message box is shown and null is returned instead of a partly filled set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        #region Data Member(Protected)

        #endregion Data Member(Protected)

        #region Data Member(Private)

        /// <summary>
        /// Gives each customer row its balance, which replaces the 0.0 placeholder that the
        /// customer query returns for Mandeh. It must be assigned before GetInvoiceYGridDtos runs
        /// whenever customer rows can come back.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Looks up the serial rows of one invoice item at a time. It is only used when the kit
        /// check on SplashForm._Kit passes.
        /// </summary>
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;

        #endregion Data Member(Private)

        #region Method

      

        //---------------
        private InvoiceY_DataSet GetInvoiceYGridDtos()
        {

            // Builds the IN list that every query below reuses. Each id is followed by ", ", and
            // the last two characters are then cut off. Example: ids 5 and 9 give "(5, 9, ", which
            // is trimmed to "(5, 9" and closed to "(5, 9)". The list must hold at least one id:
            // with none, the string is just "(" and Substring gets a length of -1 and throws.
            string myExternalStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                myExternalStr += myInvoiceIdList[i] + ", ";
            }
            myExternalStr = myExternalStr.Substring(0, myExternalStr.Length - 2);
            myExternalStr += ")";
            
           

           // One data set collects every table. Each Fill call below adds or fills the table it
           // names, so the report finds all of its data under fixed table names.
           InvoiceY_DataSet invoiceYDataSet = new InvoiceY_DataSet();
            //------------------------
            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;
                    // Returns one header row per invoice, with SanadNumber built as text. If
                    // sanadnumber2 is 0 it is just sanadnumber1; otherwise it is both numbers
                    // joined by a slash. For example, 120 and 3 give "120/3", and 120 and 0 give
                    // "120". The inner joins drop an invoice that has no matching Sanad or Users
                    // row.
                    invoicecmd.CommandText = " SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, " +
" CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
 " dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd,   " +
 " dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
 " dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,   dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, " +
 " dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,   dbo.Invoice.Description, dbo.Invoice.TotalVazn  " +
 " FROM         dbo.Invoice INNER JOIN " +
 "        dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
 "        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId   " +
 " WHERE (dbo.Invoice.InvoiceId IN" + myExternalStr + ") ";
                    invoicecmd.Parameters.Clear();
                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            // A CommandTimeout of 0 lets the query run without a time limit. Every
                            // query in this method sets it the same way.
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        // The error is shown and null is returned, so nothing is printed.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        return null;
                    }
                }//cmd
            }//using



            //----------------

            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;
                    // The customer is joined through Invoice, so there is one row per matching
                    // invoice: a customer named on two of the invoices appears twice. Mandeh comes
                    // back as a 0.0 placeholder and is filled in by the loop below. City and
                    // Region are outer joins, and their missing names become empty strings.
                    invoicecmd.CommandText = " SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
" dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, " +
" '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName , dbo.Customer.Picture, dbo.Customer.DigitalSignature, ISNULL(dbo.Customer.Job , '') AS Job ,  ISNULL(dbo.Region.RegionName, '') AS RegionName " +
" FROM dbo.Customer INNER JOIN  dbo.Invoice ON dbo.Invoice.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN " +
" dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  " +
" LEFT OUTER JOIN " +
                         "  dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId " +
" WHERE (dbo.Invoice.InvoiceId IN " + myExternalStr + ")  ";
                    invoicecmd.Parameters.Clear();
                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception exp)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        // Returning here discards the header table that was already filled, so
                        // callers get either a complete set or null.
                        return null;
                    }
                }//cmd
            }//using
            //---------------
            for (int i = 0; i < invoiceYDataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                // For each customer row, the balance is fetched from m_CustomerDA and written into
                // Mandeh. A customer repeated across invoices is looked up once per row.
                int customerId = Convert.ToInt32(invoiceYDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal myMandeh = m_CustomerDA.RetMandehHesab(customerId);
                invoiceYDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = myMandeh;
            }//for i
             //--------------
                            //------------------------
            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;


                    // Returns the items of all the invoices, ordered by InvoiceItemId. TotalPrice
                    // is worked out in SQL as SubTotalPrice minus DiscountValue plus Maliat plus
                    // Avarez; for example, 360 − 30 + 5 + 2 = 337. JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice come back as
                    // placeholders for the loop below. The inner joins through Product_Anbar, the
                    // product groups and both UOM rows drop any item that is missing one of them.
                    invoicecmd.CommandText = " SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
   " dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, " +
   "    dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, " +
   "    dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   " +
    "   dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,    dbo.InvoiceItem.Arz, " +
    "  ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice " +
 ", ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent  " +
 ", ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent " +
" FROM   dbo.Invoice INNER JOIN " +
 "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
 "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
 "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId " +
 " INNER JOIN " +
 "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
 "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
 "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
 "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
 "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId " +
" WHERE (dbo.InvoiceItem.InvoiceId IN " + myExternalStr + ")  " +
" Order By dbo.InvoiceItem.InvoiceItemId ";
                    invoicecmd.Parameters.Clear();

                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        return null;
                    }
                }//cmd
            }//using
            //-------------
            for (int i = 0; i < invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {

                // Reads the quantity and pricing fields of each item row as decimals. Few and
                // FewInUOM are later used as divisors, so a zero in either makes the decimal
                // division throw.
                decimal few = Convert.ToDecimal(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);


                decimal fewInUom = Convert.ToDecimal(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                String baseUomName = Convert.ToString(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal avalPrice = Convert.ToDecimal(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discountValue = Convert.ToDecimal(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliat = Convert.ToDecimal(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = Convert.ToDecimal(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units followed by the base unit name. Few 3
                // with FewInUOM 12 gives 36, formatted by m_CommonDA.FixedMyNumber, then a space
                // and BaseUOMName.
                invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] =
                      m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUom)) + " " + baseUomName;

                // JozPrice is the price of one base unit. For example, a Price of 120 with
                // FewInUOM 12 gives 10.
                invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = avalPrice / fewInUom;

                // Under C# precedence the division runs first: Price 120, DiscountValue 30 and Few
                // 3 give 120 − 10 = 110.
                invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] =
                            avalPrice - discountValue / few;

                //دستور محاسبه سود عرضی خرده فروشی شرکت

                invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] =
                           (few * (MasrafkonandehPrice - avalPrice)) +
                            discountValue -
                            maliat -
                            avarez;






            }//for i
            //----------------


             
            //---- بخش جدول چک ها
            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;


                    // Links checks to invoices through SanadIndex, so an invoice with no check
                    // rows adds nothing here. The customer name is repeated on each check row for
                    // the report.
                    invoicecmd.CommandText = "SELECT   dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, " +
"  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment,  " +
" dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad " +
        "  FROM         dbo.Invoice INNER JOIN " +
        "     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN " +
         "    dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN " +
         "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
        "     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
          "WHERE (dbo.Invoice.InvoiceId IN " + myExternalStr + ")  ";
                    invoicecmd.Parameters.Clear();

                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "اطلاعات چک");
                        }
                    }
                    catch (Exception exp)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        return null;
                    }
                }//cmd
            }//using


            //---- بخش واسطه
            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;


                    // Gives one row per Vaseteh entry of each invoice, with the Vaseteh's name
                    // taken from the Customer table.
                    invoicecmd.CommandText = " SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceVaseteh INNER JOIN " +
 " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " +
 " WHERE (dbo.InvoiceVaseteh.InvoiceId IN " + myExternalStr + ")  ";
                    invoicecmd.Parameters.Clear();

                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception exp)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        return null;
                    }
                }//cmd
            }//using




            //------------ بخش اضافات و کسورات فاکتور
            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;


                    // Reads the adjustments of AdjustmentTypeId 1 into their own table. The next
                    // query is the same except that it selects type 2 into a second table, so the
                    // two kinds never mix.
                    invoicecmd.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
" FROM         dbo.InvoiceAdjustment INNER JOIN  " +
 "     dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  " +
" WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceAdjustment.InvoiceId IN " + myExternalStr + ")  ";
                    invoicecmd.Parameters.Clear();

                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        return null;
                    }
                }//cmd
            }//using
                //------------ بخش اضافات و کسورات فاکتور
            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;


                    // Same columns as the query above, but only for AdjustmentTypeId 2, filled
                    // into the separate deductions table.
                    invoicecmd.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
" FROM         dbo.InvoiceAdjustment INNER JOIN  " +
 "     dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  " +
" WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceAdjustment.InvoiceId IN " + myExternalStr + ")  ";
                    invoicecmd.Parameters.Clear();

                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception exp)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        return null;
                    }
                }//cmd
            }//using

            // The serial step runs only when IndexOf returns a position greater than zero.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Runs one lookup per item row, each filtered by that row's InvoiceItemId, so the
                // number of database calls grows with the number of items.
                for (int i = 0; i < invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    var Id = Convert.ToInt64(invoiceYDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet oDataSet = new DataSet();
                    // FindAllSeialOfInvoice is expected to return a table named "Product_Serial";
                    // the loop below reads its rows by that name.
                    oDataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + Id + ") ");
                    for (int j = 0; j < oDataSet.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        // The serial table is never filled by a query, so it must already be
                        // defined in InvoiceY_DataSet for NewRow to work. Each serial row found is
                        // copied field by field into a new row, giving one output row per serial.
                        DataRow toRow = invoiceYDataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        toRow["InvoiceItemId"] = Convert.ToInt64(oDataSet.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        toRow["Product_SerialId"] = Convert.ToInt32(oDataSet.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);

                        toRow["ProductSerialDescription"] += Convert.ToString(oDataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        toRow["ProductSerial"] = Convert.ToString(oDataSet.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        toRow["ShenasehRahgiri"] = Convert.ToString(oDataSet.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        toRow["Description"] = Convert.ToString(oDataSet.Tables["Product_Serial"].Rows[j]["Description"]);
                        invoiceYDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(toRow);

                    }//for j
                }//for i
            }//Kit

            //------------ بخش پیوست سند
            using (var invoicecon = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var invoicecmd = new System.Data.SqlClient.SqlCommand())
                {
                    invoicecmd.Connection = invoicecon;
                    invoicecmd.CommandType = System.Data.CommandType.Text;


                    // Only attachments whose Attachment column is not null are read. They are
                    // linked through the invoice's SanadId, so invoices sharing a Sanad share its
                    // attachments.
                    invoicecmd.CommandText = " SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment  FROM dbo.Invoice INNER JOIN " +
 " dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId  WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) AND (dbo.Invoice.InvoiceId IN " + myExternalStr + ")";
                    invoicecmd.Parameters.Clear();

                    try
                    {
                        invoicecon.Open();
                        using (SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(invoicecmd))
                        {
                            sqlAdapter.SelectCommand = invoicecmd;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(invoiceYDataSet, "اطلاعات پیوست سند");
                        }
                    }
                    catch (Exception exp)
                    {
                        // Unlike the other error boxes, this one is shown without the form as its
                        // owner.
                        DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1
                            );
                        return null;
                    }
                }//cmd
            }//using

            // Reached only when every query has succeeded. The set then holds all the tables,
            // including any that came back empty.
            return invoiceYDataSet;
        }



        #endregion Method
    }//class

}//namespace
