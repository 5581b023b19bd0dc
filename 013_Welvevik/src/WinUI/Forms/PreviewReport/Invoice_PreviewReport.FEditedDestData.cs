/*
 * Loads everything an edited-destination invoice report needs for the ids in myInvoiceIdList into
 * one InvoiceF_DataSet, and handles the print-option controls of the preview form.
 * GetInvoiceEditedDestFGridDtos runs a chain of separate SELECT statements, each on its own
 * connection. They fill named tables for invoice headers, customers, items, checks, Vaseteh names
 * and two adjustment groups, and computed columns are patched in place between the stages. If any
 * query fails, its message is shown and the whole method returns null. The control handlers save
 * each choice as soon as it changes, most of them keyed by this machine's host name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Builds the report data set in stages that depend on each other. Header rows must exist
        /// before the item sums can be matched to them. Customer rows must exist before their
        /// Mandeh is filled, and item rows before their derived prices are computed. A null return
        /// means one of the queries failed and its message has already been shown.
        /// </summary>
        private InvoiceF_DataSet GetInvoiceEditedDestFGridDtos()
        {

            // Turns the id list into a parenthesised SQL list that every query below appends after
            // IN. For example, ids 5 and 9 give "(5, 9, ", the Substring call trims the trailing
            // ", " and the result is "(5, 9)". The list must hold at least one id: with none the
            // string is "(", Length - 2 is -1, and Substring throws.
            string strWhere = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                strWhere += myInvoiceIdList[i] + ", ";
            }
            strWhere = strWhere.Substring(0, strWhere.Length - 2);
            strWhere += ")";
            var dt = new InvoiceF_DataSet();
            #region

            // The header query renders SanadNumber as sanadnumber1 alone when sanadnumber2 is 0,
            // and otherwise as "sanadnumber1/sanadnumber2". For example, 120 and 3 give "120/3".
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.InvoiceEditedDest.CustomerId, dbo.InvoiceEditedDest.SanadEditedDestId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedDest.InvoiceNumber, dbo.InvoiceEditedDest.InvoiceDate, dbo.InvoiceEditedDest.FNaghd,   dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, dbo.InvoiceEditedDest.SubTotalPrice, dbo.InvoiceEditedDest.TotalDiscount, dbo.InvoiceEditedDest.TotalCharge, dbo.InvoiceEditedDest.TotalPrice, dbo.InvoiceEditedDest.TotalProduct,   dbo.InvoiceEditedDest.SumMaliat, dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TasviehDate, dbo.InvoiceEditedDest.EndComment, dbo.InvoiceEditedDest.TimeUser, dbo.InvoiceEditedDest.HasTasviehDate, dbo.InvoiceEditedDest.MohlatTasviyehRaas,   dbo.InvoiceEditedDest.Description, dbo.InvoiceEditedDest.TotalVazn  FROM         dbo.InvoiceEditedDest INNER JOIN  dbo.SanadEditedDest ON dbo.InvoiceEditedDest.SanadEditedDestId = dbo.SanadEditedDest.SanadEditedDestId INNER JOIN  dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId   WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN" + strWhere + ") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "اطلاعات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failed query is reported and null is returned, so nothing is printed.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        // Returning here drops the partly filled data set, so the caller never
                        // receives half-loaded tables.
                        return null;
                    }
                }
            }
            // Sums Few per invoice into two buckets. Items whose Product.Model equals the marker
            // string count toward SumKhadamaat, and all other items count toward SumKala. The
            // UNION ALL keeps both branches, and GROUP BY folds them into one row per invoice.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     InvoiceEditedDestId,SUM(Kala) AS SumKala, SUM(Khadamaat) AS SumKhadamaat   FROM(SELECT    dbo.InvoiceEditedDestItem.InvoiceEditedDestId, 0 AS Kala, dbo.InvoiceEditedDestItem.Few AS Khadamaat   FROM         dbo.InvoiceEditedDestItem INNER JOIN   dbo.Product ON dbo.InvoiceEditedDestItem.ProductId = dbo.Product.ProductId   WHERE (dbo.InvoiceEditedDestItem.InvoiceEditedDestId IN " + strWhere + ") AND (dbo.Product.Model = '#*Not_Article*#')   UNION ALL   SELECT     InvoiceEditedDestItem_1.InvoiceEditedDestId, InvoiceEditedDestItem_1.Few AS Kala, 0 AS Khadamaat   FROM         dbo.InvoiceEditedDestItem AS InvoiceEditedDestItem_1 INNER JOIN   dbo.Product AS Product_1 ON InvoiceEditedDestItem_1.ProductId = Product_1.ProductId   WHERE (InvoiceEditedDestItem_1.InvoiceEditedDestId IN " + strWhere + ") AND (Product_1.Model <> '#*Not_Article*#')) AS derivedtbl_1  GROUP BY InvoiceEditedDestId ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Column ordinals are looked up once, outside the read loop, so each
                            // row is read by index.
                            int ColInvoiceEditedDestId = dr.GetOrdinal("InvoiceEditedDestId");
                            int ColSumKala = dr.GetOrdinal("SumKala");
                            int ColSumKhadamaat = dr.GetOrdinal("SumKhadamaat");

                            while (dr.Read())
                            {
                                // Each of the three values defaults to 0 when the database returns
                                // NULL.
                                int invId = 0;
                                decimal Kala = 0;
                                decimal Khadamaat = 0;
                                if (!dr.IsDBNull(ColInvoiceEditedDestId)) invId = Convert.ToInt32(dr[ColInvoiceEditedDestId]);
                                if (!dr.IsDBNull(ColSumKala)) Kala = Convert.ToDecimal(dr[ColSumKala]);
                                if (!dr.IsDBNull(ColSumKhadamaat)) Khadamaat = Convert.ToDecimal(dr[ColSumKhadamaat]);

                                // A linear scan finds the header row whose InvoiceId matches and
                                // stops at the first match. An invoice with no items gets no
                                // reader row, so its SumKala and SumKhadamaat are never written
                                // here.
                                for (int i = 0; i < dt.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                                {
                                    int invId2 = Convert.ToInt32(dt.Tables["اطلاعات فاکتور"].Rows[i]["InvoiceId"]);
                                    if (invId == invId2)
                                    {
                                        dt.Tables["اطلاعات فاکتور"].Rows[i]["SumKala"] = Kala;
                                        dt.Tables["اطلاعات فاکتور"].Rows[i]["SumKhadamaat"] = Khadamaat;
                                        break;
                                    }
                                }
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Customer rows come through the invoice join, so the WHERE on InvoiceEditedDestId
            // keeps only customers of the selected invoices. A customer shared by two selected
            // invoices appears once per invoice. Mandeh is returned as 0.0 only to reserve the
            // column; the loop below fills it in.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN  dbo.InvoiceEditedDest ON dbo.InvoiceEditedDest.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN    dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN " + strWhere + ")  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "اطلاعات طرف حساب");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Runs after the customer table is filled and calls RetMandehHesab once per customer
            // row, including repeated rows for the same customer. It overwrites the 0.0
            // placeholder with the returned value.
            for (int i = 0; i < dt.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                int customerId = Convert.ToInt32(dt.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal mandehHesab = m_CustomerDA.RetMandehHesab(customerId);
                dt.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandehHesab;
            }

            // The item query computes TotalPrice per row as SubTotalPrice - DiscountValue + Maliat
            // + Avarez. JozPrice, UnitMoadel, UnitPriceAfterDiscount and
            // SoodSatriByMasrafkonandehPrice come back as zero or empty placeholders that the
            // following loop overwrites. Only items whose product exists in Product_Anbar for the
            // item's AnbarId survive the inner joins.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId AS InvoiceItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedDestItem.FewInUOM,    dbo.InvoiceEditedDestItem.Few, dbo.InvoiceEditedDestItem.Price, dbo.InvoiceEditedDestItem.DiscountPercent, dbo.InvoiceEditedDestItem.DiscountValue, dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez,    dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue + dbo.InvoiceEditedDestItem.Maliat + dbo.InvoiceEditedDestItem.Avarez AS TotalPrice, dbo.InvoiceEditedDestItem.Description,  dbo.InvoiceEditedDestItem.MohlatTasviyeh, dbo.InvoiceEditedDestItem.Vazn, dbo.InvoiceEditedDestItem.FewBox, dbo.InvoiceEditedDestItem.ProductArea, dbo.InvoiceEditedDestItem.Tool,    dbo.InvoiceEditedDestItem.Arz, ISNULL(dbo.InvoiceEditedDestItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice ,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  ISNULL(dbo.InvoiceEditedDestItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedDestItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.InvoiceEditedDestItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   FROM   dbo.InvoiceEditedDest INNER JOIN   dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId   WHERE (dbo.InvoiceEditedDestItem.InvoiceEditedDestId IN " + strWhere + ")  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "اطلاعات اقلام فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #region قیمت واحد کالا بر حسب مقدار مصرفی


            // Worked example: Few 2, FewInUOM 12, Price 240, DiscountValue 40, MasrafkonandehPrice
            // 300, Maliat 10, Avarez 5. These give JozPrice 240/12 = 20, UnitPriceAfterDiscount
            // 240 - 40/2 = 220, and SoodSatriByMasrafkonandehPrice 2*(300-240) + 40 - 10 - 5 =
            // 145. Few and FewInUOM must be nonzero, because decimal division by zero throws and
            // this loop has no catch.
            for (int i = 0; i < dt.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal Maliat = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the product Few * FewInUOM passed through FixedMyNumber, followed
                // by the base unit name. For example, 2 and 12 format the string "24" and then
                // append the name.
                dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Few * FewInUOM).ToString()) + " " + BaseUOMName;


                decimal jozPrice = (Price / FewInUOM);

                dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = jozPrice;

                // DiscountValue is a line total, so it is divided by Few to get the discount per
                // unit.
                dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);
                dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = Few *
                                                                   (MasrafkonandehPrice - Price) + DiscountValue -
                                                                   Maliat - Avarez;
            }

            #endregion

            // Loads one row per check linked to an invoice through SanadIndexEditedDest. ISNULL
            // turns a missing SahebCheckName or SahebCheckMobile into an empty string.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT   dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.[CheckEditedDest].CheckEditedDestId AS CheckId, dbo.[CheckEditedDest].BackNumber, dbo.[CheckEditedDest].SodoorDate, dbo.[CheckEditedDest].SarresidDate, dbo.Banks.BankName,  dbo.[CheckEditedDest].AccountNumber, dbo.[CheckEditedDest].BranchName, dbo.[CheckEditedDest].BranchNumber,  dbo.[CheckEditedDest].CheckNumber, dbo.[CheckEditedDest].Price, dbo.[CheckEditedDest].Comment,  dbo.Customer.FullName AS CustomerName , dbo.[CheckEditedDest].ShenasehSayyad,  ISNULL(dbo.[CheckEditedDest].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[CheckEditedDest].SahebCheckMobile,'') AS SahebCheckMobile  FROM         dbo.InvoiceEditedDest INNER JOIN     dbo.SanadIndexEditedDest ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.SanadIndexEditedDest.InvoiceEditedDestId INNER JOIN     dbo.[CheckEditedDest] ON dbo.SanadIndexEditedDest.CheckEditedDestId = dbo.[CheckEditedDest].CheckEditedDestId INNER JOIN     dbo.Customer ON dbo.InvoiceEditedDest.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[CheckEditedDest].BankId = dbo.Banks.BankId  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN " + strWhere + ")  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "اطلاعات چک");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Loads the Vaseteh customer names attached to each invoice. An invoice can have
            // several, and each becomes its own row.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId AS InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceEditedDestVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceEditedDestVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE (dbo.InvoiceEditedDestVaseteh.InvoiceEditedDestId IN " + strWhere + ")  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "اطلاعات واسطه");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // This query and the next one are the same except for the AdjustmentTypeId filter, 1
            // here and 2 below. Each fills its own table, so the two groups stay apart in the
            // report.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId AS InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount,  dbo.InvoiceEditedDestAdjustment.CommentLine  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN " + strWhere + ") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "جدول اضافات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId As InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceEditedDestAdjustment.Amount,  dbo.InvoiceEditedDestAdjustment.CommentLine  FROM         dbo.InvoiceEditedDestAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceEditedDestAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceEditedDestAdjustment.InvoiceEditedDestId IN " + strWhere + ") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dt, "جدول کسورات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            #endregion

            //دریافت سریال کالاها
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                for (int i = 0; i < dt.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // Serials are fetched with one FindAllSeialOfInvoice call per item row. The
                    // item id is placed straight into the WHERE text that the call receives.
                    Int64 InvoiceItemId = Convert.ToInt64(dt.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet dtt = new DataSet();
                    dtt = m_Product_Serial_InvoiceEditedDestDA.FindAllSeialOfInvoice(
                        " Where (dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId=" + InvoiceItemId + ") ");

                    // Each serial row is copied into a new row of the data set's serial table,
                    // keyed by InvoiceItemId so the report can relate it to its item.
                    for (int j = 0; j < dtt.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow dr = dt.Tables["اطلاعات سریال کالا"].NewRow();
                        dr["InvoiceItemId"] =
                            Convert.ToInt64(dtt.Tables["Product_Serial"].Rows[j]["InvoiceEditedDestItemId"]);
                        dr["Product_SerialId"] =
                            Convert.ToInt32(dtt.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        dr["ProductSerialDescription"] += Convert.ToString(dtt.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        dr["ProductSerial"] = Convert.ToString(dtt.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        dr["ShenasehRahgiri"] =
                            Convert.ToString(dtt.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        dr["Description"] = Convert.ToString(dtt.Tables["Product_Serial"].Rows[j]["Description"]);
                        dt.Tables["اطلاعات سریال کالا"].Rows.Add(dr);
                    }
                }
            // Reaching this point means every query succeeded. All tables and the computed columns
            // are filled.
            return dt;

        }

        private void checkEdit_DirectPrint_Click(object sender, EventArgs e)
        {

        }

        #region Invoice_PreviewReport_ControlEvents
        /// <summary>
        /// Saves the direct-print flag for this PC right away, under a key built from the invoice
        /// type. The printer panel is shown only while direct printing is on, and the confirm
        /// button caption switches between its print and preview labels to match.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The host name is trimmed and lower-cased, so the same machine always maps to the
            // same settings key whatever case the name is reported in.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "Invoice" + myInvoiceType.ToString() + "DirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }
        /// <summary>
        /// Opens the standard print dialog with network printers listed. Only on OK does it show
        /// the chosen printer and save it as this PC's default for the current invoice type. Cancel
        /// leaves both the text box and the stored setting unchanged.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultInvoice" + myInvoiceType.ToString() + "PrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }
        /// <summary>
        /// Saves the copy count on every value change. Unlike the other settings here, it goes
        /// through m_InvoicePrintSettingDA and is not keyed by host name.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId("Invoice" + myInvoiceType.ToString() + "FewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        /// <summary>
        /// Saves the chosen report as this PC's default under reportKey. The selected value is
        /// passed through SafeFarsiStr before it is stored.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));

        }

        #endregion

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens, then all but
        /// ReportName are hidden and ReportName gets its caption. The data source must expose every
        /// column named here, or the indexer returns nothing and setting Visible fails.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookup = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookup != null)
            {
                lookup.Properties.PopulateColumns();
                lookup.Properties.Columns["ReportKey"].Visible = false;
                lookup.Properties.Columns["StiReportFileStream"].Visible = false;
                lookup.Properties.Columns["CreateDate"].Visible = false;
                lookup.Properties.Columns["CreateTime"].Visible = false;
                lookup.Properties.Columns["Description"].Visible = false;
                lookup.Properties.Columns["UserName"].Visible = false;
                lookup.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }

        }
        
        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, not during
        /// finalization, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
