/*
 * Manages individual discount codes in the DiscountCodeItem table: adds rows through a caller's
 * command, deletes by id, and looks one up by its code text. Insert runs inside whatever
 * connection and transaction its command carries and lets errors propagate. DeleteByDapper and
 * GetByDiscountCodeByDapper open their own Dapper connections and show errors in a message box
 * instead of throwing. A delete that fails with a message naming
 * FK_DiscountCodeFinal_DiscountCodeItem gets its own explanatory text.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Dapper;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.MODEL.DA
{
    public class DiscountCodeItemDA
    {
        #region Defualt
        private string _ConSTR;
        public DiscountCodeItemDA()
        {

            // DeleteByDapper connects with this string. It is read once here, so the instance
            // keeps whatever value SplashForm.ConStr had at construction.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region Methods
        #region Insert
        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="DiscountCodeItemData"></param>
        /// <param name="theCommand"></param>
        public void Insert(DiscountCodeItemDapperDATA DiscountCodeItemData, SqlCommand theCommand)
        {
            // The caller owns the connection and any transaction. This method overwrites the
            // command's type, text and parameters.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into DiscountCodeItem  (DiscountCodeId,DiscountCode,IsActive)   values " +
                                    " (@DiscountCodeId,@DiscountCode,@IsActive ) " ;
            // Clear is needed because the shared command may still carry parameters from an
            // earlier statement.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@DiscountCodeId", DiscountCodeItemData.DiscountCodeId);
            theCommand.Parameters.AddWithValue("@DiscountCode", DiscountCodeItemData.DiscountCode);
            theCommand.Parameters.AddWithValue("@IsActive", DiscountCodeItemData.IsActive);
            // ExecuteNonQuery returns no id for the new row, and any error propagates to the
            // caller.
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region DeleteByDapper

        /// <summary>
        ///متد حذف
        /// </summary>
        /// <param name="DiscountCodeItemId"></param> 
        /// <returns></returns>
        public bool DeleteByDapper(long DiscountCodeItemId)
        {
            bool result = false;


            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sqQuery = "Delete From DiscountCodeItem  where DiscountCodeItemId=@DiscountCodeItemId";
                    // Dapper opens and closes the connection itself for this single statement.
                    cn.Execute(sqQuery, new
                    {
                        DiscountCodeItemId = (long)DiscountCodeItemId,
                    },
                        null, null, System.Data.CommandType.Text);

                    // Set whenever Execute does not throw, even when no row had that id, because
                    // the affected-row count is not checked.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                string mydeleteerror = ex.Message;
                // The foreign-key name is searched for in the server message. When found, the row
                // is still referenced by DiscountCodeFinal, and the raw text is replaced by a
                // message saying the code has already been used and cannot be deleted.
                if (mydeleteerror.IndexOf("FK_DiscountCodeFinal_DiscountCodeItem") >= 0)
                {
                    mydeleteerror = "کاربر گرامی :\nبدلیل اینکه این کد قبلا استفاده شده است ، نمی توانید آنرا حذف نمایید";
                }
                XtraMessageBox.Show(mydeleteerror, "خطا  ", MessageBoxButtons.OK,
                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }



            // Returns false after any error, including the foreign-key case.
            return result;

        }

        #endregion

        #region  GetByDiscountCodeByDapper

        /// <summary>
        /// گرفتن یک کد تخفیف خاص
        /// </summary>
        /// <param name="DiscountCode"></param> 
        /// <param name="myConnectionString"></param> 
        /// <returns></returns>
        public DiscountCodeItemDapperDATA GetByDiscountCodeByDapper(string DiscountCode, string myConnectionString)
        {

            // Stays null when no row matches or when the query fails.
            DiscountCodeItemDapperDATA myDiscountCodeItemDapperDATA = null;

            try
            {

                using (IDbConnection cn = new SqlConnection(myConnectionString))
                {
                    string sq = "select DiscountCodeItemId,DiscountCodeId,DiscountCode,IsActive,Description  from DiscountCodeItem where DiscountCode=@DiscountCode " +
                     ""; ;
                    // FirstOrDefault returns null when no row has this code. When several rows
                    // share it, the query has no ORDER BY, so which one is returned is not fixed.
                    myDiscountCodeItemDapperDATA = cn.Query<DiscountCodeItemDapperDATA>(sq, new
                    {
                        DiscountCode = (string)DiscountCode,

                    },
                    null, true, null, System.Data.CommandType.Text).FirstOrDefault();

                }

            }
            catch (Exception ex)
            {
                // The error is shown and null is returned, so callers cannot tell a failed query
                // from an unknown code.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return myDiscountCodeItemDapperDATA;

        }
        #endregion


        #endregion
    }
}
