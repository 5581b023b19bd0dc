/*
 * Data-access helpers that read single facts about invoices (date, number, type, user,
 * accounting-entry id, extra comment, FNesieh) and rewrite the extra comment. Two report builders
 * fill multi-table DataSets from a fixed SELECT joined with caller-supplied criteria text. Most
 * helpers open their own connection from the class's _ConSTR string; the "InTarget" methods and
 * IsValidInvoiceId take a connection string instead. Most database errors are caught and shown in
 * a DevExpress message box rather than thrown, so callers get a fallback value such as 0, "",
 * DateTime.Now, 'F', ' ', null or false. Callers must treat those values as possible failures, not
 * only as real data.
 */
using System;
using System.Data.SqlClient;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using Dapper;
using Newtonsoft.Json;
using Welvevik.MODEL.DapperDTO;
using System.Linq;
using Welvevik.Extentions;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Builds the printable transfer-slip DataSet in three passes over one connection: invoice
        /// headers, their items, and, when enabled, the item serials. It then rewrites each item's
        /// destination warehouse name. Rows link by HavalehId (header to item) and HavalehItemId
        /// (item to serial).
        /// </summary>
        public HavalehBayneAnbarha_DataSet FindDataSetHavalehDTO(string Criteria)
        {
            // Fill adds each query result to this set under its table name, so all three tables
            // end up in the one instance that is returned.
            var Havalehano = new HavalehBayneAnbarha_DataSet();
            // Used only after the connection closes, to look up a warehouse name per item row.
            InvoiceItemDA objInvoiceItemDA = new InvoiceItemDA();
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    // DISTINCT collapses the item-level join back to header rows. An invoice with
                    // three items in one warehouse gives one row, but items in two warehouses give
                    // two rows that differ only in AnbarSourceName.
                    Retrieve.CommandText = " SELECT   DISTINCT TOP (100) PERCENT  dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Invoice.TimeUser AS HavalehTime, dbo.Anbar.AnbarName AS AnbarSourceName , dbo.Invoice.Description, dbo.Users.UserName  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN    dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
                    // Criteria is appended verbatim after the joins, so it must continue the
                    // statement, for example "WHERE dbo.Invoice.InvoiceNumber = 12". An empty
                    // string selects every invoice. The same text is appended to all three
                    // queries, and only dbo.Invoice and dbo.InvoiceItem are joined in each of
                    // them, so a criterion on any other table breaks at least one query.
                    Retrieve.CommandText = Retrieve.CommandText + Criteria;
                    Retrieve.Parameters.Clear();
                    try
                    {
                        // Opened once here and reused by the two later fills. SqlDataAdapter.Fill
                        // opens a closed connection itself and closes it again, so the later fills
                        // still run if this open failed.
                        ConSql.Open();
                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Retrieve))
                        {
                            SqlDA.SelectCommand = Retrieve;
                            // A timeout of 0 removes the command time limit, so a broad Criteria
                            // can run as long as the server needs.
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            // Each fill sits in its own try block, so a failing query shows its
                            // message and leaves its table out, while the other queries still run.
                            SqlDA.Fill(Havalehano, "اطلاعات حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    };
                };

                // The item query's columns are aliased HavalehId and HavalehItemId so its rows
                // match the header table and the serial table.
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    // AnbarDestName is filled here from the item's own warehouse. The loop after
                    // the connection closes overwrites it.
                    Retrieve.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.Anbar.AnbarName AS AnbarDestName,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  ";
                    Retrieve.CommandText = Retrieve.CommandText + Criteria;
                    Retrieve.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Retrieve))
                        {
                            SqlDA.SelectCommand = Retrieve;
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            // One row per invoice item, with no DISTINCT, so each item prints once
                            // with its product groups, codes, quantity (Few) and unit name.
                            SqlDA.Fill(Havalehano, "اطلاعات اقلام حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    };
                };

                // Serial numbers are loaded only when IndexOf finds "ProductSerial" in _Kit at a
                // position greater than zero. Otherwise the returned set has no serial table.
                if (WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    using (SqlCommand Retrieve = new SqlCommand())
                    {
                        Retrieve.Connection = ConSql;
                        Retrieve.CommandType = CommandType.Text;
                        // Walks from each serial link through InvoiceItem to Invoice, so the
                        // shared Criteria can filter serials on the same invoice columns as the
                        // other two queries.
                        Retrieve.CommandText = "SELECT   dbo.Product_Serial_Invoice.InvoiceItemId AS HavalehItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.ProductSerial, dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM  dbo.Product_Serial_Invoice INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceItemId= dbo.Product_Serial_Invoice.InvoiceItemId INNER JOIN  dbo.Invoice ON dbo.Invoice.InvoiceId= dbo.InvoiceItem.InvoiceId  ";
                        Retrieve.CommandText = Retrieve.CommandText + Criteria;
                        Retrieve.Parameters.Clear();
                        try
                        {
                            using (SqlDataAdapter SqlDA = new SqlDataAdapter(Retrieve))
                            {
                                SqlDA.SelectCommand = Retrieve;
                                SqlDA.SelectCommand.CommandTimeout = 0;
                                SqlDA.Fill(Havalehano, "اطلاعات سریال کالا");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        };
                    };
                }
            };

            // Runs after all queries have finished and issues one extra lookup per item row. A
            // slip with 20 items therefore makes 20 more database calls.
            for (int i = 0; i < Havalehano.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                int InvoiceId = Convert.ToInt32(Havalehano.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehId"]);
                // The lookup uses the item's HavalehId plus one. For an item whose HavalehId is
                // 500, the warehouse name of invoice 501 replaces the name the item query returned
                // for that row.
                string AnbarName = objInvoiceItemDA.GetAnbarNameByInvoiceId(InvoiceId + 1);
                Havalehano.Tables["اطلاعات اقلام حواله"].Rows[i]["AnbarDestName"] = AnbarName;
            }


            return Havalehano;
        }

        /// <summary>
        /// The id of the invoice of type InvoiceType numbered InvoiceNumber: the other half of a
        /// transfer slip, whose two documents share one number. 0 when there is none.
        /// </summary>
        public int GetInvoiceIdByNumberAndType(int InvoiceNumber, char InvoiceType)
        {
            using (IDbConnection con = new SqlConnection(_ConSTR))
            {
                // When several invoices share the number and type, ORDER BY InvoiceId DESC with
                // TOP 1 picks the newest id. The char is passed as a one-character string to match
                // the text column in the comparison.
                return con.Query<int>("SELECT TOP 1 InvoiceId FROM dbo.Invoice WHERE InvoiceNumber=@InvoiceNumber AND InvoiceType=@InvoiceType ORDER BY InvoiceId DESC",
                    new { InvoiceNumber = InvoiceNumber, InvoiceType = InvoiceType.ToString() }).FirstOrDefault();
            }
        }

        /// <summary> the numbers of the documents of type InvoiceType with an item in warehouse AnbarId </summary>
        public System.Collections.Generic.List<int> FindInvoiceNumbersByTypeAndAnbar(char InvoiceType, int AnbarId)
        {
            using (IDbConnection con = new SqlConnection(_ConSTR))
            {
                // DISTINCT returns a number once even when its invoice has several items in the
                // warehouse, or when several invoices of the type share it. The list is empty when
                // nothing matches.
                return con.Query<int>("SELECT DISTINCT dbo.Invoice.InvoiceNumber FROM dbo.Invoice INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId WHERE dbo.Invoice.InvoiceType=@InvoiceType AND dbo.InvoiceItem.AnbarId=@AnbarId",
                    new { InvoiceType = InvoiceType.ToString(), AnbarId = AnbarId }).ToList();
            }
        }

        /// <summary>
        /// Variant of the slip report for issues to expense centers. It returns an untyped DataSet
        /// with tables HavalehDT (headers) and HavalehItemDT (items), and it does not run the
        /// serial or warehouse-name passes.
        /// </summary>
        public DataSet FindDataSetHavalehMarkazHazinehDTO(string Criteria)
        {
            var Havalehano = new DataSet();
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    // Same header query as the warehouse slip, but with unaliased InvoiceId,
                    // InvoiceNumber and InvoiceDate and without TimeUser. DISTINCT gives one row
                    // per invoice and source warehouse.
                    Retrieve.CommandText = " SELECT   DISTINCT TOP (100) PERCENT  dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Anbar.AnbarName AS AnbarSourceName , dbo.Invoice.Description, dbo.Users.UserName  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN    dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
                    Retrieve.CommandText = Retrieve.CommandText + Criteria;
                    Retrieve.Parameters.Clear();
                    try
                    {
                        ConSql.Open();
                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Retrieve))
                        {
                            SqlDA.SelectCommand = Retrieve;
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            SqlDA.Fill(Havalehano, "HavalehDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    };
                };

                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    // The expense center name is aliased AnbarDestName so this table has the same
                    // destination column as the warehouse slip. The inner join drops items with no
                    // matching ExpenseCenterId.
                    Retrieve.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId,dbo.ExpenseCenter.ExpenseCenterName AS AnbarDestName, dbo.ProductMainGroup.ProductMainGroupName,        dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName,         dbo.InvoiceItem.Description        FROM  dbo.Invoice INNER JOIN        dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN        dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN        dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN        dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";
                    // As in the slip report, Criteria goes verbatim onto both queries, and only
                    // dbo.Invoice and dbo.InvoiceItem are common to them.
                    Retrieve.CommandText = Retrieve.CommandText + Criteria;
                    try
                    {
                        using (SqlDataAdapter SqlDA = new SqlDataAdapter(Retrieve))
                        {
                            SqlDA.SelectCommand = Retrieve;
                            SqlDA.SelectCommand.CommandTimeout = 0;
                            SqlDA.Fill(Havalehano, "HavalehItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    };
                };
            };
            return Havalehano;
        }

        /// <summary>
        /// Returns the stored date of one invoice. It falls back to the current time when the date
        /// is NULL or the read fails, so a caller cannot tell a real date from the fallback.
        /// </summary>
        public DateTime GetInvoiceDateByInvoiceId(int InvoiceId)
        {
            DateTime myResult = System.DateTime.Now;
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    Retrieve.CommandText = "select InvoiceDate from Invoice where InvoiceId=@InvoiceId";
                    Retrieve.Parameters.Clear();
                    Retrieve.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            // Read's result is not checked. With no matching invoice, reading the
                            // column afterwards raises an exception, the catch shows it, and
                            // DateTime.Now is returned.
                            MyReader.Read();
                            int pos_InvoiceDate = MyReader.GetOrdinal("InvoiceDate");
                            if (!MyReader.IsDBNull(pos_InvoiceDate))
                            {
                                myResult = Convert.ToDateTime(MyReader[pos_InvoiceDate]);
                            };
                        };
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }
        /// <summary>
        /// Finds the date of the invoice that owns an item by joining through InvoiceItem. Unlike
        /// the id-based version, it returns null for a missing item, a NULL date or a failed query,
        /// rather than the current time.
        /// </summary>
        public DateTime? GetInvoiceDateByInvoiceItemId(long InvoiceItemId)
        {
            DateTime? myResult = null;
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    Retrieve.CommandText = " SELECT dbo.Invoice.InvoiceDate  FROM dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  where (dbo.InvoiceItem.InvoiceItemId=@InvoiceItemId) ";
                    Retrieve.Parameters.Clear();
                    Retrieve.Parameters.AddWithValue("@InvoiceItemId", InvoiceItemId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            // An item id with no row returns null straight away. The using blocks
                            // still dispose the reader, command and connection.
                            if (!MyReader.Read()) return null;
                            int pos_InvoiceNumber = MyReader.GetOrdinal("InvoiceDate");
                            if (!MyReader.IsDBNull(pos_InvoiceNumber))
                            {
                                myResult = Convert.ToDateTime(MyReader[pos_InvoiceNumber]);
                            };
                        };
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }

        /// <summary>
        /// Reads id, number, date and TimeUser of the invoice that owns the given item into one
        /// DTO. Dapper maps the columns by name.
        /// </summary>
        public InvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateDTO GetInvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateByInvoiceItemId(long InvoiceItemId)
        {
            InvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateDTO returnValue = new InvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateDTO();
            try
            {
                using (IDbConnection conn1 = new SqlConnection(_ConSTR))
                {
                    var sp1 = @"SELECT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser   FROM dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId   WHERE (dbo.InvoiceItem.InvoiceItemId = @InvoiceItemId) ";
                    // FirstOrDefault replaces the freshly constructed DTO, so an item id with no
                    // match yields null, not an empty object. Callers must check for null.
                    returnValue = conn1.Query<InvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateDTO>(sp1, param: new { InvoiceItemId = InvoiceItemId }, commandTimeout: null, commandType: CommandType.Text).FirstOrDefault();


                }
            }
            catch (System.Exception exp)
            {
                // A failed query also yields null, after the message is shown.
                returnValue = null;
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the invoice's free-text extra comment, or "" when the invoice has none or the
        /// read fails.
        /// </summary>
        public string GetExtraCommentById(int InvoiceId)
        {
            string myResult = "";
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    // ISNULL turns a stored NULL into '', so for an existing invoice the IsDBNull
                    // branch always sees a value and "" stands for an empty comment.
                    Retrieve.CommandText = "select ISNULL(ExtraComment,'') AS ExtraComment from Invoice where InvoiceId=@InvoiceId";
                    Retrieve.Parameters.Clear();
                    Retrieve.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            // With no matching invoice, reading after this unchecked Read raises
                            // an exception that the catch shows, and the method returns "".
                            MyReader.Read();
                            int pos_ExtraComment = MyReader.GetOrdinal("ExtraComment");
                            if (!MyReader.IsDBNull(pos_ExtraComment))
                            {
                                myResult = Convert.ToString(MyReader[pos_ExtraComment]);
                            };
                        };
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }

        /// <summary>
        /// Overwrites the extra comment of exactly one invoice. GetExtraCommentById reads back the
        /// same column.
        /// </summary>
        public void UpdateExtraCommentById(int InvoiceId, string ExtraComment)
        {
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Update = new SqlCommand())
                {
                    Update.Connection = ConSql;
                    Update.CommandType = CommandType.Text;
                    Update.CommandText = "Update Invoice  set ExtraComment = @ExtraComment  Where InvoiceId=@InvoiceId ";
                    Update.Parameters.Clear();
                    Update.Parameters.AddWithValue("@ExtraComment", ExtraComment);
                    Update.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        // An id that matches no row updates nothing and raises no error, so the
                        // caller gets no signal that the write missed.
                        Update.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                };
            };
        }

        /// <summary>
        /// Returns the accounting-entry id stored on the invoice. It returns 0 when the column is
        /// NULL, the invoice is missing, or the query fails.
        /// </summary>
        public int GetSanadIdByInvoiceId(int InvoiceId)
        {
            int MyResult = 0;
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Select = new SqlCommand())
                {
                    Select.Connection = ConSql;
                    Select.CommandType = CommandType.Text;
                    Select.CommandText = "select SanadId from Invoice where InvoiceId=@InvoiceId";
                    Select.Parameters.Clear();
                    Select.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Select.ExecuteReader())
                        {
                            // No row makes the later column read throw. The exception is shown,
                            // and MyResult keeps its 0.
                            MyReader.Read();
                            int pos_SanadId = MyReader.GetOrdinal("SanadId");
                            if (!MyReader.IsDBNull(pos_SanadId))
                            {
                                MyResult = Convert.ToInt32(MyReader[pos_SanadId]);
                            };
                        };
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MyResult;
        }

        /// <summary>
        /// Returns the id of the user recorded on the invoice, with 0 for a NULL column, a missing
        /// invoice or an error.
        /// </summary>
        public int GetUserIdByInvoiceId(int InvoiceId)
        {
            int myResult = 0;
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    Retrieve.CommandText = "select UserId from Invoice where InvoiceId=@InvoiceId";
                    Retrieve.Parameters.Clear();
                    Retrieve.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            // Same unchecked Read pattern: a missing invoice surfaces as a message
                            // box and a 0 result.
                            MyReader.Read();
                            int pos_UserId = MyReader.GetOrdinal("UserId");
                            if (!MyReader.IsDBNull(pos_UserId))
                            {
                                myResult = Convert.ToInt32(MyReader[pos_UserId]);
                            };
                        };
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }
        /// <summary>
        /// Reads the invoice's FNesieh amount through Dapper. It is 0 when no invoice matches
        /// (FirstOrDefault on decimal) or the query fails.
        /// </summary>
        public decimal GetInvoiceFNesiehByInvoiceId(int invoiceId)
        {
            decimal mfnesieh = 0;
            try
            {
                using (IDbConnection conn1 = new SqlConnection(_ConSTR))
                {
                    var sp1 = @" SELECT dbo.Invoice.FNesieh  FROM dbo.Invoice  Where (dbo.Invoice.InvoiceId=@InvoiceId) ";
                    mfnesieh = conn1.Query<decimal>(sp1, param: new { InvoiceId = invoiceId }, commandTimeout: null, commandType: CommandType.Text).FirstOrDefault();


                }
            }
            catch (System.Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            return mfnesieh;
        }
        /// <summary>
        /// Returns the invoice number for an id from the local database, or 0 when the id is
        /// unknown or the query fails.
        /// </summary>
        public int GetInvoiceNumberByInvoiceId(int invoiceId)
        {
            int num = 0;
            try
            {
                using (IDbConnection conn1 = new SqlConnection(_ConSTR))
                {
                    var sp1 = @" SELECT     dbo.Invoice.InvoiceNumber  FROM dbo.Invoice  Where (dbo.Invoice.InvoiceId=@InvoiceId) ";
                    num = conn1.Query<int>(sp1, param: new {  InvoiceId=invoiceId }, commandTimeout: null, commandType: CommandType.Text).FirstOrDefault();


                }
            }
            catch (System.Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            return num;
        }
        /// <summary>
        /// Same lookup as GetInvoiceNumberByInvoiceId, but against the database named by the
        /// connectionString argument instead of _ConSTR.
        /// </summary>
        public int GetInvoiceNumberInTargetByInvoiceId(string connectionString,int invoiceId)
        {
            int num = 0;
            try
            {
                // The caller's connection string is used as given. An unreachable server ends in
                // the catch and returns 0.
                using (IDbConnection conn1 = new SqlConnection(connectionString))
                {
                    var sp1 = @" SELECT     dbo.Invoice.InvoiceNumber  FROM dbo.Invoice  Where (dbo.Invoice.InvoiceId=@InvoiceId) ";
                    num = conn1.Query<int>(sp1, param: new {  InvoiceId=invoiceId }, commandTimeout: null, commandType: CommandType.Text).FirstOrDefault();


                }
            }
            catch (System.Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            return num;
        }
        /// <summary>
        /// Returns the one-character type code of an invoice. The result stays 'F' when the column
        /// is NULL and becomes ' ' on any error.
        /// </summary>
        public char GetInvoiceTypeByInvoiceId(int InvoiceId)
        {
            char myResult = 'F'; //فاکتور خرید

            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    Retrieve.CommandText = " SELECT     InvoiceType  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";
                    Retrieve.Parameters.Clear();
                    Retrieve.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            // A missing invoice makes the column read throw. The catch then
                            // returns ' ', not the 'F' default.
                            MyReader.Read();
                            int pos_InvoiceType = MyReader.GetOrdinal("InvoiceType");
                            if (!MyReader.IsDBNull(pos_InvoiceType))
                            {
                                // Convert.ToChar accepts only a one-character string. A stored "H"
                                // becomes 'H', while a value of any other length throws and the
                                // method returns ' '.
                                myResult = Convert.ToChar(MyReader[pos_InvoiceType]);
                            };
                        };
                    }
                    catch (Exception exp)
                    {
                        // ' ' marks a failed read, distinct from both real type codes and the 'F'
                        // default.
                        myResult = ' ';
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }
        /// <summary>
        /// Same logic as GetInvoiceTypeByInvoiceId, run against the database named by
        /// connectionString. It returns 'F' for NULL and ' ' for a missing invoice or error.
        /// </summary>
        public char GetInvoiceTypeInTargetByInvoiceId(string connectionString,int InvoiceId)
        {
            char myResult = 'F'; //فاکتور خرید

            using (SqlConnection ConSql = new SqlConnection(connectionString))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    Retrieve.CommandText = " SELECT     InvoiceType  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";
                    Retrieve.Parameters.Clear();
                    Retrieve.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            MyReader.Read();
                            int pos_InvoiceType = MyReader.GetOrdinal("InvoiceType");
                            if (!MyReader.IsDBNull(pos_InvoiceType))
                            {
                                myResult = Convert.ToChar(MyReader[pos_InvoiceType]);
                            };
                        };
                    }
                    catch (Exception exp)
                    {
                        myResult = ' ';
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }

        /// <summary>
        /// Finds the invoice linked to an accounting-entry id, or 0 when none matches or the read
        /// fails.
        /// </summary>
        public int GetInvoiceIdBySanadId(int SanadId)
        {
            int myResult = 0;
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    Retrieve.CommandText = " SELECT     InvoiceId  FROM  dbo.Invoice  WHERE     (SanadId = @SanadId)";
                    Retrieve.Parameters.Clear();
                    // The id goes through ToDbNullValueIfZero before it is bound to @SanadId.
                    Retrieve.Parameters.AddWithValue("@SanadId", SanadId.ToDbNullValueIfZero());
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            // Only the first row is read. With several invoices on one SanadId and
                            // no ORDER BY, which id comes back is not fixed. With none, the column
                            // read throws and the catch returns 0.
                            MyReader.Read();
                            int pos_InvoiceId = MyReader.GetOrdinal("InvoiceId");
                            if (!MyReader.IsDBNull(pos_InvoiceId))
                            {
                                myResult = Convert.ToInt32(MyReader[pos_InvoiceId]);
                            };
                        };
                    }
                    catch (Exception exp)
                    {
                        myResult = 0;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }

        /// <summary>
        /// Checks whether an invoice id exists in the database named by connectionString. The
        /// message on failure is optional, so it can be used silently.
        /// </summary>
        public bool IsValidInvoiceId(string connectionString,int InvoiceId,bool withMessage)
        {
            bool myResult = false;
            int InvoiceCount =0;
            try
            {
                using (IDbConnection conn1 = new SqlConnection(connectionString))
                {
                    var sp1 = @" SELECT  ISNULL(InvoiceId,0) AS InvoiceId  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";
                    // QuerySingleOrDefault yields 0 when no row matches. InvoiceCount therefore
                    // holds the found id or 0, not a row count.
                    InvoiceCount = conn1.QuerySingleOrDefault<int>(sp1, param: new { InvoiceId = InvoiceId }, commandTimeout: null, commandType: CommandType.Text);

                }
            }
            catch (System.Exception exp)
            {
                // With withMessage false, errors are swallowed and the method simply reports
                // false.
                if (withMessage)
                {
                    XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
            }

            // Only a positive id counts as found, so an existing invoice whose id is 0 or negative
            // reports false.
            if (InvoiceCount > 0)
            {
                myResult = true;
            };
            return myResult;
        }

        /// <summary>
        /// Local-database existence check that always shows a message on failure and returns false
        /// in that case.
        /// </summary>
        public bool InvoiceIsValid(int InvoiceId)
        {
            bool myResult = false;
            using (SqlConnection ConSql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Retrieve = new SqlCommand())
                {
                    Retrieve.Connection = ConSql;
                    Retrieve.CommandType = CommandType.Text;
                    Retrieve.CommandText = " SELECT     InvoiceId  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";
                    Retrieve.Parameters.Clear();
                    Retrieve.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        ConSql.Open();
                        using (SqlDataReader MyReader = Retrieve.ExecuteReader())
                        {
                            MyReader.Read();
                            // HasRows reflects whether the query returned any row, whatever Read
                            // returned, so a single match makes the result true.
                            if (MyReader.HasRows) { myResult = true; };
                        };
                    }
                    catch (Exception exp)
                    {
                        myResult = false;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return myResult;
        }
    }
}
