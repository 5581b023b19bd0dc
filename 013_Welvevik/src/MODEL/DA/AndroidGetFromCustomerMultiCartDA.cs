/*
 * Loads and deletes the multi-cart rows that belong to one receipt in
 * dbo.AndroidGetFromCustomerMultiCart. FindAllAndroidGetFromCustomerMultiCart reads the rows on
 * its own connection and then attaches each row's bank account. Delete runs on a command handed in
 * by the caller, so it joins the caller's connection and transaction.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class AndroidGetFromCustomerMultiCartDA
    {
        /// <summary>
        /// Connection string taken from SplashForm.ConStr at construction; only the read method
        /// uses it.
        /// </summary>
        string _ConSTR;

        public AndroidGetFromCustomerMultiCartDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the multi-cart rows for the receipt id. On a read error the message is shown,
        /// and the rows mapped before the failure still go on to the bank account lookup and are
        /// returned.
        /// </summary>
        public IList<AndroidGetFromCustomerMultiCartDATA> FindAllAndroidGetFromCustomerMultiCart(int _GetFromCustomerId)
        {
            IList<AndroidGetFromCustomerMultiCartDATA> _AndroidGetFromCustomerMultiCartList = new List<AndroidGetFromCustomerMultiCartDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // SELECT * is read by column name, so only GetFromCustomerMultiCartId,
                    // BankAccountIdForCart and Price are mapped, whatever other columns the table
                    // holds.
                    cmd.CommandText = "SELECT  *  FROM   dbo.AndroidGetFromCustomerMultiCart  Where GetFromCustomerId=@GetFromCustomerId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GetFromCustomerId", _GetFromCustomerId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                AndroidGetFromCustomerMultiCartDATA _AndroidGetFromCustomerMultiCartDATA = new AndroidGetFromCustomerMultiCartDATA();
                                int GetFromCustomerMultiCartId = dr.GetOrdinal("GetFromCustomerMultiCartId");

                                int BankAccountIdForCart = dr.GetOrdinal("BankAccountIdForCart");
                                int Price = dr.GetOrdinal("Price");
                              
                                // The receipt id is set from the argument rather than read from
                                // the row.
                                _AndroidGetFromCustomerMultiCartDATA.GetFromCustomerId = _GetFromCustomerId;
                                if (!dr.IsDBNull(GetFromCustomerMultiCartId))
                                {
                                    _AndroidGetFromCustomerMultiCartDATA.GetFromCustomerMultiCartId = Convert.ToInt32(dr[GetFromCustomerMultiCartId]);
                                }
                                if (!dr.IsDBNull(BankAccountIdForCart))
                                {
                                    _AndroidGetFromCustomerMultiCartDATA.BankAccountIdForCart = Convert.ToInt32(dr[BankAccountIdForCart]);
                                }
                                if (!dr.IsDBNull(Price))
                                {
                                    _AndroidGetFromCustomerMultiCartDATA.Price = Convert.ToDecimal(dr[Price]);
                                }
                                
                                _AndroidGetFromCustomerMultiCartList.Add(_AndroidGetFromCustomerMultiCartDATA);
                            }
                        }// end of using dr
                    }// end of try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }// end of using cmd
            }// end of using conn
            // Bank accounts are loaded after the reader and connection are closed, with one
            // GetById call per row. The call is made even when BankAccountIdForCart was NULL and
            // kept its initial value.
            BankAccountsDA _BankAccountsDA = new BankAccountsDA();
            for (int i = 0; i < _AndroidGetFromCustomerMultiCartList.Count; i++)
            {
                _AndroidGetFromCustomerMultiCartList[i].TheBankAccounts = _BankAccountsDA.GetById(_AndroidGetFromCustomerMultiCartList[i].BankAccountIdForCart);
            }
            return _AndroidGetFromCustomerMultiCartList;
        }

        /// <summary>
        /// Works only on the caller's command. It does not open, close or commit anything, so
        /// theCommand must already be tied to an open connection and to any transaction in use. It
        /// overwrites CommandText and parameters, and any exception goes straight to the caller.
        /// </summary>
        public void Delete(int GetFromCustomerId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidGetFromCustomerMultiCart where GetFromCustomerId=@GetFromCustomerId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
            
            theCommand.ExecuteNonQuery();
        }

    }
}
