/*
 * Builds an in-memory dataset for a report of deleted invoices, reading the invoice ids from
 * myInvoiceIdList. The ids are joined into one SQL IN list, and seven text queries fill named
 * tables in order: header, customer, items, checks, intermediaries and two adjustment tables. Each
 * query uses its own connection built from SplashForm.ConStr. Two passes then fill columns that
 * the queries return as placeholders. The customer balance comes from m_CustomerDA, and the unit
 * and profit figures are computed in memory, so each pass must run after the table it edits is
 * filled. Serial rows are added last, and only when SplashForm._Kit names that feature.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        #region Methods

        /// <summary>
        /// Builds the report dataset for the deleted invoices whose ids are in myInvoiceIdList. It
        /// runs one query per section, and every query filters on the same id list. Each section
        /// catches its own errors, so one failed query shows a message and null is returned.
        /// </summary>
        private InvoiceX_DataSet GetInvoiceDeletedXGridDtos()
        {
            // The list is built as text. For ids 5 and 9 the loop gives "(5, 9, ", then the
            // trailing two characters are dropped and ")" is added, giving "(5, 9)", which every
            // query below appends after IN.
            string cListId = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                cListId = cListId + myInvoiceIdList[i] + ", ";
            }
            // This step needs at least one id. With an empty list cListId is just "(", and
            // Substring(0, -1) throws ArgumentOutOfRangeException before any query runs. This
            // happens outside every try block, so the exception reaches the caller.
            cListId = cListId.Substring(0, cListId.Length - 2);
            cListId = cListId + ")";
            // Each Fill below names its target table. The string names used here must match the
            // tables read by the later loops and by the report, or the loops will not find their
            // rows.
            InvoiceX_DataSet Invoice_DataSet1 = new InvoiceX_DataSet();


            #region پر کردن دیتاست سربرگ فاکتور

            // Every section opens and disposes its own connection. Each query therefore finishes
            // and closes its connection before the next one starts.
            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = sqlCon;
                    myCommand.CommandType = CommandType.Text;
                    // SanadNumber is text. When sanadnumber2 is 0 it is just sanadnumber1, such as
                    // "12"; otherwise it is "12/3". Because the joins are INNER, an invoice with
                    // no matching SanadDeleted or Users row is left out of the header table.
                    myCommand.CommandText = @"SELECT     dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.InvoiceDeleted.CustomerId, dbo.InvoiceDeleted.SanadDeletedId AS SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) 
                      + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceDeleted.InvoiceNumber, dbo.InvoiceDeleted.InvoiceDate, dbo.InvoiceDeleted.FNaghd, 
                      dbo.InvoiceDeleted.Fcart, dbo.InvoiceDeleted.FCheck, dbo.InvoiceDeleted.FNesieh, dbo.InvoiceDeleted.SubTotalPrice, dbo.InvoiceDeleted.TotalDiscount, dbo.InvoiceDeleted.TotalCharge, dbo.InvoiceDeleted.TotalPrice, dbo.InvoiceDeleted.TotalProduct, 
                      dbo.InvoiceDeleted.SumMaliat, dbo.InvoiceDeleted.SumAvarez, dbo.InvoiceDeleted.TasviehDate, dbo.InvoiceDeleted.EndComment, dbo.InvoiceDeleted.TimeUser, dbo.InvoiceDeleted.HasTasviehDate, dbo.InvoiceDeleted.MohlatTasviyehRaas, 
                      dbo.InvoiceDeleted.Description, dbo.InvoiceDeleted.TotalVazn
FROM         dbo.InvoiceDeleted INNER JOIN
                      dbo.SanadDeleted ON dbo.InvoiceDeleted.SanadDeletedId = dbo.SanadDeleted.SanadDeletedId INNER JOIN
                      dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId 
WHERE     (dbo.InvoiceDeleted.InvoiceDeletedId IN" + cListId + ") ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query wait without a time limit.
                            myda.SelectCommand.CommandTimeout = 0;
                            // The connection is already open, so Fill leaves it open, and the
                            // using block closes it.
                            myda.Fill(Invoice_DataSet1, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After this message null is returned, so nothing is printed.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            #endregion


            #region پر کردن دیتاست طرف حساب

            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = sqlCon;
                    myCommand.CommandType = CommandType.Text;
                    // Mandeh comes back as a constant 0.0 so the column exists; the loop after
                    // this section overwrites it. The WHERE on an InvoiceDeleted column keeps only
                    // customers linked to a listed invoice. A customer with two listed invoices
                    // appears once per invoice. A missing city gives empty StateName and CityName.
                    myCommand.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM         dbo.Customer LEFT OUTER JOIN
                      dbo.InvoiceDeleted ON dbo.InvoiceDeleted.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN
                       dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE  (dbo.InvoiceDeleted.InvoiceDeletedId IN " + cListId + ")  ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(Invoice_DataSet1, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        // Returning here drops the header rows already loaded; the caller gets
                        // null as in the first section.
                        return null;
                    }
                }
            }
            #endregion


            #region محاسبه مانده مشتری

            // Runs only after the customer table is filled. There is one balance lookup per row,
            // so a customer that appears twice is looked up twice.
            for (int i = 0; i < Invoice_DataSet1.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                int CustomerId =
                    Convert.ToInt32(Invoice_DataSet1.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                // This call is outside any try block, so a failure here is not turned into a
                // message box and instead reaches the caller.
                decimal mandeh = m_CustomerDA.RetMandehHesab(CustomerId);
                Invoice_DataSet1.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandeh;
            }

            #endregion


            #region پر کردن دیتاست اقلام فاکتور

            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = sqlCon;
                    myCommand.CommandType = CommandType.Text;
                    // TotalPrice is computed in SQL as SubTotalPrice - DiscountValue + Maliat +
                    // Avarez; for example, 1000 - 100 + 90 + 10 = 1000. JozPrice, UnitMoadel,
                    // UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice come back as
                    // placeholders that the next loop fills. The join through Product_Anbar keeps
                    // only items whose product is recorded in that warehouse.
                    myCommand.CommandText = @" SELECT     dbo.InvoiceDeletedItem.InvoiceDeletedItemId AS InvoiceItemId, dbo.InvoiceDeletedItem.InvoiceDeletedId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      dbo.InvoiceDeletedItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceDeletedItem.FewInUOM, 
                      dbo.InvoiceDeletedItem.Few, dbo.InvoiceDeletedItem.Price, dbo.InvoiceDeletedItem.DiscountPercent, dbo.InvoiceDeletedItem.DiscountValue, dbo.InvoiceDeletedItem.SubTotalPrice, dbo.InvoiceDeletedItem.Maliat, dbo.InvoiceDeletedItem.Avarez, 
                      dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue + dbo.InvoiceDeletedItem.Maliat + dbo.InvoiceDeletedItem.Avarez AS TotalPrice, dbo.InvoiceDeletedItem.Description, 
                      dbo.InvoiceDeletedItem.MohlatTasviyeh, dbo.InvoiceDeletedItem.Vazn, dbo.InvoiceDeletedItem.FewBox, dbo.InvoiceDeletedItem.ProductArea, dbo.InvoiceDeletedItem.Tool, 
                      dbo.InvoiceDeletedItem.Arz, ISNULL(dbo.InvoiceDeletedItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, 
                       0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , 
                      ISNULL(dbo.InvoiceDeletedItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceDeletedItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent , 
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
WHERE (dbo.InvoiceDeletedItem.InvoiceDeletedId IN " + cListId + ")  ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(Invoice_DataSet1, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        // As above, the tables filled so far are discarded and null is returned.
                        return null;
                    }
                }
            }
            #endregion


            #region محاسبه ستونهای محاسباتی جدول اطلاعات اقلام فاکتور

            // Every row of the items table gets its four computed columns here. The queries select
            // these columns as placeholders, so each row already has a slot for them.
            for (int i = 0; i < Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                // MasrafkonandehPrice is wrapped in ISNULL in the query, but Few, FewInUOM, Price,
                // DiscountValue, Maliat and Avarez are not. Convert.ToDecimal throws
                // InvalidCastException on DBNull.
                decimal InvoiceFew = Convert.ToDecimal(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal Maliat = Convert.ToDecimal(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);


                // The quantity is shown in base units, as Few times FewInUOM formatted by
                // FixedMyNumber, followed by the base unit name. For example, Few 3 and FewInUOM
                // 12 with base unit "piece" give the number 36 followed by " piece".
                Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(InvoiceFew * FewInUOM)) + " " + BaseUOMName;
                // This is the price of one base unit: Price 120 with FewInUOM 12 gives 10. A
                // FewInUOM of 0 throws DivideByZeroException, because decimal division does not
                // return infinity.
                Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // This is the unit price after spreading the line discount over the quantity:
                // Price 120, DiscountValue 30 and Few 3 give 120 - 10 = 110. A Few of 0 throws
                // DivideByZeroException.
                Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / InvoiceFew);
                // This is the line profit measured against MasrafkonandehPrice. With Few 3,
                // MasrafkonandehPrice 150, Price 120, DiscountValue 30, Maliat 9 and Avarez 1, it
                // is 3 * 30 + 30 - 9 - 1 = 110.
                Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = InvoiceFew * (MasrafkonandehPrice - Price) + DiscountValue - Maliat - Avarez;
            }

            #endregion


            #region پر کردن دیتاست اطلاعات چک

            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = sqlCon;
                    myCommand.CommandType = CommandType.Text;
                    // Checks are reached through SanadIndexDeleted, so there is one row per check
                    // linked to a listed invoice. An invoice paid without checks adds no rows. The
                    // INNER join to Banks drops any check whose bank is not found.
                    myCommand.CommandText = @"SELECT   dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.[CheckDeleted].CheckDeletedId AS CheckId, dbo.[CheckDeleted].BackNumber, dbo.[CheckDeleted].SodoorDate, dbo.[CheckDeleted].SarresidDate, dbo.Banks.BankName, 
                      dbo.[CheckDeleted].AccountNumber, dbo.[CheckDeleted].BranchName, dbo.[CheckDeleted].BranchNumber, 
                      dbo.[CheckDeleted].CheckNumber, dbo.[CheckDeleted].Price, dbo.[CheckDeleted].Comment, 
                      dbo.Customer.FullName AS CustomerName, dbo.[CheckDeleted].ShenasehSayyad, 
                        ISNULL(dbo.[CheckDeleted].SahebCheckName,'') AS SahebCheckName , ISNULL(dbo.[CheckDeleted].SahebCheckMobile,'') AS SahebCheckMobile
FROM         dbo.InvoiceDeleted INNER JOIN
                    dbo.SanadIndexDeleted ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.SanadIndexDeleted.InvoiceDeletedId INNER JOIN
                    dbo.[CheckDeleted] ON dbo.SanadIndexDeleted.CheckDeletedId = dbo.[CheckDeleted].CheckDeletedId INNER JOIN
                    dbo.Customer ON dbo.InvoiceDeleted.CustomerId = dbo.Customer.CustomerId INNER JOIN
                    dbo.Banks ON dbo.[CheckDeleted].BankId = dbo.Banks.BankId 
WHERE  (dbo.InvoiceDeleted.InvoiceDeletedId IN " + cListId + ")  ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(Invoice_DataSet1, "اطلاعات چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            #endregion


            #region پر کردن دیتاست واسطه

            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = sqlCon;
                    myCommand.CommandType = CommandType.Text;
                    // An intermediary is stored as a Customer, and its FullName becomes
                    // VasetehName. An invoice can contribute several rows or none.
                    myCommand.CommandText = @" SELECT dbo.InvoiceDeletedVaseteh.InvoiceDeletedId AS InvoiceId, dbo.Customer.FullName  AS VasetehName
FROM         dbo.InvoiceDeletedVaseteh INNER JOIN
 dbo.Customer ON dbo.InvoiceDeletedVaseteh.VasetehId = dbo.Customer.CustomerId
WHERE  (dbo.InvoiceDeletedVaseteh.InvoiceDeletedId IN " + cListId + ")  ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(Invoice_DataSet1, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            #endregion


            #region پر کردن دیتاست اضافات فاکتور

            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = sqlCon;
                    myCommand.CommandType = CommandType.Text;
                    // This query is identical to the next section except for AdjustmentTypeId.
                    // Type 1 rows go to this table and type 2 rows go to the next, so an
                    // adjustment with any other type appears in neither.
                    myCommand.CommandText = @"SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId AS InvoiceId, 
 dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount, 
 dbo.InvoiceDeletedAdjustment.CommentLine 
FROM         dbo.InvoiceDeletedAdjustment INNER JOIN
     dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId
WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND 
 (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + cListId + ") ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(Invoice_DataSet1, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;
                    }
                }
            }
            #endregion


            #region پر کردن دیتاست کسورات فاکتور

            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = sqlCon;
                    myCommand.CommandType = CommandType.Text;
                    // This query is the same as the one above but filtered to AdjustmentTypeId 2.
                    // It fills the second adjustment table.
                    myCommand.CommandText = @"SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId AS InvoiceId, 
 dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount, 
 dbo.InvoiceDeletedAdjustment.CommentLine 
FROM         dbo.InvoiceDeletedAdjustment INNER JOIN
     dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId
WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND 
 (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + cListId + ") ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCommand))
                        {
                            myda.SelectCommand = myCommand;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(Invoice_DataSet1, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            #endregion


            #region پر کردن دیتاست سریال کالا

            // IndexOf returns 0 when "ProductSerial" starts the string, and that case fails this
            // test. The serial table is filled only when the text appears later in _Kit.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    // This loop needs the items table filled above. There is one serial lookup per
                    // item row, each filtered by that item's id.
                    long InvoiceItemId = Convert.ToInt64(Invoice_DataSet1.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);

                    DataSet myds = new DataSet();

                    // The filter is passed as a complete WHERE clause with the id written into the
                    // text. The returned dataset must contain a table named "Product_Serial".
                    myds = m_Product_Serial_InvoiceDeletedDA.FindAllSeialOfInvoice(@" Where (dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId=" + InvoiceItemId + ") ");

                    for (int j = 0; j < myds.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        // NewRow gives a row with the serial table's schema, but the row is not
                        // part of the table until Rows.Add below.
                        System.Data.DataRow row = Invoice_DataSet1.Tables["اطلاعات سریال کالا"].NewRow();

                        row["InvoiceItemId"] = Convert.ToInt64(myds.Tables["Product_Serial"].Rows[j]["InvoiceDeletedItemId"]);
                        row["Product_SerialId"] = Convert.ToInt32(myds.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // On a fresh row the column holds its default value. Adding a string to
                        // DBNull gives just the string, so the result is this serial followed by a
                        // space. Serials are not gathered across rows.
                        row["ProductSerialDescription"] += Convert.ToString(myds.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        row["ProductSerial"] = Convert.ToString(myds.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        row["ShenasehRahgiri"] = Convert.ToString(myds.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        row["Description"] = Convert.ToString(myds.Tables["Product_Serial"].Rows[j]["Description"]);

                        Invoice_DataSet1.Tables["اطلاعات سریال کالا"].Rows.Add(row);
                    }
                }
            }
            #endregion

            // A null result comes only from a failed query section; a successful run returns every
            // table, even if some are empty.
            return Invoice_DataSet1;
        }

        #endregion
    }
}
