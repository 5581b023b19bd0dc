/*
 * Builds the data sets behind the invoice preview for the ids in myInvoiceIdList. Each method
 * joins the ids into an SQL IN list and fills a header table and an item table, opening a fresh
 * connection for each query. It then computes four derived quantity and price columns on every
 * item row, and copies each item's serials into a serial table when _Kit names ProductSerial. The
 * Q method reads the InvoiceEditedDest tables into an InvoiceQ_DataSet, while the Z method reads
 * the Invoice tables into an InvoiceZ_DataSet and also loads sanad attachments. A failed open or
 * fill shows an error box and returns null, so callers must test the result before using it.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Loads header, item and serial rows for the InvoiceEditedDest records whose ids are in
        /// myInvoiceIdList. The SQL aliases give the keys the names InvoiceId, SanadId and
        /// InvoiceItemId, so these tables carry the same key names as the ones GetInvoiceZGridDtos
        /// fills. The derived columns and serials are handled only after both fills succeed.
        /// </summary>
        private InvoiceQ_DataSet GetInvoiceEditedDestQGridDtos()
        {

            // Builds the IN list. For ids 5 and 9 the loop yields "(5, 9, ", the trim drops the
            // last comma and space, and the close gives "(5, 9)". At least one id is needed: with
            // none the string is just "(", its length minus two is negative, and Substring throws.
            string strlist = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                strlist += myInvoiceIdList[i] + ", ";
            }
            strlist = strlist.Substring(0, strlist.Length - 2);
            strlist += ")";

            // Typed data set whose tables are all addressed by name below, so every name string
            // must match a table in it.
            InvoiceQ_DataSet myDataSet = new InvoiceQ_DataSet();

            // Each query gets its own connection, which this using block closes and disposes
            // before the next query opens one.
            using (SqlConnection cnn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = cnn;
                    sqlCom.CommandType = CommandType.Text;
                    // Header query with the ids inlined through strlist. SanadNumber joins the two
                    // sanad number parts: 120 and 0 give "120", and 120 and 3 give "120/3". The
                    // inner joins leave out any invoice whose SanadEditedDest or Users row is
                    // absent.
                    sqlCom.CommandText = "SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.InvoiceEditedDest.CustomerId, " +
                                         "                      dbo.InvoiceEditedDest.SanadEditedDestId AS SanadId, " +
                                         "					   CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) " +
                                         "					   ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                         "					   dbo.Users.UserName, dbo.InvoiceEditedDest.InvoiceNumber, dbo.InvoiceEditedDest.InvoiceDate,  " +
                                         "                      dbo.InvoiceEditedDest.FNaghd,   dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, " +
                                         "					  dbo.InvoiceEditedDest.SubTotalPrice, dbo.InvoiceEditedDest.TotalDiscount, dbo.InvoiceEditedDest.TotalCharge,  " +
                                         "					  dbo.InvoiceEditedDest.TotalPrice, dbo.InvoiceEditedDest.TotalProduct,   dbo.InvoiceEditedDest.SumMaliat, " +
                                         "					  dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TasviehDate, dbo.InvoiceEditedDest.EndComment, dbo.InvoiceEditedDest.TimeUser,  " +
                                         "					  dbo.InvoiceEditedDest.HasTasviehDate, dbo.InvoiceEditedDest.MohlatTasviyehRaas,   " +
                                         "                      dbo.InvoiceEditedDest.Description, dbo.InvoiceEditedDest.TotalVazn  " +
                                         "FROM         dbo.InvoiceEditedDest INNER JOIN  " +
                                         "                      dbo.SanadEditedDest ON dbo.InvoiceEditedDest.SanadEditedDestId = dbo.SanadEditedDest.SanadEditedDestId INNER JOIN  " +
                                         "					   dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId   " +
                                         "WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN" + strlist + ") ";
                    // Nothing is added to Parameters; every value this command needs is already in
                    // its text.
                    sqlCom.Parameters.Clear();
                    try
                    {
                        // Open sits inside the try, so connection failures are shown in the same
                        // message box. After the box closes, null is returned and nothing is printed.
                        cnn.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(sqlCom))
                        {
                            myDA.SelectCommand = sqlCom;
                            // A CommandTimeout of zero lets the query run without a time limit.
                            myDA.SelectCommand.CommandTimeout = 0;
                            // Header rows go into the table of this name; the same name string
                            // must be used wherever this table is read.
                            myDA.Fill(myDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection cnn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = cnn;
                    sqlCom.CommandType = CommandType.Text;
                    // Item query. JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice come back as zero or empty placeholders and
                    // are overwritten in the loop below. ISNULL turns a missing consumer price,
                    // manufacturer price or profit percentage into 0.0, so Convert.ToDecimal reads
                    // MasrafkonandehPrice without meeting DBNull. An item is returned only when
                    // its warehouse, product-warehouse pair, product, subgroup, main group and
                    // both units exist. No ORDER BY is given here, unlike the Z item query.
                    sqlCom.CommandText = " SELECT     dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId AS InvoiceItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId As InvoiceId, " +
                                         "dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   " +
                                         " dbo.InvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName,  " +
                                         " dbo.InvoiceEditedDestItem.FewInUOM,    dbo.InvoiceEditedDestItem.Few, dbo.InvoiceEditedDestItem.Price, dbo.InvoiceEditedDestItem.DiscountPercent, " +
                                         " dbo.InvoiceEditedDestItem.DiscountValue, dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez, " +
                                         " dbo.InvoiceEditedDestItem.TotalPrice, dbo.InvoiceEditedDestItem.Description, dbo.InvoiceEditedDestItem.MohlatTasviyeh, dbo.InvoiceEditedDestItem.Vazn, dbo.InvoiceEditedDestItem.FewBox, dbo.InvoiceEditedDestItem.ProductArea, dbo.InvoiceEditedDestItem.Tool, dbo.InvoiceEditedDestItem.Arz, " +
                                         "ISNULL(dbo.InvoiceEditedDestItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  " +
                                         "ISNULL(dbo.InvoiceEditedDestItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedDestItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  " +
                                         "ISNULL(dbo.InvoiceEditedDestItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent " +
                                         "  " +
                                         "FROM   dbo.InvoiceEditedDest INNER JOIN  " +
                                         " dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN  " +
                                         " dbo.Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                                         " dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                                         " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                         " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                         " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                         " dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                                         " dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId " +
                                         " WHERE (dbo.InvoiceEditedDestItem.InvoiceEditedDestId IN " + strlist + ") ";
                    sqlCom.Parameters.Clear();
                    try
                    {
                        // This second connection opens after the header table is already filled; a
                        // failure here still returns null and discards that table.
                        cnn.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(sqlCom))
                        {
                            myDA.SelectCommand = sqlCom;
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(myDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }

                }
            }

            // Fills the four placeholder columns on every item row. Few and FewInUOM are divisors
            // below, and decimal division by zero throws, so each row needs nonzero values for
            // both.
            for (int i = 0; i < myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal few = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal fewInUOM = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string baseUOMName = Convert.ToString(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discountValue = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal masrafPrice = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliatPrice = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarezPrice = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // Quantity in base units followed by the base unit name: Few 3 and FewInUOM 12
                // pass "36" to FixedMyNumber, then a space and BaseUOMName are appended.
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUOM)) + " " + baseUOMName;
                // Price per base unit: Price 120 with FewInUOM 12 gives 10.
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / fewInUOM;
                // Spreads the row discount over the quantity: Price 100, DiscountValue 30 and Few
                // 3 give 100 - 10 = 90.
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - (discountValue / few);
                // Row margin against the consumer price: Few 3, MasrafkonandehPrice 120, Price
                // 100, DiscountValue 30, Maliat 9 and Avarez 3 give 3 × 20 + 30 - 9 - 3 = 78.
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = few * (masrafPrice - price) + discountValue - maliatPrice - avarezPrice;
            }

            // The test is IndexOf greater than zero, so serial rows are gathered only when
            // ProductSerial occurs in _Kit after its first character.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // Every item row triggers its own serial lookup, so the number of extra
                    // queries equals the number of item rows.
                    long invoiceItemId = Convert.ToInt64(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet myDs1 = new DataSet();
                    // The where clause selects the serials linked to this InvoiceEditedDestItemId,
                    // and the result is read from its Product_Serial table.
                    myDs1 = m_Product_Serial_InvoiceEditedDestDA.FindAllSeialOfInvoice(" Where " +
                                                                                       " (dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId=" +
                                                                                       invoiceItemId + ") ");

                    for (int j = 0; j < myDs1.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow myDr = myDataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        // The source key InvoiceEditedDestItemId is stored as InvoiceItemId,
                        // matching the item table's alias so each serial row links back to its
                        // item.
                        myDr["InvoiceItemId"] = Convert.ToInt64(myDs1.Tables["Product_Serial"].Rows[j]["InvoiceEditedDestItemId"]);
                        myDr["Product_SerialId"] = Convert.ToInt32(myDs1.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // The += joins the serial and one space onto whatever value the new row
                        // already holds for this column.
                        myDr["ProductSerialDescription"] +=
                            Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        myDr["ProductSerial"] = Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        myDr["ShenasehRahgiri"] = Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        myDr["Description"] = Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["Description"]);
                        // Rows are added one at a time; an item with no serials adds nothing.
                        myDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(myDr);
                    }
                }
            }
            // Reached only after both fills have succeeded and the derived columns are written.
            return myDataSet;
        }

        /// <summary>
        /// Loads the same header, item and serial tables as GetInvoiceEditedDestQGridDtos, but from
        /// Invoice, InvoiceItem and Product_Serial_Invoice, and then a table of sanad attachments.
        /// Any failed query, the last one included, shows an error and returns null, which drops
        /// every table filled before it.
        /// </summary>
        private InvoiceZ_DataSet GetInvoiceZGridDtos()
        {

            // Same IN list as in the Q method: ids 5 and 9 become "(5, 9)", and an empty list
            // fails at the Substring trim.
            string strlist = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                strlist += myInvoiceIdList[i] + ", ";
            }
            strlist = strlist.Substring(0, strlist.Length - 2);
            strlist += ")";

            InvoiceZ_DataSet myDataSet = new InvoiceZ_DataSet();

            using (SqlConnection cnn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = cnn;
                    sqlCom.CommandType = CommandType.Text;
                    // Header query. Its columns already carry the names the Q query gets through
                    // aliases, and SanadNumber is built the same way, so 120 and 3 give "120/3".
                    sqlCom.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, " +
                                         "                      CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) " +
                                         "					   ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                         "					   dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,  " +
                                         "                      dbo.Invoice.FNaghd,   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, " +
                                         "					  dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,   dbo.Invoice.SumMaliat, " +
                                         "					  dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser,  " +
                                         "					  dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,   dbo.Invoice.Description, dbo.Invoice.TotalVazn  " +
                                         "FROM         dbo.Invoice INNER JOIN  " +
                                         "                      dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  " +
                                         "					   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId   " +
                                         "WHERE (dbo.Invoice.InvoiceId IN" + strlist + ") ";
                    sqlCom.Parameters.Clear();
                    try
                    {
                        // A failed open or fill is shown to the user, and null is returned.
                        cnn.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(sqlCom))
                        {
                            myDA.SelectCommand = sqlCom;
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(myDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Returning here leaves the data set unfilled; the caller receives null.
                        return null;
                    }
                }
            }

            using (SqlConnection cnn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = cnn;
                    sqlCom.CommandType = CommandType.Text;
                    // Item query with the same placeholders, ISNULL defaults and joins as the Q
                    // item query. ORDER BY InvoiceItemId puts the item rows, and therefore the
                    // serial lookups made over them, in id order.
                    sqlCom.CommandText = " SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, " +
                                         "dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   " +
                                         " dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName,  " +
                                         " dbo.InvoiceItem.FewInUOM,    dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, " +
                                         " dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, " +
                                         " dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool, dbo.InvoiceItem.Arz, " +
                                         "ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice ,  " +
                                         "ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  " +
                                         "ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent " +
                                         "  " +
                                         "FROM   dbo.Invoice INNER JOIN  " +
                                         " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  " +
                                         " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                                         " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId " +
                                         " INNER JOIN  " +
                                         " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                         " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                         " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                         " dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                                         " dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId " +
                                         " WHERE (dbo.InvoiceItem.InvoiceId IN" + strlist + ") " +
                                         " Order By dbo.InvoiceItem.InvoiceItemId ";
                    sqlCom.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(sqlCom))
                        {
                            myDA.SelectCommand = sqlCom;
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(myDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Returning here discards the header rows already filled.
                        return null;
                    }

                }
            }

            // Same derivations as in the Q method. For Price 120, FewInUOM 12, Few 3 and
            // DiscountValue 30, JozPrice is 10 and UnitPriceAfterDiscount is 120 - 10 = 110.
            for (int i = 0; i < myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal few = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal fewInUOM = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string baseUOMName = Convert.ToString(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discountValue = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal masrafPrice = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliatPrice = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarezPrice = Convert.ToDecimal(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUOM)) + " " + baseUOMName;
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / fewInUOM;
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - (discountValue / few);
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = few * (masrafPrice - price) + discountValue - maliatPrice - avarezPrice;
            }

            // Same greater-than-zero ProductSerial test as in the Q method. Here the lookup goes
            // through m_Product_Serial_InvoiceDA, and the source key column is already named
            // InvoiceItemId.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long invoiceItemId = Convert.ToInt64(myDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet myDs1 = new DataSet();
                    myDs1 = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where " +
                                                                              " (dbo.Product_Serial_Invoice.InvoiceItemId=" +invoiceItemId + ") ");

                    for (int j = 0; j < myDs1.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow myDr = myDataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        myDr["InvoiceItemId"] = Convert.ToInt64(myDs1.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        myDr["Product_SerialId"] = Convert.ToInt32(myDs1.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // Joins the serial and one space onto the new row's existing value for
                        // this column.
                        myDr["ProductSerialDescription"] += Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        myDr["ProductSerial"] = Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        myDr["ShenasehRahgiri"] = Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        myDr["Description"] = Convert.ToString(myDs1.Tables["Product_Serial"].Rows[j]["Description"]);
                        myDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(myDr);
                    }
                }
            }

            // Attachment query. It runs after the serial rows are built, so a failure here
            // discards them along with the header and item tables. Only non-NULL attachments are
            // read, and a sanad with several attachments gives one row for each.
            using (SqlConnection cnn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = cnn;
                    sqlCom.CommandType = CommandType.Text;
                    sqlCom.CommandText = " SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment " +
                                         " FROM dbo.Invoice INNER JOIN " +
                                         "  dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId " +
                                         " WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) " +
                                         " AND (dbo.Invoice.InvoiceId IN " + strlist + ")";
                    sqlCom.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(sqlCom))
                        {
                            myDA.SelectCommand = sqlCom;
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(myDataSet, "اطلاعات پیوست سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other error boxes in this file, this one is shown without the
                        // form as its owner.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            // Holds header, item, serial and attachment tables; the serial table gets no rows from
            // this method unless the ProductSerial test passed.
            return myDataSet;
        }
    }


}
