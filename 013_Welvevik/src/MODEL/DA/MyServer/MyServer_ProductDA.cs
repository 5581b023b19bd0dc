/*
 * Loads product rows from dbo.Product into MyServer_ProductDATA objects. The constructor captures
 * SplashForm.ConStr. FindAllProduct appends a caller-supplied fragment to a fixed SELECT of 32
 * columns, resolves their ordinals once, and copies every non-null column of each row into a new
 * object. Most money and percentage columns are unboxed with a direct decimal cast rather than
 * Convert.ToDecimal, which ties them to decimal column types. Any exception clears the list and
 * shows a DevExpress message box.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA.MyServer;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_ProductDA
    {
        private string _ConSTR;
        public MyServer_ProductDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns all products matching Criteria, or an empty list when nothing matches or
        /// anything fails.
        /// </summary>
        public IList<MyServer_ProductDATA> FindAllProduct(string Criteria)
        {
            IList<MyServer_ProductDATA> list = new List<MyServer_ProductDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // ISNULL turns a null TaminkonandehBarcode or Taminkonandehcode into an empty
                // string. The AS aliases keep the original names so GetOrdinal still finds them.
                // Criteria follows the trailing space, for example "WHERE IsActive = 1".
                myCommand.CommandText = "SELECT   ProductId,AnbarId,UOMId,ProductSubGroupId,ProductCode, ProductName, SalePrice, IsActive, Model, P_Country, Description, Picture, VasetehPercent , PluNo, WeightUnit, Tarazoee,  Include_MaliatAvarez , Maliat , Avarez , ProductFanniCode,BarcodeForScale , PercentDiscount , myTimeStamp,CountryId,BrandId, ISNULL(TaminkonandehBarcode,'') AS TaminkonandehBarcode,ISNULL(Taminkonandehcode,'') AS Taminkonandehcode,  AvePurchasePrice,PurchasePrice,LastSalePrice,FirstPurchasePrice,UserId  FROM         dbo.Product ";
                myCommand.CommandText += Criteria;
                // No parameters are added, so Criteria must contain its values as literal SQL
                // text.
                myCommand.Parameters.Clear();
                try
                {
                    myConnection.Open();
                    using (SqlDataReader dr = myCommand.ExecuteReader())
                    {
                        // There are 32 ordinals, resolved before the loop. i14 is the timestamp
                        // and is copied after the price and discount columns. A missing column
                        // throws here and returns an empty list.
                        int i1 = dr.GetOrdinal("ProductId");
                        int i2 = dr.GetOrdinal("AnbarId");
                        int i3 = dr.GetOrdinal("UOMId");
                        int i4 = dr.GetOrdinal("ProductSubGroupId");
                        int i5 = dr.GetOrdinal("ProductCode");
                        int i6 = dr.GetOrdinal("ProductName");
                        int i7 = dr.GetOrdinal("SalePrice");
                        int i8 = dr.GetOrdinal("IsActive");
                        int i9 = dr.GetOrdinal("Model");
                        int i10 = dr.GetOrdinal("P_Country");
                        int i11 = dr.GetOrdinal("Description");
                        int i12 = dr.GetOrdinal("Picture");
                        int i13 = dr.GetOrdinal("VasetehPercent");
                        int i14 = dr.GetOrdinal("myTimeStamp");
                        int i15 = dr.GetOrdinal("PluNo");
                        int i16 = dr.GetOrdinal("WeightUnit");
                        int i17 = dr.GetOrdinal("Tarazoee");
                        int i18 = dr.GetOrdinal("Include_MaliatAvarez");
                        int i19 = dr.GetOrdinal("Maliat");
                        int i20 = dr.GetOrdinal("Avarez");
                        int i21 = dr.GetOrdinal("ProductFanniCode");
                        int i22 = dr.GetOrdinal("BarcodeForScale");
                        int i23 = dr.GetOrdinal("PercentDiscount");
                        int i24 = dr.GetOrdinal("CountryId");
                        int i25 = dr.GetOrdinal("BrandId");
                        int i26 = dr.GetOrdinal("TaminkonandehBarcode");
                        int i27 = dr.GetOrdinal("Taminkonandehcode");
                        int i28 = dr.GetOrdinal("AvePurchasePrice");
                        int i29 = dr.GetOrdinal("PurchasePrice");
                        int i30 = dr.GetOrdinal("LastSalePrice");
                        int i31 = dr.GetOrdinal("FirstPurchasePrice");
                        int i32 = dr.GetOrdinal("UserId");

                        while (dr.Read())
                        {
                            MyServer_ProductDATA c = new MyServer_ProductDATA();
                            // Every property is set only when its column is not DBNull. Otherwise
                            // it keeps the value of a newly created MyServer_ProductDATA.
                            if (!dr.IsDBNull(i1))
                            {
                                c.ProductId = Convert.ToInt32(dr[i1]);
                            }
                            if (!dr.IsDBNull(i2))
                            {
                                c.AnbarId = Convert.ToInt32(dr[i2]);
                            }

                            if (!dr.IsDBNull(i3))
                            {
                                c.UOMId = Convert.ToInt32(dr[i3]);
                            }

                            if (!dr.IsDBNull(i4))
                            {
                                c.ProductSubGroupId = Convert.ToInt32(dr[i4]);
                            }

                            if (!dr.IsDBNull(i5))
                            {
                                c.ProductCode = dr[i5].ToString();
                            }

                            if (!dr.IsDBNull(i6))
                            {
                                c.ProductName = dr[i6].ToString();
                            }

                            if (!dr.IsDBNull(i7))
                            {
                                // The (decimal) cast unboxes and only succeeds when the column
                                // arrives as System.Decimal, which is the case for decimal,
                                // numeric or money columns. A float column would throw
                                // InvalidCastException and empty the whole list.
                                c.SalePrice = (decimal)dr[i7];
                            }

                            if (!dr.IsDBNull(i8))
                            {
                                c.IsActive = Convert.ToBoolean(dr[i8]);
                            }

                            if (!dr.IsDBNull(i9))
                            {
                                c.Model = dr[i9].ToString();
                            }

                            if (!dr.IsDBNull(i10))
                            {
                                c.P_Country = dr[i10].ToString();
                            }

                            if (!dr.IsDBNull(i11))
                            {
                                c.Description = dr[i11].ToString();
                            }

                            if (!dr.IsDBNull(i12))
                            {
                                // Picture is taken as raw bytes and is not interpreted here.
                                c.Picture = (byte[])dr[i12];
                            }

                            if (!dr.IsDBNull(i13))
                            {
                                c.VasetehPercent = (decimal)dr[i13];
                            }

                            if (!dr.IsDBNull(i15))
                            {
                                // PluNo and WeightUnit use Convert.ToInt32, so smallint or tinyint
                                // columns also convert.
                                c.PluNo = Convert.ToInt32(dr[i15]);
                            }

                            if (!dr.IsDBNull(i16))
                            {
                                c.WeightUnit = Convert.ToInt32(dr[i16]);
                            }

                            if (!dr.IsDBNull(i17))
                            {
                                // Tarazoee and Include_MaliatAvarez become booleans. A bit column
                                // maps directly, and numbers map by zero versus non-zero.
                                c.Tarazoee = Convert.ToBoolean(dr[i17]);
                            }

                            if (!dr.IsDBNull(i18))
                            {
                                c.Include_MaliatAvarez = Convert.ToBoolean(dr[i18]);
                            }

                            if (!dr.IsDBNull(i19))
                            {
                                // Maliat and Avarez use the same direct decimal cast as SalePrice.
                                // They need a decimal-typed column.
                                c.Maliat = (decimal)dr[i19];
                            }

                            if (!dr.IsDBNull(i20))
                            {
                                c.Avarez = (decimal)dr[i20];
                            }

                            if (!dr.IsDBNull(i21))
                            {
                                c.ProductFanniCode = dr[i21].ToString();
                            }

                            if (!dr.IsDBNull(i22))
                            {
                                c.BarcodeForScale = dr[i22].ToString();
                            }

                            if (!dr.IsDBNull(i23))
                            {
                                c.PercentDiscount = (decimal)dr[i23];
                            }

                            // Reading the timestamp out of SELECT order works because the reader
                            // uses its default, non-sequential access.
                            if (!dr.IsDBNull(i14))
                            {
                                c.MyTimeStamp = (byte[])dr[i14];
                            }

                            if (!dr.IsDBNull(i24))
                            {
                                c.CountryId = Convert.ToInt32(dr[i24]);
                            }

                            if (!dr.IsDBNull(i25))
                            {
                                c.BrandId = Convert.ToInt32(dr[i25]);
                            }

                            // Because of ISNULL in the query, this column is never DBNull. A null
                            // in the table arrives as "" and this branch always runs.
                            if (!dr.IsDBNull(i26))
                            {
                                c.TaminkonandehBarcode = Convert.ToString(dr[i26]);
                            }

                            if (!dr.IsDBNull(i27))
                            {
                                c.Taminkonandehcode = Convert.ToString(dr[i27]);
                            }

                            if (!dr.IsDBNull(i28))
                            {
                                // The four purchase and sale price columns are unboxed directly,
                                // so each must be stored as a decimal-compatible type.
                                c.AvePurchasePrice = (decimal)dr[i28];
                            }

                            if (!dr.IsDBNull(i29))
                            {
                                c.PurchasePrice = (decimal)dr[i29];
                            }

                            if (!dr.IsDBNull(i30))
                            {
                                c.LastSalePrice = (decimal)dr[i30];
                            }

                            if (!dr.IsDBNull(i31))
                            {
                                c.FirstPurchasePrice = (decimal)dr[i31];
                            }

                            if (!dr.IsDBNull(i32))
                            {
                                c.UserId = Convert.ToInt32(dr[i32]);
                            }
                            // A row is added only after all 32 columns have been copied.
                            list.Add(c);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Clearing removes products already added before the error, so the result is
                    // either complete or empty.
                    list.Clear();
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            return list;
        }
    }
}
