/*
 * Computes stock quantities and the money value of closing stock for each product-and-warehouse
 * pair, and can write a per-product price for the next year back to the database. Most methods
 * start from the product/stock list that
 * FindProductPriceForNextYearOrPreParedForBastaneJadavelList loads through Dapper. They then read
 * that pair's kardex rows in date order and carry a running Mandeh of previous Mandeh + Varedeh −
 * Sadereh, starting from FirstExist. The final quantity is valued by an average price, by walking
 * invoice lines from GetLastInvoiceKProductId, or by stored prices. All queries share the class
 * fields _ConSTR and _Kit, and _Kit decides whether the Area variants of the kardex views are
 * read. Errors are shown in a DevExpress message box, and the method goes on with whatever data it
 * already has.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Dapper;
using static Welvevik.WinUI.Forms.SplashForm;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {

        /// <summary>
        /// Returns the total Exist of one product over every Product_Anbar row, so all warehouses
        /// are added together. Returns 0 when the product has no rows or when the query fails.
        /// </summary>
        public decimal GetExistByProductIdInBranch( int ProductId)
        {
            decimal RetVal = 0;
                using (SqlConnection conn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                    // ISNULL over SUM turns "no matching rows" into 0.0 rather than NULL.
                    command.CommandText =
                         "SELECT     ISNULL(SUM(Exist), 0.0) AS Exist " +
                         " FROM dbo.Product_Anbar " +
                         "   WHERE   (ProductId = @ProductId)";
                    command.Parameters.Clear();
                        command.Parameters.AddWithValue("ProductId", ProductId);
                        try
                        {
                            conn.Open();
                            using (SqlDataReader dr = command.ExecuteReader())
                            {
                                // An aggregate without GROUP BY always returns exactly one row, so
                                // this Read lands on a row even when the product has no stock
                                // rows.
                                dr.Read();
                                int i = dr.GetOrdinal("Exist");
                                if (!dr.IsDBNull(i))
                                {
                                    RetVal = Convert.ToDecimal(dr[i]);
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // The error is only displayed; RetVal keeps its initial 0 and that is
                            // what the caller receives.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }

            return RetVal;
        }

        /// <summary>
        /// Returns the stock of one product in one warehouse just before _BeforDate. It adds
        /// GetFirstExist's value to the last running Mandeh of the kardex rows dated before that
        /// day. _NoeReport picks which pair of kardex views is read. Only rows with ExpenseCenterId
        /// 0 are counted.
        /// </summary>
        public decimal EndMojodiGardeshDarBeforDate(int _AnbarId, int _ProductId, DateTime _BeforDate, int _NoeReport)
        {
            decimal EndMojodi = 0.0M;
          
            // This starting quantity is not put into the first row's Mandeh. It is added once at
            // the end, after the running total has been built from the movements alone.
            EndMojodi = GetFirstExist(_AnbarId, _ProductId);

            Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardex_DataSet Ds = new Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardex_DataSet();
            using (SqlConnection Myconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = Myconnection;
                    command.CommandType = CommandType.Text;
                    // With 0 the ProductKardexAll views are read; with any other value the
                    // KardexWithoutAmani views are read. Both branches select the same columns,
                    // filters and ordering.
                    if (_NoeReport == 0)
                    {
                      command.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,cast( Varedeh as decimal(18, 6)) as Varedeh  ,cast( Sadereh as decimal(18, 6)) as Sadereh   ";
                      // The Area view is chosen only when IndexOf is above zero, so a match at the
                      // very first character of _Kit selects the plain view.
                      if (_Kit.IndexOf("ProductArea") > 0)
                      {
                        command.CommandText += " FROM         dbo.ProductKardexAllArea ";
                      }
                      else
                      {
                        command.CommandText += " FROM         dbo.ProductKardexAll ";
                      }
                      command.CommandText += " Where ( ExpenseCenterId = 0 )  AND   ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)";
                      // The comparison is strict, so movements dated on _BeforDate itself are left
                      // out. The year-end methods below use <= instead.
                      command.CommandText += " AND InvoiceDate<(@BeforDate) ";
                      command.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else
                    {
                      command.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as decimal(18, 6)) as Varedeh ,cast( Sadereh as decimal(18, 6)) as Sadereh ";
                      if (_Kit.IndexOf("ProductArea") > 0)
                      {
                        command.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";
                      }
                      else
                      {
                        command.CommandText += " FROM         dbo.KardexWithoutAmani ";
                      }
                      command.CommandText += " Where ( ExpenseCenterId = 0 )   AND   ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)";
                      command.CommandText += " AND InvoiceDate<(@BeforDate) ";
                      command.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    command.Parameters.AddWithValue("@ProductId", _ProductId);
                    // The date is sent as "yyyy/MM/dd" text, and SQL Server converts it when it
                    // compares it with InvoiceDate.
                    command.Parameters.AddWithValue("@BeforDate", _BeforDate.ToString("yyyy/MM/dd"));
                        try
                        {
                            Myconnection.Open();
                            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                            {
                                adapter.SelectCommand = command;
                                // A CommandTimeout of 0 removes the time limit, so a large kardex
                                // view can run as long as it needs.
                                adapter.SelectCommand.CommandTimeout = 0;
                                adapter.Fill(Ds, "اطلاعات فاکتور");
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }

            // Builds the running Mandeh row by row. Example: rows (Varedeh 10, Sadereh 0), (0, 4),
            // (2, 1) give Mandeh 10, 6, 7. With GetFirstExist at 5, the method returns 5 + 7 = 12.
            // If there are no rows, only GetFirstExist's value is returned.
            int m = Ds.Tables["اطلاعات فاکتور"].Rows.Count;
            if (m > 0)
            {
                Ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
            }
            for (int i = 1; i < Ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
            {
                decimal PrevMandeh = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]);
                decimal Varedeh = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]);
                decimal Sadereh = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"]);
                decimal Mandeh = PrevMandeh + Varedeh - Sadereh;
                Ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = Mandeh;
            }

            if (m > 0)
            {
                // The last row holds the cumulative result because the rows come back ordered by
                // InvoiceDate and TimeUser.
                EndMojodi = EndMojodi + Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]);
            }

            return EndMojodi;
        }


        /// <summary>
        /// Returns the total value of closing stock over all product/warehouse pairs, priced by
        /// average purchase price, and calls SetPriceForNextYear with each price it uses. When
        /// _ByDate is false it uses the stored Exist and AvePurchasePrice. When _ByDate is true it
        /// rebuilds each pair's quantity up to _EndDateShamsi and asks
        /// CalcAvePurchasePriceInInvoiceKBeforOneDate for the price.
        /// </summary>
        public decimal EndMojodiAveKharidBastaneHesab(bool _ByDate, string _EndDateShamsi)
        {
            decimal RetVal = 0.0M;
            decimal _FirstPrice = 0.0M;

            ProductDA productDA = new ProductDA();

            CommonDA commonDA = new CommonDA();

            // Without a date, each pair adds Exist × AvePurchasePrice. Example: Exist 4 at 250
            // adds 1000.
            if (_ByDate == false)
            {
              List<ProductPriceForNextYearDTO> FindProductPriceForNextYear = FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");

              for (int i = 0; i < FindProductPriceForNextYear.Count; i++)
                {
                    _FirstPrice = FindProductPriceForNextYear[i].AvePurchasePrice;
                    RetVal = RetVal + FindProductPriceForNextYear[i].Exist * _FirstPrice;
                  productDA.SetPriceForNextYear(FindProductPriceForNextYear[i].ProductId, _FirstPrice);
              }
            }
            else
            {
                Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet Ds = new Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();

               List<ProductPriceForNextYearDTO> FindProductPriceForNextYear = FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");

              for (int i = 0; i < FindProductPriceForNextYear.Count; i++)
              {
                // A fresh dataset is created for each pair, so rows filled for one product never
                // carry over into the next product's running total.
                Ds = new Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();
                  using (SqlConnection Myconnection = new SqlConnection(_ConSTR))
                  {
                      using (SqlCommand command = new SqlCommand())
                      {
                          command.Connection = Myconnection;
                          command.CommandType = CommandType.Text;
                          command.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh  , Sadereh , 0.0 AS Mandeh ";
                          if (_Kit.IndexOf("ProductArea") > 0)
                          {
                            command.CommandText += " FROM         dbo.ProductKardexAllArea ";
                          }
                          else
                          {
                            command.CommandText += " FROM         dbo.ProductKardexAll ";
                          }
                          // Uses <= so that movements on the end date itself are included, up to
                          // the converted date from ShamsiToMiladi.
                          command.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <=@EndDate) ";
                          command.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                          command.Parameters.Clear();
                          command.Parameters.AddWithValue("@AnbarId", FindProductPriceForNextYear[i].AnbarId);
                          command.Parameters.AddWithValue("@ProductId", FindProductPriceForNextYear[i].ProductId);
                          command.Parameters.AddWithValue("@EndDate", commonDA.ShamsiToMiladi(_EndDateShamsi).ToString("yyyy/MM/dd"));
                            try
                            {
                                Myconnection.Open();
                                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                                {
                                    adapter.SelectCommand = command;
                                    adapter.SelectCommand.CommandTimeout = 0;
                                    adapter.Fill(Ds, "اطلاعات فاکتور");
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    int m = Ds.Tables["اطلاعات فاکتور"].Rows.Count;
                    // Pairs with no movements and a FirstExist of exactly 0 add nothing. Every
                    // other combination goes on to the inner checks.
                    if ((m == 0 && FindProductPriceForNextYear[i].FirstExist == 0.0M) == false)
                    {
                        // With no movements but positive opening stock and price, the opening
                        // stock is valued at FirstPurchasePrice. If m is 0 and this test fails
                        // (for example, price 0), the else branch below finds no rows and adds
                        // nothing.
                        if ((m == 0 && FindProductPriceForNextYear[i].FirstExist > 0 && FindProductPriceForNextYear[i].FirstPurchasePrice > 0))
                        {
                            _FirstPrice = FindProductPriceForNextYear[i].FirstPurchasePrice;
                            RetVal = RetVal + FindProductPriceForNextYear[i].FirstExist * _FirstPrice;
                          productDA.SetPriceForNextYear(FindProductPriceForNextYear[i].ProductId, _FirstPrice);
                      }
                        else
                        {
                            if (m > 0)
                            {
                                // The first row is seeded with FirstExist, so the running Mandeh
                                // here already includes opening stock. The value is stored as text
                                // in the column and converted back on each read.
                                Ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (FindProductPriceForNextYear[i].FirstExist + Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                            }
                            for (int j = 1; j < Ds.Tables["اطلاعات فاکتور"].Rows.Count; j++)
                            {
                                Ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = (Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]) + Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]) - Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"])).ToString();
                                // Valuation happens once per pair, on the last row of the loop.
                                // Example: FirstExist 3 with rows (5, 0), (0, 2) gives Mandeh 8,
                                // then 6, and 6 is multiplied by the returned average price.
                                if (j == Ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                {
                                    decimal _Exist = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"]);
                                    decimal _ExistAveCount = FindProductPriceForNextYear[i].FirstExist;
                                    decimal _ExistAvePrice = FindProductPriceForNextYear[i].FirstPurchasePrice;
                                    _FirstPrice = CalcAvePurchasePriceInInvoiceKBeforOneDate(FindProductPriceForNextYear[i].ProductId, _ExistAveCount, _ExistAvePrice, commonDA.ShamsiToMiladi(_EndDateShamsi));
                                    RetVal = RetVal + _Exist * _FirstPrice;
                                  productDA.SetPriceForNextYear(FindProductPriceForNextYear[i].ProductId,_FirstPrice);
                                }
                            }
                            // With a single row the loop above never runs, so this branch values
                            // that row's Mandeh instead. The two branches never both fire for the
                            // same pair.
                            if (m == 1)
                            {
                                decimal _Exist = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                                decimal _ExistAveCount = FindProductPriceForNextYear[i].FirstExist;
                                decimal _ExistAvePrice = FindProductPriceForNextYear[i].FirstPurchasePrice;
                                _FirstPrice = CalcAvePurchasePriceInInvoiceKBeforOneDate(FindProductPriceForNextYear[i].ProductId, _ExistAveCount, _ExistAvePrice, commonDA.ShamsiToMiladi(_EndDateShamsi));
                                RetVal = RetVal + _Exist * _FirstPrice;
                              productDA.SetPriceForNextYear(FindProductPriceForNextYear[i].ProductId, _FirstPrice);
                          }
                        }
                    }
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Returns the total value of closing stock at _EndDateShamsi for all product/warehouse
        /// pairs. It rebuilds each pair's quantity from FirstExist and the kardex movements, then
        /// prices that quantity from invoice lines in the order GetLastInvoiceKProductId returns
        /// them. Any quantity the lines don't cover is priced at FirstPurchasePrice.
        /// </summary>
        public decimal EndMojodiFIFOBastaneHesab( string _EndDateShamsi)
        {
            decimal RetVal = 0.0M;
            decimal Mandeh = 0.0M;

            CommonDA commonDA = new CommonDA();

            List<ProductPriceForNextYearDTO> FindProductPriceForNextYear = FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");

            for (int i = 0; i < FindProductPriceForNextYear.Count; i++)
            {
                // Reset for each pair, so a pair that matches none of the branches below is valued
                // at zero quantity.
                Mandeh = 0;
                Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet Ds = new Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();
                using (SqlConnection Myconnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = Myconnection;
                        command.CommandType = CommandType.Text;
                        command.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh ,  Sadereh ,0.0 AS Mandeh ";
                        if (_Kit.IndexOf("ProductArea") > 0)
                        {
                          command.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                          command.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        command.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <=@EndDate) ";
                        command.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@AnbarId", FindProductPriceForNextYear[i].AnbarId);
                        command.Parameters.AddWithValue("@ProductId", FindProductPriceForNextYear[i].ProductId);
                        command.Parameters.AddWithValue("@EndDate", commonDA.ShamsiToMiladi(_EndDateShamsi).ToString("yyyy/MM/dd"));
                            try
                            {
                                Myconnection.Open();
                                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                                {
                                    adapter.SelectCommand = command;
                                    adapter.SelectCommand.CommandTimeout = 0;
                                    adapter.Fill(Ds, "اطلاعات فاکتور");
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    int m = Ds.Tables["اطلاعات فاکتور"].Rows.Count;
                    // With no movements, the quantity is FirstExist only when both it and
                    // FirstPurchasePrice are positive; otherwise it stays 0.
                    if (m == 0 && FindProductPriceForNextYear[i].FirstExist == 0)
                    {
                        Mandeh = 0.0M;
                    }
                    else if (m == 0 && FindProductPriceForNextYear[i].FirstExist > 0 && FindProductPriceForNextYear[i].FirstPurchasePrice > 0)
                    {
                        Mandeh = FindProductPriceForNextYear[i].FirstExist;
                    }
                    if (m > 0)
                    {
                        // Same seeding as in the average method: FirstExist plus the first row's
                        // Varedeh − Sadereh, with later rows taking the running value from there.
                        Ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (FindProductPriceForNextYear[i].FirstExist + Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                    }
                    for (int j = 1; j < Ds.Tables["اطلاعات فاکتور"].Rows.Count; j++)
                    {
                        Ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = (Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]) + Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]) - Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"])).ToString();
                        if (j == Ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                        {
                            Mandeh = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"]);
                        }
                    }

                    // A single-row result skips the loop, so its quantity is read here.
                    if (m == 1)
                    {
                        Mandeh = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                    }

                    //حالا محاسبات را انجام می دهیم
                    decimal _Exist = Mandeh;
                // Extra SQL text passed to GetLastInvoiceKProductId, limiting invoices to those
                // dated on or before the converted end date.
                string _Condition = " AND( dbo.Invoice.InvoiceDate <='" +
                                   commonDA.ShamsiToMiladi(_EndDateShamsi).ToString("yyyy/MM/dd") + "') ";
                List<LastInvoiceKProductIdDTO> LastInvoiceKProductId = GetLastInvoiceKProductId(FindProductPriceForNextYear[i].ProductId,  _Condition);
                    // With no invoice lines, the whole quantity is valued at FirstPurchasePrice.
                    if (LastInvoiceKProductId.Count == 0)
                {
                    RetVal = RetVal + _Exist * FindProductPriceForNextYear[i].FirstPurchasePrice;
                }
                else
                {
                    // Draws the quantity down line by line, each line costing UnitFew × (UnitPrice
                    // − UnitDiscountValue). Example: _Exist 10, lines (6 at 100, discount 10) then
                    // (8 at 120, discount 0): the first line adds 540 and leaves 4; the second
                    // adds 4 × 120 = 480 and breaks, for 1020 in total. A quantity of 0 enters the
                    // else branch, adds nothing and stops.
                    for (int k = 0; k < LastInvoiceKProductId.Count; k++)
                    {
                        if (_Exist >= LastInvoiceKProductId[k].UnitFew)
                        {
                            _Exist = _Exist - LastInvoiceKProductId[k].UnitFew;
                            RetVal = RetVal + LastInvoiceKProductId[k].UnitFew * LastInvoiceKProductId[k].UnitPrice - LastInvoiceKProductId[k].UnitFew * LastInvoiceKProductId[k].UnitDiscountValue;
                        }
                        else
                        {
                            RetVal = RetVal + _Exist * LastInvoiceKProductId[k].UnitPrice - _Exist * LastInvoiceKProductId[k].UnitDiscountValue;
                            // After a partial line _Exist drops to zero or below, so the leftover
                            // check that follows adds nothing.
                            _Exist = _Exist - LastInvoiceKProductId[k].UnitFew; break;
                        }
                    }
                    // Quantity left after every line was used up fully is valued at
                    // FirstPurchasePrice. Example: _Exist 20 with the two lines above leaves 6 to
                    // be priced this way.
                    if (_Exist > 0)
                    {
                        RetVal = RetVal + _Exist * FindProductPriceForNextYear[i].FirstPurchasePrice;
                    }
                }
            }
            return RetVal;
        }


        /// <summary>
        /// Returns the value of current stock across all pairs, using the same line-by-line invoice
        /// valuation as the FIFO method but with no date limit. Leftover or unmatched quantity is
        /// priced at the product's PurchasePrice instead of FirstPurchasePrice.
        /// </summary>
        public decimal EndMojodi()
        {
            CommonDA commonDA = new CommonDA();
            ProductDA productDA = new ProductDA();
            decimal EndMojodi = 0.0M;

            decimal Mandeh = 0.0M;

            List<ProductPriceForNextYearDTO> FindProductPriceForNextYear = FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");

            for (int i=0; i< FindProductPriceForNextYear.Count; i++)
            {
                Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet Ds = new Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();

                using (SqlConnection Myconnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = Myconnection;
                        command.CommandType = CommandType.Text;
                        command.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ";
                        if (_Kit.IndexOf("ProductArea") > 0)
                        {
                          command.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                          command.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // No date filter here, so every movement of the pair is replayed.
                        command.CommandText += " where  ( ExpenseCenterId = 0 ) AND ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)";
                        command.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@AnbarId", FindProductPriceForNextYear[i].AnbarId);
                        command.Parameters.AddWithValue("@ProductId", FindProductPriceForNextYear[i].ProductId);
                            try
                            {
                                Myconnection.Open();
                                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                                {
                                    adapter.SelectCommand = command;
                                    adapter.SelectCommand.CommandTimeout = 0;
                                    adapter.Fill(Ds, "اطلاعات فاکتور");
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }


                    Mandeh = 0.0M;
                    int m = Ds.Tables["اطلاعات فاکتور"].Rows.Count;
                    // With no movements the quantity is FirstExist, with no check on its sign or
                    // on a price, unlike the FIFO method.
                    if (m == 0)
                    {
                        Mandeh = FindProductPriceForNextYear[i].FirstExist;
                    }
                    if (m > 0)
                    {
                        Ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (FindProductPriceForNextYear[i].FirstExist + Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                    }
                    for (int j = 1; j < Ds.Tables["اطلاعات فاکتور"].Rows.Count; j++)
                    {
                        Ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = (Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]) + Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]) - Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"])).ToString();
                        if (j == Ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                        {
                            Mandeh = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"]);
                        }
                    }

                    if (m == 1)
                {
                    Mandeh = Convert.ToDecimal(Ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                }

                //حالا محاسبات را انجام می دهیم
                decimal _Exist = Mandeh;
                // A single space adds no condition, so every invoice line of the product is
                // considered.
                string _Condition = " ";
                List<LastInvoiceKProductIdDTO> LastInvoiceKProductId = GetLastInvoiceKProductId(FindProductPriceForNextYear[i].ProductId, _Condition);
                if (LastInvoiceKProductId.Count == 0)
                {
                    // With no invoice lines, the quantity is valued entirely at PurchasePrice.
                    EndMojodi = EndMojodi + _Exist * FindProductPriceForNextYear[i].PurchasePrice;
                }
                else
                {
                    // Same draw-down as the FIFO method: full lines while the quantity covers
                    // UnitFew, then one partial line and a stop.
                    for (int j=0;j< LastInvoiceKProductId.Count; j++)
                    {
                      if (_Exist >= LastInvoiceKProductId[j].UnitFew)
                      {
                        _Exist = _Exist - LastInvoiceKProductId[j].UnitFew;
                            
                        EndMojodi = EndMojodi + LastInvoiceKProductId[j].UnitFew * LastInvoiceKProductId[j].UnitPrice- LastInvoiceKProductId[j].UnitFew * LastInvoiceKProductId[j].UnitDiscountValue;
                      }
                      else
                      {
                        EndMojodi = EndMojodi + _Exist * LastInvoiceKProductId[j].UnitPrice - _Exist * LastInvoiceKProductId[j].UnitDiscountValue;    
                        _Exist = _Exist - LastInvoiceKProductId[j].UnitFew; break;
                      }
                    }
                    if (_Exist > 0)
                    {
                      EndMojodi = EndMojodi + _Exist * FindProductPriceForNextYear[i].PurchasePrice;
                    }
                }
            }

            return EndMojodi;
        }




        /// <summary>
        /// Fills a price for next year for every product/warehouse pair and writes it to Product
        /// with one UPDATE per pair. _SelectedOfMojodi picks the source: 0 uses PurchasePrice, 1
        /// uses AvePurchasePrice, and 2 uses the average cost of the current Exist drawn from
        /// invoice lines. Returns false only from case 2, when a pair has negative Exist; in that
        /// case no UPDATE has run yet.
        /// </summary>
        public bool ProductPriceForNextYear(int _SelectedOfMojodi)
        {
          CommonDA commonDA = new CommonDA();
          ProductDA productDA = new ProductDA();
           List<ProductPriceForNextYearDTO> FindProductPriceForNextYear = FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");

           // One row per pair, holding [price text, AnbarId, ProductId]. Values other than 0, 1
           // and 2 match no case, so every cell stays null.
           string[,] _Arrays = new string[FindProductPriceForNextYear.Count, 3];

            switch (_SelectedOfMojodi)
            {
                case 0:
                    for (int i = 0; i < FindProductPriceForNextYear.Count; i++)
                    {
                        _Arrays[i, 0] = Convert.ToString(FindProductPriceForNextYear[i].PurchasePrice);
                        _Arrays[i, 1] = Convert.ToString(FindProductPriceForNextYear[i].AnbarId);
                        _Arrays[i, 2] = Convert.ToString(FindProductPriceForNextYear[i].ProductId);
                    }
                    break;

                case 1:
                    for (int i = 0; i < FindProductPriceForNextYear.Count; i++)
                    {
                        _Arrays[i, 0] = Convert.ToString(FindProductPriceForNextYear[i].AvePurchasePrice);
                        _Arrays[i, 1] = Convert.ToString(FindProductPriceForNextYear[i].AnbarId);
                        _Arrays[i, 2] = Convert.ToString(FindProductPriceForNextYear[i].ProductId);
                    }
                    break;

                case 2:
                    for (int i = 0; i < FindProductPriceForNextYear.Count; i++)
                    {
                        _Arrays[i, 1] = Convert.ToString(FindProductPriceForNextYear[i].AnbarId);
                        _Arrays[i, 2] = Convert.ToString(FindProductPriceForNextYear[i].ProductId);

                        decimal Exist = FindProductPriceForNextYear[i].Exist;
                        decimal _MablaghKol = 0.0M;
                        // The return happens before the update loop further down, so one negative
                        // Exist stops the whole run with nothing written.
                        if (FindProductPriceForNextYear[i].Exist < 0)
                        { return false; }
                        string _Condition = " ";
                        List<LastInvoiceKProductIdDTO> LastInvoiceKProductId = GetLastInvoiceKProductId(FindProductPriceForNextYear[i].ProductId,  _Condition);
                        if (LastInvoiceKProductId.Count == 0)
                        {
                            _Arrays[i, 0] = Convert.ToString(FindProductPriceForNextYear[i].PurchasePrice);
                        }
                        else
                        {
                            // With zero stock there is nothing to average, so the net price of the
                            // first returned invoice line is used.
                            if (FindProductPriceForNextYear[i].Exist == 0.0M)
                            {
                                 _Arrays[i, 0] = Convert.ToString(LastInvoiceKProductId[0].UnitPrice - LastInvoiceKProductId[0].UnitDiscountValue);
                            }
                            else
                            {
                                // Average cost of the Exist units. Example: Exist 10, lines (4 at
                                // 50, discount 5) and (6 at 60, discount 0): 4 × 45 = 180 leaves
                                // 6, then 360 more brings Exist to 0, so the price is 540 / 10 =
                                // 54. If the lines run out before Exist reaches 0, the cell stays
                                // null.
                                for (int j = 0; j < LastInvoiceKProductId.Count; j++)
                                {
                                    if (Exist >= LastInvoiceKProductId[j].UnitFew)
                                    {
                                        Exist = Exist - LastInvoiceKProductId[j].UnitFew;
                                        _MablaghKol = _MablaghKol + LastInvoiceKProductId[j].UnitFew * LastInvoiceKProductId[j].UnitPrice - LastInvoiceKProductId[j].UnitFew * LastInvoiceKProductId[j].UnitDiscountValue;
                                        if (Exist == 0)
                                        { _Arrays[i, 0] = Convert.ToString(_MablaghKol / FindProductPriceForNextYear[i].Exist); }
                                    }
                                    else
                                    {
                                        _MablaghKol = _MablaghKol + Exist * LastInvoiceKProductId[j].UnitPrice - Exist * LastInvoiceKProductId[j].UnitDiscountValue;
                                        // A partial line always ends the walk, and the accumulated
                                        // cost is divided by the original Exist, not by the
                                        // remaining one.
                                        _Arrays[i, 0] = Convert.ToString(_MablaghKol / FindProductPriceForNextYear[i].Exist);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }

            // Length counts every cell, so dividing by 3 gives the number of pairs. Example: 5
            // pairs give 15 cells and 5 iterations.
            for (int i = 0; i < _Arrays.Length / 3; i++)
            {
                using (SqlConnection Myconnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = Myconnection;
                        command.CommandType = CommandType.Text;
                        // Each pair gets its own connection and statement. A failure is only
                        // displayed, and the loop moves on to the next pair.
                        command.CommandText = " Update Product " +
                                           " Set PriceForNextYear=@PriceForNextYear" +
                                           "  Where (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        command.Parameters.Clear();
                        // Convert.ToDecimal on a null string gives 0, so a price cell left null is
                        // written as 0.
                        command.Parameters.AddWithValue("@PriceForNextYear", Convert.ToDecimal(_Arrays[i, 0]));
                        command.Parameters.AddWithValue("@AnbarId", _Arrays[i, 1]);
                        command.Parameters.AddWithValue("@ProductId", _Arrays[i, 2]);
                            try
                            {
                                Myconnection.Open();
                                command.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
            }
            // Reached after all updates, whether or not any of them raised an error.
            return true;
        }

        /// <summary>
        /// Loads one DTO per Product_Anbar row joined to its Product, with stock quantities and the
        /// stored prices the methods above need. Criteria is appended to the SQL text as given, so
        /// it must be a complete clause that starts with WHERE.
        /// </summary>
        public List<ProductPriceForNextYearDTO> FindProductPriceForNextYearOrPreParedForBastaneJadavelList(string Criteria)
        {
            List<ProductPriceForNextYearDTO> RetVal = new List<ProductPriceForNextYearDTO>();
                    try
                    {
                            using (IDbConnection DapperCnn = new SqlConnection(_ConSTR))
                            {
                                // The callers in this file pass a filter that leaves out products
                                // whose Model equals the '#*Not_Article*#' marker.
                                string query = "SELECT  dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.Product_Anbar.Exist, " +
                                               " dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice, dbo.Product_Anbar.FirstExist, " +
                                               "  dbo.Product.FirstPurchasePrice, dbo.Product.Model " +
                                                    " FROM   dbo.Product INNER JOIN " +
                                                    " dbo.Product_Anbar ON dbo.Product.ProductId=dbo.Product_Anbar.ProductId " + Criteria;
                                // Dapper maps each column to the DTO property with the same name.
                                // buffered: true reads every row before the connection is
                                // disposed.
                                RetVal = DapperCnn.Query<ProductPriceForNextYearDTO>(query, null, transaction: null, buffered: true, commandTimeout: null, commandType: CommandType.Text).ToList();

                            }
                    }
                    catch (Exception ex)
                    {
                        // On failure the list stays empty, so callers that loop to Count do
                        // nothing and return 0 or true.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
            return RetVal;
        }
    }
}
