/*
 * Saves, removes and loads the adjustment rows attached to a pre-invoice. Insert and Delete run on
 * the caller's open SqlCommand so they can join the caller's transaction. The read method opens
 * its own connection from the string captured at construction and maps rows with Dapper.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using System.Linq;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public class PreInvoiceAdjustmentDA
    {
        string _ConSTR;

        public PreInvoiceAdjustmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Calls the InsertToPreInvoiceAdjustment procedure and returns the first column of its
        /// first result row as the new id. It returns 0 when the procedure yields no row or on any
        /// exception, which is shown and not rethrown. A caller running a transaction sees a
        /// failure only as 0.
        /// </summary>
        public int Insert(PreInvoiceAdjustmentDATA PreInvoiceAdjustment_Data, SqlCommand theCommand)
        {

            int result = 0;
            try
            {

                theCommand.CommandType = CommandType.StoredProcedure;
                theCommand.CommandText = "InsertToPreInvoiceAdjustment";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceAdjustment_Data.PreInvoiceId);
                theCommand.Parameters.AddWithValue("@AdjustmentId", PreInvoiceAdjustment_Data.AdjustmentId);
                theCommand.Parameters.AddWithValue("@Ispercent", PreInvoiceAdjustment_Data.Ispercent);
                theCommand.Parameters.AddWithValue("@BaseValue", PreInvoiceAdjustment_Data.BaseValue);
                theCommand.Parameters.AddWithValue("@Amount", PreInvoiceAdjustment_Data.Amount);
                theCommand.Parameters.AddWithValue("@CommentLine", PreInvoiceAdjustment_Data.CommentLine);

                // ExecuteScalar gives null when there is no row. A DBNull value passes this check,
                // but Convert.ToInt32 then throws, and the catch leaves the result at 0.
                object id = theCommand.ExecuteScalar();
                if (id != null)
                {
                    result = Convert.ToInt32(id);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Deletes all adjustments of the pre-invoice through the caller's command. Exceptions
        /// propagate.
        /// </summary>
        public void Delete(int PreInvoice_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from PreInvoiceAdjustment where (PreInvoiceId=@PreInvoiceId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoice_Id);

            theCommand.ExecuteNonQuery();
        }

        public List<PreInvoiceAdjustmentDATA> GetPreInvoiceAdjustmentByPreInvoiceId(int PreInvoiceId)
        {
            List<PreInvoiceAdjustmentDATA> outobject = new List<PreInvoiceAdjustmentDATA>();
            try
            {
                using (IDbConnection myConnection = new SqlConnection(_ConSTR))
                {
                    string myCommand = "SELECT     PreInvoiceAdjustmentId, AdjustmentId, PreInvoiceId, IsPercent, BaseValue, Amount, CommentLine " +

                        "  FROM         dbo.PreInvoiceAdjustment  Where PreInvoiceId=@PreInvoiceId";
                    // Dapper matches columns to properties by name, ignoring case, so the
                    // IsPercent column fills the Ispercent property. On error the message is shown
                    // and an empty list is returned.
                    outobject = myConnection.Query<PreInvoiceAdjustmentDATA>(myCommand, new { PreInvoiceId = PreInvoiceId }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return outobject;
        }

    }
}
