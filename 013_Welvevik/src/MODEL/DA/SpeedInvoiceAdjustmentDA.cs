/*
 * Reads and writes the adjustment lines of a speed invoice stored in SpeedInvoiceAdjustment.
 * Insert and Delete run on a command supplied by the caller, so they share the caller's open
 * connection and any transaction it holds. The read methods open their own connection from the
 * string captured at construction. GetSpeedInvoiceAdjustmentBySpeedInvoiceId and
 * GetSpeedInvoiceAdjustmentAmountByModel show an error and return an empty list or 0 instead of
 * throwing. SumAdjustForSpeedInvoiceIdList shows the error and rethrows it.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class SpeedInvoiceAdjustmentDA
    {
        private string _ConSTR;
        public SpeedInvoiceAdjustmentDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Calls the stored procedure InsertToSpeedInvoiceAdjustment with seven parameters taken
        /// from the data object. The caller's command must have an open connection. Parameters are
        /// cleared first because the same command may be reused from a previous call.
        /// </summary>
        public void Insert(SpeedInvoiceAdjustmentDATA SpeedInvoiceAdjustment_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSpeedInvoiceAdjustment";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceAdjustment_Data.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@AdjustmentId", SpeedInvoiceAdjustment_Data.AdjustmentId);
            theCommand.Parameters.AddWithValue("@Ispercent", SpeedInvoiceAdjustment_Data.Ispercent);
            theCommand.Parameters.AddWithValue("@BaseValue", SpeedInvoiceAdjustment_Data.BaseValue);
            theCommand.Parameters.AddWithValue("@Amount", SpeedInvoiceAdjustment_Data.Amount);
            theCommand.Parameters.AddWithValue("@CommentLine", SpeedInvoiceAdjustment_Data.CommentLine);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceAdjustmentModel", SpeedInvoiceAdjustment_Data.SpeedInvoiceAdjustmentModel);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every adjustment row of one invoice on the caller's command; an invoice with no
        /// rows simply deletes nothing.
        /// </summary>
        public void Delete(int SpeedInvoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceAdjustment where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Dapper maps each selected column to the property of the same name. If any error occurs,
        /// it is shown and the empty list is returned, so the caller cannot tell a failure from an
        /// invoice that has no adjustments.
        /// </summary>
        public IList<SpeedInvoiceAdjustmentDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceId(int SpeedInvoiceId)
        {
            IList<SpeedInvoiceAdjustmentDATA> myEnum = new List<SpeedInvoiceAdjustmentDATA>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string theCommand = "SELECT     SpeedInvoiceAdjustmentId, SpeedInvoiceId, AdjustmentId, IsPercent, BaseValue, Amount, CommentLine, " +
                          "SpeedInvoiceAdjustmentModel   " +
                        "FROM         dbo.SpeedInvoiceAdjustment  " +
                        "Where SpeedInvoiceId=@SpeedInvoiceId";
                    myEnum = connection.Query<SpeedInvoiceAdjustmentDATA>(theCommand,
                        new { SpeedInvoiceId = SpeedInvoiceId }).ToList();
                }
            }
            catch (Exception theEx)
            {
                XtraMessageBox.Show(theEx.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myEnum;
        }
        /// <summary>
        /// Criteria is pasted in as the whole body of the WHERE clause, so it must be a complete,
        /// non-empty condition such as "SpeedInvoiceId IN (3,5)". The query returns one line per
        /// AdjustmentId with its amounts summed: rows of 10 and 15 for adjustment 2 give a single
        /// line with Amount 25.
        /// </summary>
        public IList<InvoiceAdjustmentDATA> SumAdjustForSpeedInvoiceIdList(string Criteria)
        {
            IList<InvoiceAdjustmentDATA> myList = new List<InvoiceAdjustmentDATA>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     AdjustmentId, SUM(Amount) AS Amount  " +
                        "FROM         dbo.SpeedInvoiceAdjustment  Where " + Criteria + 
                        " GROUP BY AdjustmentId ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theResult = theCommand.ExecuteReader())
                        {
                            // Column ordinals are looked up once, before the loop, instead of
                            // resolving the name on every row.
                            Int32 _AdjustmentId = theResult.GetOrdinal("AdjustmentId");
                            Int32 _Amount = theResult.GetOrdinal("Amount");
                            while (theResult.Read())
                            {
                                InvoiceAdjustmentDATA sc = new InvoiceAdjustmentDATA();
                                // A NULL AdjustmentId group or a NULL sum leaves the default of 0
                                // in the object rather than failing the conversion.
                                if (!theResult.IsDBNull(_AdjustmentId))
                                {
                                    sc.AdjustmentId = Convert.ToInt32(theResult[_AdjustmentId]);
                                }
                                if (!theResult.IsDBNull(_Amount))
                                {
                                    sc.Amount = Convert.ToDecimal(theResult[_Amount]);
                                }
                                // Each summed line is turned into a fixed amount: its base equals
                                // its amount and it is not a percentage. CommentLine is set to an
                                // empty string rather than left null.
                                sc.BaseValue = sc.Amount;
                                sc.Ispercent = false;
                                sc.CommentLine = "";
                                myList.Add(sc);
                            }
                        }
                    }
                    catch (Exception theEx)
                    {
                        // Unlike the other readers in this class, the error is rethrown after it
                        // is shown, so the caller must handle it.
                        XtraMessageBox.Show(theEx.Message);
                        throw;
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Reads the Amount of a row matching both the invoice and the adjustment model. ISNULL
        /// turns a NULL amount into 0, and FirstOrDefault gives 0 when no row matches, so a result
        /// of 0 covers both cases. With no ORDER BY, which of several matching rows is returned is
        /// not fixed.
        /// </summary>
        public decimal GetSpeedInvoiceAdjustmentAmountByModel(int SpeedInvoiceId, int SpeedInvoiceAdjustmentModel)
        {
            decimal Amount=0;
            try
            {


                string theCommand =
                    "SELECT     ISNULL(Amount, 0) AS Amount  "+
                    "FROM dbo.SpeedInvoiceAdjustment  "+
                    "WHERE(SpeedInvoiceId = @SpeedInvoiceId) AND  "+
                    "(SpeedInvoiceAdjustmentModel = @SpeedInvoiceAdjustmentModel)";
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    Amount = connection.Query<decimal>(theCommand,
                        new { SpeedInvoiceId = SpeedInvoiceId,
                            SpeedInvoiceAdjustmentModel = SpeedInvoiceAdjustmentModel }
                        ).FirstOrDefault();
                    return Amount;
                }
            }
            catch (Exception theEx)
            {
                XtraMessageBox.Show(theEx.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // Reached only after a caught error, so the caller gets 0, just as it would for a
            // missing row.
            return Amount;
        }
    }
}
