/*
 * Loads and deletes single SpeedInvoiceVasetehEditedSource rows keyed by a long id, in the same
 * way as the EditedDest data access. The loader opens its own connection from SplashForm.ConStr
 * and reports errors through an XtraMessageBox, returning null. Delete runs on the caller's
 * command and lets exceptions through.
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
    #region SpeedInvoiceVasetehEditedSourceDA
    public class SpeedInvoiceVasetehEditedSourceDA
    {
        #region Constractor

        private string _ConSTR;
        public SpeedInvoiceVasetehEditedSourceDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region GetBySpeedInvoiceEditedSourceId
        /// <summary>
        /// The id is copied from the argument. When no row matches, the first IsDBNull call throws
        /// because there is no current row, and the method returns null after showing the message.
        /// </summary>
        public SpeedInvoiceVasetehEditedSourceDATA GetBySpeedInvoiceEditedSourceId(long SpeedInvoiceEditedSourceId)
        {
            SpeedInvoiceVasetehEditedSourceDATA theEditedSource = new SpeedInvoiceVasetehEditedSourceDATA();
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select * from SpeedInvoiceVasetehEditedSource where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Only the first matching row is mapped.
                            reader.Read();
                            int VasetehOrdinal = reader.GetOrdinal("VasetehId");
                            int Darsad_PorsantOrdinal = reader.GetOrdinal("Darsad_Porsant");
                            int PriceOrdinal = reader.GetOrdinal("Price");
                            int Value_PorsantOrdinal = reader.GetOrdinal("Value_Porsant");


                            theEditedSource.SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId;
                            // A null column leaves its field at the default value (0).
                            if (!reader.IsDBNull(VasetehOrdinal))
                            {
                                theEditedSource.VasetehId = Convert.ToInt32(reader[VasetehOrdinal]);
                            }
                            if (!reader.IsDBNull(Darsad_PorsantOrdinal))
                            {
                                theEditedSource.Darsad_Porsant = Convert.ToDecimal(reader[Darsad_PorsantOrdinal]);
                            }
                            if (!reader.IsDBNull(PriceOrdinal))
                            {
                                theEditedSource.Price = Convert.ToDecimal(reader[PriceOrdinal]);
                            }
                            if (!reader.IsDBNull(Value_PorsantOrdinal))
                            {
                                theEditedSource.Value_Porsant = Convert.ToDecimal(reader[Value_PorsantOrdinal]);
                            }

                        }
                    }
                    catch (Exception theException)
                    {

                        // Null tells the caller that the load failed.
                        theEditedSource = null;
                        XtraMessageBox.Show(theException.Message);
                    }
                }
            }
            return theEditedSource;
        }

        #endregion
        #region Delete
        /// <summary>
        /// Runs on the caller's open command with no catch, so errors reach the caller, who can
        /// roll back.
        /// </summary>
        public void Delete(long SpeedInvoiceEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete  From SpeedInvoiceVasetehEditedSource  where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
            theCommand.ExecuteNonQuery();
        }

        #endregion


    }

    #endregion
}
