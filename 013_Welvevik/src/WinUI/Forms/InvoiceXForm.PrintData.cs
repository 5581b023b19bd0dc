/*
 * Builds the dataset that the invoice print uses, and holds several of the form's event handlers.
 * GetInvoiceXGridDtos runs one SQL query per table, each on its own connection, and fills named
 * tables in a single InvoiceX_DataSet: invoice header, customer, items, cheques, intermediaries,
 * two kinds of adjustment and, optionally, product serials. It also writes the customer balance
 * and four derived item columns into that dataset. The other handlers act on form state such as
 * gridView1, NewMode and InvoiceAutoSaveId: they save the invoice date to the auto-save record,
 * set grid fonts, reload the product lists, bulk-insert products chosen from a list, turn Few into
 * its absolute value, and move keyboard focus inside the product-code popup.
 */
#region { Using }
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Welvevik.WinUI.Forms.stiDataSet;

#endregion


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {

        //____________________GetInvoiceXGridDtos________________________
        private InvoiceX_DataSet GetInvoiceXGridDtos(int invoiceId)
        {
            // The method fills one dataset in a fixed order: header, customer, balance, items,
            // derived item columns, cheques, intermediaries, adjustments with type 1, adjustments
            // with type 2, then serials. The header gives the customer id that the customer query
            // and the balance use. The item rows must be loaded before the derived columns and the
            // serial loop, which both read them. If the header, customer or item query fails, the
            // method returns null. If a later query fails, it shows the error and still returns
            // the dataset.
            InvoiceX_DataSet myDs = new InvoiceX_DataSet();

            //---------------------FillInvoice--------------------------

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                // Each block builds its own connection and command, so a failure in one query
                // leaves no open connection behind for the next block.
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Sanad numbers are joined into one text. When sanadnumber2 is 0 only the
                    // first number appears, so 125 and 0 give "125" while 125 and 3 give "125/3".
                    // The INNER JOINs to Sanad and Users drop the invoice row if either match is
                    // missing.
                    cmd.CommandText =
                        "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd,  "
                        + " dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,  "
                        + " dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,  "
                        + " dbo.Invoice.Description "
                        + " FROM         dbo.Invoice INNER JOIN "
                        + " dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN "
                        + " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  "
                        + " WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";


                    cmd.Parameters.Clear();
                    // The id goes in as a parameter, not as text inside the SQL. AddWithValue
                    // takes the SQL type from the C# int.
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        // The connection is opened here, so the adapter finds it already open and
                        // does not close it after Fill. The enclosing using block disposes it.
                        conn.Open();

                        //Once your database has  done anything (like insert, update or fill a dataset), 
                        //you need to renew the connection object counter
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 means ADO.NET applies no time limit, so a slow
                            // query waits instead of timing out.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill adds the result rows to the table with this name in myDs, and
                            // later code finds the table by the same string. Renaming it here
                            // breaks those lookups.
                            da.Fill(myDs, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        // Returning null here means the caller gets no dataset at all when the
                        // header query fails, so callers must check for null.
                        return null;
                    }
                }
            }

            // The customer, balance and later blocks all depend on this header row. A failed query
            // returns null above; if the invoice query returned no row, Rows[0] throws here and no
            // dataset is returned.
            int customerId = Convert.ToInt32(myDs.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            //---------------------------اطلاعات طرف حساب --------------------------
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The query selects Mandeh as a constant 0.0 only so that the column exists;
                    // the real balance is written into it after this block. The LEFT OUTER JOINs
                    // keep the customer when city or region is missing, and ISNULL turns those
                    // names into empty strings.
                    cmd.CommandText =
                        "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  "
                        + " dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName ,ISNULL(dbo.Region.RegionName, '') AS RegionName "
                        + " FROM dbo.Customer LEFT OUTER JOIN  "
                        + "  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  "
                        + "  LEFT OUTER JOIN  "
                        + "  dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId "
                        + " WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", customerId);

                    try
                    {
                        conn.Open();

                        //Once your database has  done anything (like insert, update or fill a dataset), 
                        //you need to renew the connection object counter
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDs, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        // A failed customer query aborts the whole dataset, just as the header
                        // query does.
                        return null;
                    }
                }
            }

            // The balance is computed separately for the customer and written into row 0. It is
            // written only when the customer query returned a row for this customer.
            decimal mandeh = m_CustomerDA.RetMandehHesab(customerId);
            if (myDs.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
                myDs.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandeh;

            //--------------------------------FillInvoice Items--------------
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Each item joins to warehouse, product, both product groups and two UOM rows:
                    // the base unit and the unit used on the line. All joins are INNER, so an item
                    // missing any of these is left out of the print. The four derived columns
                    // start as placeholders (0 or '') and are filled in the loop below.
                    cmd.CommandText =
                        " SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   "
                        + "  dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,   "
                        + "  dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,   "
                        + "  dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,   "
                        + "  dbo.InvoiceItem.Arz, dbo.InvoiceItem.MasrafkonandehPrice,  0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice,  "
                        + "  ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent,  "
                        + "  ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent "
                        + " FROM dbo.InvoiceItem INNER JOIN  "
                        + "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "
                        + "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId  "
                        + " INNER JOIN  "
                        + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  "
                        + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  "
                        + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  "
                        + "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  "
                        + "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId "
                        + " Where (InvoiceId=@InvoiceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        conn.Open();

                        //Once your database has  done anything (like insert, update or fill a dataset), 
                        //you need to renew the connection object counter
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDs, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        // Without item rows the derived columns and serials cannot be built, so
                        // this failure also returns null.
                        return null;
                    }

                }
            }

            //-------------Fill unit------------------
            for (int i = 0; i < myDs.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // Each value is read with Convert.ToDecimal or Convert.ToString. A DBNull value in
                // any numeric column would make the conversion throw, and nothing in this method
                // catches that.
                decimal few = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal fewInUom = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string baseUom = Convert.ToString(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discount = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal mrf = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal maliat = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the line quantity in base units: Few times FewInUOM, formatted by
                // FixedMyNumber, followed by the base unit name. For example, Few 2 and FewInUOM
                // 12 format the product 24, followed by the base unit name.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUom)) + " " + baseUom;
                // JozPrice is the price per base unit, for example Price 120000 / FewInUOM 12 =
                // 10000. A FewInUOM of 0 makes the decimal division throw.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / fewInUom;
                // The line discount is spread over the quantity, for example 120000 - (6000 / 2) =
                // 117000. A Few of 0 throws here as well.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - (discount / few);
                // The line margin against the consumer price, for example Few 2,
                // MasrafkonandehPrice 130000, Price 120000, DiscountValue 6000, Maliat 1000,
                // Avarez 500 gives 2*10000 + 6000 - 1000 - 500 = 24500.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = few * (mrf - price) + discount - maliat - avarez;

            }


            //---------------------اطلاعات چک-------------------
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Cheques are found through SanadIndex, which links the invoice to each
                    // cheque, so an invoice can have zero, one or many rows. The INNER JOIN to
                    // Banks drops a cheque whose bank is missing.
                    cmd.CommandText =
                        "SELECT   dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  "
                        + " dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  "
                        + " dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment,  "
                        + " dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad,  "
                        + " ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile "
                        + " FROM  "
                        + "    dbo.Invoice INNER JOIN   "
                        + "    dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN   "
                        + "    dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN   "
                        + "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN   "
                        + "    dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId  "
                        + "  Where (dbo.Invoice.InvoiceId=@InvoiceId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        conn.Open();

                        //Once your database has  done anything (like insert, update or fill a dataset), 
                        //you need to renew the connection object counter
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDs, "اطلاعات چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the first three blocks, this one does not return on error. The
                        // message is shown and the dataset is still returned, with the cheque
                        // table not filled by this query.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }


            //---------------------اطلاعات واسطه-------------------
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Intermediaries are customers linked to the invoice through InvoiceVaseteh.
                    // Their FullName is returned as VasetehName, which keeps it apart from the
                    // customer table's CustomerName.
                    cmd.CommandText = " SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName  AS VasetehName " +
           " FROM         dbo.InvoiceVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " +
            " WHERE   (dbo.InvoiceVaseteh.InvoiceId= @InvoiceId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        conn.Open();

                        //Once your database has  done anything (like insert, update or fill a dataset), 
                        //you need to renew the connection object counter
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDs, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            //---------------------جدول اضافات فاکتور-------------------
            using (var conn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The query selects only adjustments whose AdjustmentTypeId is 1; the next
                    // block uses the same query with type 2 and fills a separate table. An error
                    // here is shown and does not stop the method.
                    cmd.CommandText =
                        "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
                        " FROM         dbo.InvoiceAdjustment INNER JOIN " +
                        "      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                        " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND " +
                        " (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        conn.Open();

                        //Once your database has  done anything (like insert, update or fill a dataset), 
                        //you need to renew the connection object counter
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDs, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }

            //---------------------جدول کسورات فاکتور-------------------
            using (var conn = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The same query as the block above, but limited to AdjustmentTypeId 2, which
                    // keeps the two kinds of adjustment in separate tables.
                    cmd.CommandText =
                        "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
                        " FROM         dbo.InvoiceAdjustment INNER JOIN " +
                        "      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                        " WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND " +
                        " (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);


                    try
                    {
                        conn.Open();

                        //Once your database has  done anything (like insert, update or fill a dataset), 
                        //you need to renew the connection object counter
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDs, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }



            //-------------------if_SerialList-----------

            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // This block runs only when IndexOf finds "ProductSerial" in SplashForm._Kit at a
                // position greater than zero. It then makes one serial lookup per invoice item, so
                // the number of database calls grows with the number of item rows.
                for (int i = 0; i < myDs.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long invoiceItemId = Convert.ToInt64(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    DataSet ds = new DataSet();
                    // The filter text is built from a long read from the item rows.
                    // FindAllSeialOfInvoice must return a table named Product_Serial, or the inner
                    // loop fails.
                    ds = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + invoiceItemId + ") ");
                    for (int j = 0; j < ds.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        // The serial table is not filled by any query here, so InvoiceX_DataSet
                        // must already define it with these columns for NewRow to work.
                        DataRow dr = myDs.Tables["اطلاعات سریال کالا"].NewRow();
                        dr["InvoiceItemId"] = Convert.ToInt64(ds.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        dr["Product_SerialId"] = Convert.ToInt32(ds.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // The row is new, so the description holds the column's starting value
                        // followed by this one serial and a space. It does not collect earlier
                        // serials across rows.
                        dr["ProductSerialDescription"] = dr["ProductSerialDescription"] + Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        dr["ProductSerial"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        dr["ShenasehRahgiri"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        dr["Description"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[j]["Description"]);
                        myDs.Tables["اطلاعات سریال کالا"].Rows.Add(dr);
                    }
                }
            }


            // The caller receives a dataset with every block that succeeded. Blocks that failed
            // after the item stage are left unfilled rather than reported through the return
            // value.
            return myDs;

        }



        private void dateEdit_InvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            // The date is saved only when an auto-save record exists (id above 0). Before that,
            // changing the date touches only the editor.
            if (InvoiceAutoSaveId > 0)
            {
                // The editor text is a Shamsi date and is converted to a Gregorian DateTime before
                // storing. A time stamp from CurrentTimeLong is saved with it.
                DateTime InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                String TimeUser = m_CommonDA.CurrentTimeLong();
                m_InvoiceAutoSaveDA.UpdateInvoiceDate(InvoiceAutoSaveId, InvoiceDate, TimeUser);
            }
        }

        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog always opens at Tahoma 8.25 regular, not at the font the grids use now.
            Font DefaultFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
            fontDialog1.Font = DefaultFont;
            DialogResult result = fontDialog1.ShowDialog();

            // Cancelling the dialog leaves both grids unchanged.
            if (result == DialogResult.OK)
            {

                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;

                // Only the popup grid's layout is written to its XML file, so its font can be
                // reloaded from there. The main grid's font change is not saved here.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }


        }

        private void RefreshProducts()
        {
            // In new mode the product list for a new invoice is reloaded. Otherwise it is reloaded
            // for the invoice being edited, using my_InvoiceDATA.InvoiceId.
            if (NewMode)
                RefreshNewModeProductListInRepositoryProductId();
            else
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
        }

        private void barButtonItem_RefreshProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshProducts();
        }

        private void barButtonItem_SelectFromProductList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
            // Focusing the grid commits any value still open in a cell editor before rows are
            // checked or added.
            view.GridControl.Focus(); // to commit possible changes in grid control inplace editor value  
            // Products can be inserted only into an unsorted, ungrouped grid.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                // The method returns even after the user agrees to clear sorting. The user must
                // click again to open the list.
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }


            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            // ShowDialog blocks until the list closes. On OK, the chosen rows are read from
            // f.myProductAnbar_DataList.
            ProductsList f = new ProductsList(true, 'K', "ProductName", "");
            DialogResult result = f.ShowDialog();

            if (result == DialogResult.OK)
            {
                // A null or empty selection is reported and nothing is inserted.
                if (f.myProductAnbar_DataList == null || f.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                try
                {
                    // The product list is refreshed before inserting, so insertProductIntoGridview
                    // works against current product data.
                    RefreshProducts();
                    // The wait form stays open for the whole loop and its text shows progress. It
                    // must be closed on both the normal and the error path.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Default);

                    for (int i = 0; i < f.myProductAnbar_DataList.Count; i++)
                    {
                        // For example, the third of ten items shows progress "3 of 10".
                        string txt = "در حال درج " + (i + 1).ToString() + " از " + f.myProductAnbar_DataList.Count;
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(txt);

                        Product_AnbarDATA ProductAnbar_Data = f.myProductAnbar_DataList[i];

                        // Null, inactive and marker-model products are skipped with a message, and
                        // the loop goes on to the next item.
                        if (ProductAnbar_Data == null)
                        {
                            // BeginInvoke posts the message to run later on the UI thread, so
                            // these messages appear after the loop rather than stopping it.
                            this.BeginInvoke(new System.Action(() =>
                            {
                                XtraMessageBox.Show(this, "محصول یافت نشد");
                            }));

                        }
                        else if (ProductAnbar_Data.TheProduct.IsActive != true)
                        {
                            this.BeginInvoke(new System.Action(() =>
                            {
                                XtraMessageBox.Show(this, "محصول غیر فعال است");
                            }));
                        }
                        else if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                        {
                            this.BeginInvoke(new System.Action(() =>
                            {
                                XtraMessageBox.Show(this, "این محصول مجاز به فروش نیست");
                            }));
                        }
                        else
                        {
                            // Each accepted product is inserted with the product's own UOMId and
                            // ProductCode. SelectActiveRowAndColumn then moves focus after each
                            // insert.
                            insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, null);


                            SelectActiveRowAndColumn();
                        }
                    }

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);


                }
                catch (Exception ex)
                {
                    // If any insert throws, the wait form is closed, the error is shown, and the
                    // items after it are not inserted.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this, ex.Message);
                }

            }
        }

        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // FocusedColumn can be null when no column has focus, so the handler returns.
            if (e.FocusedColumn == null)
                return;

            if (e.FocusedColumn.FieldName == "Few")
            {
                int rowHandle = this.gridView1.FocusedRowHandle;
                // GetRow returns null when the focused handle has no data object of this type, and
                // then nothing is changed.
                InvoiceXItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceXItemGrid_DapperDATA;
                if (row == null)
                    return;
                // Entering the Few column replaces the quantity with its absolute value, formatted
                // by FixedMyNumber_Dot. For example, -3 is written back as the formatted text of
                // 3.
                decimal few = Math.Abs(row.Few);

                String FewStr = m_CommonDA.FixedMyNumber_Dot(few.ToString());
                gridView1.SetRowCellValue(rowHandle, "Few", FewStr);

            }
        }

        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // In the popup grid, Ctrl+C moves focus to the code box and Ctrl+N moves it to the
            // name box.
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }
        }

        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C jumps back to the code box. The F3 and Enter checks below do not depend on
            // Ctrl.
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
            }


            // The name is read before the key checks, so Enter searches with the text the box
            // holds now.
            string ProductName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            // F3 closes the popup through its owning editor.
            if (e.KeyCode == Keys.F3)
            {
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            // Enter with an empty name does nothing. Otherwise the popup grid is refilled by
            // partial name match and focus moves to it, so the user can pick a row.
            if (e.KeyCode == Keys.Enter)
            {
                if (ProductName != "")
                {
                    RefreshpopupGridByPartialProductName(ProductName);

                    gridControl_PopupContainerEdit_ProductCode.Select();
                }
            }
        }
    }
}
