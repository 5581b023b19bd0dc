/*
 * Reads Product_Anbar rows, alone or joined with Product, Anbar, group, UOM and Sarfasl tables,
 * and returns them as data objects, DTO lists or DataSets. Every method opens its own
 * SqlConnection from the shared _ConSTR field, so no state carries between calls and they can run
 * in any order. Some use raw SqlCommand readers or adapters; others use Dapper, which maps columns
 * to properties by name. Single-row lookups return null when no row matches or an error occurs.
 * The Find methods append a caller-supplied Criteria string to fixed SELECT text and report errors
 * in a DevExpress message box instead of throwing.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Loads Exist, ReorderPoint, MinValue and MaxValue for one ProductId/AnbarId pair with a
        /// plain SqlDataReader. The returned object carries the two ids passed in plus whichever of
        /// the four columns are non-NULL; NULL columns keep Product_AnbarDATA's defaults. Null is
        /// returned in two cases: a failure while reading the row, swallowed silently, and a
        /// failure opening the connection or running the query, which also shows an error box.
        /// </summary>
        public Product_AnbarDATA GetMinMaxValue_Exist_ReorderPoint_ByAnbarIdProductId(int _AnbarId, int _ProductId)
        {
            Product_AnbarDATA ProductItem = new Product_AnbarDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT      Exist, ReorderPoint, MinValue, MaxValue "
                                      + " FROM         dbo.Product_Anbar "
                                      + " Where ProductId=@ProductId AND AnbarId=@AnbarId ";

                    cmd.Parameters.Clear();
                    // Both ids travel as SQL parameters, so their values never become part of the
                    // SQL text; AddWithValue infers int from the C# type.
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader _Reader = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. When no row matches, the
                                // column access below throws because the reader has no current
                                // row, and the inner catch turns that into a null result with no
                                // message box. If several rows match, only the first is used.
                                _Reader.Read();
                                // Ordinals are looked up by name once, so the reads below do not
                                // depend on the SELECT's column order.
                                int cExist = _Reader.GetOrdinal("Exist");
                                int cReorderPoint = _Reader.GetOrdinal("ReorderPoint");
                                int cMinValue = _Reader.GetOrdinal("MinValue");
                                int cMaxValue = _Reader.GetOrdinal("MaxValue");

                                ProductItem.ProductId = _ProductId;
                                ProductItem.AnbarId = _AnbarId;

                                // Each column is guarded on its own: a row with Exist 15 and NULL
                                // ReorderPoint yields Exist = 15 and ReorderPoint left at its
                                // default.
                                if (!_Reader.IsDBNull(cExist))
                                {
                                    ProductItem.Exist = Convert.ToDecimal(_Reader[cExist]);
                                }
                                if (!_Reader.IsDBNull(cReorderPoint))
                                {
                                    ProductItem.ReorderPoint = Convert.ToDecimal(_Reader[cReorderPoint]);
                                }
                                if (!_Reader.IsDBNull(cMinValue))
                                {
                                    ProductItem.MinValue = Convert.ToDecimal(_Reader[cMinValue]);
                                }
                                if (!_Reader.IsDBNull(cMaxValue))
                                {
                                    ProductItem.MaxValue = Convert.ToDecimal(_Reader[cMaxValue]);
                                }
                            }
                            catch (Exception)
                            {
                                // No message here, so a missing row and a conversion failure look
                                // the same to the caller: both give null.
                                ProductItem = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached for connection or command failures; the user sees the exception
                        // text and the caller still receives null.
                        ProductItem = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ProductItem;
        }
        /// <summary>
        /// Returns one joined Product/Product_Anbar row for the given AnbarId and ProductId, mapped
        /// by Dapper onto Product_AnbarCustom1DATA by matching column names to property names.
        /// Price fields come from Product, while FirstExist and Exist come from Product_Anbar.
        /// FirstOrDefault yields null when no row matches, and the catch yields null after showing
        /// the error.
        /// </summary>
        public Product_AnbarCustom1DATA GetByAnbarIdProductIdCustom1(int AnbarId, int ProductId)
        {
            Product_AnbarCustom1DATA item = new Product_AnbarCustom1DATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The INNER JOIN drops a Product_Anbar row whose ProductId has no Product row.
                    // @AnbarId and @ProductId are filled from the anonymous object's properties of
                    // the same names.
                    string sQuery = "SELECT   dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.Product.ProductName, dbo.Product_Anbar.FirstExist, dbo.Product.FirstPurchasePrice, dbo.Product_Anbar.Exist,  dbo.Product.AvePurchasePrice, dbo.Product.PurchasePrice  FROM         dbo.Product INNER JOIN  dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  Where ( dbo.Product_Anbar.AnbarId=@AnbarId ) AND ( dbo.Product_Anbar.ProductId=@ProductId ) ";
                    // Positional arguments: no transaction, buffered results, default command
                    // timeout, text command. Dapper opens the closed connection itself for the
                    // call.
                    item = db.Query<Product_AnbarCustom1DATA>(sQuery, new { AnbarId = AnbarId, ProductId = ProductId }, null, true, null, CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                item = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return item;
        }

        /// <summary>
        /// Builds one KioskCartItem for a Product_Anbar id: product code and name, group names,
        /// base UOM name and the Include_MaliatAvarez, Maliat and Avarez fields, mapped by Dapper
        /// by column name. Null is returned when no row matches or on error.
        /// </summary>
        public WinUI.Forms.Kiosk.Models.KioskCartItem GetKioskCartItem(int Product_AnbarId)
        {
            WinUI.Forms.Kiosk.Models.KioskCartItem item = new WinUI.Forms.Kiosk.Models.KioskCartItem();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Product is joined on both AnbarId and ProductId, so only a Product row tied
                    // to the same Anbar counts. Every join is INNER, so a missing subgroup, main
                    // group or UOM row removes the result and the method returns null. TOP (100)
                    // PERCENT places no limit on the rows.
                    string sQuery = "SELECT TOP (100) PERCENT PA.Product_AnbarID, PM.ProductMainGroupName, PS.ProductSubGroupName, " +
                    " P.ProductCode, P.ProductName, U.UOMName AS BaseUOMName, P.Include_MaliatAvarez, P.Maliat, P.Avarez " +
                " FROM  dbo.Product_Anbar AS PA INNER JOIN " +
                          "       dbo.Product AS P ON PA.AnbarId = P.AnbarId AND PA.ProductId = P.ProductId INNER JOIN " +
                          "       dbo.ProductSubGroup AS PS ON P.ProductSubGroupId = PS.ProductSubGroupId INNER JOIN " +
                          "       dbo.ProductMainGroup AS PM ON PS.ProductMainGroupId = PM.ProductMainGroupId INNER JOIN " +
                          "       dbo.UOM AS U ON P.UOMId = U.UOMId " +
                " Where (Product_AnbarId=@Product_AnbarId) ";
                    // The anonymous object's single property is named Product_AnbarId, which is
                    // what binds it to @Product_AnbarId.
                    item = db.Query<WinUI.Forms.Kiosk.Models.KioskCartItem>(sQuery, new
                    {
                        Product_AnbarId
                    }, null, true, null, CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                item = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return item;
        }
        /// <summary>
        /// Loads one Product_Anbar row by its id, then attaches its product and Anbar objects. The
        /// first phase fetches the row with Dapper, with AccessInSite forced to 0 when NULL; if
        /// that gives null the method stops. The second phase calls ProductDA.GetByIdByDapper and
        /// AnbarDA.GetByIdByDapper and links the results, so the caller gets the row, its product
        /// and its Anbar as one object graph.
        /// </summary>
        public Product_AnbarDATA GetByIdByDapper(int Product_AnbarId)
        {
            Product_AnbarDATA item = new Product_AnbarDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sQuery = "SELECT    Product_AnbarId, AnbarId, ProductId, Exist, FirstExist , ReorderPoint, MinValue, MaxValue, FirstDate, Exist2, FirstExist2, " +
                             " ISNULL(AccessInSite, 0) AS AccessInSite " +
                            " FROM         dbo.Product_Anbar " +
                            " Where Product_AnbarId=@Product_AnbarId ";
                    item=db.Query<Product_AnbarDATA>(sQuery, new
                    {
                        Product_AnbarId
                    }, null, true, null, CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                item = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            // Keeps the second phase from dereferencing item when the row was missing or the query
            // failed.
            if(item==null)
            {
                return null;
            }
            try
            {
                ProductDA _ProductDA = new ProductDA();
                item.TheProduct = _ProductDA.GetByIdByDapper(item.ProductId);

                // TheAnbar has to be loaded before it is copied into TheProduct below.
                AnbarDA _AnbarDA = new AnbarDA();
                item.TheAnbar = _AnbarDA.GetByIdByDapper(item.AnbarId);


                // The product is given this row's AnbarId and Anbar object, replacing whatever the
                // product lookup set for them. If the product lookup returned null, this line
                // throws and the catch below discards the whole result.
                item.TheProduct.AnbarId = item.AnbarId;
                item.TheProduct.TheAnbar = item.TheAnbar;
            }
            catch (Exception)
            {
                // Any failure while loading related objects turns the entire result into null
                // without a message, even though the Product_Anbar row itself was read.
                item = null;
            }
            return item;
        }
        /// <summary>
        /// Returns a DataSet with a table named Product_Anbar holding the Product_Anbar id, Anbar
        /// name, product code and product name for rows matching Criteria. Criteria is appended
        /// straight after the last join, so it must start with a clause such as WHERE or ORDER BY;
        /// an empty string returns every row. On error the message is shown and the DataSet is
        /// still returned, possibly with no table.
        /// </summary>
        public System.Data.DataSet FindAllProductSimple(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  dbo.Product_Anbar.Product_AnbarId,  dbo.Anbar.AnbarName, dbo.Product.ProductCode, dbo.Product.ProductName "
                                      + " FROM  dbo.Product_Anbar INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                                      + " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // The fixed text ends with a space, so Criteria can begin directly with a
                    // keyword. Parameters is emptied and nothing is added, so Criteria must carry
                    // its values as literals, not @ placeholders.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill reuses the connection opened above and leaves it open; the
                            // using blocks close it afterwards.
                            da.Fill(ds, "Product_Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Reads every Product_Anbar row matching Criteria into Product_AnbarDTO objects, joined
        /// with product, Anbar, subgroup, main group, UOM and, when present, Sarfasl data. Columns
        /// are read by hard-coded names. If a row fails to convert, the loop stops, the message is
        /// shown, and the returned list holds only the rows read before the failure.
        /// </summary>
        public IList<Product_AnbarDTO> FindDTO(string Criteria)
        {
            IList<Product_AnbarDTO> items = new List<Product_AnbarDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // IsActive becomes one of two text labels depending on whether isactive equals
                    // 1. Model is replaced by a label when it holds the '#*Not_Article*#' marker
                    // and is cast to varchar(20), so longer values are cut to 20 characters.
                    // Sarfasl is LEFT joined, so products with no SarfaslIdForKhadamat match still
                    // appear with an empty SarfaslName. PurchasePrice, AvePurchasePrice,
                    // FirstExist2 and Exist2 are ISNULL-ed to 0, so their reads below need no
                    // DBNull check.
                    cmd.CommandText = "SELECT  dbo.Product_Anbar.Product_AnbarID ,dbo.Product_Anbar.ProductId,  dbo.Product_Anbar.AnbarId, dbo.Product.ProductSubGroupId, dbo.Product.UOMId, " +
                    " dbo.Product.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Anbar.AnbarName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductMainGroup.ProductMainGroupName, dbo.Product.SalePrice, " +
                    "      ISNULL(dbo.Product.PurchasePrice,0) as PurchasePrice,ISNULL( dbo.Product.AvePurchasePrice,0) as AvePurchasePrice ,  dbo.Product_Anbar.FirstExist, dbo.Product_Anbar.Exist ,  " +
                    "     dbo.Product_Anbar.ReorderPoint, dbo.Product_Anbar.MinValue, dbo.Product_Anbar.MaxValue, CAST((CASE WHEN dbo. product .isactive = 1 THEN 'فعال' ELSE  'غیر فعال' END) AS varchar(10))  as IsActive,  " +
                    "     dbo.Product_Anbar.FirstDate, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE  dbo. Product .Model END) AS Varchar(20)) AS Model, dbo.Product.P_Country, " +
                    "      dbo.Product.Description, ISNULL(dbo.Anbar.AnbarAddress, '') AS AnbarAddress,  ISNULL(dbo.Anbar.Description, '') AS AnbarDesc,  ISNULL(dbo.Sarfasl.SarfaslName, '') " +
                    " AS SarfaslName,  ISNULL(dbo.Product_Anbar.FirstExist2,0) AS FirstExist2 , ISNULL(dbo.Product_Anbar.Exist2,0) AS  Exist2 " +
                    " FROM         dbo.Product_Anbar INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON " +
                    " dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId  " +
                    "  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                    " dbo.UOM ON dbo.Product.UOMId =  dbo.UOM.UOMId LEFT OUTER JOIN  dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat =  dbo.Sarfasl.SarfaslId";
                    // The fixed text ends right after dbo.Sarfasl.SarfaslId with no trailing
                    // space, so Criteria must begin with a space, e.g. " WHERE
                    // dbo.Product.ProductId = 5".
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                Product_AnbarDTO item = new Product_AnbarDTO();
                                // ProductId, AnbarId, ProductSubGroupId and UOMId are keys of
                                // INNER JOINs, so a returned row cannot hold NULL in them. The
                                // alias Product_AnbarID is found under "Product_AnbarId" because
                                // the reader's name lookup falls back to a case-insensitive match.
                                item.Product_AnbarId = (int)dr["Product_AnbarId"];
                                item.AnbarId = (int)dr["AnbarId"];
                                item.ProductId = (int)dr["ProductId"];
                                item.ProductSubGroupId = (int)dr["ProductSubGroupId"];
                                item.UOMId = (int)dr["UOMId"];
                                item.ProductCode = Convert.ToString(dr["ProductCode"]);
                                item.ProductName = Convert.ToString(dr["ProductName"]);
                                item.UOMName = Convert.ToString(dr["UOMName"]);
                                item.AnbarName = Convert.ToString(dr["AnbarName"]);
                                item.ProductSubGroupName = Convert.ToString(dr["ProductSubGroupName"]);
                                item.ProductMainGroupName = Convert.ToString(dr["ProductMainGroupName"]);
                                // SalePrice and Exist have no ISNULL in the query and no DBNull
                                // check here; Convert.ToDecimal throws on DBNull, which ends the
                                // loop through the catch.
                                item.SalePrice = Convert.ToDecimal(dr["SalePrice"]);
                                item.PurchasePrice = Convert.ToDecimal(dr["PurchasePrice"]);
                                item.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                // These nullable columns are compared with DBNull.Value and left
                                // at their DTO defaults when NULL.
                                if (dr["FirstExist"] != DBNull.Value) item.FirstExist = Convert.ToDecimal(dr["FirstExist"]);
                                item.Exist = Convert.ToDecimal(dr["Exist"]);
                                if (dr["ReorderPoint"] != DBNull.Value) item.ReorderPoint = Convert.ToDecimal(dr["ReorderPoint"]);
                                if (dr["MinValue"] != DBNull.Value) item.MinValue = Convert.ToDecimal(dr["MinValue"]);
                                if (dr["MaxValue"] != DBNull.Value) item.MaxValue = Convert.ToDecimal(dr["MaxValue"]);
                                if (dr["FirstDate"] != DBNull.Value) item.FirstDate = Convert.ToDateTime(dr["FirstDate"]);
                                // Convert.ToString maps DBNull to an empty string, so the text
                                // columns need no check.
                                item.IsActive = Convert.ToString(dr["IsActive"]);
                                item.Model = Convert.ToString(dr["Model"]);
                                item.P_Country = Convert.ToString(dr["P_Country"]);
                                item.Description = Convert.ToString(dr["Description"]);
                                item.AnbarAddress = Convert.ToString(dr["AnbarAddress"]);
                                item.AnbarDesc = Convert.ToString(dr["AnbarDesc"]);
                                item.SarfaslName = Convert.ToString(dr["SarfaslName"]);
                                item.FirstExist2 = Convert.ToDecimal(dr["FirstExist2"]);
                                item.Exist2 = Convert.ToDecimal(dr["Exist2"]);
                                items.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows only the message text, with no title or icon; the list built so
                        // far is still returned.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return items;
        }
        /// <summary>
        /// Returns AnbarId/ProductId pairs from Product_Anbar, with Product joined so Criteria can
        /// filter on product columns. Dapper maps both columns by name onto ProductId_AnbarIdDTO.
        /// Criteria follows a trailing space, and no parameters are passed, so its values must be
        /// literals. On error the empty list created up front is returned after the message.
        /// </summary>
        public List<ProductId_AnbarIdDTO> FindAnbarIdProductIdListDTO(string Criteria)
        {
            List<ProductId_AnbarIdDTO> items = new List<ProductId_AnbarIdDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sQuery = "SELECT   Product_Anbar.AnbarId , Product_Anbar.ProductId  FROM  dbo.Product_Anbar INNER JOIN  Product ON Product.ProductId=Product_Anbar.ProductId " + Criteria;
                    items = db.Query<ProductId_AnbarIdDTO>(sQuery, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return items;
        }
        /// <summary>
        /// Returns ProductId/AnbarId pairs taken from the Product table itself, not Product_Anbar,
        /// with subgroup and main group joined so Criteria can filter on ProductMainGroup columns.
        /// A product whose subgroup or main group row is missing is left out by the INNER JOINs. On
        /// failure the pairs read so far are returned.
        /// </summary>
        public IList<ProductId_AnbarIdDTO> FindProductIdAnbarIdSoodByProductMainGroupIdDTO(string Criteria)
        {
            IList<ProductId_AnbarIdDTO> items = new List<ProductId_AnbarIdDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId " +
                                      "  FROM         dbo.Product INNER JOIN " +
                                      "       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                      "       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // The fixed text ends with a space, so Criteria can start with WHERE directly;
                    // it must not add a second FROM.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                ProductId_AnbarIdDTO item = new ProductId_AnbarIdDTO();
                                // The (int) casts throw if Product.AnbarId is NULL, which ends the
                                // loop through the catch.
                                item.AnbarId = (int)dr["AnbarId"];
                                item.ProductId = (int)dr["ProductId"];
                                items.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return items;
        }
        /// <summary>
        /// Same pair extraction as the main-group variant, but only the subgroup is joined, so
        /// Criteria can filter on ProductSubGroup columns; AnbarId again comes from Product.
        /// </summary>
        public IList<ProductId_AnbarIdDTO> FindProductIdAnbarIdSoodByProductSubGroupIdDTO(string Criteria)
        {
            IList<ProductId_AnbarIdDTO> items = new List<ProductId_AnbarIdDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId " +
                                      "  FROM         dbo.Product INNER JOIN " +
                                      "                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                ProductId_AnbarIdDTO item = new ProductId_AnbarIdDTO();
                                item.AnbarId = (int)dr["AnbarId"];
                                item.ProductId = (int)dr["ProductId"];
                                items.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return items;
        }
        /// <summary>
        /// Unlike the two group variants, the pairs here come from Product_Anbar, so one product
        /// yields one pair per matching Product_Anbar row; Product is joined only so Criteria can
        /// test product columns.
        /// </summary>
        public IList<ProductId_AnbarIdDTO> FindProductIdAnbarIdSoodByOneProductIdDTO(string Criteria)
        {
            IList<ProductId_AnbarIdDTO> items = new List<ProductId_AnbarIdDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product_Anbar.ProductId, dbo.Product_Anbar.AnbarId " +
                                      "  FROM         dbo.Product_Anbar INNER JOIN " +
                                      "       dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                ProductId_AnbarIdDTO item = new ProductId_AnbarIdDTO();
                                item.AnbarId = (int)dr["AnbarId"];
                                item.ProductId = (int)dr["ProductId"];
                                items.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Fills a DataSet table named Product_AnbarDT with each product's code, name, Exist and
        /// AvePurchasePrice. SubTotalPrice is computed in SQL as Exist times AvePurchasePrice:
        /// Exist 12.5 with AvePurchasePrice 40,000 gives 500,000; if either is NULL the product is
        /// NULL. Group tables are joined so Criteria can filter by subgroup or main group.
        /// </summary>
        public DataSet FindAnbarStatusDataSetDTO(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The WHERE already drops rows whose Model is the '#*Not_Article*#' marker;
                    // rows with a NULL Model drop out too, because a comparison with NULL is not
                    // true. Criteria therefore has to continue with AND, OR or ORDER BY, not a
                    // second WHERE.
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product_Anbar.Exist, " +
                                      " dbo.Product.AvePurchasePrice, dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice AS SubTotalPrice " +
                                      " FROM         dbo.Product INNER JOIN " +
                                      "       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                      "       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                      "       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                                      "   WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";


                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // Runs with no time limit on the connection opened above; on error the
                            // message is shown and the DataSet is returned as far as it was
                            // filled.
                            da.Fill(ds, "Product_AnbarDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ds;
        }

    }
}
