/*
 * Reads and removes temporary scale-sale records in a Firebird database. The constructor builds
 * the connection string once and keeps it in the con field, and each method opens its own
 * connection from that field. The database location is the local host name when the program is not
 * in network mode, or the server name from DataBaseDA when it is, followed in both cases by the
 * CashnetPath setting. GetByScalNoANDRecieptNo loads the detail lines of one receipt into a total
 * object. Delete removes that receipt's total and detail rows in one transaction.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Net;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class DIGITotalDA
    {
        // the cash register's Firebird login (User and Password), the program's CashnetLogin setting
        private string con = "ServerType=1;" + System.Configuration.ConfigurationManager.AppSettings["CashnetLogin"] + "Dialect=3;";
        public DIGITotalDA()
        {
            SoftwareSettingDA softDA = new SoftwareSettingDA();
            string CashnetPath;
            CashnetPath = softDA.GetStringByName("CashnetPath");
            // When SplashForm._Network is false the Firebird host is this machine's own name. For
            // example, host PC1 and path C:\db.fdb append " Database=PC1:C:\db.fdb".
            if (SplashForm._Network == false)
                con = con + " Database=" + Dns.GetHostName() + ":" + CashnetPath;
            else 
            {
                DataBaseDA database = new DataBaseDA();
                string serverName;
                serverName = database.myServerName;
                con = con + " Database=" + serverName + ":" + CashnetPath;
            }
        }
        #region FireBird
        /// <summary>
        /// Only ITEMCODE and WEIGHT are read from the detail table. The scale and receipt numbers
        /// on the result come from the arguments, so a receipt with no rows still returns a total
        /// with an empty detail list.
        /// </summary>
        private DIGITotalDATA GetByScalNoANDRecieptNo(Int32 _ScalNo, Int32 _RecieptNo)
        {
            DIGITotalDATA TheDigiTotal = new DIGITotalDATA();
            TheDigiTotal.SCALENO = _ScalNo;
            TheDigiTotal.RECEIPTNO = _RecieptNo;
            FbConnection myConnection = new FbConnection(con);
            FbDataAdapter myDataAdapter = new FbDataAdapter("SELECT ITEMCODE,WEIGHT FROM TMP_SM100SALESDETAIL "
                        + " WHERE TMP_SM100SALESDETAIL.SCALENO=" + _ScalNo.ToString()
                        + " AND TMP_SM100SALESDETAIL.RECEIPTNO=" + _RecieptNo.ToString(), myConnection);
            DataTable DTable = new DataTable();
            // Open is called before the try, so a failed open throws without reaching the finally.
            myConnection.Open();
            try
            {
                myDataAdapter.Fill(DTable);
                for (int i = 0; i < DTable.Rows.Count; ++i)
                {
                    DIGIDetailDATA tmp = new DIGIDetailDATA();
                    // Keeps five characters starting at index 2; for example "0012345AB" gives
                    // "12345". A code shorter than seven characters makes Substring throw, and the
                    // exception leaves the method after the connection is closed.
                    tmp.ITEMCODE =(DTable.Rows[i]["ITEMCODE"].ToString()).Substring(2,5);
                    tmp.WEIGHT = Convert.ToInt32(DTable.Rows[i]["WEIGHT"]);
                    TheDigiTotal.TheDIGIDeatil.Add(tmp);
                }

            }
            finally
            {
                myConnection.Close();
            }

            return TheDigiTotal;
        }
        /// <summary>
        /// The total row is deleted before its detail rows, and both deletes share one transaction,
        /// so either both commit or neither does. On any error the transaction is rolled back and
        /// the message is shown, not rethrown.
        /// </summary>
        private void Delete(Int32 _ScalNo, Int32 _RecieptNo)
        {
            FbConnection myConnection = new FbConnection(con);
            FbCommand myCommand = new FbCommand();
            myCommand.CommandText = "Delete From TMP_SM100SALESTOTAL "
                        + " WHERE TMP_SM100SALESTOTAL.SCALENO=" + _ScalNo.ToString()
                        + " AND TMP_SM100SALESTOTAL.RECEIPTNO=" + _RecieptNo.ToString();
            myCommand.Connection = myConnection;

            myConnection.Open();
            FbTransaction myTransaction = myConnection.BeginTransaction();
            myCommand.Transaction = myTransaction;
            try
            {
                myCommand.ExecuteNonQuery();
                myCommand.CommandText = "Delete From TMP_SM100SALESDETAIL "
                        + " WHERE TMP_SM100SALESDETAIL.SCALENO=" + _ScalNo.ToString()
                        + " AND TMP_SM100SALESDETAIL.RECEIPTNO=" + _RecieptNo.ToString();
                myCommand.ExecuteNonQuery();

                myTransaction.Commit();
            }
            catch (Exception err)
            {
                myTransaction.Rollback();
                XtraMessageBox.Show(err.Message);
            }
            finally
            {
                myConnection.Close();
            }
        }

        #endregion
    }
}
