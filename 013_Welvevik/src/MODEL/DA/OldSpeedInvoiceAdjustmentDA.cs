/*
 * Reads and deletes invoice adjustment rows in SQL Server. The two methods that take a SqlCommand
 * run under whatever connection and transaction the caller has set on it. One reads from
 * SpeedInvoiceAdjustment and the other deletes from OldSpeedInvoiceAdjustment. The other two
 * methods open their own connection from the stored connection string and query
 * OldSpeedInvoiceAdjustment through Dapper. The command-based methods overwrite the command's text
 * and parameters, so a command can be passed to each in turn but keeps none of its earlier
 * settings. The self-connecting methods show an error box and return an empty list or zero instead
 * of throwing.
 */
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;
using System.Data;

namespace Welvevik.MODEL.DA
{
    public class OldSpeedInvoiceAdjustmentDA
    {
        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr is not seen by an
        /// existing instance.
        /// </summary>
        string _ConSTR;

        public OldSpeedInvoiceAdjustmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        // واکشی 
        public List<OldSpeedInvoiceAdjustmentDATA> FillOldSpeedInvoiceAdjustmentListFromSpeedInvoiceAdjustment(int SpeedInvoiceId, SqlCommand theCommand)
        {
            List<OldSpeedInvoiceAdjustmentDATA> theOldSpeedInvoiceAdjustmentDatas = new List<OldSpeedInvoiceAdjustmentDATA>();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @"SELECT     AdjustmentId, IsPercent, BaseValue, Amount, CommentLine, SpeedInvoiceAdjustmentModel " +
              " FROM dbo.SpeedInvoiceAdjustment " +
              " where SpeedInvoiceId=@SpeedInvoiceId ";

            // Clearing is needed because the same command is reused; otherwise a second
            // @SpeedInvoiceId would be added beside the one from an earlier call.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

            // Only read errors are caught below; a failure in ExecuteReader itself reaches the
            // caller. A read error is shown and then passed on to the caller as well.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        OldSpeedInvoiceAdjustmentDATA theOldSpeedInvoiceAdjustmentData = new OldSpeedInvoiceAdjustmentDATA();
                        // Ordinals are looked up again for every row, but they give the same
                        // positions each time.
                        int indexAdjustmentId = reader.GetOrdinal("AdjustmentId");
                        int indexIsPercent = reader.GetOrdinal("IsPercent");
                        int indexBaseValue = reader.GetOrdinal("BaseValue");
                        int indexAmount = reader.GetOrdinal("Amount");
                        int indexCommentLine = reader.GetOrdinal("CommentLine");
                        int indexSpeedInvoiceAdjustmentModel = reader.GetOrdinal("SpeedInvoiceAdjustmentModel");
                        // A NULL column leaves the property at whatever default
                        // OldSpeedInvoiceAdjustmentDATA gives it.
                        if (!reader.IsDBNull(indexAdjustmentId))
                        {
                            theOldSpeedInvoiceAdjustmentData.AdjustmentId = Convert.ToInt32(reader[indexAdjustmentId]);
                        }
                        if (!reader.IsDBNull(indexIsPercent))
                        {
                            theOldSpeedInvoiceAdjustmentData.IsPercent = Convert.ToBoolean(reader[indexIsPercent]);
                        }
                        if (!reader.IsDBNull(indexBaseValue))
                        {
                            theOldSpeedInvoiceAdjustmentData.BaseValue = Convert.ToDecimal(reader[indexBaseValue]);
                        }
                        if (!reader.IsDBNull(indexAmount))
                        {
                            theOldSpeedInvoiceAdjustmentData.Amount = Convert.ToDecimal(reader[indexAmount]);
                        }
                        if (!reader.IsDBNull(indexCommentLine))
                        {
                            theOldSpeedInvoiceAdjustmentData.CommentLine = Convert.ToString(reader[indexCommentLine]);
                        }
                        if (!reader.IsDBNull(indexSpeedInvoiceAdjustmentModel))
                        {
                            theOldSpeedInvoiceAdjustmentData.SpeedInvoiceAdjustmentModel = Convert.ToInt32(reader[indexSpeedInvoiceAdjustmentModel]);
                        }
                        theOldSpeedInvoiceAdjustmentDatas.Add(theOldSpeedInvoiceAdjustmentData);
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                    throw;
                }
            }
            // OldSpeedInvoiceAdjustmentId and OldSpeedInvoiceId are not in the SELECT, so they
            // stay at their defaults in every returned item. The list is empty when no row
            // matches.
            return theOldSpeedInvoiceAdjustmentDatas;
        }

        // واکشی
        public List<OldSpeedInvoiceAdjustmentDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceId(Int64 OldSpeedInvoiceId)
        {
            List<OldSpeedInvoiceAdjustmentDATA> theOldSpeedInvoiceAdjustmentDatas = new List<OldSpeedInvoiceAdjustmentDATA>();

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string StrSQL = @"SELECT     OldSpeedInvoiceAdjustmentId, OldSpeedInvoiceId, AdjustmentId, " +
                           " IsPercent, BaseValue, Amount, CommentLine, SpeedInvoiceAdjustmentModel " +
                           " FROM dbo.OldSpeedInvoiceAdjustment " +
                           " where OldSpeedInvoiceId=@OldSpeedInvoiceId ";
                    // Dapper fills properties whose names match the selected column names.
                    theOldSpeedInvoiceAdjustmentDatas = cn.Query<OldSpeedInvoiceAdjustmentDATA>(StrSQL, new { OldSpeedInvoiceId = OldSpeedInvoiceId }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception exp)
            {
                // When Query throws, the assignment never happens, so the empty list created
                // before the try is returned.
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return theOldSpeedInvoiceAdjustmentDatas;
        }

        // واکشی
        public decimal GetOldSpeedInvoiceAdjustmentAmountByModel(Int64 OldSpeedInvoiceId, int SpeedInvoiceAdjustmentModel)
        {

            // Stays 0 when no row matches or the query fails.
            decimal theAmount = 0;

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // ISNULL turns a NULL Amount into 0. When several rows share the invoice and
                    // model, FirstOrDefault keeps only one, and with no ORDER BY which one is not
                    // fixed. With no matching row at all, FirstOrDefault yields decimal's default,
                    // 0.
                    string StrSQL = @"SELECT     ISNULL(Amount, 0) AS Amount " +
                    " FROM dbo.OldSpeedInvoiceAdjustment " +
                    " WHERE(OldSpeedInvoiceId = @OldSpeedInvoiceId) AND " +
                    " (SpeedInvoiceAdjustmentModel = @SpeedInvoiceAdjustmentModel)";

                    theAmount = cn.Query<decimal>(StrSQL, new { OldSpeedInvoiceId = OldSpeedInvoiceId, SpeedInvoiceAdjustmentModel = SpeedInvoiceAdjustmentModel }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return theAmount;
        }

        /// <summary>
        /// Removes every adjustment row of the given old invoice through the caller's command,
        /// which needs an open connection. Errors are not caught here and reach the caller.
        /// </summary>
        public void Delete(Int64 OldSpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @"delete from OldSpeedInvoiceAdjustment  where OldSpeedInvoiceId=@OldSpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);

            // The affected-row count is discarded, so deleting from an invoice with no adjustments
            // completes without any sign.
            theCommand.ExecuteNonQuery();

        }


    }
}
