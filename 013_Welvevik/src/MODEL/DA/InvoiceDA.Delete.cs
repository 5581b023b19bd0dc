/*
 * Deletes invoices together with their dependent rows and reverses their stock effect, changes an
 * invoice's customer under a timestamp check, and reads invoice lists for selection grids. Each
 * write method loads the invoice through GetById before opening its own connection. It then
 * creates one SqlCommand bound to a local transaction and hands that command to the other DA
 * helpers, so their statements join the same transaction. Finally it commits, or rolls back and
 * shows the error in an XtraMessageBox instead of rethrowing. The read methods open a fresh
 * connection per call, show any error, and return whatever was collected before the failure.
 */
#region using

using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;


#endregion

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Removes one invoice and everything hanging off it inside a single transaction. That
        /// covers serial links, items, attachments, cards, order links, index rows, checks,
        /// adjustments, branch rows, the branch copy of its Sanad, and finally the Sanad detail and
        /// header. Stock is restored and a copy is archived into the deleted-invoice table.
        /// _BaskulInvoice decides whether BaskulInvoice rows are also removed. Failures roll
        /// everything back; one specific foreign-key failure is reported with a tailored message
        /// after the connection closes.
        /// </summary>
        public void Delete(Int32 Invoice_Id, bool _BaskulInvoice)
        {


            var _SanadFromBanchDA = new SanadFromBanchDA();
            var _SanadDetailFromBanchDA = new SanadDetailFromBanchDA();

            var _ProductOrderDA = new ProductOrderDA();
            var _ProductOredrItemInvoiceDA = new ProductOredrItemInvoiceDA();
            var _BaskulInvoiceDA = new BaskulInvoiceDA();

            var _InvoiceItemDA = new InvoiceItemDA();
             
            var _SefareshChapDA = new SefareshChapDA();
            var _SanadAttachmentDA = new SanadAttachmentDA();
            var _SanadDA = new SanadDA();
            var _CheckDA = new CheckDA();
            var _SanadIndexDA = new SanadIndexDA();
            var _SanadDetailDA = new SanadDetailDA();

            var _InvoiceAdjustmentDA = new InvoiceAdjustmentDA();
            var _InvoiceVasetehDA = new InvoiceVasetehDA();
            var _Pro_UOMDA = new Pro_UOMDA();
            var _Product_AnbarDA = new Product_AnbarDA();
            var _ProductDA = new ProductDA();

            var _BranchInvoiceDA = new BranchInvoiceDA();

            var _InvoiceDeletedDA = new InvoiceDeletedDA();
            var _Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            var _Product_SerialDA = new Product_SerialDA();
            var _CheckNumbersDA = new CheckNumbersDA();

            var _CommonDA = new CommonDA();



            // The snapshot is taken before any row is removed, because the archive copy, the item
            // list for stock reversal, SanadId and theSanad are all needed after the Invoice row
            // is already gone.
            var _InvoiceData = GetById(Invoice_Id);
            var _InvoiceDeletedDATA = ConvertInvoiceToInvoiceDeleted(_InvoiceData);

            // Read outside the transaction; a null result means no SefareshChap record is linked,
            // and the later clean-up step is then skipped.
            var _SefareshChapData = _SefareshChapDA.GetByInvoiceId(Invoice_Id);


            var _MultiCardInSanadDA = new MultiCardInSanadDA();
            var InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
            var InvoiceFromMarkazDA = new InvoiceFromMarkazDA();


            // Set only inside the rollback path and read after the using blocks end. The follow-up
            // lookup and message therefore run after this connection has been disposed.
            bool ExecEndd = false;

            using (var con = new SqlConnection(_ConSTR))
            {
                try
                {
                    con.Open();
                    using (var trans = con.BeginTransaction())
                    {
                        try
                        {
                            // This single command object is passed to every helper below so all
                            // their statements run on con within trans. Helpers may leave their
                            // own CommandText and parameters on it, which is why the final delete
                            // resets both.
                            using (var cmd = new SqlCommand())
                            {
                                cmd.Connection = con;
                                cmd.Transaction = trans;
                                cmd.CommandType = CommandType.Text;

                                #region 1400/06/25

                                // For the types F, X, Q, Z, Y and K, each serial attached to each
                                // item is unlinked from that item and then passed to
                                // UpdateForBlock with false. Other types skip this step. Example:
                                // two items carrying 3 and 0 serials give three Delete calls and
                                // three UpdateForBlock calls.
                                switch (_InvoiceData.InvoiceType)
                                {
                                    case 'F':
                                    case 'X':
                                    case 'Q':
                                    case 'Z':
                                    case 'Y':
                                    case 'K':
                                        for (var i = 0; i < _InvoiceData.InvoiceItem.Count; i++)
                                            for (var j = 0; j < _InvoiceData.InvoiceItem[i].TheProduct_SerialList.Count; j++)
                                            {
                                                // A fresh object per serial pairs the current item
                                                // id with the serial id; both values identify the
                                                // link row handed to Delete.
                                                var _Product_Serial_InvoiceData = new Product_Serial_InvoiceDATA();
                                                _Product_Serial_InvoiceData.InvoiceItemId = _InvoiceData.InvoiceItem[i].InvoiceItemId;
                                                _Product_Serial_InvoiceData.Product_SerialId = _InvoiceData.InvoiceItem[i].TheProduct_SerialList[j].Product_SerialId;
                                                _Product_Serial_InvoiceDA.Delete(_Product_Serial_InvoiceData, cmd);

                                                _Product_SerialDA.UpdateForBlock(_Product_Serial_InvoiceData.Product_SerialId, false, cmd);
                                            }
                                        break;
                                    default:
                                        break;
                                }


                                #endregion

                                #region

                                // Dependent rows are cleared first; the Invoice row itself is
                                // deleted only near the end, after all these helpers have run on
                                // the same transaction.
                                _InvoiceItemDA.Delete(Invoice_Id, cmd);

                                _SanadAttachmentDA.Delete(_InvoiceData.SanadId, cmd);

                                _MultiCardInSanadDA.Delete(_InvoiceData.SanadId, cmd);

                                _ProductOredrItemInvoiceDA.Delete(Invoice_Id, cmd);

                                _ProductOrderDA.DeleteInvoiceId(Invoice_Id, cmd);



                                // Both lookups must run before DeleteByInvoiceId, because they
                                // read the very index rows it removes. _List supplies the check
                                // ids deleted just below, and _SanadId is kept for deleting the
                                // Sanad detail and header at the end.
                                var _List = _SanadIndexDA.FindCheckId(Invoice_Id, cmd);
                                var _SanadId = _SanadIndexDA.FindSanadId(Invoice_Id, cmd);

                                _SanadIndexDA.DeleteByInvoiceId(Invoice_Id, cmd);

                                // Each check id found in the index is deleted; an empty list
                                // deletes nothing.
                                for (var i = 0; i < _List.Count; i++)
                                {
                                    _CheckDA.Delete(_List[i], cmd);
                                }

                                // BaskulInvoice rows are touched only when the caller asks for it;
                                // otherwise they are left as they are.
                                if (_BaskulInvoice)
                                {
                                    _BaskulInvoiceDA.Delete(Invoice_Id, cmd);
                                }
                                // Uses SanadId from the snapshot, whereas the final Sanad deletion
                                // uses _SanadId found through the index lookup.
                                _CheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(_InvoiceData.SanadId, cmd);



                                _InvoiceAdjustmentDA.Delete(Invoice_Id, cmd);

                                _InvoiceVasetehDA.Delete(Invoice_Id, cmd);

                                _BranchInvoiceDA.Delete(Invoice_Id, cmd);

                                var _Pro_UOMData = new Pro_UOMDATA();
                                var UOMFactor = decimal.Zero;


                                #region 1401/06/14

                                for (var i = 0; i < _InvoiceData.InvoiceItem.Count; i++)
                                {
                                    // UOMFactor converts the item quantity into the unit used by
                                    // stock. When no Pro_UOM row matches the product and UOM
                                    // (Pro_UOMId is 0), the factor is 1; otherwise it is
                                    // ConvertionFactor. Example: Few 3 with a factor of 12 passes
                                    // 36 to the stock update.
                                    _Pro_UOMData = _Pro_UOMDA.GetByProductId_UOMId(_InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].UOMId, cmd);
                                    if (_Pro_UOMData.Pro_UOMId == 0)
                                    {
                                        UOMFactor = 1;
                                    }
                                    else
                                    {
                                        UOMFactor = _Pro_UOMData.ConvertionFactor;
                                    }
                                    // Reverses the stock effect of the invoice. Types F, Q, R, X,
                                    // Z, S and D add the quantity back with the Plus updates,
                                    // while K, Y and W subtract it with the Minus updates. Any
                                    // other type hits default and leaves stock unchanged.
                                    switch (_InvoiceData.InvoiceType)
                                    {
                                        case 'F':
                                        case 'Q':
                                        case 'R':
                                        case 'X':
                                        case 'Z':
                                        case 'S':
                                        case 'D':

                                            // Items whose product Model equals the marker string,
                                            // and every item of an invoice with a nonzero
                                            // ExpenseCenterId, skip stock changes. Here continue
                                            // moves to the next item, while the break further down
                                            // only leaves the switch.
                                            if (_InvoiceData.InvoiceItem[i].TheProduct.Model == "#*Not_Article*#" || _InvoiceData.ExpenseCenterId != 0)
                                                continue;
                                            // When _Kit contains "ProductArea" at an index above
                                            // 0, ProductArea times the factor is used instead of
                                            // Few; a match at index 0 counts as absent. UOM2Value
                                            // is applied unscaled in both branches.
                                            if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                            {
                                                _Product_AnbarDA.UpdateExistPlus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].ProductArea * UOMFactor, cmd);
                                                _Product_AnbarDA.UpdateExist2Plus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].UOM2Value, cmd);
                                            }
                                            else
                                            {
                                                _Product_AnbarDA.UpdateExistPlus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].Few * UOMFactor, cmd);

                                                _Product_AnbarDA.UpdateExist2Plus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].UOM2Value, cmd);

                                            }

                                            break;
                                        case 'K':
                                        case 'Y':
                                        case 'W':

                                            if (_InvoiceData.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#" && _InvoiceData.ExpenseCenterId == 0)
                                            {
                                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                                {
                                                    _Product_AnbarDA.UpdateExistMinus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].ProductArea * UOMFactor, cmd);
                                                    _Product_AnbarDA.UpdateExist2Minus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].UOM2Value, cmd);
                                                }
                                                else
                                                {
                                                    _Product_AnbarDA.UpdateExistMinus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].Few * UOMFactor, cmd);

                                                    _Product_AnbarDA.UpdateExist2Minus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].UOM2Value, cmd);
                                                }

                                            }
                                            break;
                                        default:
                                            continue;
                                    }
                                }

                                #endregion


                                // Looks up the branch copy of this invoice's Sanad for the current
                                // serial. If it has not been sent yet, its header and detail rows
                                // are removed outright. If it has been sent, it is kept, flagged
                                // "D", and its send state reset through UpdateSendToFalse.
                                var _SanadFromBanchData = _SanadFromBanchDA.GetByInvoiceId(SplashForm._Serial, Invoice_Id, cmd);
                                if (_SanadFromBanchData != null)
                                {
                                    if (!_SanadFromBanchData.IsSend)
                                    {
                                        _SanadFromBanchDA.Delete(_SanadFromBanchData.SanadFromBanchId, cmd);
                                        _SanadDetailFromBanchDA.Delete(_SanadFromBanchData.SanadFromBanchId, cmd);
                                    }
                                    else
                                    {
                                        _SanadFromBanchDA.UpdateFlag(_SanadFromBanchData.SanadFromBanchId, "D", cmd);
                                        _SanadFromBanchDA.UpdateSendToFalse(_SanadFromBanchData.SanadFromBanchId, cmd);
                                    }

                                }


                                // Only runs when a SefareshChap record was found before the
                                // transaction began; its id, not the invoice id, is passed on.
                                if (_SefareshChapData != null)
                                {
                                    _SefareshChapDA.DeleteInvoiceIdAndFinalPrice(_SefareshChapData.SefareshChapId, cmd);
                                }

                                // InvoiceFromMarkaz rows referring to this invoice are updated
                                // rather than deleted.
                                InvoiceFromMarkazDA.UpdateWhereInvoiceIdInsertingIsDeleted(Invoice_Id, cmd);






                                // CommandType, CommandText and parameters are reset here because
                                // earlier helpers reused cmd. Clearing ensures only @InvoiceId is
                                // bound for the delete.
                                cmd.CommandType = CommandType.Text;

                                cmd.CommandText = "delete from Invoice  where InvoiceId=@InvoiceId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Id);

                                cmd.ExecuteNonQuery();

                                #region AddInvoiceToInvoiceDeletedTable
                                // Archived after the Invoice row is deleted, from the snapshot
                                // plus theSanad. Being in the same transaction, a failure here
                                // also undoes the deletion.
                                _InvoiceDeletedDA.Insert(_InvoiceDeletedDATA, _InvoiceData.theSanad, cmd);
                                #endregion


                                // Detail rows are removed before their header, both by the SanadId
                                // read from the index before the index rows were deleted.
                                _SanadDetailDA.Delete(_SanadId, cmd);
                                _SanadDA.Delete(_SanadId, cmd);


                                // The success message is shown only after commit, so it appears
                                // only when every preceding step succeeded.
                                trans.Commit();
                                XtraMessageBox.Show("فاکتور با کلیه ضمائم ، با موفقیت حذف شد ");
                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure rolls back every step above. When the message contains
                            // the havaleh-in foreign-key name at an index above 0, only the flag
                            // is set and the detailed message follows later; every other error is
                            // shown here.
                            trans.Rollback();
                            string x = ex.Message;

                            if (ex.Message.IndexOf("FK_InvoiceItemHavalehInItem_InvoiceItem") > 0)
                            {
                                ExecEndd = true;
                            }
                            else
                            {
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Catches failures from opening the connection, starting the transaction, or a
                    // rollback that itself throws.
                    XtraMessageBox.Show(Ex.Message);
                }
            }

            // Runs after the connection is closed. It loads the havaleh-in record for this
            // invoice, converts its HavalehDate with MiladiToShamsi, and shows a message naming
            // the HavalehNumber and that converted date.
            if (ExecEndd)
            {
                var _InvoiceItemHaledhInData = InvoiceItemHavalehInDA.GetInvoiceItemHavalehInWithoutDetailSimpleByInvoiceId(Invoice_Id);
                var _ShamsiDate = _CommonDA.MiladiToShamsi(_InvoiceItemHaledhInData.HavalehDate);
                XtraMessageBox.Show("کاربر گرامی :"
                          + "\n\n" + "بعلت ثبت اقلام فاکتور در فرم حواله ورود به انبار امانی ، این فاکتور را نمی توانید حذف نمایید"
                          + "\n\n" + "شماره حواله ورود به انبار امانی = " + _InvoiceItemHaledhInData.HavalehNumber
                          + "\n" + "تاریخ حواله ورود به انبار امانی = " + _ShamsiDate
                          + "\n\n" + "حواله ورود به انبار امانی یعنی اینکه اقلام این فاکتور را به طرف حساب فاکتور تحویل نداده اید و به انباری امانی منتقل کرده اید "
                          + "\n" + "چنانچه قصد حذف این فاکتور را دارید ابتدا باید حواله ورود به انبار امانی ذکر شده را حذف نمایید"
                        , "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


        }


        /// <summary>
        /// Deletes a source invoice and its destination invoice together in one transaction. It
        /// removes both item sets (and, when enabled, serial links), adds source quantities back to
        /// stock, subtracts destination quantities, and then deletes both Invoice rows. No success
        /// message is shown.
        /// </summary>
        public void DeleteHavaleh(Int32 Invoice_Id, Int32 Invoice_IdDest)
        {
            var _Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            var _Product_SerialDA = new Product_SerialDA();
            var _Pro_UOMDA = new Pro_UOMDA();
            var _Product_AnbarDA = new Product_AnbarDA();
            var _ProductDA = new ProductDA();
            var _InvoiceItemDA = new InvoiceItemDA();


            // Both invoices are loaded before the connection opens; their item lists drive the
            // serial and stock steps after the items themselves are deleted.
            var _InvoiceData = GetById(Invoice_Id);
            var _InvoiceDestData = GetById(Invoice_IdDest);

            using (var con = new SqlConnection(_ConSTR))
            {
                try
                {
                    con.Open();
                    using (var trans = con.BeginTransaction())
                    {
                        try
                        {
                            using (var cmd = new SqlCommand())
                            {
                                cmd.Connection = con;
                                cmd.Transaction = trans;
                                cmd.CommandType = CommandType.Text;


                                #region 1403/03/05
                                // Only when _Kit contains "ProductSerial" at an index above 0.
                                // Then each source item's serial links are removed, and each of
                                // its serials is passed to UpdateForAnbarId with the AnbarId of
                                // the first source item.
                                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                {
                                    for (var i = 0; i < _InvoiceData.InvoiceItem.Count; i++)
                                    {
                                        _Product_Serial_InvoiceDA.DeleteByInvoiceItemId(_InvoiceData.InvoiceItem[i].InvoiceItemId, cmd);
                                        for (var j = 0; j < _InvoiceData.InvoiceItem[i].TheProduct_SerialList.Count; j++)
                                        {
                                            _Product_SerialDA.UpdateForAnbarId(_InvoiceData.InvoiceItem[i].TheProduct_SerialList[j].Product_SerialId, _InvoiceData.InvoiceItem[0].AnbarId, cmd);
                                        }

                                    }
                                }

                                _InvoiceItemDA.Delete(Invoice_Id, cmd);


                                // For the destination invoice only the serial links are removed;
                                // its serials are not updated.
                                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                {
                                    for (var i = 0; i < _InvoiceDestData.InvoiceItem.Count; i++)
                                    {
                                        _Product_Serial_InvoiceDA.DeleteByInvoiceItemId(_InvoiceDestData.InvoiceItem[i].InvoiceItemId, cmd);
                                    }
                                }

                                // Destination items are deleted before the stock loops, which rely
                                // only on the in-memory snapshots.
                                _InvoiceItemDA.Delete(Invoice_IdDest, cmd);


                                var _Pro_UOMData = new Pro_UOMDATA();
                                var UOMFactor = 0M;

                                // Source loop: the factor is chosen as in Delete, and items not
                                // carrying the marker Model get Few times factor added back to
                                // their AnbarId. ProductArea, UOM2Value and ExpenseCenterId play
                                // no part here.
                                for (var i = 0; i < _InvoiceData.InvoiceItem.Count; i++)
                                {
                                    _Pro_UOMData = _Pro_UOMDA.GetByProductId_UOMId(_InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].UOMId, cmd);
                                    if (_Pro_UOMData.Pro_UOMId == 0)
                                    {
                                        UOMFactor = 1;
                                    }
                                    else
                                    {
                                        UOMFactor = _Pro_UOMData.ConvertionFactor;
                                    }
                                    if (_InvoiceData.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        _Product_AnbarDA.UpdateExistPlus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].Few * UOMFactor, cmd);
                                    }
                                }
                                // Destination loop mirrors the source loop with UpdateExistMinus.
                                // Example: 5 units moved with factor 1 give +5 on the source Anbar
                                // and −5 on the destination Anbar.
                                for (var i = 0; i < _InvoiceDestData.InvoiceItem.Count; i++)
                                {
                                    _Pro_UOMData = _Pro_UOMDA.GetByProductId_UOMId(_InvoiceDestData.InvoiceItem[i].ProductId, _InvoiceDestData.InvoiceItem[i].UOMId, cmd);
                                    if (_Pro_UOMData.Pro_UOMId == 0)
                                    {
                                        UOMFactor = 1;
                                    }
                                    else
                                    {
                                        UOMFactor = _Pro_UOMData.ConvertionFactor;
                                    }
                                    if (_InvoiceDestData.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        _Product_AnbarDA.UpdateExistMinus(_InvoiceDestData.InvoiceItem[i].AnbarId, _InvoiceDestData.InvoiceItem[i].ProductId, _InvoiceDestData.InvoiceItem[i].Few * UOMFactor, cmd);
                                    }
                                }


                                // The source Invoice row is deleted through the shared cmd, and
                                // the destination row through a separate command on the same
                                // connection and transaction.
                                cmd.CommandType = CommandType.Text;

                                cmd.CommandText = "delete from Invoice  where InvoiceId=@InvoiceId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Id);

                                cmd.ExecuteNonQuery();
                                // cmd2 is given both Connection and Transaction, because SqlClient
                                // refuses to execute a command on a connection with an open local
                                // transaction unless the command carries that transaction.
                                using (var cmd2 = new SqlCommand())
                                {
                                    cmd2.Transaction = trans;
                                    cmd2.Connection = con;
                                    cmd2.CommandType = CommandType.Text;

                                    cmd2.CommandText = "delete from Invoice  where InvoiceId=@InvoiceId";
                                    cmd.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@InvoiceId", Invoice_IdDest);
                                    cmd2.ExecuteNonQuery();
                                }


                                // Commits silently; the caller gets no success message from this
                                // method.
                                trans.Commit();
                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure undoes both item deletions, all stock updates and both
                            // Invoice deletes, then shows the error.
                            trans.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                }
            }
        }








        /// <summary>
        /// Deletes a source and destination invoice pair, without serial handling or destination
        /// stock changes. It removes both item sets, adds source quantities back to stock, deletes
        /// both Invoice rows, then removes the source's Sanad index, detail and header rows. A
        /// success message follows commit.
        /// </summary>
        public void DeleteMHazinehHavaleh(Int32 Invoice_Id, Int32 Invoice_IdDest)
        {
            var _SanadDA = new SanadDA();
            var _SanadDetailDA = new SanadDetailDA();
            var _SanadIndexDA = new SanadIndexDA();
            var _InvoiceItemDA = new InvoiceItemDA();
            var _Pro_UOMDA = new Pro_UOMDA();
            var _Product_AnbarDA = new Product_AnbarDA();
            var _ProductDA = new ProductDA();


            var _InvoiceData = GetById(Invoice_Id);
            var _InvoiceDestData = GetById(Invoice_IdDest);

            using (var con = new SqlConnection(_ConSTR))
            {
                try
                {
                    con.Open();
                    using (var trans = con.BeginTransaction())
                    {
                        try
                        {
                            using (var cmd = new SqlCommand())
                            {
                                cmd.Connection = con;
                                cmd.Transaction = trans;
                                cmd.CommandType = CommandType.Text;



                                // Both item sets are removed up front; the stock loop below uses
                                // only the source snapshot.
                                _InvoiceItemDA.Delete(Invoice_Id, cmd);

                                _InvoiceItemDA.Delete(Invoice_IdDest, cmd);


                                var _Pro_UOMData = new Pro_UOMDATA();
                                var UOMFactor = 0M;

                                // Only source items restore stock, using the same factor rule and
                                // marker check as DeleteHavaleh; destination items change no stock
                                // here.
                                for (var i = 0; i < _InvoiceData.InvoiceItem.Count; i++)
                                {
                                    _Pro_UOMData = _Pro_UOMDA.GetByProductId_UOMId(_InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].UOMId, cmd);
                                    if (_Pro_UOMData.Pro_UOMId == 0)
                                    {
                                        UOMFactor = 1;
                                    }
                                    else
                                    {
                                        UOMFactor = _Pro_UOMData.ConvertionFactor;
                                    }
                                    if (_InvoiceData.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        _Product_AnbarDA.UpdateExistPlus(_InvoiceData.InvoiceItem[i].AnbarId, _InvoiceData.InvoiceItem[i].ProductId, _InvoiceData.InvoiceItem[i].Few * UOMFactor, cmd);
                                    }
                                }

                                cmd.CommandType = CommandType.Text;

                                cmd.CommandText = "delete from Invoice  where InvoiceId=@InvoiceId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                                cmd.ExecuteNonQuery();


                                using (var cmd2 = new SqlCommand())
                                {
                                    cmd2.Connection = con;
                                    cmd2.Transaction = trans;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = "delete from Invoice  where InvoiceId=@InvoiceId";
                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@InvoiceId", Invoice_IdDest);
                                    cmd2.ExecuteNonQuery();
                                }

                                // The Sanad rows are removed after the Invoice rows. They are
                                // found by the source snapshot's SanadId rather than through an
                                // index lookup, and the destination's Sanad is not touched.
                                _SanadIndexDA.DeleteBySanadId(_InvoiceData.SanadId, cmd);
                                _SanadDetailDA.Delete(_InvoiceData.SanadId, cmd);
                                _SanadDA.Delete(_InvoiceData.SanadId, cmd);
                                trans.Commit();

                                XtraMessageBox.Show("حواله ، با موفقیت حذف شد ");
                            }
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                }
            }
        }



        #region CustomerChange
        /// <summary>
        /// Reassigns the customer of an invoice using optimistic concurrency and rewrites the
        /// related accounting rows and checks. NetWorkCode reports the outcome: 0 after commit, 1
        /// when the timestamp no longer matches or no row was updated, and −1 when the invoice is
        /// not found or an exception occurs.
        /// </summary>
        public void ChangeCustomerId(InvoiceData Invoice_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;

            #region TimeStamp Validation

            // A null result means the invoice no longer exists, and the method returns −1 before
            // opening a connection.
            var _InvoiceDetailData = GetById(Invoice_Data.InvoiceId);

            if (_InvoiceDetailData == null)
            {
                NetWorkCode = -1; return;
            }

            // The length comes from the stored timestamp, and the caller's array is read at the
            // same indices. Elements are compared as strings, so the first differing byte returns
            // 1 without touching the database.
            var _ArraySize = _InvoiceDetailData.MyTimeStamp.GetLength(0);

            for (int i = 0; i < _ArraySize; i++)
            {
                var _DestStr = Invoice_Data.MyTimeStamp.GetValue(i).ToString();
                var _SourceStr = _InvoiceDetailData.MyTimeStamp.GetValue(i).ToString();
                if (_DestStr != _SourceStr)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            #endregion


            var _InvoiceDA = new InvoiceDA();
            // Both objects are loaded before the connection opens and are used only to rebuild the
            // comment line text. The customer is read by the new CustomerId from the caller's
            // data.
            var _InvoiceData= _InvoiceDA.GetBySanadId(Invoice_Data.SanadId);


            var _CustomerDA = new CustomerDA();
            var _CustomerData = _CustomerDA.GetByIdByDapper(Invoice_Data.CustomerId);
           
            var _CheckDA = new CheckDA();
            var _Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();  

            using (var con = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    // The WHERE also matches myTimeStamp, so a row changed after the in-memory
                    // check matches nothing. ExecuteNonQuery then returns 0, which is reported as
                    // 1 after a rollback.
                    cmd.CommandText = "update Invoice set CustomerId=@CustomerId where InvoiceId=@InvoiceId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Data.InvoiceId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", Invoice_Data.MyTimeStamp);


                    try
                    {
                        con.Open();
                        // The command was built before the transaction existed, so its Transaction
                        // is assigned here before any execution, as SqlClient requires.
                        using (var Trans = con.BeginTransaction())
                        {
                            cmd.Transaction = Trans;
                            try
                            {
                                // Returns from inside the using blocks after rolling back; the
                                // connection and command are still disposed on the way out.
                                if (cmd.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    Trans.Rollback();
                                    return;
                                }

                                var _SanadDetailDA = new SanadDetailDA();
                                // For F, R and X the customer's Bed codes are written when
                                // Col_Code_Bed is non-empty, otherwise the Bes codes. K and Y
                                // prefer Bes and fall back to Bed. Other types leave the codes
                                // unchanged, and all codes come from the caller's theCustomer
                                // object.
                                switch (Invoice_Data.InvoiceType)
                                {
                                    case 'F':
                                    case 'R':
                                    case 'X':

                                        if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                        {
                                            _SanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId,
                                              Invoice_Data.theCustomer.Col_Code_Bed,
                                               Invoice_Data.theCustomer.Moien_Code_Bed,
                                               Invoice_Data.theCustomer.Tafzili_Code_Bed, cmd);
                                        }
                                        else
                                        {
                                            _SanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId,
                                              Invoice_Data.theCustomer.Col_Code_Bes,
                                               Invoice_Data.theCustomer.Moien_Code_Bes,
                                               Invoice_Data.theCustomer.Tafzili_Code_Bes, cmd);
                                        }
                                        break;
                                    case 'K':
                                    case 'Y':
                                        if (Invoice_Data.theCustomer.Col_Code_Bes != "")
                                        {
                                            _SanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId,
                                              Invoice_Data.theCustomer.Col_Code_Bes,
                                               Invoice_Data.theCustomer.Moien_Code_Bes,
                                               Invoice_Data.theCustomer.Tafzili_Code_Bes, cmd);
                                        }
                                        else
                                        {
                                            _SanadDetailDA.Change_ColMoienTafziliCodeBySanadId(Invoice_Data.SanadId,
                                              Invoice_Data.theCustomer.Col_Code_Bed,
                                               Invoice_Data.theCustomer.Moien_Code_Bed,
                                               Invoice_Data.theCustomer.Tafzili_Code_Bed, cmd);
                                        }

                                        break;

                                }
                                

                                // Runs for every invoice type, using the invoice read by SanadId
                                // and the newly assigned customer.
                                _SanadDetailDA.ChangeCommentLineTextBySanadId(Invoice_Data.SanadId, _InvoiceData, _CustomerData, cmd);                                


                                // Check ownership follows the new customer:
                                // UpdateCustomerNameOfCheckLandevani for F, R and X,
                                // UpdateCustomerNameOfCheckPardakhti for K and Y, and nothing for
                                // other types.
                                switch (Invoice_Data.InvoiceType)
                                {
                                    case 'F':
                                    case 'R':
                                    case 'X':
                                        _CheckDA.UpdateCustomerNameOfCheckLandevani(Invoice_Data.SanadId, Invoice_Data.CustomerId, cmd);
                                        break;
                                    case 'K':
                                    case 'Y':
                                        _CheckDA.UpdateCustomerNameOfCheckPardakhti(Invoice_Data.SanadId, Invoice_Data.CustomerId, cmd);
                                        break;
                                }

                                Trans.Commit();
                                XtraMessageBox.Show("عملیات ، با موفقیت انجام شد ");
                            }
                            catch (Exception ex)
                            {
                                // Any failure after the update rolls back the customer change
                                // along with the accounting edits.
                                NetWorkCode = -1;
                                Trans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Reached when opening the connection or beginning the transaction fails;
                        // no change has been made, and −1 is reported.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }


        }
        #endregion


        /// <summary>
        /// Returns id, number and date of invoices of one type dated on or before a given day.
        /// Invoice_Date is formatted as yyyy/MM/dd, converted by ShamsiToMiladi, and then stripped
        /// of its time part before filtering.
        /// </summary>
        public IList<InvoiceXYDTO> FindInvoiceXYList(Char Invoice_Type, DateTime Invoice_Date)
        {
            var _CommonDA = new CommonDA();
            IList<InvoiceXYDTO> List = new List<InvoiceXYDTO>();
            using (var con = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT    InvoiceId, InvoiceNumber, InvoiceDate "
                    + " FROM         dbo.Invoice "
                    + " WHERE     (InvoiceType = @InvoiceType) AND (InvoiceDate <= @InvoiceDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", Invoice_Type.ToString());
                    // Because the time part is dropped and the comparison is <=, invoices on the
                    // boundary day itself are included.
                    cmd.Parameters.AddWithValue("@InvoiceDate", _CommonDA.ShamsiToMiladi(Invoice_Date.ToString("yyyy/MM/dd")).Date);
                    try
                    {
                        con.Open();
                        using (var InvoiceReader = cmd.ExecuteReader())
                        {
                            while (InvoiceReader.Read())
                            {
                                var _data = new InvoiceXYDTO();

                                _data.InvoiceId = Convert.ToInt32(InvoiceReader["InvoiceId"]);
                                _data.InvoiceNumber = Convert.ToInt32(InvoiceReader["InvoiceNumber"]);
                                _data.InvoiceDate = Convert.ToDateTime(InvoiceReader["InvoiceDate"]);

                                List.Add(_data);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            // On a read error the message is shown and the rows read up to that point are
            // returned; on a connection error the list is empty.
            return List;
        }

        /// <summary>
        /// Lists one customer's invoices newest first into a DataSet table named InvoiceDT. The
        /// total shown is TotalPrice + SumMaliat + SumAvarez + TotalCharge − TotalDiscount; for
        /// example 1000 + 90 + 0 + 50 − 40 gives 1100. A NULL in any of those columns makes the SQL
        /// result NULL.
        /// </summary>
        public DataSet FindInvoiceList(Int32 CustomerId, Char Invoice_Type)
        {
            var Ds = new DataSet();

            // Only two types are ever queried: 'X' maps to 'K', and every other input, for example
            // 'R', maps to 'F'.
            if (Invoice_Type == 'X')
            {
                Invoice_Type = 'K';
            }
            else
            {
                Invoice_Type = 'F';
            }

            using (var con = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Rows are sorted newest first, with InvoiceNumber descending as the tie-break
                    // within the same date.
                    cmd.CommandText = "SELECT    InvoiceId, InvoiceNumber, InvoiceDate, "
                        + " (TotalPrice + SumMaliat + SumAvarez + TotalCharge - TotalDiscount) AS TotalPrice "
                        + " FROM         dbo.Invoice "
                        + " WHERE     (InvoiceType = @InvoiceType) AND ( CustomerId=@CustomerId )"
                        + " ORDER BY InvoiceDate DESC , InvoiceNumber DESC ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", Invoice_Type.ToString());
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        con.Open();

                        using (var Da = new SqlDataAdapter(cmd))
                        {
                            Da.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the time limit, so a slow query waits
                            // rather than failing with a timeout.
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(Ds, "InvoiceDT");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return Ds;
        }



        
        /// <summary>
        /// Returns item rows for invoices matched by a caller-supplied clause. Because every join
        /// is INNER, items are dropped unless a customer, a Product_Anbar row for the same Anbar
        /// and product, an Anbar, a product with sub and main group, and a UOM all exist.
        /// </summary>
        public IList<InvoiceFKFromXYListDTO> FindInvoiceFKFromXYDTO(string Criteria)
        {
            IList<InvoiceFKFromXYListDTO> List = new List<InvoiceFKFromXYListDTO>();
            using (var con = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
                   + " dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.UOM.UOMId, dbo.UOM.UOMName,  "
                   + "   dbo.InvoiceItem.Description , dbo.InvoiceItem.InvoiceItemId "
                   + " FROM         dbo.Invoice INNER JOIN "
                   + "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                   + "    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                   + "    dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                   + "   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                   + "    dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN "
                   + "    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                   + "    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                   + "    dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId ";

                    // Criteria is appended verbatim after the join text, which ends with a space,
                    // so it supplies the entire WHERE and any ORDER BY.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var InvoiceReader = cmd.ExecuteReader())
                        {
                            while (InvoiceReader.Read())
                            {
                                var _data = new InvoiceFKFromXYListDTO();
                                // InvoiceItemId is cast directly to long, and the three ids to
                                // int. A NULL or a different column type throws
                                // InvalidCastException, which is caught and shown, and the rows
                                // read so far are returned.
                                _data.InvoiceItemId = (long)InvoiceReader["InvoiceItemId"];
                                _data.AnbarId = (Int32)(InvoiceReader["AnbarId"]);
                                _data.ProductId = (int)(InvoiceReader["ProductId"]);
                                _data.UOMId = (int)(InvoiceReader["UOMId"]);

                                // Convert.ToString turns a DBNull into an empty string, so missing
                                // names come back as "".
                                _data.ProductName = Convert.ToString(InvoiceReader["ProductName"]);
                                _data.ProductCode = Convert.ToString(InvoiceReader["ProductCode"]);
                                _data.UOMName = Convert.ToString(InvoiceReader["UOMName"]);
                                _data.ProductSubGroupName = Convert.ToString(InvoiceReader["ProductSubGroupName"]);
                                _data.ProductMainGroupName = Convert.ToString(InvoiceReader["ProductMainGroupName"]);

                                // Convert.ToDecimal does not accept DBNull, so a NULL Few or Price
                                // ends the read at that row through the catch below.
                                _data.Few = Convert.ToDecimal(InvoiceReader["Few"]);
                                _data.Price = Convert.ToDecimal(InvoiceReader["Price"]);

                                _data.Description = Convert.ToString(InvoiceReader["Description"]);
                                List.Add(_data);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return List;
        }

    }


}
