/*
 * Loads a typed report DataSet for the invoice ids in myInvoiceIdList, with one method reading
 * deleted invoices and the other reading edited-source invoices. Each method runs two SQL queries
 * on its own connection from SplashForm.ConStr: first the invoice header rows, then their item
 * rows. It then computes the display columns on each item row. When SplashForm._Kit names
 * ProductSerial, it also adds one serial row per serial found for each item. A failing query shows
 * a message box and makes the method return null, so callers must check for null before binding
 * the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Welvevik.MODEL.DA;
using DevExpress.XtraGrid;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Returns header, item and optional serial tables for the deleted invoices whose
        /// InvoiceDeletedId is in myInvoiceIdList; the item loop needs the item table filled, so
        /// the two fills must run in this order.
        /// </summary>
        private stiDataSet.InvoiceZ_DataSet GetInvoiceDeletedZGridDtos()
        {
            // Builds the SQL IN list by plain concatenation, so each id is written with its
            // ToString form; ids 5 and 9 give "(5, 9, " after the loop.
            string myInvoiceIdListString = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                myInvoiceIdListString += myInvoiceIdList[i] + ", ";
            }
            // Drops the trailing ", " left by the loop; "(5, 9, " becomes "(5, 9" and then "(5,
            // 9)" once the closing parenthesis is added.
            myInvoiceIdListString = myInvoiceIdListString.Substring(0, myInvoiceIdListString.Length - 2);
            myInvoiceIdListString += ")";

            // The typed dataset already defines the tables that the fills and the serial step
            // address by name, including the serial table that no query fills.
            stiDataSet.InvoiceZ_DataSet ds = new stiDataSet.InvoiceZ_DataSet();

            // Each query gets its own connection, which the using block closes and disposes even
            // when the catch returns early.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Header query for deleted invoices. SanadNumber is sanadnumber1 alone when
                    // sanadnumber2 is 0, else "sanadnumber1/sanadnumber2"; for example 120 and 3
                    // give "120/3". The inner joins leave out any invoice with no matching
                    // SanadDeleted or Users row.
                    cmd.CommandText = @"SELECT     dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.InvoiceDeleted.CustomerId, dbo.InvoiceDeleted.SanadDeletedId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10))
                                          ELSE CAST(sanadnumber1 AS varchar(10)) 
                                          + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceDeleted.InvoiceNumber, dbo.InvoiceDeleted.InvoiceDate, dbo.InvoiceDeleted.FNaghd, 
                                          dbo.InvoiceDeleted.Fcart, dbo.InvoiceDeleted.FCheck, dbo.InvoiceDeleted.FNesieh, dbo.InvoiceDeleted.SubTotalPrice, dbo.InvoiceDeleted.TotalDiscount, dbo.InvoiceDeleted.TotalCharge, dbo.InvoiceDeleted.TotalPrice, dbo.InvoiceDeleted.TotalProduct, 
                                          dbo.InvoiceDeleted.SumMaliat, dbo.InvoiceDeleted.SumAvarez, dbo.InvoiceDeleted.TasviehDate, dbo.InvoiceDeleted.EndComment, dbo.InvoiceDeleted.TimeUser, dbo.InvoiceDeleted.HasTasviehDate, dbo.InvoiceDeleted.MohlatTasviyehRaas, 
                                          dbo.InvoiceDeleted.Description, dbo.InvoiceDeleted.TotalVazn
                                          FROM         dbo.InvoiceDeleted INNER JOIN
                                          dbo.SanadDeleted ON dbo.InvoiceDeleted.SanadDeletedId = dbo.SanadDeleted.SanadDeletedId INNER JOIN
                                          dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId
                                        WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + myInvoiceIdListString + ") ";
                    // The command carries no parameters; the ids travel inside the command text.
                    cmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened here, so Fill finds it open and leaves it that
                        // way; closing is left to the using block.
                        cn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fill loads the result into the dataset table with this name; the
                            // report and the loop below depend on that exact table name.
                            adapter.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure a message is shown and null is returned.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Only reached when the header fill succeeded; the item rows are read on a second,
            // fresh connection.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Item query for the same ids. It returns JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice as 0.0 or ''
                    // placeholders so the table has those columns for the loop to overwrite.
                    // ISNULL turns missing MasrafkonandehPrice and producer values into 0.0, which
                    // keeps Convert.ToDecimal working on them. UOM is joined twice, as the base
                    // unit and as the item's own unit. The join through Product_Anbar needs the
                    // item's warehouse and product pair to exist there.
                    cmd.CommandText = @" SELECT     dbo.InvoiceDeletedItem.InvoiceDeletedItemId AS InvoiceItemId, dbo.InvoiceDeletedItem.InvoiceDeletedId AS InvoiceId, dbo.Anbar.AnbarName, 
                                         dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                                         dbo.InvoiceDeletedItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceDeletedItem.FewInUOM, 
                                         dbo.InvoiceDeletedItem.Few, dbo.InvoiceDeletedItem.Price, dbo.InvoiceDeletedItem.DiscountPercent, dbo.InvoiceDeletedItem.DiscountValue, dbo.InvoiceDeletedItem.SubTotalPrice, dbo.InvoiceDeletedItem.Maliat, dbo.InvoiceDeletedItem.Avarez, 
                                         dbo.InvoiceDeletedItem.TotalPrice, dbo.InvoiceDeletedItem.Description, dbo.InvoiceDeletedItem.MohlatTasviyeh, dbo.InvoiceDeletedItem.Vazn, dbo.InvoiceDeletedItem.FewBox, dbo.InvoiceDeletedItem.ProductArea, dbo.InvoiceDeletedItem.Tool, 
                                         dbo.InvoiceDeletedItem.Arz, ISNULL(dbo.InvoiceDeletedItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , 
                                           ISNULL(dbo.InvoiceDeletedItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceDeletedItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  
                                          ISNULL(dbo.InvoiceDeletedItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent  
                   FROM         dbo.InvoiceDeleted INNER JOIN
                                          dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN
                                          dbo.Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                                          dbo.Product_Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId 
                                         INNER JOIN
                                          dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                                          dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                                          dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                                          dbo.UOM ON dbo.InvoiceDeletedItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                                          dbo.UOM AS UOM_1 ON dbo.InvoiceDeletedItem.UOMId = UOM_1.UOMId 
WHERE (dbo.InvoiceDeletedItem.InvoiceDeletedId IN" + myInvoiceIdListString + ") ";
                    // As in the header query, the id list sits in the text, so no parameters are
                    // added.
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fills the item table that the calculation loop and the serial step
                            // read by this name.
                            adapter.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // If this fill fails, null is returned before the loop below.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //برای نمایش فاکتور فروش به واحد معادل لیست قیمت محصولات

            for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // The values are read with Convert, so each column must hold a value convertible
                // to decimal or string on every item row.
                decimal few = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal fewinuom = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string baseuomname = Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discount = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal masrafKonandehPrice = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliat = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is few × fewinuom, passed through FixedMyNumber as a string, then a
                // space and the base unit name. Worked example: few 2, fewinuom 12, price 240000,
                // discount 20000, consumer price 300000, maliat 9000, avarez 0 gives "24" for the
                // quantity part. JozPrice is 240000 / 12 = 20000. UnitPriceAfterDiscount is 240000
                // − 20000 / 2 = 230000. The profit column is 2 × (300000 − 240000) + 20000 − 9000
                // − 0 = 131000.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewinuom)) + " " + baseuomname;

                //قیمت واحد اصلی
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (price / fewinuom);
                //قیمت واحد بعد از تخفیف
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (price - (discount / few));
                //سود خالص به قیمت مصرف کننده
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = few * (masrafKonandehPrice - price) + discount - maliat - avarez;

            }

            //چهت نمایش اطلاعات سریال دستگاه های انتخاب شده در فاکتور 
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {

                // Serial rows are added only when SplashForm._Kit contains "ProductSerial" at an
                // index above zero; each item row then costs one extra query.
                for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    Int64 invoiceItemId = Convert.ToInt64(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet myDs = new DataSet();
                    // Asks the deleted-serial data access object for the serials of this single
                    // item, filtered by InvoiceDeletedItemId; its result must have a table named
                    // Product_Serial.
                    myDs = m_Product_Serial_InvoiceDeletedDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId=" + invoiceItemId + ") ");
                    for (int j = 0; j < myDs.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        // A new row is made for each serial found, so an item with three serials
                        // adds three rows, all sharing its InvoiceItemId.
                        DataRow newRow = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        // InvoiceItemId links each serial row back to its item row in the report.
                        newRow["InvoiceItemId"] = Convert.ToInt64(myDs.Tables["Product_Serial"].Rows[j]["InvoiceDeletedItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(myDs.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // The += joins the serial and a trailing space onto the value the fresh
                        // row starts with for this column.
                        newRow["ProductSerialDescription"] += (Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ");
                        newRow["ProductSerial"] = Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["Description"]);
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }

            }

            // Holds the header and item tables, plus the serial table when the serial step ran.
            return ds;
        }

        /// <summary>
        /// The same steps as the deleted-invoice loader, but against InvoiceEditedSource, its item
        /// table and SanadEditedSource, so the dataset's table and column names line up for the
        /// shared report.
        /// </summary>
        private stiDataSet.InvoiceZ_DataSet GetInvoiceEditedSourceZGridDtos()
        {
            // Same IN-list construction; a single id 7 gives "(7, " then "(7" then "(7)".
            string myInvoiceIdListString = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                myInvoiceIdListString += myInvoiceIdList[i] + ", ";
            }
            myInvoiceIdListString = myInvoiceIdListString.Substring(0, myInvoiceIdListString.Length - 2);
            myInvoiceIdListString += ")";

            // A new typed dataset per call; nothing is shared with the deleted-invoice loader's
            // result.
            stiDataSet.InvoiceZ_DataSet ds = new stiDataSet.InvoiceZ_DataSet();

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Header query for edited-source invoices. InvoiceEditedSourceId and
                    // SanadEditedSourceId are aliased to InvoiceId and SanadId so the columns
                    // match the typed dataset. SanadNumber is built the same way, for example 45
                    // and 0 give "45".
                    cmd.CommandText = @"SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId AS InvoiceId, dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.SanadEditedSourceId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10))
                                          ELSE CAST(sanadnumber1 AS varchar(10)) 
                                          + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceEditedSource.InvoiceNumber, dbo.InvoiceEditedSource.InvoiceDate, dbo.InvoiceEditedSource.FNaghd, 
                                          dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.SubTotalPrice, dbo.InvoiceEditedSource.TotalDiscount, dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.TotalPrice, dbo.InvoiceEditedSource.TotalProduct, 
                                          dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TasviehDate, dbo.InvoiceEditedSource.EndComment, dbo.InvoiceEditedSource.TimeUser, dbo.InvoiceEditedSource.HasTasviehDate, dbo.InvoiceEditedSource.MohlatTasviyehRaas, 
                                          dbo.InvoiceEditedSource.Description, dbo.InvoiceEditedSource.TotalVazn
                                          FROM         dbo.InvoiceEditedSource INNER JOIN
                                          dbo.SanadEditedSource ON dbo.InvoiceEditedSource.SanadEditedSourceId = dbo.SanadEditedSource.SanadEditedSourceId INNER JOIN
                                          dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId
                                        WHERE (dbo.InvoiceEditedSource.InvoiceEditedSourceId IN" + myInvoiceIdListString + ") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // Zero again means no command time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Loads the header table by the same name the deleted-invoice loader
                            // uses.
                            adapter.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure a message is shown and null is returned.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Runs only when the header fill did not return null.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Item query for edited-source invoices, returning the same placeholder
                    // columns, ISNULL defaults and double UOM join as the deleted-item query. Its
                    // IN clause has a space before the list.
                    cmd.CommandText = @" SELECT     dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId AS InvoiceItemId, dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId AS InvoiceId, dbo.Anbar.AnbarName, 
                                         dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                                         dbo.InvoiceEditedSourceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM, 
                                         dbo.InvoiceEditedSourceItem.Few, dbo.InvoiceEditedSourceItem.Price, dbo.InvoiceEditedSourceItem.DiscountPercent, dbo.InvoiceEditedSourceItem.DiscountValue, dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez, 
                                         dbo.InvoiceEditedSourceItem.TotalPrice, dbo.InvoiceEditedSourceItem.Description, dbo.InvoiceEditedSourceItem.MohlatTasviyeh, dbo.InvoiceEditedSourceItem.Vazn, dbo.InvoiceEditedSourceItem.FewBox, dbo.InvoiceEditedSourceItem.ProductArea, dbo.InvoiceEditedSourceItem.Tool, 
                                         dbo.InvoiceEditedSourceItem.Arz, ISNULL(dbo.InvoiceEditedSourceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , 
                                           ISNULL(dbo.InvoiceEditedSourceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceEditedSourceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  
                                          ISNULL(dbo.InvoiceEditedSourceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent  
                   FROM         dbo.InvoiceEditedSource INNER JOIN
                                          dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN
                                          dbo.Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                                          dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId 
                                         INNER JOIN
                                          dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                                          dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                                          dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                                          dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                                          dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId 
WHERE (dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId IN " + myInvoiceIdListString + ")  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fills the item table that the loop below reads.
                            adapter.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // If this fill fails, null is returned before the loop below.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            //برای نمایش فاکتور فروش به واحد معادل لیست قیمت محصولات

            for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // Every item row goes through the same conversions as in the deleted-invoice
                // loader.
                decimal few = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal fewinuom = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string baseuomname = Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discount = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal masrafKonandehPrice = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliat = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // Same derived columns: few 3, fewinuom 6, price 60000 and discount 3000 give a
                // quantity part of "18", JozPrice 10000 and UnitPriceAfterDiscount 59000.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewinuom)) + " " + baseuomname;

                //قیمت واحد اصلی
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = (price / fewinuom);
                //قیمت واحد بعد از تخفیف
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = (price - (discount / few));
                //سود خالص به قیمت مصرف کننده
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = few * (masrafKonandehPrice - price) + discount - maliat - avarez;

            }

            //چهت نمایش اطلاعات سریال دستگاه های انتخاب شده در فاکتور 
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {

                // The same _Kit test decides whether serials are loaded for edited-source items.
                for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    Int64 invoiceItemId = Convert.ToInt64(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet myDs = new DataSet();
                    // Uses the edited-source serial data access object, filtered by
                    // InvoiceEditedSourceItemId, one query per item row.
                    myDs = m_Product_Serial_InvoiceEditedSourceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId=" + invoiceItemId + ") ");
                    for (int j = 0; j < myDs.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        DataRow newRow = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        // The serial's InvoiceEditedSourceItemId is stored as InvoiceItemId,
                        // matching the alias used on the item rows.
                        newRow["InvoiceItemId"] = Convert.ToInt64(myDs.Tables["Product_Serial"].Rows[j]["InvoiceEditedSourceItemId"]);
                        newRow["Product_SerialId"] = Convert.ToInt32(myDs.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // Builds the serial and a trailing space onto the fresh row's starting
                        // value, as in the deleted-invoice loader.
                        newRow["ProductSerialDescription"] += (Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ");
                        newRow["ProductSerial"] = Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        newRow["ShenasehRahgiri"] = Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        newRow["Description"] = Convert.ToString(myDs.Tables["Product_Serial"].Rows[j]["Description"]);
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(newRow);
                    }
                }

            }

            // Returns the filled dataset; only the catch blocks above return null.
            return ds;
        }


    }
}
