/*
 * Reads rows from the dbo.BankAccounts table into a list of MyServer_BankAccountsDATA objects.
 * Create the class after SplashForm.ConStr has been set, then call FindAllBankAccounts with a SQL
 * fragment that is appended to a fixed SELECT. The method opens its own connection, copies each
 * row column by column, and skips database nulls. Any exception empties the list and is reported
 * in a DevExpress message box, so the caller receives either every matching row or an empty list,
 * never a partial result.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA.MyServer;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_BankAccountsDA
    {
        /// <summary>
        /// The connection string is copied once, in the constructor. If SplashForm.ConStr changes
        /// later, an existing instance keeps the old value, so build a new instance to use the new
        /// one.
        /// </summary>
        private string _ConSTR;
        public MyServer_BankAccountsDA()
        {
             _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns every bank account row matching Criteria. The list is empty both when nothing
        /// matches and when any error occurs, and the caller cannot tell these two cases apart.
        /// </summary>
        public IList<MyServer_BankAccountsDATA> FindAllBankAccounts(string Criteria)
        {
            IList<MyServer_BankAccountsDATA> list = new List<MyServer_BankAccountsDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // The SELECT ends with a space, so a Criteria of "WHERE IsActive = 1" gives "...
                // FROM dbo.BankAccounts WHERE IsActive = 1". An empty or null Criteria leaves the
                // text unchanged and returns the whole table.
                myCommand.CommandText = "SELECT   AccountId,BankId,CustomerId,BranchName ,BranchNumber, AccountNumber, Col_Code, Moien_Code,Tafzili_Code ,Jari_Hasaneh,Description,Pos_Connected,PosSerial,HazinehId ,Cost,MaxCost,IsActive,myTimeStamp,CartNumber,SahebHesab,Shaba,HasShaba  FROM         dbo.BankAccounts ";
                myCommand.CommandText += Criteria;
                // No parameters are ever added. Criteria must therefore carry its values inline,
                // because an @name placeholder in it would fail at execution and end in the catch
                // block.
                myCommand.Parameters.Clear();
                try
                {
                    myConnection.Open();
                    using (SqlDataReader dr = myCommand.ExecuteReader())
                    {
                        // Ordinals are looked up once, before the loop, rather than by name on
                        // every row. If any listed column is missing from the result, GetOrdinal
                        // throws and the catch block returns an empty list.
                        int i1 = dr.GetOrdinal("AccountId");
                        int i2 = dr.GetOrdinal("BankId");
                        int i3 = dr.GetOrdinal("CustomerId");
                        int i4 = dr.GetOrdinal("BranchName");
                        int i5 = dr.GetOrdinal("BranchNumber");
                        int i6 = dr.GetOrdinal("AccountNumber");
                        int i7 = dr.GetOrdinal("Col_Code");
                        int i8 = dr.GetOrdinal("Moien_Code");
                        int i9 = dr.GetOrdinal("Tafzili_Code");
                        int i10 = dr.GetOrdinal("Jari_Hasaneh");
                        int i11 = dr.GetOrdinal("Description");
                        int i12 = dr.GetOrdinal("Pos_Connected");
                        int i13 = dr.GetOrdinal("PosSerial");
                        int i14 = dr.GetOrdinal("HazinehId");
                        int i15 = dr.GetOrdinal("Cost");
                        int i16 = dr.GetOrdinal("MaxCost");
                        int i17 = dr.GetOrdinal("IsActive");
                        int i18 = dr.GetOrdinal("myTimeStamp");
                        int i19 = dr.GetOrdinal("CartNumber");
                        int i20 = dr.GetOrdinal("SahebHesab");
                        int i21 = dr.GetOrdinal("Shaba");
                        int i22 = dr.GetOrdinal("HasShaba");

                        while (dr.Read())
                        {
                            MyServer_BankAccountsDATA c = new MyServer_BankAccountsDATA();
                            // Each column is copied only when it is not DBNull. A null in the
                            // database leaves the matching property at whatever value a new
                            // MyServer_BankAccountsDATA starts with.
                            if (!dr.IsDBNull(i1))
                            {
                                c.AccountId = Convert.ToInt32(dr[i1]);
                            }
                            if (!dr.IsDBNull(i2))
                            {
                                c.BankId = Convert.ToInt32(dr[i2]);
                            }

                            if (!dr.IsDBNull(i3))
                            {
                                c.CustomerId = Convert.ToInt32(dr[i3]);
                            }

                            if (!dr.IsDBNull(i4))
                            {
                                c.BranchName = dr[i4].ToString();
                            }

                            if (!dr.IsDBNull(i5))
                            {
                                c.BranchNumber = dr[i5].ToString();
                            }

                            if (!dr.IsDBNull(i6))
                            {
                                c.AccountNumber = dr[i6].ToString();
                            }

                            if (!dr.IsDBNull(i7))
                            {
                                c.Col_Code = dr[i7].ToString();
                            }

                            if (!dr.IsDBNull(i8))
                            {
                                c.Moien_Code = dr[i8].ToString();
                            }

                            if (!dr.IsDBNull(i9))
                            {
                                c.Tafzili_Code = dr[i9].ToString();
                            }

                            if (!dr.IsDBNull(i10))
                            {
                                // Convert.ToBoolean accepts a bit column, which arrives as bool.
                                // It also accepts numbers, where zero gives false and any other
                                // value gives true.
                                c.Jari_Hasaneh = Convert.ToBoolean(dr[i10]);
                            }

                            if (!dr.IsDBNull(i11))
                            {
                                c.Description = dr[i11].ToString();
                            }

                            if (!dr.IsDBNull(i12))
                            {
                                c.Pos_Connected = Convert.ToBoolean(dr[i12]);
                            }

                            if (!dr.IsDBNull(i13))
                            {
                                c.PosSerial = dr[i13].ToString();
                            }

                            if (!dr.IsDBNull(i14))
                            {
                                c.HazinehId = Convert.ToInt32(dr[i14]);
                            }

                            if (!dr.IsDBNull(i15))
                            {
                                // Convert.ToDecimal widens int, float or money values, so Cost and
                                // MaxCost do not depend on an exact decimal column type.
                                c.Cost = Convert.ToDecimal(dr[i15]);
                            }

                            if (!dr.IsDBNull(i16))
                            {
                                c.MaxCost = Convert.ToDecimal(dr[i16]);
                            }

                            if (!dr.IsDBNull(i17))
                            {
                                c.IsActive = Convert.ToBoolean(dr[i17]);
                            }

                            if (!dr.IsDBNull(i19))
                            {
                                c.CartNumber = dr[i19].ToString();
                            }

                            if (!dr.IsDBNull(i20))
                            {
                                c.SahebHesab = dr[i20].ToString();
                            }

                            if (!dr.IsDBNull(i21))
                            {
                                c.Shaba = dr[i21].ToString();
                            }

                            if (!dr.IsDBNull(i22))
                            {
                                c.HasShaba = Convert.ToBoolean(dr[i22]);
                            }

                            // The timestamp is read last, after columns that come later in the
                            // SELECT. The default reader mode allows columns in any order. The
                            // cast requires the column to arrive as a byte array.
                            if (!dr.IsDBNull(i18))
                            {
                                c.MyTimeStamp = (byte[])dr[i18];
                            }
                            list.Add(c);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Clearing drops rows already added before the failure. For example, a cast
                    // error on the tenth row discards the first nine.
                    list.Clear();
                    // The message is shown from inside the data layer and the method then returns
                    // normally, so the exception never reaches the caller.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            return list;
        }
    }
}
