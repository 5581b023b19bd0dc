/*
 * Reads and deletes the one Vaseteh record kept per invoice, mapping it to
 * OldSpeedInvoiceVasetehDATA. One read uses its own Dapper connection against
 * OldSpeedInvoiceVaseteh. The other read and the delete run on a command supplied by the caller,
 * so they share that caller's open connection and transaction.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Linq;
using Dapper;
namespace Welvevik.MODEL.DA

{
    public class OldSpeedInvoiceVasetehDA
    {
        string _ConSTR;
        public OldSpeedInvoiceVasetehDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// The result depends on how the call ends. When no row matches, FirstOrDefault replaces
        /// the pre-built object with null. When the query throws, that assignment never happens, so
        /// the empty new object is returned after the error message. Callers must handle both null
        /// and an empty object.
        /// </summary>
        public OldSpeedInvoiceVasetehDATA GetByOldSpeedInvoiceId(long OldSpeedInvoiceId)
        {
            OldSpeedInvoiceVasetehDATA OldSpeedInvoiceVasetehData = new OldSpeedInvoiceVasetehDATA();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT     OldSpeedInvoiceVasetehId, OldSpeedInvoiceId, SanadId, VasetehId, Darsad_Porsant, Price, Value_Porsant  FROM dbo.OldSpeedInvoiceVaseteh  where OldSpeedInvoiceId=@OldSpeedInvoiceId ";
                    OldSpeedInvoiceVasetehData = con.Query<OldSpeedInvoiceVasetehDATA>(query, new { @OldSpeedInvoiceId = OldSpeedInvoiceId }, commandType: CommandType.Text).FirstOrDefault();
                };
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return OldSpeedInvoiceVasetehData;
        }

        /// <summary>
        /// Reads the SpeedInvoiceVaseteh row for the invoice through the caller's open command.
        /// Only the first row is used. When none exists, an empty object is returned. The SELECT
        /// has no id columns, so the caller must set OldSpeedInvoiceVasetehId and
        /// OldSpeedInvoiceId.
        /// </summary>
        public OldSpeedInvoiceVasetehDATA FillOldSpeedInvoiceVasetehFromSpeedInvoiceVaseteh(int SpeedInvoiceId,SqlCommand theCommand)
        {
            OldSpeedInvoiceVasetehDATA OldSpeedInvoiceVasetehData = new OldSpeedInvoiceVasetehDATA();
          
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT     SanadId, VasetehId, Darsad_Porsant, Price, Value_Porsant  FROM dbo.SpeedInvoiceVaseteh  where SpeedInvoiceId=@SpeedInvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                try
                {
                    // Returning here still runs the using block, so the reader is closed before
                    // the caller reuses the command.
                    if (!dr.Read()) return OldSpeedInvoiceVasetehData;
                        int SanadId = dr.GetOrdinal("SanadId");
                        int VasetehId = dr.GetOrdinal("VasetehId");
                        int Darsad_Porsant = dr.GetOrdinal("Darsad_Porsant");
                        int Price = dr.GetOrdinal("Price");
                        int Value_Porsant = dr.GetOrdinal("Value_Porsant");
                        if (!dr.IsDBNull(SanadId)) { OldSpeedInvoiceVasetehData.SanadId = Convert.ToInt32(dr[SanadId]); }
                        if (!dr.IsDBNull(VasetehId)) { OldSpeedInvoiceVasetehData.VasetehId = Convert.ToInt32(dr[VasetehId]); }
                        if (!dr.IsDBNull(Darsad_Porsant)) { OldSpeedInvoiceVasetehData.Darsad_Porsant = Convert.ToDecimal(dr[Darsad_Porsant]); }
                        if (!dr.IsDBNull(Price)) { OldSpeedInvoiceVasetehData.Price = Convert.ToDecimal(dr[Price]); }
                        if (!dr.IsDBNull(Value_Porsant)) { OldSpeedInvoiceVasetehData.Value_Porsant = Convert.ToDecimal(dr[Value_Porsant]); }
                   
                }
                catch (Exception Ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    // Rethrown after the message so a surrounding transaction can be rolled back
                    // by the caller.
                    throw;
                }
            }
            return OldSpeedInvoiceVasetehData;
        }

        /// <summary>
        /// Deletes all Vaseteh rows of the old invoice on the caller's command. Errors are not
        /// caught here.
        /// </summary>
        public void Delete(Int64 OldSpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from OldSpeedInvoiceVaseteh  where OldSpeedInvoiceId=@OldSpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);
            theCommand.ExecuteNonQuery();
        }
    }
}
