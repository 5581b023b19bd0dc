/*
 * Reads and writes report layout settings in the CustomerPakatSetting table, one row per
 * ReportName, together with the row's item settings, which CustomerPakatItemsSettingDA handles.
 * Most methods open their own connection from the string captured at construction. The Insert
 * overload that takes a SqlCommand instead runs on its caller's connection and transaction. Update
 * is the save path: inside one transaction it checks whether a row exists for the name, then
 * either updates that row and its items or hands the same command to that Insert overload. Most
 * failures are caught and shown in a DevExpress message box rather than thrown, so callers see
 * them only as a null result, a false return, or nothing at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Keeps no state besides the connection string, and each method that touches item settings
    /// creates its own CustomerPakatItemsSettingDA.
    /// </summary>
    public class CustomerPakatSettingDA
    {

        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor; reassigning SplashForm.ConStr
        /// later does not affect an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public CustomerPakatSettingDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns null when no row matches or when reading fails. Otherwise it returns a record
        /// filled from the first matching row, with item settings attached when the row's id is
        /// positive.
        /// </summary>
        public CustomerPakatSettingDATA GetByReportName(string _ReportName)
        {
            var record = new CustomerPakatSettingDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // With select *, a column the code expects but the table lacks makes
                    // GetOrdinal below throw; the catch then turns that into a null result and an
                    // error message.
                    theCommand.CommandText = "select * from CustomerPakatSetting where ReportName=@ReportName";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", _ReportName);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            // When no row matches, null is returned without showing a message.
                            if (!reader.Read())
                                return null;
                            // Ordinals are looked up by name once, so the table's column order
                            // does not matter.
                            int iCustomerPakatSettingId = reader.GetOrdinal("CustomerPakatSettingId");
                            int iTopMargin = reader.GetOrdinal("TopMargin");
                            int iRightMargin = reader.GetOrdinal("RightMargin");
                            int iBottomMargin = reader.GetOrdinal("BottomMargin");
                            int iLeftMargin = reader.GetOrdinal("LeftMargin");
                            int iFerestandeh = reader.GetOrdinal("Ferestandeh");
                            int iComment = reader.GetOrdinal("Comment");
                            int iBackImage = reader.GetOrdinal("BackImage");
                            int iBackWidth = reader.GetOrdinal("BackWidth");
                            int iBackHeight = reader.GetOrdinal("BackHeight");

                            // ReportName comes from the argument, not from the row, so the record
                            // carries exactly the name the caller asked for.
                            record.ReportName = _ReportName;

                            // Each column is copied only when it is not DBNull; otherwise the
                            // property keeps its value from CustomerPakatSettingDATA's
                            // constructor. Convert.ToInt32 accepts any numeric column type, so a
                            // decimal 12.0 becomes 12.
                            if (!reader.IsDBNull(iCustomerPakatSettingId))
                                record.CustomerPakatSettingId = Convert.ToInt32(reader[iCustomerPakatSettingId]);

                            if (!reader.IsDBNull(iTopMargin))
                                record.TopMargin = Convert.ToInt32(reader[iTopMargin]);

                            if (!reader.IsDBNull(iRightMargin))
                                record.RightMargin = Convert.ToInt32(reader[iRightMargin]);

                            if (!reader.IsDBNull(iBottomMargin))
                                record.BottomMargin = Convert.ToInt32(reader[iBottomMargin]);

                            if (!reader.IsDBNull(iLeftMargin))
                                record.LeftMargin = Convert.ToInt32(reader[iLeftMargin]);

                            if (!reader.IsDBNull(iFerestandeh))
                                record.Ferestandeh = Convert.ToString(reader[iFerestandeh]);
                            if (!reader.IsDBNull(iComment))
                                record.Comment = Convert.ToString(reader[iComment]);

                            // The cast requires a binary column; any other stored type throws
                            // InvalidCastException, which is caught below.
                            if (!reader.IsDBNull(iBackImage))
                                record.BackImage = (byte[])reader[iBackImage];

                            if (!reader.IsDBNull(iBackWidth))
                                record.BackWidth = Convert.ToInt32(reader[iBackWidth]);

                            if (!reader.IsDBNull(iBackHeight))
                                record.BackHeight = Convert.ToInt32(reader[iBackHeight]);




                        }

                    }
                    catch (Exception Ex)
                    {
                        // Nulling the record here also skips the item loading below, so a failed
                        // read yields null rather than a partly filled record.
                        record = null;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Items are fetched after the connection has closed and outside the try, so an
            // exception from FindById reaches the caller. An id of 0, whether the column was null
            // or zero, fetches no items and leaves TheCustomerPakatSettingItems as constructed.
            if (record != null)
            {
                if (record.CustomerPakatSettingId > 0)
                {
                    var daItemsSetting = new CustomerPakatItemsSettingDA();
                    record.TheCustomerPakatSettingItems = daItemsSetting.FindById(record.CustomerPakatSettingId);

                }
            }
            return record;
        }
        /// <summary>
        /// Inserts the header through a stored procedure, then each item through the same command,
        /// all in one transaction. Returns false and shows a message if any step fails; Result
        /// stays true only when the commit is reached.
        /// </summary>
        public bool Insert(CustomerPakatSettingDATA CustomerPakatSetting_DATA)
        {
            bool Result = true;
            CustomerPakatItemsSettingDA theDA = new CustomerPakatItemsSettingDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    // The stored procedure's first returned value is taken as the new id. If
                    // ExecuteScalar returns null because there is no result row, the items are
                    // stored with id 0.
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToCustomerPakatSetting";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", CustomerPakatSetting_DATA.ReportName);
                    theCommand.Parameters.AddWithValue("@TopMargin", CustomerPakatSetting_DATA.TopMargin);
                    theCommand.Parameters.AddWithValue("@RightMargin", CustomerPakatSetting_DATA.RightMargin);
                    theCommand.Parameters.AddWithValue("@BottomMargin", CustomerPakatSetting_DATA.BottomMargin);
                    theCommand.Parameters.AddWithValue("@LeftMargin", CustomerPakatSetting_DATA.LeftMargin);

                    theCommand.Parameters.AddWithValue("@Ferestandeh", CustomerPakatSetting_DATA.Ferestandeh);
                    theCommand.Parameters.AddWithValue("@Comment", CustomerPakatSetting_DATA.Comment);
                    theCommand.Parameters.AddWithValue("@BackImage", CustomerPakatSetting_DATA.BackImage);
                    theCommand.Parameters.AddWithValue("@BackWidth", CustomerPakatSetting_DATA.BackWidth);
                    theCommand.Parameters.AddWithValue("@BackHeight", CustomerPakatSetting_DATA.BackHeight);

                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theT = theConnection.BeginTransaction())
                        {
                            // The command must be enlisted explicitly, because SqlClient refuses
                            // to run a command on a connection whose transaction it does not
                            // carry.
                            theCommand.Transaction = theT;
                            try
                            {
                                var newId = theCommand.ExecuteScalar();
                                int newCustomerPakatSettingId = 0;
                                if (newId != null)
                                {
                                    newCustomerPakatSettingId = Convert.ToInt32(newId);
                                }

                                // Each item's CustomerPakatSettingId is overwritten with the new
                                // id before it is inserted. Passing theCommand keeps every item
                                // insert on this connection and transaction. If the item list is
                                // null, this throws inside the try, and the insert rolls back.
                                for (int i = 0; i < CustomerPakatSetting_DATA.TheCustomerPakatSettingItems.Count; i++)
                                {
                                    CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i].CustomerPakatSettingId = newCustomerPakatSettingId;
                                    theDA.Insert(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i], theCommand);

                                }
                                // The commit comes only after every item has been inserted; an
                                // exception at any earlier point rolls back the header and the
                                // items together.
                                theT.Commit();
                            }
                            catch (Exception Ex)
                            {
                                Result = false;
                                theT.Rollback();
                                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // This outer catch handles failures to open the connection or begin the
                        // transaction, before any rollback is possible.
                        Result = false;
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// جهت ثبت اطلاعات تنظیم گزارش
        /// </summary>
        /// <param name="CustomerPakatSetting_DATA"> کلاس درگیر</param>
        /// <param name="theCommand">ایجاد کامند بیرون از کلاس</param>
        public void Insert(string ReportName, CustomerPakatSettingDATA CustomerPakatSetting_DATA, SqlCommand theCommand)
        {
            // Opens no connection or transaction of its own: the caller must pass a command
            // already bound to an open connection and its transaction. Exceptions are not caught
            // here, so they reach the caller, which can roll back.
            CustomerPakatItemsSettingDA theDA = new CustomerPakatItemsSettingDA();




            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToCustomerPakatSetting";
            // The passed-in command may still hold parameters from earlier use, such as the
            // @ReportName from Update's select. Clearing them keeps the @ReportName added here
            // from being a duplicate.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ReportName", CustomerPakatSetting_DATA.ReportName);
            theCommand.Parameters.AddWithValue("@TopMargin", CustomerPakatSetting_DATA.TopMargin);
            theCommand.Parameters.AddWithValue("@RightMargin", CustomerPakatSetting_DATA.RightMargin);
            theCommand.Parameters.AddWithValue("@BottomMargin", CustomerPakatSetting_DATA.BottomMargin);
            theCommand.Parameters.AddWithValue("@LeftMargin", CustomerPakatSetting_DATA.LeftMargin);

            theCommand.Parameters.AddWithValue("@Ferestandeh", CustomerPakatSetting_DATA.Ferestandeh);
            theCommand.Parameters.AddWithValue("@Comment", CustomerPakatSetting_DATA.Comment);
            theCommand.Parameters.AddWithValue("@BackImage", CustomerPakatSetting_DATA.BackImage);
            theCommand.Parameters.AddWithValue("@BackWidth", CustomerPakatSetting_DATA.BackWidth);
            theCommand.Parameters.AddWithValue("@BackHeight", CustomerPakatSetting_DATA.BackHeight);

            // Same id handling as the other Insert overload: a null result leaves the id at 0.
            var newId = theCommand.ExecuteScalar();
            int newCustomerPakatSettingId = 0;
            if (newId != null)
            {
                newCustomerPakatSettingId = Convert.ToInt32(newId);
            }
            // Items are stamped with the new id and inserted through the caller's command, so they
            // join the caller's transaction.
            for (int i = 0; i < CustomerPakatSetting_DATA.TheCustomerPakatSettingItems.Count; i++)
            {
                CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i].CustomerPakatSettingId = newCustomerPakatSettingId;
                theDA.Insert(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i], theCommand);

            }


        }

        /// <summary>
        /// Saves settings as an upsert inside one transaction. The ReportName argument is used to
        /// test whether a row exists, while the update's WHERE clause and all written values come
        /// from CustomerPakatSetting_DATA. _Message controls only the success message; errors are
        /// always shown. Nothing is returned, so callers cannot tell whether the save succeeded.
        /// </summary>
        public void Update(string ReportName, CustomerPakatSettingDATA CustomerPakatSetting_DATA, Boolean _Message)
        {
            CustomerPakatItemsSettingDA theDA = new CustomerPakatItemsSettingDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        "select * from CustomerPakatSetting  where  ReportName=@ReportName ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);



                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theT = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theT;
                            try
                            {
                                using (SqlDataReader reader = theCommand.ExecuteReader())
                                {
                                    // The reader is advanced before HasRows is tested; HasRows is
                                    // true whenever the select returned at least one row.
                                    reader.Read();
                                    if (reader.HasRows)
                                    {
                                        // The reader must be closed before another command runs on
                                        // the same connection, because SqlClient allows only one
                                        // open reader per connection unless multiple active result
                                        // sets are enabled.
                                        reader.Close();
                                        using (SqlCommand theCommand2 = new SqlCommand())
                                        {

                                            // Enlisting the second command in theT lets the header
                                            // update and the item updates commit or roll back as
                                            // one.
                                            theCommand2.Transaction = theT;
                                            theCommand2.Connection = theConnection;
                                            theCommand2.CommandType = CommandType.Text;
                                            theCommand2.CommandText =
                                                "update CustomerPakatSetting set TopMargin=@TopMargin,RightMargin=@RightMargin," +
                                                "BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,Ferestandeh=@Ferestandeh,Comment=@Comment,BackImage=@BackImage,BackWidth=@BackWidth,BackHeight=@BackHeight" +
                                                " where  ReportName=@ReportName";



                                            theCommand2.Parameters.Clear();
                                            theCommand2.Parameters.AddWithValue("@ReportName", CustomerPakatSetting_DATA.ReportName);
                                            theCommand2.Parameters.AddWithValue("@TopMargin", CustomerPakatSetting_DATA.TopMargin);
                                            theCommand2.Parameters.AddWithValue("@RightMargin", CustomerPakatSetting_DATA.RightMargin);
                                            theCommand2.Parameters.AddWithValue("@BottomMargin", CustomerPakatSetting_DATA.BottomMargin);
                                            theCommand2.Parameters.AddWithValue("@LeftMargin", CustomerPakatSetting_DATA.LeftMargin);
                                            // A null string becomes DBNull.Value, because a
                                            // parameter whose value is null is treated as not
                                            // supplied.
                                            theCommand2.Parameters.AddWithValue("@Ferestandeh", (object)CustomerPakatSetting_DATA.Ferestandeh ?? DBNull.Value);
                                            theCommand2.Parameters.AddWithValue("@Comment", (object)CustomerPakatSetting_DATA.Comment ?? DBNull.Value);

                                            // Typing the parameter explicitly as Image keeps it
                                            // binary whatever its value, including DBNull when
                                            // there is no image.
                                            var imageParam = new SqlParameter("@BackImage", SqlDbType.Image);
                                            imageParam.Value = (object)CustomerPakatSetting_DATA.BackImage ?? DBNull.Value;

                                            theCommand2.Parameters.Add(imageParam);
                                            theCommand2.Parameters.AddWithValue("@BackWidth", CustomerPakatSetting_DATA.BackWidth);
                                            theCommand2.Parameters.AddWithValue("@BackHeight", CustomerPakatSetting_DATA.BackHeight);

                                            theCommand2.ExecuteNonQuery();

                                            // Item updates run through theCommand2 and so stay in
                                            // the same transaction. An empty item list changes
                                            // only the header row.
                                            for (int i = 0; i < CustomerPakatSetting_DATA.TheCustomerPakatSettingItems.Count; i++)
                                            {
                                                theDA.Update(CustomerPakatSetting_DATA.TheCustomerPakatSettingItems[i], theCommand2);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        reader.Close();
                                        // With no row under that name, the original command is
                                        // reused: it is already bound to this connection and
                                        // transaction, and the Insert overload clears its select
                                        // parameter and switches it to the stored procedure.
                                        Insert(ReportName, CustomerPakatSetting_DATA, theCommand);
                                    }




                                    // Both branches reach this commit; any exception before it
                                    // skips straight to the rollback below.
                                    theT.Commit();
                                    if (_Message)
                                    {
                                        XtraMessageBox.Show("عملیات ذخیره انجام شد ");
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                // The rollback undoes the header and item changes together; the
                                // method then returns normally after the error message.
                                theT.Rollback();
                                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }

                    }
                    catch (Exception Ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // begin; nothing has been written at that point.
                        XtraMessageBox.Show(Ex.Message);
                    }
                }


            }
        }

        /// <summary>
        /// Deletes every row with the given name; the statement names only CustomerPakatSetting. A
        /// name with no rows is not an error, and failures are shown, not thrown.
        /// </summary>
        public void Delete(string ReportName)
        {

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete   From dbo.CustomerPakatSetting   where ReportName=@ReportName";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);


                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();


                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }

        /// <summary>
        /// Renames every row carrying OldName to NewName in one statement. If nothing matches,
        /// nothing changes and no error is raised. Failures are shown in a message box and never
        /// reach the caller.
        /// </summary>
        public void UpdateNameOfReport(string OldName, string NewName)
        {

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        "Update    CustomerPakatSetting   SET    ReportName=@NewName where  ReportName=@OldName ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NewName", NewName);
                    theCommand.Parameters.AddWithValue("@OldName", OldName);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }
        /// <summary>
        /// Returns each distinct ReportName, with a null name listed as an empty string. On failure
        /// the message is shown and the names read so far are returned, so the result is never null
        /// but may be partial or empty.
        /// </summary>
        public IList<string> GetListOfReportName()
        {

            IList<string> thelist = new List<string>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        "SELECT     DISTINCT ReportName  " +
                        "FROM         dbo.CustomerPakatSetting ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string value = "";
                                // The ordinal is looked up again on every row, but it is the same
                                // each time, since the query returns a single column.
                                int iReportName = reader.GetOrdinal("ReportName");


                                if (!reader.IsDBNull(iReportName))
                                    value = reader[iReportName].ToString();

                                thelist.Add(value);

                            }

                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }

                }
            }

            return thelist;
        }
    }
}
