/*
 * Gathers everything the preview report prints for a set of deleted invoices into one
 * InvoiceY_DataSet, reading the ids from the form's myInvoiceIdList and the connection string from
 * SplashForm.ConStr. Seven SELECTs run one after another over the deleted-invoice tables. Between
 * them, two loops fill computed columns: a per-customer figure from m_CustomerDA after the
 * customer query, and unit-based prices after the item query. A last optional pass adds serial
 * rows for each item through m_Product_Serial_InvoiceDeletedDA. The item rows must be loaded
 * before both of the loops that read them, so the order of the sections matters.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;

using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        #region Method
        //InvoiceIdList
        #region --  GetInvoiceDeletedYGridDtos  --
        private InvoiceY_DataSet GetInvoiceDeletedYGridDtos()
        {
            // Builds the report dataset for the deleted invoices in myInvoiceIdList. Each section
            // fills one named table in its own connection, and a failing section shows its
            // error and returns null, so no partial report is printed. The ids
            // are first joined into an SQL IN list: for 12 and 15 the loop gives "(12, 15, ", the
            // trim drops the trailing ", " and the close gives "(12, 15)". With an empty list the
            // string is just "(", and Substring gets length -1 and throws, so at least one id is
            // required.
            string InvoiceIdList = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                InvoiceIdList = InvoiceIdList + myInvoiceIdList[i] + ", ";
            }
            InvoiceIdList = InvoiceIdList.Substring(0, InvoiceIdList.Length - 2);
            InvoiceIdList = InvoiceIdList + ")";

            // Rows from every listed invoice share these tables, and each row carries InvoiceId
            // (CustomerId in the customer table) to tell the invoices apart. The table names
            // passed to Fill and to Tables[...] below must match the typed dataset's tables
            // exactly.
            InvoiceY_DataSet YDataSet = new InvoiceY_DataSet();

            #region اطلاعات فاکتور

            // Each section opens its own connection and disposes it before the next one opens, so
            // at most one connection is held at a time.
            using (SqlConnection ConDeletedYGrid = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand CmdDeletedYGrid = new SqlCommand())
                {
                    CmdDeletedYGrid.Connection = ConDeletedYGrid;
                    CmdDeletedYGrid.CommandType = CommandType.Text;

                    // The CASE builds a display number from the two sanad numbers: 105 and 0 give
                    // "105", while 105 and 3 give "105/3". The aliases rename the deleted tables'
                    // columns, such as InvoiceDeletedId to InvoiceId, so that Fill places them in
                    // the dataset columns with those names. Because both joins are inner joins, an
                    // invoice with no matching SanadDeleted or Users row is left out.
                    CmdDeletedYGrid.CommandText = "SELECT     dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.InvoiceDeleted.CustomerId, dbo.InvoiceDeleted.SanadDeletedId AS SanadId, "
                        + "CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.InvoiceDeleted.InvoiceNumber, dbo.InvoiceDeleted.InvoiceDate, dbo.InvoiceDeleted.FNaghd, "
                        + "  dbo.InvoiceDeleted.Fcart, dbo.InvoiceDeleted.FCheck, dbo.InvoiceDeleted.FNesieh, dbo.InvoiceDeleted.SubTotalPrice, dbo.InvoiceDeleted.TotalDiscount, dbo.InvoiceDeleted.TotalCharge, dbo.InvoiceDeleted.TotalPrice, dbo.InvoiceDeleted.TotalProduct,"
                        + "   dbo.InvoiceDeleted.SumMaliat, dbo.InvoiceDeleted.SumAvarez, dbo.InvoiceDeleted.TasviehDate, dbo.InvoiceDeleted.EndComment, dbo.InvoiceDeleted.TimeUser, dbo.InvoiceDeleted.HasTasviehDate, dbo.InvoiceDeleted.MohlatTasviyehRaas, "
                        + "  dbo.InvoiceDeleted.Description, dbo.InvoiceDeleted.TotalVazn "
                        + " FROM         dbo.InvoiceDeleted INNER JOIN "
                        + " dbo.SanadDeleted ON dbo.InvoiceDeleted.SanadDeletedId = dbo.SanadDeleted.SanadDeletedId INNER JOIN "
                        + " dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId "
                        + "  "
                        + " WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN" + InvoiceIdList + ") ";


                    // The command has no parameters, because the ids reach the SQL only as text
                    // through InvoiceIdList.
                    CmdDeletedYGrid.Parameters.Clear();

                    try
                    {
                        ConDeletedYGrid.Open();
                        using (SqlDataAdapter daDeletedYGrid = new SqlDataAdapter(CmdDeletedYGrid))
                        {
                            daDeletedYGrid.SelectCommand = CmdDeletedYGrid;
                            // A CommandTimeout of 0 means ADO.NET sets no time limit, so a slow
                            // query blocks the form until it ends.
                            daDeletedYGrid.SelectCommand.CommandTimeout = 0;
                            // Fill maps result columns to the named table by column name. Since
                            // the connection was opened explicitly, it stays open after Fill until
                            // the using block disposes it.
                            daDeletedYGrid.Fill(YDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message box is owned by this form. Returning null throws away the
                        // dataset along with any tables that earlier sections had already filled,
                        // so callers must check for null.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region اطلاعات طرف حساب

            using (SqlConnection ConCustomer = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand CmdCustomer = new SqlCommand())
                {
                    CmdCustomer.Connection = ConCustomer;
                    CmdCustomer.CommandType = CommandType.Text;

                    // Mandeh is selected as a 0.0 placeholder and filled in after this query. The
                    // left join followed by a WHERE on InvoiceDeleted keeps only customers linked
                    // to the listed invoices, one row per linked invoice, so a customer on two
                    // listed invoices appears twice. ISNULL turns a missing city into empty state
                    // and city names.
                    CmdCustomer.CommandText =
                        "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, "
                        + "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName "
                        + " FROM dbo.Customer LEFT OUTER JOIN "
                        + " dbo.InvoiceDeleted ON dbo.InvoiceDeleted.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN "
                        + "   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode "

                            + " WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN " + InvoiceIdList + ") "
                            + " ";


                    CmdCustomer.Parameters.Clear();

                    try
                    {
                        ConCustomer.Open();
                        using (SqlDataAdapter daCustomer = new SqlDataAdapter(CmdCustomer))
                        {
                            daCustomer.SelectCommand = CmdCustomer;
                            daCustomer.SelectCommand.CommandTimeout = 0;
                            daCustomer.Fill(YDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            //محاسبه موجودی طرف حساب
            for (int i3 = 0; i3 < YDataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i3++)
            {
                // This loop runs outside any try block, so a failure here propagates to the caller
                // instead of showing the message box and returning null.
                int GetCustomerId = Convert.ToInt32(YDataSet.Tables["اطلاعات طرف حساب"].Rows[i3]["CustomerId"]);
                // RetMandehHesab is called once per row, so a customer who appears on several
                // invoices is looked up several times.
                decimal GetMandeh = m_CustomerDA.RetMandehHesab(GetCustomerId);

                // Overwrites the 0.0 placeholder that the customer query selected.
                YDataSet.Tables["اطلاعات طرف حساب"].Rows[i3]["Mandeh"] = GetMandeh;
            }

            #region اطلاعات اقلام

            // Item rows are needed before the derived-column loop and the serial section below,
            // both of which iterate over this table.
            using (SqlConnection ConInvoiceItem = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand CmdInvoiceItem = new SqlCommand())
                {
                    CmdInvoiceItem.Connection = ConInvoiceItem;
                    CmdInvoiceItem.CommandType = CommandType.Text;

                    // TotalPrice is computed per line in SQL, for example 1000 - 100 + 90 + 10 =
                    // 1000. The columns selected as 0.0 or '' are placeholders that the next loop
                    // fills. The chain of inner joins means an item appears only if its warehouse,
                    // product-warehouse pair, product groups and both UOMs all resolve.
                    CmdInvoiceItem.CommandText =
                        " SELECT     dbo.InvoiceDeletedItem.InvoiceDeletedItemId AS InvoiceItemId, dbo.InvoiceDeletedItem.InvoiceDeletedId AS InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
                        + "   dbo.InvoiceDeletedItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceDeletedItem.FewInUOM, "
                        + "   dbo.InvoiceDeletedItem.Few, dbo.InvoiceDeletedItem.Price, dbo.InvoiceDeletedItem.DiscountPercent, dbo.InvoiceDeletedItem.DiscountValue, dbo.InvoiceDeletedItem.SubTotalPrice, dbo.InvoiceDeletedItem.Maliat, dbo.InvoiceDeletedItem.Avarez, "
                        + "   dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue + dbo.InvoiceDeletedItem.Maliat + dbo.InvoiceDeletedItem.Avarez AS TotalPrice, dbo.InvoiceDeletedItem.Description, "
                        + "  dbo.InvoiceDeletedItem.MohlatTasviyeh, dbo.InvoiceDeletedItem.Vazn, dbo.InvoiceDeletedItem.FewBox, dbo.InvoiceDeletedItem.ProductArea, dbo.InvoiceDeletedItem.Tool, "
                        + "   dbo.InvoiceDeletedItem.Arz,ISNULL(dbo.InvoiceDeletedItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, "
                        + " 0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , "
                        + " ISNULL(dbo.InvoiceDeletedItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceDeletedItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent , "
                        + " ISNULL(dbo.InvoiceDeletedItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent "
                        + "  FROM   dbo.InvoiceDeleted INNER JOIN "
                        + "  dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN "
                        + "  dbo.Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                        + "  dbo.Product_Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId "
                        + " INNER JOIN "
                        + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                        + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                        + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                        + "  dbo.UOM ON dbo.InvoiceDeletedItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                        + "  dbo.UOM AS UOM_1 ON dbo.InvoiceDeletedItem.UOMId = UOM_1.UOMId "

                            + " WHERE (dbo.InvoiceDeletedItem.InvoiceDeletedId IN " + InvoiceIdList + ") "
                            + " ";

                    CmdInvoiceItem.Parameters.Clear();

                    try
                    {
                        ConInvoiceItem.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(CmdInvoiceItem))
                        {
                            da.SelectCommand = CmdInvoiceItem;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(YDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region محاسبه مقادیر ستون های فرعی واحد

            // Like the customer loop, this loop sits outside any try block, so its exceptions
            // reach the caller.
            for (int ii = 0; ii < YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; ii++)
            {
                // Only MasrafkonandehPrice is wrapped in ISNULL in the query. A DBNull in any of
                // the other columns read here would make Convert throw.
                decimal Few = Convert.ToDecimal(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["BaseUOMName"]);
                decimal Price = Convert.ToDecimal(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["DiscountValue"]);
                decimal MasrafkonandehPrice = Convert.ToDecimal(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["MasrafkonandehPrice"]);

                decimal Maliat = Convert.ToDecimal(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["Avarez"]);

                // Gives the quantity in base units next to the base unit name: Few 2 and FewInUOM
                // 12 give the text of 24 as formatted by FixedMyNumber, followed by a space and
                // the base UOM name.
                YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // Price per base unit, for example 1200 / 12 = 100. A zero FewInUOM makes this
                // decimal division throw DivideByZeroException.
                YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["JozPrice"] = Price / FewInUOM;
                // The line discount is spread over the quantity: 1200 - 240 / 2 = 1080. A zero Few
                // throws DivideByZeroException in the same way.
                YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);
                // Example: Few 2, MasrafkonandehPrice 1500, Price 1200, DiscountValue 240, Maliat
                // 90 and Avarez 10 give 2 * 300 + 240 - 90 - 10 = 740.
                YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[ii]["SoodSatriByMasrafkonandehPrice"] = Few * (MasrafkonandehPrice - Price) + DiscountValue - Maliat - Avarez;
            }
            #endregion

            #region اطلاعات چک

            // Checks are reached through SanadIndexDeleted rather than from the invoice directly.
            using (SqlConnection ConInvoiceCheck = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand CmdInvoiceCheck = new SqlCommand())
                {
                    CmdInvoiceCheck.Connection = ConInvoiceCheck;
                    CmdInvoiceCheck.CommandType = CommandType.Text;

                    // All joins are inner joins, so an invoice with no linked check adds no rows,
                    // and an invoice with several checks adds one row per check.
                    CmdInvoiceCheck.CommandText =
                        "SELECT   dbo.InvoiceDeleted.InvoiceDeletedId AS InvoiceId, dbo.[CheckDeleted].CheckDeletedId AS CheckId, dbo.[CheckDeleted].BackNumber, dbo.[CheckDeleted].SodoorDate, dbo.[CheckDeleted].SarresidDate, dbo.Banks.BankName, "
                        + " dbo.[CheckDeleted].AccountNumber, dbo.[CheckDeleted].BranchName, dbo.[CheckDeleted].BranchNumber, "
                        + " dbo.[CheckDeleted].CheckNumber, dbo.[CheckDeleted].Price, dbo.[CheckDeleted].Comment, "
                        + " dbo.Customer.FullName AS CustomerName, dbo.[CheckDeleted].ShenasehSayyad "
                        + "  FROM         dbo.InvoiceDeleted INNER JOIN "
                        + "    dbo.SanadIndexDeleted ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.SanadIndexDeleted.InvoiceDeletedId INNER JOIN "
                        + "    dbo.[CheckDeleted] ON dbo.SanadIndexDeleted.CheckDeletedId = dbo.[CheckDeleted].CheckDeletedId INNER JOIN "
                        + "    dbo.Customer ON dbo.InvoiceDeleted.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                        + "    dbo.Banks ON dbo.[CheckDeleted].BankId = dbo.Banks.BankId "

                            + " WHERE (dbo.InvoiceDeleted.InvoiceDeletedId IN " + InvoiceIdList + ") "
                            + " ";


                    CmdInvoiceCheck.Parameters.Clear();

                    try
                    {
                        ConInvoiceCheck.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(CmdInvoiceCheck))
                        {
                            da.SelectCommand = CmdInvoiceCheck;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(YDataSet, "اطلاعات چک");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region اطلاعات واسطه

            // Vaseteh rows come from a separate link table, so an invoice may have zero, one or
            // several of them.
            using (SqlConnection ConVaseteh = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand CmdVaseteh = new SqlCommand())
                {
                    CmdVaseteh.Connection = ConVaseteh;
                    CmdVaseteh.CommandType = CommandType.Text;

                    // VasetehId is matched against Customer.CustomerId, so the name printed is
                    // that customer's FullName.
                    CmdVaseteh.CommandText =
                        " SELECT dbo.InvoiceDeletedVaseteh.InvoiceDeletedId AS InvoiceId, dbo.Customer.FullName  AS VasetehName "
                        + " FROM         dbo.InvoiceDeletedVaseteh INNER JOIN "
                        + " dbo.Customer ON dbo.InvoiceDeletedVaseteh.VasetehId = dbo.Customer.CustomerId "

                            + " WHERE (dbo.InvoiceDeletedVaseteh.InvoiceDeletedId IN " + InvoiceIdList + ") "
                            + " ";


                    CmdVaseteh.Parameters.Clear();

                    try
                    {
                        ConVaseteh.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(CmdVaseteh))
                        {
                            da.SelectCommand = CmdVaseteh;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(YDataSet, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region اطلاعات اضافات

            // This section and the next run the same SELECT and differ only in AdjustmentTypeId: 1
            // here and 2 below. They fill two separate tables.
            using (SqlConnection ConInvoiceAddition = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand CmdInvoiceAddition = new SqlCommand())
                {
                    CmdInvoiceAddition.Connection = ConInvoiceAddition;
                    CmdInvoiceAddition.CommandType = CommandType.Text;

                    // Only adjustments whose Adjustment row has AdjustmentTypeId 1 land in this
                    // table.
                    CmdInvoiceAddition.CommandText =
                        "SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId AS InvoiceId, "
                        + " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount, "
                        + " dbo.InvoiceDeletedAdjustment.CommentLine "
                        + " FROM         dbo.InvoiceDeletedAdjustment INNER JOIN  "
                        + "     dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                        + " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND "
                        + " (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + InvoiceIdList + ") ";

                    CmdInvoiceAddition.Parameters.Clear();

                    try
                    {
                        ConInvoiceAddition.Open();
                        using (SqlDataAdapter daInvoiceAddition = new SqlDataAdapter(CmdInvoiceAddition))
                        {
                            daInvoiceAddition.SelectCommand = CmdInvoiceAddition;
                            daInvoiceAddition.SelectCommand.CommandTimeout = 0;
                            daInvoiceAddition.Fill(YDataSet, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion

            #region اطلاعات کسورات

            using (SqlConnection ConInvoiceDiscount = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand CmdInvoiceDiscount = new SqlCommand())
                {
                    CmdInvoiceDiscount.Connection = ConInvoiceDiscount;
                    CmdInvoiceDiscount.CommandType = CommandType.Text;

                    // Same query as the section above, but with AdjustmentTypeId 2, and it fills
                    // the other adjustment table.
                    CmdInvoiceDiscount.CommandText =
                        "SELECT     dbo.InvoiceDeletedAdjustment.InvoiceDeletedId AS InvoiceId, "
                        + " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceDeletedAdjustment.Amount, "
                        + " dbo.InvoiceDeletedAdjustment.CommentLine "
                        + " FROM         dbo.InvoiceDeletedAdjustment INNER JOIN  "
                        + "     dbo.Adjustment ON dbo.InvoiceDeletedAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                        + " WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND "
                        + " (dbo.InvoiceDeletedAdjustment.InvoiceDeletedId IN " + InvoiceIdList + ") ";


                    CmdInvoiceDiscount.Parameters.Clear();

                    try
                    {
                        ConInvoiceDiscount.Open();
                        using (SqlDataAdapter daInvoiceDiscount = new SqlDataAdapter(CmdInvoiceDiscount))
                        {
                            daInvoiceDiscount.SelectCommand = CmdInvoiceDiscount;
                            daInvoiceDiscount.SelectCommand.CommandTimeout = 0;
                            daInvoiceDiscount.Fill(YDataSet, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            #endregion

            #region اضافه کردن سریال محصولات

            // Serial rows are added only when IndexOf returns a position above zero. If
            // "ProductSerial" stands at the very start of _Kit, IndexOf returns 0 and this section
            // is skipped, the same as when the text is absent.
            bool HasInvoiceProduct_Serial = SplashForm._Kit.IndexOf("ProductSerial") > 0;
            if (HasInvoiceProduct_Serial)
            {
                // Runs one lookup per item row, so the number of calls grows with the number of
                // lines across all the listed invoices.
                for (int I = 0; I < YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; I++)
                {
                    Int64 InvoiceItemId = Convert.ToInt64(YDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[I]["InvoiceItemId"]);

                    DataSet Product_Serial = new DataSet();
                    // The filter is passed as SQL text holding this item's id. The loop below
                    // expects the returned DataSet to contain a table named "Product_Serial".
                    Product_Serial = m_Product_Serial_InvoiceDeletedDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId=" + InvoiceItemId + ") ");

                    for (int I2 = 0; I2 < Product_Serial.Tables["Product_Serial"].Rows.Count; I2++)
                    {
                        // No query fills this table, so it has to already exist in the typed
                        // dataset's schema for NewRow to work.
                        DataRow dataRow1 = YDataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        dataRow1["InvoiceItemId"] = Convert.ToInt64(Product_Serial.Tables["Product_Serial"].Rows[I2]["InvoiceDeletedItemId"]);
                        dataRow1["Product_SerialId"] = Convert.ToInt32(Product_Serial.Tables["Product_Serial"].Rows[I2]["Product_SerialId"]);
                        // Appends this serial and a space to the new row's starting value. Each
                        // pass creates a fresh row, so serials are not gathered across rows; each
                        // row carries one serial.
                        dataRow1["ProductSerialDescription"] = dataRow1["ProductSerialDescription"] + Convert.ToString(Product_Serial.Tables["Product_Serial"].Rows[I2]["ProductSerial"]) + " ";
                        dataRow1["ProductSerial"] = Convert.ToString(Product_Serial.Tables["Product_Serial"].Rows[I2]["ProductSerial"]);
                        dataRow1["ShenasehRahgiri"] = Convert.ToString(Product_Serial.Tables["Product_Serial"].Rows[I2]["ShenasehRahgiri"]);
                        dataRow1["Description"] = Convert.ToString(Product_Serial.Tables["Product_Serial"].Rows[I2]["Description"]);
                        YDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(dataRow1);
                    }
                }
            }
            #endregion
            // The dataset is returned only after every query section has succeeded. If the serial
            // section is skipped, its table is left empty.
            return YDataSet;
        }

        #endregion GetInvoiceDeletedYGridDtos
        //End InvoiceIdList




        #endregion
    }
}
