/*
 * Sums FirstExist times FirstPurchasePrice over the Product_Anbar rows of the OldDbName database,
 * leaving out products whose Model equals the marker '#*Not_Article*#'. It offers two routes:
 * SumProductAvvaleDoreh does it in one aggregate query, while SumProductAvvaleDorehNew buffers the
 * rows and calls GetById for each product. All three methods reuse the caller's SqlCommand and
 * overwrite its text and parameters, so a reader on it must be closed before the next query runs.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;
using BastaneHesabha.Model.DATA;
using Welvevik.MODEL.DATA;

namespace BastaneHesabha.Model.DA
{
    public class ProductDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ProductDA()
        {
        }


        public decimal SumProductAvvaleDorehNew(string OldDbName, SqlCommand theCommand)
        {
            decimal Res;
            Res = 0;

            List<SumProductAvvaleDorehDATA> SumProductAvvaleDorehDATACol = new List<SumProductAvvaleDorehDATA>();


            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     ProductId, FirstExist " +
                                   " FROM    " + OldDbName + ".dbo.Product_Anbar ";

            theCommand.Parameters.Clear();


            // All rows are buffered into the list, and the reader is closed before the loop.
            // GetById opens its own reader on the same command, and a connection without multiple
            // active result sets allows only one open reader.
            var reader = theCommand.ExecuteReader();

            while (reader.Read())
            {

                SumProductAvvaleDorehDATA _SumProductAvvaleDorehDATA = new SumProductAvvaleDorehDATA();

                int ordProductId = reader.GetOrdinal("ProductId");
                int ordFirstExist = reader.GetOrdinal("FirstExist");


                // A NULL ProductId or FirstExist leaves that property at the object's default
                // value.
                if (!reader.IsDBNull(ordProductId)) { _SumProductAvvaleDorehDATA.ProductId = System.Convert.ToInt32(reader[ordProductId]); }
                if (!reader.IsDBNull(ordFirstExist)) { _SumProductAvvaleDorehDATA.FirstExist = System.Convert.ToDecimal(reader[ordFirstExist]); }


                SumProductAvvaleDorehDATACol.Add(_SumProductAvvaleDorehDATA);
            }

            reader.Close();


           
            for (int i = 0; i < SumProductAvvaleDorehDATACol.Count; i++)
            {
                ProductData _ProductData;
                _ProductData=GetById(OldDbName, SumProductAvvaleDorehDATACol[i].ProductId,  theCommand);
                // A product missing from Product makes GetById return null, and that row is
                // skipped. For example, rows with FirstExist 3 and 2 for a product priced 100 add
                // 500. This path does not require a matching Anbar row, unlike the join in
                // SumProductAvvaleDoreh.
                if (_ProductData != null && _ProductData.Model != "#*Not_Article*#")
                {
                    Res += SumProductAvvaleDorehDATACol[i].FirstExist * _ProductData.FirstPurchasePrice;
                }
            }


            return Res;


        }



        public decimal SumProductAvvaleDoreh(string OldDbName,  SqlCommand theCommand)
        {
            decimal Res;
            Res = 0;



            theCommand.CommandType = System.Data.CommandType.Text;
            // ISNULL turns the SUM over no rows into 0. The inner joins drop Product_Anbar rows
            // without a matching Product or Anbar, and a NULL Model fails the <> test and is
            // excluded.
            theCommand.CommandText = "SELECT ISNULL(SUM(" + OldDbName + ".dbo.Product.FirstPurchasePrice * " + OldDbName + ".dbo.Product_Anbar.FirstExist),0) " +
                                   " AS SumProductAvvaleDoreh  FROM      " + OldDbName + ".dbo.Product_Anbar INNER JOIN " + OldDbName + ".dbo.Product ON " + OldDbName + ".dbo.Product_Anbar.ProductId = " + OldDbName + ".dbo.Product.ProductId INNER JOIN " +
                                      " " + OldDbName + ".dbo.Anbar ON " + OldDbName + ".dbo.Product_Anbar.AnbarId = " + OldDbName + ".dbo.Anbar.AnbarId " +
                                   " WHERE     (" + OldDbName + ".dbo.Product.Model <> '#*Not_Article*#')";
            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {

                // An aggregate without GROUP BY always returns exactly one row, so the result of
                // Read is not checked.
                reader.Read();

                if (reader["SumProductAvvaleDoreh"].ToString() != "") { Res = System.Convert.ToDecimal(reader["SumProductAvvaleDoreh"]); }

            }





            return Res;


        }



        /// <summary>
        /// Loads the price fields and Model of one product. If no row matches, IsDBNull has no
        /// current row and throws, so the catch returns null; any other error does the same.
        /// </summary>
        public ProductData GetById(string OldDbName,int Product_Id,  SqlCommand theCommand)
        {

            ProductData _ProductData = new ProductData();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT   FirstPurchasePrice, AvePurchasePrice, PurchasePrice, Model " +
                                   " FROM        " + OldDbName + ".dbo.Product  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            var reader = theCommand.ExecuteReader();

            try
            {

                reader.Read();
                int ordFirstPurchasePrice = reader.GetOrdinal("FirstPurchasePrice");
                int ordAvePurchasePrice = reader.GetOrdinal("AvePurchasePrice");
                int ordPurchasePrice = reader.GetOrdinal("PurchasePrice");
                int ordModel = reader.GetOrdinal("Model");

                _ProductData.ProductId = Product_Id;
                // These direct casts require the columns to arrive as decimal. Any other type
                // throws, and the method then returns null.
                if (!reader.IsDBNull(ordFirstPurchasePrice)) { _ProductData.FirstPurchasePrice = (decimal)reader[ordFirstPurchasePrice]; }
                if (!reader.IsDBNull(ordAvePurchasePrice)) { _ProductData.AvePurchasePrice = (decimal)reader[ordAvePurchasePrice]; }
                if (!reader.IsDBNull(ordPurchasePrice)) { _ProductData.PurchasePrice = (decimal)reader[ordPurchasePrice]; }
                if (!reader.IsDBNull(ordModel)) { _ProductData.Model = System.Convert.ToString(reader[ordModel]); }
            
                 reader.Close();
            }
            catch (Exception)
            {

                reader.Close();
                _ProductData = null;

            }

            return _ProductData;

        }


    }
}
