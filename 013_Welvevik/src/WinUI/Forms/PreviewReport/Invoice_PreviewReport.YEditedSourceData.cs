/*
 * Fills a typed report dataset for the edited-source invoices whose ids are in myInvoiceIdList.
 * The ids are joined once into a parenthesised IN list, and every query reuses that list. The
 * queries run one after another, each on its own connection built from SplashForm.ConStr: invoice
 * headers, customers, items, checks, Vaseteh names, and then two adjustment tables. Some columns
 * are computed in C# after the load: customer Mandeh through m_CustomerDA, item unit values
 * through m_CommonDA, and product serials through m_Product_Serial_InvoiceEditedSourceDA when _Kit
 * allows it. The first failing query ends the build with null.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Data.SqlClient;
using System;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Builds the report dataset for the invoices in myInvoiceIdList. Each section fills one
        /// table with its own connection. A failed query shows its message and null is returned,
        /// so the report is not printed without that table's rows.
        /// </summary>
        private InvoiceY_DataSet GetInvoiceEditedSourceYGridDtos()
        {
            // Builds the IN list from the ids. For ids 7 and 12 the loop gives "(7, 12, ". Cutting
            // two characters and adding ")" gives "(7, 12)". The list must hold at least one id:
            // with none, the string is just "(" and Substring is called with length -1, which
            // throws before any query runs.
            string strWhere = "(";
            for (int z = 0; z < myInvoiceIdList.Count; z++)
                strWhere = strWhere + myInvoiceIdList[z].ToString() + ", ";
            strWhere = strWhere.Substring(0, strWhere.Length - 2);
            strWhere = strWhere + ")";

            // Every region below fills a table of this one dataset. Nothing is returned until all
            // regions have finished, so a caller gets either the whole set or null.
            InvoiceY_DataSet ds = new InvoiceY_DataSet();

            #region اطلاعات فاكتور فروش
            // The using blocks dispose the connection and command at the end of each region, even
            // when the catch returns early.
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = CommandType.Text;
                    // The aliases InvoiceId and SanadId rename the EditedSource key columns,
                    // because Fill maps result columns to table columns by name. The CASE builds
                    // SanadNumber: with sanadnumber1 = 45 and sanadnumber2 = 0 it is "45", and
                    // with sanadnumber2 = 3 it is "45/3". The INNER JOINs drop any invoice that
                    // has no matching SanadEditedSource or Users row.
                    thisCommand.CommandText =
                    "SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.SanadEditedSourceId AS SanadId, " +
                    "CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                    "dbo.Users.UserName, dbo.InvoiceEditedSource.InvoiceNumber, dbo.InvoiceEditedSource.InvoiceDate, dbo.InvoiceEditedSource.FNaghd,  " +
                    "dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.SubTotalPrice, dbo.InvoiceEditedSource.TotalDiscount, " +
                    "dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.TotalPrice, dbo.InvoiceEditedSource.TotalProduct,  " +
                    "dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TasviehDate, dbo.InvoiceEditedSource.EndComment, dbo.InvoiceEditedSource.TimeUser, " +
                    "dbo.InvoiceEditedSource.HasTasviehDate, dbo.InvoiceEditedSource.MohlatTasviyehRaas,  " +
                    "dbo.InvoiceEditedSource.Description, dbo.InvoiceEditedSource.TotalVazn  " +
                    "FROM         dbo.InvoiceEditedSource INNER JOIN  dbo.SanadEditedSource ON dbo.InvoiceEditedSource.SanadEditedSourceId = dbo.SanadEditedSource.SanadEditedSourceId " +
                    "INNER JOIN  dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId  " +
                    " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN" + strWhere + ") ";

                    thisCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened inside the try, so a failure to connect lands
                        // in the same catch as a failure of the query.
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            // A CommandTimeout of 0 lets the SELECT run with no time limit.
                            thisAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill adds the result rows to the dataset table with this name, and
                            // creates that table if the dataset has none.
                            thisAdapter.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The database message is shown to the user, and null is returned at once.
                        // Rows already loaded are discarded, and no later region runs.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            #endregion

            #region اطلاعات طرف حساب فاكتور
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = CommandType.Text;
                    // Mandeh is selected as the constant 0.0 only so the column exists in the
                    // result. The loop after this query overwrites it. The WHERE clause tests the
                    // invoice side of the LEFT JOIN, so only customers of the listed invoices come
                    // back. A customer with several listed invoices appears once per invoice. The
                    // City LEFT JOIN with ISNULL turns a missing city into empty StateName and
                    // CityName.
                    thisCommand.CommandText =
                    "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  " +
                    "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  " +
                    "  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                    "FROM         dbo.Customer LEFT OUTER JOIN  dbo.InvoiceEditedSource ON dbo.InvoiceEditedSource.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN   " +
                    " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                    " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN " + strWhere + ")  ";

                    thisCommand.Parameters.Clear();
                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            thisAdapter.SelectCommand.CommandTimeout = 0;
                            thisAdapter.Fill(ds, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            // Runs only after the customer table has loaded. Each row asks m_CustomerDA for its
            // Mandeh, so a customer that appears several times is looked up once per row.
            for (int z = 0; z < ds.Tables["اطلاعات طرف حساب"].Rows.Count; z++)
            {
                // Convert.ToInt32 throws if CustomerId is DBNull.
                int customerid = Convert.ToInt32(ds.Tables["اطلاعات طرف حساب"].Rows[z]["CustomerId"]);

                decimal mandeh = m_CustomerDA.RetMandehHesab(customerid);
                ds.Tables["اطلاعات طرف حساب"].Rows[z]["Mandeh"] = mandeh;
            }
            #endregion

            #region اطلاعات اقلام فاکتور فروش
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = CommandType.Text;
                    // Each item's TotalPrice is computed in SQL as SubTotalPrice - DiscountValue +
                    // Maliat + Avarez. For example, 240 - 20 + 9 + 3 = 232. JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice are selected as
                    // placeholders (0.0 or '') so the loop below has columns to write into. The
                    // ISNULL calls make those decimal columns 0.0 instead of DBNull, so
                    // Convert.ToDecimal does not fail on them later. Items whose warehouse,
                    // product, groups or units have no match are dropped by the INNER JOINs.
                    thisCommand.CommandText =
                        " SELECT     dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId AS InvoiceItemId, dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId AS InvoiceId, dbo.Anbar.AnbarName, " +
                        "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                        "dbo.InvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM,  " +
                        "dbo.InvoiceEditedSourceItem.Few, dbo.InvoiceEditedSourceItem.Price, dbo.InvoiceEditedSourceItem.DiscountPercent, dbo.InvoiceEditedSourceItem.DiscountValue, dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez,  " +
                        "dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue + dbo.InvoiceEditedSourceItem.Maliat + dbo.InvoiceEditedSourceItem.Avarez AS TotalPrice, dbo.InvoiceEditedSourceItem.Description, dbo.InvoiceEditedSourceItem.MohlatTasviyeh, dbo.InvoiceEditedSourceItem.Vazn, dbo.InvoiceEditedSourceItem.FewBox, dbo.InvoiceEditedSourceItem.ProductArea, dbo.InvoiceEditedSourceItem.Tool,  " +
                        "dbo.InvoiceEditedSourceItem.Arz, ISNULL(dbo.InvoiceEditedSourceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, " +
                        "0.0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceEditedSourceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedSourceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent ,  " +
                        "ISNULL(dbo.InvoiceEditedSourceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent  " +
                        "FROM   dbo.InvoiceEditedSource INNER JOIN   dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN  " +
                        "  dbo.Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   " +
                        " dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN    " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN    " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN    " +
                        " dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN    dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId " +
                        "WHERE (dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId IN " + strWhere + ")  ";

                    thisCommand.Parameters.Clear();
                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            thisAdapter.SelectCommand.CommandTimeout = 0;
                            thisAdapter.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }


            // Fills the placeholder columns from each item's stored values. Example: Few = 2,
            // FewInUOM = 12, Price = 120, DiscountValue = 20, MasrafkonandehPrice = 150, Maliat =
            // 9, Avarez = 3.
            for (int z = 0; z < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; z++)
            {
                // Few, FewInUOM, Price, DiscountValue, Maliat and Avarez are read without an
                // ISNULL guard in the query, so a DBNull in any of them makes Convert.ToDecimal
                // throw.
                decimal few = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["Few"]);
                decimal fewInUOM = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["FewInUOM"]);
                string fu = Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["Price"]);
                decimal discountValue = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["DiscountValue"]);
                decimal mprice = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["MasrafkonandehPrice"]);
                decimal maliat = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["Maliat"]);
                decimal avarez = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["Avarez"]);

                // The text is the product few * fewInUOM passed through m_CommonDA.FixedMyNumber,
                // followed by the base unit name. In the example the number passed is "24".
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUOM)) + " " + fu;
                // The price divided by FewInUOM: 120 / 12 = 10. A FewInUOM of 0 throws
                // DivideByZeroException.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["JozPrice"] = price / fewInUOM;
                // Spreads the row discount over the quantity: 120 - 20 / 2 = 110. A Few of 0
                // throws DivideByZeroException.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["UnitPriceAfterDiscount"] = price - (discountValue / few);
                // In the example this is 2 * (150 - 120) + 20 - 9 - 3 = 68. The discount is added
                // back, and Maliat and Avarez are subtracted.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["SoodSatriByMasrafkonandehPrice"] = few * (mprice - price) + discountValue - maliat - avarez;
            }

            #endregion

            #region اطلاعات چک
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = CommandType.Text;
                    // Checks are reached through SanadIndexEditedSource, which links an invoice to
                    // a CheckEditedSource row. An invoice with several checks gives several rows,
                    // each tagged with its InvoiceId. A check whose bank or customer has no match
                    // is left out by the INNER JOINs.
                    thisCommand.CommandText =
                    "SELECT   dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.[CheckEditedSource].CheckEditedSourceId AS CheckId, dbo.[CheckEditedSource].BackNumber, " +
                    "dbo.[CheckEditedSource].SodoorDate, dbo.[CheckEditedSource].SarresidDate, dbo.Banks.BankName,  dbo.[CheckEditedSource].AccountNumber, dbo.[CheckEditedSource].BranchName, dbo.[CheckEditedSource].BranchNumber,  " +
                    "dbo.[CheckEditedSource].CheckNumber, dbo.[CheckEditedSource].Price, dbo.[CheckEditedSource].Comment,  " +
                    " dbo.Customer.FullName AS CustomerName, dbo.[CheckEditedSource].ShenasehSayyad  " +
                    "  FROM         dbo.InvoiceEditedSource INNER JOIN     dbo.SanadIndexEditedSource ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.SanadIndexEditedSource.InvoiceEditedSourceId INNER JOIN     dbo.[CheckEditedSource] ON dbo.SanadIndexEditedSource.CheckEditedSourceId = dbo.[CheckEditedSource].CheckEditedSourceId INNER JOIN     dbo.Customer ON dbo.InvoiceEditedSource.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[CheckEditedSource].BankId = dbo.Banks.BankId  WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN " + strWhere + ")  ";
                    thisCommand.Parameters.Clear();
                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            thisAdapter.SelectCommand.CommandTimeout = 0;
                            // The load errors are handled as in the regions above: show the
                            // message and return null.
                            thisAdapter.Fill(ds, "اطلاعات چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }
            #endregion

            #region اطلاعات واسطه
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = CommandType.Text;
                    // Each InvoiceEditedSourceVaseteh link gives one row. Its VasetehName is the
                    // FullName of the Customer row that VasetehId points to.
                    thisCommand.CommandText =
                    " SELECT dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId AS InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceEditedSourceVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceEditedSourceVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE (dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId IN " + strWhere + ")  ";
                    thisCommand.Parameters.Clear();
                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            thisAdapter.SelectCommand.CommandTimeout = 0;
                            // If an invoice has no Vaseteh links, it simply has no rows in this
                            // table. Unlike a failed query, this is not an error.
                            thisAdapter.Fill(ds, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }
            #endregion

            #region جدول اضافات
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = CommandType.Text;
                    // This query and the next one differ only in the AdjustmentTypeId filter: 1
                    // here and 2 below. Each invoice's adjustments are split across two tables by
                    // that type. An adjustment with any other type id appears in neither table.
                    thisCommand.CommandText =
                    "SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount,  dbo.InvoiceEditedSourceAdjustment.CommentLine " +
                    " FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                    " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN " + strWhere + ") ";
                    thisCommand.Parameters.Clear();
                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            thisAdapter.SelectCommand.CommandTimeout = 0;
                            // The rows for type 1 go to their own table, so the report can show
                            // them apart from the type 2 rows.
                            thisAdapter.Fill(ds, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }
            #endregion

            #region جدول کسورات
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = CommandType.Text;
                    // This is the same SELECT as the previous region, with AdjustmentTypeId = 2.
                    thisCommand.CommandText =
                    "SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount,  dbo.InvoiceEditedSourceAdjustment.CommentLine " +
                    " FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                    " WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN " + strWhere + ") ";
                    thisCommand.Parameters.Clear();
                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            thisAdapter.SelectCommand.CommandTimeout = 0;
                            // The rows for type 2 are loaded into the second adjustment table.
                            thisAdapter.Fill(ds, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                }
            }
            #endregion

            #region سریال کالا
            // Serials are loaded only when "ProductSerial" is found in SplashForm._Kit at an index
            // greater than zero. This block needs the item table to be loaded already, because it
            // walks those rows.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // For each item row, one serial lookup is made through the data-access layer,
                // keyed on that row's InvoiceItemId.
                for (int z = 0; z < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; z++)
                {
                    Int64 InvoiceEditedSourceItemId = Convert.ToInt64(ds.Tables["اطلاعات اقلام فاکتور"].Rows[z]["InvoiceItemId"]);
                    DataSet dsTemp = new DataSet();
                    // The item id is joined into the WHERE text given to FindAllSeialOfInvoice.
                    // That method returns a DataSet whose "Product_Serial" table is read below.
                    dsTemp = m_Product_Serial_InvoiceEditedSourceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId=" + InvoiceEditedSourceItemId + ") ");
                    for (int i = 0; i < dsTemp.Tables["Product_Serial"].Rows.Count; i++)
                    {
                        // No query above fills this table. Its rows come only from this loop, one
                        // per serial found.
                        DataRow row = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        row["InvoiceItemId"] = Convert.ToInt64(dsTemp.Tables["Product_Serial"].Rows[i]["InvoiceEditedSourceItemId"]);
                        row["Product_SerialId"] = Convert.ToInt32(dsTemp.Tables["Product_Serial"].Rows[i]["Product_SerialId"]);
                        // The column's current value in the new row is joined with the serial and
                        // a trailing space.
                        row["ProductSerialDescription"] = row["ProductSerialDescription"] + Convert.ToString(dsTemp.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " ";
                        row["ProductSerial"] = Convert.ToString(dsTemp.Tables["Product_Serial"].Rows[i]["ProductSerial"]);
                        row["ShenasehRahgiri"] = Convert.ToString(dsTemp.Tables["Product_Serial"].Rows[i]["ShenasehRahgiri"]);
                        row["Description"] = Convert.ToString(dsTemp.Tables["Product_Serial"].Rows[i]["Description"]);
                        // Each serial row carries the InvoiceItemId of its item, which links it
                        // back to a row of the item table.
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(row);
                    }
                }
            }
            #endregion

            // All tables are loaded and the computed columns are filled.
            return ds;
        }
    }
}
