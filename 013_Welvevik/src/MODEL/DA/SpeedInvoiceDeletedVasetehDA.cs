/*
 * Reads and deletes the Vaseteh row attached to a deleted speed invoice. Delete uses the same
 * caller-supplied command pattern as the item class. GetBySpeedInvoiceDeletedId opens its own
 * connection and maps a single row. Unlike the item fill, a read failure here is shown to the user
 * and then swallowed, and the caller gets null instead of an exception.
 */
using System;

using System.Linq;
using System.Data.SqlClient;
using System.Data;

using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class SpeedInvoiceDeletedVasetehDA
    {
        private string _ConSTR;

        public SpeedInvoiceDeletedVasetehDA()
        {


            _ConSTR = SplashForm.ConStr;

        }

        /// <summary>
        /// The caller's command must already have an open connection; its previous text and
        /// parameters are replaced.
        /// </summary>
        public void Delete(Int64 SpeedInvoiceDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceDeletedVaseteh  where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Only the first row is mapped, and any further rows for the same id are ignored. Callers
        /// must check for null, which signals any failure during the read.
        /// </summary>
        public SpeedInvoiceDeletedVasetehDATA GetBySpeedInvoiceDeletedId(Int64 SpeedInvoiceDeletedId)
        {

            SpeedInvoiceDeletedVasetehDATA theSpeedInvoiceDeletedVasetehDATA = new SpeedInvoiceDeletedVasetehDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Select * from SpeedInvoiceDeletedVaseteh where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);


                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, GetOrdinal
                            // still works from the schema, but IsDBNull below throws
                            // InvalidOperationException, and the catch turns that into a message
                            // box and a null return.
                            theReader.Read();

                            int VasetehIdCoulmnIndex = theReader.GetOrdinal("VasetehId");
                            int Darsad_PorsantCoulmnIndex = theReader.GetOrdinal("Darsad_Porsant");
                            int PriceCoulmnIndex = theReader.GetOrdinal("Price");
                            int Value_PorsantCoulmnIndex = theReader.GetOrdinal("Value_Porsant");


                            theSpeedInvoiceDeletedVasetehDATA.SpeedInvoiceDeletedId = SpeedInvoiceDeletedId;

                            if (theReader.IsDBNull(VasetehIdCoulmnIndex) == false)
                                theSpeedInvoiceDeletedVasetehDATA.VasetehId = Convert.ToInt32(theReader[VasetehIdCoulmnIndex]);
                            if (theReader.IsDBNull(Darsad_PorsantCoulmnIndex) == false)
                                theSpeedInvoiceDeletedVasetehDATA.Darsad_Porsant = Convert.ToDecimal(theReader[Darsad_PorsantCoulmnIndex]);
                            if (theReader.IsDBNull(PriceCoulmnIndex) == false)
                                theSpeedInvoiceDeletedVasetehDATA.Price = Convert.ToDecimal(theReader[PriceCoulmnIndex]);
                            if (theReader.IsDBNull(Value_PorsantCoulmnIndex) == false)
                                theSpeedInvoiceDeletedVasetehDATA.Value_Porsant = Convert.ToDecimal(theReader[Value_PorsantCoulmnIndex]);
                          
                        }

                    }
                    catch (Exception exc)
                    {
                        // No exception leaves this method, so setting null here is the caller's
                        // only sign that the read failed.
                        theSpeedInvoiceDeletedVasetehDATA = null;
                        XtraMessageBox.Show(exc.Message);


                    }

                }
            }






            return theSpeedInvoiceDeletedVasetehDATA;


        }




    }
}
