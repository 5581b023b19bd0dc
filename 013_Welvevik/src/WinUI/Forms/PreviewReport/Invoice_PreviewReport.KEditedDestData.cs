/*
 * Builds the dataset behind a printed preview of edited invoices. For the invoice ids held in
 * myInvoiceIdList, it runs a series of SQL queries and fills named tables in a
 * stiDataSet.InvoiceK_DataSet with the invoice headers, their customers, line items, cheques,
 * Vaseteh links and two kinds of adjustments. After some of the fills it sets computed columns row
 * by row: each customer's balance through m_CustomerDA, and unit and profit figures for each item.
 * When the kit string passes the ProductSerial check, the serials of every item are copied in as
 * well. Each query opens its own connection, and a failure in any of them shows the error and
 * returns null instead of a partly filled dataset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data access object asked for the serials attached to each invoice item. It is read only
        /// inside the serial branch, so it must be assigned before that branch can run.
        /// </summary>
        private MODEL.DA.Product_Serial_InvoiceEditedDestDA m_Product_Serial_InvoiceEditedDestDA;

        /// <summary>
        /// Ids of the edited invoices to print. The list must be set before
        /// GetInvoiceEditedDestKGridDtos runs. The same list feeds the IN clause of every query, so
        /// all tables describe the same set of invoices.
        /// </summary>
        private List<int> myInvoiceIdList;

        /// <summary>
        /// Returns the filled dataset, or null as soon as any query throws. The steps run in a
        /// fixed order: customer balances are written only after the customer table is filled, item
        /// figures only after the item table is filled, and serials come last because they read the
        /// item ids.
        /// </summary>
        private stiDataSet.InvoiceK_DataSet GetInvoiceEditedDestKGridDtos() 
        {
            // Builds the IN list text shared by all queries. For ids 5 and 9, the loop yields "(5,
            // 9, ". The cut drops the trailing comma and space to give "(5, 9", and the closing
            // bracket makes "(5, 9)". The cut assumes at least one id: with an empty list the text
            // is just "(", and Substring is given a length of -1.
            string InvoiceIds = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++) 
            {
                InvoiceIds += myInvoiceIdList[i] + ", ";
            }
            InvoiceIds = InvoiceIds.Substring(0, InvoiceIds.Length - 2);
            InvoiceIds = InvoiceIds + ")";

            // Every query below adds its own named table to this one dataset, and the later loops
            // read those tables back by the same names.
            stiDataSet.InvoiceK_DataSet _InvoiceK_DataSet = new stiDataSet.InvoiceK_DataSet();

            //Invoice
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr)) 
            {
                using (SqlCommand cmd = new SqlCommand()) 
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Reads one header row per invoice, joined to its SanadEditedDest row and to
                    // the user who saved it. An invoice whose SanadEditedDest or user row is
                    // missing is dropped by the inner joins. SanadNumber shows only sanadnumber1
                    // when sanadnumber2 is 0, and otherwise shows both separated by a slash, so
                    // 125 and 3 print as "125/3".
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.InvoiceEditedDest.CustomerId, dbo.InvoiceEditedDest.SanadEditedDestId AS SanadId, "
                                    + " CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) "
                                    + " + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedDest.InvoiceNumber, "
                                    + " dbo.InvoiceEditedDest.InvoiceDate, dbo.InvoiceEditedDest.FNaghd, "
                                    + "  dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, dbo.InvoiceEditedDest.SubTotalPrice, "
                                    + " dbo.InvoiceEditedDest.TotalDiscount, dbo.InvoiceEditedDest.TotalCharge, dbo.InvoiceEditedDest.TotalPrice, dbo.InvoiceEditedDest.TotalProduct, "
                                    + "  dbo.InvoiceEditedDest.SumMaliat, dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TasviehDate, dbo.InvoiceEditedDest.EndComment, "
                                    + " dbo.InvoiceEditedDest.TimeUser, dbo.InvoiceEditedDest.HasTasviehDate, dbo.InvoiceEditedDest.MohlatTasviyehRaas, "
                                    + "  dbo.InvoiceEditedDest.Description, dbo.InvoiceEditedDest.TotalVazn "
                                    + "  FROM         dbo.InvoiceEditedDest INNER JOIN "
                                    + "  dbo.SanadEditedDest ON dbo.InvoiceEditedDest.SanadEditedDestId = dbo.SanadEditedDest.SanadEditedDestId INNER JOIN "
                                    + "  dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId "
                                    + "  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN" + InvoiceIds + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        // Each query uses its own connection, which is closed when its using block
                        // ends, even when the catch returns early.
                        cn.Open();
                        using (SqlDataAdapter dapOrder = new SqlDataAdapter(cmd))
                        {
                            dapOrder.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill run with no time limit. Each of
                            // the queries below sets the same value.
                            dapOrder.SelectCommand.CommandTimeout = 0;
                            // Fill writes into the dataset table with this name and adds that
                            // table when the dataset has none.
                            dapOrder.Fill(_InvoiceK_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and null is returned, so nothing is printed.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Returning here discards everything read so far, and none of the later
                        // queries run.
                        return null;
                    }
                }
            }

            //طرف حساب فاکتور
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Reads the customer of each invoice. Mandeh comes back as a 0.0 placeholder,
                    // and StateName and CityName come back as empty text when the customer has no
                    // matching city. The WHERE on the invoice id keeps only customers joined to
                    // one of the listed invoices. This gives one row per invoice, so a customer on
                    // two of the invoices gets two rows.
                    cmd.CommandText = " SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, "
                                    + " dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, "
                                    + "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName "
                                    + "  FROM dbo.Customer LEFT OUTER JOIN "
                                    + "  dbo.InvoiceEditedDest ON dbo.InvoiceEditedDest.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN "
                                    + "   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode "
                                    + "  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN " + InvoiceIds + ")  ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter dapOrder = new SqlDataAdapter(cmd))
                        {
                            dapOrder.SelectCommand = cmd;
                            dapOrder.SelectCommand.CommandTimeout = 0;
                            // The balance loop below reads this table by its name, so this fill
                            // must come first.
                            dapOrder.Fill(_InvoiceK_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Replaces the 0.0 placeholder in each customer row with the balance that
            // m_CustomerDA.RetMandehHesab returns for that customer id. A customer listed twice is
            // looked up twice.
            for (int i = 0; i < _InvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                int CustomerId = Convert.ToInt32(_InvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
                _InvoiceK_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = Mandeh;
            }

            //اقلام فاکتور
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Reads one row per invoice item with its Anbar, product groups, product and
                    // both units. The inner joins drop an item whose Anbar, Product_Anbar pairing,
                    // product, groups or either unit is missing. TotalPrice is SubTotalPrice minus
                    // DiscountValue plus Maliat and Avarez. SalePriceAfterDiscount takes
                    // PercentDiscount off SalePrice when ForceDiscountByValue is 0 or null, and
                    // subtracts DiscountValue otherwise: a SalePrice of 2000 becomes 1800 at 10
                    // percent, or 1850 with a value of 150.
                    cmd.CommandText = " SELECT     dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId AS InvoiceItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId AS InvoiceId, dbo.Anbar.AnbarName, "
                                    + "                         dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
                                    + "                         dbo.InvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedDestItem.FewInUOM, "
                                    + "                         dbo.InvoiceEditedDestItem.Few, dbo.InvoiceEditedDestItem.Price, dbo.InvoiceEditedDestItem.DiscountPercent, dbo.InvoiceEditedDestItem.DiscountValue, dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez, "
                                    + "                         dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue + dbo.InvoiceEditedDestItem.Maliat + dbo.InvoiceEditedDestItem.Avarez AS TotalPrice, dbo.InvoiceEditedDestItem.Description, dbo.InvoiceEditedDestItem.MohlatTasviyeh, dbo.InvoiceEditedDestItem.Vazn, dbo.InvoiceEditedDestItem.FewBox, dbo.InvoiceEditedDestItem.ProductArea, dbo.InvoiceEditedDestItem.Tool, "
                                    + "                         dbo.InvoiceEditedDestItem.Arz, ISNULL(dbo.InvoiceEditedDestItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0.0) AS PercentDiscount, "
                                    + " CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0)= 0 THEN ISNULL(dbo.Product.SalePrice, 0.0) "
                                    + " - ISNULL(dbo.Product.SalePrice, 0.0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE "
                                    + " ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.DiscountValue, 0.0) END AS SalePriceAfterDiscount, "
                                    + " 0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice "
                                    + " ,  ISNULL(dbo.InvoiceEditedDestItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedDestItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, "
                                    + " ISNULL(dbo.InvoiceEditedDestItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent"
                                    + "  "
                                    + "   FROM "
                                    + "   dbo.InvoiceEditedDest INNER JOIN "
                                    + "   dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN "
                                    + "   dbo.Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                    + "   dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId "
                                    + "   INNER JOIN "
                                    + "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                                    + "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                    + "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                                    + "   dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                                    + "   dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId "
                                    + "  WHERE (dbo.InvoiceEditedDestItem.InvoiceEditedDestId IN " + InvoiceIds + ")  ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter dapOrder = new SqlDataAdapter(cmd))
                        {
                            dapOrder.SelectCommand = cmd;
                            dapOrder.SelectCommand.CommandTimeout = 0;
                            // The item figure loop and the serial branch both read this table, so
                            // it is filled before either of them runs.
                            dapOrder.Fill(_InvoiceK_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Fills the four placeholder columns of each item row from values read from the same
            // row. Few and FewInUOM must not be zero, since decimal division by zero throws.
            for (int i = 0; i < _InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal Discount = Convert.ToDecimal(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal Maliat = Convert.ToDecimal(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in the base unit: Few times FewInUOM, passed through
                // FixedMyNumber, then a space and the base unit name. A Few of 3 with a FewInUOM
                // of 12 gives a quantity of 36 before the unit name.
                _InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " "
                                                                                    + BaseUOMName;

                // JozPrice is the price per base unit: a Price of 1200 with a FewInUOM of 12 gives
                // 100.
                _InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // Only the discount is divided, so with Price 1000, DiscountValue 200 and Few 4
                // the result is 1000 - 50 = 950.
                _InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - Discount / Few;
                // With Few 4, MasrafkonandehPrice 1500, Price 1000, DiscountValue 200, Maliat 90
                // and Avarez 30, this gives 4 * 500 + 200 - 90 - 30 = 2080.
                _InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = Few * (MasrafkonandehPrice - Price) + Discount - Maliat - Avarez;
            }


            //چک های فاکتور فروش
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Reads the cheques linked to each invoice through SanadIndexEditedDest, with
                    // the bank and customer names. An invoice with no linked cheque adds no rows,
                    // and a cheque whose bank or customer row is missing is dropped by the inner
                    // joins.
                    cmd.CommandText = "SELECT   dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.[CheckEditedDest].CheckEditedDestId As CheckId, dbo.[CheckEditedDest].BackNumber, dbo.[CheckEditedDest].SodoorDate, "
                                    + "dbo.[CheckEditedDest].SarresidDate, dbo.Banks.BankName, "
                                    + " dbo.[CheckEditedDest].AccountNumber, dbo.[CheckEditedDest].BranchName, dbo.[CheckEditedDest].BranchNumber, "
                                    + " dbo.[CheckEditedDest].CheckNumber, dbo.[CheckEditedDest].Price, dbo.[CheckEditedDest].Comment, "
                                    + " dbo.Customer.FullName AS CustomerName, dbo.[CheckEditedDest].ShenasehSayyad "
                                    + "  FROM         dbo.InvoiceEditedDest INNER JOIN "
                                    + "     dbo.SanadIndexEditedDest ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.SanadIndexEditedDest.InvoiceEditedDestId INNER JOIN "
                                    + "     dbo.[CheckEditedDest] ON dbo.SanadIndexEditedDest.CheckEditedDestId = dbo.[CheckEditedDest].CheckEditedDestId INNER JOIN "
                                    + "     dbo.Customer ON dbo.InvoiceEditedDest.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                                    + "     dbo.Banks ON dbo.[CheckEditedDest].BankId = dbo.Banks.BankId "
                                    + "  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN" + InvoiceIds + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter dapOrder = new SqlDataAdapter(cmd))
                        {
                            dapOrder.SelectCommand = cmd;
                            dapOrder.SelectCommand.CommandTimeout = 0;
                            // Cheque rows carry InvoiceId, the same key as the header rows, so
                            // each cheque can be matched to its invoice.
                            dapOrder.Fill(_InvoiceK_DataSet, "اطلاعات چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //واسطه
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Reads one row per InvoiceEditedDestVaseteh link and takes VasetehName from
                    // the Customer row whose id equals VasetehId. Invoices without links add no
                    // rows.
                    cmd.CommandText = " SELECT dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId AS InvoiceId, dbo.Customer.FullName "
                                    + " AS VasetehName "
                                    + " FROM         dbo.InvoiceEditedDestVaseteh INNER JOIN"
                                    + " dbo.Customer ON dbo.InvoiceEditedDestVaseteh.VasetehId = dbo.Customer.CustomerId"
                                    + " WHERE (dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId IN" + InvoiceIds + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter dapOrder = new SqlDataAdapter(cmd))
                        {
                            dapOrder.SelectCommand = cmd;
                            dapOrder.SelectCommand.CommandTimeout = 0;
                            // This table may hold several rows for one invoice, one for each link.
                            dapOrder.Fill(_InvoiceK_DataSet, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //جدول اضافات فاکتور فروش
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Same query as the next one except for AdjustmentTypeId. Rows of type 1 fill
                    // this table and rows of type 2 fill the next, so each adjustment lands in at
                    // most one of them.
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId AS InvoiceId, "
                                    + "  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount, "
                                    + "  dbo.InvoiceEditedDestAdjustment.CommentLine "
                                    + "  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN "
                                    + "      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                                    + "  WHERE  "
                                    + "  (dbo.Adjustment.AdjustmentTypeId = 1) AND "
                                    + "  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN " + InvoiceIds + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter dapOrder = new SqlDataAdapter(cmd))
                        {
                            dapOrder.SelectCommand = cmd;
                            dapOrder.SelectCommand.CommandTimeout = 0;
                            dapOrder.Fill(_InvoiceK_DataSet, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //جدول کسورات فاکتور فروش
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Takes type 2 rows only. An adjustment of any type other than 1 or 2 appears
                    // in neither table.
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId AS InvoiceId, "
                                    + "  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount, "
                                    + "  dbo.InvoiceEditedDestAdjustment.CommentLine "
                                    + "  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN "
                                    + "      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                                    + "  WHERE  "
                                    + "  (dbo.Adjustment.AdjustmentTypeId = 2) AND "
                                    + "  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN " + InvoiceIds + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter dapOrder = new SqlDataAdapter(cmd))
                        {
                            dapOrder.SelectCommand = cmd;
                            dapOrder.SelectCommand.CommandTimeout = 0;
                            dapOrder.Fill(_InvoiceK_DataSet, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //اگر کلید سریال کالا روشن باشد
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                //تکمیل جدول سریال کالای فاکتور
                for (int i = 0; i < _InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // This loop is reached only when IndexOf finds ProductSerial at a position
                    // above 0 in SplashForm._Kit. For each item row, it fetches that item's
                    // serials and appends one row per serial to the serial table. That table is
                    // looked up by name rather than created, so it must already be part of the
                    // dataset's schema.
                    long InvoiceItemId = Convert.ToInt64(_InvoiceK_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);

                    DataSet myProduct_SerialDs = new DataSet();
                    // The filter is passed as WHERE text with the item id inlined. The returned
                    // dataset is then read through its Product_Serial table.
                    myProduct_SerialDs = m_Product_Serial_InvoiceEditedDestDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId=" + InvoiceItemId + ") ");

                    for (int j = 0; j < myProduct_SerialDs.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        // NewRow gives the row the serial table's columns, but the row joins the
                        // table only at Rows.Add.
                        DataRow NewRow = _InvoiceK_DataSet.Tables["اطلاعات سریال کالا"].NewRow();

                        // The item id is copied from the serial row, which belongs to the item it
                        // was fetched for, so each serial row points back to its item row.
                        NewRow["InvoiceItemId"] = Convert.ToInt64(myProduct_SerialDs.Tables["Product_Serial"].Rows[j]["InvoiceEditedDestItemId"]);
                        NewRow["Product_SerialId"] = Convert.ToInt32(myProduct_SerialDs.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // The += joins the value the fresh row starts with to the serial and a
                        // trailing space. When that starting value is DBNull, which converts to
                        // empty text, the result is just the serial followed by a space.
                        NewRow["ProductSerialDescription"] += Convert.ToString(myProduct_SerialDs.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        NewRow["ProductSerial"] = Convert.ToString(myProduct_SerialDs.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        // Like Description below, this is copied with Convert.ToString, so a
                        // DBNull source value becomes empty text.
                        NewRow["ShenasehRahgiri"] = Convert.ToString(myProduct_SerialDs.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);

                        NewRow["Description"] = Convert.ToString(myProduct_SerialDs.Tables["Product_Serial"].Rows[j]["Description"]);

                        // Rows accumulate across the outer loop, so after the last item the table
                        // holds the serials of every item in order.
                        _InvoiceK_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(NewRow);
                    }
                }
            }

            // Reached only when every query succeeded. Tables whose queries matched nothing hold
            // no rows.
            return _InvoiceK_DataSet;
        }
    }
}
