/*
 * Reads and deletes the cheques recorded against a mobile invoice in AndroidInvoiceCheck. The read
 * uses Dapper on its own connection. The delete runs on a command passed in by the caller, so it
 * can share that caller's connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DTO;
using Dapper;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class AndroidInvoiceCheckDA
    {
        /// <summary>
        /// Captured from SplashForm.ConStr in the constructor.
        /// </summary>
        string _ConSTR;
        public AndroidInvoiceCheckDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// پیدا کردن همه چک های یک فاکتور
        /// </summary>
        /// <param name="_InvoiceId"></param>
        /// <returns></returns>
        public List<AndroidInvoiceCheckDATA> FindAllCheckOfAndroidInvoiceByDapper(int _InvoiceId)
        {
            List<AndroidInvoiceCheckDATA> _AndroidInvoiceCheckDATA_List = new List<AndroidInvoiceCheckDATA>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string query = "SELECT  CheckId,InvoiceId,BackNumber,SodoorDate,SarresidDate, BankId,AccountNumber,BranchName,BranchNumber,CheckNumber,Price,Comment, CustomerSourceId" +
                                   "   FROM   dbo.AndroidInvoiceCheck  Where InvoiceId=@InvoiceId";
                    // Dapper maps each selected column to the property with the same name. The
                    // invoice id is passed as a parameter through an anonymous object.
                    _AndroidInvoiceCheckDATA_List = con.Query<AndroidInvoiceCheckDATA>(query, new { InvoiceId = _InvoiceId }, commandType: CommandType.Text).ToList<AndroidInvoiceCheckDATA>();

                }
            }
            catch (Exception er)
            {
                // On error the message is shown and the list keeps its initial value, so callers
                // get an empty list rather than an exception.
                DevExpress.XtraEditors.XtraMessageBox.Show(er.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return _AndroidInvoiceCheckDATA_List;

        }
        /// <summary>
        /// حذف چک های مربوط به فاکتور
        /// </summary>

        public void DeleteByDapper(int Invoice_Id, SqlCommand theCommand)
        {

            // The command, its connection and any transaction come from the caller, and nothing is
            // committed here. Its text and parameters are replaced.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidInvoiceCheck where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }

    }
}
