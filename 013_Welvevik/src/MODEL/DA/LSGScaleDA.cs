/*
 * Reads every row of the JHMA_Logs table that shares one FID value and turns each row into an
 * LSGScaleDATA object. The connection string is copied from SplashForm.ConStr once, when the
 * object is built. Each call then opens and disposes its own connection. Errors are shown in a
 * message box and not thrown, so a caller gets the rows read before the failure, which can be an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class LSGScaleDA
    {
        /// <summary>
        /// Captured once in the constructor, so a later change to SplashForm.ConStr does not reach
        /// an instance that already exists.
        /// </summary>
        readonly string _ConSTR;
        public LSGScaleDA()
        {
            _ConSTR=SplashForm.ConStr;
        }
        /// <summary>
        /// Returns one object per matching row, in reader order. When nothing matches or the query
        /// fails, the list is empty or partial, but it is never null.
        /// </summary>
        public IList<LSGScaleDATA> GetByFID(int FID)
        {
            System.Collections.Generic.IList<LSGScaleDATA> theClassList = new System.Collections.Generic.List<LSGScaleDATA>();
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText = @"SELECT  * FROM   dbo.JHMA_Logs  Where (FID =@FID) ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@FID", FID);

                    try
                    {
                        mySqlConnection.Open();
                        using (var mySqlDataReader = mySqlCommand.ExecuteReader())
                        {
                            while (mySqlDataReader.Read())
                            {
                                // Ordinals are looked up again for each row. GetOrdinal throws
                                // when a column is absent, which jumps to the catch below and
                                // stops reading.
                                var IDIndex = mySqlDataReader.GetOrdinal("ID");
                                var MACIndex = mySqlDataReader.GetOrdinal("MAC");
                                var SIDIndex = mySqlDataReader.GetOrdinal("SID");
                                var SubIDIndex = mySqlDataReader.GetOrdinal("SubID");
                                var PLUIndex = mySqlDataReader.GetOrdinal("PLU");
                                var AmountIndex = mySqlDataReader.GetOrdinal("Amount");
                                var UnitPriceIndex = mySqlDataReader.GetOrdinal("UnitPrice");
                            

                                var theClass = new LSGScaleDATA();
                                // FID comes from the argument, not the row, because the WHERE
                                // clause already makes the two equal.
                                theClass.FID = FID;
                                // Each column is copied only when it is not DBNull. A NULL column
                                // leaves its property at whatever value a new LSGScaleDATA holds.
                                if (!mySqlDataReader.IsDBNull(IDIndex))
                                {
                                    theClass.ID = Convert.ToInt32(mySqlDataReader[IDIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(MACIndex))
                                {
                                    theClass.MAC = Convert.ToString(mySqlDataReader[MACIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(SIDIndex))
                                {
                                    theClass.SID = Convert.ToInt32(mySqlDataReader[SIDIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(SubIDIndex))
                                {
                                    theClass.SubID = Convert.ToInt32(mySqlDataReader[SubIDIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(PLUIndex))
                                {
                                    theClass.PLU = Convert.ToInt32(mySqlDataReader[PLUIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(AmountIndex))
                                {
                                    theClass.Amount = Convert.ToDecimal(mySqlDataReader[AmountIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(UnitPriceIndex))
                                {
                                    theClass.UnitPrice = Convert.ToDecimal(mySqlDataReader[UnitPriceIndex]);
                                }
                      



                                theClassList.Add(theClass);
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        // The exception ends here after it is displayed, and the method still
                        // returns the list built so far.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return theClassList;
        }
    }
}
