/*
 * Replaces the auto-saved item lines of an invoice: all InvoiceItemAutoSave rows for one
 * InvoiceAutoSaveId are deleted and the given list is inserted, inside a single transaction. The
 * connection string is captured from SplashForm.ConStr when the object is built. Only the id of
 * the list's first element selects the rows to delete, so the list is expected to hold the lines
 * of one auto-saved invoice. On a failure after the transaction starts, the delete and any inserts
 * are rolled back and the error is shown in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;


namespace Welvevik.MODEL.DA
{
    public class InvoiceItemAutoSaverDA
    {
        /// <summary>
        /// Set once by the constructor; each Update call opens its own connection from it.
        /// </summary>
        string _ConSTR;
          public InvoiceItemAutoSaverDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
          /// <summary>
          /// The list must not be empty, because element 0 supplies the id used by the delete; that
          /// index is read before any try block, so an empty list throws
          /// ArgumentOutOfRangeException to the caller. Elements carrying another InvoiceAutoSaveId
          /// are still inserted under their own id, but their old rows are not deleted first.
          /// </summary>
          public void Update(List<InvoiceItemAutoSaveDapperDATA> TheInvoiceItemAutoSaveList)
        {
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
               
                using (SqlCommand _Command = new SqlCommand())
                {
                    _Command.Connection = _Connection;
                    _Command.CommandType = CommandType.Text;
                    
                            // The delete comes first so rows from the previous save of this id do
                            // not remain next to the new ones: saving a list of 3 lines over 5
                            // stored lines leaves exactly 3.
                            _Command.CommandText = "Delete From dbo.InvoiceItemAutoSave  where InvoiceAutoSaveId=@InvoiceAutoSaveId";
                            _Command.Parameters.Clear();
                            _Command.Parameters.AddWithValue("@InvoiceAutoSaveId", TheInvoiceItemAutoSaveList[0].InvoiceAutoSaveId);
                            


                            try
                            {
                                _Connection.Open();
                                using (SqlTransaction _Transaction = _Connection.BeginTransaction())
                                {
                                    // The command is enlisted before it runs, since SqlClient
                                    // rejects a command on a connection with a pending local
                                    // transaction unless the command carries that transaction.
                                    _Command.Transaction = _Transaction;

                                    try
                                    {
                                        _Command.ExecuteNonQuery();

                                            using (SqlCommand _Command2 = new SqlCommand())
                                            {
                                                _Command2.Connection = _Connection;
                                                _Command2.Transaction = _Transaction;
                                                _Command2.CommandType = CommandType.Text;

                                                // The same _Command that ran the delete is reused
                                                // for each insert, so every insert already runs
                                                // inside the transaction.
                                                for (int i = 0; i < TheInvoiceItemAutoSaveList.Count; i++)
                                                {

                                                    // CommandText is reassigned on every pass with
                                                    // identical text; on the first pass this replaces
                                                    // the delete statement.
                                                    _Command.CommandText = "Insert Into InvoiceItemAutoSave " +
                                                     "   (InvoiceAutoSaveId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Price,SubTotalPrice,DiscountPercent,DiscountValue, " +
                                                     "  TotalPrice,Description,PurchasePrice,AvePurchasePrice,VasetehId,Porsant,SahmVaseteh,Maliat,Avarez,MohlatTasviyeh,Vazn,FewBox, " +
                                                     "  Mazad,Kasri,ProductArea,Arz,Tool,MasrafkonandehPrice,PhiTolidKonandeh,TolidKonandehSoodPercent,KhordehForoshiSoodPercent) " +
                                                     "   values " +
                                                     " (@InvoiceAutoSaveId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,@UOMId,@FewInUOM,@Few,@Price, @SubTotalPrice, @DiscountPercent,@DiscountValue, " +
                                                     " @TotalPrice,@Description,@PurchasePrice,@AvePurchasePrice,@VasetehId, @Porsant, @SahmVaseteh,@Maliat,@Avarez,@MohlatTasviyeh,@Vazn,@FewBox, " +
                                                     " @Mazad,@Kasri,@ProductArea,@Arz,@Tool, @MasrafkonandehPrice, @PhiTolidKonandeh,@TolidKonandehSoodPercent,@KhordehForoshiSoodPercent) ";

                                                    // Clear removes the delete's parameter on the first
                                                    // pass and the previous row's values on later
                                                    // passes, so each insert carries exactly one value
                                                    // per placeholder.
                                                    _Command.Parameters.Clear();
                                                    _Command.Parameters.AddWithValue("@InvoiceAutoSaveId", TheInvoiceItemAutoSaveList[i].InvoiceAutoSaveId);
                                                    _Command.Parameters.AddWithValue("@AnbarId", TheInvoiceItemAutoSaveList[i].AnbarId);
                                                    _Command.Parameters.AddWithValue("@ProductId", TheInvoiceItemAutoSaveList[i].ProductId);
                                                    _Command.Parameters.AddWithValue("@ProductCode", TheInvoiceItemAutoSaveList[i].ProductCode);
                                                    _Command.Parameters.AddWithValue("@BaseUOMId", TheInvoiceItemAutoSaveList[i].BaseUOMId);
                                                    _Command.Parameters.AddWithValue("@UOMId", TheInvoiceItemAutoSaveList[i].UOMId);
                                                    _Command.Parameters.AddWithValue("@FewInUOM", TheInvoiceItemAutoSaveList[i].FewInUOM);
                                                    _Command.Parameters.AddWithValue("@Few", TheInvoiceItemAutoSaveList[i].Few);
                                                    _Command.Parameters.AddWithValue("@Price", TheInvoiceItemAutoSaveList[i].Price);
                                                    _Command.Parameters.AddWithValue("@SubTotalPrice", TheInvoiceItemAutoSaveList[i].SubTotalPrice);
                                                    _Command.Parameters.AddWithValue("@DiscountPercent", TheInvoiceItemAutoSaveList[i].DiscountPercent);
                                                    _Command.Parameters.AddWithValue("@DiscountValue", TheInvoiceItemAutoSaveList[i].DiscountValue);
                                                    _Command.Parameters.AddWithValue("@TotalPrice", TheInvoiceItemAutoSaveList[i].TotalPrice);
                                                    _Command.Parameters.AddWithValue("@Description", TheInvoiceItemAutoSaveList[i].Description);
                                                    _Command.Parameters.AddWithValue("@PurchasePrice", TheInvoiceItemAutoSaveList[i].PurchasePrice);
                                                    _Command.Parameters.AddWithValue("@AvePurchasePrice", TheInvoiceItemAutoSaveList[i].AvePurchasePrice);
                                                    _Command.Parameters.AddWithValue("@VasetehId", TheInvoiceItemAutoSaveList[i].VasetehId);
                                                    _Command.Parameters.AddWithValue("@Porsant", TheInvoiceItemAutoSaveList[i].Porsant);
                                                    _Command.Parameters.AddWithValue("@SahmVaseteh", TheInvoiceItemAutoSaveList[i].SahmVaseteh);
                                                    _Command.Parameters.AddWithValue("@Maliat", TheInvoiceItemAutoSaveList[i].Maliat);
                                                    _Command.Parameters.AddWithValue("@Avarez", TheInvoiceItemAutoSaveList[i].Avarez);
                                                    _Command.Parameters.AddWithValue("@MohlatTasviyeh", TheInvoiceItemAutoSaveList[i].MohlatTasviyeh);
                                                    _Command.Parameters.AddWithValue("@Vazn", TheInvoiceItemAutoSaveList[i].Vazn);
                                                    _Command.Parameters.AddWithValue("@FewBox", TheInvoiceItemAutoSaveList[i].FewBox);
                                                    _Command.Parameters.AddWithValue("@Mazad", TheInvoiceItemAutoSaveList[i].Mazad);
                                                    _Command.Parameters.AddWithValue("@Kasri", TheInvoiceItemAutoSaveList[i].Kasri);
                                                    _Command.Parameters.AddWithValue("@ProductArea", TheInvoiceItemAutoSaveList[i].ProductArea);
                                                    _Command.Parameters.AddWithValue("@Arz", TheInvoiceItemAutoSaveList[i].Arz);
                                                    _Command.Parameters.AddWithValue("@Tool", TheInvoiceItemAutoSaveList[i].Tool);
                                                    _Command.Parameters.AddWithValue("@MasrafkonandehPrice", TheInvoiceItemAutoSaveList[i].MasrafkonandehPrice);
                                                    _Command.Parameters.AddWithValue("@PhiTolidKonandeh", TheInvoiceItemAutoSaveList[i].PhiTolidKonandeh);
                                                    _Command.Parameters.AddWithValue("@TolidKonandehSoodPercent", TheInvoiceItemAutoSaveList[i].TolidKonandehSoodPercent);
                                                    _Command.Parameters.AddWithValue("@KhordehForoshiSoodPercent", TheInvoiceItemAutoSaveList[i].KhordehForoshiSoodPercent);
                                                    _Command.ExecuteNonQuery();
                                                }
                                                // Commit is reached only after every insert
                                                // succeeded; a failure on, say, the third of five
                                                // inserts jumps to the catch, and the rollback there
                                                // also restores the rows deleted above.
                                                _Transaction.Commit();
                                            }

                                        
                                    }
                                    catch (Exception ex)
                                    {
                                        _Transaction.Rollback();
                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Catches a failure to open the connection or begin the
                                // transaction; at that point nothing has been deleted or inserted.
                                XtraMessageBox.Show(ex.Message);
                            }

                }
            }
        }

    }
}
