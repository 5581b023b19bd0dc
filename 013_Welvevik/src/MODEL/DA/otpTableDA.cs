/*
 * Stores, looks up and removes one-time-code records in OTPTable, matching on OtpKey and Mobile.
 * Each method opens its own connection through Dapper. Every method catches its exceptions and
 * shows them in a message box instead of passing them to the caller.
 */
using DevExpress.XtraEditors;
using Welvevik.FarazSmsPackage;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public class otpTableDA
    {
        string _ConSTR;

        public otpTableDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// All six columns come from the given object, including Id, which must be supplied by the
        /// caller. If the insert fails, for example on a duplicate key, the error is only shown and
        /// the caller carries on unaware.
        /// </summary>
        public void InsertByDapper(OTPTable oTPTable)
        {
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    var query = "Insert Into OTPTable " +
                        " (Id,OtpKey,Mobile,CodeHash,ExpireAtUtc,CreatedOn) " +
                        " Values " +
                        " (@Id,@OtpKey,@Mobile,@CodeHash,@ExpireAtUtc,@CreatedOn) ";
                    con.Execute(query,
                        new
                        {
                            @Id = oTPTable.Id,
                            @OtpKey = oTPTable.OtpKey,
                            @Mobile = oTPTable.Mobile,
                            @CodeHash = oTPTable.CodeHash,
                            @ExpireAtUtc = oTPTable.ExpireAtUtc,
                            @CreatedOn = oTPTable.CreatedOn
                        },
                          commandType: CommandType.Text);
                };
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Matches on both OtpKey and Mobile, not on Id. When several rows match, the first one is
        /// returned in no fixed order, since the query has no ORDER BY. Returns null when nothing
        /// matches or after a shown error.
        /// </summary>
        public OTPTable GetByIdByDapper(string OtpKey, string Mobile)
        {
            OTPTable oTPTable = new OTPTable();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    var query = "select Id, OtpKey, Mobile, CodeHash, ExpireAtUtc, CreatedOn from OTPTable " +
                        " where OtpKey=@OtpKey AND Mobile=@Mobile ";
                    oTPTable = con.Query<OTPTable>(query, new { @OtpKey = OtpKey, @Mobile = Mobile }, commandType: CommandType.Text).FirstOrDefault();
                };
            }
            catch (Exception Ex)
            {
                oTPTable = null;
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return oTPTable;
        }
        /// <summary>
        /// Deletes every row with this OtpKey and Mobile pair. Returns true whenever the statement
        /// ran without an exception, even if no row matched, and false after a shown error.
        /// </summary>
        public Boolean DeleteByDapper(string OtpKey, string Mobile)
        {
            Boolean delete = false;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    var query = "Delete" +
                    " From OTPTable " +
                    " where OtpKey=@OtpKey AND Mobile=@Mobile";
                    con.Execute(query,
                        new {
                            @OtpKey = OtpKey,
                            @Mobile = Mobile
                        },
                        commandType: CommandType.Text);
                    // The affected row count from Execute is not checked, so success here only
                    // means the delete did not fail.
                    delete = true;
                };
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return delete;
        }
    }
}
