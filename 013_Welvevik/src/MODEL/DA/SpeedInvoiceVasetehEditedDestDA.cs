/*
 * Loads and deletes single SpeedInvoiceVasetehEditedDest rows keyed by a long id. The loader opens
 * its own connection from SplashForm.ConStr and reports errors through an XtraMessageBox,
 * returning null. Delete runs on the caller's command and lets exceptions through.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    #region SpeedInvoiceVasetehEditedDestDA
    public class SpeedInvoiceVasetehEditedDestDA
    {
        #region Constractor

        private string _ConSTR;
        public SpeedInvoiceVasetehEditedDestDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion
        #region GetBySpeedInvoiceEditedDestId
        /// <summary>
        /// The id is copied from the argument, not read from the row. If no row matches, GetOrdinal
        /// still succeeds, but IsDBNull throws because there is no current row; the catch then
        /// shows the message and returns null.
        /// </summary>
        public SpeedInvoiceVasetehEditedDestDATA GetBySpeedInvoiceEditedDestId(long SpeedInvoiceEditedDestId)
        {
            SpeedInvoiceVasetehEditedDestDATA theEditedDest = new SpeedInvoiceVasetehEditedDestDATA();
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select * from SpeedInvoiceVasetehEditedDest where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Moves to the first row only; any further rows with the same id are
                            // ignored.
                            reader.Read();
                            int VasetehOrdinal = reader.GetOrdinal("VasetehId");
                            int Darsad_PorsantOrdinal = reader.GetOrdinal("Darsad_Porsant");
                            int PriceOrdinal = reader.GetOrdinal("Price");
                            int Value_PorsantOrdinal = reader.GetOrdinal("Value_Porsant");


                            theEditedDest.SpeedInvoiceEditedDestId = SpeedInvoiceEditedDestId;
                            // A null column leaves its field at the default value (0).
                            if (!reader.IsDBNull(VasetehOrdinal))
                            {
                                theEditedDest.VasetehId = Convert.ToInt32(reader[VasetehOrdinal]);
                            }
                            if (!reader.IsDBNull(Darsad_PorsantOrdinal))
                            {
                                theEditedDest.Darsad_Porsant = Convert.ToDecimal(reader[Darsad_PorsantOrdinal]);
                            }
                            if (!reader.IsDBNull(PriceOrdinal))
                            {
                                theEditedDest.Price = Convert.ToDecimal(reader[PriceOrdinal]);
                            }
                            if (!reader.IsDBNull(Value_PorsantOrdinal))
                            {
                                theEditedDest.Value_Porsant = Convert.ToDecimal(reader[Value_PorsantOrdinal]);
                            }

                        }
                    }
                    catch (Exception theException)
                    {

                        // Null tells the caller that the load failed, whether the query failed or
                        // no row was found.
                        theEditedDest = null;
                        XtraMessageBox.Show(theException.Message);
                    }
                }
            }
            return theEditedDest;
        }

        #endregion
        #region Delete
        /// <summary>
        /// The command must already have an open connection. There is no catch here, so a failure
        /// reaches the caller and its transaction.
        /// </summary>
        public void Delete(long SpeedInvoiceEditedDestId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete  From SpeedInvoiceVasetehEditedDest  where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
            theCommand.ExecuteNonQuery();
        }

        #endregion
    }

    #endregion
}
