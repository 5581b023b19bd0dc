/*
 * Reads and writes printer configuration rows in dbo.PublicRestPrinter together with their kitchen
 * links in dbo.PublicRestPrinterItem, and hands the item SQL to PublicRestPrinterItemDA. Each
 * public method opens its own connection from the connection string read at construction. Failures
 * are shown in a DevExpress message box instead of being thrown, and the caller sees them as a
 * null, a zero, an error code or an empty result. GetById loads a header and its items. Update
 * first calls GetById to compare row versions, then updates the header and rewrites all items in
 * one transaction. Delete removes the header and its items in one transaction, while Insert writes
 * only the header row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class PublicRestPrinterDA
    {
        /// <summary>
        /// Connection string read from SplashForm.ConStr when the object is created, so a later
        /// change to that static value only reaches instances constructed afterwards.
        /// </summary>
        private string _ConSTR = SplashForm.ConStr;

        public PublicRestPrinterDA()
        {
           
        }
        /// <summary>
        /// Returns null when no row has the id, when the query fails, or when loading the items
        /// fails. Otherwise it returns a filled object in which columns that are NULL in the
        /// database keep whatever value a new PublicRestPrinterDATA already has.
        /// </summary>
        public PublicRestPrinterDATA GetById(int PublicRestPrinterId)
        {
            PublicRestPrinterDATA myPublicRestPrinter = new PublicRestPrinterDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT      PublicRestPrinterName,  PrinterName, PaperName, FewPrint, PrintTypeInPublicRestPrinter, myTimeStamp " +
" FROM         dbo.PublicRestPrinter " +
" where PublicRestPrinterId=@PublicRestPrinterId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader()) 
                        {
                            // No matching row returns null at once and skips the item load below;
                            // Update treats that null as code -1.
                            if (!theReader.Read()) return null;

                            // The id comes from the argument because the query filters on it
                            // without selecting it.
                            myPublicRestPrinter.PublicRestPrinterId = PublicRestPrinterId;

                            if (!theReader.IsDBNull(theReader.GetOrdinal("PublicRestPrinterName"))) myPublicRestPrinter.PublicRestPrinterName = Convert.ToString(theReader["PublicRestPrinterName"]);
                            if (!theReader.IsDBNull(theReader.GetOrdinal("PrinterName"))) myPublicRestPrinter.PrinterName = Convert.ToString(theReader["PrinterName"]);
                            if (!theReader.IsDBNull(theReader.GetOrdinal("PaperName"))) myPublicRestPrinter.PaperName = Convert.ToString(theReader["PaperName"]);
                            if (!theReader.IsDBNull(theReader.GetOrdinal("FewPrint"))) myPublicRestPrinter.FewPrint = Convert.ToInt32(theReader["FewPrint"]);
                            if (!theReader.IsDBNull(theReader.GetOrdinal("PrintTypeInPublicRestPrinter"))) myPublicRestPrinter.PrintTypeInPublicRestPrinter = Convert.ToInt32(theReader["PrintTypeInPublicRestPrinter"]);
                            // The row-version bytes are kept so that Update can detect a change
                            // made to the row after this read.
                            if (!theReader.IsDBNull(theReader.GetOrdinal("myTimeStamp"))) myPublicRestPrinter.MyTimeStamp = (byte[])theReader["myTimeStamp"];
                        } 
                    } 
                    catch (Exception r) 
					{
                        myPublicRestPrinter = null;
                        XtraMessageBox.Show(r.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    } 
                }
            }

            // Items are read on a separate connection after the header connection has closed. Any
            // exception here, including one rethrown by FillPublicRestPrinterItemList after its
            // own message box, makes the whole result null.
            try
            {
                PublicRestPrinterItemDA myPublicRestPrinterItemDA = new PublicRestPrinterItemDA();
                myPublicRestPrinter.ThePublicRestPrinterItems = myPublicRestPrinterItemDA.FillPublicRestPrinterItemList(PublicRestPrinterId);                
            }
            catch (Exception )
            {
                myPublicRestPrinter = null;
            }

            return myPublicRestPrinter;

        }
        /// <summary>
        /// Inserts only the header row; items in ThePublicRestPrinterItems are not written here.
        /// The batch ends by selecting SCOPE_IDENTITY(), so ExecuteScalar yields the new identity.
        /// The method returns 0 after showing the error if anything fails, so callers can test for
        /// 0.
        /// </summary>
        public int Insert(PublicRestPrinterDATA myPublicRestPrinter)
        {
            int PublicRestPrinterId = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"Insert Into PublicRestPrinter
  (PublicRestPrinterName,PrinterName,PaperName,FewPrint,PrintTypeInPublicRestPrinter )
  values
                            (@PublicRestPrinterName,@PrinterName,@PaperName,@FewPrint,@PrintTypeInPublicRestPrinter)
     select scope_identity() as PublicRestPrinterId "; 
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PublicRestPrinterName", myPublicRestPrinter.PublicRestPrinterName);
                    theCommand.Parameters.AddWithValue("@PrinterName", myPublicRestPrinter.PrinterName);
                    theCommand.Parameters.AddWithValue("@PaperName", myPublicRestPrinter.PaperName);
                    theCommand.Parameters.AddWithValue("@FewPrint", myPublicRestPrinter.FewPrint);
                    theCommand.Parameters.AddWithValue("@PrintTypeInPublicRestPrinter", myPublicRestPrinter.PrintTypeInPublicRestPrinter);

                    try
                    {
                        theConnection.Open();
                        // SCOPE_IDENTITY() comes back as a decimal, which Convert.ToInt32 turns
                        // into the int id.
                        PublicRestPrinterId = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        PublicRestPrinterId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return PublicRestPrinterId;
        }
        /// <summary>
        /// NetWorkCode ends as 0 on success and as 1 when the stored row version differs from
        /// myData.MyTimeStamp. It ends as -1 when the record is missing or a database error occurs.
        /// The version is checked twice: byte by byte against a fresh GetById, and again in the
        /// UPDATE's WHERE clause, which covers a change made between that check and the write.
        /// </summary>
        public void Update(PublicRestPrinterDATA myData, out int NetWorkCode)
        {
            PublicRestPrinterItemDA myPublicRestPrinterItemDA = new PublicRestPrinterItemDA();

            NetWorkCode = 0;
            // GetById reloads the stored row and its items here only to get the current version; a
            // null result from a missing row or a failed load gives -1.
            PublicRestPrinterDATA myCheck = GetById(myData.PublicRestPrinterId);
            if (myCheck == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop walks the stored version's length and compares each byte as decimal text,
            // which matches exactly when the bytes match. For example, stored bytes ending 07 D1
            // against form bytes ending 07 D0 differ at the last index and give code 1.
            for (int i = 0; i < myCheck.MyTimeStamp.GetLength(0); i++)
            {
                string theFormVersion;
                string theDataVersion;

                theFormVersion = myData.MyTimeStamp.GetValue(i).ToString();
                theDataVersion = myCheck.MyTimeStamp.GetValue(i).ToString();

                if (theFormVersion != theDataVersion)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Update PublicRestPrinter
  set PublicRestPrinterName=@PublicRestPrinterName,PrinterName=@PrinterName,PaperName=@PaperName,FewPrint=@FewPrint,PrintTypeInPublicRestPrinter=@PrintTypeInPublicRestPrinter
  where PublicRestPrinterId=@PublicRestPrinterId and myTimeStamp=@myTimeStamp";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PublicRestPrinterName", myData.PublicRestPrinterName);
                    theCommand.Parameters.AddWithValue("@PrinterName", myData.PrinterName);
                    theCommand.Parameters.AddWithValue("@PaperName", myData.PaperName);
                    theCommand.Parameters.AddWithValue("@FewPrint", myData.FewPrint);
                    theCommand.Parameters.AddWithValue("@PrintTypeInPublicRestPrinter", myData.PrintTypeInPublicRestPrinter);

                    theCommand.Parameters.AddWithValue("@PublicRestPrinterId", myData.PublicRestPrinterId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", myData.MyTimeStamp);

                    try
                    {
                        theConnection.Open();
                        // The header update, the item delete and the item inserts all share this
                        // transaction through theCommand, so they either commit together or roll
                        // back together.
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // Zero rows affected means the id and version pair no longer
                                // matches, so the row changed after the byte check above. The
                                // method reports 1 and undoes the transaction.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    theTransaction.Rollback();
                                    return;
                                }


                                // Items are replaced as a whole: every existing link for this
                                // printer is deleted and each item in the list is inserted again,
                                // so item ids change on every save. Both helpers overwrite
                                // theCommand's text and parameters, which is why they run only
                                // after the header update has executed.
                                myPublicRestPrinterItemDA.Delete(myData.PublicRestPrinterId, theCommand);
                                for (int i = 0; i < myData.ThePublicRestPrinterItems.Count; i++)
                                {
                                    // Stamps the parent id on each item so that items added in the
                                    // form are linked to this printer.
                                    myData.ThePublicRestPrinterItems[i].PublicRestPrinterId = myData.PublicRestPrinterId;
                                    myPublicRestPrinterItemDA.Insert(myData.ThePublicRestPrinterItems[i], theCommand);

                                }

                                theTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rollback leaves the header and the items as they were before the
                                // call.
                                NetWorkCode = -1;
                                theTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Criteria is appended word for word after the FROM clause, so it must be SQL text such as
        /// a WHERE or ORDER BY clause; an empty string returns every printer. On an error the
        /// message is shown and the rows read before the failure are returned.
        /// </summary>
        public IList<PublicRestPrinterDTO> FindDTO(string Criteria)
        {
            IList<PublicRestPrinterDTO> allItems = new List<PublicRestPrinterDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     PublicRestPrinterId, PublicRestPrinterName,  PrinterName, FewPrint " +
" FROM         dbo.PublicRestPrinter ";
                    theCommand.CommandText += Criteria;                   

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                PublicRestPrinterDTO tmpitem = new PublicRestPrinterDTO();

                                if (!theReader.IsDBNull(theReader.GetOrdinal("PublicRestPrinterId"))) tmpitem.PublicRestPrinterId = Convert.ToInt32(theReader["PublicRestPrinterId"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("PublicRestPrinterName"))) tmpitem.PublicRestPrinterName = Convert.ToString(theReader["PublicRestPrinterName"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("PrinterName"))) tmpitem.PrinterName = Convert.ToString(theReader["PrinterName"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("FewPrint"))) tmpitem.FewPrint = Convert.ToInt32(theReader["FewPrint"]);
                                allItems.Add(tmpitem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return allItems;
        }
        /// <summary>
        /// Builds a DataSet with two tables, PublicRestPrinterDT and PublicRestPrinterItemDT, from
        /// two separate queries. The same Criteria string is appended to both, so it may only
        /// reference columns that resolve in the printer query and in the item/kitchen join. A
        /// failing query leaves its table absent, while the other table may still be filled.
        /// </summary>
        public DataSet FindDatasetDTO(string Criteria)
        {
            DataSet theDataSet = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The CASE turns the numeric print type into display text: 0 gives the first
                    // label, and every other value, including NULL, gives the second.
                    theCommand.CommandText = "SELECT     PublicRestPrinterId, PublicRestPrinterName, PrinterName, PaperName, FewPrint, " +
" CASE WHEN PrintTypeInPublicRestPrinter = 0 THEN 'کل سفارش آشپزخانه' ELSE 'کل سفارش مشتری' END AS PrintTypeInPublicRestPrinter " +
" FROM         dbo.PublicRestPrinter ";
                    theCommand.CommandText += Criteria;


                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theDataAdpater = new SqlDataAdapter(theCommand))
                        {
                            theDataAdpater.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the fill run without a time limit.
                            theDataAdpater.SelectCommand.CommandTimeout = 0;
                            theDataAdpater.Fill(theDataSet, "PublicRestPrinterDT");
                        }


                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // The item query uses an inner join on Kitchen, so items whose KitchenId has no
            // Kitchen row are left out of PublicRestPrinterItemDT.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.PublicRestPrinterItem.PublicRestPrinterItemId, dbo.PublicRestPrinterItem.PublicRestPrinterId, " +
"dbo.PublicRestPrinterItem.KitchenId, dbo.Kitchen.KitchenName " +
" FROM         dbo.PublicRestPrinterItem INNER JOIN " +
"                    dbo.Kitchen ON dbo.PublicRestPrinterItem.KitchenId = dbo.Kitchen.KitchenId ";
                    theCommand.CommandText += Criteria;


                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theDataAdpater = new SqlDataAdapter(theCommand))
                        {
                            theDataAdpater.SelectCommand = theCommand;
                            theDataAdpater.SelectCommand.CommandTimeout = 0;
                            theDataAdpater.Fill(theDataSet, "PublicRestPrinterItemDT");
                        }


                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Removes the printer and all its kitchen links in one transaction. Failures roll back and
        /// are only shown, not reported to the caller. Deleting an id that does not exist completes
        /// without error.
        /// </summary>
        public void Delete(int PublicRestPrinterId)
        {
            PublicRestPrinterItemDA myPublicRestPrinterItemDA = new PublicRestPrinterItemDA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Delete From PublicRestPrinter where PublicRestPrinterId=@PublicRestPrinterId ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId);

                    try
                    {
                        theConnection.Open();
                        using(SqlTransaction theTransaction=theConnection.BeginTransaction())
                        {
                            theCommand.Transaction=theTransaction;
                            try
                            {
                                theCommand.ExecuteNonQuery();

                                // Runs after the header delete because it overwrites theCommand's
                                // text and parameters; it still uses the same transaction.
                                myPublicRestPrinterItemDA.Delete(PublicRestPrinterId, theCommand);

                                theTransaction.Commit();                               
                            }
                            catch (Exception ex)
                            {
                                theTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }

                        }
           
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
