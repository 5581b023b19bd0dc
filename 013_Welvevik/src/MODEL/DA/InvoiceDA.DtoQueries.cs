/*
 * Reads invoices, invoice lines and related rows from SQL Server for display and reporting,
 * returning ADO.NET DataSets or DTO lists. Each method builds one long SELECT, appends any
 * caller-supplied criteria text verbatim, and fills named tables: InvoiceDT for headers,
 * InvoiceItemDT for lines, ProductSerialDT for serials. Most methods open their own connection
 * from _ConSTR. FindDTO instead runs on a command and connection the caller supplies. Query
 * failures inside the try blocks are shown in an XtraMessageBox rather than thrown, so callers may
 * get an empty or partly filled result and should check which tables exist.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns invoice header rows in a DataSet table named InvoiceDT; Criteria is SQL text
        /// appended after the FROM clause, so it supplies the WHERE and ORDER BY. When
        /// showInvoiceVaseteh is true, two extra joins add a VasetehName column.
        /// </summary>
        public DataSet FindDataSetTopInvoiceRDTO(string Criteria,bool showInvoiceVaseteh)
        {
            DataSet outputReturnedDS = new DataSet();

            // The connection is disposed at the end of the block, after the adapter has filled the
            // DataSet, so the returned rows stay usable with no open connection.
            using (SqlConnection _MyConnection = new SqlConnection (_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _MyConnection;
                    _theCommand.CommandType = CommandType.Text;

                    // Both branches select the same columns in the same order; the second adds
                    // VasetehName at the end. Keep the two texts in step when adding or renaming
                    // columns.
                    if (showInvoiceVaseteh == false)
                    {
                        // A CASE maps the one-letter InvoiceType code to a display title in
                        // InvoiceTypeTitle; any other code yields an empty string. TotalPrice is
                        // returned as the stored total plus tax, levy and GerdShodeh, with NULLs
                        // counted as 0: 1000 + 90 + 10 + 0 gives 1100. SanadNumber is SanadNumber1
                        // alone when SanadNumber2 is 0, else joined with a slash (125 and 3 give
                        // "125/3"). If SanadNumber2 is NULL, neither CASE branch matches and the
                        // result is NULL. The two Sood columns are fixed zeros here; per-line
                        // profit comes from the item queries.
                        _theCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  dbo.Invoice.InvoiceType, cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                             "          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                             "           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                             "           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                             "           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                              "          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                              "          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                                "        ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser,  dbo.Invoice.TotalProduct,  " +
                               " dbo.Invoice.SubTotalPrice, dbo.Invoice.SumTakhfifSatri, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                               "  + ISNULL(dbo.Invoice.GerdShodeh, 0)  " +
                               "  AS TotalPrice, ISNULL(dbo.Customer.FullName, '') AS FullName,  " +
                               "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) " +
                               "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +  " +
                               "      cast(dbo.Sanad.SanadNumber2 AS varchar(10)) " +
                               "      END AS varchar(41)) AS SanadNumber , dbo.Users.UserName  , dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment,  dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes " +
                               ",dbo.Invoice.GerdShodeh, 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice "+

                               " FROM         dbo.Invoice INNER JOIN " +
                               "       dbo.Status ON dbo.Invoice.StatusId = " +
                               "       dbo.Status.StatusId INNER JOIN " +
                               "       dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                               "       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                               " " +
                               " LEFT OUTER JOIN " +
                               "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId  ";
                    }
                    else
                    {
                        // The LEFT JOINs through InvoiceVaseteh keep invoices that have no Vaseteh
                        // row, giving NULL VasetehName. An invoice with several InvoiceVaseteh
                        // rows appears once per row. The INNER JOINs on Status, Sanad and Users
                        // drop invoices that lack a matching row in any of them.
                        _theCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  dbo.Invoice.InvoiceType, cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                             "          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                             "           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                             "           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                             "           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                              "          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                              "          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                                "        ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser,  dbo.Invoice.TotalProduct,  " +
                               " dbo.Invoice.SubTotalPrice, dbo.Invoice.SumTakhfifSatri, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                               "  + ISNULL(dbo.Invoice.GerdShodeh, 0)  " +
                               "  AS TotalPrice, ISNULL(dbo.Customer.FullName, '') AS FullName,  " +
                               "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) " +
                               "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +  " +
                               "      cast(dbo.Sanad.SanadNumber2 AS varchar(10)) " +
                               "      END AS varchar(41)) AS SanadNumber , dbo.Users.UserName  , dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment,  dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes " +
                               ",dbo.Invoice.GerdShodeh, 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice "+
                               ",CustomerVaseteh.FullName AS VasetehName "+
                               " FROM         dbo.Invoice INNER JOIN " +
                               "       dbo.Status ON dbo.Invoice.StatusId = " +
                               "       dbo.Status.StatusId INNER JOIN " +
                               "       dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                               "       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                               " " +
                               " LEFT OUTER JOIN " +
                               "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId  " +
                               " LEFT OUTER JOIN " +
                               "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId "+
                               "LEFT OUTER JOIN " +
                               "       dbo.Customer AS CustomerVaseteh ON dbo.InvoiceVaseteh.VasetehId = CustomerVaseteh.CustomerId  ";
                    }

                    // The base text ends in spaces so Criteria can start directly with WHERE. A
                    // null Criteria leaves the text unchanged under C# string concatenation.
                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();

                    // Opening the connection explicitly means Fill leaves it open rather than
                    // opening and closing it itself; the using block then closes it.
                    try
                    {
                        _MyConnection.Open();
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(_theCommand))
                        {
                            TheAdapter.SelectCommand = _theCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(outputReturnedDS, "InvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are reported to the user and swallowed. On failure the DataSet is
                        // returned without an InvoiceDT table.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }



            // The caller gets the DataSet whether or not the fill succeeded.
            return outputReturnedDS;
        }
        /// <summary>
        /// Returns the lines of one invoice as InvoiceItemDT, ordered by InvoiceItemId, and
        /// optionally its product serials as ProductSerialDT. When ShowSumTahvilNashodeh is true,
        /// each line's SumTahvilNashodeh column is overwritten with an amount computed in C#. All
        /// tables go into one DataSet, and InvoiceItemId links serial rows to line rows.
        /// </summary>
        public DataSet FindInvoiceFDownDTOByDapper(int InvoiceId,bool ShowSumTahvilNashodeh)
        {
            // These helper objects are used only by the SumTahvilNashodeh loop near the end of the
            // method.
            InvoiceItemHavalehInItemDA _InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
            InvoiceItemHavalehOutItemDA _InvoiceItemHavalehOutItemDA = new InvoiceItemHavalehOutItemDA();
            InvoiceItemDA _InvoiceItemDA = new InvoiceItemDA();

            
            DataSet outputReturnedDS = new DataSet();
            using (SqlConnection _MyConnection = new SqlConnection (_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _MyConnection;
                    _theCommand.CommandType = CommandType.Text;
                    
                    // Line TotalPrice is SubTotalPrice minus DiscountValue plus Maliat and Avarez;
                    // these terms have no ISNULL, so a NULL in any of them makes the sum NULL. For
                    // sales invoices (type F), the Sood columns are net line amount minus Few ×
                    // cost × FewInUOM. For example, 1000 − 100 − 2 × 300 × 1 = 300. Other invoice
                    // types get 0.0. SumTahvilNashodeh starts as a 0.0 placeholder so the loop
                    // below has a column to write into. Lines whose product and warehouse pair has
                    // no Product_Anbar row are dropped by the inner joins.
                    _theCommand.CommandText = " SELECT       TOP (100) PERCENT dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, " +
                        "  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,dbo.Product.ProductFanniCode, " +
                        "  ISNULL(Product.Shenaseh,'') AS Shenaseh ,dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.Tool, dbo.InvoiceItem.Arz, dbo.InvoiceItem.ProductArea, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price,  " +
                        "  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  " +
                        "  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice, " +
            " ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  " +
            "  ISNULL(dbo.InvoiceItem.Description,'') AS Description , CASE WHEN dbo.Invoice.InvoiceType='F' then " +
            " (dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few * dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByPurchasePrice, CASE WHEN dbo.Invoice.InvoiceType='F' then " +
            " (dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice, "+

            " dbo.InvoiceItem.Vazn,dbo.InvoiceItem.FewBox, 0.0 AS SumTahvilNashodeh ,ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice "+
                        " FROM        dbo.Invoice INNER JOIN " +
                        "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                        "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                        "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
                        "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId INNER JOIN " +
                        "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN " +
                        "  dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId  Where (dbo.Invoice.InvoiceId=" + InvoiceId + ")" +
                        " ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                    // InvoiceId is an int inlined into the text, so the command carries no
                    // parameters.
                    _theCommand.Parameters.Clear();
                    
                    try
                    {
                        // The connection is not opened beforehand, so Fill opens it for this query
                        // and closes it again afterwards.
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(_theCommand))
                        {
                            TheAdapter.SelectCommand = _theCommand;
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(outputReturnedDS, "InvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }



                    //..................Queries for getting of serial......
                    if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                    {

                        // This block runs only when IndexOf finds "ProductSerial" in
                        // SplashForm._Kit at an index above zero. It reuses the same connection,
                        // which Fill opens and closes again for this query.
                        using (SqlCommand commandForProductSerial = new SqlCommand())
                        {
                            commandForProductSerial.Connection = _MyConnection;
                            commandForProductSerial.CommandType = CommandType.Text;
                            // Returns one row per serial linked through Product_Serial_Invoice to
                            // any line of this invoice. The InvoiceItemId column lets each serial
                            // be matched to its row in InvoiceItemDT.
                            commandForProductSerial.CommandText = "SELECT   dbo.Product_Serial_Invoice.InvoiceItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  " +
                                " dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM         dbo.Product_Serial_Invoice INNER JOIN " +
                              "  dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceItemId= dbo.Product_Serial_Invoice.InvoiceItemId INNER JOIN " +
                              "  dbo.Invoice ON dbo.Invoice.InvoiceId= dbo.InvoiceItem.InvoiceId   " +
                              "Where (dbo.Invoice.InvoiceId=" + InvoiceId + ")";
                            commandForProductSerial.Parameters.Clear();

                            try
                            {
                                using (SqlDataAdapter ProductSerialDataAdapter = new SqlDataAdapter(commandForProductSerial))
                                {
                                    ProductSerialDataAdapter.SelectCommand = commandForProductSerial;
                                    ProductSerialDataAdapter.SelectCommand.CommandTimeout = 0;
                                    // This fill has its own try block, so a failure here still
                                    // returns the already filled InvoiceItemDT.
                                    ProductSerialDataAdapter.Fill(outputReturnedDS, "ProductSerialDT");
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    //..................Queries for getting of serial......

                    #region GetSumTahvilNashodeh
                    if (ShowSumTahvilNashodeh == true && outputReturnedDS.Tables.Contains("InvoiceItemDT"))
                    {
                        // The Tables.Contains check in the condition skips this loop when the line
                        // query failed and no InvoiceItemDT table exists. Each row makes two
                        // lookups, so an invoice with N lines makes 2N calls.
                        for (int i = 0; i < outputReturnedDS.Tables["InvoiceItemDT"].Rows.Count; i++)
                        {
                            // InvoiceItemId comes from the row itself, so the loop assumes the
                            // line query succeeded with that column present.
                            long InvoiceItemId = Convert.ToInt64(outputReturnedDS.Tables["InvoiceItemDT"].Rows[i]["InvoiceItemId"]);

                            // The two sums come from the HavalehIn and HavalehOut item data
                            // classes, and both are keyed by the same InvoiceItemId.
                            decimal SumTahvilNashodeh = _InvoiceItemHavalehInItemDA.GetSumTahvilNashodeh(InvoiceItemId);
                            decimal SumTahvilShodeh = _InvoiceItemHavalehOutItemDA.GetSumTahvilShodeh(InvoiceItemId);

                            // The stored value is the first sum minus the second. For example, 10
                            // and 4 give 6. This overwrites the 0.0 placeholder selected in the
                            // SQL.
                            outputReturnedDS.Tables["InvoiceItemDT"].Rows[i]["SumTahvilNashodeh"] = (SumTahvilNashodeh - SumTahvilShodeh);
                        }
                    }
                    #endregion

                }
            }                
            
            
            
            // Depending on flags and errors, the DataSet may hold InvoiceItemDT, ProductSerialDT,
            // both, or neither.
            return outputReturnedDS;
        }
        /// <summary>
        /// Returns the lines of one invoice as InvoiceItemDT with the same pricing and Sood
        /// calculations as the F variant. It omits the dimension, weight, box and consumer-price
        /// columns and has no ORDER BY. It also skips serials and the SumTahvilNashodeh
        /// calculation.
        /// </summary>
        public DataSet FindInvoiceRDownDTOByDapper(int InvoiceId)
        {

            DataSet outputReturnedDS = new DataSet();
            using (SqlConnection _MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _MyConnection;
                    _theCommand.CommandType = CommandType.Text;

                    // The join chain matches the F variant, so the same rows are dropped when
                    // Product_Anbar, UOM or group rows are missing. Only the optional second unit
                    // uses a LEFT JOIN, which gives 0 and an empty name when absent.
                    _theCommand.CommandText = " SELECT       TOP (100) PERCENT dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, " +
                        "  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,dbo.Product.ProductFanniCode, " +
                        "  ISNULL(Product.Shenaseh,'') AS Shenaseh ,dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price,  " +
                        "  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  " +
                        "  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice, " +
            " ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  " +
            "  ISNULL(dbo.InvoiceItem.Description,'') AS Description , CASE WHEN dbo.Invoice.InvoiceType='F' then " +
            " (dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few * dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByPurchasePrice, CASE WHEN dbo.Invoice.InvoiceType='F' then " +
            " (dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice  " +
                        " FROM        dbo.Invoice INNER JOIN " +
                        "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                        "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                        "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
                        "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId INNER JOIN " +
                        "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN " +
                        "  dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId  Where (dbo.Invoice.InvoiceId=" + InvoiceId + ")";
                    _theCommand.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(_theCommand))
                        {
                            TheAdapter.SelectCommand = _theCommand;
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            // As in the F variant, Fill opens and closes the connection itself
                            // because it was not opened beforehand.
                            TheAdapter.Fill(outputReturnedDS, "InvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the DataSet comes back empty and the error text has already
                        // been shown.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return outputReturnedDS;
        }
        /// <summary>
        /// Fills InvoiceDT with invoice headers and InvoiceItemDT with their lines, applying the
        /// same Criteria text to both queries. Criteria must therefore be valid against both FROM
        /// clauses: the first joins Invoice, Users and Customer, the second joins Invoice with its
        /// items, product, warehouse, unit and group tables. In practice it can safely refer only
        /// to Invoice columns. No DataRelation is created; the tables share InvoiceId.
        /// </summary>
        public DataSet HavalehTajmiFindDataSetDTO(string Criteria)
        {

            DataSet outputReturnedDS = new DataSet();

            using (SqlConnection _MyConnection = new SqlConnection(_ConSTR))
            {



                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _MyConnection;
                    _theCommand.CommandType = CommandType.Text;

                    // Customer is an INNER JOIN here, so unlike the other header queries it drops
                    // invoices without a customer. TotalVazn is divided by 1000, and a NULL weight
                    // becomes 0.
                    _theCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,  " +
                                              " dbo.Invoice.TotalPrice, ISNULL(dbo.Invoice.TotalVazn/1000,0) AS TotalVazn, " +
                                              " dbo.Invoice.TotalProduct, dbo.Customer.FullName , " +
                                              "  dbo.Users.UserName  , dbo.Invoice.Description " +
                                              " FROM         dbo.Invoice INNER JOIN " +
                                              "       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                                              "  INNER JOIN " +
                                              "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";

                    // The same Criteria is appended again to the second query below.
                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened once here and stays open for both fills,
                        // because Fill does not close a connection it did not open.
                        _MyConnection.Open();
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(_theCommand))
                        {
                            TheAdapter.SelectCommand = _theCommand;
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(outputReturnedDS, "InvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }


                // A second command on the same connection loads the lines. Its failure is caught
                // separately, so InvoiceDT may be returned without InvoiceItemDT.
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _MyConnection;
                    _theCommand.CommandType = CommandType.Text;

                    // UOM joins on the line's own UOMId, not the base unit. Line TotalPrice uses
                    // the same net-plus-tax formula as the other item queries.
                    _theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Invoice.InvoiceId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, " +
                        "  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, " +
                        "  dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  " +
                        "  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  " +
                        "  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice, " +
                        "  ISNULL(dbo.InvoiceItem.Description,'') AS Description " +

                        " FROM        dbo.Invoice INNER JOIN " +
                        "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                        "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                        "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                        "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                    // Criteria is appended after the last join, so it filters lines on the same
                    // conditions as the header query.
                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(_theCommand))
                        {
                            TheAdapter.SelectCommand = _theCommand;
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(outputReturnedDS, "InvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            // The connection is disposed when the using block ends, before the DataSet is
            // returned.
            return outputReturnedDS;
        }
        /// <summary>
        /// Runs on a caller-owned command whose connection the caller must already have opened;
        /// ExecuteReader throws on a closed connection. The command's type, parameters and text are
        /// overwritten, so anything the caller set on them is lost.
        /// </summary>
        public IList<InvoiceDTO> FindDTO(string Criteria, SqlCommand _theCommand)
        {
            IList<InvoiceDTO> outputLst = new List<InvoiceDTO>();

            _theCommand.CommandType = CommandType.Text;

            _theCommand.Parameters.Clear();
            // The type title is aliased as InvoiceType, so the DTO's InvoiceType holds the display
            // title, not the one-letter code. TotalPrice here is the stored column, without the
            // tax, levy and GerdShodeh additions used in FindDataSetTopInvoiceRDTO.
            _theCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                         "          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                         "           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                         "           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                         "           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                          "          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                          "          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                            "        ELSE '' END AS varchar(30)) AS InvoiceType,  dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,  " +
                            " dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName,  " +
                            "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) " +
                            "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +  " +
                            "      cast(dbo.Sanad.SanadNumber2 AS varchar(10)) " +
                            "      END AS varchar(41)) AS SanadNumber , dbo.Users.UserName  " +
                            " FROM         dbo.Invoice INNER JOIN " +
                            "       dbo.Status ON dbo.Invoice.StatusId = " +
                            "       dbo.Status.StatusId INNER JOIN " +
                            "       dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                            "       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                            " " +
                            " LEFT OUTER JOIN " +
                            "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId  ";
        

            //------------Criteria
            _theCommand.CommandText += Criteria;

            // ExecuteReader sits outside the try block, so errors raised while starting the query
            // reach the caller instead of the message box.
            SqlDataReader theReader = _theCommand.ExecuteReader();
            try
            {
                while (theReader.Read())
                {
                    InvoiceDTO _InvoiceDTO = new InvoiceDTO();

                    _InvoiceDTO.InvoiceId = Convert.ToInt32(theReader["InvoiceId"]);
                    // Convert.ToInt32 throws on a DBNull value, so a NULL in any integer or date
                    // column aborts the loop and goes to the catch block.
                    _InvoiceDTO.CustomerId = Convert.ToInt32(theReader["CustomerId"]);
                    _InvoiceDTO.StatusId = Convert.ToInt32(theReader["StatusId"]);
                    _InvoiceDTO.SanadId = Convert.ToInt32(theReader["SanadId"]);

                    _InvoiceDTO.UserId = Convert.ToInt32(theReader["UserId"]);
                    _InvoiceDTO.InvoiceType = Convert.ToString(theReader["InvoiceType"]);

                    _InvoiceDTO.InvoiceNumber = Convert.ToInt32(theReader["InvoiceNumber"]);
                    _InvoiceDTO.InvoiceDate = Convert.ToDateTime(theReader["InvoiceDate"]);

                    _InvoiceDTO.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                    _InvoiceDTO.TotalProduct = Convert.ToDecimal(theReader["TotalProduct"]);

                    // FullName can be read directly because the query maps a missing customer to
                    // an empty string.
                    _InvoiceDTO.FullName = Convert.ToString(theReader["FullName"]);
                    _InvoiceDTO.SanadNumber = Convert.ToString(theReader["SanadNumber"]);

                    _InvoiceDTO.UserName = Convert.ToString(theReader["UserName"]);

                    outputLst.Add(_InvoiceDTO);
                }
                // The reader is closed on both paths so the caller's connection can run another
                // command afterwards.
                theReader.Close();
            }
            catch (Exception ex)
            {
                // After an error, the DTOs read so far are still returned, so the list may be
                // partial.
                theReader.Close();
                XtraMessageBox.Show(ex.Message);
            }
            return outputLst;
        }
        /// <summary>
        /// Returns HavalehDTO rows for invoices that match Criteria, each paired with the name of a
        /// warehouse its lines use.
        /// </summary>
        public IList<HavalehDTO> FindDTOHavaleh(string Criteria)
        {

            IList<HavalehDTO> outputLst = new List<HavalehDTO>();

            using (SqlConnection _MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _MyConnection;
                    _theCommand.CommandType = CommandType.Text;
                    // DISTINCT collapses lines down to one row per invoice and warehouse, so an
                    // invoice with lines in two warehouses yields two DTOs. Invoices with no lines
                    // are excluded by the inner join on InvoiceItem.
                    _theCommand.CommandText = " SELECT   DISTINCT TOP (100) PERCENT  dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Anbar.AnbarName AS AnbarSourceName , dbo.Invoice.Description, dbo.Users.UserName  " +
                            " FROM         dbo.Invoice INNER JOIN  " +
                            "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                            "   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                            "   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                            "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                            "   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";

                    _theCommand.CommandText += Criteria;
                    
                    _theCommand.Parameters.Clear();

                    try
                    {
                        _MyConnection.Open();
                        // The reader is in a using block, so it is closed even when a conversion
                        // throws partway through.
                        using (SqlDataReader theReader = _theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                HavalehDTO _Dto = new HavalehDTO();

                                _Dto.InvoiceId = Convert.ToInt32(theReader["InvoiceId"]);
                                _Dto.InvoiceNumber = Convert.ToInt32(theReader["InvoiceNumber"]);
                                _Dto.InvoiceDate = Convert.ToDateTime(theReader["InvoiceDate"]);
                                _Dto.AnbarSourceName = Convert.ToString(theReader["AnbarSourceName"]);
                                _Dto.Description = Convert.ToString(theReader["Description"]);
                                _Dto.UserName = Convert.ToString(theReader["UserName"]);

                                outputLst.Add(_Dto);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and swallowed, and the DTOs built before the failure
                        // remain in the list.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The list is empty when nothing matches or the query failed before the first row.
            return outputLst;
        }
    }
}
