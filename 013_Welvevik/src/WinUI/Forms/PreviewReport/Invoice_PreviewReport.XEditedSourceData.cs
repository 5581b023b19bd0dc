/*
 * Gathers the data for printing one or more edited-source invoices into a single typed dataset,
 * one query at a time. One comma list of invoice ids, built from myInvoiceIdList, is pasted into
 * every query's IN clause, so every table covers the same invoices. The invoice header, customer,
 * item, check, mediator, addition and deduction queries each fill a named table on their own
 * connection. Between fills, loops write computed columns that the SQL only reserves: customer
 * balances and per-item unit figures. Serial rows are added last, only when the kit string allows
 * it, and any failed query ends the method with null.
 */
using System;
using System.Windows.Forms;


using System.Data.SqlClient;

using Welvevik.MODEL.DA;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Builds and returns the report dataset, or null if any of the seven queries fails. Its
        /// order matters: the balance loop needs the customer table already filled, and both the
        /// item-figure loop and the serial loop read rows from the item table. The caller must
        /// check for null before binding the result, because a failure drops every table filled so
        /// far.
        /// </summary>
        private stiDataSet.InvoiceX_DataSet GetInvoiceEditedSourceXGridDtos()
        {
           
            
            // The id list text is rebuilt on each call from myInvoiceIdList. It is used unquoted
            // in each query, so the list must hold numeric ids.
            string WhereStr = "";
            WhereStr = "(";
            // Each id is followed by a comma and a space. For ids 5 and 9 the text grows from "("
            // to "(5, 9, ".
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                WhereStr = WhereStr + myInvoiceIdList[i] + ", ";
            }
            // Cuts off the last comma and space, so "(5, 9, " becomes "(5, 9" and then "(5, 9)"
            // once the bracket is added. The list must hold at least one id: with none, the text
            // is just "(", and a length of minus one makes Substring throw before any query runs.
            WhereStr = WhereStr.Substring(0, WhereStr.Length - 2);
            WhereStr = WhereStr + ")";
            // This typed dataset receives every table below. Each Fill names its target table, and
            // the serial table used at the end is never filled by a query, so it has to come from
            // this dataset's own schema.
            stiDataSet.InvoiceX_DataSet retDataSet = new stiDataSet.InvoiceX_DataSet();

            // Each query opens and disposes its own connection, so a failure in one block leaves
            // no connection open for the next.
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Header query, one row per invoice. The inner joins to the edited sanad and
                    // Users tables drop any invoice that lacks either match. SanadNumber is
                    // sanadnumber1 alone when sanadnumber2 is zero, so 120 and 0 give "120", and
                    // 120 and 3 give "120/3".
                    myCmd.CommandText = "SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.SanadEditedSourceId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedSource.InvoiceNumber, dbo.InvoiceEditedSource.InvoiceDate, dbo.InvoiceEditedSource.FNaghd, " +
                        "  dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.SubTotalPrice, dbo.InvoiceEditedSource.TotalDiscount, dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.TotalPrice, dbo.InvoiceEditedSource.TotalProduct,  " +
                        "  dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TasviehDate, dbo.InvoiceEditedSource.EndComment, dbo.InvoiceEditedSource.TimeUser, dbo.InvoiceEditedSource.HasTasviehDate, dbo.InvoiceEditedSource.MohlatTasviyehRaas,  " +
                        "  dbo.InvoiceEditedSource.Description, dbo.InvoiceEditedSource.TotalVazn " +
                        " FROM         dbo.InvoiceEditedSource INNER JOIN " +
                        " dbo.SanadEditedSource ON dbo.InvoiceEditedSource.SanadEditedSourceId = dbo.SanadEditedSource.SanadEditedSourceId INNER JOIN " +
                        " dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId  " +
                        "  WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN" + WhereStr + ") ";
                    myCmd.Parameters.Clear();
                    // Every fill catches its own exception, shows the message and returns null, so
                    // nothing is printed without that query's rows.
                    try
                    {
                        // Open is inside the try, so a failed connection is shown and reported as
                        // null in the same way as a failed query.
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            // A CommandTimeout of zero lets the query run with no time limit, so a
                            // slow database makes the report wait rather than fail.
                            myDa.SelectCommand.CommandTimeout = 0;
                            // Fill creates or appends to the named table in retDataSet, mapping
                            // the selected column aliases to the table's columns.
                            myDa.Fill(retDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message box is owned by this form, and it shows the exception text
                        // only.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here discards retDataSet, including any table filled by an
                        // earlier block.
                        return null;
                    }

                }
            }

            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Customer query. Mandeh is selected as a constant 0.0 so the column exists
                    // for the loop below to fill. Although the joins are outer, the WHERE on the
                    // invoice id keeps only customers tied to a listed invoice, giving one row per
                    // matching invoice, so a customer on two invoices appears twice. Missing city
                    // data comes back as empty strings.
                    myCmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  " +
                        "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                        " FROM dbo.Customer LEFT OUTER JOIN " +
                        " dbo.InvoiceEditedSource ON dbo.InvoiceEditedSource.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN  " +
                        "  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                        " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN " + WhereStr + ")  ";
                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            myDa.Fill(retDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }
            // Replaces the zero placeholder in every customer row with the balance from
            // m_CustomerDA.RetMandehHesab. That call is made once per row, so a repeated customer
            // is looked up once for each of its invoices.
            for (int i = 0; i < retDataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                int CustomerId = Convert.ToInt32(retDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal mandeh =  m_CustomerDA.RetMandehHesab(CustomerId);
                retDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandeh;
            }

            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Item query. TotalPrice is computed in SQL as SubTotalPrice minus
                    // DiscountValue plus Maliat plus Avarez. JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice are selected as
                    // constants so the loop after the fill can overwrite them. Items whose store,
                    // product, group or unit rows are missing are dropped by the inner joins.
                    myCmd.CommandText = " SELECT     dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId AS InvoiceItemId, dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   " +
                        "  dbo.InvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM,   " +
                        "  dbo.InvoiceEditedSourceItem.Few, dbo.InvoiceEditedSourceItem.Price, dbo.InvoiceEditedSourceItem.DiscountPercent, dbo.InvoiceEditedSourceItem.DiscountValue, dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez,   " +
                        "  dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue + dbo.InvoiceEditedSourceItem.Maliat + dbo.InvoiceEditedSourceItem.Avarez AS TotalPrice, dbo.InvoiceEditedSourceItem.Description, dbo.InvoiceEditedSourceItem.MohlatTasviyeh, dbo.InvoiceEditedSourceItem.Vazn, dbo.InvoiceEditedSourceItem.FewBox, dbo.InvoiceEditedSourceItem.ProductArea, dbo.InvoiceEditedSourceItem.Tool,   " +
                        "  dbo.InvoiceEditedSourceItem.Arz, ISNULL(dbo.InvoiceEditedSourceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , " +
                        " ISNULL(dbo.InvoiceEditedSourceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedSourceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent , " +
                        " ISNULL(dbo.InvoiceEditedSourceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent  " +
                        "  FROM   dbo.InvoiceEditedSource INNER JOIN  " +
                        "  dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN  " +
                        "  dbo.Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "  dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId " +
                        " INNER JOIN  " +
                        "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                        "  dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                        "  dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId " +
                        " WHERE (dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId IN " + WhereStr + ")  ";
                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            myDa.Fill(retDataSet, "اطلاعات اقلام فاکتور");
                        }

                      
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }
            // Fills the four placeholder columns of every item row. Worked case: Few 4, FewInUOM
            // 12, Price 60, DiscountValue 20, MasrafkonandehPrice 70, Maliat 5, Avarez 1. Few and
            // FewInUOM must not be zero, because both are divisors below.
            for (int i = 0; i < retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal TPrice = Convert.ToDecimal(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal TDisVal = Convert.ToDecimal(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal masraf = Convert.ToDecimal(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal TMaliat = Convert.ToDecimal(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal TAvarez = Convert.ToDecimal(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // Shows the quantity in base units: 4 times 12 gives 48, which is formatted by
                // m_CommonDA.FixedMyNumber and followed by a space and the base unit name.
                retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // Price of one base unit: 60 divided by 12 gives 5.
                retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = TPrice / FewInUOM;
                // The line discount is spread over the quantity before being subtracted: 60 minus
                // 20/4 gives 55.
                retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = TPrice - (TDisVal / Few);
                // Margin at the consumer price: (70 minus 60) times 4, plus 20, minus 5, minus 1,
                // gives 54. A null consumer price was already turned into 0.0 by the query, so
                // this conversion does not fail on it.
                retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = (masraf - TPrice) * Few + TDisVal - TMaliat - TAvarez;
            }

            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Check query. It reaches checks through the sanad index rows of each invoice,
                    // so an invoice paid without checks adds no rows. Missing owner name and
                    // mobile come back as empty strings.
                    myCmd.CommandText = "SELECT   dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.[CheckEditedSource].CheckEditedSourceId, dbo.[CheckEditedSource].BackNumber, dbo.[CheckEditedSource].SodoorDate, dbo.[CheckEditedSource].SarresidDate, dbo.Banks.BankName, " +
                        " dbo.[CheckEditedSource].AccountNumber, dbo.[CheckEditedSource].BranchName, dbo.[CheckEditedSource].BranchNumber,  dbo.[CheckEditedSource].CheckNumber, dbo.[CheckEditedSource].Price, dbo.[CheckEditedSource].Comment,  " +
                        " dbo.Customer.FullName AS CustomerName, dbo.[CheckEditedSource].ShenasehSayyad,   ISNULL(dbo.[CheckEditedSource].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[CheckEditedSource].SahebCheckMobile,'') AS SahebCheckMobile " +
                        " FROM         dbo.InvoiceEditedSource INNER JOIN " +
                        "    dbo.SanadIndexEditedSource ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.SanadIndexEditedSource.InvoiceEditedSourceId INNER JOIN " +
                        "    dbo.[CheckEditedSource] ON dbo.SanadIndexEditedSource.CheckEditedSourceId = dbo.[CheckEditedSource].CheckEditedSourceId INNER JOIN " +
                        "    dbo.Customer ON dbo.InvoiceEditedSource.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "    dbo.Banks ON dbo.[CheckEditedSource].BankId = dbo.Banks.BankId " +
                        " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN" + WhereStr + ") ";
                   
                   
                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            myDa.Fill(retDataSet, "اطلاعات چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }
          
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Mediator query. It gives one row per mediator linked to an invoice, with the
                    // mediator's name taken from the Customer table.
                    myCmd.CommandText = " SELECT dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId AS InvoiceId, dbo.Customer.FullName  AS VasetehName " +
                        " FROM         dbo.InvoiceEditedSourceVaseteh INNER JOIN " +
                        "   dbo.Customer ON dbo.InvoiceEditedSourceVaseteh.VasetehId = dbo.Customer.CustomerId " +
                        " WHERE (dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId IN" + WhereStr + ") ";

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            myDa.Fill(retDataSet, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }

            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Additions: the adjustment rows whose Adjustment type id is 1. They are
                    // filled into their own table so the report can list them apart from
                    // deductions.
                    myCmd.CommandText = "SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount,  dbo.InvoiceEditedSourceAdjustment.CommentLine "+
                    " FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN  "+
                    "    dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "+
                    " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN " + WhereStr + ") ";

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            myDa.Fill(retDataSet, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }

            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Deductions: the same query as the additions block, but restricted to
                    // adjustment type id 2 and filled into a separate table.
                    myCmd.CommandText = "SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount,  dbo.InvoiceEditedSourceAdjustment.CommentLine " +
                    " FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN " +
                    "     dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                    " WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN " + WhereStr + ") ";
                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            myDa.Fill(retDataSet, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }

            // Serial rows are added only when the kit text contains "ProductSerial" at a position
            // past the first character. When it does not, the serial table stays empty.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {

                // For each item, its serials are fetched with a separate call, so the number of
                // round trips grows with the number of item rows.
                for (int i = 0; i < retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long InvoiceItemId = Convert.ToInt64(retDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // The filter text passes the item id as a number, and the result is read from
                    // the dataset's "Product_Serial" table.
                    ds = m_Product_Serial_InvoiceEditedSourceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId=" + InvoiceItemId + ") ");
                    for (int j = 0; j < ds.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        // NewRow makes the row match the serial table's columns, but the row joins
                        // the table only when Rows.Add runs after all its fields are set.
                        System.Data.DataRow tmpRow = retDataSet.Tables["اطلاعات سریال کالا"].NewRow();

                        tmpRow["InvoiceItemId"] = Convert.ToInt64(ds.Tables["Product_Serial"].Rows[j]["InvoiceEditedSourceItemId"]);
                        tmpRow["Product_SerialId"] = Convert.ToInt32(ds.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);

                        // Appends the serial and a trailing space to whatever value the new row
                        // already holds in this column. Each serial gets its own row, so only one
                        // serial is added to each row.
                        tmpRow["ProductSerialDescription"] = tmpRow["ProductSerialDescription"] + Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        tmpRow["ProductSerial"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        tmpRow["ShenasehRahgiri"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);

                        tmpRow["Description"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["Description"]);
                        retDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(tmpRow);
                    }
                }
            }

            // When it gets here, every query succeeded. Tables with no matching rows are still
            // returned, just empty.
            return retDataSet;
        }
    }
}
