/*
 * Builds the data set behind an edited-invoice print preview from the ids in myInvoiceIdList. One
 * query fills the invoice header table and a second fills the line-item table, each on its own
 * short-lived connection. A loop then fills the per-item unit, unit-price and profit columns from
 * values in each row. When the ProductSerial check on SplashForm._Kit passes, serial rows are
 * copied in for each item. If either query fails, the user sees a message box and the caller gets
 * null instead of a data set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : Forms.PreviewReport.MyBase_PreviewReport
    {
        private stiDataSet.InvoiceZ_DataSet GetInvoiceEditedDestZGridDtos()
        {
            #region InvoiceIdStr
            // Turns the id list into a SQL IN list that both queries reuse. For ids 5 and 9 the
            // loop builds "(5, 9, ", the trim drops the trailing ", " and the close gives "(5,
            // 9)". At least one id is expected, since the trim removes two characters.
            string InvoiceIdStr = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                InvoiceIdStr += myInvoiceIdList[i] + ", ";
            }
            InvoiceIdStr = InvoiceIdStr.Substring(0, InvoiceIdStr.Length - 2);
            InvoiceIdStr += ")";
            #endregion

            // One typed data set collects all tables, so the header, item and serial rows end up
            // together for the report.
            stiDataSet.InvoiceZ_DataSet ds = new stiDataSet.InvoiceZ_DataSet();
            using (SqlConnection myCnn = new SqlConnection(Forms.SplashForm.ConStr))
            {
                using (SqlCommand MyCmd = new SqlCommand())
                {
                    MyCmd.Connection = myCnn;
                    MyCmd.CommandType = CommandType.Text;
                    // A sanad number with a zero second part prints alone, otherwise as a slash
                    // pair: sanadnumber1 120 with sanadnumber2 0 gives "120", with 2 gives
                    // "120/2".
                    MyCmd.CommandText = " SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId AS InvoiceId, dbo.InvoiceEditedDest.CustomerId, dbo.InvoiceEditedDest.SanadEditedDestId AS SanadId, " +
                              " CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) " +
                              " AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedDest.InvoiceNumber, dbo.InvoiceEditedDest.InvoiceDate, dbo.InvoiceEditedDest.FNaghd, " +
                              "  dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, dbo.InvoiceEditedDest.SubTotalPrice, dbo.InvoiceEditedDest.TotalDiscount, " +
                              " dbo.InvoiceEditedDest.TotalCharge, dbo.InvoiceEditedDest.TotalPrice, dbo.InvoiceEditedDest.TotalProduct, " +
                              "  dbo.InvoiceEditedDest.SumMaliat, dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TasviehDate, dbo.InvoiceEditedDest.EndComment, dbo.InvoiceEditedDest.TimeUser, " +
                              " dbo.InvoiceEditedDest.HasTasviehDate, dbo.InvoiceEditedDest.MohlatTasviyehRaas, " +
                              "  dbo.InvoiceEditedDest.Description, dbo.InvoiceEditedDest.TotalVazn " +
                              " FROM         dbo.InvoiceEditedDest INNER JOIN " +
                              " dbo.SanadEditedDest ON dbo.InvoiceEditedDest.SanadEditedDestId = dbo.SanadEditedDest.SanadEditedDestId INNER JOIN " +
                              " dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId " +
                              "  WHERE (dbo.InvoiceEditedDest.InvoiceEditedDestId IN" + InvoiceIdStr + ") ";
                    MyCmd.Parameters.Clear();
                    try
                    {
                        myCnn.Open();

                        using (SqlDataAdapter myDA = new SqlDataAdapter(MyCmd))
                        {
                            myDA.SelectCommand = MyCmd;
                            // A timeout of zero lets the fill wait with no limit, so a long query
                            // is not cut off.
                            myDA.SelectCommand.CommandTimeout = 0;
                            // Fills the invoice header table under this name, which the report and
                            // later lookups use.
                            myDA.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query is shown to the user, and null is returned so nothing is
                        // printed.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            using (SqlConnection myCnn = new SqlConnection(Forms.SplashForm.ConStr))
            {
                using (SqlCommand MyCmd = new SqlCommand())
                {
                    MyCmd.Connection = myCnn;
                    MyCmd.CommandType = CommandType.Text;
                    // JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice are selected as placeholders only, so the
                    // columns exist for the loop below to fill. ISNULL on MasrafkonandehPrice
                    // keeps a null out of the decimal conversion in that loop.
                    MyCmd.CommandText = " SELECT     dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId AS InvoiceItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId AS InvoiceId, dbo.Anbar.AnbarName, " +
                                " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                                "   dbo.InvoiceEditedDestItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedDestItem.FewInUOM, " +
                                "   dbo.InvoiceEditedDestItem.Few, dbo.InvoiceEditedDestItem.Price, dbo.InvoiceEditedDestItem.DiscountPercent, dbo.InvoiceEditedDestItem.DiscountValue, " +
                                " dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez, " +
                                "   dbo.InvoiceEditedDestItem.TotalPrice, dbo.InvoiceEditedDestItem.Description, dbo.InvoiceEditedDestItem.MohlatTasviyeh, dbo.InvoiceEditedDestItem.Vazn, dbo.InvoiceEditedDestItem.FewBox, dbo.InvoiceEditedDestItem.ProductArea, dbo.InvoiceEditedDestItem.Tool, " +
                                "   dbo.InvoiceEditedDestItem.Arz, ISNULL(dbo.InvoiceEditedDestItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, " +
                                " 0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , " +
                                " ISNULL(dbo.InvoiceEditedDestItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedDestItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, " +
                                "   ISNULL(dbo.InvoiceEditedDestItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent " +
                                "   FROM   dbo.InvoiceEditedDest INNER JOIN " +
                                "   dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN " +
                                "   dbo.Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                "   dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId " +
                                "  INNER JOIN " +
                                "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                "   dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
                                "   dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId " +
                                " WHERE (dbo.InvoiceEditedDestItem.InvoiceEditedDestId IN " + InvoiceIdStr + ")  ";
                    MyCmd.Parameters.Clear();
                    try
                    {
                        // The item query opens a fresh connection because the header connection
                        // was disposed when its using block ended.
                        myCnn.Open();

                        using (SqlDataAdapter myDA = new SqlDataAdapter(MyCmd))
                        {
                            myDA.SelectCommand = MyCmd;
                            myDA.SelectCommand.CommandTimeout = 0;
                            // Item rows go into their own table, keyed back to the header by the
                            // InvoiceId alias.
                            myDA.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // As with the header query, a failure here discards the partly filled data
                        // set and returns null.
                        return null;
                    }
                }
            }

            // Fills the placeholder columns of each item row from values already in that row. No
            // database call is made.
            for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal Maliat = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // The count in base units is Few times FewInUOM, passed through FixedMyNumber and
                // followed by the base unit name. For example, 3 units of 12 give 36 and then that
                // name.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // Price per base unit. A Price of 240 with FewInUOM 12 gives 20.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // Division binds first, so the row discount is spread per unit before it is taken
                // off the price. Price 240, DiscountValue 60 and Few 3 give 240 - 20 = 220.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - DiscountValue / Few;
                // Line profit against the consumer price. Few 3, MasrafkonandehPrice 300, Price
                // 240, DiscountValue 60, Maliat 10 and Avarez 5 give 3 × 60 + 60 - 10 - 5 = 225.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = Few * (MasrafkonandehPrice - Price) + DiscountValue - Maliat - Avarez;
            }




            // Serial rows are gathered only when IndexOf finds "ProductSerial" in _Kit at a
            // position above zero.
            if (Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long InvoiceItemId = Convert.ToInt64(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet ds1 = new DataSet();
                    // Runs one serial lookup per item row, filtered by that row's InvoiceItemId.
                    // The lookup reads the Product_Serial table of the returned set.
                    ds1 = m_Product_Serial_InvoiceEditedDestDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId=" + InvoiceItemId + ") ");

                    for (int j = 0; j < ds1.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        // Each serial becomes a new row in the data set's serial table, linked to
                        // its item through InvoiceItemId.
                        DataRow MyDataRow = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        MyDataRow["InvoiceItemId"] = Convert.ToInt64(ds1.Tables["Product_Serial"].Rows[j]["InvoiceEditedDestItemId"]);
                        MyDataRow["Product_SerialId"] = Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        MyDataRow["ProductSerialDescription"] += Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        MyDataRow["ProductSerial"] = Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        MyDataRow["ShenasehRahgiri"] = Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        MyDataRow["Description"] = Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["Description"]);
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(MyDataRow);
                    }
                }
            }

            // On success the set holds the header, item and, when gathered, serial tables.
            return ds;
        }

    }
}
