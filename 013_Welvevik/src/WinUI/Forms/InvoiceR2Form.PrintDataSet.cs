/*
 * Builds the data for printing one invoice by running a fixed series of SQL queries, each on its
 * own connection, and filling the results into named tables of a typed report dataset. The invoice
 * header row is loaded first, and everything after it depends on that row. Its CustomerId selects
 * the customer row, and goods and service quantity totals are written back into it. The item rows
 * get computed price and profit columns in memory after loading. The same partial form also opens
 * the edit dialog for the product in the focused grid row, then reloads the product lookup list
 * according to NewMode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {

        #region(کمکی)


        /// <summary>
        /// Returns a typed dataset for the given invoice id. The header query runs first; if it
        /// gives no row, the dataset goes back with only that empty table attempted. Otherwise the
        /// header's CustomerId drives the customer query, and the goods and service sums plus the
        /// customer balance are written into the loaded rows. Item rows get four derived columns
        /// computed in a loop. Checks, intermediaries and the two adjustment types are then filled
        /// independently. A failed query leaves its table empty while later blocks still run.
        /// </summary>
        stiDataSet.InvoiceR_DataSet GetInvoiceRGridDtos(int invoiceId)
        {


            // Each block below fills one named table in this dataset with its own connection. A
            // failing block shows its error and the method goes on with the remaining blocks,
            // except that a missing invoice header row ends the method early.
            var TheDataSet = new stiDataSet.InvoiceR_DataSet();

            #region(اطلاعآت فاکتور)

            using (SqlConnection connection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command1 = new SqlCommand())
                {
                    command1.Connection = connection1;
                    command1.CommandType = System.Data.CommandType.Text;
                    // SanadNumber is built in SQL: when sanadnumber2 is 0 it is just sanadnumber1,
                    // otherwise both joined by a slash, so 125 and 0 give "125" while 125 and 3
                    // give "125/3". Because Sanad and Users are inner joins, an invoice lacking
                    // either match returns no row and triggers the early return below.
                    command1.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd,   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,   dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,   dbo.Invoice.Description  FROM         dbo.Invoice INNER JOIN  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId   WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    command1.Parameters.Clear();
                    command1.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        connection1.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command1))
                        {
                            adapter.SelectCommand = command1;
                            // A CommandTimeout of 0 removes the ADO.NET time limit, so a slow
                            // query blocks the UI thread until the server answers.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Filling by table name puts the result into the dataset table of that
                            // name, matching result columns to schema columns by name. Every later
                            // block relies on this same pattern.
                            adapter.Fill(TheDataSet, "اطلاعات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is shown with the form as owner and swallowed, so control
                        // falls through to the row-count check with an empty header table.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }




            #endregion


            // Later blocks index Rows[0] of the header table, so without this exit an empty table
            // would make them throw instead of returning a partial dataset.
            if (TheDataSet.Tables["اطلاعات فاکتور"].Rows.Count == 0)
            {
                return TheDataSet;
            }

            #region(اططلاعآت مجموع)

            // Both totals start at 0 and stay 0 if the sum query fails or a side has no items.
            decimal SumKala = 0;
            decimal SumKhadamaat = 0;

            using (SqlConnection connection1s = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command1s = new SqlCommand())
                {
                    command1s.Connection = connection1s;
                    command1s.CommandType = System.Data.CommandType.Text;
                    // Items whose product Model equals the marker '#*Not_Article*#' add their Few
                    // to Khadamaat, and all others add to Kala; UNION ALL keeps duplicate rows
                    // before SUM. Example: items with Few 2 and 4 on ordinary products and 5 on a
                    // marker product give SumKala 6 and SumKhadamaat 5.
                    command1s.CommandText = "SELECT     SUM(Kala) AS SumKala, SUM(Khadamaat) AS SumKhadamaat   FROM(SELECT     0 AS Kala, dbo.InvoiceItem.Few AS Khadamaat   FROM         dbo.InvoiceItem INNER JOIN                    dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId   WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId) AND (dbo.Product.Model = '#*Not_Article*#')   UNION ALL   SELECT     InvoiceItem_1.Few AS Kala, 0 AS Khadamaat   FROM         dbo.InvoiceItem AS InvoiceItem_1 INNER JOIN                     dbo.Product AS Product_1 ON InvoiceItem_1.ProductId = Product_1.ProductId   WHERE (InvoiceItem_1.InvoiceId = @InvoiceId) AND (Product_1.Model <> '#*Not_Article*#')) AS derivedtbl_1 ";
                    command1s.Parameters.Clear();
                    command1s.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        connection1s.Open();
                        using (SqlDataReader dr = command1s.ExecuteReader())
                        {
                            // The return value of Read is not checked: an aggregate without GROUP
                            // BY always yields exactly one row, even when the invoice has no
                            // items.
                            dr.Read();
                            int col_SumKala = dr.GetOrdinal("SumKala");
                            int col_SumKhadamaat = dr.GetOrdinal("SumKhadamaat");


                            // SUM over no rows gives NULL, which is why each column is tested
                            // before conversion and left at 0 otherwise.
                            if (!dr.IsDBNull(col_SumKala))
                            {
                                SumKala = Convert.ToDecimal(dr[col_SumKala]);
                            }

                            if (!dr.IsDBNull(col_SumKhadamaat))
                            {
                                SumKhadamaat = Convert.ToDecimal(dr[col_SumKhadamaat]);
                            }

                        }





                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }


            // The query above does not return these columns, so the header table's schema must
            // define SumKala and SumKhadamaat; the DataRow indexer throws for an unknown column
            // name.
            TheDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumKala"] = SumKala;
            TheDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumKhadamaat"] = SumKhadamaat;





            #endregion


            #region(اطلاعآت مشتری)

            // The customer block depends on this value from the header row, so a header without a
            // CustomerId value stops the method here.
            int Selected_CustomerId = Convert.ToInt32(TheDataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);


            using (SqlConnection connection2 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command2 = new SqlCommand())
                {
                    command2.Connection = connection2;
                    command2.CommandType = System.Data.CommandType.Text;
                    // Mandeh comes back as a 0.0 placeholder and is overwritten below. The LEFT
                    // JOIN with ISNULL gives empty StateName and CityName for a customer without a
                    // matching city, instead of dropping the row.
                    command2.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    command2.Parameters.Clear();
                    command2.Parameters.AddWithValue("@CustomerId", Selected_CustomerId);


                    try
                    {
                        connection2.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command2))
                        {
                            adapter.SelectCommand = command2;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(TheDataSet, "اطلاعات طرف حساب");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }




            // The balance is fetched even if the customer query failed, but it is only written
            // when a customer row was loaded.
            decimal theMandeh = m_CustomerDA.RetMandehHesab(Selected_CustomerId);

            if (TheDataSet.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
            {
                TheDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = theMandeh;
            }




            #endregion



            #region(اطلاعآت اقلام فاکتور)

            using (SqlConnection connection3 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command3 = new SqlCommand())
                {
                    command3.Connection = connection3;
                    command3.CommandType = System.Data.CommandType.Text;
                    // Four columns are SQL placeholders (JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount, SoodSatriByMasrafkonandehPrice) that the loop below
                    // fills. The three producer and retail percentage fields are wrapped in ISNULL
                    // so they arrive as 0. The chain of inner joins drops any item lacking a
                    // warehouse-product, product, group or unit match.
                    command3.CommandText =$" SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,    dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,    dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description,  dbo.InvoiceItem.MasrafkonandehPrice,  0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent FROM dbo.InvoiceItem INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId  Where (InvoiceId=@InvoiceId) ";
                    command3.Parameters.Clear();
                    command3.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        connection3.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command3))
                        {
                            adapter.SelectCommand = command3;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(TheDataSet, "اطلاعات اقلام فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }





            // Each item row is updated in place. Nothing in this loop is inside a try, so a
            // conversion or arithmetic exception here leaves the method.
            for (int i = 0; i < TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // Convert.ToDecimal throws on DBNull, so these columns need values in every row;
                // only the three ISNULL columns in the query are protected.
                decimal theFew = Convert.ToDecimal(TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal theFewInUOM = Convert.ToDecimal(TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);

                string theBaseUOMName = Convert.ToString(TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal thePrice =Convert.ToDecimal( TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal theDiscountValue =Convert.ToDecimal( TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal theMasrafkonandehPrice = Convert.ToDecimal(TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal theMaliat = Convert.ToDecimal(TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal theAvarez = Convert.ToDecimal(TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units as text. Example: Few 3 and FewInUOM 12
                // give 36, passed through FixedMyNumber, then a space and the base unit name.
                TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(theFew * theFewInUOM)) + " " +  theBaseUOMName; 
                // JozPrice is the price per base unit. Example: Price 120000 with FewInUOM 12
                // gives 10000; a FewInUOM of 0 raises DivideByZeroException for decimal division.
                TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = thePrice / theFewInUOM; 
                // The row's total DiscountValue is spread over Few and taken off the unit price.
                // Example: Price 10000, DiscountValue 6000, Few 3 gives 10000 - 2000 = 8000; Few 0
                // throws.
                TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = thePrice - (theDiscountValue / theFew);
                // Row profit against the consumer price. Example: Few 3, MasrafkonandehPrice
                // 12000, Price 10000, DiscountValue 6000, Maliat 500, Avarez 100 gives 3 × 2000 +
                // 6000 - 500 - 100 = 11400.
                TheDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = theFew *  (theMasrafkonandehPrice - thePrice) + theDiscountValue  - theMaliat - theAvarez;
            }




            #endregion


            #region(اطلاعات چک ها)

            using (SqlConnection connection4 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command4 = new SqlCommand())
                {
                    command4.Connection = connection4;
                    command4.CommandType = System.Data.CommandType.Text;
                    // Checks are reached through SanadIndex rows carrying this InvoiceId, so one
                    // invoice can yield several check rows. CustomerName is the invoice's
                    // customer, not a field of the check, and a check whose BankId has no Banks
                    // row is left out by the inner join.
                    command4.CommandText = "SELECT   dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment,  dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad  FROM         dbo.Invoice INNER JOIN     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN     dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId  Where (dbo.Invoice.InvoiceId=@InvoiceId) ";
                    command4.Parameters.Clear();
                    command4.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        connection4.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command4))
                        {
                            adapter.SelectCommand = command4;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(TheDataSet, "اطلاعات چک");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }




            #endregion


            #region(اطلاعآت واسطه در فروش)

            using (SqlConnection connection5 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command5 = new SqlCommand())
                {
                    command5.Connection = connection5;
                    command5.CommandType = System.Data.CommandType.Text;
                    // Intermediaries are stored as customer ids, so VasetehName comes from the
                    // Customer table. An invoice with several InvoiceVaseteh rows yields several
                    // rows here.
                    command5.CommandText = " SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE   (dbo.InvoiceVaseteh.InvoiceId= @InvoiceId)";
                    command5.Parameters.Clear();
                    command5.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        connection5.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command5))
                        {
                            adapter.SelectCommand = command5;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(TheDataSet, "اطلاعات واسطه");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }




            #endregion


            #region(جدول اضافات)

            using (SqlConnection connection6 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command6 = new SqlCommand())
                {
                    command6.Connection = connection6;
                    command6.CommandType = System.Data.CommandType.Text;
                    // Only adjustments with AdjustmentTypeId 1 land in this table; the next block
                    // runs the same query for type 2 into a separate table.
                    command6.CommandText =
                        "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";
                    command6.Parameters.Clear();
                    command6.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        connection6.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command6))
                        {
                            adapter.SelectCommand = command6;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(TheDataSet, "جدول اضافات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }




            #endregion


            #region(جدول کسورات)

            using (SqlConnection connection7 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command7 = new SqlCommand())
                {
                    command7.Connection = connection7;
                    command7.CommandType = System.Data.CommandType.Text;
                    // Identical to the previous query except for AdjustmentTypeId 2, so both
                    // tables share the same columns.
                    command7.CommandText =
                        "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";
                    command7.Parameters.Clear();
                    command7.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        connection7.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command7))
                        {
                            adapter.SelectCommand = command7;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(TheDataSet, "جدول کسورات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }




            #endregion



            // Any table whose query failed is still present but empty, so the report receives
            // whatever loaded.
            return TheDataSet;

        }





        /// <summary>
        /// Opens the edit dialog for the product behind the focused item row, then reloads the
        /// product lookup so changed details show in the grid.
        /// </summary>
        void ChangeSpecification()
        {


            // The test is IndexOf > 0, so the block triggers only when "SubServer" appears after
            // the first character of _Kit; a value starting with it, or lacking it, passes
            // through.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر نرم افزار شعبه ، اجازه تغییر مشخصات کالا را ندارید", @" ");
                return;
            }




            // The cast with as yields null both when no row is focused and when the row is of
            // another type, and either case returns without a message.
            InvoiceRItemGrid_DapperDATA selectedInvoiceItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
            if (selectedInvoiceItem == null)
                return;

            // The record is read again from the database by warehouse and product id, so edits
            // start from current data; a null result means it no longer exists and leads to the
            // message below.
            Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(selectedInvoiceItem.AnbarId, selectedInvoiceItem.ProductId);
            if (my_Product_AnbarDATA != null)
            {

                // The same marker Model value used in the sum query picks the service form over
                // the goods form.
                if (my_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                {
                    using (ProductKhadamatForm my_ProductKhadamatForm = new ProductKhadamatForm(my_Product_AnbarDATA, true))
                    {
                        my_ProductKhadamatForm.ShowDialog();
                    }

                }
                else
                {
                    using (ProductForm my_ProductForm = new ProductForm(my_Product_AnbarDATA, true))
                    {
                        my_ProductForm.ShowDialog();
                    }
                }



                // The refresh runs after either dialog closes, whatever the user did in it. Edit
                // mode passes the loaded invoice's id, which my_InvoiceDATA must hold at this
                // point.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }



            }
            else
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }

        }



        void SearchByAllProductCodeList()
        {
           

        }




        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, while the base class
            // is always called so the form's own handles are freed in both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
