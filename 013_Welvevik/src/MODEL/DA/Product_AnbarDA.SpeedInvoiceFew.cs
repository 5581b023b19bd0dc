/*
 * Computes next-year product prices and per-invoice quantity totals, and rebuilds stock balances,
 * for the Product_Anbar data-access class. ProductPriceForNextYearWithDate prices each product row
 * from its invoice history under one of three modes, then writes each price back row by row.
 * UpdateExistFromKardex replays a product's kardex from an opening row to recompute and store
 * Exist. Every query written here opens its own SqlConnection on _ConSTR. On errors the methods
 * show an XtraMessageBox and return a default (0, false, or a DataSet lacking the filled table)
 * instead of throwing.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
	public partial class Product_AnbarDA
	{
		/// <summary>
		/// Prices every product row, except those whose Model is the '#*Not_Article*#' marker, from
		/// invoices dated on or before _EndDateShamsi, and stores the price in
		/// Product.PriceForNextYear. _SelectedOfMojodi picks the rule: 0 uses the last invoice
		/// price, 1 uses a combined average with the opening figures, and 2 walks the invoices
		/// against current Exist. Any other value leaves the price unset, and the update then
		/// stores 0.
		/// </summary>
		public void ProductPriceForNextYearWithDate(string _EndDateShamsi, int _SelectedOfMojodi)
		{
			CommonDA commonDA = new CommonDA();
			ProductDA productDA = new ProductDA();
			string[,] array = null;
			List<ProductPriceForNextYearDTO> list = FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");
			// Column 0 holds the price as a string, column 1 the AnbarId and column 2 the
			// ProductId. A price left null is turned into 0 by Convert.ToDecimal in the update
			// loop.
			array = new string[list.Count, 3];
			for (int i = 0; i < list.Count; i++)
			{
				int anbarId = list[i].AnbarId;
				int productId = list[i].ProductId;
				array[i, 1] = Convert.ToString(anbarId);
				array[i, 2] = Convert.ToString(productId);
				// num starts at the row's Exist and is only consumed by mode 2. d and d2 are
				// declared inside the loop, so every product starts its sums at zero.
				decimal num = list[i].Exist;
				decimal d = default(decimal);
				decimal d2 = default(decimal);
				// The end date is turned into a Gregorian date in yyyy/MM/dd form and compared as
				// text inside the SQL. The invoice list is therefore limited to the chosen date
				// for every mode.
				string criteria = " AND (dbo.Invoice.InvoiceDate<='" + commonDA.ShamsiToMiladi(_EndDateShamsi).ToString("yyyy/MM/dd") + "') ";
				// The invoice rows come back in whatever order GetLastInvoiceKProductId returns
				// them. Mode 0 reads the last entry and mode 2 reads from the first, so both
				// depend on that order.
				List<LastInvoiceKProductIdDTO> lastInvoiceKProductId = GetLastInvoiceKProductId(productId, criteria);
				switch (_SelectedOfMojodi)
				{
					// Mode 0 uses the last invoice's UnitPrice when it is positive. Otherwise it
					// falls back to FirstPurchasePrice if that is positive, and then to
					// PurchasePrice.
					case 0:
						if (lastInvoiceKProductId.Count == 0)
						{
							if (list[i].FirstPurchasePrice > 0m)
							{
								array[i, 0] = Convert.ToString(list[i].FirstPurchasePrice);
							}
							else
							{
								array[i, 0] = Convert.ToString(list[i].PurchasePrice);
							}
						}
						else
						{
							// index is the count, so index - 1 is the last entry. This is safe
							// here because the empty case was handled above.
							int index = lastInvoiceKProductId.Count;
							d = lastInvoiceKProductId[index - 1].UnitPrice;
							if (d > 0m)
							{
								array[i, 0] = Convert.ToString(d);
							}
							else if (list[i].FirstPurchasePrice > 0m)
							{
								array[i, 0] = Convert.ToString(list[i].FirstPurchasePrice);
							}
							else
							{
								array[i, 0] = Convert.ToString(list[i].PurchasePrice);
							}
						}
						break;
					// Mode 1 falls back to AvePurchasePrice rather than PurchasePrice when no
					// positive FirstPurchasePrice is available.
					case 1:
						{
							if (lastInvoiceKProductId.Count == 0)
							{
								if (list[i].FirstPurchasePrice > 0m)
								{
									array[i, 0] = Convert.ToString(list[i].FirstPurchasePrice);
								}
								else
								{
									array[i, 0] = Convert.ToString(list[i].AvePurchasePrice);
								}
								break;
							}
							// The loop sums UnitPrice and UnitFew across all invoices. For
							// example, UnitPrice 50 and 70 with UnitFew 3 and 5 give d = 120 and
							// d2 = 8.
							for (int j = 0; j < lastInvoiceKProductId.Count; j++)
							{
								d += lastInvoiceKProductId[j].UnitPrice;
								d2 += lastInvoiceKProductId[j].UnitFew;
							}
							// The zero test guards the division. Continuing the example with
							// FirstPurchasePrice 100 and FirstExist 2, the price is (100 + 120) /
							// (2 + 8) = 22.
							if (list[i].FirstExist + d2 != 0m)
							{
								array[i, 0] = Convert.ToString((list[i].FirstPurchasePrice + d) / (list[i].FirstExist + d2));
							}
							else if (list[i].FirstPurchasePrice > 0m)
							{
								array[i, 0] = Convert.ToString(list[i].FirstPurchasePrice);
							}
							else
							{
								array[i, 0] = Convert.ToString(list[i].AvePurchasePrice);
							}
							break;
						}
					// Mode 2 spreads the current Exist over the invoices in list order and divides
					// the accumulated amount by Exist.
					case 2:
						{
							if (lastInvoiceKProductId.Count == 0)
							{
								if (list[i].FirstPurchasePrice > 0m)
								{
									array[i, 0] = Convert.ToString(list[i].FirstPurchasePrice);
								}
								else
								{
									array[i, 0] = Convert.ToString(list[i].PurchasePrice);
								}
								break;
							}
							// With zero stock there is nothing to spread, and dividing by Exist
							// below would fail. The first invoice's UnitPrice is used instead.
							if (list[i].Exist == 0m)
							{
								array[i, 0] = Convert.ToString(lastInvoiceKProductId[0].UnitPrice);
								break;
							}
							for (int k = 0; k < lastInvoiceKProductId.Count; k++)
							{
								// An invoice whose UnitFew fits in the remaining stock is consumed
								// whole, and its UnitPrice is added once. When the remainder hits
								// exactly 0 the price is set, but the loop continues. A later
								// invoice with a positive UnitFew then reaches the partial branch
								// with num = 0 and writes the same result again.
								if (num >= lastInvoiceKProductId[k].UnitFew)
								{
									num -= lastInvoiceKProductId[k].UnitFew;
									d += lastInvoiceKProductId[k].UnitPrice;
									if (num == 0m)
									{
										array[i, 0] = Convert.ToString(d / list[i].Exist);
									}
									continue;
								}
								// A partly consumed invoice adds num times its UnitPrice, and the
								// loop stops. For example, with Exist 10 and invoices (UnitFew 4,
								// UnitPrice 5) and (UnitFew 8, UnitPrice 6), d = 5 + 6 × 6 = 41
								// and the price is 4.1. If the invoices run out while num is still
								// positive, no price is written.
								d += num * lastInvoiceKProductId[k].UnitPrice;
								array[i, 0] = Convert.ToString(d / list[i].Exist);
								break;
							}
							break;
						}
				}
			}
			// Length counts all cells, so dividing by the three columns gives the product row
			// count.
			int num2 = array.Length / 3;
			for (int l = 0; l < num2; l++)
			{
				// Each row gets its own connection and command. A failed row shows its error and
				// the loop moves on to the next row, with no transaction around the whole batch.
				using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
				{
					using (SqlCommand sqlCommand = new SqlCommand())
					{
						sqlCommand.Connection = sqlConnection;
						sqlCommand.CommandType = CommandType.Text;
						sqlCommand.CommandText = " Update Product  Set PriceForNextYear=@PriceForNextYear  Where (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
						sqlCommand.Parameters.Clear();
						sqlCommand.Parameters.AddWithValue("@PriceForNextYear", Convert.ToDecimal(array[l, 0]));
						sqlCommand.Parameters.AddWithValue("@AnbarId", array[l, 1]);
						sqlCommand.Parameters.AddWithValue("@ProductId", array[l, 2]);
						try
						{
							sqlConnection.Open();
							sqlCommand.ExecuteNonQuery();
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the total base-unit quantity (Few × FewInUOM) on active (StatusId = 1)
		/// SpeedInvoice lines of type S or D for one AnbarId and ProductId. ISNULL makes the result
		/// 0 when no lines match. Reader errors are swallowed, and connection or query errors are
		/// shown, so callers get 0 on failure too.
		/// </summary>
		public decimal SumFewInForiSD(int _AnbarId, int _ProductId)
		{
			decimal result = 0m;
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few   FROM         dbo.SpeedInvoice INNER JOIN               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =                                       dbo.SpeedInvoiceItem.SpeedInvoiceId   WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' ) AND (dbo.SpeedInvoice.StatusId = 1 AND               AnbarId = @AnbarId AND ProductId = @ProductId)";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("AnbarId", _AnbarId);
					sqlCommand.Parameters.AddWithValue("ProductId", _ProductId);
					try
					{
						sqlConnection.Open();
						using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
						{
							try
							{
								sqlDataReader.Read();
								int ordinal = sqlDataReader.GetOrdinal("Few");
								if (!sqlDataReader.IsDBNull(ordinal))
								{
									result = Convert.ToDecimal(sqlDataReader[ordinal]);
								}
							}
							catch (Exception)
							{
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same total as SumFewInForiSD, but for SpeedInvoice type W only, for one AnbarId and
		/// ProductId.
		/// </summary>
		public decimal SumFewInForiW(int _AnbarId, int _ProductId)
		{
			decimal result = 0m;
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few   FROM         dbo.SpeedInvoice INNER JOIN               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =                                       dbo.SpeedInvoiceItem.SpeedInvoiceId   WHERE     (dbo.SpeedInvoice.InvoiceType = 'W')          AND (dbo.SpeedInvoice.StatusId = 1) AND               (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("AnbarId", _AnbarId);
					sqlCommand.Parameters.AddWithValue("ProductId", _ProductId);
					try
					{
						sqlConnection.Open();
						using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
						{
							try
							{
								sqlDataReader.Read();
								int ordinal = sqlDataReader.GetOrdinal("Few");
								if (!sqlDataReader.IsDBNull(ordinal))
								{
									result = Convert.ToDecimal(sqlDataReader[ordinal]);
								}
							}
							catch (Exception)
							{
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same as SumFewInForiSD without the AnbarId filter, so S and D quantities are summed
		/// across every AnbarId for the product.
		/// </summary>
		public decimal SumFewInForiSDInBranch(int _ProductId)
		{
			decimal result = 0m;
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few   FROM         dbo.SpeedInvoice INNER JOIN               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =                                       dbo.SpeedInvoiceItem.SpeedInvoiceId   WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' ) AND (dbo.SpeedInvoice.StatusId = 1 AND       ProductId = @ProductId)";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("ProductId", _ProductId);
					try
					{
						sqlConnection.Open();
						using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
						{
							try
							{
								sqlDataReader.Read();
								int ordinal = sqlDataReader.GetOrdinal("Few");
								if (!sqlDataReader.IsDBNull(ordinal))
								{
									result = Convert.ToDecimal(sqlDataReader[ordinal]);
								}
							}
							catch (Exception)
							{
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same as SumFewInForiW without the AnbarId filter, totalling type W quantities for the
		/// product across every AnbarId.
		/// </summary>
		public decimal SumFewInForiWInBranch(int _ProductId)
		{
			decimal result = 0m;
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few   FROM         dbo.SpeedInvoice INNER JOIN               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =                                       dbo.SpeedInvoiceItem.SpeedInvoiceId   WHERE     (dbo.SpeedInvoice.InvoiceType = 'W')          AND (dbo.SpeedInvoice.StatusId = 1) AND                (ProductId = @ProductId)";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("ProductId", _ProductId);
					try
					{
						sqlConnection.Open();
						using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
						{
							try
							{
								sqlDataReader.Read();
								int ordinal = sqlDataReader.GetOrdinal("Few");
								if (!sqlDataReader.IsDBNull(ordinal))
								{
									result = Convert.ToDecimal(sqlDataReader[ordinal]);
								}
							}
							catch (Exception)
							{
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Totals the base-unit quantity of one product and AnbarId on a single active
		/// SpeedInvoice, whatever its InvoiceType. This lets a caller separate that invoice's own
		/// lines from a wider total.
		/// </summary>
		public decimal SumFewInForiOfEditMode(int SpeedInvoiceId, int _AnbarId, int _ProductId)
		{
			decimal result = 0m;
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few   FROM         dbo.SpeedInvoice INNER JOIN               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =                                       dbo.SpeedInvoiceItem.SpeedInvoiceId   WHERE      (dbo.SpeedInvoice.StatusId = 1) AND               (AnbarId = @AnbarId) AND (ProductId = @ProductId)        AND (dbo.SpeedInvoice.SpeedInvoiceId=@SpeedInvoiceId )";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("AnbarId", _AnbarId);
					sqlCommand.Parameters.AddWithValue("ProductId", _ProductId);
					sqlCommand.Parameters.AddWithValue("SpeedInvoiceId", SpeedInvoiceId);
					try
					{
						sqlConnection.Open();
						using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
						{
							try
							{
								sqlDataReader.Read();
								int ordinal = sqlDataReader.GetOrdinal("Few");
								if (!sqlDataReader.IsDBNull(ordinal))
								{
									result = Convert.ToDecimal(sqlDataReader[ordinal]);
								}
							}
							catch (Exception)
							{
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Lists each product row with its group names, prices, Exist, unit and MinValue, MaxValue
		/// and ReorderPoint into table "Product_Anbar", sorted by ProductName.
		/// </summary>
		public DataSet FindAllProductInAnbarWithMinValueConditions(string Criteria)
		{
			DataSet dataSet = new DataSet();
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					// Criteria is pasted as raw SQL between the joins and ORDER BY. It must be
					// empty or a full WHERE clause. A CommandTimeout of 0 lets the fill run
					// without a time limit.
					sqlCommand.CommandText = " SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode,  dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.SalePrice, dbo.Product.PurchasePrice, dbo.Product_Anbar.Exist, dbo.UOM.UOMName, dbo.Product_Anbar.MinValue , dbo.Product_Anbar.MaxValue, dbo.Product_Anbar.ReorderPoint   FROM         dbo.Product_Anbar INNER JOIN        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN        dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " + Criteria + "  ORDER BY dbo.Product.ProductName";
					sqlCommand.Parameters.Clear();
					try
					{
						sqlConnection.Open();
						using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
						{
							sqlDataAdapter.SelectCommand = sqlCommand;
							sqlDataAdapter.SelectCommand.CommandTimeout = 0;
							sqlDataAdapter.Fill(dataSet, "Product_Anbar");
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
			}
			return dataSet;
		}

		/// <summary>
		/// Lists each product row once per Pro_SellType price, with the SellTypeName, sorted by
		/// ProductId and then AnbarId. Because these are inner joins, a product with no
		/// Pro_SellType row does not appear. Criteria is pasted in as a raw WHERE clause, as in the
		/// min-value query.
		/// </summary>
		public DataSet FindAllProductInAnbarWithOtherPriceConditions(string Criteria)
		{
			DataSet dataSet = new DataSet();
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,   dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product_Anbar.Exist, dbo.Product.PurchasePrice,    dbo.Product.SalePrice, dbo.UOM.UOMName, dbo.SellType.SellTypeName, dbo.Pro_SellType.Price   FROM         dbo.Product_Anbar INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.Pro_SellType ON dbo.Product.ProductId = dbo.Pro_SellType.ProductId INNER JOIN   dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId " + Criteria + "  ORDER BY dbo.Product_Anbar.ProductId, dbo.Product_Anbar.AnbarId ";
					sqlCommand.Parameters.Clear();
					try
					{
						sqlConnection.Open();
						using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
						{
							sqlDataAdapter.SelectCommand = sqlCommand;
							sqlDataAdapter.SelectCommand.CommandTimeout = 0;
							sqlDataAdapter.Fill(dataSet, "Product_Anbar");
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
			}
			return dataSet;
		}

		/// <summary>
		/// Recomputes Product_Anbar.Exist for one AnbarId and ProductId by replaying its kardex
		/// movements after an opening row built from FirstExist. The result is then written back.
		/// </summary>
		public void UpdateExistFromKardex(int _AnbarId, int _ProductId)
		{
			ProductKardex_DataSet productKardex_DataSet = new ProductKardex_DataSet();
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					// Varedeh and Sadereh are cast to varchar to match the string columns of the
					// typed kardex table. Mandeh, PhiMandeh and PhiKolMandeh are not selected, so
					// they must come from that typed table's schema.
					sqlCommand.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, ";
					// The White and Black RGB components are written into the SQL as literal
					// numbers, giving constant colour columns on every row.
					sqlCommand.CommandText += Color.White.R;
					sqlCommand.CommandText += " as BackNumberR ,";
					sqlCommand.CommandText += Color.White.G;
					sqlCommand.CommandText += " as BackNumberG ,";
					sqlCommand.CommandText += Color.White.B;
					sqlCommand.CommandText += " as BackNumberB ,";
					sqlCommand.CommandText += Color.Black.R;
					sqlCommand.CommandText += " as ForeColorR ,";
					sqlCommand.CommandText += Color.Black.G;
					sqlCommand.CommandText += " as ForeColorG ,";
					sqlCommand.CommandText += Color.Black.B;
					sqlCommand.CommandText += " as ForeColorB ";
					// The view is chosen by searching SplashForm._Kit for "ProductArea". A match
					// at index 0 counts as not found because of the > 0 test.
					if (SplashForm._Kit.IndexOf("ProductArea") > 0)
					{
						sqlCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
					}
					else
					{
						sqlCommand.CommandText += " FROM         dbo.ProductKardexAll ";
					}
					// The ids are concatenated into the text as integers. Rows are limited to
					// ExpenseCenterId = 0 and ordered by date and time, so the running balance
					// below follows that sequence.
					sqlCommand.CommandText = sqlCommand.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + _AnbarId + ") AND (ProductId=" + _ProductId + ") ";
					sqlCommand.CommandText += " ORDER BY InvoiceDate, TimeUser";
					sqlCommand.Parameters.Clear();
					try
					{
						sqlConnection.Open();
						using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
						{
							sqlDataAdapter.SelectCommand = sqlCommand;
							sqlDataAdapter.SelectCommand.CommandTimeout = 0;
							sqlDataAdapter.Fill(productKardex_DataSet, "اطلاعات فاکتور");
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
			}
			Product_AnbarDA product_AnbarDA = new Product_AnbarDA();
			SanadDA sanadDA = new SanadDA();
			// The opening row takes its date and time from the Sanad whose id is 1.
			SanadDATA byId = sanadDA.GetById(1);
			Product_AnbarDATA byAnbarIdProductIdByDapper = product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
			// The opening row holds FirstExist as the incoming and remaining quantity at
			// FirstPurchasePrice. The fixed NoeSanad text marks it, and it is inserted at position
			// 0 so the loop below starts from it.
			DataRow dataRow = productKardex_DataSet.Tables["اطلاعات فاکتور"].NewRow();
			dataRow["SanadId"] = 0;
			dataRow["AnbarId"] = _AnbarId;
			dataRow["ProductId"] = _ProductId;
			dataRow["InvoiceDate"] = byId.SanadDate;
			dataRow["TimeUser"] = byId.SanadTime;
			dataRow["Varedeh"] = byAnbarIdProductIdByDapper.FirstExist.ToString();
			dataRow["PhiVaredeh"] = byAnbarIdProductIdByDapper.TheProduct.FirstPurchasePrice.ToString();
			dataRow["PhiKolVaredeh"] = (byAnbarIdProductIdByDapper.FirstExist * byAnbarIdProductIdByDapper.TheProduct.FirstPurchasePrice).ToString();
			dataRow["Sadereh"] = "0.000";
			dataRow["PhiSadereh"] = "0.000";
			dataRow["PhiKolSadereh"] = "0.000";
			dataRow["Mandeh"] = byAnbarIdProductIdByDapper.FirstExist.ToString();
			dataRow["PhiMandeh"] = byAnbarIdProductIdByDapper.TheProduct.FirstPurchasePrice.ToString();
			dataRow["PhiKolMandeh"] = (byAnbarIdProductIdByDapper.FirstExist * byAnbarIdProductIdByDapper.TheProduct.FirstPurchasePrice).ToString();
			dataRow["Description"] = "";
			dataRow["InvoiceDescription"] = "";
			dataRow["CustomerName"] = "";
			dataRow["ProductCode"] = byAnbarIdProductIdByDapper.TheProduct.ProductCode;
			dataRow["UserName"] = "";
			dataRow["NoeSanad"] = "مقدار اول دوره";
			dataRow["ProductName"] = byAnbarIdProductIdByDapper.TheProduct.ProductName;
			dataRow["AnbarName"] = byAnbarIdProductIdByDapper.TheAnbar.AnbarName;
			dataRow["BackNumberR"] = 0;
			dataRow["BackNumberG"] = 0;
			dataRow["BackNumberB"] = 0;
			dataRow["ForeColorR"] = 0;
			dataRow["ForeColorG"] = 0;
			dataRow["ForeColorB"] = 0;
			productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows.InsertAt(dataRow, 0);
			// Each row's Mandeh is the previous Mandeh plus its Varedeh minus its Sadereh. For
			// example, FirstExist 5, then +3, then −2, gives 8 and then 6. PhiMandeh is that row's
			// PhiVaredeh plus PhiSadereh, and PhiKolMandeh is Mandeh times PhiMandeh. Values are
			// stored as strings and parsed back each step.
			for (int i = 1; i < productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows.Count; i++)
			{
				productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
				productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = (Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]) + Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"])).ToString();
				productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = (Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]) * Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"])).ToString();
			}
			int count = productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows.Count;
			// More than one row means at least one movement was read, so the last running Mandeh
			// becomes Exist. If the select failed, the table holds only the opening row and the
			// FirstExist branch below runs.
			if (count > 1)
			{
				decimal value = Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[count - 1]["Mandeh"]);
				using (SqlConnection sqlConnection2 = new SqlConnection(_ConSTR))
				{
					using (SqlCommand sqlCommand2 = new SqlCommand())
					{
						sqlCommand2.Connection = sqlConnection2;
						sqlCommand2.CommandType = CommandType.Text;
						sqlCommand2.CommandText = " Update Product_Anbar  Set Exist=@Exist  Where AnbarId=@AnbarId AND ProductId=@ProductId ";
						sqlCommand2.Parameters.Clear();
						sqlCommand2.Parameters.AddWithValue("@AnbarId", _AnbarId);
						sqlCommand2.Parameters.AddWithValue("@ProductId", _ProductId);
						sqlCommand2.Parameters.AddWithValue("@Exist", value);
						try
						{
							sqlConnection2.Open();
							sqlCommand2.ExecuteNonQuery();
							return;
						}
						catch (Exception ex2)
						{
							XtraMessageBox.Show(ex2.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							return;
						}
					}
				}
			}
			// With no movements, Exist is reset to FirstExist.
			decimal firstExist = byAnbarIdProductIdByDapper.FirstExist;
			using (SqlConnection sqlConnection3 = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand3 = new SqlCommand())
				{
					sqlCommand3.Connection = sqlConnection3;
					sqlCommand3.CommandType = CommandType.Text;
					sqlCommand3.CommandText = " Update Product_Anbar  Set Exist=@Exist  Where AnbarId=@AnbarId AND ProductId=@ProductId ";
					sqlCommand3.Parameters.Clear();
					sqlCommand3.Parameters.AddWithValue("@AnbarId", _AnbarId);
					sqlCommand3.Parameters.AddWithValue("@ProductId", _ProductId);
					sqlCommand3.Parameters.AddWithValue("@Exist", firstExist);
					try
					{
						sqlConnection3.Open();
						sqlCommand3.ExecuteNonQuery();
					}
					catch (Exception ex3)
					{
						XtraMessageBox.Show(ex3.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
			}
		}

		/// <summary>
		/// Checks the database named OldDbName for any Product_Anbar row with negative Exist on a
		/// product whose Model is not the '#*Not_Article*#' marker. Returns true only when there
		/// are none. The name is concatenated into the SQL text as is, and a failed query returns
		/// false.
		/// </summary>
		public bool PreParedForBastaneHesabJadavelProduct_Anbar(string OldDbName)
		{
			bool result = false;
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = "SELECT   " + OldDbName + ".dbo.Product_Anbar.Product_AnbarID  FROM        " + OldDbName + ".dbo.Product_Anbar INNER JOIN " + OldDbName + ".dbo.Product ON " + OldDbName + ".dbo.Product_Anbar.ProductId = " + OldDbName + ".dbo.Product.ProductId  WHERE     (" + OldDbName + ".dbo.Product_Anbar.Exist < 0)  AND (" + OldDbName + ".dbo.Product.Model <> '#*Not_Article*#')";
					sqlCommand.Parameters.Clear();
					try
					{
						sqlConnection.Open();
						using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
						{
							sqlDataReader.Read();
							// HasRows reflects the whole result regardless of the preceding Read,
							// so one negative row is enough to make the result false.
							result = !sqlDataReader.HasRows;
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Loads ProductId, AnbarId and Exist for every Product_Anbar row, with no filter, into
		/// table "Products". If the load fails, the DataSet comes back without that table.
		/// </summary>
		private DataSet FindAllProductForBastaneHesab()
		{
			DataSet dataSet = new DataSet();
			using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.CommandText = "SELECT     ProductId, AnbarId, Exist  FROM         dbo.Product_Anbar ";
					sqlCommand.Parameters.Clear();
					try
					{
						sqlConnection.Open();
						using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
						{
							sqlDataAdapter.SelectCommand = sqlCommand;
							sqlDataAdapter.SelectCommand.CommandTimeout = 0;
							sqlDataAdapter.Fill(dataSet, "Products");
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
			}
			return dataSet;
		}
	}
}
