/*
 * Reads and writes rows of dbo.PublicRestPrinterItem, each linking one printer configuration to
 * one kitchen. Insert and Delete(int, SqlCommand) run on a command supplied by the caller, which
 * must already hold an open connection and, where writes must be atomic, a transaction; both
 * replace that command's CommandText and parameters. The remaining methods open their own
 * connection. FillPublicRestPrinterItemList loads a printer's items and then each item's kitchen
 * through KitchenDA. FindAllPublicRestPrinterItemByKitchenId goes the other way, from a kitchen to
 * its linked printers with a positive FewPrint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class PublicRestPrinterItemDA
    {
        /// <summary>
        /// Connection string read from SplashForm.ConStr when the object is created; the methods
        /// that receive a command do not use it.
        /// </summary>
        private string _ConSTR = SplashForm.ConStr;

        public PublicRestPrinterItemDA()
        {
           
        }
        /// <summary>
        /// Adds one link using the caller's connection and transaction. Exceptions are not caught
        /// here, so the caller's catch decides whether to roll back. PublicRestPrinterId must
        /// already be set on the item, as Update does before calling.
        /// </summary>
        public void Insert(PublicRestPrinterItemDATA myPublicRestPrinterItem, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
@"Insert Into PublicRestPrinterItem
  (PublicRestPrinterId ,KitchenId )
  values
                            (@PublicRestPrinterId,@KitchenId)
     select scope_identity() as PublicRestPrinterItemId "; 
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PublicRestPrinterId", myPublicRestPrinterItem.PublicRestPrinterId );
            theCommand.Parameters.AddWithValue("@KitchenId", myPublicRestPrinterItem.KitchenId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the items of one printer, each with TheKitchen filled, or an empty list when the
        /// printer has none.
        /// </summary>
        public IList<PublicRestPrinterItemDATA> FillPublicRestPrinterItemList(int PublicRestPrinterId)
        {
            IList<PublicRestPrinterItemDATA> PublicRestPrinterItemList = new List<PublicRestPrinterItemDATA>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                    @"SELECT     PublicRestPrinterItemId, KitchenId " +
                    " FROM         dbo.PublicRestPrinterItem " +
                    " where PublicRestPrinterId=@PublicRestPrinterId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId );

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                PublicRestPrinterItemDATA tempPublicRestPrinterItem = new PublicRestPrinterItemDATA();

                                
                                // The parent id comes from the argument because the query filters
                                // on it without selecting it.
                                tempPublicRestPrinterItem.PublicRestPrinterId = PublicRestPrinterId;

                                if (!theReader.IsDBNull(theReader.GetOrdinal("PublicRestPrinterItemId"))) tempPublicRestPrinterItem.PublicRestPrinterItemId = Convert.ToInt32(theReader["PublicRestPrinterItemId"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("KitchenId"))) tempPublicRestPrinterItem.KitchenId = Convert.ToInt32(theReader["KitchenId"]);
                                PublicRestPrinterItemList.Add(tempPublicRestPrinterItem);

                            } // while
                        } // using Reader
                    } // try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Rethrowing after the message box lets GetById's catch replace its whole
                        // result with null instead of returning a printer with an incomplete item
                        // list.
                        throw;
                    }
                }
            }

            // Kitchens are fetched after the reader and connection have closed, with one
            // GetByIdByDapper call per item; three items mean three extra kitchen lookups.
            KitchenDA myKitchenDA = new KitchenDA();

            for (int i = 0; i < PublicRestPrinterItemList.Count; i++)
            {

                PublicRestPrinterItemList[i].TheKitchen = myKitchenDA.GetByIdByDapper(PublicRestPrinterItemList[i].KitchenId);
 
            }
            return PublicRestPrinterItemList;
        }
        /// <summary>
        /// Lists the printers linked to KitchenId whose FewPrint is greater than 0; the WHERE
        /// clause excludes printers with 0, a negative count or a NULL FewPrint. DISTINCT collapses
        /// duplicate link rows for the same printer and kitchen. Errors are shown, and an empty or
        /// partial list is returned.
        /// </summary>
        public IList<PublicRestPrinterItemKitchenDATA> FindAllPublicRestPrinterItemByKitchenId(int KitchenId)
        {
            IList<PublicRestPrinterItemKitchenDATA> allItems = new List<PublicRestPrinterItemKitchenDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT DISTINCT   dbo.PublicRestPrinterItem.PublicRestPrinterId, dbo.PublicRestPrinterItem.KitchenId, dbo.PublicRestPrinter.PublicRestPrinterName, " +
" dbo.PublicRestPrinter.PrinterName, dbo.PublicRestPrinter.PaperName, dbo.PublicRestPrinter.FewPrint,  " +
" dbo.PublicRestPrinter.PrintTypeInPublicRestPrinter " +
" FROM         dbo.PublicRestPrinterItem INNER JOIN " +
" dbo.PublicRestPrinter ON dbo.PublicRestPrinterItem.PublicRestPrinterId = dbo.PublicRestPrinter.PublicRestPrinterId " +
" WHERE     (dbo.PublicRestPrinterItem.KitchenId = @KitchenId) " + 
" AND (dbo.PublicRestPrinter.FewPrint > 0) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@KitchenId", KitchenId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                PublicRestPrinterItemKitchenDATA tmpitem = new PublicRestPrinterItemKitchenDATA();

                                
                                // Every row matches the KitchenId filter, so the kitchen id is
                                // taken from the argument.
                                tmpitem.KitchenId = KitchenId;
                                if (!theReader.IsDBNull(theReader.GetOrdinal("PublicRestPrinterId"))) tmpitem.PublicRestPrinterId = Convert.ToInt32(theReader["PublicRestPrinterId"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("PublicRestPrinterName"))) tmpitem.PublicRestPrinterName = Convert.ToString(theReader["PublicRestPrinterName"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("PrinterName"))) tmpitem.PrinterName = Convert.ToString(theReader["PrinterName"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("PaperName"))) tmpitem.PaperName = Convert.ToString(theReader["PaperName"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("FewPrint"))) tmpitem.FewPrint = Convert.ToInt32(theReader["FewPrint"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("PrintTypeInPublicRestPrinter"))) tmpitem.PrintTypeInPublicRestPrinter = Convert.ToInt32(theReader["PrintTypeInPublicRestPrinter"]);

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
        /// Criteria is appended word for word after the join, so column names it shares with both
        /// tables must be qualified with their table. The inner join drops items whose kitchen row
        /// no longer exists. Errors are shown and the rows read so far are returned.
        /// </summary>
        public IList<PublicRestPrinterItemDTO> FindDTO(string Criteria)
        {
            IList<PublicRestPrinterItemDTO> allItems = new List<PublicRestPrinterItemDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.PublicRestPrinterItem.PublicRestPrinterItemId,  dbo.Kitchen.KitchenName " +
            " FROM         dbo.PublicRestPrinterItem INNER JOIN " +
            " dbo.Kitchen ON dbo.PublicRestPrinterItem.KitchenId = dbo.Kitchen.KitchenId ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                PublicRestPrinterItemDTO tmpitem = new PublicRestPrinterItemDTO();

                                if (!theReader.IsDBNull(theReader.GetOrdinal("PublicRestPrinterItemId"))) tmpitem.PublicRestPrinterItemId = Convert.ToInt32(theReader["PublicRestPrinterItemId"]);
                                if (!theReader.IsDBNull(theReader.GetOrdinal("KitchenName"))) tmpitem.KitchenName = Convert.ToString(theReader["KitchenName"]);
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
        /// Removes every link of a printer on the caller's command and transaction without catching
        /// errors; PublicRestPrinterDA calls it from both Update and Delete.
        /// </summary>
        public void Delete(int PublicRestPrinterId,SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
@"delete from PublicRestPrinterItem
  where PublicRestPrinterId=@PublicRestPrinterId "; 
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes a single link by its own id on a new connection, outside any transaction. Unlike
        /// FindDTO, it both shows a failure and rethrows it to the caller.
        /// </summary>
        public void Delete(int PublicRestPrinterItemId)
        {

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"delete from PublicRestPrinterItem
  where PublicRestPrinterItemId=@PublicRestPrinterItemId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PublicRestPrinterItemId", PublicRestPrinterItemId);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        throw;
                    }
                }
            }
        }
    }
}
