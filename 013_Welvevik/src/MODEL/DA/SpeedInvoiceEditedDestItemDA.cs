/*
 * Reads and deletes the item rows that belong to one edited destination record of a speed invoice.
 * FillSpeedInvoiceEditedDestItem runs a stored procedure on its own connection and copies each row
 * into a data object, one column at a time. After that connection is closed, it fills each
 * object's related Anbar, product and unit objects through separate lookups by id. Delete does not
 * open a connection. It runs on a command the caller supplies, so it takes part in whatever
 * connection and transaction that command already carries. The connection string is read from
 * SplashForm.ConStr when the object is constructed.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class SpeedInvoiceEditedDestItemDA
    {
        /// <summary>
        /// Captured once in the constructor, so a later change to SplashForm.ConStr does not reach
        /// an instance that already exists.
        /// </summary>
        string _ConSTR;
        public SpeedInvoiceEditedDestItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns one object per row returned by the procedure, or an empty list when there are
        /// none. A failure while querying is shown to the user and then rethrown, so the caller
        /// gets the exception instead of a partial list.
        /// </summary>
        public IList<SpeedInvoiceEditedDestItemDATA> FillSpeedInvoiceEditedDestItem(long SpeedInvoiceEditedDestId)
        {
            AnbarDA _AnbarDA = new AnbarDA();
            ProductDA _ProdDA = new ProductDA();
            UOMDA _UOMDA = new UOMDA();
            Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();
            CommonDA _CommonDA = new CommonDA();

            IList<SpeedInvoiceEditedDestItemDATA> LST = new List<SpeedInvoiceEditedDestItemDATA>();

            using (var con = new SqlConnection(_ConSTR))
            {
                using (var Command = new SqlCommand())
                {
                    Command.Connection = con;
                    Command.CommandType = System.Data.CommandType.StoredProcedure;
                    Command.CommandText = "usp_Inv_SpeedInvoiceEditedDestItem_GetBySpeedInvoiceEditedDestId";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                    try
                    {
                        con.Open();
                        using (var _DateReader = Command.ExecuteReader())
                        {
                            // Ordinals are resolved once, before any row is read. If the procedure
                            // stops returning one of these columns, GetOrdinal throws, and the catch
                            // below shows the error and passes it on to the caller.
                            int _SpeedInvoiceEditedDestItemIdIndex = _DateReader.GetOrdinal("SpeedInvoiceEditedDestItemId");
                            int _AnbarIdIndex = _DateReader.GetOrdinal("AnbarId");
                            int _ProductIdIndex = _DateReader.GetOrdinal("ProductId");
                            int _ProductCodeIndex = _DateReader.GetOrdinal("ProductCode");
                            int _BaseUOMIdIndex = _DateReader.GetOrdinal("BaseUOMId");
                            int _UOMIdIndex = _DateReader.GetOrdinal("UOMId");
                            int _FewInUOMIndex = _DateReader.GetOrdinal("FewInUOM");
                            int _FewIndex = _DateReader.GetOrdinal("Few");
                            int _PriceIndex = _DateReader.GetOrdinal("Price");
                            int _TotalPriceIndex = _DateReader.GetOrdinal("TotalPrice");
                            int _DescriptionIndex = _DateReader.GetOrdinal("Description");
                            int _PurchasePriceIndex = _DateReader.GetOrdinal("PurchasePrice");
                            int _AvePurchasePriceIndex = _DateReader.GetOrdinal("AvePurchasePrice");
                            int _SubTotalPriceIndex = _DateReader.GetOrdinal("SubTotalPrice");
                            int _DiscountPercentIndex = _DateReader.GetOrdinal("DiscountPercent");
                            int _DiscountValueIndex = _DateReader.GetOrdinal("DiscountValue");
                            int _FirstTimeIndex = _DateReader.GetOrdinal("FirstTime");
                            int _EndTimeIndex = _DateReader.GetOrdinal("EndTime");
                            int _MaliatIndex = _DateReader.GetOrdinal("Maliat");
                            int _AvarezIndex = _DateReader.GetOrdinal("Avarez");
                            int _VaznIndex = _DateReader.GetOrdinal("Vazn");
                            int _FewBoxIndex = _DateReader.GetOrdinal("FewBox");

                            while (_DateReader.Read())
                            {
                                SpeedInvoiceEditedDestItemDATA _data = new SpeedInvoiceEditedDestItemDATA();
                                // The parent id is taken from the argument rather than from a
                                // result column, so every item carries the id that was asked for.
                                _data.SpeedInvoiceEditedDestId = SpeedInvoiceEditedDestId;
                                // Each property is set only when its column is not NULL. A NULL
                                // column leaves the property at whatever value a new
                                // SpeedInvoiceEditedDestItemDATA starts with.
                                if (!_DateReader.IsDBNull(_SpeedInvoiceEditedDestItemIdIndex)) { _data.SpeedInvoiceEditedDestItemId = Convert.ToInt64(_DateReader[_SpeedInvoiceEditedDestItemIdIndex]); }
                                if (!_DateReader.IsDBNull(_AnbarIdIndex)) { _data.AnbarId = Convert.ToInt32(_DateReader[_AnbarIdIndex]); }
                                if (!_DateReader.IsDBNull(_ProductIdIndex)) { _data.ProductId = Convert.ToInt32(_DateReader[_ProductIdIndex]); }
                                if (!_DateReader.IsDBNull(_ProductCodeIndex)) { _data.ProductCode = Convert.ToString(_DateReader[_ProductCodeIndex]); }
                                if (!_DateReader.IsDBNull(_BaseUOMIdIndex)) { _data.BaseUOMId = Convert.ToInt32(_DateReader[_BaseUOMIdIndex]); }
                                if (!_DateReader.IsDBNull(_UOMIdIndex)) { _data.UOMId = Convert.ToInt32(_DateReader[_UOMIdIndex]); }
                                if (!_DateReader.IsDBNull(_FewInUOMIndex)) { _data.FewInUOM = Convert.ToDecimal(_DateReader[_FewInUOMIndex]); }
                                if (!_DateReader.IsDBNull(_FewIndex)) { _data.Few = Convert.ToDecimal(_DateReader[_FewIndex]); }
                                if (!_DateReader.IsDBNull(_PriceIndex)) { _data.Price = Convert.ToDecimal(_DateReader[_PriceIndex]); }
                                if (!_DateReader.IsDBNull(_TotalPriceIndex)) { _data.TotalPrice = Convert.ToDecimal(_DateReader[_TotalPriceIndex]); }
                                if (!_DateReader.IsDBNull(_DescriptionIndex)) { _data.Description = Convert.ToString(_DateReader[_DescriptionIndex]); }
                                if (!_DateReader.IsDBNull(_PurchasePriceIndex)) { _data.PurchasePrice = Convert.ToDecimal(_DateReader[_PurchasePriceIndex]); }
                                if (!_DateReader.IsDBNull(_AvePurchasePriceIndex)) { _data.AvePurchasePrice = Convert.ToDecimal(_DateReader[_AvePurchasePriceIndex]); }
                                if (!_DateReader.IsDBNull(_SubTotalPriceIndex)) { _data.SubTotalPrice = Convert.ToDecimal(_DateReader[_SubTotalPriceIndex]); }
                                if (!_DateReader.IsDBNull(_DiscountPercentIndex)) { _data.DiscountPercent = Convert.ToDecimal(_DateReader[_DiscountPercentIndex]); }
                                if (!_DateReader.IsDBNull(_DiscountValueIndex)) { _data.DiscountValue = Convert.ToDecimal(_DateReader[_DiscountValueIndex]); }
                                // FirstTime and EndTime are read through Convert.ToString, so the
                                // value is stored as text whatever type the column has.
                                if (!_DateReader.IsDBNull(_FirstTimeIndex)) { _data.FirstTime = Convert.ToString(_DateReader[_FirstTimeIndex]); }
                                if (!_DateReader.IsDBNull(_EndTimeIndex)) { _data.EndTime = Convert.ToString(_DateReader[_EndTimeIndex]); }
                                if (!_DateReader.IsDBNull(_MaliatIndex)) { _data.Maliat = Convert.ToDecimal(_DateReader[_MaliatIndex]); }
                                if (!_DateReader.IsDBNull(_AvarezIndex)) { _data.Avarez = Convert.ToDecimal(_DateReader[_AvarezIndex]); }
                                if (!_DateReader.IsDBNull(_VaznIndex)) { _data.Vazn = Convert.ToDecimal(_DateReader[_VaznIndex]); }
                                if (!_DateReader.IsDBNull(_FewBoxIndex)) { _data.FewBox = Convert.ToInt32(_DateReader[_FewBoxIndex]); }
                                LST.Add(_data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The bare throw keeps the original stack trace. The message box appears
                        // before the exception reaches the caller, so any error handling further
                        // up comes after the user has already seen the message.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // This loop runs after the using blocks have closed the reader and the connection.
            // Each lookup therefore uses its own access path. Each item costs four lookups, so 10
            // rows lead to 40 calls. Ids left at their default by a NULL column are still passed
            // to the lookups unchanged.
            for (int i = 0; i < LST.Count; i++)
            {
                LST[i].TheAnbar = _AnbarDA.GetByIdByDapper(LST[i].AnbarId);
                LST[i].TheProduct = _ProdDA.GetByIdByDapper(LST[i].ProductId);
                LST[i].TheBaseUOM = _UOMDA.GetByIdByDapper(LST[i].BaseUOMId);
                // The base unit and the chosen unit both come from the same _UOMDA instance. They
                // differ only in which id is passed.
                LST[i].theUOM = _UOMDA.GetByIdByDapper(LST[i].UOMId);
            }
            return LST;
        }

        /// <summary>
        /// Removes every item row of the given parent in one statement. The caller owns theCommand,
        /// and its connection must already be open. Running this on a command that holds the
        /// caller's transaction lets the delete commit or roll back together with the caller's
        /// other statements.
        /// </summary>
        public void Delete(long SpeedInvoiceEditedDestId, SqlCommand theCommand)
        {
            // CommandType and CommandText are overwritten, so whatever the command held before
            // this call is lost once it returns.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete  From SpeedInvoiceEditedDestItem " +
                                     " where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId";
            // The caller may reuse the same command across several statements. Without clearing, a
            // parameter left from an earlier statement could collide with or add to this one.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
            // No row matching the id is not an error: ExecuteNonQuery simply affects zero rows.
            // Any SQL error propagates straight to the caller, because this method has no catch.
            theCommand.ExecuteNonQuery();
        }
    }
}
