/*
 * Assembles the report data for one invoice and handles editing actions on the invoice item grid.
 * GetInvoiceYGridDtos runs a chain of parameterized queries into one typed dataset, fills computed
 * item columns in code and, for some kits, adds product serial rows; the header query must run
 * first because the customer query needs its CustomerId. The remaining handlers work on
 * gridView1's focused row or on all of its rows: they open the product editor for the focused
 * item, set a Vaseteh for one row or for all rows, derive SahmVaseteh and Porsant, and set up the
 * Vaseteh lookups' popup columns. State shared across these methods is the grid, the Vaseteh
 * lookup and code controls, the m_ data-access members, and the kit and user settings read from
 * SplashForm and HomePageForm.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    partial class InvoiceYForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Builds the report dataset for one invoice by filling several named tables in sequence:
        /// header, customer, items, cheques, agents, additions, deductions and, when enabled,
        /// serials. Each query uses its own connection, and a failing query shows its message and
        /// the method returns null.
        /// </summary>
        private InvoiceY_DataSet GetInvoiceYGridDtos(int invoiceId)
        {
            // One typed dataset collects every table: each Fill below adds rows under a table
            // name, and later steps read them back by that same name. The instance is returned
            // only when no query failed.
            InvoiceY_DataSet _InvoiceGridDataSet = new InvoiceY_DataSet();



            // The header block comes first because its CustomerId feeds the customer query. Each
            // block disposes its command and connection on exit, including when the catch returns
            // early.
            using (SqlConnection _SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sc = new SqlCommand())
                {
                    sc.Connection = _SqlConnection;
                    sc.CommandType = System.Data.CommandType.Text;
                    // SanadNumber is built in SQL. With sanadnumber1 = 125 and sanadnumber2 = 0 it
                    // is "125", and with sanadnumber2 = 3 it is "125/3". The inner joins to Sanad
                    // and Users mean an invoice lacking either match returns no row.
                    sc.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd,   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct,   dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas,   dbo.Invoice.Description " +
                                " FROM         dbo.Invoice INNER JOIN  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                                            "  WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                   
                    sc.Parameters.Clear();
                    // AddWithValue infers the parameter type from the int argument, and every
                    // query in this method binds its id this way.
                    sc.Parameters.AddWithValue("@InvoiceId", invoiceId); 






                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(sc))
                        {
                            _SqlDataAdapter.SelectCommand = sc;
                            // A CommandTimeout of 0 makes ADO.NET wait without limit, so a slow
                            // query is never cut off by a timeout.
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill keeps the already open connection and appends rows to the table
                            // with this name, creating the table if the dataset lacks it.
                            _SqlDataAdapter.Fill(_InvoiceGridDataSet, "اطلاعات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error text is shown and null is returned, discarding the tables
                        // filled so far. Every query block below ends with this same catch, so a
                        // caller must handle a null result from any step.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }

            }

            // Reads Rows[0] without a count check, so if the id matched no invoice, this line
            // throws instead of returning a partial dataset.
            int customerId = Convert.ToInt32(_InvoiceGridDataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]); ;
            using (SqlConnection _SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sc = new SqlCommand())
                {
                    sc.Connection = _SqlConnection;
                    sc.CommandType = System.Data.CommandType.Text;
                    // ISNULL turns a missing city, state, region or job into empty text. The LEFT
                    // OUTER JOINs keep a customer with no City or Region match as one row.
                    sc.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName , dbo.Customer.Picture, dbo.Customer.DigitalSignature, ISNULL(dbo.Customer.Job , '') AS Job ,  ISNULL(dbo.Region.RegionName, '') AS RegionName  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                                 " LEFT OUTER JOIN   dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId " +
                        " WHERE(dbo.Customer.CustomerId = @CustomerId) ";


                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@CustomerId", customerId); 




                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(sc))
                        {
                            _SqlDataAdapter.SelectCommand = sc;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_InvoiceGridDataSet, "اطلاعات طرف حساب");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // The balance is fetched whether or not the customer query returned a row; the guard
            // below decides whether it is stored.
            decimal _Mandeh = m_CustomerDA.RetMandehHesab(customerId);
            // The balance is written only when the customer query returned a row. Mandeh is
            // selected as a 0.0 placeholder in SQL so the
            // column exists here to receive the balance computed outside the query.
            if (_InvoiceGridDataSet.Tables["اطلاعات طرف حساب"] != null && _InvoiceGridDataSet.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
                _InvoiceGridDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = _Mandeh;






            using (SqlConnection _SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sc = new SqlCommand())
                {
                    sc.Connection = _SqlConnection;
                    sc.CommandType = System.Data.CommandType.Text;
                    // Item rows come through inner joins to Anbar, Product_Anbar, Product, both
                    // product groups and two UOM rows: the base unit, and UOM_1 for the row's own
                    // unit. An item missing any of those matches is left out of the table. The
                    // constant columns only create slots that the loop below overwrites.
                    sc.CommandText = " SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,    dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,    dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.MasrafkonandehPrice,  0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice,   ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent ," +
                          

                                                                            "  ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent " +

                    " FROM dbo.InvoiceItem INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId  Where (InvoiceId=@InvoiceId) ";


                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@InvoiceId", invoiceId); 



                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(sc))
                        {
                            _SqlDataAdapter.SelectCommand = sc;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_InvoiceGridDataSet, "اطلاعات اقلام فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }


            }

            // Fills JozPrice, UnitMoadel, UnitPriceAfterDiscount and
            // SoodSatriByMasrafkonandehPrice for every item row, using only values already in that
            // row.
            for (int i = 0; i < _InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal _Few = Convert.ToDecimal(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal _FewInUOM = Convert.ToDecimal(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string _BaseUOMName = Convert.ToString(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal _Price = Convert.ToDecimal(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal _DiscountValue = Convert.ToDecimal(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal _MasrafkonandehPrice = Convert.ToDecimal(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal _Maliat = Convert.ToDecimal(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal _Avarez = Convert.ToDecimal(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units followed by the base unit name. Few 3
                // and FewInUOM 12 give 36, which passes through m_CommonDA.FixedMyNumber before
                // the space and unit name are appended.
                _InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(_Few * _FewInUOM)) + " " + _BaseUOMName;
                // JozPrice is the price per base unit: Price 1200 with FewInUOM 12 gives 100.
                _InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = _Price / _FewInUOM;
                // DiscountValue is treated as a whole-row amount and spread over the quantity.
                // Price 1200, DiscountValue 300 and Few 3 give 1200 - 100 = 1100.
                _InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = _Price - (_DiscountValue / _Few);
                // The row margin against MasrafkonandehPrice: Few 3, MasrafkonandehPrice 1500,
                // Price 1200, DiscountValue 300, Maliat 90 and Avarez 30 give 3 × 300 + 300 - 90 -
                // 30 = 1080.
                _InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = _Few * (_MasrafkonandehPrice - _Price) + _DiscountValue - _Maliat - _Avarez;
            }





            using (SqlConnection _SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sc = new SqlCommand())
                {
                    sc.Connection = _SqlConnection;
                    sc.CommandType = System.Data.CommandType.Text;
                    // Cheques reach the invoice only through SanadIndex rows, and each one also
                    // needs a Banks match. A cheque whose BankId has no Banks row is therefore not
                    // listed.
                    sc.CommandText = "SELECT   dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment,  dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad  FROM         dbo.Invoice INNER JOIN     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN     dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId  Where (dbo.Invoice.InvoiceId=@InvoiceId) ";


                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@InvoiceId", invoiceId); 



                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(sc))
                        {
                            _SqlDataAdapter.SelectCommand = sc;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_InvoiceGridDataSet, "اطلاعات چک");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            using (SqlConnection _SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sc = new SqlCommand())
                {
                    sc.Connection = _SqlConnection;
                    sc.CommandType = System.Data.CommandType.Text;
                    // Each InvoiceVaseteh row for the invoice becomes one row carrying the linked
                    // Customer's FullName as VasetehName. An invoice with none leaves this table
                    // empty.
                    sc.CommandText = " SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName  AS VasetehName  FROM         dbo.InvoiceVaseteh INNER JOIN  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId  WHERE   (dbo.InvoiceVaseteh.InvoiceId= @InvoiceId)";
                      sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@InvoiceId", invoiceId); 




                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(sc))
                        {
                            _SqlDataAdapter.SelectCommand = sc;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_InvoiceGridDataSet, "اطلاعات واسطه");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }




            using (SqlConnection _SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sc = new SqlCommand())
                {
                    sc.Connection = _SqlConnection;
                    sc.CommandType = System.Data.CommandType.Text;
                    // This query and the next differ only in AdjustmentTypeId. Type 1 rows go to
                    // this table and type 2 rows go to the next, so changing either number moves
                    // rows between the two report tables.
                    sc.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";


                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@InvoiceId", invoiceId); 



                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(sc))
                        {
                            _SqlDataAdapter.SelectCommand = sc;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_InvoiceGridDataSet, "جدول اضافات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }


            }


            using (SqlConnection _SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sc = new SqlCommand())
                {
                    sc.Connection = _SqlConnection;
                    sc.CommandType = System.Data.CommandType.Text;
                    sc.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId)";


                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@InvoiceId", invoiceId); 



                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(sc))
                        {
                            _SqlDataAdapter.SelectCommand = sc;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_InvoiceGridDataSet, "جدول کسورات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }


            }

            // Serial rows are added only when IndexOf finds ProductSerial in the kit string at a
            // position above 0. No query fills the serial table here, so the typed dataset must
            // already define it for NewRow to work.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int i = 0; i < _InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++) // for itarate through all items
                {
                    // The item id is copied into each serial row and links it to its row in the
                    // items table.
                    Int64 InvoiceItemId = Convert.ToInt64(_InvoiceGridDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    // The helper takes a WHERE fragment, so the Int64 id is concatenated into it
                    // as text. Rows are then read from the result's Product_Serial table.
                    ds1 = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + InvoiceItemId + ") ");
                    for (int j = 0; j < ds1.Tables["Product_Serial"].Rows.Count; j++) // for itarate through serials
                    {
                        // Each source row becomes one new row copied field by field.
                        // Convert.ToInt64 and Convert.ToInt32 throw on a DBNull id.
                        System.Data.DataRow rw = _InvoiceGridDataSet.Tables["اطلاعات سریال کالا"].NewRow();
                        rw["InvoiceItemId"] = Convert.ToInt64(ds1.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        rw["Product_SerialId"] = Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // The += concatenates onto the new row's starting value for this column.
                        // With no column default, that value gives the serial followed by one
                        // space.
                        rw["ProductSerialDescription"] += Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        rw["ProductSerial"] = Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        rw["ShenasehRahgiri"] = Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        rw["Description"] = Convert.ToString(ds1.Tables["Product_Serial"].Rows[j]["Description"]);
                        _InvoiceGridDataSet.Tables["اطلاعات سریال کالا"].Rows.Add(rw);

                    }
                }

            }
            // Reached only when every query succeeded; any table whose query matched nothing is
            // returned empty.
            return _InvoiceGridDataSet;
        }
        /// <summary>
        /// Opens the product editor for the focused grid row and chooses the service form or the
        /// product form from the loaded record's Model. Users with neither EditProduct nor
        /// SuperVisor get no action.
        /// </summary>
        private void ChangeSpecification()
        {
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            // The dialog path runs only when IndexOf returns 0 or less for SubServer, which
            // includes every kit string without that word.
            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                object _AnbarIdLocal = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                object _ProductIdLocal = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                // Convert.ToString turns null and DBNull into empty text, so a row without AnbarId
                // or ProductId is skipped with no message.
                if ((Convert.ToString(_AnbarIdLocal) != "") && (Convert.ToString(_ProductIdLocal) != ""))
                {
                    Int32 _AnbarId = Convert.ToInt32(_AnbarIdLocal);
                    Int32 _ProductId = Convert.ToInt32(_ProductIdLocal);
                    Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                    // A null record shows a message box instead of opening either form.
                    if (_Product_AnbarData != null)
                    {
                        // A Model holding the sentinel "#*Not_Article*#" opens
                        // ProductKhadamatForm, and any other value opens ProductForm. Both forms
                        // receive the record and true and run modally.
                        if (_Product_AnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            var _ProductKhadamatForm = new ProductKhadamatForm(_Product_AnbarData, true);
                            _ProductKhadamatForm.ShowDialog();
                        }
                        else
                        {
                            var _ProductForm = new ProductForm(_Product_AnbarData, true);
                            _ProductForm.ShowDialog();
                        }

                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }


        /// <summary>
        /// Runs when a row's Vaseteh lookup changes. It stores the selected id, then either sets
        /// SahmVaseteh and Porsant from the product's VasetehPercent or zeroes them. AllowEdit and
        /// AllowFocus belong to the whole column, so a choice on one row enables or disables those
        /// columns for every row.
        /// </summary>
        private void repositoryItemLookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is LookUpEdit)
            {

                // The id is written first because the branch below tests VasetehId on the row
                // object. A null EditValue converts to 0 and takes the zeroing branch.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "VasetehId", Convert.ToInt32(((LookUpEdit)sender).EditValue));
                InvoiceYItemGrid_DapperDATA _InvoiceItemGridData = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceYItemGrid_DapperDATA;
                if (_InvoiceItemGridData.VasetehId > 0)
                {
                    if (HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice || HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        // Editing of SahmVaseteh and Porsant is turned on only for users with
                        // EditSahmeVasetehInInvoice or SuperVisor.
                        gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = true;
                        gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = true;

                        gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = true;
                        gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = true;

                    }


                    ProductInRowInvoiceFDATA _ProductInRowInvoiceFData = m_ProductDA.GetProductInRowInvoiceF(_InvoiceItemGridData.ProductId);
                    // Without product data the handler stops after the message. VasetehId stays
                    // set, and SahmVaseteh and Porsant keep their previous values.
                    if (_ProductInRowInvoiceFData == null)
                    {

                        XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", _ProductInRowInvoiceFData.VasetehPercent);
                    // Porsant is VasetehPercent of the row's TotalPrice: 5 percent of 20000 gives
                    // 1000. TotalPrice comes from the row object read before SahmVaseteh was
                    // written.
                    decimal PorsantValue = _ProductInRowInvoiceFData.VasetehPercent * _InvoiceItemGridData.TotalPrice / 100;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", PorsantValue);


                }
                else
                {
                    // Clearing the Vaseteh zeroes both values and locks both columns for all
                    // users, supervisors included.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);

                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;

                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;


                }
            }
        }



        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time the popup
        /// opens, so hiding CustomerId and renaming CustomerName must be repeated here. The Count
        /// check skips this setup when no columns were produced. Indexing by name assumes the
        /// source has both fields.
        /// </summary>
        private void repositoryItemLookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit)
            {
                LookUpEdit lookUp = sender as LookUpEdit;


                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["CustomerId"].Visible = false;
                    lookUp.Properties.Columns["CustomerName"].Caption = "نام واسطه";

                }
            }
        }

        /// <summary>
        /// Copies the all-rows Vaseteh selection into VasetehId and Vaseteh of every data row that
        /// has a ProductId. It then sets SahmVaseteh and Porsant from each product's own percent,
        /// or zero when the selection is 0 or empty. Column edit settings are not changed here.
        /// </summary>
        private void simpleButton_VasetehSatriForAllRowAccept_Click(object sender, EventArgs e)
        {
            // DataRowCount counts data rows only, and i is used directly as the row handle. Rows
            // with a null ProductId are left untouched.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                object _ProductId = gridView1.GetRowCellValue(i, "ProductId");
                if (_ProductId != null)
                {
                    int _ProductIdLocal = Convert.ToInt32(_ProductId);
                    // The percent is fetched for each product row before the selection is checked,
                    // so one lookup call runs per row even when the values end up as zero.
                    decimal _ProductVasetehPercent = m_ProductDA.GetVasetehPercentById(_ProductIdLocal);
                    gridView1.SetRowCellValue(i, "VasetehId", Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));
                    gridView1.SetRowCellValue(i, "Vaseteh", Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));

                    if (Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
                    {
                        gridView1.SetRowCellValue(i, "SahmVaseteh", _ProductVasetehPercent);
                        // Same formula as the single-row handler: TotalPrice 20000 and percent 5
                        // give Porsant 1000.
                        decimal PorsantValue = Convert.ToDecimal(gridView1.GetRowCellValue(i, "TotalPrice")) * _ProductVasetehPercent / 100;
                        gridView1.SetRowCellValue(i, "Porsant", PorsantValue);
                    }
                    else
                    {
                        gridView1.SetRowCellValue(i, "SahmVaseteh", 0);
                        gridView1.SetRowCellValue(i, "Porsant", 0);
                    }
                }
            }

        }

        /// <summary>
        /// Same popup setup as the row lookup, applied to the Vaseteh selector used for all rows.
        /// </summary>
        private void lookUpEdit_VasetehSatriForAllRow_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit)
            {
                LookUpEdit lookUp = sender as LookUpEdit;


                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["CustomerId"].Visible = false;
                    lookUp.Properties.Columns["CustomerName"].Caption = "نام واسطه";

                }
            }
        }

        /// <summary>
        /// Copies the selected Vaseteh's CustomerCode into the code text box. A null or 0 selection
        /// converts to 0 and clears the box.
        /// </summary>
        private void lookUpEdit_VasetehSatriForAllRow_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
            {
                CustomerData _CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));
                textEdit_VasetehSatriCodeForAllRow.EditValue = _CustomerData.CustomerCode;

            }
            else
            {
                textEdit_VasetehSatriCodeForAllRow.EditValue = "";
            }

        }
    }




}
