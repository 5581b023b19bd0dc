/*
 * Gathers everything the invoice report prints for a set of invoices into one typed dataset. The
 * method builds a single IN list from myInvoiceIdList and splices it into every query, so each
 * table is limited to the same invoices. Child rows carry InvoiceId, SanadId or InvoiceItemId so
 * the report can relate them to their parent. The steps run in a fixed order: header, customers
 * and then their balances, items and then their derived columns, checks, Vaseteh names, the two
 * adjustment tables, optional serials, and attachments. The serial step reads the item rows, so it
 * must run after the items are loaded.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System.Data;
using System.Data.SqlClient;
using System;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Data.Common;
using System.Data.SqlTypes;
using Stimulsoft.Report;
using Welvevik.MODEL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.XtraBars;
namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Builds the dataset for the invoice report from the ids in myInvoiceIdList. Each query
        /// runs on its own connection. A failed query is shown in a message box and null is
        /// returned, so the caller prints nothing.
        /// </summary>
        stiDataSet.InvoiceX_DataSet GetInvoiceXGridDtos()
        {
            // Builds the SQL IN list shared by every query below. For ids 5 and 9 the loop gives
            // "(5, 9, ". The trailing comma and space are then cut, giving "(5, 9", and the
            // closing parenthesis makes "(5, 9)".
            string RetStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                RetStr = RetStr + myInvoiceIdList[i] + ", ";
            }//for_i
            // Removes the final ", " that the loop adds after the last id.
            RetStr = RetStr.Substring(0, RetStr.Length - 2);
            RetStr = RetStr + ")";

            // This typed dataset is the only result. Each Fill call below writes into the table
            // whose name it passes, and the report reads those tables by the same names.
            stiDataSet.InvoiceX_DataSet RetDS = new stiDataSet.InvoiceX_DataSet();
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Header query, giving one row per invoice. SanadNumber is sanadnumber1 alone
                    // when sanadnumber2 is 0, and otherwise both numbers joined by a slash: 1520
                    // and 3 give "1520/3". Because the joins to Sanad and Users are inner joins,
                    // an invoice with no matching row in either table is left out.
                    cm.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) " +
                           " + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, " +
                           "  dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, " +
                           "  dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas, " +
                           "  dbo.Invoice.Description, dbo.Invoice.TotalVazn " + " FROM         dbo.Invoice INNER JOIN " +
                           " dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                           " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                           "  WHERE (dbo.Invoice.InvoiceId IN" + RetStr + ") ";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        // The connection is opened before Fill, so the adapter leaves it open and
                        // the enclosing using block closes it.
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            // A timeout of 0 lets the query run with no time limit. Every query in
                            // this method sets the same value.
                            da.SelectCommand.CommandTimeout = 0;
                            // The catch below covers both opening the connection and filling the
                            // table. On failure the later steps never run, and the partly filled
                            // dataset is dropped along with the null return.
                            da.Fill(RetDS, "اطلاعات فاکتور");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Joins through Invoice, so the result has one customer row per selected
                    // invoice. A customer who appears on two invoices therefore gets two rows.
                    // Mandeh is selected as the constant 0.0 and only serves as a column for the
                    // loop after this block to overwrite. City and Region use outer joins with
                    // ISNULL, so a customer with no city or region still appears, with empty
                    // names.
                    cm.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                           "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  " +
                           "  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName, ISNULL(dbo.Region.RegionName, '') AS RegionName  " +
                           "  FROM dbo.Customer INNER JOIN " +
                           " dbo.Invoice ON dbo.Invoice.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN  " +
                           " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  " +
                           "  LEFT OUTER JOIN  " +
                           " dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId " +
                           " WHERE (dbo.Invoice.InvoiceId IN " + RetStr + ")  ";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the customer table. The balance loop that follows reads the
                            // CustomerId values from this table, so it must come after this fill.
                            da.Fill(RetDS, "اطلاعات طرف حساب");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn
            // Fills each placeholder balance with RetMandehHesab, which runs once per row,
            // including repeated customers.
            for (int i = 0; i < RetDS.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                // CustomerId comes from the row just loaded, so each row's balance is fetched for
                // the customer on that row.
                int CustomerId = Convert.ToInt32(RetDS.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal vMandeh = m_CustomerDA.RetMandehHesab(CustomerId);
                RetDS.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = vMandeh;
            }//for i

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Item query, ordered by InvoiceItemId. TotalPrice is computed in SQL as
                    // SubTotalPrice - DiscountValue + Maliat + Avarez, so 1000 - 100 + 90 + 10
                    // gives 1000. JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice are selected as constants and only serve as
                    // columns for the loop below to fill. The chain of inner joins drops any item
                    // that lacks a matching Product_Anbar, Product, group or UOM row.
                    // MasrafkonandehPrice and the three percent and fee columns come back as 0.0
                    // when they are null.
                    cm.CommandText = " SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                           "  dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,  " +
                           "  dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,  " +
                           "  dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description, " +
                           "  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,  " +
                           "  dbo.InvoiceItem.Arz, ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  " +
                           "  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  " +
                           "  ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent , " +
                           "  ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent  " +
                           "  FROM  " +
                           "  dbo.Invoice INNER JOIN  " +
                           "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  " +
                           "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                           "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN  " +
                           "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                           "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                           "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                           "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                           "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId  " +
                           "  WHERE (dbo.InvoiceItem.InvoiceId IN " + RetStr + ")  " +
                           "  Order By dbo.InvoiceItem.InvoiceItemId ";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the item table. Both the derived-column loop and the serial
                            // step read this table, so this fill must happen before either of
                            // them.
                            da.Fill(RetDS, "اطلاعات اقلام فاکتور");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn
            // Fills each item row's placeholder columns from the values just loaded. Take Few 3,
            // FewInUOM 12, Price 120, DiscountValue 30, MasrafkonandehPrice 150, Maliat 9 and
            // Avarez 1.
            for (int i = 0; i < RetDS.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal vFew=Convert.ToDecimal(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal vFewInUOM = Convert.ToDecimal(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string vBaseUOMName = Convert.ToString( RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal vPrice = Convert.ToDecimal(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal vDiscountValue = Convert.ToDecimal(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal vMasrafkonandehPrice = Convert.ToDecimal(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal vMaliat = Convert.ToDecimal(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal vAvarez = Convert.ToDecimal(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // UnitMoadel is Few × FewInUOM, passed through m_CommonDA.FixedMyNumber, then a
                // space and the base unit name. With the example values, 3 × 12 gives "36" as the
                // input.
                RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(vFew * vFewInUOM)) + " " + vBaseUOMName;
                // JozPrice is the price spread over FewInUOM: 120 / 12 gives 10.
                RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] =vPrice/ vFewInUOM;
                // Division binds before subtraction, so the discount is spread per unit before it
                // is taken off the price: 120 - 30 / 3 gives 110.
                RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = vPrice- vDiscountValue/vFew;
                // With the example values this is 3 × (150 - 120) + 30 - 9 - 1, which gives 110.
                RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = vFew*(vMasrafkonandehPrice-vPrice)+vDiscountValue-vMaliat-vAvarez;

            }//for_i



            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Check query. Invoices reach their checks through SanadIndex, so an invoice
                    // with several checks yields several rows and an invoice with none yields no
                    // row. Because the join to Banks is an inner join, a check with no matching
                    // bank is left out. Each row keeps InvoiceId so it can be tied back to its
                    // invoice.
                    cm.CommandText = "SELECT   dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, " +
                           " dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, " +
                           " dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, " +
                           " dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad,  " +
                           "  ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile " +
                           " FROM         dbo.Invoice INNER JOIN " +
                           "    dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN " +
                           "    dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN " +
                           "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                           "    dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
                           " Where (dbo.Invoice.InvoiceId IN " + RetStr + ") ";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(RetDS, "اطلاعات چک");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Vaseteh names are taken from the Customer table by matching VasetehId,
                    // giving one row per InvoiceVaseteh link for the selected invoices.
                    cm.CommandText = " SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName  AS VasetehName " +
                           " FROM         dbo.InvoiceVaseteh INNER JOIN " +
                           " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " +
                           " Where (dbo.InvoiceVaseteh.InvoiceId IN " + RetStr + ") ";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(RetDS, "اطلاعات واسطه");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Loads adjustments whose AdjustmentTypeId is 1 into their own table. The next
                    // block runs the same query for type 2 and writes it to a separate table.
                    cm.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
                           " FROM         dbo.InvoiceAdjustment INNER JOIN " +
                           "     dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                           " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND " +
                           " (dbo.InvoiceAdjustment.InvoiceId IN " + RetStr + ") ";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(RetDS, "جدول اضافات فاکتور");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Same query as the block above, with AdjustmentTypeId 2, writing to the other
                    // adjustment table.
                    cm.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
                           " FROM         dbo.InvoiceAdjustment INNER JOIN " +
                           "     dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                           " WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND " +
                           " (dbo.InvoiceAdjustment.InvoiceId IN " + RetStr + ") ";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(RetDS, "جدول کسورات فاکتور");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn

            // This step runs only when _Kit contains "ProductSerial" somewhere after its first
            // character. IndexOf returns -1 when the text is absent and 0 when it starts the
            // string, and neither value passes the test.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < RetDS.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // Serials are loaded one item at a time, so this step makes one
                    // FindAllSeialOfInvoice call per item row. The filter text passed in is built
                    // from that item's id.
                    Int64 vInvoiceItemId = Convert.ToInt64(RetDS.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet ds = new DataSet();
                    ds = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + vInvoiceItemId + ") ");
                    // Reads the "Product_Serial" table from the returned dataset and copies each
                    // of its rows into the dataset's serial table. That table is filled only here
                    // and is not loaded by a query.
                    for (int j = 0; j < ds.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow filRow = RetDS.Tables["اطلاعات سریال کالا"].NewRow();

                        filRow["InvoiceItemId"] = Convert.ToInt64(ds.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        filRow["Product_SerialId"] = Convert.ToInt32(ds.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // Since filRow is new, this appends the serial and a trailing space to
                        // whatever the new row holds by default in ProductSerialDescription.
                        filRow["ProductSerialDescription"] += Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        filRow["ProductSerial"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        filRow["ShenasehRahgiri"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        filRow["Description"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["Description"]);

                        RetDS.Tables["اطلاعات سریال کالا"].Rows.Add(filRow);
                    }//for j

                }//for i
            }//if

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // Attachments are matched through the invoice's SanadId, and rows whose
                    // Attachment is null are left out.
                    cm.CommandText = "" +
                           "" +
                           " SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment " +
                           " FROM dbo.Invoice INNER JOIN " +
                           " dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId " +
                           " WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) AND (dbo.Invoice.InvoiceId IN " + RetStr + ")";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(RetDS, "اطلاعات پیوست سند");
                        }//using da
                    }
                    catch (Exception ex)
                    {
                        // This error box is shown without an owner window, unlike the boxes in the
                        // other blocks, which pass this.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }


                }//using cm
            }//using cn

            // Reached only when every query has succeeded, so all query-filled tables are present
            // in the dataset, even where a table has no rows.
            return RetDS;
        }

    }
}
