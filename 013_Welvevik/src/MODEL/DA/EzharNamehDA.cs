/*
 * Manages EzharNameh rows and the IsEzharNameh flag on the TaxAdvantage row they belong to. Each
 * method opens its own connection from the connection string captured at construction. Insert adds
 * an EzharNameh row and sets the flag to 1 in one transaction, and Delete clears the flag and
 * removes the rows for that TaxAdvantageId in one transaction. GetByTaxAdvantageId reads one row
 * back. Failures are shown in a message box and reported through the return value: 0, false or
 * null.
 */
using System;
using Welvevik.WinUI.Forms; 
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class EzharNamehDA
    {
        /// <summary>
        /// SplashForm.ConStr is read once here, so a later reassignment of it does not reach an
        /// existing instance.
        /// </summary>
        string _ConSTR;
        public EzharNamehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the new EzharNamehId, or 0 on any failure. The inner catch handles errors inside
        /// the transaction and rolls back. The outer catch handles failures to open the connection
        /// or begin the transaction, and also anything thrown from the inner catch, such as a
        /// failed Rollback.
        /// </summary>
        public long Insert(EzharNamehDATA EzharNamehData)
        {
            long res = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    
                    cmd.CommandText = 
                    "Insert Into EzharNameh (TaxAdvantageId,EzharNamehDate,TaslimNumber,TaslimDate,Description) " +
                    " values (@TaxAdvantageId,@EzharNamehDate,@TaslimNumber,@TaslimDate,@Description) " +
                    " select scope_identity() as EzharNamehId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaxAdvantageId", EzharNamehData.TaxAdvantageId);
                    cmd.Parameters.AddWithValue("@EzharNamehDate", EzharNamehData.EzharNamehDate);
                    cmd.Parameters.AddWithValue("@TaslimNumber", EzharNamehData.TaslimNumber);
                    cmd.Parameters.AddWithValue("@TaslimDate", EzharNamehData.TaslimDate);
                    cmd.Parameters.AddWithValue("@Description", EzharNamehData.Description);
                    
                    try
                    {
                        conn.Open();
                        using (SqlTransaction trn = conn.BeginTransaction())
                        {
                            // A command on a connection with a pending transaction must be given
                            // that transaction, which is why both commands set it.
                            cmd.Transaction = trn;
                            try
                            {
                                // scope_identity in the same batch returns the id generated by
                                // this insert. Convert.ToInt64 turns the numeric value it returns
                                // into a long.
                                res = Convert.ToInt64(cmd.ExecuteScalar());

                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Transaction = trn;
                                    cmd2.Connection = conn;
                                    cmd2.CommandType = CommandType.Text;
                            cmd2.CommandText = 
                            "Update TaxAdvantage " +
                            " set IsEzharNameh=1 " +
                            " where ( TaxAdvantageId=@TaxAdvantageId ) ";
                                    
                            cmd2.Parameters.Clear();
                            cmd2.Parameters.AddWithValue("@TaxAdvantageId", EzharNamehData.TaxAdvantageId);
                                    cmd2.ExecuteNonQuery();
                                }
                                // The commit runs only after both statements succeed. An update
                                // that matches no TaxAdvantage row is not an error, so the insert
                                // still commits.
                                trn.Commit();
                            }
                            catch (Exception ex)
                            {
                                res = 0;
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        res = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// The key is a TaxAdvantageId, not an EzharNamehId, so every EzharNameh row for that
        /// TaxAdvantage is deleted. Clearing the flag and deleting the rows share one transaction,
        /// so either both happen or neither does.
        /// </summary>
        public bool Delete(long TaxAdvantageId)
        {
            // res starts true and becomes false only in the catch blocks.
            bool res = true;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = 
                    "Update TaxAdvantage " +
                    " set IsEzharNameh=0 " +
                    " where ( TaxAdvantageId=@TaxAdvantageId ) ";
                    
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);
                    try
                    {
                        conn.Open();
                        using (SqlTransaction trn = conn.BeginTransaction())
                        {
                            cmd.Transaction = trn;
                            try
                            {
                                cmd.ExecuteNonQuery();

                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Transaction = trn;
                                    cmd2.Connection = conn;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = " Delete From EzharNameh " +
                                    "  where (TaxAdvantageId=@TaxAdvantageId) ";
                                    
                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);
                                    cmd2.ExecuteNonQuery();
                                }
                                trn.Commit();
                            }
                            catch (Exception ex)
                            {
                                res = false;
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        res = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Reads the first row for the TaxAdvantageId. When no row matches, the first IsDBNull call
        /// throws because there is no current row. That exception is caught below, so the method
        /// returns null and shows the error. Each column is copied only when it is not NULL, so
        /// NULL columns keep the object's defaults.
        /// </summary>
        public EzharNamehDATA GetByTaxAdvantageId(long TaxAdvantageId)
        {
            EzharNamehDATA EzharNamehData = new EzharNamehDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = 
                     "SELECT     EzharNamehId, EzharNamehDate, " +
                     " TaslimNumber, TaslimDate, Description, myTimeStamp " +
                     " FROM         dbo.EzharNameh " +
                     "   WHERE     (TaxAdvantageId = @TaxAdvantageId) ";        
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            int iEzharNamehId = dr.GetOrdinal("EzharNamehId");
                            int iEzharNamehDate = dr.GetOrdinal("EzharNamehDate");
                            int iTaslimNumber = dr.GetOrdinal("TaslimNumber");
                            int iTaslimDate = dr.GetOrdinal("TaslimDate");
                            int iDescription = dr.GetOrdinal("Description");
                            int iMyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            // TaxAdvantageId is not in the SELECT list, so it is taken from the
                            // argument.
                            EzharNamehData.TaxAdvantageId = TaxAdvantageId;

                            if (!dr.IsDBNull(iEzharNamehId))
                            {
                                // Convert.ToInt64 accepts either an int or a bigint column.
                                EzharNamehData.EzharNamehId = Convert.ToInt64(dr[iEzharNamehId]);
                            }
                            if (!dr.IsDBNull(iEzharNamehDate))
                            {
                                EzharNamehData.EzharNamehDate = Convert.ToDateTime(dr[iEzharNamehDate]);
                            }
                            if (!dr.IsDBNull(iTaslimNumber))
                            {
                                EzharNamehData.TaslimNumber = Convert.ToDecimal(dr[iTaslimNumber]);
                            }
                            if (!dr.IsDBNull(iTaslimDate))
                            {
                                EzharNamehData.TaslimDate = Convert.ToDateTime(dr[iTaslimDate]);
                            }
                            if (!dr.IsDBNull(iDescription))
                            {
                                EzharNamehData.Description = Convert.ToString(dr[iDescription]);
                            }
                            if (!dr.IsDBNull(iMyTimeStamp))
                            {
                                // Timestamp/rowversion columns come back from the reader as byte
                                // arrays, so the cast holds for such a column.
                                EzharNamehData.MyTimeStamp = (byte[])dr[iMyTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        EzharNamehData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return EzharNamehData;
        }
    }
}
