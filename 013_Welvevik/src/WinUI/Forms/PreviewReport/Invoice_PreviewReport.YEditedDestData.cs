/*
 * Builds the report data for previewing one or more edited invoices. It runs a fixed sequence of
 * SQL queries against SplashForm.ConStr, each on its own connection, and fills the header,
 * customer, item, check, intermediary and two adjustment tables of one typed dataset. Every query
 * filters on the same IN list built from myInvoiceIdList. Between queries, the code fills in
 * columns that the SQL only returns as placeholders: customer balances from m_CustomerDA and item
 * unit figures computed in C#. When the kit string enables it, it also adds product serial rows
 * per item from m_Product_Serial_InvoiceEditedDestDA.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Collects every table the edited-invoice preview reads into one typed dataset, one query
        /// per table, all keyed by the ids in myInvoiceIdList. A failing query shows its
        /// message and null is returned.
        /// </summary>
        private stiDataSet.InvoiceY_DataSet GetInvoiceEditedDestYGridDtos()
        {

            // Builds the SQL IN list shared by every query. For ids 5 and 9 the loop gives "(5, 9,
            // ", the Substring drops the trailing ", ", and the closing parenthesis makes "(5,
            // 9)".
            string mystr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                mystr += myInvoiceIdList[i] + ", ";

            // Removes exactly the two characters ", " that the loop appended after the last id.
            mystr = mystr.Substring(0, mystr.Length - 2);
            mystr = mystr + ")";

            // Every query below fills a named table of this one dataset, and the later loops read
            // and edit those tables. The blocks must therefore keep their order: the balance loop
            // needs the customer table filled, and the unit loop and the serial section need the
            // item table filled.
            stiDataSet.InvoiceY_DataSet DataSet123 = new stiDataSet.InvoiceY_DataSet();

            // Each query block opens a fresh connection and command. The using statements dispose
            // them before the next block starts, so no connection stays open across blocks.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Header query. The IN list is appended right after "IN" and one more ")"
                    // closes the WHERE's own parenthesis. SanadNumber is shown as sanadnumber1
                    // alone when sanadnumber2 is 0, and as "sanadnumber1/sanadnumber2" otherwise;
                    // for example, 145 and 2 give "145/2". The inner joins drop any invoice whose
                    // document or user row is missing.
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.InvoiceEditedDest.CustomerId, dbo.InvoiceEditedDest.SanadEditedDestId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedDest.InvoiceNumber, dbo.InvoiceEditedDest.InvoiceDate, dbo.InvoiceEditedDest.FNaghd,   dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, dbo.InvoiceEditedDest.SubTotalPrice, dbo.InvoiceEditedDest.TotalDiscount, dbo.InvoiceEditedDest.TotalCharge, dbo.InvoiceEditedDest.TotalPrice, dbo.InvoiceEditedDest.TotalProduct,   dbo.InvoiceEditedDest.SumMaliat, dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TasviehDate, dbo.InvoiceEditedDest.EndComment, dbo.InvoiceEditedDest.TimeUser, dbo.InvoiceEditedDest.HasTasviehDate, dbo.InvoiceEditedDest.MohlatTasviyehRaas,   dbo.InvoiceEditedDest.Description, dbo.InvoiceEditedDest.TotalVazn  FROM         dbo.InvoiceEditedDest INNER JOIN  dbo.SanadEditedDest ON dbo.InvoiceEditedDest.SanadEditedDestId = dbo.SanadEditedDest.SanadEditedDestId INNER JOIN  dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId   WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN" + mystr + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        //========================================================================
                        con.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A CommandTimeout of 0 makes ADO.NET wait without limit for the
                            // query. The same setting is repeated in every block.
                            sda.SelectCommand.CommandTimeout = 0;
                            // Fill opens no connection of its own here because con is already
                            // open. Rows go into the dataset table named by the second argument.
                            sda.Fill(DataSet123, "اطلاعات فاکتور");
                        }
                        //========================================================================

                    }
                    catch (Exception exp)
                    {
                        // On any failure, the message is shown over this form and the method
                        // returns null, which discards whatever tables were already filled.
                        // Callers must treat null as "no report data". The same pattern ends every
                        // query block below.
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            //--------------------------------------
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Customer query. It returns one row per matching invoice, so a customer on
                    // two of the selected invoices appears twice. Mandeh comes back as a 0.0
                    // placeholder that the loop below replaces. The LEFT JOIN to City and the
                    // ISNULL calls turn a missing city into empty StateName and CityName.
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN  dbo.InvoiceEditedDest ON dbo.InvoiceEditedDest.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN    dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN " + mystr + ")  ";
                    cmd.Parameters.Clear();

                    try
                    {
                        //========================================================================
                        con.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(DataSet123, "اطلاعات طرف حساب");
                        }
                        //========================================================================

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            //----------------------------------
            for (int i = 0; i < DataSet123.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                // Replaces the placeholder balance in each customer row with the value from
                // m_CustomerDA.RetMandehHesab. That call runs once per row, including repeated
                // rows for the same customer. Conversion errors here are not caught by this
                // method.
                Int32 myint = Convert.ToInt32(DataSet123.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal Mandeh = m_CustomerDA.RetMandehHesab(myint);
                DataSet123.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = Mandeh;

            }


            //--------------------------------------
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Item query. TotalPrice per line is computed in SQL as SubTotalPrice -
                    // DiscountValue + Maliat + Avarez. The inner join to Product_Anbar matches on
                    // both AnbarId and ProductId, so an item is returned only if that
                    // product-warehouse pair exists. JozPrice, UnitMoadel, UnitPriceAfterDiscount
                    // and SoodSatriByMasrafkonandehPrice are placeholders filled by the loop
                    // below, and nullable price and percent columns are turned into 0.0.
                    cmd.CommandText = " SELECT     dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId AS InvoiceItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedDestItem.FewInUOM,    dbo.InvoiceEditedDestItem.Few, dbo.InvoiceEditedDestItem.Price, dbo.InvoiceEditedDestItem.DiscountPercent, dbo.InvoiceEditedDestItem.DiscountValue, dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez,    dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue + dbo.InvoiceEditedDestItem.Maliat + dbo.InvoiceEditedDestItem.Avarez AS TotalPrice, dbo.InvoiceEditedDestItem.Description, dbo.InvoiceEditedDestItem.MohlatTasviyeh, dbo.InvoiceEditedDestItem.Vazn, dbo.InvoiceEditedDestItem.FewBox, dbo.InvoiceEditedDestItem.ProductArea, dbo.InvoiceEditedDestItem.Tool,    dbo.InvoiceEditedDestItem.Arz, ISNULL(dbo.InvoiceEditedDestItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceEditedDestItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedDestItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.InvoiceEditedDestItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   FROM   dbo.InvoiceEditedDest INNER JOIN   dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN   dbo.Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId  WHERE (dbo.InvoiceEditedDestItem.InvoiceEditedDestId IN " + mystr + ")  ";
                    cmd.Parameters.Clear();

                    try
                    {
                        //========================================================================
                        con.Open();
                        //========================================================================
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(DataSet123, "اطلاعات اقلام فاکتور");
                        }
                        //========================================================================

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Fills the placeholder columns of each item row from values the same row already
            // holds. The worked numbers below use Few = 3, FewInUOM = 12, Price = 120000,
            // DiscountValue = 30000, MasrafkonandehPrice = 150000, Maliat = 9000 and Avarez = 0.
            for (int i = 0; i < DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // The local named price holds the Few quantity and price2 holds FewInUOM; they are
                // used under those names in the formulas below.
                decimal price = Convert.ToDecimal(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal price2 = Convert.ToDecimal(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string myUOMName = Convert.ToString(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal UnitPrice = Convert.ToDecimal(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehUnitPrice = Convert.ToDecimal(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal Maliat = Convert.ToDecimal(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the total quantity in base units, followed by the base unit name.
                // With Few 3 and FewInUOM 12 it is the text of 36, formatted by
                // m_CommonDA.FixedMyNumber, then a space and BaseUOMName.
                string mystr2 = m_CommonDA.FixedMyNumber(Convert.ToString(price * price2)) + " " + myUOMName;
                DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = mystr2;

                // JozPrice is the price of one base unit: Price divided by FewInUOM. For example,
                // 120000 / 12 = 10000.
                DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = UnitPrice / price2;
                // UnitPriceAfterDiscount spreads the line discount over the Few quantity. For
                // example, 120000 - 30000 / 3 = 110000.
                DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = UnitPrice - (DiscountValue / price);

                // The line result is Few × (MasrafkonandehPrice - Price) + DiscountValue - Maliat
                // - Avarez. With the sample numbers this is 3 × 30000 + 30000 - 9000 - 0 = 111000.
                DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = (price) * (MasrafkonandehUnitPrice - UnitPrice) + DiscountValue - Maliat - Avarez;
            }


            //--------------------------------------
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Check query. Checks are reached through SanadIndexEditedDest, which links an
                    // invoice to its check rows. Because every join is inner, a check appears only
                    // when its bank row and the invoice's customer row exist. Invoices with no
                    // checks add no rows.
                    cmd.CommandText = "SELECT   dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.[CheckEditedDest].CheckEditedDestId AS CheckId, dbo.[CheckEditedDest].BackNumber, dbo.[CheckEditedDest].SodoorDate, dbo.[CheckEditedDest].SarresidDate, dbo.Banks.BankName,  dbo.[CheckEditedDest].AccountNumber, dbo.[CheckEditedDest].BranchName, dbo.[CheckEditedDest].BranchNumber,  dbo.[CheckEditedDest].CheckNumber, dbo.[CheckEditedDest].Price, dbo.[CheckEditedDest].Comment,  dbo.Customer.FullName AS CustomerName, dbo.[CheckEditedDest].ShenasehSayyad   FROM         dbo.InvoiceEditedDest INNER JOIN     dbo.SanadIndexEditedDest ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.SanadIndexEditedDest.InvoiceEditedDestId INNER JOIN     dbo.[CheckEditedDest] ON dbo.SanadIndexEditedDest.CheckEditedDestId = dbo.[CheckEditedDest].CheckEditedDestId INNER JOIN     dbo.Customer ON dbo.InvoiceEditedDest.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[CheckEditedDest].BankId = dbo.Banks.BankId  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN " + mystr + ")  ";
                    cmd.Parameters.Clear();

                    try
                    {
                        //========================================================================
                        con.Open();
                        //========================================================================
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(DataSet123, "اطلاعات چک");
                        }
                        //========================================================================

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //*************************
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Intermediary query. It adds one row per intermediary linked to a selected
                    // invoice, with the name taken from the Customer table through VasetehId.
                    cmd.CommandText = " SELECT dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId AS InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceEditedDestVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceEditedDestVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE (dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId IN " + mystr + ")  ";
                    cmd.Parameters.Clear();

                    try
                    {
                        //========================================================================
                        con.Open();
                        //========================================================================
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(DataSet123, "اطلاعات واسطه");
                        }
                        //========================================================================

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            //-------------------------------------
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Adjustment rows with AdjustmentTypeId 1. The next block runs the same query
                    // for type 2 and fills a separate table.
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount,  dbo.InvoiceEditedDestAdjustment.CommentLine  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN " + mystr + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        //========================================================================
                        con.Open();
                        //========================================================================
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(DataSet123, "جدول اضافات فاکتور");
                        }
                        //========================================================================

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //-------------------------------------
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Same query as the previous block, except for AdjustmentTypeId = 2 and the
                    // target table name.
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount,  dbo.InvoiceEditedDestAdjustment.CommentLine  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN " + mystr + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        //========================================================================
                        con.Open();
                        //========================================================================
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(DataSet123, "جدول کسورات فاکتور");
                        }
                        //========================================================================

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            // Serial rows are built only when the IndexOf call on SplashForm._Kit returns a value
            // above 0. Otherwise the serial table is left as the new dataset created it.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                #region کد آماده سازی سریال کالای فروش داده شده

                // Makes one data access call per item row, keyed by InvoiceItemId, and copies each
                // returned serial into the dataset's serial table.
                for (int i = 0; i < DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long InvoiceItemId = Convert.ToInt64(DataSet123.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet dt = new DataSet();
                    // The filter is passed as a ready WHERE clause with the item id written into
                    // it. The result is expected to contain a table named "Product_Serial".
                    dt = m_Product_Serial_InvoiceEditedDestDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId=" + InvoiceItemId + ") ");

                    for (int ii = 0; ii < dt.Tables["Product_Serial"].Rows.Count; ii++)
                    {
                        DataRow dr = DataSet123.Tables["اطلاعات سریال کالا"].NewRow();
                        dr["InvoiceItemId"] = Convert.ToInt64(dt.Tables["Product_Serial"].Rows[ii]["InvoiceEditedDestItemId"]);
                        dr["Product_SerialId"] = Convert.ToInt32(dt.Tables["Product_Serial"].Rows[ii]["Product_SerialId"]);
                        // ProductSerialDescription starts from whatever the freshly created row
                        // holds for that column. The serial text and a trailing space are then
                        // appended to it.
                        dr["ProductSerialDescription"] = dr["ProductSerialDescription"] + Convert.ToString(dt.Tables["Product_Serial"].Rows[ii]["ProductSerial"]) + " ";
                        dr["ProductSerial"] = Convert.ToString(dt.Tables["Product_Serial"].Rows[ii]["ProductSerial"]);
                        dr["ShenasehRahgiri"] = Convert.ToString(dt.Tables["Product_Serial"].Rows[ii]["ShenasehRahgiri"]);
                        dr["Description"] = Convert.ToString(dt.Tables["Product_Serial"].Rows[ii]["Description"]);

                        // The row is added only after all its columns are set, so each returned
                        // serial becomes exactly one row tied to its InvoiceItemId.
                        DataSet123.Tables["اطلاعات سریال کالا"].Rows.Add(dr);
                    }
                }

                #endregion
            }

            // Reaching this point means all seven query blocks succeeded. Exceptions from the
            // conversion loops are not caught here and propagate to the caller.
            return DataSet123;
        }
    }
}
