/*
 * Reads warehouse stock data from a database whose name the caller passes in, and computes one
 * product's closing stock. Every method runs on an SqlCommand supplied by the caller, overwrites
 * its text and clears its parameters. FindDTO and FindProduct_AnbarSimpleDTO put the database name
 * plus ".dbo." in front of each table, append the caller's Criteria text to a fixed SELECT, and
 * map each row into a DTO list. EndMojodiBastaneHesab loads the product's ledger rows up to a date
 * into a typed DataSet and folds them into a running balance that starts from the opening stock.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using BastaneHesabha.Model.DTO;
using BastaneHesabha.Model.MyDataSet;


namespace BastaneHesabha.Model.DA
{
    /// <summary>
    /// Holds no state and its constructor does nothing, so one instance can serve any database name
    /// and any command.
    /// </summary>
    public class Product_AnbarDA
    {




        public Product_AnbarDA()
        {
        }


        // GetList ===============================================================================================
        public List<Product_AnbarDTO> FindDTO(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            // Stays empty and is returned as is when no row matches.
            List<Product_AnbarDTO> lstProduct_AnbarDTO = new List<Product_AnbarDTO>();

            theCommand.CommandType = CommandType.Text;
            // The inner joins drop any Product_Anbar row whose product, warehouse, subgroup, main
            // group or unit has no matching row, while Sarfasl is left-joined through
            // SarfaslIdForKhadamat so products without one are kept. IsActive and Model come back
            // as text labels built by CASE, and the CAST to varchar(10) and varchar(20) cuts
            // longer Model values to that length.
            theCommand.CommandText = "SELECT  " +
                    OldDbName + ".dbo.Product_Anbar.Product_AnbarID ," +
                    OldDbName + ".dbo.Product_Anbar.ProductId, " +
                    OldDbName + ".dbo.Product_Anbar.AnbarId, " +
                    OldDbName + ".dbo.Product.ProductSubGroupId, " +
                    OldDbName + ".dbo.Product.UOMId, " +
                    OldDbName + ".dbo.Product.ProductCode, " +
                    OldDbName + ".dbo.Product.ProductName, " +
                    OldDbName + ".dbo.UOM.UOMName, " +
                    OldDbName + ".dbo.Anbar.AnbarName, " +
                    OldDbName + ".dbo.ProductSubGroup.ProductSubGroupName, " +
                    OldDbName + ".dbo.ProductMainGroup.ProductMainGroupName," +
                    OldDbName + ".dbo.Product.SalePrice, " +
                    OldDbName + ".dbo.Product.PurchasePrice, " +
                    OldDbName + ".dbo.Product.AvePurchasePrice, " +
                    OldDbName + ".dbo.Product_Anbar.FirstExist, " +
                    OldDbName + ".dbo.Product_Anbar.Exist , " +
                    OldDbName + ".dbo.Product_Anbar.ReorderPoint," +
                    OldDbName + ".dbo.Product_Anbar.MinValue, " +
                    OldDbName + ".dbo.Product_Anbar.MaxValue, " +
                    "CAST((CASE WHEN " + OldDbName + ".dbo. product .isactive = 1 THEN 'فعال' ELSE 'غير فعال' END) AS varchar(10))  AS IsActive, " +
                    OldDbName + ".dbo.Product_Anbar.FirstDate, " +
                    "CAST((CASE WHEN " + OldDbName + ".dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE " + OldDbName + ".dbo. Product .Model END) AS Varchar(20)) AS Model, " +
                    OldDbName + ".dbo.Product.P_Country, " +
                    OldDbName + ".dbo.Product.Description, " +
                     "ISNULL(" + OldDbName + ".dbo.Anbar.AnbarAddress, '') AS AnbarAddress, " +
                 "ISNULL(" + OldDbName + ".dbo.Anbar.Description, '') AS AnbarDesc, " +
                 "ISNULL(" + OldDbName + ".dbo.Sarfasl.SarfaslName, '')  AS SarfaslName, " +
                      "ISNULL(" + OldDbName + ".dbo.Product_Anbar.FirstExist2,0) FirstExist2 ," +
                  "ISNULL(" + OldDbName + ".dbo.Product_Anbar.Exist2,0) Exist2" +

                 " FROM        " +
                    OldDbName + ".dbo.Product_Anbar " +
                    " INNER JOIN " +
                    OldDbName + ".dbo.Product " +
                    " ON  " +
                    OldDbName + ".dbo.Product_Anbar.ProductId =  " +
                    OldDbName + ".dbo.Product.ProductId " +
                    " INNER JOIN " +
                    OldDbName + ".dbo.Anbar " +
                    " ON " +
                    OldDbName + ".dbo.Product_Anbar.AnbarId = " +
                    OldDbName + ".dbo.Anbar.AnbarId " +
                    " INNER JOIN " +
                    OldDbName + ".dbo.ProductSubGroup " +
                    " ON " +
                    OldDbName + ".dbo.Product.ProductSubGroupId =  " +
                    OldDbName + ".dbo.ProductSubGroup.ProductSubGroupId " +
                    " INNER JOIN " +
                    "  " +
                    OldDbName + ".dbo.ProductMainGroup " +
                    " ON " +
                    OldDbName + ".dbo.ProductSubGroup.ProductMainGroupId = " +
                    OldDbName + ".dbo.ProductMainGroup.ProductMainGroupId " +
                    " INNER JOIN " +
                    OldDbName + ".dbo.UOM " +
                    " ON  " +
                    OldDbName + ".dbo.Product.UOMId =  " +
                    OldDbName + ".dbo.UOM.UOMId " +
                    "LEFT OUTER JOIN  " +
                    OldDbName + ".dbo.Sarfasl ON  " +
                    OldDbName + ".dbo.Product.SarfaslIdForKhadamat = " +
                    OldDbName + ".dbo.Sarfasl.SarfaslId";
            // The fixed text ends in "Sarfasl.SarfaslId" with no trailing space, so Criteria must
            // begin with a space, as in " WHERE ..." or " ORDER BY ...", or the SQL will not
            // parse.
            theCommand.CommandText = theCommand.CommandText + Criteria;
            // Parameters left on the shared command by an earlier call are removed, and none are
            // added, so Criteria must carry its values as literal text.
            theCommand.Parameters.Clear();


            // This call is outside the try, so a failing query reaches the caller without the
            // message box, and the command's connection must already be open.
            SqlDataReader theSqlDataReader = theCommand.ExecuteReader();
            try
            {
                while (theSqlDataReader.Read())
                {
                    Product_AnbarDTO theProduct_AnbarDTO = new Product_AnbarDTO();
                    // The query names this column Product_AnbarID, and the lookup still finds it
                    // because the reader's name lookup falls back to a case-insensitive match; a
                    // direct (int) cast throws on DBNull.
                    theProduct_AnbarDTO.Product_AnbarId = (int)theSqlDataReader["Product_AnbarId"];
                    theProduct_AnbarDTO.AnbarId = (int)theSqlDataReader["AnbarId"];
                    theProduct_AnbarDTO.ProductId = (int)theSqlDataReader["ProductId"];
                    theProduct_AnbarDTO.ProductSubGroupId = (int)theSqlDataReader["ProductSubGroupId"];
                    theProduct_AnbarDTO.UOMId = (int)theSqlDataReader["UOMId"];
                    // Convert.ToString turns DBNull into an empty string, so null text columns
                    // become "" rather than null.
                    theProduct_AnbarDTO.ProductCode = Convert.ToString(theSqlDataReader["ProductCode"]);
                    theProduct_AnbarDTO.ProductName = Convert.ToString(theSqlDataReader["ProductName"]);
                    theProduct_AnbarDTO.UOMName = Convert.ToString(theSqlDataReader["UOMName"]);
                    theProduct_AnbarDTO.AnbarName = Convert.ToString(theSqlDataReader["AnbarName"]);
                    theProduct_AnbarDTO.ProductSubGroupName = Convert.ToString(theSqlDataReader["ProductSubGroupName"]);
                    theProduct_AnbarDTO.ProductMainGroupName = Convert.ToString(theSqlDataReader["ProductMainGroupName"]);
                    // Convert.ToDecimal throws on DBNull. Of the decimal columns, only FirstExist2
                    // and Exist2 are wrapped in ISNULL(..., 0) in the SQL, so a null in any of the
                    // others fails the whole read.
                    theProduct_AnbarDTO.SalePrice = Convert.ToDecimal(theSqlDataReader["SalePrice"]);
                    theProduct_AnbarDTO.PurchasePrice = Convert.ToDecimal(theSqlDataReader["PurchasePrice"]);
                    theProduct_AnbarDTO.AvePurchasePrice = Convert.ToDecimal(theSqlDataReader["AvePurchasePrice"]);
                    theProduct_AnbarDTO.FirstExist = Convert.ToDecimal(theSqlDataReader["FirstExist"]);
                    theProduct_AnbarDTO.Exist = Convert.ToDecimal(theSqlDataReader["Exist"]);
                    theProduct_AnbarDTO.ReorderPoint = Convert.ToDecimal(theSqlDataReader["ReorderPoint"]);
                    theProduct_AnbarDTO.MinValue = Convert.ToDecimal(theSqlDataReader["MinValue"]);
                    theProduct_AnbarDTO.MaxValue = Convert.ToDecimal(theSqlDataReader["MaxValue"]);
                    // A null FirstDate makes Convert.ToDateTime throw, which ends the read through
                    // the catch below.
                    theProduct_AnbarDTO.FirstDate = Convert.ToDateTime(theSqlDataReader["FirstDate"]);
                    theProduct_AnbarDTO.IsActive = Convert.ToString(theSqlDataReader["IsActive"]);
                    theProduct_AnbarDTO.Model = Convert.ToString(theSqlDataReader["Model"]);
                    theProduct_AnbarDTO.P_Country = Convert.ToString(theSqlDataReader["P_Country"]);
                    theProduct_AnbarDTO.Description = Convert.ToString(theSqlDataReader["Description"]);
                    theProduct_AnbarDTO.AnbarAddress = Convert.ToString(theSqlDataReader["AnbarAddress"]);
                    theProduct_AnbarDTO.AnbarDesc = Convert.ToString(theSqlDataReader["AnbarDesc"]);
                    // Comes back as "" when the left join finds no Sarfasl row, because of the
                    // ISNULL in the query.
                    theProduct_AnbarDTO.SarfaslName = Convert.ToString(theSqlDataReader["SarfaslName"]);
                    theProduct_AnbarDTO.FirstExist2 = Convert.ToDecimal(theSqlDataReader["FirstExist2"]);
                    theProduct_AnbarDTO.Exist2 = Convert.ToDecimal(theSqlDataReader["Exist2"]);

                    lstProduct_AnbarDTO.Add(theProduct_AnbarDTO);
                }
                // Closing the reader frees the connection for the caller's next command on it.
                theSqlDataReader.Close();
            }
            catch (Exception exc)
            {
                // Shows the error to the user, closes the reader and rethrows, so the caller still
                // gets the original exception and no partial list is returned.
                XtraMessageBox.Show(exc.Message);
                theSqlDataReader.Close();
                throw;
            }

            return lstProduct_AnbarDTO;

        }

        public List<Product_AnbarSimpleDTO> FindProduct_AnbarSimpleDTO(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<Product_AnbarSimpleDTO> lstProduct_AnbarSimpleDTO = new List<Product_AnbarSimpleDTO>();

            theCommand.CommandType = CommandType.Text;
            // Same pattern as FindDTO but with four columns. The Anbar join only filters out rows
            // whose warehouse is missing, and the text ends in a space, so Criteria may start
            // directly with WHERE.
            theCommand.CommandText = "SELECT " + OldDbName + ".dbo.Product_Anbar.ProductId, " + OldDbName + ".dbo.Product_Anbar.AnbarId, " + OldDbName + ".dbo.Product.ProductName, " + OldDbName + ".dbo.Product_Anbar.FirstExist " +
                                     " FROM         " + OldDbName + ".dbo.Product_Anbar " +
                                     " INNER JOIN " + OldDbName + ".dbo.Product " +
                                     " ON  " + OldDbName + ".dbo.Product_Anbar.ProductId =  " + OldDbName + ".dbo.Product.ProductId " +
                                     " INNER JOIN " + OldDbName + ".dbo.Anbar " +
                                     " ON " + OldDbName + ".dbo.Product_Anbar.AnbarId = " + OldDbName + ".dbo.Anbar.AnbarId ";
            // Criteria is appended as is and cannot use @ parameters, because the line below
            // clears them.
            theCommand.CommandText = theCommand.CommandText + Criteria;
            theCommand.Parameters.Clear();


            SqlDataReader theSqlDataReader = theCommand.ExecuteReader();
            try
            {
                while (theSqlDataReader.Read())
                {
                    Product_AnbarSimpleDTO theProduct_AnbarSimpleDTO = new Product_AnbarSimpleDTO();
                    // (int) casts throw on DBNull for these ids; ProductName becomes "" when null,
                    // and a null FirstExist throws.
                    theProduct_AnbarSimpleDTO.AnbarId = (int)theSqlDataReader["AnbarId"];
                    theProduct_AnbarSimpleDTO.ProductId = (int)theSqlDataReader["ProductId"];
                    theProduct_AnbarSimpleDTO.ProductName = Convert.ToString(theSqlDataReader["ProductName"]);
                    theProduct_AnbarSimpleDTO.FirstExist = Convert.ToDecimal(theSqlDataReader["FirstExist"]);

                    lstProduct_AnbarSimpleDTO.Add(theProduct_AnbarSimpleDTO);
                }
                theSqlDataReader.Close();
            }
            catch (Exception exc)
            {
                // Same handling as in FindDTO: show, close, rethrow.
                XtraMessageBox.Show(exc.Message);
                theSqlDataReader.Close();
                throw;
            }

            return lstProduct_AnbarSimpleDTO;
        }








        // EndMojodiBastaneHesab ===============================================================================================
        public decimal EndMojodiBastaneHesab(string OldDbName, int _AnbarId, int _ProductId, decimal FirstExist, string _EndDateMiladi, SqlCommand theCommand)
        {
            // Stays 0 only until one of the branches below sets it.
            decimal EndMojodi;
            EndMojodi = 0;
            ProductKardex_DataSet OldProductKardex_DataSet = new ProductKardex_DataSet();


            // Mandeh is selected as a constant 0.0 so that the filled table has a column to hold
            // the running balance computed in memory.
            theCommand.CommandText =
                "SELECT   TOP (100) PERCENT  " +
                "AnbarId, " +
                "ProductId, " +
                "InvoiceDate, " +
                " Varedeh " +
                "  , Sadereh " +
                 ", 0.0 AS Mandeh ";

            theCommand.CommandText = theCommand.CommandText + " FROM " + OldDbName + ".dbo.ProductKardexAll ";
            // Rows are limited to one warehouse and one product, whose ids are written into the
            // text as integers, and to invoice dates up to the end date. That date is parsed with
            // the invariant culture, so an unparsable string throws FormatException here, and it
            // is then written as a yyyy/MM/dd literal.
            theCommand.CommandText = theCommand.CommandText + " where  ( ExpenseCenterId = 0 ) " +//محاسج هاي بهاي تمام شده حذف شوند
                " AND  ( AnbarId= " + _AnbarId + ") AND " +
                " ( ProductId=" + _ProductId + ")" +
                 " AND( InvoiceDate <='" + Convert.ToDateTime(_EndDateMiladi, System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";

            // Sorting by date and then TimeUser puts the ledger rows in time order, so each row's
            // Mandeh is the stock after that movement.
            theCommand.CommandText = theCommand.CommandText + " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
            // No parameters are used; the ids and the date are already in the text.
            theCommand.Parameters.Clear();

            SqlDataAdapter theSqlDataAdapter = new SqlDataAdapter(theCommand.CommandText, theCommand.Connection);
            // The adapter's select command is replaced by the caller's command itself, so the fill
            // runs with that command's connection and settings.
            theSqlDataAdapter.SelectCommand = theCommand;
            // A timeout of 0 means no limit. It is set on the caller's command, so it stays in
            // force for later uses of that command.
            theSqlDataAdapter.SelectCommand.CommandTimeout = 0;
            OldProductKardex_DataSet = new ProductKardex_DataSet();
            // Fill opens the connection if it is closed and then restores it, and places the rows
            // into the typed table ProductKardexDT by column name.
            theSqlDataAdapter.Fill(OldProductKardex_DataSet.Tables["ProductKardexDT"]);

            int RowsCount = OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;
            // With no movements up to the end date, the closing stock is just the opening stock
            // passed in.
            if (RowsCount == 0)
            {
                EndMojodi = FirstExist;
            }
            //محاسبه ستون تغيير مانده و اضافه کردن به مانده قبلي
            else
            {
                // Seeds the running balance: opening stock plus this row's Varedeh minus its
                // Sadereh. A null in either column makes Convert.ToDecimal throw.
                OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = FirstExist + Convert.ToDecimal(OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"]);

                // Each later row adds its own Varedeh minus Sadereh to the previous row's Mandeh.
                // For example, with FirstExist 10 and rows (5 in, 0 out) and (0 in, 3 out), Mandeh
                // becomes 15 and then 12.
                for (int i = 1; i < OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; i++)
                {
                    OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = Convert.ToDecimal(OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[i]["Sadereh"]);
                }
                // The last row's Mandeh is the result, 12 in the example above. It equals
                // FirstExist plus the sum of all Varedeh minus Sadereh.
                EndMojodi = Convert.ToDecimal(OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows[OldProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1]["Mandeh"]);
            }

            return EndMojodi;

        }














    }
}
