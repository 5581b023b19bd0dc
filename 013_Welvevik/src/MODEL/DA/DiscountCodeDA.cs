/*
 * Loads, creates, lists, deletes and updates DiscountCode records in SQL Server, mixing Dapper
 * calls with plain ADO.NET commands and data adapters. Reads by id return a DiscountCodeDapperDATA
 * with its group and SMS list attached through DiscountGroupDA and DiscountCodeSMSDA. Insert
 * writes the header and then its items through DiscountCodeItemDA inside one transaction. The Find
 * methods fill the typed DiscountCode_DataSet with a master table joined to group, tarh and user,
 * and a detail table of item codes, each filtered by a caller-supplied SQL tail. Most methods
 * catch their own exceptions, show them in a DevExpress message box and return a neutral value
 * (null, empty, 0 or false), so callers check results rather than catch.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using System.Data;
using Dapper;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public class DiscountCodeDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction and used by every method that takes no
        /// connection-string argument.
        /// </summary>
        private string _ConSTR;
        public DiscountCodeDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        #region Method


        /// <summary>
        /// Returns the DiscountCode row with this id from the default database, or null when no row
        /// matches or the query fails; a failure is shown to the user first.
        /// </summary>
        public DiscountCodeDapperDATA GetByIdByDapper(int DiscountCodeId)
        {
            DiscountGroupDA theDiscountGroupDA = new DiscountGroupDA();
            DiscountCodeSMSDA theDiscountCodeSMSDA = new DiscountCodeSMSDA();

            DiscountCodeDapperDATA myDiscountCode = new DiscountCodeDapperDATA();

            try
            {
                using (System.Data.IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sqlCmd = "select DiscountCodeId,DiscountGroupId,PreText,PostText,DiscountCodeTolidTypeIndex,FewCode,StartNumberCode,DiscountCodeTolidFile,DiscountCodeTolidFileType,CreatedDate,CreatedTime,IsActive,DeactiveReason,UserId,Description,myTimeStamp from DiscountCode where DiscountCodeId=@DiscountCodeId";
                    myDiscountCode = cn.Query<DiscountCodeDapperDATA>(sqlCmd, new { DiscountCodeId = DiscountCodeId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                myDiscountCode = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // Related data is loaded only when the header row was found. These calls sit outside
            // the try block, so this method does not catch what they throw.
            if (myDiscountCode != null)
            {
                // The group is read through DiscountGroupDA's one-argument overload, while the SMS
                // list is explicitly read through this object's _ConSTR.
                myDiscountCode.TheDiscountGroup = theDiscountGroupDA.GetByIdByDapper(myDiscountCode.DiscountGroupId);
                myDiscountCode.TheDiscountCodeSMSList = theDiscountCodeSMSDA.GetByDiscountCodeIdByDapper(DiscountCodeId, this._ConSTR);
            }

            return myDiscountCode;
        }

        /// <summary>
        /// Performs the same lookup against the database named by myConnectionString. Unlike the
        /// one-argument overload, it also passes that connection string to the group and SMS reads,
        /// so all three reads come from the same database.
        /// </summary>
        public DiscountCodeDapperDATA GetByIdByDapper(int DiscountCodeId, string myConnectionString)
        {
            DiscountGroupDA theDiscountGroupDA = new DiscountGroupDA();
            DiscountCodeSMSDA theDiscountCodeSMSDA = new DiscountCodeSMSDA();

            DiscountCodeDapperDATA myDiscountCode = new DiscountCodeDapperDATA();

            try
            {
                using (System.Data.IDbConnection cn = new SqlConnection(myConnectionString))
                {
                    string sqlCmd = "select DiscountCodeId,DiscountGroupId,PreText,PostText,DiscountCodeTolidTypeIndex,FewCode,StartNumberCode,DiscountCodeTolidFile,DiscountCodeTolidFileType,CreatedDate,CreatedTime,IsActive,DeactiveReason,UserId,Description,myTimeStamp from DiscountCode where DiscountCodeId=@DiscountCodeId";
                    myDiscountCode = cn.Query<DiscountCodeDapperDATA>(sqlCmd, new { DiscountCodeId = DiscountCodeId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                myDiscountCode = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            if (myDiscountCode != null)
            {
                myDiscountCode.TheDiscountGroup = theDiscountGroupDA.GetByIdByDapper(myDiscountCode.DiscountGroupId, myConnectionString);
                myDiscountCode.TheDiscountCodeSMSList = theDiscountCodeSMSDA.GetByDiscountCodeIdByDapper(DiscountCodeId, myConnectionString);
            }

            return myDiscountCode;
        }

        /// <summary>
        /// Returns the discount groups for a lookup list. On error it shows the message and returns
        /// the empty list created up front, never null.
        /// </summary>
        public List<DiscountGroupLookupDTO> FindAllDiscountGroupLookupByDapper(string Criteria)
        {
            List<DiscountGroupLookupDTO> myList = new List<DiscountGroupLookupDTO>();

            try
            {
                using (System.Data.IDbConnection cn = new SqlConnection(this._ConSTR))
                {
                    // TOP (100) PERCENT returns every matching row. Criteria is appended straight
                    // after the table name, so it must be empty or a complete tail such as a WHERE
                    // and/or ORDER BY clause.
                    string sqlCmd = " SELECT   TOP (100) PERCENT DiscountGroupId, DiscountGroupName, Description " +
                                    " FROM         DiscountGroup " + Criteria;
                    myList = (cn.Query<DiscountGroupLookupDTO>(sqlCmd, null, commandType: CommandType.Text)).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myList;
        }

        /// <summary>
        /// Inserts the header and all of its TheDiscountCodeItem entries as one transaction. It
        /// returns the new DiscountCodeId, or 0 after any failure, in which case the rolled-back
        /// transaction has written nothing.
        /// </summary>
        public int Insert(DiscountCodeDapperDATA my_DiscountCode)
        {
            DiscountCodeItemDA theDiscountCodeItemDA = new DiscountCodeItemDA();
            int DiscountCodeId = 0;
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into DiscountCode " +
                                             " (DiscountGroupId,PreText,PostText,DiscountCodeTolidTypeIndex,FewCode,StartNumberCode,DiscountCodeTolidFile,DiscountCodeTolidFileType,CreatedDate,CreatedTime,IsActive,DeactiveReason,UserId,Description,AutomaticDiscountCodeTolidType) " +
                                             "  values   " +
                                             " (@DiscountGroupId,@PreText,@PostText,@DiscountCodeTolidTypeIndex,@FewCode,@StartNumberCode,@DiscountCodeTolidFile,@DiscountCodeTolidFileType,@CreatedDate ,@CreatedTime,@IsActive,@DeactiveReason,@UserId,@Description,@AutomaticDiscountCodeTolidType)  " +
                                             "    select scope_identity() as DiscountCodeId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DiscountGroupId", my_DiscountCode.DiscountGroupId);
                    theCommand.Parameters.AddWithValue("@PreText", my_DiscountCode.PreText);
                    theCommand.Parameters.AddWithValue("@PostText", my_DiscountCode.PostText);
                    theCommand.Parameters.AddWithValue("@DiscountCodeTolidTypeIndex", my_DiscountCode.DiscountCodeTolidTypeIndex);
                    theCommand.Parameters.AddWithValue("@FewCode", my_DiscountCode.FewCode);
                    theCommand.Parameters.AddWithValue("@StartNumberCode", my_DiscountCode.StartNumberCode);
                    // A parameter whose value is null is not sent by ADO.NET, so a missing file is
                    // bound explicitly as DBNull with the Image type that the column expects.
                    if (my_DiscountCode.DiscountCodeTolidFile != null)
                    {
                        theCommand.Parameters.AddWithValue("@DiscountCodeTolidFile", my_DiscountCode.DiscountCodeTolidFile);
                    }
                    else
                    {
                        theCommand.Parameters.Add(new SqlParameter("@DiscountCodeTolidFile", SqlDbType.Image)).Value = DBNull.Value;
                    }
                    theCommand.Parameters.AddWithValue("@DiscountCodeTolidFileType", my_DiscountCode.DiscountCodeTolidFileType);
                    theCommand.Parameters.AddWithValue("@CreatedDate", my_DiscountCode.CreatedDate);
                    theCommand.Parameters.AddWithValue("@CreatedTime", my_DiscountCode.CreatedTime);
                    theCommand.Parameters.AddWithValue("@IsActive", my_DiscountCode.IsActive);
                    theCommand.Parameters.AddWithValue("@DeactiveReason", my_DiscountCode.DeactiveReason);
                    theCommand.Parameters.AddWithValue("@UserId", my_DiscountCode.UserId);
                    theCommand.Parameters.AddWithValue("@Description", my_DiscountCode.Description);
                    theCommand.Parameters.AddWithValue("@AutomaticDiscountCodeTolidType", my_DiscountCode.AutomaticDiscountCodeTolidType);  

                    try
                    {
                        // The connection is opened only after the command is built, so the outer
                        // catch covers failures of Open and of BeginTransaction.
                        cn.Open();
                        using (SqlTransaction theTransaction = cn.BeginTransaction())
                        {
                            // The command must be enlisted in the transaction before executing,
                            // because SqlClient rejects a command on a connection that has a
                            // pending transaction unless the command is enlisted in it.
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // Returns the identity produced by the select scope_identity()
                                // that follows the INSERT.
                                object obj = theCommand.ExecuteScalar();
                                if (obj != null)
                                {
                                    DiscountCodeId = Convert.ToInt32(obj);
                                    // Each item gets the new header id and is inserted through the
                                    // same command, which carries this connection and transaction.
                                    // As a result, a failing item lands in the inner catch and
                                    // rolls back the header as well.
                                    for (int i = 0; i < my_DiscountCode.TheDiscountCodeItem.Count; i++)
                                    {
                                        my_DiscountCode.TheDiscountCodeItem[i].DiscountCodeId = DiscountCodeId;
                                        theDiscountCodeItemDA.Insert(my_DiscountCode.TheDiscountCodeItem[i], theCommand);
                                    }

                                    // The commit comes only after every item has been written.
                                    // With three items, all three inserts plus the header become
                                    // visible together or not at all.
                                    theTransaction.Commit();
                                }
                                else
                                {
                                    DiscountCodeId = 0;
                                    theTransaction.Rollback();
                                    XtraMessageBox.Show("ثبت با خطا مواجهه شد");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any error from the header or an item insert is handled here. The
                                // method resets the id to 0 and undoes all work done in this
                                // transaction.
                                DiscountCodeId = 0;
                                theTransaction.Rollback();
                                // When the error text contains the IX_DiscountCodeItem index name,
                                // the user sees a fixed message instead of the raw error; any
                                // other error is shown as it is.
                                if (ex.Message.IndexOf("IX_DiscountCodeItem") > 0)
                                {
                                    XtraMessageBox.Show("کد تکراری قابل درج نمی باشد");
                                }
                                else
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or transaction could not be started, so
                        // nothing was written.
                        DiscountCodeId = 0;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }

            return DiscountCodeId;
        }

        /// <summary>
        /// Fills two tables of the typed dataset: a master list of discount codes with their tarh,
        /// group and user names, and a detail list of their item codes. The CASE expressions turn
        /// flag columns into display labels, where any value other than 1, including NULL, gets the
        /// second label.
        /// </summary>
        public DiscountCode_DataSet FindDataSetDTO(string Criteria)
        {
            DiscountCode_DataSet ds = new DiscountCode_DataSet();

            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = cn;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText = "SELECT     dbo.DiscountCode.DiscountCodeId, dbo.DiscountTarh.DiscountTarhName, dbo.DiscountTarh.Description AS DiscountTarhDescription, dbo.DiscountGroup.DiscountGroupName, " +
                    " dbo.DiscountGroup.Description AS DiscountGroupDescription, dbo.Users.UserName, dbo.DiscountCode.PreText, dbo.DiscountCode.PostText, dbo.DiscountCode.FewCode, " +
                    " dbo.DiscountCode.StartNumberCode, dbo.DiscountCode.CreatedDate,  " +
                    " dbo.DiscountCode.CreatedTime, dbo.DiscountCode.Description AS DiscountCodeDescription, " +
                    "CASE WHEN dbo.DiscountCode.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, " +
                    " CASE WHEN dbo.DiscountCode.AutomaticDiscountCodeTolidType = 1 THEN 'تولید کد بعد از صدور فاکتور مشتری' ELSE 'تولید کد بعد از تایید فرم' END AS AutomaticDiscountCodeTolidType " +
                    " FROM         dbo.DiscountCode INNER JOIN " +
                    " dbo.DiscountGroup ON dbo.DiscountCode.DiscountGroupId = dbo.DiscountGroup.DiscountGroupId INNER JOIN " +
                    " dbo.DiscountTarh ON dbo.DiscountGroup.DiscountTarhId = dbo.DiscountTarh.DiscountTarhId INNER JOIN " +
                    " dbo.Users ON dbo.DiscountCode.UserId = dbo.Users.UserId ";

                    // The same Criteria text is appended to both queries below. It must therefore
                    // be empty or valid against both joins, for example a WHERE on
                    // dbo.DiscountCode columns, which both queries include.
                    mySqlCommand.CommandText = mySqlCommand.CommandText + Criteria;
                    mySqlCommand.Parameters.Clear();
                    try
                    {
                        // After an explicit Open, Fill leaves the connection open, so it stays
                        // open for the detail query in the second block.
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(mySqlCommand))
                        {
                            da.SelectCommand = mySqlCommand;
                            // A CommandTimeout of 0 means no time limit, so a large result set
                            // cannot time out.
                            da.SelectCommand.CommandTimeout = 0;
                            // The second argument names the dataset table to fill, which must
                            // match a table defined in DiscountCode_DataSet for the typed columns
                            // to be used.
                            da.Fill(ds, "اطلاعات اصلی کد تخفیف");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                // This block does not call Open. Fill opens a closed connection itself and closes
                // it afterward, so the detail table still loads if the first Open failed. Each
                // block catches separately, so one table can fill while the other stays empty.
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = cn;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText = "SELECT     dbo.DiscountCode.DiscountCodeId, dbo.DiscountCodeItem.DiscountCodeItemId, dbo.DiscountCodeItem.DiscountCode, " +
                    " CASE WHEN dbo.DiscountCodeItem.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, dbo.DiscountCodeItem.Description " +
                    " FROM         dbo.DiscountCode INNER JOIN " +
                    " dbo.DiscountCodeItem ON dbo.DiscountCode.DiscountCodeId = dbo.DiscountCodeItem.DiscountCodeId ";

                    mySqlCommand.CommandText = mySqlCommand.CommandText + Criteria;
                    mySqlCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(mySqlCommand))
                        {
                            da.SelectCommand = mySqlCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات جزیی کد تخفیف");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ds;

        }
        /// <summary>
        /// Fills only the master table, using the same query and Criteria rules as FindDataSetDTO,
        /// and leaves the detail table empty.
        /// </summary>
        public DiscountCode_DataSet FindDataSetTopDTO(string Criteria)
        {
            DiscountCode_DataSet ds = new DiscountCode_DataSet();

            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = cn;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText = "SELECT     dbo.DiscountCode.DiscountCodeId, dbo.DiscountTarh.DiscountTarhName, dbo.DiscountTarh.Description AS DiscountTarhDescription, dbo.DiscountGroup.DiscountGroupName, " +
                    " dbo.DiscountGroup.Description AS DiscountGroupDescription, dbo.Users.UserName, dbo.DiscountCode.PreText, dbo.DiscountCode.PostText, dbo.DiscountCode.FewCode, " +
                    " dbo.DiscountCode.StartNumberCode, dbo.DiscountCode.CreatedDate,  " +
                    " dbo.DiscountCode.CreatedTime, dbo.DiscountCode.Description AS DiscountCodeDescription, " +
                    "CASE WHEN dbo.DiscountCode.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, " +
                    " CASE WHEN dbo.DiscountCode.AutomaticDiscountCodeTolidType = 1 THEN 'تولید کد بعد از صدور فاکتور مشتری' ELSE 'تولید کد بعد از تایید فرم' END AS AutomaticDiscountCodeTolidType " +
                    " FROM         dbo.DiscountCode INNER JOIN " +
                    " dbo.DiscountGroup ON dbo.DiscountCode.DiscountGroupId = dbo.DiscountGroup.DiscountGroupId INNER JOIN " +
                    " dbo.DiscountTarh ON dbo.DiscountGroup.DiscountTarhId = dbo.DiscountTarh.DiscountTarhId INNER JOIN " +
                    " dbo.Users ON dbo.DiscountCode.UserId = dbo.Users.UserId ";

                    mySqlCommand.CommandText = mySqlCommand.CommandText + Criteria;
                    mySqlCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(mySqlCommand))
                        {
                            da.SelectCommand = mySqlCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات اصلی کد تخفیف");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ds;

        }

        /// <summary>
        /// Fills only the detail table, holding the item codes of one discount code, through a
        /// SqlDataAdapter. On error it shows the message and returns the dataset with that table
        /// empty.
        /// </summary>
        public DiscountCode_DataSet FindDownDTOByDapper(int DiscountCodeId)
        {
            DiscountCode_DataSet ds = new DiscountCode_DataSet();

            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {

                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = cn;
                    mySqlCommand.CommandType = CommandType.Text;
                    // The int id is concatenated into the text. For id 7 the filter reads Where
                    // (dbo.DiscountCode.DiscountCodeId=7).
                    mySqlCommand.CommandText = "SELECT     dbo.DiscountCode.DiscountCodeId, dbo.DiscountCodeItem.DiscountCodeItemId, dbo.DiscountCodeItem.DiscountCode, " +
                    " CASE WHEN dbo.DiscountCodeItem.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, dbo.DiscountCodeItem.Description " +
                    " FROM         dbo.DiscountCode INNER JOIN " +
                    " dbo.DiscountCodeItem ON dbo.DiscountCode.DiscountCodeId = dbo.DiscountCodeItem.DiscountCodeId  Where (dbo.DiscountCode.DiscountCodeId=" + DiscountCodeId + ")";

                    mySqlCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(mySqlCommand))
                        {
                            da.SelectCommand = mySqlCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات جزیی کد تخفیف");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ds;


        }

        /// <summary>
        /// Deletes one DiscountCode row by the id on the given object. It returns true whenever the
        /// statement runs without error, even if no row matched, because the affected-row count is
        /// not checked.
        /// </summary>
        public Boolean DeleteByDapper(DiscountCodeDapperDATA myDiscountCode)
        {
            Boolean myFlag = false;

            try
            {
                using (System.Data.IDbConnection cn = new SqlConnection(this._ConSTR))
                {
                    string sqlCmd = " delete from DiscountCode " +
                                    " where DiscountCodeId=@DiscountCodeId";
                    cn.Execute(sqlCmd, new { DiscountCodeId = myDiscountCode.DiscountCodeId }, commandType: CommandType.Text);

                    myFlag = true;
                }
            }
            catch (Exception ex)
            {
                string ErrorMessage = ex.Message;
                // Foreign-key errors are recognised by constraint name.
                // FK_DiscountCodeItem_DiscountCode fires when the code still has items, and
                // FK_DiscountCodeSMS_DiscountCode fires when it still has SMS rows; each gets its
                // own explanatory message, and any other error is shown raw. Either way, the
                // method returns false.
                if (ErrorMessage.IndexOf("FK_DiscountCodeItem_DiscountCode") >= 0)
                {
                    ErrorMessage = "کاربر گرامی :" + "\n" +
                                         "بدلیل اینکه این دسته کد دارای کد تخفیف می باشد ، " +
                                         "نمی توانید آنرا حذف نمایید";
                }
                else if (ErrorMessage.IndexOf("FK_DiscountCodeSMS_DiscountCode") >= 0)
                {
                    ErrorMessage = "کاربر گرامی :" + "\n" +
                                     "بدلیل اینکه این دسته کد دارای پیامک می باشد ، " +
                                     "نمی توانید آنرا حذف نمایید";
                }

                XtraMessageBox.Show(ErrorMessage, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return myFlag;
        }

        /// <summary>
        /// Updates only IsActive, DeactiveReason and Description, and ignores the object's other
        /// fields. NetWorkCode reports the outcome: 0 means the row was saved; 1 means the row
        /// changed since the caller read it; -1 means it was not found or an error occurred.
        /// </summary>
        public void UpdateByDapper(DiscountCodeDapperDATA myDiscountCode, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Re-reads the current row. Because GetByIdByDapper returns null both for a missing
            // row and for a failed read, both cases end with -1.
            DiscountCodeDapperDATA mainDiscountCode = GetByIdByDapper(myDiscountCode.DiscountCodeId);
            if (mainDiscountCode == null)
            {
                NetWorkCode = -1;//رکورد مورد نظر پیدا نشد
                return;
            }
            // Compares the stored and the caller's stamps element by element as strings. For
            // example, if the stored stamp's last element is 209 and the caller's is 208, the
            // strings "209" and "208" differ and the method returns 1 without touching the
            // database.
            int i1 = mainDiscountCode.myTimeStamp.GetLength(0);
            for (int i = 0; i < i1; i++)
            {
                string i2 = myDiscountCode.myTimeStamp.GetValue(i).ToString();
                string i3 = mainDiscountCode.myTimeStamp.GetValue(i).ToString();
                if (i2 != i3)
                {
                    NetWorkCode = 1;
                    return;
                }
            }



            try
            {
                using (System.Data.IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // The stamp is also in the WHERE clause. A change made by someone else between
                    // the check above and this update therefore makes the update match no row
                    // instead of overwriting that change.
                    string sqlCmd = " update DiscountCode set " +
                                    " IsActive=@IsActive,DeactiveReason=@DeactiveReason,Description=@Description " +
                                    " where DiscountCodeId=@DiscountCodeId and myTimeStamp=@myTimeStamp";
                    int rows = cn.Execute(sqlCmd, new { DiscountCodeId = myDiscountCode.DiscountCodeId, IsActive = myDiscountCode.IsActive, DeactiveReason = myDiscountCode.DeactiveReason, Description = myDiscountCode.Description, myTimeStamp = myDiscountCode.myTimeStamp }, commandType: CommandType.Text);
                    // Zero affected rows means the stamp no longer matched, which is reported as
                    // the same conflict code 1 as the earlier comparison.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database error during the update yields -1 after the message is shown, the
                // same code as for a missing row.
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }



        #endregion Method

    }
}
