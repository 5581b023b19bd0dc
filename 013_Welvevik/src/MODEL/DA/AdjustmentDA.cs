/*
 * Reads and writes dbo.Adjustment rows through Dapper, opening a new SqlConnection for each call.
 * IsValidAdjustmentId and the bool InsertByDapper take a connection string as an argument; the
 * other methods use the one copied from SplashForm.ConStr at construction. Errors are caught
 * inside each method and usually shown in an XtraMessageBox, so callers learn of them only through
 * false, 0, null or an empty list. UpdateByDapper calls GetByIdByDapper first to compare
 * myTimeStamp before it writes. DeleteByDapper turns foreign-key violations into explanatory
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class AdjustmentDA
    {
        /// <summary>
        /// Used by every method that takes no connection string parameter; set once in the
        /// constructor, so a later change to SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        //تعیین خصوصیات و ایجاد شی از کلاس
        public AdjustmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        //بررسی وجود کد عامل در عوامل افزاینده/کاهنده
        public bool IsValidAdjustmentId(string connectionString, int AdjustmentId, bool withMessage = false)
        {
            bool Res = false;

            var AdjustmentId_Won = 0;

            try
            {
                using (IDbConnection connection = new SqlConnection(connectionString))
                {
                    string sqlCommand = " SELECT     ISNULL(AdjustmentId,0) AS AdjustmentId  FROM  dbo.Adjustment  WHERE     (AdjustmentId = @AdjustmentId)";
                    // QuerySingleOrDefault gives 0 when no row matches and throws when more than
                    // one does. A thrown error is caught below and leaves AdjustmentId_Won at 0,
                    // so a missing row and a failed query both return false.
                    AdjustmentId_Won = connection.QuerySingleOrDefault<int>(sqlCommand, new { AdjustmentId = AdjustmentId });
                }
            }
            catch (Exception ex)
            {
                // The message is shown only on request, and the exception is swallowed either way.
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                }
            }

            // Only a positive id counts as found; the ISNULL in the query maps a NULL id to 0.
            if (AdjustmentId_Won > 0)
            {
                Res = true;
            }

            return Res;
        }

        //یافتن عامل افزاینده/کاهنده
        public List<AdjustmentDTO> FindDTOByDapper(string Criteria)
        {
            var L = new List<AdjustmentDTO>();

            try
            {
                using (IDbConnection connection = new SqlConnection(this._ConSTR))
                {
                    // Criteria is appended verbatim after the join, so it must be empty or a
                    // complete SQL tail such as a WHERE or ORDER BY clause. The CASE gives the
                    // first label for AdjustmentTypeId 1 and the second for every other value,
                    // including NULL. The INNER JOIN drops adjustments whose SarfaslId has no
                    // Sarfasl row.
                    string sqlCommand = "SELECT     dbo.Adjustment.AdjustmentId, CASE WHEN AdjustmentTypeId=1 then 'افزاینده' else 'کاهنده' END AS AdjustmentType, dbo.Sarfasl.SarfaslName, dbo.Adjustment.AdjustmentName ,dbo.Adjustment.AdjustmentAliasName FROM   dbo.Adjustment INNER JOIN       dbo.Sarfasl ON dbo.Adjustment.SarfaslId = dbo.Sarfasl.SarfaslId " + Criteria;
                    L = connection.Query<AdjustmentDTO>(sqlCommand, null).ToList(); 
                }
            }
            catch (Exception ex)
            {
                // On error the empty list created above is returned.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
            }

            return L;
        }

        //دریافت عامل افزاینده/کاهنده جهت نمایش در پنجره ویرایش
        public AdjustmentDATA GetByIdByDapper(int Adjustment_Id)
        {
            var Adjustment_Data = new AdjustmentDATA();

            var SarfaslDA = new SarfaslDA();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT   AdjustmentId, AdjustmentTypeId, SarfaslId, AdjustmentName,AdjustmentAliasName  , IsPercent , BaseValue, myTimeStamp  FROM         dbo.Adjustment WHERE     (AdjustmentId = @AdjustmentId)";
                    // FirstOrDefault replaces the empty object with null when no row has this id.
                    // myTimeStamp is read so that UpdateByDapper can compare it later.
                    Adjustment_Data = connection.Query<AdjustmentDATA>(sqlCommand, new { AdjustmentId = Adjustment_Id }).FirstOrDefault();
                }

                if (Adjustment_Data != null)
                {
                    // TheSarfasl is loaded on a separate call after the first connection is
                    // disposed, and only for a found row.
                    Adjustment_Data.TheSarfasl = SarfaslDA.GetByIdByDapper(Adjustment_Data.SarfaslId);
                }  
            }
            catch (Exception ex)
            {
                // Null on any caught failure, so callers cannot tell an error from a missing row;
                // UpdateByDapper treats both as code -1.
                Adjustment_Data = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
            }

            return Adjustment_Data;
        }
  
        //درج عامل افزاینده/کاهنده
        public bool InsertByDapper(string connectionString, AdjustmentDATA Adjustment_Data)
        {
            var Res = false;

            try
            {
                using (IDbConnection connection = new SqlConnection(connectionString))
                {
                    // Inserts with an explicit AdjustmentId instead of an identity-generated one.
                    // IDENTITY_INSERT is switched on for the statement and off after it in the
                    // same batch. A duplicate id makes the insert fail, and the method then
                    // returns false.
                    string sqlCommand = "SET IDENTITY_INSERT dbo.Adjustment ON Insert Into dbo.Adjustment  (AdjustmentId,AdjustmentTypeId,SarfaslId,AdjustmentName,AdjustmentAliasName,IsPercent,BaseValue)  Values  (@AdjustmentId,@AdjustmentTypeId,@SarfaslId,@AdjustmentName,@AdjustmentAliasName,@IsPercent,@BaseValue)   SET IDENTITY_INSERT dbo.Adjustment OFF ";
                    connection.Execute(sqlCommand, new { AdjustmentId = Adjustment_Data.AdjustmentId, AdjustmentTypeId = Adjustment_Data.AdjustmentTypeId, SarfaslId = Adjustment_Data.SarfaslId, AdjustmentName = Adjustment_Data.AdjustmentName, AdjustmentAliasName = Adjustment_Data.AdjustmentAliasName, IsPercent = Adjustment_Data.IsPercent, BaseValue = Adjustment_Data.BaseValue });
                }
                Res = true;
            }
            catch (Exception)
            {
                // No message box here, unlike the other methods; the only sign of failure is
                // false.
                Res = false;
            }

            return Res;
        }

        //درج عامل افزاینده/کاهنده
        public int InsertByDapper(AdjustmentDATA Adjustment_Data)
        {
            var Res = 0;

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // InsertToAdjustment receives every field except the id and must return
                    // exactly one integer row, which is taken as the new id. Any failure leaves
                    // Res at 0.
                    Res = connection.QuerySingle<int>("InsertToAdjustment", new { AdjustmentTypeId = Adjustment_Data.AdjustmentTypeId, SarfaslId = Adjustment_Data.SarfaslId, AdjustmentName = Adjustment_Data.AdjustmentName, AdjustmentAliasName = Adjustment_Data.AdjustmentAliasName, IsPercent = Adjustment_Data.IsPercent, BaseValue = Adjustment_Data.BaseValue }, commandType: CommandType.StoredProcedure);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
            }

            return Res;
        }

        //ویرایش عامل افزاینده/کاهنده
        public void UpdateByDapper(AdjustmentDATA Adjustment_Data, out int NetWorkCode)
        {
            // Result codes: 0 means saved; -1 means the row is gone or an error occurred; 1 means
            // the row changed since the caller loaded it.
            NetWorkCode = 0;

            #region بررسی همزمانی

            // This re-read shows its own message box if it fails.
            AdjustmentDATA Won_Data = GetByIdByDapper(Adjustment_Data.AdjustmentId);

            //بررسی وجود عامل در حال حاضر
            if (Won_Data == null)
            {
                NetWorkCode = -1;
                return;
            }

            //بررسی همزمان بودن ویرایش
            var Leng = Won_Data.MyTimeStamp.GetLength(0);
            // Compares the caller's timestamp with the stored one value by value, over the stored
            // array's length. For example, if the form holds …07 D0 and the row now holds …07 D1,
            // the last byte differs and the method stops with code 1 before any write.
            for (var i = 0; i < Leng; i++)
            {
                var FormT = Adjustment_Data.MyTimeStamp.GetValue(i).ToString();
                var DBT = Won_Data.MyTimeStamp.GetValue(i).ToString();
                if (FormT != DBT)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            #endregion

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Requiring the timestamp in the WHERE clause also catches a change made
                    // between the check above and this statement.
                    string sqlCommand = "update Adjustment set AdjustmentTypeId=@AdjustmentTypeId,SarfaslId=@SarfaslId,AdjustmentName=@AdjustmentName, AdjustmentAliasName=@AdjustmentAliasName , IsPercent=@IsPercent,BaseValue=@BaseValue  where AdjustmentId=@AdjustmentId and myTimeStamp=@MyTimeStamp";
                    int rows = connection.Execute(sqlCommand, new { AdjustmentTypeId = Adjustment_Data.AdjustmentTypeId, SarfaslId = Adjustment_Data.SarfaslId, AdjustmentName = Adjustment_Data.AdjustmentName, AdjustmentAliasName = Adjustment_Data.AdjustmentAliasName, IsPercent = Adjustment_Data.IsPercent, BaseValue = Adjustment_Data.BaseValue, AdjustmentId = Adjustment_Data.AdjustmentId, MyTimeStamp = Adjustment_Data.MyTimeStamp });
                    // Zero affected rows means the id or the timestamp no longer matched, which is
                    // reported as a conflict.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        //حذف عامل افزاینده/کاهنده
        public bool DeleteByDapper(int AdjustmentId)
        {
            bool Res = false;

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "Delete From Adjustment  where (AdjustmentId=@AdjustmentId) ";
                    // Deleting an id that does not exist affects no rows and still returns true.
                    connection.Execute(sqlCommand, new { AdjustmentId = AdjustmentId });
                    Res = true;
                }
            }
            catch (Exception ex)
            {
                // The database error text is searched for known foreign-key constraint names. The
                // first name found picks the message, and any other error is shown unchanged; the
                // method returns false in every case.
                string Message = ex.Message;

                if (Message.IndexOf("FK_InvoiceAdjustment_Adjustment") >= 0) 
                {
                    Message = "کاربر گرامی :" +  "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتور می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_InvoiceDeletedAdjustment_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای حذف شده می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_InvoiceEditedDestAdjustment_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای ویرایش شده مقصد می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_InvoiceEditedSourceAdjustment_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای ویرایش شده مبدا می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_OldSpeedInvoiceAdjustment_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای بایگانی فروش فوری می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_SpeedInvoiceAdjustment_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای فروش فوری می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_SpeedInvoiceAdjustmentEditedDest_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای بایگانی فروش فوری مقصد می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_SpeedInvoiceAdjustmentEditedSource_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای بایگانی فروش فوری مبدا می باشد ، نمی توانید آنرا حذف نمایید";
                }
                else if (Message.IndexOf("FK_SpeedInvoiceDeletedAdjustment_Adjustment") >= 0)
                {
                    Message = "کاربر گرامی :" + "\nبدلیل اینکه این عامل در عوامل افزاینده/کاهنده فاکتورهای فروش فوری حذف شده می باشد ، نمی توانید آنرا حذف نمایید";
                }

                XtraMessageBox.Show(Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Res;
        }
    }
}
