/*
 * Stores and reads SanadFromBanch rows, which are keyed by a branch serial and an invoice id,
 * along with their detail lines, and updates single columns on them. Most methods take a caller's
 * SqlCommand and so run on the caller's connection and transaction. One GetByInvoiceId overload
 * instead opens its own connection from the connection string captured at construction. Failures
 * are reported in different ways: Insert shows a message and returns 0, the reads return null, two
 * updates return false, and Delete and UpdateFlag let exceptions propagate.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class SanadFromBanchDA
    {
        string _ConSTR;

        public SanadFromBanchDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Inserts the header through the InsertToSanadFromBanch stored procedure and then inserts
        /// each detail line on the same command. It returns the new header id, or 0 after any
        /// failure.
        /// </summary>
        public Int32 Insert(SanadFromBanchDATA SanadFromBanch_Data, SqlCommand theCommand)
        {
            Int32 mySanadFromBanchId = 0;

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadFromBanch";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@BranchSerial", SanadFromBanch_Data.BranchSerial);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadFromBanch_Data.InvoiceId);
            theCommand.Parameters.AddWithValue("@Comment", SanadFromBanch_Data.Comment);
            theCommand.Parameters.AddWithValue("@SanadDate", SanadFromBanch_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@SanadTime", SanadFromBanch_Data.SanadTime);
            theCommand.Parameters.AddWithValue("@IsSend", SanadFromBanch_Data.IsSend);
            theCommand.Parameters.AddWithValue("@Flag", SanadFromBanch_Data.Flag);
            try { 
                Object theResultOfScaler;
                // The first column of the first row the procedure returns is taken as the new
                // header id. A null result leaves the id at 0.
                theResultOfScaler = theCommand.ExecuteScalar();
                if (theResultOfScaler != null)
                {
                    mySanadFromBanchId = System.Convert.ToInt32(theResultOfScaler);
                }

                SanadDetailFromBanchDA theSanadDetailFromBanchDA = new SanadDetailFromBanchDA();
                for (int i = 0; i < SanadFromBanch_Data.TheSanadDetailFromBanch.Count; i++)
                {
                    // Each detail object in the caller's list is given the header id before it is
                    // inserted.
                    SanadFromBanch_Data.TheSanadDetailFromBanch[i].SanadFromBanchId = mySanadFromBanchId;
                    theSanadDetailFromBanchDA.Insert(SanadFromBanch_Data.TheSanadDetailFromBanch[i], theCommand);
                }

            }
            catch (Exception ex)
            {
                mySanadFromBanchId = 0;
                XtraMessageBox.Show(ex.Message);
            }
            return mySanadFromBanchId;
        }

        /// <summary>
        /// Reads the row for a branch and invoice on the caller's command. The command's connection
        /// must already be open. Only the first matching row is used.
        /// </summary>
        public SanadFromBanchDATA GetByInvoiceId(string BranchSerial, int InvoiceId, System.Data.SqlClient.SqlCommand _theCommand)
        {
            SanadFromBanchDATA mySanadFromBanchDATA = new SanadFromBanchDATA();
            _theCommand.CommandType = System.Data.CommandType.Text;
            _theCommand.CommandText = "SELECT     SanadFromBanchId, BranchSerial, Comment, " +
                " SanadDate, SanadTime, IsSend, Flag, SanadIdInMarkaz, myTimeStamp " +
                " FROM         dbo.SanadFromBanch " +
                " WHERE     (BranchSerial=@BranchSerial) AND (InvoiceId = @InvoiceId) ";
            _theCommand.Parameters.Clear();
            _theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            _theCommand.Parameters.AddWithValue("@BranchSerial", BranchSerial);

            System.Data.SqlClient.SqlDataReader reader = _theCommand.ExecuteReader();
            try
            {

                // The result of Read is ignored. When no row matches, the first IsDBNull below
                // throws, and the catch turns that into a null result.
                reader.Read();
                int SanadFromBanchId = reader.GetOrdinal("SanadFromBanchId");
                int _BranchSerial = reader.GetOrdinal("BranchSerial");
                int _Comment = reader.GetOrdinal("Comment");
                int _SanadDate = reader.GetOrdinal("SanadDate");
                int _SanadTime = reader.GetOrdinal("SanadTime");
                int _IsSend = reader.GetOrdinal("IsSend");
                int _Flag = reader.GetOrdinal("Flag");
                int _SanadIdInMarkaz = reader.GetOrdinal("SanadIdInMarkaz");
                int _myTimeStamp = reader.GetOrdinal("myTimeStamp");

                // InvoiceId is not among the selected columns, so it is copied from the argument.
                mySanadFromBanchDATA.InvoiceId = InvoiceId;
                // Columns holding NULL leave the object's property at whatever value it has after
                // construction.
                if (!(reader.IsDBNull(SanadFromBanchId))) mySanadFromBanchDATA.SanadFromBanchId = System.Convert.ToInt32(reader[SanadFromBanchId]);
                if (!(reader.IsDBNull(_BranchSerial))) mySanadFromBanchDATA.BranchSerial = System.Convert.ToString(reader[_BranchSerial]);
                if (!(reader.IsDBNull(_Comment))) mySanadFromBanchDATA.Comment = System.Convert.ToString(reader[_Comment]);
                if (!(reader.IsDBNull(_SanadDate))) mySanadFromBanchDATA.SanadDate = System.Convert.ToDateTime(reader[_SanadDate]);
                if (!(reader.IsDBNull(_SanadTime))) mySanadFromBanchDATA.SanadTime = System.Convert.ToString(reader[_SanadTime]);
                if (!(reader.IsDBNull(_IsSend))) mySanadFromBanchDATA.IsSend = System.Convert.ToBoolean(reader[_IsSend]);
                if (!(reader.IsDBNull(_Flag))) mySanadFromBanchDATA.Flag = System.Convert.ToString(reader[_Flag]);
                if (!(reader.IsDBNull(_SanadIdInMarkaz))) mySanadFromBanchDATA.SanadIdInMarkaz = System.Convert.ToInt32(reader[_SanadIdInMarkaz]);
                if (!(reader.IsDBNull(_myTimeStamp))) mySanadFromBanchDATA.MyTimeStamp = (Byte[])reader[_myTimeStamp];
                reader.Close();
            }
            catch (Exception)
            {
                // The reader is closed on both paths because the caller's connection may be reused
                // for its next command while this reader is still open.
                reader.Close();

                mySanadFromBanchDATA = null;
            }
            return mySanadFromBanchDATA;
        }

        /// <summary>
        /// Same lookup as the overload above, but on a fresh connection of its own. It returns null
        /// when nothing matches or when anything fails.
        /// </summary>
        public SanadFromBanchDATA GetByInvoiceId(string BranchSerial, int InvoiceId)
        {
            SanadFromBanchDATA mySanadFromBanchDATA = new SanadFromBanchDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     SanadFromBanchId, BranchSerial, Comment, " +
                        " SanadDate, SanadTime, IsSend, Flag, SanadIdInMarkaz, myTimeStamp " +
                        " FROM         dbo.SanadFromBanch " +
                        " WHERE     (BranchSerial=@BranchSerial) AND (InvoiceId = @InvoiceId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BranchSerial", BranchSerial);
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                    try
                    {
                        myConnection.Open();
                        using (System.Data.SqlClient.SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                reader.Read();
                                int SanadFromBanchId = reader.GetOrdinal("SanadFromBanchId");
                                int _BranchSerial = reader.GetOrdinal("BranchSerial");
                                int _Comment = reader.GetOrdinal("Comment");
                                int _SanadDate = reader.GetOrdinal("SanadDate");
                                int _SanadTime = reader.GetOrdinal("SanadTime");
                                int _IsSend = reader.GetOrdinal("IsSend");
                                int _Flag = reader.GetOrdinal("Flag");
                                int _SanadIdInMarkaz = reader.GetOrdinal("SanadIdInMarkaz");
                                int _myTimeStamp = reader.GetOrdinal("myTimeStamp");

                                mySanadFromBanchDATA.InvoiceId = InvoiceId;
                                if (!(reader.IsDBNull(SanadFromBanchId))) mySanadFromBanchDATA.SanadFromBanchId = System.Convert.ToInt32(reader[SanadFromBanchId]);
                                if (!(reader.IsDBNull(_BranchSerial))) mySanadFromBanchDATA.BranchSerial = System.Convert.ToString(reader[_BranchSerial]);
                                if (!(reader.IsDBNull(_Comment))) mySanadFromBanchDATA.Comment = System.Convert.ToString(reader[_Comment]);
                                if (!(reader.IsDBNull(_SanadDate))) mySanadFromBanchDATA.SanadDate = System.Convert.ToDateTime(reader[_SanadDate]);
                                if (!(reader.IsDBNull(_SanadTime))) mySanadFromBanchDATA.SanadTime = System.Convert.ToString(reader[_SanadTime]);
                                if (!(reader.IsDBNull(_IsSend))) mySanadFromBanchDATA.IsSend = System.Convert.ToBoolean(reader[_IsSend]);
                                if (!(reader.IsDBNull(_Flag))) mySanadFromBanchDATA.Flag = System.Convert.ToString(reader[_Flag]);
                                if (!(reader.IsDBNull(_SanadIdInMarkaz))) mySanadFromBanchDATA.SanadIdInMarkaz = System.Convert.ToInt32(reader[_SanadIdInMarkaz]);
                                if (!(reader.IsDBNull(_myTimeStamp))) mySanadFromBanchDATA.MyTimeStamp = (Byte[])reader[_myTimeStamp];

                            }
                            catch (Exception)
                            {
                                // A failed read, such as no matching row, gives null without any
                                // message.
                                mySanadFromBanchDATA = null;
                            }
                        }
                    }
                    catch (Exception theEx)
                    {
                        mySanadFromBanchDATA = null;
                        XtraMessageBox.Show(theEx.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return mySanadFromBanchDATA;
        }

        /// <summary>
        /// Removes the header row only. Detail lines are not deleted here, and exceptions go to the
        /// caller.
        /// </summary>
        public void Delete(int SanadFromBanchId, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From SanadFromBanch " +
                " where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites Flag for one row. Unlike the two updates below, it lets exceptions propagate.
        /// </summary>
        public void UpdateFlag(int SanadFromBanchId, String Flag, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SanadFromBanch " +
               " Set Flag=@Flag " +
               " where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.Parameters.AddWithValue("@Flag", Flag);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Clears IsSend for one row. It returns false only when the statement throws; it returns
        /// true even if no row has that id, because the affected-row count is not checked.
        /// </summary>
        public Boolean UpdateSendToFalse(int SanadFromBanchId, System.Data.SqlClient.SqlCommand theCommand)
        {
            bool myResult = true;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SanadFromBanch " +
                " Set IsSend = 0 " +
               " where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            try
            {
                theCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                myResult = false;
            }
            return myResult;
        }

        /// <summary>
        /// Stores SanadIdInMarkaz for one row. As with UpdateSendToFalse, an exception gives false
        /// and a missing row still gives true.
        /// </summary>
        public Boolean UpdateSanadIdInMarkaz(int SanadFromBanchId,int SanadIdInMarkaz
                , System.Data.SqlClient.SqlCommand theCommand)
        {
            bool myResult = true;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SanadFromBanch " +
                " Set SanadIdInMarkaz=@SanadIdInMarkaz " +
               " where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.Parameters.AddWithValue("@SanadIdInMarkaz", SanadIdInMarkaz);

            try
            {
                theCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                myResult = false;
            }
            return myResult;
           
        }


    }
}
