/*
 * Gathers everything a report needs about a set of deleted invoices into one InvoiceF_DataSet,
 * whose ids come from the shared myInvoiceIdList. The ids are first turned into an SQL "IN" list,
 * which every query below reuses. Each step then fills or edits one named table in the same
 * dataset, each on its own connection. Later steps edit rows loaded earlier (sums, customer
 * balance, item figures, serials), so the steps must keep their order. Any failing query shows its
 * message to the user and ends the method with null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DA;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {

        /// <summary>
        /// Builds the report dataset for the deleted invoices whose ids are in myInvoiceIdList.
        /// Each step opens and disposes its own connection. A failing query shows its message and
        /// null is returned. Later steps
        /// read tables filled by earlier ones, so the order of the steps matters.
        /// </summary>
        private stiDataSet.InvoiceF_DataSet GetInvoiceDeletedFGridDtos()
        {

            #region Make InvoiceIdList

            // Builds the text "(id1, id2, ...)" by adding each id and a ", " separator. For ids 5
            // and 9 the loop gives "(5, 9, ".
            string MyInvoiceIdList = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
                MyInvoiceIdList = MyInvoiceIdList + myInvoiceIdList[i] + ", ";

            // Drops the last two characters, the trailing ", ", so "(5, 9, " becomes "(5, 9". This
            // expects at least one id in the list, because with none there is no separator to
            // remove.
            MyInvoiceIdList = MyInvoiceIdList.Substring(0, MyInvoiceIdList.Length - 2);
            // Closes the list, giving "(5, 9)", which is appended right after "IN" in every query
            // below.
            MyInvoiceIdList = MyInvoiceIdList + ")";

            #endregion Make InvoiceIdList

            // The single dataset that every step below fills or edits, and that the method
            // returns.
            InvoiceF_DataSet m_InvoiceF_DataSet
                            = new InvoiceF_DataSet();

            #region 1) InvoiceDetail

            // Each step opens its own connection inside using blocks, so the connection and
            // command are disposed even when the catch block returns early.
            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Loads one header row per deleted invoice, renaming the deleted-table ids to
                    // InvoiceId and SanadId. SanadNumber is sanadnumber1 alone when sanadnumber2
                    // is 0; otherwise it is "sanadnumber1/sanadnumber2", for example 120 and 3
                    // give "120/3". The inner joins to SanadDeleted and Users mean an invoice with
                    // no matching row in either table is left out.
                    cmd.CommandText = "SELECT "

                        + "     dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, "
                        + "     dbo.InvoiceDeleted.CustomerId, "
                        + "     dbo.InvoiceDeleted.SanadDeletedId AS SanadId, "
                        + " CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) " +
                        " + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, "
                        + "     dbo.Users.UserName, "
                        + "     dbo.InvoiceDeleted.InvoiceNumber, "
                        + "     dbo.InvoiceDeleted.InvoiceDate, "
                        + "     dbo.InvoiceDeleted.FNaghd, "
                        + "     dbo.InvoiceDeleted.Fcart, "
                        + "     dbo.InvoiceDeleted.FCheck, "
                        + "     dbo.InvoiceDeleted.FNesieh, "
                        + "     dbo.InvoiceDeleted.SubTotalPrice, "
                        + "     dbo.InvoiceDeleted.TotalDiscount, "
                        + "     dbo.InvoiceDeleted.TotalCharge, "
                        + "     dbo.InvoiceDeleted.TotalPrice, "
                        + "     dbo.InvoiceDeleted.TotalProduct, "
                        + "     dbo.InvoiceDeleted.SumMaliat, "
                        + "     dbo.InvoiceDeleted.SumAvarez, "
                        + "     dbo.InvoiceDeleted.TasviehDate, "
                        + "     dbo.InvoiceDeleted.EndComment, "
                        + "     dbo.InvoiceDeleted.TimeUser, "
                        + "     dbo.InvoiceDeleted.HasTasviehDate, "
                        + "     dbo.InvoiceDeleted.MohlatTasviyehRaas, "
                        + "     dbo.InvoiceDeleted.Description, "
                        + "     dbo.InvoiceDeleted.TotalVazn "

                        + "FROM         dbo.InvoiceDeleted INNER JOIN "
                        + " dbo.SanadDeleted ON dbo.InvoiceDeleted.SanadDeletedId = dbo.SanadDeleted.SanadDeletedId "
                        + "INNER JOIN "
                        + " dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId "
                        + "  WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + MyInvoiceIdList + ") ";

                    // The command uses no parameters, because the ids are part of the SQL text.
                    cmd.Parameters.Clear();

                    try
                    {
                        // Opens the connection before the adapter runs. Fill then leaves it open,
                        // and the using block closes it.
                        con.Open(); using (SqlDataAdapter ds = new SqlDataAdapter(cmd))
                        {
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            ds.SelectCommand = cmd; ds.SelectCommand.CommandTimeout = 0;
                            // Creates or fills the invoice header table under this name. Steps 2
                            // and 3 and the report look it up by the same string.
                            ds.Fill(m_InvoiceF_DataSet, "اطلاعات فاکتور");
                        }
                    }

                    catch (Exception ex)
                    {

                        // Shows the database error with this form as owner. Returning null then
                        // discards the dataset and every table filled so far.
                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        // Callers get null on any failure in this step or any later one, never a
                        // partly filled dataset.
                        return null;
                    }
                }
            }
            #endregion InvoiceDetail

            #region 2) UpdateSumKala And SumKhadamaat

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    // Adds up item quantities (Few) per deleted invoice, split in two. Items whose
                    // product Model equals the marker '#*Not_Article*#' count toward SumKhadamaat,
                    // and all others toward SumKala. For an invoice with a normal item of Few 3
                    // and a marked item of Few 2, the result is SumKala 3 and SumKhadamaat 2. An
                    // invoice with no items gives no row here, so its sum columns are not written.
                    cmd.CommandText = "SELECT "
                              + " InvoiceDeletedId,"
                              + "SUM(Kala) AS SumKala, "
                              + "SUM(Khadamaat) AS SumKhadamaat "
                              + "FROM("
                              + "SELECT "
                              + "   dbo.InvoiceDeletedItem.InvoiceDeletedId,"
                              + "  0 AS Kala, "
                              + "dbo.InvoiceDeletedItem.Few AS Khadamaat "
                              + "  FROM "
                              + "  dbo.InvoiceDeletedItem INNER JOIN "
                              + "  dbo.Product ON dbo.InvoiceDeletedItem.ProductId = dbo.Product.ProductId "
                              + "  WHERE "
                              + "(dbo.InvoiceDeletedItem.InvoiceDeletedId IN " + MyInvoiceIdList + ") AND (dbo.Product.Model = '#*Not_Article*#') "
                              + "  UNION ALL "
                              + "  SELECT "
                              + "    InvoiceDeletedItem_1.InvoiceDeletedId,"
                              + "    InvoiceDeletedItem_1.Few AS Kala, "
                              + "    0 AS Khadamaat "
                              + "  FROM "
                              + "  dbo.InvoiceDeletedItem AS InvoiceDeletedItem_1 INNER JOIN "
                              + "  dbo.Product AS Product_1 ON InvoiceDeletedItem_1.ProductId = Product_1.ProductId "
                              + "  WHERE "
                              + "(InvoiceDeletedItem_1.InvoiceDeletedId IN  " + MyInvoiceIdList + ") AND (Product_1.Model <> '#*Not_Article*#')) AS derivedtbl_1 "
                              + " GROUP BY InvoiceDeletedId ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        // A reader is used instead of Fill because these sums are copied into the
                        // existing header rows rather than stored as a table of their own.
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Column positions are looked up once, before the loop, and reused for
                            // every row.
                            int InvoiceIdIndex = dr.GetOrdinal("InvoiceDeletedId");
                            int SumKalaIndex = dr.GetOrdinal("SumKala");
                            int SumKhadamaatIndex = dr.GetOrdinal("SumKhadamaat");

                            while (dr.Read())
                            {
                                // Starts each row at zero, so a NULL column in the result stays 0
                                // and does not throw.
                                int InvoiceId = 0;
                                decimal SumKala = 0;
                                decimal SumKhadamaat = 0;


                                // A NULL InvoiceDeletedId leaves InvoiceId as 0, which then
                                // matches only a header row with id 0.
                                if (!dr.IsDBNull(InvoiceIdIndex)) InvoiceId = Convert.ToInt32(dr[InvoiceIdIndex]);
                                if (!dr.IsDBNull(SumKalaIndex)) SumKala = Convert.ToDecimal(dr[SumKalaIndex]);
                                if (!dr.IsDBNull(SumKhadamaatIndex)) SumKhadamaat = Convert.ToDecimal(dr[SumKhadamaatIndex]);

                                #region 2_2) Set SumKala And SumKhadamaat

                                // Searches the header rows filled in step 1 for the one with the
                                // same InvoiceId. This is why step 1 must run first. SumKala and
                                // SumKhadamaat are not selected in step 1, so these writes rely on
                                // the columns being defined in the dataset's table.
                                for (int i = 0;
                                    i < m_InvoiceF_DataSet.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                                {
                                    int InvoiceIdOfDataTbl =
                                        Convert.ToInt32(
                                        m_InvoiceF_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["InvoiceId"]);

                                    // Only the matching header row gets the two sums.
                                    if (InvoiceId == InvoiceIdOfDataTbl)
                                    {
                                        m_InvoiceF_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["SumKala"] =
                                            SumKala;
                                        m_InvoiceF_DataSet.Tables["اطلاعات فاکتور"].Rows[i]["SumKhadamaat"] =
                                            SumKhadamaat;
                                        // Stops at the first match, since step 1 loads each
                                        // invoice id once.
                                        break;
                                    }
                                }

                                #endregion 2_2) Set SumKala And SumKhadamaat

                            }
                        }
                    }

                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            #endregion 2) UpdateSumKala And SumKhadamaat

            #region 3) CustomerDetail

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Loads customer details for the customers of the chosen invoices. The filter
                    // on InvoiceDeleted keeps only customers joined to one of the listed ids, and
                    // a customer shared by two listed invoices comes back once per invoice. Mandeh
                    // is loaded as a 0.0 placeholder and replaced in the loop after this step.
                    // StateName and CityName become empty strings when the customer has no
                    // matching City row.
                    cmd.CommandText = "SELECT "
                        + "     dbo.Customer.CustomerId, "
                        + "     dbo.Customer.CustomerCode, "
                        + "     dbo.Customer.FullName AS CustomerName, "
                        + "     dbo.Customer.AliasName, "
                        + "     dbo.Customer.Address, "
                        + "     dbo.Customer.OfficeTel, "
                        + "     dbo.Customer.OfficeMobile, "
                        + "     dbo.Customer.FaxNo, "
                        + "     dbo.Customer.EconomicCode, "
                        + "     dbo.Customer.NationCode, "
                        + "     dbo.Customer.Email, "
                        + "     dbo.Customer.WebSite, "
                        + "     0.0 AS Mandeh ,"
                        + "     dbo.Customer.CodePosti, "
                        + "     ISNULL(dbo.City.StateName, '') AS StateName, "
                        + "     ISNULL(dbo.City.CityName, '') AS CityName "
                        + "FROM dbo.Customer LEFT OUTER JOIN "
                        + " dbo.InvoiceDeleted ON dbo.InvoiceDeleted.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN "
                        + "   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode "
                        + " WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + MyInvoiceIdList + ")  ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open(); using (SqlDataAdapter ds = new SqlDataAdapter(cmd))
                        {
                            ds.SelectCommand = cmd; ds.SelectCommand.CommandTimeout = 0;
                            // Fills the customer table, which the Mandeh loop below then reads and
                            // edits.
                            ds.Fill(m_InvoiceF_DataSet, "اطلاعات طرف حساب");
                        }
                    }

                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            #endregion CustomerDetail

            // Replaces each customer row's placeholder Mandeh with the value
            // m_CustomerDA.RetMandehHesab returns for that CustomerId. Each row makes one call, so
            // duplicate customer rows each call it again. This loop is outside any try block, so
            // an exception from the call is not turned into a message and a null result.
            for (int j = 0;
                j < m_InvoiceF_DataSet.Tables["اطلاعات طرف حساب"].Rows.Count; j++)
            {
                int CustomerId =
                    Convert.ToInt32(m_InvoiceF_DataSet.Tables["اطلاعات طرف حساب"].Rows[j]["CustomerId"]);

                // Reads CustomerId with Convert.ToInt32, so the column must hold a number and not
                // DBNull.
                decimal Mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
                m_InvoiceF_DataSet.Tables["اطلاعات طرف حساب"].Rows[j]["Mandeh"] = Mandeh;
            }

            #region 4) InvoiceProductDetail

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Loads every item of the listed invoices with its store (AnbarName), product
                    // group names, base and chosen units, and prices. TotalPrice is computed in
                    // SQL as SubTotalPrice - DiscountValue + Maliat + Avarez, for example 1000 -
                    // 100 + 90 + 10 = 1000. JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice are loaded as placeholders that the Calc
                    // Fields loop fills. The inner join to Product_Anbar drops any item whose
                    // product and Anbar pair has no Product_Anbar row.
                    cmd.CommandText =
                          " SELECT	"
                        + "     dbo.InvoiceDeletedItem.InvoiceDeletedItemId  AS InvoiceItemId, "
                        + "     dbo.InvoiceDeletedItem.InvoiceDeletedId  AS InvoiceId, "
                        + "     dbo.Anbar.AnbarName, "
                        + "     dbo.ProductMainGroup.ProductMainGroupName, "
                        + "     dbo.ProductSubGroup.ProductSubGroupName, "
                        + "     dbo.InvoiceDeletedItem.ProductCode, "
                        + "     dbo.Product.ProductFanniCode, "
                        + "     dbo.Product.ProductName, "
                        + "     dbo.UOM.UOMName AS BaseUOMName, "
                        + "     UOM_1.UOMName, "
                        + "     dbo.InvoiceDeletedItem.FewInUOM, "
                        + "     dbo.InvoiceDeletedItem.Few, "
                        + "     dbo.InvoiceDeletedItem.Price, "
                        + "     dbo.InvoiceDeletedItem.DiscountPercent, "
                        + "     dbo.InvoiceDeletedItem.DiscountValue, "
                        + "     dbo.InvoiceDeletedItem.SubTotalPrice, "
                        + "     dbo.InvoiceDeletedItem.Maliat, "
                        + "     dbo.InvoiceDeletedItem.Avarez, "
                        + "     dbo.InvoiceDeletedItem.SubTotalPrice - "
                        + "     dbo.InvoiceDeletedItem.DiscountValue + "
                        + "     dbo.InvoiceDeletedItem.Maliat + "
                        + "     dbo.InvoiceDeletedItem.Avarez AS TotalPrice, "
                        + "     dbo.InvoiceDeletedItem.Description,  "
                        + "     dbo.InvoiceDeletedItem.MohlatTasviyeh, "
                        + "     dbo.InvoiceDeletedItem.Vazn, "
                        + "     dbo.InvoiceDeletedItem.FewBox, "
                        + "     dbo.InvoiceDeletedItem.ProductArea, "
                        + "     dbo.InvoiceDeletedItem.Tool, "
                        + "     dbo.InvoiceDeletedItem.Arz ,"
                        + "ISNULL(dbo.InvoiceDeletedItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice "
                        + ", 0.0 AS JozPrice "
                        + ", '' AS UnitMoadel "
                        + ", 0.0 AS UnitPriceAfterDiscount "
                        + ", 0.0 AS SoodSatriByMasrafkonandehPrice "
                        + ", ISNULL(dbo.InvoiceDeletedItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh "
                        + ", ISNULL(dbo.InvoiceDeletedItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent "
                        + ", ISNULL(dbo.InvoiceDeletedItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent "

                        + " FROM "
                        + "  dbo.InvoiceDeleted INNER JOIN "
                        + "  dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN "
                        + "  dbo.Product_Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                        + "  dbo.Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                        + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                        + "  dbo.UOM ON dbo.InvoiceDeletedItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                        + " dbo.UOM AS UOM_1 ON dbo.InvoiceDeletedItem.UOMId = UOM_1.UOMId INNER JOIN "
                        + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                        + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "
                        + " WHERE (dbo.InvoiceDeletedItem.InvoiceDeletedId IN" + MyInvoiceIdList + ")  ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open(); using (SqlDataAdapter ds = new SqlDataAdapter(cmd))
                        {
                            ds.SelectCommand = cmd; ds.SelectCommand.CommandTimeout = 0;
                            ds.Fill(m_InvoiceF_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }

                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            #endregion InvoiceProductDetail

            #region Calc Fields

            // Fills the placeholder columns of each item row loaded in step 4, using values from
            // the same row.
            for (int i = 0;
                    i < m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count;
                    i++)
            {
                // Each Convert.ToDecimal below expects a value in its column; the nullable money
                // columns were given 0.0 in the query through ISNULL.
                decimal Few =
                     Convert.ToDecimal(
                       m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);

                decimal FewInUOM =
                    Convert.ToDecimal(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);

                string BaseUOMName =
                    Convert.ToString(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal Price =
                     Convert.ToDecimal(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);

                decimal DiscountValue =
                     Convert.ToDecimal(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);

                decimal MasrafkonandehPrice =
                     Convert.ToDecimal(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);


                decimal Maliat =
                     Convert.ToDecimal(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);

                decimal Avarez =
                     Convert.ToDecimal(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);


                // UnitMoadel is the quantity in base units followed by the base unit name. With
                // Few 2 and FewInUOM 12, the text "24" is passed to m_CommonDA.FixedMyNumber, and
                // its result is joined with " " and BaseUOMName.
                m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] =
                    m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM))
                    + " " + BaseUOMName;

                // JozPrice is the price of one base unit, found by dividing the unit price by the
                // number of base units in that unit. For example, Price 1200 and FewInUOM 12 give
                // 100.
                m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;

                // Division comes before subtraction here, so only the discount is spread over the
                // quantity. Price 100, DiscountValue 20 and Few 4 give 100 - 5 = 95.
                m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - DiscountValue / Few;

                // Worked example: Few 4, MasrafkonandehPrice 120, Price 100, DiscountValue 20,
                // Maliat 9 and Avarez 1 give 4 × 20 + 20 - 9 - 1 = 90.
                m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"]
                    = Few * (MasrafkonandehPrice - Price) + DiscountValue - Maliat - Avarez;


            }

            #endregion Calc Fields

            #region 5) Cheque

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Loads the deleted cheques tied to the listed invoices through
                    // SanadIndexDeleted, with bank and customer names. Because all joins are
                    // inner, an invoice with no cheque adds no rows, and a cheque whose BankId has
                    // no Banks row is left out. SahebCheckName and SahebCheckMobile become empty
                    // strings when NULL.
                    cmd.CommandText = " SELECT   "
                                   + "   dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, "
                                   + "   dbo.[CheckDeleted].CheckDeletedId AS CheckId, "
                                   + "   dbo.[CheckDeleted].BackNumber, "
                                   + "   dbo.[CheckDeleted].SodoorDate, "
                                   + "   dbo.[CheckDeleted].SarresidDate, "
                                   + "   dbo.Banks.BankName, "
                                   + "   dbo.[CheckDeleted].AccountNumber, "
                                   + "   dbo.[CheckDeleted].BranchName, "
                                   + "   dbo.[CheckDeleted].BranchNumber, "

                                   + "   dbo.[CheckDeleted].CheckNumber, "
                                   + "   dbo.[CheckDeleted].Price, "
                                   + "   dbo.[CheckDeleted].Comment, "
                                   + "   dbo.Customer.FullName AS CustomerName  "
                                   + " , dbo.[CheckDeleted].ShenasehSayyad "
                                   + " , ISNULL(dbo.[CheckDeleted].SahebCheckName,'') AS SahebCheckName "
                                   + " , ISNULL(dbo.[CheckDeleted].SahebCheckMobile,'') AS SahebCheckMobile "
                                   + " FROM         dbo.InvoiceDeleted INNER JOIN "
                                   + "     dbo.SanadIndexDeleted ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.SanadIndexDeleted.InvoiceDeletedId INNER JOIN "
                                   + "     dbo.[CheckDeleted] ON dbo.SanadIndexDeleted.CheckDeletedId = dbo.[CheckDeleted].CheckDeletedId INNER JOIN "
                                   + "     dbo.Customer ON dbo.InvoiceDeleted.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                                   + "     dbo.Banks ON dbo.[CheckDeleted].BankId = dbo.Banks.BankId "
                                   + " WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + MyInvoiceIdList + ")  ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open(); using (SqlDataAdapter ds = new SqlDataAdapter(cmd))
                        {
                            ds.SelectCommand = cmd; ds.SelectCommand.CommandTimeout = 0;
                            // Fills the cheque table, keyed to each invoice by the InvoiceId
                            // alias.
                            ds.Fill(m_InvoiceF_DataSet, "اطلاعات چک");
                        }
                    }

                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            #endregion Cheque

            #region 6) Vaseteh

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Loads the name of each Vaseteh linked to a listed invoice. Vaseteh ids are
                    // joined to the Customer table, so the name comes from Customer.FullName, and
                    // one invoice can have several rows.
                    cmd.CommandText =
                               " SELECT dbo.InvoiceDeletedVaseteh.InvoiceDeletedId AS InvoiceId,  "
                             + "     dbo.Customer.FullName  AS VasetehName "
                             + " FROM         dbo.InvoiceDeletedVaseteh INNER JOIN "
                             + "dbo.Customer ON dbo.InvoiceDeletedVaseteh.VasetehId = dbo.Customer.CustomerId "
                             + " WHERE (dbo.InvoiceDeletedVaseteh.InvoiceDeletedId IN" + MyInvoiceIdList + ") ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open(); using (SqlDataAdapter ds = new SqlDataAdapter(cmd))
                        {
                            ds.SelectCommand = cmd; ds.SelectCommand.CommandTimeout = 0;
                            ds.Fill(m_InvoiceF_DataSet, "اطلاعات واسطه");
                        }
                    }

                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            #endregion Vaseteh

            #region 7) Adjustment

            #region 1) Add

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Loads adjustments of AdjustmentTypeId 1 for the listed invoices into the
                    // table for the Add region. The Kosoor step below runs the same query with
                    // type 2 into a separate table.
                    cmd.CommandText = "SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount,  dbo.InvoiceDeletedAdjustment.CommentLine "

                                  + "FROM         dbo.InvoiceDeletedAdjustment INNER JOIN "

                                  + "    dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "

                                  + " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND "
                                  + " (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + MyInvoiceIdList + ") ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open(); using (SqlDataAdapter ds = new SqlDataAdapter(cmd))
                        {
                            ds.SelectCommand = cmd; ds.SelectCommand.CommandTimeout = 0;
                            ds.Fill(m_InvoiceF_DataSet, "جدول اضافات فاکتور");
                        }
                    }

                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            #endregion 1) Add

            #region 2) Kosoor

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Same query as the Add step, but limited to AdjustmentTypeId 2 and filled
                    // into the table for the Kosoor region.
                    cmd.CommandText = "SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId As InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount,  dbo.InvoiceDeletedAdjustment.CommentLine"
                                   + "  FROM         dbo.InvoiceDeletedAdjustment INNER JOIN "
                                   + "    dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "

                                   + "  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND "
                                   + " (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + MyInvoiceIdList + ") ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open(); using (SqlDataAdapter ds = new SqlDataAdapter(cmd))
                        {
                            ds.SelectCommand = cmd; ds.SelectCommand.CommandTimeout = 0;
                            ds.Fill(m_InvoiceF_DataSet, "جدول کسورات فاکتور");
                        }
                    }

                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(this, ex.Message,
                                                "خطا  ",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            #endregion 2) Kosoor
            #endregion 7) Adjustment

            #region 8) Product_Serial: ProductSerial

            // Serial rows are added only when IndexOf finds "ProductSerial" in SplashForm._Kit at
            // a position greater than zero. Otherwise the serial table is left empty.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long InvoiceItemId =
                        Convert.ToInt64(
                        m_InvoiceF_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);

                    // The empty DataSet made here is replaced at once by the result of
                    // FindAllSeialOfInvoice.
                    DataSet ProductSerialInvoiceDS = new DataSet();

                    // Runs one lookup per item row, passing a WHERE clause built from that item's
                    // InvoiceItemId.
                    ProductSerialInvoiceDS = m_Product_Serial_InvoiceDeletedDA.FindAllSeialOfInvoice(
                        (" Where (dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId=" + InvoiceItemId +
                        ") "));

                    // Reads the table named "Product_Serial" from the returned set, so that table
                    // must exist in it even when an item has no serials.
                    for (int j = 0; j < ProductSerialInvoiceDS.Tables["Product_Serial"].Rows.Count; j++)
                    {

                        DataRow NewRow;
                        // NewRow takes the schema of the serial table but is not part of the table
                        // until Rows.Add below.
                        NewRow = m_InvoiceF_DataSet.Tables["اطلاعات سریال کالا"].NewRow();

                        NewRow["InvoiceItemId"] = Convert.ToInt64(ProductSerialInvoiceDS.Tables["Product_Serial"].Rows[j]["InvoiceDeletedItemId"]);
                        NewRow["Product_SerialId"] = Convert.ToInt32(ProductSerialInvoiceDS.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // Starts from the new row's own value for this column, so the result is
                        // that value followed by the serial text and a space.
                        NewRow["ProductSerialDescription"] = Convert.ToString(NewRow["ProductSerialDescription"]) + Convert.ToString(ProductSerialInvoiceDS.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        NewRow["ProductSerial"] = Convert.ToString(ProductSerialInvoiceDS.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        NewRow["ShenasehRahgiri"] = Convert.ToString(ProductSerialInvoiceDS.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        NewRow["Description"] = Convert.ToString(ProductSerialInvoiceDS.Tables["Product_Serial"].Rows[j]["Description"]);

                        // Adds the row to the serial table. Each serial of each item becomes one
                        // row, linked to its item through InvoiceItemId.
                        m_InvoiceF_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(NewRow);

                    }
                }
            }

            #endregion 8) Product_Serial: ProductSerial

            // Reached only when every query step succeeded, and returns the dataset with all the
            // tables filled above.
            return m_InvoiceF_DataSet;
        }

    }
}
