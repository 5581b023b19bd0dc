/*
 * Loads invoice headers, their line items and, when the kit text allows it, product serials into
 * one DataSet for reporting, in two variants that share the same shape. Each method appends the
 * caller's Criteria text to every query. It opens one connection before the first fill and reuses
 * it for the later fills, filling tables named InvoiceDT, InvoiceItemDT and ProductSerialDT. After
 * loading, sale rows of InvoiceDT get profit totals summed from their items plus TotalCharge minus
 * TotalDiscount; the F variant does this only for supervisors, the R variant for every user. Fetch
 * errors are shown in a message box, and a partly filled DataSet is returned instead of an
 * exception being thrown.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {


        #region FindInvoiceFDataSetDTO
        /// <summary>
        /// Builds the fuller dataset: headers with box, weight, driver, last-update and
        /// Shenaseh_Taeed columns, and items with size, weight, box and consumer price columns,
        /// ordered by InvoiceItemId. Criteria is raw SQL text placed after each of the three FROM
        /// clauses, so it can only rely on tables all three join, such as dbo.Invoice. An empty
        /// string applies no filter and returns every invoice the joins keep.
        /// </summary>
        public DataSet FindInvoiceFDataSetDTO(string Criteria)
        {
            DataSet DataSetDTO = new DataSet();
            // The connection is opened once, inside the first try, and stays open for the item and
            // serial fills. The using block closes it before the profit loop, which works only on
            // the in-memory tables.
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                #region InvoiceDT
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Header query. Invoices without a matching Status, Sanad or Users row are
                    // dropped by the inner joins; customer, driver and last-update user are
                    // optional. InvoiceTypeTitle maps each one-letter type code to a fixed title
                    // and any other code to ''. TotalPrice adds SumMaliat, SumAvarez and
                    // GerdShodeh to the stored total, treating nulls as 0: 1000 + 90 + 30 + null
                    // gives 1120. SanadNumber is SanadNumber1 alone when SanadNumber2 is 0, else
                    // both joined by a slash, as 125/3. An invoice in several DriverInvoiceItem
                    // rows appears once per row; with none, DriverInvoiceId is 0.
                    Cmd.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,"
                    + "  dbo.Invoice.InvoiceType, cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' "
                    + "          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' "
                    + "           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' "
                    + "           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' "
                    + "           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' "
                    + "          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' "
                    + "          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' "
                    + "          ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, "
                    + " dbo.Invoice.TotalProduct, dbo.Invoice.SumFewBox ,dbo.Invoice.TotalVazn,  dbo.Invoice.SubTotalPrice, dbo.Invoice.SumTakhfifSatri , "
                    + " dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez,"
                    + " dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)  "
                    + "  + ISNULL(dbo.Invoice.GerdShodeh, 0)  "
                    + "  AS TotalPrice, ISNULL(dbo.Customer.FullName, '') AS FullName, "
                    + "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) "
                    + "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' + "
                    + "      cast(dbo.Sanad.SanadNumber2 AS varchar(10)) "
                    + "      END AS varchar(41)) AS SanadNumber , dbo.Users.UserName  , dbo.Invoice.Description, "
                    + " ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment, "
                    + " dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes , dbo.Invoice.GerdShodeh,"
                    + " ISNULL(dbo.DriverInvoiceItem.DriverInvoiceId,0) AS DriverInvoiceId,Customer_1.FullName AS DriverName,"
                    + "  0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice , LastUpdateUser.UserName AS LastUpdateByUserName, "
                    + " dbo.Invoice.LastUpdateDate, dbo.Invoice.LastUpdateTime, ISNULL(dbo.Invoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed "
                    + " FROM         dbo.Invoice INNER JOIN "
                    + "        dbo.Status ON dbo.Invoice.StatusId = "
                    + "        dbo.Status.StatusId INNER JOIN "
                    + "        dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN "
                    + "        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId "
                    + " LEFT OUTER JOIN "
                    + "        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                    + " LEFT OUTER JOIN "
                    + "         dbo.DriverInvoiceItem ON dbo.DriverInvoiceItem.InvoiceId=dbo.Invoice.InvoiceId "
                    + " LEFT OUTER JOIN "
                    + "        dbo.DriverInvoice ON dbo.DriverInvoiceItem.DriverInvoiceId = dbo.DriverInvoice.DriverInvoiceId"
                    + " LEFT OUTER JOIN "
                    + "        dbo.Customer AS Customer_1 ON dbo.DriverInvoice.DriverId = Customer_1.CustomerId"
                    + " LEFT OUTER JOIN "
                    + "        dbo.Users AS LastUpdateUser ON dbo.Invoice.LastUpdateByUserId = LastUpdateUser.UserId "
                    ;
                    // Criteria is appended straight after the last join and is read as the rest of
                    // the statement. No parameters are used, so the parameter collection stays
                    // empty.
                    Cmd.CommandText += Criteria;
                    Cmd.Parameters.Clear();
                    try
                    {
                        // Opening here, before the first Fill, keeps the connection open across
                        // all later commands. SqlDataAdapter would otherwise open and close it
                        // around each fill.
                        Con.Open();
                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Cmd))
                        {
                            SqlDA.SelectCommand = Cmd;
                            // A timeout of 0 lets the query run with no time limit.
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            // Creates InvoiceDT from the result's columns. The profit loop below
                            // reads its InvoiceType, InvoiceId, TotalCharge and TotalDiscount
                            // columns and writes the two profit columns.
                            SqlDA.Fill(DataSetDTO, "InvoiceDT");
                        }

                    }
                    catch (Exception E)
                    {
                        // On failure the user sees the message and gets the DataSet back without
                        // InvoiceDT. Neither the item fill nor the profit loop runs.
                        XtraMessageBox.Show(E.Message);
                        return DataSetDTO;
                    }
                }
                #endregion
                #region InvoiceItemDT
                using (SqlCommand Cmd2 = new SqlCommand())
                {
                    Cmd2.Connection = Con;
                    Cmd2.CommandType = CommandType.Text;
                    // Item query. Per item, TotalPrice is SubTotalPrice minus DiscountValue plus
                    // Maliat and Avarez. For sale invoices ('F'), the two profit columns subtract
                    // cost, Few times FewInUOM times the stored purchase or average purchase
                    // price, from the discounted subtotal. For example, subtotal 1000, discount
                    // 100, Few 2, FewInUOM 1 and PurchasePrice 300 give 900 - 600 = 300; other
                    // types get 0.0. The inner joins leave out items whose product is not listed
                    // for their Anbar in Product_Anbar, or whose base or main UOM is missing; the
                    // second UOM is optional.
                    Cmd2.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, "
                   + " dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,dbo.Product.ProductFanniCode, "
                   + " ISNULL(Product.Shenaseh,'') AS Shenaseh , dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.Tool, dbo.InvoiceItem.Arz, dbo.InvoiceItem.ProductArea, "
                   + " dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price,  "
                   + " dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  "
                   + " dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice, "
                   + " ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 , "
                   + " ISNULL(dbo.InvoiceItem.Description,'') AS Description ,"
                   + "  CASE WHEN dbo.Invoice.InvoiceType='F' then "
                   + "(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few *"
                   + " dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByPurchasePrice,"
                   + "  CASE WHEN dbo.Invoice.InvoiceType='F' then "
                   + "(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few *"
                   + " dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice, "
                   + " dbo.InvoiceItem.Vazn , dbo.InvoiceItem.FewBox ,ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice  "
                   + "  FROM        dbo.Invoice INNER JOIN "
                   + "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                   + "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                   + "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                   + "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                   + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                   + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                   + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "
                   + "  INNER JOIN "
                   + "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                   + "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId LEFT OUTER JOIN"
                   + " dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId "
                   ;
                    // Criteria goes before the ORDER BY added next, so it must not carry its own
                    // ORDER BY or any clause that cannot precede one.
                    Cmd2.CommandText += Criteria;
                    Cmd2.CommandText += " ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                    Cmd2.Parameters.Clear();
                    try
                    {
                        
                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Cmd2))
                        {
                            SqlDA.SelectCommand = Cmd2;
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            // Fills InvoiceItemDT on the connection already opened for the header
                            // query.
                            SqlDA.Fill(DataSetDTO, "InvoiceItemDT");
                        }

                    }
                    catch (Exception E)
                    {
                        XtraMessageBox.Show(E.Message);
                        // Returning here leaves InvoiceDT loaded but no InvoiceItemDT. It also
                        // skips the profit loop, whose Compute calls need that table.
                        return DataSetDTO;
                    }
                }
                #endregion
                #region ProductSerial
                // Serials are loaded only when SplashForm._Kit contains this text at a position
                // past its first character. Callers must therefore check that ProductSerialDT
                // exists before using it.
                if (WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {

                    using (SqlCommand Cmd3 = new SqlCommand())
                    {
                        Cmd3.Connection = Con;
                        Cmd3.CommandType = CommandType.Text;
                        // Links each serial to its invoice item through Product_Serial_Invoice.
                        // Joining dbo.Invoice lets the shared Criteria filter on invoice columns
                        // here too.
                        Cmd3.CommandText = "SELECT   dbo.Product_Serial_Invoice.InvoiceItemId,  dbo.Product_Serial.Product_SerialId, "
                        + " dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial, "
                        + " dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description "
                        + " FROM         dbo.Product_Serial_Invoice INNER JOIN "
                        + " dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN "
                        + " dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceItemId= dbo.Product_Serial_Invoice.InvoiceItemId INNER JOIN  "
                        + " dbo.Invoice ON dbo.Invoice.InvoiceId= dbo.InvoiceItem.InvoiceId  ";
                        Cmd3.CommandText += Criteria;
                        Cmd3.Parameters.Clear();
                        try
                        {

                            using (SqlDataAdapter SqlDA = new SqlDataAdapter(Cmd3))
                            {
                                SqlDA.SelectCommand = Cmd3;
                                SqlDA.SelectCommand.CommandTimeout = 0;
                                SqlDA.Fill(DataSetDTO, "ProductSerialDT");
                            }

                        }
                        catch (Exception E)
                        {
                            // Unlike the first two fills, a failure here only shows the message.
                            // The method goes on with the header and item tables already loaded.
                            XtraMessageBox.Show(E.Message);
                        }
                    }
                }

                #endregion
            }
            // Profit figures are computed only for a supervisor. For other users, both header
            // profit columns keep the 0.0 from the query.
            if (WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
            {
                // Walks every header row and fills the 0.0 placeholder columns created by the
                // header query, since the per-item profits exist only in InvoiceItemDT.
                for (int i = 0; (i
                            <= (DataSetDTO.Tables["InvoiceDT"].Rows.Count - 1)); i++)
                {
                    // Convert.ToString turns a null InvoiceType into an empty string, so such rows
                    // take the else branch.
                    if ((Convert.ToString(DataSetDTO.Tables["InvoiceDT"].Rows[i]["InvoiceType"]) == "F"))
                    {
                        int InvoiceId = Convert.ToInt32(DataSetDTO.Tables["InvoiceDT"].Rows[i]["InvoiceId"]);
                        // Convert.ToDecimal throws on DBNull, so sale invoices need non-null
                        // TotalCharge and TotalDiscount here.
                        decimal TotalCharge = Convert.ToDecimal(DataSetDTO.Tables["InvoiceDT"].Rows[i]["TotalCharge"]);
                        decimal TotalDiscount = Convert.ToDecimal(DataSetDTO.Tables["InvoiceDT"].Rows[i]["TotalDiscount"]);
                        // Compute sums the item profits of this invoice only; the filter compares
                        // against the integer id, so no quoting is needed. With no matching item
                        // rows, Compute returns DBNull.
                        object _SoodByPurchasePrice = DataSetDTO.Tables["InvoiceItemDT"].Compute("SUM(SoodByPurchasePrice)", "InvoiceId=" + InvoiceId);
                        // DBNull.ToString() is empty, so an invoice with no items ends up with 0
                        // instead of failing in Convert.ToDecimal.
                        if (string.IsNullOrEmpty(_SoodByPurchasePrice.ToString()))
                        {
                            _SoodByPurchasePrice = 0;
                        }
                        decimal SoodByPurchasePrice = Convert.ToDecimal(_SoodByPurchasePrice);
                        object _SoodByAvePurchasePrice = DataSetDTO.Tables["InvoiceItemDT"].Compute("SUM(SoodByAvePurchasePrice)", "InvoiceId=" + InvoiceId);
                        if (string.IsNullOrEmpty(_SoodByAvePurchasePrice.ToString()))
                        {
                            _SoodByAvePurchasePrice = 0;
                        }
                        decimal SoodByAvePurchasePrice = Convert.ToDecimal(_SoodByAvePurchasePrice);
                        // Invoice profit is the item sum plus TotalCharge minus TotalDiscount. For
                        // example, item profits 300 and 50, charge 20 and discount 30 give 340.
                        DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByPurchasePrice"] = SoodByPurchasePrice + TotalCharge - TotalDiscount;
                        DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = SoodByAvePurchasePrice + TotalCharge - TotalDiscount;
                    }
                    else
                    {
                        // Non-sale invoices get 0 in both columns whatever their items hold,
                        // because item profits are only computed for type 'F' anyway.
                        DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByPurchasePrice"] = 0;
                        DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = 0;
                    }
                }
            }
            return DataSetDTO;
        }
        #endregion

        #region FindInvoiceRDataSetDTO
        /// <summary>
        /// Builds the narrower dataset: headers without box, weight, driver, last-update and
        /// Shenaseh_Taeed columns, and items without size, weight, box and consumer price columns,
        /// with no ORDER BY. Loading, error handling and the serial step follow
        /// FindInvoiceFDataSetDTO, but header profits are computed for every user.
        /// </summary>
        public DataSet FindInvoiceRDataSetDTO(string Criteria)
        {
            DataSet DataSetDTO = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                #region InvoiceDT
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Same joins and derived columns as the other header query, minus the driver
                    // and last-update joins. TotalPrice, InvoiceTypeTitle and SanadNumber are
                    // built the same way, and the profit columns again start as 0.0 placeholders.
                    Cmd.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,"
                    + "  dbo.Invoice.InvoiceType, cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' "
                    + "          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' "
                    + "           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' "
                    + "           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' "
                    + "           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' "
                    + "          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' "
                    + "          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' "
                    + "          ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, "
                    + " dbo.Invoice.TotalProduct,   dbo.Invoice.SubTotalPrice, dbo.Invoice.SumTakhfifSatri , "
                    + " dbo.Invoice.TotalDiscount,  dbo.Invoice.TotalCharge, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez,"
                    + " dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)  "
                    + "  + ISNULL(dbo.Invoice.GerdShodeh, 0)  "
                    + "  AS TotalPrice, ISNULL(dbo.Customer.FullName, '') AS FullName, "
                    + "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) "
                    + "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' + "
                    + "      cast(dbo.Sanad.SanadNumber2 AS varchar(10)) "
                    + "      END AS varchar(41)) AS SanadNumber , dbo.Users.UserName  , dbo.Invoice.Description, "
                    + " ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment, "
                    + " dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes , dbo.Invoice.GerdShodeh,"
                    + " 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice"
                    + " FROM         dbo.Invoice INNER JOIN "
                    + "        dbo.Status ON dbo.Invoice.StatusId = "
                    + "        dbo.Status.StatusId INNER JOIN "
                    + "        dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN "
                    + "        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId "
                    + " LEFT OUTER JOIN "
                    + "        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                    ;
                    Cmd.CommandText += Criteria;
                    Cmd.Parameters.Clear();
                    try
                    {
                        // Opened once here and reused by the item and serial commands below until
                        // the using block closes it.
                        Con.Open();
                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Cmd))
                        {
                            SqlDA.SelectCommand = Cmd;
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            SqlDA.Fill(DataSetDTO, "InvoiceDT");
                        }

                    }
                    catch (Exception E)
                    {
                        XtraMessageBox.Show(E.Message);
                        // On failure the DataSet comes back without InvoiceDT, and neither the
                        // item fill nor the profit loop runs.
                        return DataSetDTO;
                    }
                }
                #endregion
                #region InvoiceItemDT
                using (SqlCommand Cmd2 = new SqlCommand())
                {
                    Cmd2.Connection = Con;
                    Cmd2.CommandType = CommandType.Text;
                    // Same item joins, TotalPrice and profit formulas as the other method, without
                    // the Tool, Arz, ProductArea, Vazn, FewBox and MasrafkonandehPrice columns.
                    Cmd2.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, "
                   + " dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,dbo.Product.ProductFanniCode, "
                   + " ISNULL(Product.Shenaseh,'') AS Shenaseh , dbo.Product.ProductName, dbo.InvoiceItem.Few, "
                   + " dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price,  "
                   + " dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  "
                   + " dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice, "
                   + " ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 , "
                   + " ISNULL(dbo.InvoiceItem.Description,'') AS Description ,"
                   + "  CASE WHEN dbo.Invoice.InvoiceType='F' then "
                   + "(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few *"
                   + " dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByPurchasePrice,"
                   + "  CASE WHEN dbo.Invoice.InvoiceType='F' then "
                   + "(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few *"
                   + " dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice "
                   + "  FROM        dbo.Invoice INNER JOIN "
                   + "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                   + "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                   + "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                   + "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                   + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                   + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                   + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "
                   + "  INNER JOIN "
                   + "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                   + "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId LEFT OUTER JOIN"
                   + " dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId "
                   ;
                    // No ORDER BY follows, so item row order is left to the server unless Criteria
                    // supplies one.
                    Cmd2.CommandText += Criteria;
                    Cmd2.Parameters.Clear();
                    try
                    {

                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Cmd2))
                        {
                            SqlDA.SelectCommand = Cmd2;
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            SqlDA.Fill(DataSetDTO, "InvoiceItemDT");
                        }

                    }
                    catch (Exception E)
                    {
                        XtraMessageBox.Show(E.Message);
                        // Returning here leaves InvoiceDT without InvoiceItemDT and skips the
                        // profit loop.
                        return DataSetDTO;
                    }
                }
                #endregion
                #region ProductSerial
                // Same kit check as in FindInvoiceFDataSetDTO; ProductSerialDT may be absent from
                // the result.
                if (WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {

                    using (SqlCommand Cmd3 = new SqlCommand())
                    {
                        Cmd3.Connection = Con;
                        Cmd3.CommandType = CommandType.Text;
                        Cmd3.CommandText = "SELECT   dbo.Product_Serial_Invoice.InvoiceItemId,  dbo.Product_Serial.Product_SerialId, "
                        + " dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial, "
                        + " dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description "
                        + " FROM         dbo.Product_Serial_Invoice INNER JOIN "
                        + " dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN "
                        + " dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceItemId= dbo.Product_Serial_Invoice.InvoiceItemId INNER JOIN  "
                        + " dbo.Invoice ON dbo.Invoice.InvoiceId= dbo.InvoiceItem.InvoiceId  ";
                        Cmd3.CommandText += Criteria;
                        Cmd3.Parameters.Clear();
                        try
                        {

                            using (SqlDataAdapter SqlDA = new SqlDataAdapter(Cmd3))
                            {
                                SqlDA.SelectCommand = Cmd3;
                                SqlDA.SelectCommand.CommandTimeout = 0;
                                SqlDA.Fill(DataSetDTO, "ProductSerialDT");
                            }

                        }
                        catch (Exception E)
                        {
                            // A serial failure only shows the message; headers and items are still
                            // returned with profits filled.
                            XtraMessageBox.Show(E.Message);
                        }
                    }
                }

                #endregion
            }
            // Runs for every user, unlike the supervisor-only loop in FindInvoiceFDataSetDTO. It
            // is reached only when both InvoiceDT and InvoiceItemDT were filled.
            for (int i = 0; (i
                        <= (DataSetDTO.Tables["InvoiceDT"].Rows.Count - 1)); i++)
            {
                if ((Convert.ToString(DataSetDTO.Tables["InvoiceDT"].Rows[i]["InvoiceType"]) == "F"))
                {
                    int InvoiceId = Convert.ToInt32(DataSetDTO.Tables["InvoiceDT"].Rows[i]["InvoiceId"]);
                    decimal TotalCharge = Convert.ToDecimal(DataSetDTO.Tables["InvoiceDT"].Rows[i]["TotalCharge"]);
                    decimal TotalDiscount = Convert.ToDecimal(DataSetDTO.Tables["InvoiceDT"].Rows[i]["TotalDiscount"]);
                    object _PurchaseSum = DataSetDTO.Tables["InvoiceItemDT"].Compute("SUM(SoodByPurchasePrice)", "InvoiceId=" + InvoiceId);
                    // Compute returns DBNull when the invoice has no item rows, and that case is
                    // mapped straight to 0.
                    decimal _SoodByPurchasePrice = _PurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_PurchaseSum);
                    object _AvePurchaseSum = DataSetDTO.Tables["InvoiceItemDT"].Compute("SUM(SoodByAvePurchasePrice)", "InvoiceId=" + InvoiceId);
                    decimal _SoodByAvePurchasePrice = _AvePurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_AvePurchaseSum);
                    // Same rule as the other method: item profit sum plus TotalCharge minus
                    // TotalDiscount.
                    DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByPurchasePrice"] = _SoodByPurchasePrice + TotalCharge - TotalDiscount;
                    DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = _SoodByAvePurchasePrice + TotalCharge - TotalDiscount;
                }
                else
                {
                    DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByPurchasePrice"] = 0;
                    DataSetDTO.Tables["InvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = 0;
                }
            }
            return DataSetDTO;
        }
        #endregion
    }
}
