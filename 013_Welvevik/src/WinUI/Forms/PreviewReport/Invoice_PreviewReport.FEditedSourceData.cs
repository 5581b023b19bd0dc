/*
 * Loads the pre-edit copies of a set of invoices into a typed report dataset for the invoice
 * preview report, one SQL section at a time. GetInvoiceEditedSourceFGridDtos turns the ids in
 * myInvoiceIdList into one IN list that every query reuses. It fills the header, customer, item,
 * check, Vaseteh and two adjustment tables from their EditedSource tables, then fills extra
 * columns in code after some of these loads. The header must be loaded before the
 * SumKala/SumKhadamaat pass, the customers before the Mandeh pass, and the items before the
 * derived-price and serial passes, because those passes walk rows already in the dataset. Balances
 * and serials come through m_CustomerDA and m_Product_Serial_InvoiceEditedSourceDA, and the
 * connection string and feature text come from SplashForm.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Builds the typed report dataset for the pre-edit copies of the invoices in
        /// myInvoiceIdList. Each section opens its own connection. A failing section shows its
        /// error in a message box and null is returned. The computed-column loops and the serial
        /// loop have no catch, so their exceptions
        /// reach the caller.
        /// </summary>
        private stiDataSet.InvoiceF_DataSet GetInvoiceEditedSourceFGridDtos()
        {
            #region پشتیبانی اقلام فاکتور ویرایش شده
            // Builds an SQL IN list from myInvoiceIdList. For ids 5 and 8 the loop gives "(5, 8,
            // ", the Substring cuts the trailing ", " and the closing parenthesis makes "(5, 8)".
            // The list must hold at least one id: with none the string is "(", Substring gets a
            // length of -1 and throws before any query runs. Every query below appends this same
            // text after IN.
            string MyFKey = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                MyFKey += myInvoiceIdList[i] + ", ";
            }
            MyFKey = MyFKey.Substring(0, MyFKey.Length - 2);
            MyFKey += ")";

            // The typed dataset defines the named tables that each Fill and each later loop
            // address by name, so each query's column aliases must match that schema's columns.
            stiDataSet.InvoiceF_DataSet ObjDataSet = new stiDataSet.InvoiceF_DataSet();
            #region اطلاعات فاکتور

            // Each section opens its own connection from SplashForm.ConStr, and the using blocks
            // close and dispose it when the section ends, so no connection is held across
            // sections.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Header query: one row per listed invoice that has both a SanadEditedSource
                    // row and a Users row, since both joins are inner. SanadNumber joins two
                    // numbers: sanadnumber1 120 with sanadnumber2 0 gives "120", and with 2 gives
                    // "120/2". The id columns are renamed InvoiceId and SanadId to fit the
                    // dataset's columns.
                    cmd.CommandText = "SELECT     " +
                                        "dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.SanadEditedSourceId AS SanadId, "+
                                        "CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))" +
                                        " + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedSource.InvoiceNumber, "+
                                        "dbo.InvoiceEditedSource.InvoiceDate, dbo.InvoiceEditedSource.FNaghd,  " +
                                        "dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.SubTotalPrice, "+
                                        "dbo.InvoiceEditedSource.TotalDiscount, dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.TotalPrice, dbo.InvoiceEditedSource.TotalProduct,  " +
                                        "dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TasviehDate, dbo.InvoiceEditedSource.EndComment, dbo.InvoiceEditedSource.TimeUser, "+
                                        "dbo.InvoiceEditedSource.HasTasviehDate, dbo.InvoiceEditedSource.MohlatTasviyehRaas,  " +
                                        "dbo.InvoiceEditedSource.Description, dbo.InvoiceEditedSource.TotalVazn " +
                                        " FROM         dbo.InvoiceEditedSource INNER JOIN "+
                                        "dbo.SanadEditedSource ON dbo.InvoiceEditedSource.SanadEditedSourceId = dbo.SanadEditedSource.SanadEditedSourceId INNER JOIN "+
                                        "dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId  "+
                            " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN" +
                            MyFKey + ") ";


                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit; every
                            // section below sets the same.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill writes into the dataset's existing header table by name; the
                            // sums pass below finds its target rows only in this table.
                            da.Fill(ObjDataSet, "اطلاعات فاکتور");

                        }


                    }
                    catch (Exception ex)
                    {
                        // On any failure the message box, owned by this form, shows the error text
                        // and the method returns null. Tables filled so far are dropped, so the
                        // caller sees only null.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            #endregion

            #region لود کردن جمع کالا و خدمات
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Sums item Few per invoice into two totals. The inner UNION ALL puts Few
                    // under Khadamaat for items whose Product.Model equals '#*Not_Article*#' and
                    // under Kala for other models, with 0 in the other column, and the GROUP BY
                    // adds them up. For example, items with Few 2 (other model) and Few 1 (that
                    // model) give SumKala 2 and SumKhadamaat 1. An item whose Model is NULL passes
                    // neither test and counts in neither sum. Invoices with no items give no row.
                    cmd.CommandText = "SELECT     InvoiceEditedSourceId,SUM(Kala) AS SumKala, SUM(Khadamaat) AS SumKhadamaat" +
                    "   FROM(SELECT    dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId, 0 AS Kala, dbo.InvoiceEditedSourceItem.Few AS Khadamaat" +
                    "   FROM         dbo.InvoiceEditedSourceItem INNER JOIN" +
                    "   dbo.Product ON dbo.InvoiceEditedSourceItem.ProductId = dbo.Product.ProductId" +
                    "   WHERE (dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId IN " + MyFKey + ") AND (dbo.Product.Model = '#*Not_Article*#')" +
                    "   UNION ALL" +
                    "   SELECT     InvoiceEditedSourceItem_1.InvoiceEditedSourceId, InvoiceEditedSourceItem_1.Few AS Kala, 0 AS Khadamaat" +
                    "   FROM         dbo.InvoiceEditedSourceItem AS InvoiceEditedSourceItem_1 INNER JOIN" +
                    "   dbo.Product AS Product_1 ON InvoiceEditedSourceItem_1.ProductId = Product_1.ProductId" +
                    "   WHERE (InvoiceEditedSourceItem_1.InvoiceEditedSourceId IN " + MyFKey + ") AND (Product_1.Model <> '#*Not_Article*#')) AS derivedtbl_1" +
                    "  GROUP BY InvoiceEditedSourceId ";


                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        // A DataReader is used here rather than Fill because the sums go into
                        // columns of the header rows, not into a table of their own.
                        using (System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop, so each row reads its
                            // columns by index.
                            int ordInvoicetEditedSourceId = dr.GetOrdinal("InvoiceEditedSourceId");
                            int ordSumKala = dr.GetOrdinal("SumKala");
                            int ordSumKhadamaat = dr.GetOrdinal("SumKhadamaat");

                            while (dr.Read())
                            {
                                // A NULL column keeps its default of 0. An id left at 0 is then
                                // searched for among the header rows like any other id.
                                int InvoiceEditedSourceId = 0;
                                decimal SumKala = 0;

                                decimal SumKhadamaat = 0;

                                if (!dr.IsDBNull(ordInvoicetEditedSourceId))
                                {
                                    InvoiceEditedSourceId = Convert.ToInt32(dr[ordInvoicetEditedSourceId]);
                                }

                                if (!dr.IsDBNull(ordSumKala))
                                {
                                    SumKala = Convert.ToDecimal(dr[ordSumKala]);
                                }

                                if (!dr.IsDBNull(ordSumKhadamaat))
                                {
                                    SumKhadamaat = Convert.ToDecimal(dr[ordSumKhadamaat]);
                                }
                                // Linear scan of the header rows for the one whose InvoiceId
                                // equals this id; the break stops at the first match. A header
                                // invoice with no sums row keeps whatever the dataset holds in
                                // SumKala and SumKhadamaat.
                                for (int i = 0; i < ObjDataSet.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                                {
                                    int MyInvoiceId = Convert.ToInt32(ObjDataSet.Tables["اطلاعات فاکتور"].Rows[i]["InvoiceId"]);
                                    if (InvoiceEditedSourceId == MyInvoiceId)
                                    {
                                        ObjDataSet.Tables["اطلاعات فاکتور"].Rows[i]["SumKala"] = SumKala;
                                        ObjDataSet.Tables["اطلاعات فاکتور"].Rows[i]["SumKhadamaat"] = SumKhadamaat;
                                        break;
                                    }
                                }

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region اطلاعات طرف حساب

            // Customer section. Mandeh is selected as 0.0 and filled by the loop that follows the
            // Fill.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The joins are LEFT OUTER, but the WHERE on InvoiceEditedSourceId keeps only
                    // customers of listed invoices. It returns one row per invoice, so a customer
                    // on two listed invoices appears twice. StateName and CityName fall back to ''
                    // when no City row matches.
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  "+
                                        "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  " +
                                        " '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                                        " FROM dbo.Customer LEFT OUTER JOIN "+
                                        " dbo.InvoiceEditedSource ON dbo.InvoiceEditedSource.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN  " +
                                        "  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                    " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN  " +
                    MyFKey + ")  ";

                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ObjDataSet, "اطلاعات طرف حساب");

                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            #region اطلاعات مانده طرف حساب
            // Fills Mandeh for each customer row by calling m_CustomerDA.RetMandehHesab with its
            // CustomerId. A customer repeated across rows is looked up once per row.
            for (int i = 0; i < ObjDataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                int CustomerId = Convert.ToInt32(ObjDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
                ObjDataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = Mandeh;
            }
            #endregion

            #endregion

            #region اطلاعات اقلام فاکتور



            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Items query. Because every join is inner, an item appears only when its
                    // (AnbarId, ProductId) pair in Product_Anbar, its Anbar, Product, both UOM
                    // rows, subgroup and main group all exist. BaseUOMName comes from BaseUOMId
                    // and UOMName from UOMId through the UOM_1 alias. TotalPrice is SubTotalPrice
                    // - DiscountValue + Maliat + Avarez; for example, 720 - 30 + 10 + 5 = 695.
                    // JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice come back as 0.0 or '' and are filled by the
                    // loop below.
                    cmd.CommandText = " SELECT     dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId AS InvoiceItemId, " +
                    " dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                    " dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, " +
                    " dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM,   " +
                    " dbo.InvoiceEditedSourceItem.Few, dbo.InvoiceEditedSourceItem.Price, dbo.InvoiceEditedSourceItem.DiscountPercent, " +
                    " dbo.InvoiceEditedSourceItem.DiscountValue, dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez,   " +
                    " dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue + dbo.InvoiceEditedSourceItem.Maliat + dbo.InvoiceEditedSourceItem.Avarez AS TotalPrice, dbo.InvoiceEditedSourceItem.Description, dbo.InvoiceEditedSourceItem.MohlatTasviyeh, dbo.InvoiceEditedSourceItem.Vazn, " +
                    " dbo.InvoiceEditedSourceItem.FewBox, dbo.InvoiceEditedSourceItem.ProductArea, dbo.InvoiceEditedSourceItem.Tool,   " +
                    " dbo.InvoiceEditedSourceItem.Arz, ISNULL(dbo.InvoiceEditedSourceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice , " +
                    " 0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , " +
                    " ISNULL(dbo.InvoiceEditedSourceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedSourceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent , " +
                    " ISNULL(dbo.InvoiceEditedSourceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   " +
                    "FROM   dbo.InvoiceEditedSource INNER JOIN   " +
                    " dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN  " +
                    " dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                    " dbo.Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                    " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   " +
                    " dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                    " dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId INNER JOIN   " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  " +
                    " WHERE (dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId IN " + MyFKey + ")  ";

                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ObjDataSet, "اطلاعات اقلام فاکتور");

                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }



            #region تکمیل داده های اقلام فاکتور

            // Fills the derived columns of each item row. The worked numbers below use Few 3,
            // FewInUOM 12, Price 240, DiscountValue 30, MasrafkonandehPrice 300, Maliat 10 and
            // Avarez 5. Convert.ToDecimal throws on a DBNull cell, so these columns must be
            // non-null here; MasrafkonandehPrice is already covered by ISNULL in the query.
            for (int i = 0; i < ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal Price = Convert.ToDecimal(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);

                decimal Maliat = Convert.ToDecimal(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is Few * FewInUOM passed through m_CommonDA.FixedMyNumber, followed
                // by a space and BaseUOMName. In the example, 3 * 12 = 36 is turned into text,
                // then the base unit name is appended.
                ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;

                // JozPrice is the price per base unit: 240 / 12 = 20. A FewInUOM of 0 throws
                // DivideByZeroException here.
                ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // UnitPriceAfterDiscount spreads the line discount over the quantity: 240 - 30 / 3
                // = 230. A Few of 0 throws here.
                ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (Price - (DiscountValue / Few));
                // SoodSatriByMasrafkonandehPrice is Few * (MasrafkonandehPrice - Price) +
                // DiscountValue - Maliat - Avarez: 3 * (300 - 240) + 30 - 10 - 5 = 195.
                ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = (Few * (MasrafkonandehPrice - Price) + DiscountValue - Maliat - Avarez);
            }
            #endregion
            #endregion

            #region اطلاعات چک

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Checks query. Each check is reached through SanadIndexEditedSource rows that
                    // carry both the invoice id and a CheckEditedSourceId, so an invoice without
                    // such rows adds nothing. A check whose BankId has no Banks row is left out.
                    // CustomerName is the invoice's customer, and SahebCheckName and
                    // SahebCheckMobile fall back to ''.
                    cmd.CommandText = "SELECT   " +
                    "dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.[CheckEditedSource].CheckEditedSourceId AS CheckId, dbo.[CheckEditedSource].BackNumber, "+
                    "dbo.[CheckEditedSource].SodoorDate, dbo.[CheckEditedSource].SarresidDate, dbo.Banks.BankName, " +
                    " dbo.[CheckEditedSource].AccountNumber, dbo.[CheckEditedSource].BranchName, dbo.[CheckEditedSource].BranchNumber, " +
                    " dbo.[CheckEditedSource].CheckNumber, dbo.[CheckEditedSource].Price, dbo.[CheckEditedSource].Comment, " +
                    " dbo.Customer.FullName AS CustomerName , dbo.[CheckEditedSource].ShenasehSayyad, " +
                    " ISNULL(dbo.[CheckEditedSource].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[CheckEditedSource].SahebCheckMobile,'') AS SahebCheckMobile " +
                    " FROM         dbo.InvoiceEditedSource INNER JOIN  " +
                    "   dbo.SanadIndexEditedSource ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.SanadIndexEditedSource.InvoiceEditedSourceId INNER JOIN  " +
                    "   dbo.[CheckEditedSource] ON dbo.SanadIndexEditedSource.CheckEditedSourceId = dbo.[CheckEditedSource].CheckEditedSourceId INNER JOIN  " +
                    "   dbo.Customer ON dbo.InvoiceEditedSource.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                    "   dbo.Banks ON dbo.[CheckEditedSource].BankId = dbo.Banks.BankId " +
                    " WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN  " +
                    MyFKey + ")  ";

                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ObjDataSet, "اطلاعات چک");

                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region واسطه

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Returns one row per InvoiceEditedSourceVaseteh entry, with VasetehName taken
                    // from the Customer row whose CustomerId equals VasetehId. A listed invoice
                    // may give several rows or none.
                    cmd.CommandText = " SELECT dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId AS InvoiceId, dbo.Customer.FullName  AS VasetehName " +
                    " FROM         dbo.InvoiceEditedSourceVaseteh INNER JOIN " +
                    " dbo.Customer ON dbo.InvoiceEditedSourceVaseteh.VasetehId = dbo.Customer.CustomerId " +
                    " WHERE (dbo.InvoiceEditedSourceVaseteh.InvoiceEditedSourceId IN  " +
                    MyFKey + ")  ";

                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ObjDataSet, "اطلاعات واسطه");

                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region جدول اضافات فاکتور

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Selects only adjustment lines of AdjustmentTypeId 1. The next section runs
                    // the same query for type 2 into a separate table, so each line of type 1 or 2
                    // lands in exactly one of the two tables; lines of other type ids go to
                    // neither.
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId AS InvoiceId, " +
                        " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount, " +
                        " dbo.InvoiceEditedSourceAdjustment.CommentLine " +
                        " FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN  " +
                        "     dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                        " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND " +
                        " (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN  " +
                    MyFKey + ") ";

                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ObjDataSet, "جدول اضافات فاکتور");

                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region جدول کسورات فاکتور

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Same query as the section above, but for AdjustmentTypeId 2, filling its own
                    // table.
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId As InvoiceId, " +
                        " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedSourceAdjustment.Amount, " +
                        " dbo.InvoiceEditedSourceAdjustment.CommentLine " +
                        " FROM         dbo.InvoiceEditedSourceAdjustment INNER JOIN  " +
                        "     dbo.Adjustment ON dbo.InvoiceEditedSourceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                        " WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND " +
                        " (dbo.InvoiceEditedSourceAdjustment.InvoiceEditedSourceId IN  " +
                    MyFKey + ") ";

                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ObjDataSet, "جدول کسورات فاکتور");

                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion



            // The serial table is filled only when SplashForm._Kit contains "ProductSerial" at an
            // index above zero; otherwise it stays empty. This pass must follow the items Fill,
            // since it walks those rows.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // InvoiceItemId is the alias the items query gives to
                    // InvoiceEditedSourceItemId.
                    Int64 InvoiceItemId = Convert.ToInt64(ObjDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);

                    DataSet MyDataSetProductSerial = new DataSet();
                    // One lookup per item row. The item id is written into a WHERE clause on
                    // Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId, and the result
                    // is read from the returned dataset's "Product_Serial" table.
                    MyDataSetProductSerial = m_Product_Serial_InvoiceEditedSourceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId=" + InvoiceItemId + ") ");
                    for (int j = 0; j < MyDataSetProductSerial.Tables["Product_Serial"].Rows.Count; j++)
                    {

                        // Each serial becomes a new row of the serial table, carrying
                        // InvoiceItemId so the report can relate it to its item row.
                        DataRow dr = ObjDataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        dr["InvoiceItemId"] = Convert.ToInt64(MyDataSetProductSerial.Tables["Product_Serial"].Rows[j]["InvoiceEditedSourceItemId"]);
                        dr["Product_SerialId"] = Convert.ToInt32(MyDataSetProductSerial.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // += appends to the new row's current value in ProductSerialDescription.
                        // Since each serial gets its own fresh row, the column ends with that
                        // row's serial followed by a space.
                        dr["ProductSerialDescription"] += Convert.ToString(MyDataSetProductSerial.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        dr["ProductSerial"] = Convert.ToString(MyDataSetProductSerial.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        dr["ShenasehRahgiri"] = Convert.ToString(MyDataSetProductSerial.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        dr["Description"] = Convert.ToString(MyDataSetProductSerial.Tables["Product_Serial"].Rows[j]["Description"]);

                        ObjDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(dr);

                    }



                }
            }
            #endregion

            // Reached only when every section has succeeded. A query that matched nothing leaves
            // its table empty rather than failing.
            return ObjDataSet;
        }

}
}
