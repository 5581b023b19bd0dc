/*
 * Reads product rows from SQL Server for lists, grids, monitors and barcode labels, and writes
 * single price fields and the Shenaseh column of Product. Each reader builds a fixed SELECT that
 * joins Product with its sub and main groups, and in most cases with Product_Anbar and Anbar, then
 * appends the caller's Criteria text unchanged at the very end. Criteria therefore has to supply
 * its own WHERE or ORDER BY keywords, or be empty. Read errors are caught and shown in an
 * XtraMessageBox, and the method then returns an empty list or the DataSet as it stands. The
 * update methods that take a SqlCommand reuse the caller's command, overwriting its text and
 * parameters, so the caller opens the connection and sets up any transaction first.
 */
namespace Welvevik.MODEL.DA
{
    using Dapper;
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DapperDTO;
    using Welvevik.WinUI.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ProductDA
    {
        /// <summary>
        /// Returns one row per Product_Anbar pair with its Anbar name, group names, codes and the
        /// first, current and average purchase prices plus FirstExist. The SQL itself has no filter
        /// on prices or quantities, so any selection comes only from Criteria.
        /// </summary>
        public List<ProductSimpleOfBastaneHesabDTO> FindPriceForNextYearIsZeroOrNegativeExistList(string Criteria)
        {
            // Starts empty, so a failed query returns an empty list rather than null.
            List<ProductSimpleOfBastaneHesabDTO> _u = new List<ProductSimpleOfBastaneHesabDTO>();
            try
            {
                // Dapper opens a closed connection for the query and closes it afterwards, and the
                // using block disposes it.
                using (IDbConnection _conn = new SqlConnection(_ConSTR))
                {
                    // All joins are INNER, so a product with no Product_Anbar row, or whose
                    // subgroup or main group row is missing, never appears. The text ends with a
                    // space, which lets Criteria start directly with a keyword such as WHERE.
                    string SqlStr =
                        @" SELECT     dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.Product.FirstPurchasePrice, dbo.Product_Anbar.FirstExist, dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice 
FROM         dbo.Product INNER JOIN
                      dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                        Criteria;

                    // Dapper maps each result column by name onto a DTO property, and ToList reads
                    // every row before the connection is disposed.
                    _u = _conn.Query<ProductSimpleOfBastaneHesabDTO>(SqlStr).ToList();
                }
            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed, and execution continues to return the
                // list.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }

            return _u;
        }

        /// <summary>
        /// Builds the main product list: one row per Product_Anbar pair, with prices, stock values,
        /// user names and optional size/colour and sell-type columns. When the sell-type option is
        /// on, a product with several Pro_SellType rows appears once for each of them.
        /// </summary>
        public List<ProductDTO> FindAllProductByDapper(string Criteria)
        {
            List<ProductDTO> _u = new List<ProductDTO>();
            // Reads a per-machine switch keyed by the lower-cased host name. This call sits
            // outside the try block, so any exception it throws reaches the caller instead of the
            // message box.
            MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
            bool ShowBozorgIsActivated = myPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowPro_SellTypeInProductList");
            try
            {
                using (IDbConnection _conn = new SqlConnection(_ConSTR))
                {
                    // Two CTEs total quantities per AnbarId and ProductId from SpeedInvoice rows
                    // with StatusId 1: CTEForoosh covers InvoiceType S and D, and
                    // CTEBargashtAzForoosh covers W. The leading semicolon keeps WITH valid as the
                    // start of a statement.
                    string SqlStr = ";with CTEForoosh AS ";
                    SqlStr = SqlStr + "( ";
                    // Each item contributes Few multiplied by FewInUOM. The result is cast to
                    // DECIMAL(18,6), and ISNULL turns an empty sum into 0.0.
                    SqlStr = SqlStr + "        SELECT p.AnbarId,p.ProductId,CAST(ISNULL(SUM(fr.Few * fr.FewInUOM), 0.0) AS DECIMAL(18, 6)) AS SumFewInSpeedInvoice";
                    SqlStr = SqlStr + "        from dbo.SpeedInvoice s ";
                    SqlStr = SqlStr + "  inner join  ";
                    SqlStr = SqlStr + "   dbo.SpeedInvoiceItem fr ";
                    SqlStr = SqlStr + "  on s.SpeedInvoiceId = fr.SpeedInvoiceId";
                    SqlStr = SqlStr + "                inner join   ";
                    // Joining to Product_Anbar keeps only item rows whose Anbar and product pair
                    // exists there.
                    SqlStr = SqlStr + "  dbo.Product_Anbar p on fr.AnbarId = p.AnbarId And fr.ProductId = p.ProductId";
                    SqlStr = SqlStr + "        where s.InvoiceType in('S', 'D') and s.StatusId = 1";
                    SqlStr = SqlStr + "        group by p.AnbarId,p.ProductId";
                    SqlStr = SqlStr + "),";
                    SqlStr = SqlStr + "       CTEBargashtAzForoosh AS";
                    SqlStr = SqlStr + "       ( ";
                    SqlStr = SqlStr + "       SELECT p.AnbarId, p.ProductId, CAST(ISNULL(SUM(fr.Few* fr.FewInUOM),0.0) AS DECIMAL(18,6)) AS SumFewInSpeedInvoice";
                    SqlStr = SqlStr + "        from dbo.SpeedInvoice s ";
                    SqlStr = SqlStr + "  inner join  ";
                    SqlStr = SqlStr + "   dbo.SpeedInvoiceItem fr ";
                    SqlStr = SqlStr + "  on s.SpeedInvoiceId = fr.SpeedInvoiceId";
                    SqlStr = SqlStr + "                inner join   ";
                    SqlStr = SqlStr + "  dbo.Product_Anbar p on fr.AnbarId = p.AnbarId And fr.ProductId = p.ProductId";
                    SqlStr = SqlStr + "        where s.InvoiceType = 'W' and s.StatusId = 1";
                    // The closing parenthesis is followed directly by SELECT with no space; T-SQL
                    // accepts ")SELECT", so the main query starts immediately after the CTEs.
                    SqlStr = SqlStr + "        group by p.AnbarId,p.ProductId)";


                    SqlStr = SqlStr + "SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.ProductId, ";

                    SqlStr = SqlStr + "  dbo.Product_Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, ";
                    SqlStr = SqlStr + "  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , ISNULL(dbo.Product.Shenaseh,'') AS Shenaseh, dbo.Product.ProductName, ";
                    SqlStr = SqlStr + "  ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, ";
                    SqlStr = SqlStr + "  ISNULL(dbo.Product.PercentDiscount, 0.0) AS PercentDiscount ,  ";
                    // When ForceDiscountByValue is null or 0, the discount is a percentage;
                    // otherwise DiscountValue is subtracted. Example: SalePrice 200000 with
                    // PercentDiscount 10 gives 200000 - 20000 = 180000; with ForceDiscountByValue
                    // 1 and DiscountValue 15000 it gives 185000.
                    SqlStr = SqlStr + "  CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0) ";
                    SqlStr = SqlStr + "= 0 THEN ISNULL(dbo.Product.SalePrice, 0) ";
                    SqlStr = SqlStr + " - ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE ";
                    SqlStr = SqlStr + " ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.DiscountValue, 0) END AS SalePriceAfterDiscount, ";
                    SqlStr = SqlStr + " ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  , ";
                    SqlStr = SqlStr + " ISNULL(dbo.Product.AvePurchasePrice, 0) AS AvePurchasePrice  , ";
                    SqlStr = SqlStr + " dbo.Product_Anbar.Exist, dbo.Product.Vazn, ";
                    // RealExist = Exist - SD total + W total, and DiffExist_RealExist is their
                    // difference. Example: Exist 50, SD 8, W 2 gives RealExist 44 and
                    // DiffExist_RealExist 6. A pair with no matching invoices has both totals at
                    // 0, so RealExist equals Exist.
                    SqlStr = SqlStr + " dbo.Product_Anbar.Exist - ISNULL(SD.SumFewInSpeedInvoice,0.0)+ ISNULL(W.SumFewInSpeedInvoice,0.0)  AS RealExist, ";
                    SqlStr = SqlStr + " ISNULL(SD.SumFewInSpeedInvoice,0.0) - ISNULL(W.SumFewInSpeedInvoice,0.0) AS DiffExist_RealExist, ";
                    SqlStr = SqlStr + " ISNULL(SD.SumFewInSpeedInvoice,0.0) AS SumFewInSpeedInvoiceSD ,ISNULL(W.SumFewInSpeedInvoice,0.0) AS SumFewInSpeedInvoiceW, ";
                    // These stock values multiply without ISNULL, so a null price or Exist yields
                    // a null value. Casting to decimal(38,6) leaves room for large products.
                    SqlStr = SqlStr + " CAST((dbo.Product_Anbar.Exist * dbo.Product.SalePrice) AS decimal(38,6)) AS Exist_SalePrice , ";
                    SqlStr = SqlStr + " CAST((dbo.Product_Anbar.Exist * dbo.Product.PurchasePrice) AS decimal(38,6)) AS Exist_PurchasePrice , ";
                    SqlStr = SqlStr + " CAST((dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice) AS decimal(38,6)) AS Exist_AvePurchasePrice , ";
                    // Stock value at the discounted price, repeating the same CASE as
                    // SalePriceAfterDiscount, multiplied by Exist.
                    SqlStr = SqlStr + " dbo.Product_Anbar.Exist * CASE WHEN ISNULL(dbo. Product .ForceDiscountByValue, 0) ";
                    SqlStr = SqlStr + " = 0 THEN ISNULL(dbo. Product .SalePrice,  0) ";
                    SqlStr = SqlStr + "-ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE ";
                    SqlStr = SqlStr + " ISNULL(dbo.Product.SalePrice, 0) - ";
                    SqlStr = SqlStr + " ISNULL(dbo.Product.DiscountValue, 0) END AS Exist_SalePriceAfterDiscount, ";
                    SqlStr = SqlStr + " CAST((dbo.Product_Anbar.FirstExist * dbo.Product.FirstPurchasePrice) as decimal(38,6)) AS FirstExist_FirstPurchasePrice , ";
                    SqlStr = SqlStr + "  dbo.UOM.UOMName,dbo.Product_Anbar.FirstExist, ";
                    SqlStr = SqlStr + " ISNULL(dbo.Product.FirstPurchasePrice, 0) AS FirstPurchasePrice  , ";
                    // Model is returned as text: the marker '#*Not_Article*#' becomes one fixed
                    // label, an empty string another, and any other value passes through. A null
                    // Model matches neither WHEN and stays null.
                    SqlStr = SqlStr + " dbo.Product.Description , CASE WHEN dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' ";
                    SqlStr = SqlStr + " WHEN dbo. Product .Model = '' THEN 'کالا' ELSE dbo. Product .Model END AS Model,dbo.Product.Makan, ";
                    // IsActive and AccessInSite come back as text labels rather than bits, with
                    // null treated like 0.
                    SqlStr = SqlStr + " CASE WHEN isnull(dbo. Product .IsActive, 0) = 0 THEN 'غیر فعال' ";
                    SqlStr = SqlStr + " ELSE 'فعال' END AS IsActive, ";
                    SqlStr = SqlStr + " CASE WHEN isnull(dbo.Product_Anbar.AccessInSite, 0) = 0 THEN 'ندارد' ";
                    SqlStr = SqlStr + " ELSE 'دارد' END AS AccessInSite, ";
                    SqlStr = SqlStr + " ISNULL(dbo.Product.VasetehPercent, 0.0) AS VasetehPercent, dbo.Product_Anbar.MinValue, dbo.Product_Anbar.MaxValue, ";
                    // CreateUser comes from an INNER JOIN on Product.UserId, so a product whose
                    // UserId has no Users row is dropped. LastUpdateUser is a LEFT JOIN, so its
                    // name may be null.
                    SqlStr = SqlStr + " dbo.Product_Anbar.ReorderPoint, dbo.Product.MasrafkonandehPrice, CreateUser.UserName AS CreateByUserName, ";
                    SqlStr = SqlStr + " LastUpdateUser.UserName AS LastUpdateByUserName, dbo.Product.LastUpdateDate, dbo.Product.LastUpdateTime, ";
                    SqlStr = SqlStr + "  ISNULL(dbo.ProductAgeGroup.ProductAgeGroupName, '') AS ProductAgeGroupName ";
                    // The size and colour columns are added only when SplashForm._Kit contains
                    // "SizeColor". The same test guards their joins below, so columns and joins
                    // are always added together.
                    if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                    {
                        SqlStr = SqlStr + ",ISNULL(dbo.Product.ProductSize,'') AS ProductSize ";
                        SqlStr = SqlStr + ", ISNULL(dbo.Product.ProductColor,'') AS ProductColor ";
                        SqlStr = SqlStr + ", ISNULL(dbo.ProductSize.ProductSizeName,'') AS ProductSizeName";
                        SqlStr = SqlStr + ",ISNULL(dbo.ProductColor.ProductColorName,'') AS ProductColorName ";
                    }

                    // These entries start with a comma because the preceding column has no
                    // trailing one.
                    SqlStr = SqlStr + ",ISNULL(dbo.Product.PhiTolidKonandeh, 0) AS PhiTolidKonandeh";
                    SqlStr = SqlStr + " ,ISNULL(dbo.Product.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent";
                    SqlStr = SqlStr + " ,ISNULL(dbo.Product.KhordehForoshiSoodPercent,0) AS KhordehForoshiSoodPercent";


                    // Sell-type columns are added only when the per-machine switch is on. They
                    // depend on the Pro_SellType and SellType joins, which are added under the
                    // same condition.
                    if (ShowBozorgIsActivated)
                    {
                        SqlStr = SqlStr + ", ISNULL(dbo.Pro_SellType.Price, 0) AS SellTypePrice";
                        SqlStr = SqlStr + ", ISNULL(dbo.SellType.SellTypeName, '') AS SellTypeName";
                    }







                    // The FROM clause starts here, after every optional column has been appended.
                    SqlStr = SqlStr + " FROM       Product INNER JOIN ";
                    SqlStr = SqlStr + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                        " dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN ";
                    SqlStr = SqlStr + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                        " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                        " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                        " INNER JOIN " +
                        " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "  dbo.Users  AS CreateUser ON CreateUser.UserId = dbo.Product.UserId " +
                        "LEFT OUTER JOIN  dbo.Users AS LastUpdateUser ON dbo.Product.LastUpdateByUserId = LastUpdateUser.UserId  LEFT OUTER JOIN " +
                        "dbo.ProductAgeGroup ON dbo.Product.ProductAgeGroupId = " +
                        " ProductAgeGroup.ProductAgeGroupId ";
                    // Size and colour are LEFT joined on their codes, so products without a
                    // matching size or colour row still appear, with empty names.
                    if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                    {
                        SqlStr = SqlStr + " LEFT Outer Join " +
                       "  dbo.ProductSize ON dbo.Product.ProductSizeCode=dbo.ProductSize.ProductSizeCode " +
                       " LEFT Outer Join " +
                       "  dbo.ProductColor ON dbo.Product.ProductColorCode=dbo.ProductColor.ProductColorCode ";
                    }

                    // The LEFT JOIN keeps products that have no sell type, returning 0 and an
                    // empty name, and repeats products that have several.
                    if (ShowBozorgIsActivated)
                    {
                        SqlStr = SqlStr + " LEFT OUTER JOIN " +
                        "   dbo.Pro_SellType ON dbo.Pro_SellType.ProductId = dbo.Product.ProductId " +
                        " LEFT OUTER JOIN " +
                        "   dbo.SellType ON dbo.SellType.SellTypeId = dbo.Pro_SellType.SellTypeId ";
                    }

                    // Both CTEs are LEFT joined on AnbarId and ProductId, so pairs with no
                    // invoices get NULL, which the ISNULL calls above turn into 0.
                    SqlStr = SqlStr + " LEFT OUTER JOIN " +
                        "   CTEForoosh SD on SD.AnbarId = dbo.Product_Anbar.AnbarId and SD.ProductId = dbo.Product_Anbar.ProductId " +
                        "LEFT OUTER JOIN  " +
                        "  CTEBargashtAzForoosh W on W.AnbarId = dbo.Product_Anbar.AnbarId and W.ProductId = dbo.Product_Anbar.ProductId ";

                    // Criteria follows the last join, so it can refer to the aliases SD, W,
                    // CreateUser, LastUpdateUser and any of the joined tables.
                    SqlStr = SqlStr + Criteria;

                    _u = _conn.Query<ProductDTO>(SqlStr).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }

            return _u;
        }

        /// <summary>
        /// Returns one row per Product_Anbar pair with display fields, the discounted price and
        /// Picture for the monitors list. The price discount follows the same ForceDiscountByValue
        /// rule as the main list.
        /// </summary>
        public List<SelectProductFromListForMonitorsDTO> FindAllProductForMonitors(string Criteria)
        {
            List<SelectProductFromListForMonitorsDTO> _u = new List<SelectProductFromListForMonitorsDTO>();

            try
            {
                using (IDbConnection _conn = new SqlConnection(_ConSTR))
                {
                    string SqlStr =

                      "SELECT dbo.Product_Anbar.Product_AnbarId, dbo.ProductMainGroup.ProductMainGroupName,    dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, " +
                       "   dbo.Product.ProductName, dbo.UOM.UOMName,    dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount, CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0) " +
                       "   = 0 THEN ISNULL(dbo.Product.SalePrice, 0) " +
                       "-ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE ISNULL(dbo.Product.SalePrice, 0) " +
                       "   - ISNULL(dbo.Product.DiscountValue, 0) END AS SalePriceAfterDiscount, dbo.Product.Picture " +
                       "   FROM         dbo.Product_Anbar INNER JOIN " +
                       "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                       "   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                       "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                       "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                       "   dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  ";
                    // Criteria follows the UOM join, which is an INNER join, so products whose
                    // UOMId has no UOM row are excluded.
                    SqlStr = SqlStr + Criteria;

                    _u = _conn.Query<SelectProductFromListForMonitorsDTO>(SqlStr).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }

            return _u;

        }
        /// <summary>
        /// Fills a DataSet table named "Product" with one row per Product_Anbar pair, including the
        /// second unit: Exist2, FirstExist2 and UOMName2 from a LEFT join on UOMId2, empty when
        /// absent. PhiTamamSodeh is always the constant 0. ProductSize and ProductColor are
        /// included here regardless of the kit setting.
        /// </summary>
        public DataSet FindAllProduct(string Criteria)
        {
            DataSet _ds = new DataSet();
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        "SELECT  dbo.Product_Anbar.ProductId,  dbo.Product_Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, " +
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , dbo.Product.ProductName,  " +
                        "ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount , " +
                        " CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0) = 0 THEN ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.DiscountValue, 0) END AS SalePriceAfterDiscount,  " +
                        "ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,  " +
                        "ISNULL(dbo.Product.AvePurchasePrice, 0) AS AvePurchasePrice  ,  " +
                        "0 AS PhiTamamSodeh,  " +
                        "dbo.Product_Anbar.Exist,  dbo.UOM.UOMName,dbo.Product_Anbar.FirstExist,  " +
                        "ISNULL(dbo.Product.FirstPurchasePrice, 0) AS FirstPurchasePrice  ,  " +
                        "dbo.Product_Anbar.Exist2,  ISNULL(UOM_1.UOMName,'') AS UOMName2, " +
                        "dbo.Product_Anbar.FirstExist2,  dbo.Product.Description , " +
                        "ISNULL(dbo.Product.ProductSize,'') AS ProductSize , ISNULL(dbo.Product.ProductColor,'') AS ProductColor , " +
                        "   CASE WHEN dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' WHEN dbo. Product .Model = '' " +
                        "THEN 'کالا' ELSE dbo. Product .Model   END AS Model " +
                        "FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                        " dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  " +
                        "dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                        "dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                        "dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId LEFT Outer Join  dbo.UOM AS UOM_1 ON dbo.Product.UOMId2=UOM_1.UOMId ";
                    // Criteria is appended after the UOM_1 join with no separator of its own, so
                    // it needs a leading space.
                    Cmd.CommandText = Cmd.CommandText + Criteria;

                    Cmd.Parameters.Clear();
                    try
                    {
                        // Opening the connection inside the try block means connection failures
                        // are also shown in the message box.
                        Conn.Open();
                        using (var Da = new SqlDataAdapter(Cmd))
                        {
                            Da.SelectCommand = Cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            Da.SelectCommand.CommandTimeout = 0;
                            // The table name "Product" is how callers find the rows. If the fill
                            // fails, the DataSet can come back without that table.
                            Da.Fill(_ds, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return _ds;
        }

        /// <summary>
        /// Returns one row per Product (Product_Anbar is not joined) with the columns that
        /// UpdateListi writes back. Model is returned raw here, not mapped to labels. The group
        /// joins let Criteria filter on group columns.
        /// </summary>
        public DataSet FindAllProductForEditListi(string Criteria)
        {
            DataSet _ds = new DataSet();
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        "SELECT     dbo.Product.ProductId, dbo.Product.ProductCode, " +
                        " dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0.0) AS PurchasePrice,  " +
                        " ISNULL(dbo.Product.SalePrice, 0.0) AS SalePrice, ISNULL(dbo.Product.PercentDiscount, 0.0) AS PercentDiscount, " +
                        " dbo.Product.Model, ISNULL(dbo.Product.PluNo, 0) AS PluNo , ISNULL(dbo.Product.VasetehPercent, 0.0) AS VasetehPercent " +
                        " FROM         dbo.Product INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    Cmd.CommandText = Cmd.CommandText + Criteria;

                    Cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (var Da = new SqlDataAdapter(Cmd))
                        {
                            Da.SelectCommand = Cmd;
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(_ds, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return _ds;
        }


        /// <summary>
        /// One row per Product_Anbar pair for label printing. FewPrint is always 1, giving each row
        /// a starting print count.
        /// </summary>
        public List<PrintBarcodeListiDapperDTO> FindAllProductForprintLableBarcodeListi(string Criteria)
        {
            List<PrintBarcodeListiDapperDTO> _u = new List<PrintBarcodeListiDapperDTO>();
            try
            {
                using (IDbConnection _conn = new SqlConnection(_ConSTR))
                {
                    string SqlStr =
                        "SELECT dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId,  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, " +
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , dbo.Product.ProductName,  1 AS FewPrint  ";
                    SqlStr =
                        SqlStr +
                        " FROM   Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                        " dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  " +
                        "dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  ";
                    SqlStr = SqlStr + "dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    SqlStr = SqlStr + Criteria;

                    // Maps the rows onto PrintBarcodeListiDapperDTO by column name.
                    _u = _conn.Query<PrintBarcodeListiDapperDTO>(SqlStr).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }

            return _u;
        }

        /// <summary>
        /// Takes no Criteria and returns every product that has a subgroup, main group and unit,
        /// ordered by ProductId, in a DataSet table named "Product".
        /// </summary>
        public DataSet FindAllProductForGardesh()
        {
            DataSet _ds = new DataSet();
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        " SELECT     TOP (100) PERCENT  dbo.Product.ProductId,   dbo.ProductMainGroup.ProductMainGroupName, " +
                        "dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,  ISNULL(dbo.Product.AvePurchasePrice, 0) AS AvePurchasePrice, " +
                        " ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice,  dbo.Product.SalePrice, dbo.Product.ProductCode, dbo.UOM.UOMName " +
                        "   FROM         dbo.Product INNER JOIN " +
                        "                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        "                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                        "                         dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId   " +
                        "ORDER BY dbo.Product.ProductId ";

                    Cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (var Da = new SqlDataAdapter(Cmd))
                        {
                            Da.SelectCommand = Cmd;
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(_ds, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return _ds;
        }

        /// <summary>
        /// Writes AvePurchasePrice through the caller's command, so it runs on that command's
        /// connection and transaction. A NewPrice of zero or below is skipped without notice. There
        /// is no try block, so database errors go to the caller.
        /// </summary>
        public void UpdateAvePurchasePrice(int _ProductId, decimal NewPrice, SqlCommand theCommand)
        {
            if (NewPrice > 0)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "update Product " +
                                         " set AvePurchasePrice=@AvePurchasePrice " +
                                         " where ProductId=@ProductId ";
                // Clearing matters because the command is reused between calls; parameters left
                // from an earlier statement would otherwise remain on it.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@AvePurchasePrice", NewPrice);
                theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                theCommand.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Same pattern as the command-based UpdateAvePurchasePrice, for
        /// PhiTamamShodehAfterMaliatAvarez: it is written only when NewPrice &gt; 0, and errors
        /// reach the caller.
        /// </summary>
        public void UpdatePhiTamamShodehAfterMaliatAvarez(int _ProductId, decimal NewPrice, SqlCommand theCommand)
        {
            if (NewPrice > 0)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "update Product " +
                                         " set PhiTamamShodehAfterMaliatAvarez=@PhiTamamShodehAfterMaliatAvarez " +
                                         " where ProductId=@ProductId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", NewPrice);
                theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                theCommand.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// The product's average finished cost after VAT and duties: the purchase invoices' ('K')
        /// item totals after discount plus VAT and duties, over their quantities. FromDate and
        /// ToDate (Shamsi, empty for no limit) bound the invoice dates; 0 when nothing was bought.
        /// </summary>
        public decimal CalcAveTamamshodehNEW(int _ProductId, string FromDate, string ToDate)
        {
            // Returns 0 when nothing matches or the query fails. Example: one item with
            // SubTotalPrice 1000000, DiscountValue 100000, Maliat 81000, Avarez 9000 and Few 3
            // gives 990000 / 3 = 330000; 1000 / 3 is rounded to 333.333333.
            decimal ave = 0;
            try
            {
                var commonDA = new CommonDA();
                string sql = " SELECT ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez), 0) AS SumPrice, " +
                             " ISNULL(SUM(dbo.InvoiceItem.Few), 0) AS SumFew " +
                             " FROM dbo.InvoiceItem INNER JOIN dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId " +
                             " WHERE (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = @ProductId) ";
                // Each optional date filter adds its SQL condition and its parameter together, so
                // the two always match.
                var p = new DynamicParameters();
                p.Add("@ProductId", _ProductId);
                if (!string.IsNullOrWhiteSpace(FromDate))
                {
                    // Both bounds are inclusive and are compared after ShamsiToMiladi conversion.
                    // A blank or whitespace-only date adds no bound.
                    sql += " AND (dbo.Invoice.InvoiceDate >= @FromDate) ";
                    p.Add("@FromDate", commonDA.ShamsiToMiladi(FromDate));
                }
                if (!string.IsNullOrWhiteSpace(ToDate))
                {
                    sql += " AND (dbo.Invoice.InvoiceDate <= @ToDate) ";
                    p.Add("@ToDate", commonDA.ShamsiToMiladi(ToDate));
                }
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // An aggregate with no GROUP BY always returns one row; the null check only
                    // guards FirstOrDefault. The row is dynamic, so its columns are read by name.
                    var row = dbconnection.Query(sql, p).FirstOrDefault();
                    decimal sumFew = row == null ? 0 : Convert.ToDecimal(row.SumFew);
                    // The guard avoids dividing by zero when the summed quantity is 0, leaving ave
                    // at 0.
                    if (sumFew != 0)
                        ave = Math.Round(Convert.ToDecimal(row.SumPrice) / sumFew, 6);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return ave;
        }

        /// <summary> stores the product's tax-office identifier (Shenaseh) </summary>
        public void UpdateShenaseh(int _ProductId, string Shenaseh)
        {
            // Errors are shown rather than thrown. A ProductId with no Product row updates nothing
            // and reports nothing.
            try
            {
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // Dapper opens the connection itself and binds the anonymous object's
                    // properties to @Shenaseh and @ProductId by name.
                    dbconnection.Execute("UPDATE dbo.Product SET Shenaseh=@Shenaseh WHERE ProductId=@ProductId",
                        new { Shenaseh = Shenaseh, ProductId = _ProductId });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Writes SalePrice through the caller's command. Values of zero or below are skipped, and
        /// errors reach the caller.
        /// </summary>
        public void UpdatePhiForoshInKharidInvoice(int _ProductId, decimal NewPrice, SqlCommand theCommand)
        {
            if (NewPrice > 0)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "update Product " +
                                         " set SalePrice=@SalePrice " +
                                         " where ProductId=@ProductId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SalePrice", NewPrice);
                theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                theCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Overload that uses its own connection. Unlike the command-based version it has no
        /// positive-price check, so 0 or a negative value is written, and errors are shown instead
        /// of thrown.
        /// </summary>
        public void UpdateAvePurchasePrice(int _ProductId, decimal NewPrice)
        {
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update Product " +
                                      " set AvePurchasePrice=@AvePurchasePrice " +
                                      " where ProductId=@ProductId ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@AvePurchasePrice", NewPrice);
                    Cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        Conn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the seven editable columns of one Product row from ProductEditListiDATA, matched
        /// by ProductId, on its own connection. Errors are shown rather than thrown.
        /// </summary>
        public void UpdateListi(ProductEditListiDATA myData)
        {
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        "update Product " +
                        " set ProductCode=@ProductCode,ProductName=@ProductName,PurchasePrice=@PurchasePrice," +
                        " SalePrice=@SalePrice,PercentDiscount=@PercentDiscount, PluNo=@PluNo ,VasetehPercent=@VasetehPercent " +
                        " where ProductId=@ProductId ";
                    // The parameters are added in a different order from the SQL text; SqlClient
                    // binds them by name, so the order does not matter.
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductCode", myData.ProductCode);
                    Cmd.Parameters.AddWithValue("@ProductName", myData.ProductName);
                    Cmd.Parameters.AddWithValue("@PurchasePrice", myData.PurchasePrice);
                    Cmd.Parameters.AddWithValue("@SalePrice", myData.SalePrice);
                    Cmd.Parameters.AddWithValue("@PercentDiscount", myData.PercentDiscount);
                    Cmd.Parameters.AddWithValue("@PluNo", myData.PluNo);
                    Cmd.Parameters.AddWithValue("@ProductId", myData.ProductId);
                    Cmd.Parameters.AddWithValue("@VasetehPercent", myData.VasetehPercent);

                    try
                    {
                        Conn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Writes LastSalePrice through the caller's command. There is no price check, so any value
        /// including 0 is stored, and there is no try block, so errors reach the caller.
        /// </summary>
        public void UpdateLastSalePrice(int Product_Id, decimal NewPrice, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product " +
                                     " set LastSalePrice=@LastSalePrice " +
                                     " where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@LastSalePrice", NewPrice);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();

        }
    }
}
