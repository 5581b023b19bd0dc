/*
 * Saves the shop name text and font size for a store in MizanNetShopname, inserting a row when the
 * store code is new and updating the row otherwise. Either write shares one transaction with
 * setting ShopnameFlag to "1" on every scale and calling UpdateShopnameCommand with "2". All three
 * use the same command, so they commit or roll back together. Afterwards, UpdateShopnameCommand is
 * called again with "0" outside the transaction. Failures surface only as message boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class MizanNetShopnameDA
    {
        /// <summary>
        /// Holds the connection string copied from SplashForm.ConStr at construction.
        /// </summary>
        string _ConSTR;
        public MizanNetShopnameDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Chooses the path by a separate existence check. The check and the write run on different
        /// connections, and no transaction spans both. When HasStore hits a database error it
        /// returns false, which sends the call down the Insert path.
        /// </summary>
        public void InsertToMizanNetShopname(MizanNetShopnameDATA MizanNetShopnameData)
        {
            if (!HasStore(MizanNetShopnameData.StoreCode))
            {
                Insert(MizanNetShopnameData);
            }
            else
            {
                Update(MizanNetShopnameData);
            }

        }
        /// <summary>
        /// Insert and Update differ only in their SQL text. The flag update, the command update and
        /// the closing call with "0" are the same in both.
        /// </summary>
        private void Insert(MizanNetShopnameDATA MizanNetShopnameData)
        {
            MizanNetCommandDA _MizanNetCommandDA = new MizanNetCommandDA();
            MizanNetScaleDA _MizanNetScaleDA = new MizanNetScaleDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {

                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into MizanNetShopname  (StoreCode,ShopnameText,ShopnameFSize) values  (@StoreCode,@ShopnameText,@ShopnameFSize)";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@StoreCode", MizanNetShopnameData.StoreCode);
                theCommand.Parameters.AddWithValue("@ShopnameText", MizanNetShopnameData.ShopnameText);
                theCommand.Parameters.AddWithValue("@ShopnameFSize", MizanNetShopnameData.ShopnameFSize);
                try
                {
                    theConnection.Open();
                    using (SqlTransaction mytran = theConnection.BeginTransaction())
                    {
                        theCommand.Transaction = mytran;
                        try
                        {
                            theCommand.ExecuteNonQuery();
                            // Runs on theCommand, so the table-wide flag update joins mytran and
                            // is undone if anything later in the block throws.
                            _MizanNetScaleDA.UpdateShopnameFlag("1", theCommand);
                            // Also runs on theCommand, so it commits or rolls back together with
                            // the shop name row and the scale flags.
                            _MizanNetCommandDA.UpdateShopnameCommand("2", theCommand);

                            mytran.Commit();

                        }
                        catch (Exception ex)
                        {
                            mytran.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        }
                    }

                }

                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            // Runs after the using blocks have disposed the connection, outside the transaction.
            // It runs whether the transaction committed, rolled back or never started.
            _MizanNetCommandDA.UpdateShopnameCommand("0");
        }
        private void Update(MizanNetShopnameDATA MizanNetShopnameData)
        {
            MizanNetCommandDA _MizanNetCommandDA = new MizanNetCommandDA();
            MizanNetScaleDA _MizanNetScaleDA = new MizanNetScaleDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {

                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Matches on StoreCode, and StoreCode itself is not changed. If no row matches,
                // the scale flags and command are still updated and committed.
                theCommand.CommandText = " update MizanNetShopname  Set ShopnameText=@ShopnameText  ,ShopnameFSize=@ShopnameFSize  Where StoreCode=@StoreCode";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@StoreCode", MizanNetShopnameData.StoreCode);
                theCommand.Parameters.AddWithValue("@ShopnameText", MizanNetShopnameData.ShopnameText);
                theCommand.Parameters.AddWithValue("@ShopnameFSize", MizanNetShopnameData.ShopnameFSize);
                try
                {
                    theConnection.Open();
                    using (SqlTransaction mytran = theConnection.BeginTransaction())
                    {
                        theCommand.Transaction = mytran;
                        try
                        {
                            theCommand.ExecuteNonQuery();
                            _MizanNetScaleDA.UpdateShopnameFlag("1", theCommand);
                            _MizanNetCommandDA.UpdateShopnameCommand("2", theCommand);

                            mytran.Commit();

                        }
                        catch (Exception ex)
                        {
                            mytran.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        }
                    }

                }

                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            _MizanNetCommandDA.UpdateShopnameCommand("0");
        }
        /// <summary>
        /// Returns true when at least one row has the store code. A failure while reading rows
        /// returns false silently. A failure to open or execute also returns false, after showing
        /// the message.
        /// </summary>
        private bool HasStore(string StoreCode)
        {
            bool result = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "SELECT  *   FROM   dbo.MizanNetShopname  Where StoreCode=@StoreCode";

                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@StoreCode", StoreCode);
                try
                {
                    theConnection.Open();
                    using (SqlDataReader reader = theCommand.ExecuteReader())
                    {
                        try
                        {
                            // Every row sets the same true value, so duplicate rows make no
                            // difference, and no rows leave the result false.
                            while (reader.Read())
                            {
                                result = true;
                            }
                        }
                        catch (Exception)
                        {
                            result = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    result = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            return result;
        }

    }
}
