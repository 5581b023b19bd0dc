/*
 * Reads rows of the InvoiceItemsFromMarkaz table into in-memory objects. FillInvoiceItemsList
 * returns every item row of one header, selected by a bound parameter. FindDTO returns distinct
 * display rows joined with Product, filtered by a clause the caller supplies. Both methods open
 * their own connection and command, which using blocks dispose when the method exits. Each column
 * is copied only when it is not NULL, and any failure is shown in a DevExpress message box and
 * then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class InvoiceItemsFromMarkazDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction; every query of this instance opens a new
        /// connection with this string.
        /// </summary>
        string _ConSTR;
        public InvoiceItemsFromMarkazDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns all item rows whose InvoiceFromMarkazId equals the argument; an id with no rows
        /// gives an empty list, never null.
        /// </summary>
        public IList<InvoiceItemsFromMarkazDATA> FillInvoiceItemsList(int InvoiceFromMarkazId)
        {
            IList<InvoiceItemsFromMarkazDATA> res = new List<InvoiceItemsFromMarkazDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The select list has eighteen columns and names no table prefix, because only
                    // one table is read; the ordinal lookups below must use these same names.
                    theCommand.CommandText = " SELECT   [InvoiceItemsFromMarkazId] " +
                                                           ",    [InvoiceFromMarkazId] " +
                                                           ",    [AnbarId] " +
                                                           ",    [ProductId] " +
                                                           ",    [ProductCode] " +
                                                           ",    [BaseUOMId] " +
                                                           ",    [UOMId] " +
                                                           ",    [FewInUOM] " +
                                                           ",    [Few] " +
                                                           ",    [Price] " +
                                                           ",    [DiscountPercent] " +
                                                           ",    [DiscountValue] " +
                                                           ",    [SubTotalPrice] " +
                                                           ",    [TotalPrice] " +
                                                           ",    [Description] " +
                                                           ",    [Maliat] " +
                                                           ",    [Avarez] " +
                                                           ",    [MohlatTasviyeh] " +
                                                            "  FROM           [InvoiceItemsFromMarkaz] " +
                                                            "  WHERE           [InvoiceFromMarkazId] = @InvoiceFromMarkazId";
                    theCommand.Parameters.Clear();
                    // The header id is bound as a parameter, so its value is never spliced into
                    // the SQL text.
                    theCommand.Parameters.AddWithValue("@InvoiceFromMarkazId", InvoiceFromMarkazId);
                    try
                    {
                        // The connection is opened inside the try block, so a failure to connect
                        // is shown in the message box and rethrown, just like a query error.
                        conn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                InvoiceItemsFromMarkazDATA list_DATA = new InvoiceItemsFromMarkazDATA();

                                // These ordinals are looked up again for every row; the values do
                                // not change between rows, because the select list is fixed.
                                int InvoiceItemsFromMarkazIdOrdinal = reader.GetOrdinal("InvoiceItemsFromMarkazId");
                                int InvoiceFromMarkazIdOrdinal = reader.GetOrdinal("InvoiceFromMarkazId");
                                int AnbarIdOrdinal = reader.GetOrdinal("AnbarId");
                                int ProductIdOrdinal = reader.GetOrdinal("ProductId");
                                int ProductCodeOrdinal = reader.GetOrdinal("ProductCode");
                                int BaseUOMIdOrdinal = reader.GetOrdinal("BaseUOMId");
                                int UOMIdOrdinal = reader.GetOrdinal("UOMId");
                                int FewInUOMOrdinal = reader.GetOrdinal("FewInUOM");
                                int FewOrdinal = reader.GetOrdinal("Few");
                                int PriceOrdinal = reader.GetOrdinal("Price");
                                int DiscountPercentOrdinal = reader.GetOrdinal("DiscountPercent");
                                int DiscountValueOrdinal = reader.GetOrdinal("DiscountValue");
                                int SubTotalPriceOrdinal = reader.GetOrdinal("SubTotalPrice");
                                int TotalPriceOrdinal = reader.GetOrdinal("TotalPrice");
                                int DescriptionOrdinal = reader.GetOrdinal("Description");
                                int MaliatOrdinal = reader.GetOrdinal("Maliat");
                                int AvarezOrdinal = reader.GetOrdinal("Avarez");
                                int MohlatTasviyehOrdinal = reader.GetOrdinal("MohlatTasviyeh");
                                // Each column is copied only when it is not NULL; otherwise the
                                // property keeps the default value set by the DATA constructor.
                                if (!reader.IsDBNull(InvoiceItemsFromMarkazIdOrdinal))
                                    list_DATA.InvoiceItemsFromMarkazId = Convert.ToInt32(reader[InvoiceItemsFromMarkazIdOrdinal]);
                                if (!reader.IsDBNull(InvoiceFromMarkazIdOrdinal))
                                    list_DATA.InvoiceFromMarkazId = Convert.ToInt32(reader[InvoiceFromMarkazIdOrdinal]);
                                if (!reader.IsDBNull(AnbarIdOrdinal))
                                    list_DATA.AnbarId = Convert.ToInt32(reader[AnbarIdOrdinal]);
                                if (!reader.IsDBNull(ProductIdOrdinal))
                                    list_DATA.ProductId = Convert.ToInt32(reader[ProductIdOrdinal]);
                                if (!reader.IsDBNull(ProductCodeOrdinal))
                                    list_DATA.ProductCode = Convert.ToString(reader[ProductCodeOrdinal]);
                                if (!reader.IsDBNull(BaseUOMIdOrdinal))
                                    list_DATA.BaseUOMId = Convert.ToInt32(reader[BaseUOMIdOrdinal]);
                                if (!reader.IsDBNull(UOMIdOrdinal))
                                    list_DATA.UOMId = Convert.ToInt32(reader[UOMIdOrdinal]);
                                if (!reader.IsDBNull(FewInUOMOrdinal))
                                    list_DATA.FewInUOM = Convert.ToDecimal(reader[FewInUOMOrdinal]);
                                if (!reader.IsDBNull(FewOrdinal))
                                    list_DATA.Few = Convert.ToDecimal(reader[FewOrdinal]);
                                if (!reader.IsDBNull(PriceOrdinal))
                                    list_DATA.Price = Convert.ToDecimal(reader[PriceOrdinal]);
                                if (!reader.IsDBNull(DiscountPercentOrdinal))
                                    list_DATA.DiscountPercent = Convert.ToDecimal(reader[DiscountPercentOrdinal]);
                                if (!reader.IsDBNull(DiscountValueOrdinal))
                                    list_DATA.DiscountValue = Convert.ToDecimal(reader[DiscountValueOrdinal]);
                                if (!reader.IsDBNull(SubTotalPriceOrdinal))
                                    list_DATA.SubTotalPrice = Convert.ToDecimal(reader[SubTotalPriceOrdinal]);
                                if (!reader.IsDBNull(TotalPriceOrdinal))
                                    list_DATA.TotalPrice = Convert.ToDecimal(reader[TotalPriceOrdinal]);
                                if (!reader.IsDBNull(DescriptionOrdinal))
                                    list_DATA.Description = Convert.ToString(reader[DescriptionOrdinal]);
                                if (!reader.IsDBNull(MaliatOrdinal))
                                    list_DATA.Maliat = Convert.ToDecimal(reader[MaliatOrdinal]);
                                if (!reader.IsDBNull(AvarezOrdinal))
                                    list_DATA.Avarez = Convert.ToDecimal(reader[AvarezOrdinal]);
                                // MohlatTasviyeh is converted to int, unlike the money columns
                                // above it, which become decimal.
                                if (!reader.IsDBNull(MohlatTasviyehOrdinal))
                                    list_DATA.MohlatTasviyeh = Convert.ToInt32(reader[MohlatTasviyehOrdinal]);
                                res.Add(list_DATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows only the exception message with the default caption, then
                        // rethrows, so the caller still receives the original exception.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Returns display rows joined with Product and filtered by Criteria; the result can be
        /// empty but is never null.
        /// </summary>
        public IList<InvoiceItemsFromMarkazDTO> FindDTO(string Criteria)
        {
            IList<InvoiceItemsFromMarkazDTO> res = new List<InvoiceItemsFromMarkazDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // DISTINCT applies to all twelve selected columns, and the item id is not
                    // among them. So if one header holds two items with the same product,
                    // quantity, prices, taxes and description, they come back as a single row.
                    theCommand.CommandText = " SELECT  DISTINCT   dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId, dbo.InvoiceItemsFromMarkaz.ProductCode, dbo.Product.ProductName,  " +
                      "   dbo.InvoiceItemsFromMarkaz.Few, dbo.InvoiceItemsFromMarkaz.Price, dbo.InvoiceItemsFromMarkaz.SubTotalPrice,  " +
                      "   dbo.InvoiceItemsFromMarkaz.DiscountPercent, dbo.InvoiceItemsFromMarkaz.DiscountValue, dbo.InvoiceItemsFromMarkaz.Maliat,  " +
                      "   dbo.InvoiceItemsFromMarkaz.Avarez, dbo.InvoiceItemsFromMarkaz.TotalPrice, dbo.InvoiceItemsFromMarkaz.Description  " +
                      "   FROM         dbo.InvoiceItemsFromMarkaz INNER JOIN  " +
                      "   dbo.Product ON dbo.InvoiceItemsFromMarkaz.ProductId = dbo.Product.ProductId ";
                    // Criteria is added as raw SQL right after the join, so it must begin with a
                    // clause such as WHERE or ORDER BY, and under DISTINCT any ORDER BY column
                    // must be one of the selected columns.
                    theCommand.CommandText += Criteria;
                    // No parameters are attached, so Criteria has to contain literal values, not
                    // @names.
                    theCommand.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Ordinals are looked up for each row; only the twelve selected
                                // names are valid here.
                                int InvoiceFromMarkazIdOrdinal = reader.GetOrdinal("InvoiceFromMarkazId");
                                int ProductCodeOrdinal = reader.GetOrdinal("ProductCode");
                                int ProductNameOrdinal = reader.GetOrdinal("ProductName");
                                int FewOrdinal = reader.GetOrdinal("Few");
                                int PriceOrdinal = reader.GetOrdinal("Price");
                                int SubTotalPriceOrdinal = reader.GetOrdinal("SubTotalPrice");
                                int DiscountPercentOrdinal = reader.GetOrdinal("DiscountPercent");
                                int DiscountValueOrdinal = reader.GetOrdinal("DiscountValue");
                                int MaliatOrdinal = reader.GetOrdinal("Maliat");
                                int AvarezOrdinal = reader.GetOrdinal("Avarez");
                                int TotalPriceOrdinal = reader.GetOrdinal("TotalPrice");
                                int DescriptionOrdinal = reader.GetOrdinal("Description");

                                // Each row becomes a new DTO; only the columns that are not NULL
                                // are copied into it.
                                InvoiceItemsFromMarkazDTO list_DATA = new InvoiceItemsFromMarkazDTO();

                                if (!reader.IsDBNull(InvoiceFromMarkazIdOrdinal))
                                    list_DATA.InvoiceFromMarkazId = Convert.ToInt32(reader[InvoiceFromMarkazIdOrdinal]);
                                if (!reader.IsDBNull(ProductCodeOrdinal))
                                    list_DATA.ProductCode = Convert.ToString(reader[ProductCodeOrdinal]);
                                if (!reader.IsDBNull(ProductNameOrdinal))
                                    list_DATA.ProductName = Convert.ToString(reader[ProductNameOrdinal]);
                                if (!reader.IsDBNull(FewOrdinal))
                                    list_DATA.Few = Convert.ToDecimal(reader[FewOrdinal]);
                                if (!reader.IsDBNull(PriceOrdinal))
                                    list_DATA.Price = Convert.ToDecimal(reader[PriceOrdinal]);
                                if (!reader.IsDBNull(SubTotalPriceOrdinal))
                                    list_DATA.SubTotalPrice = Convert.ToDecimal(reader[SubTotalPriceOrdinal]);
                                if (!reader.IsDBNull(DiscountPercentOrdinal))
                                    list_DATA.DiscountPercent = Convert.ToDecimal(reader[DiscountPercentOrdinal]);
                                if (!reader.IsDBNull(DiscountValueOrdinal))
                                    list_DATA.DiscountValue = Convert.ToDecimal(reader[DiscountValueOrdinal]);
                                if (!reader.IsDBNull(MaliatOrdinal))
                                    list_DATA.Maliat = Convert.ToDecimal(reader[MaliatOrdinal]);
                                if (!reader.IsDBNull(AvarezOrdinal))
                                    list_DATA.Avarez = Convert.ToDecimal(reader[AvarezOrdinal]);
                                if (!reader.IsDBNull(TotalPriceOrdinal))
                                    list_DATA.TotalPrice = Convert.ToDecimal(reader[TotalPriceOrdinal]);
                                if (!reader.IsDBNull(DescriptionOrdinal))
                                    list_DATA.Description = Convert.ToString(reader[DescriptionOrdinal]);
                                res.Add(list_DATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the message and rethrows; the using blocks then close the reader
                        // and the connection.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // On success the list holds one DTO per distinct row, in the order the server returned
            // them, unless Criteria adds an ORDER BY.
            return res;
        }
    }
}
