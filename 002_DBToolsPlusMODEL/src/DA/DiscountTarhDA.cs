/*
 * Inserts one DiscountTarh row through Dapper and returns the identity value SQL Server generated
 * for it. Dapper opens the closed connection itself, so the method does not call Open. The INSERT
 * and SELECT scope_identity() are sent as one batch, so the value read belongs to this insert. If
 * anything fails, the error is shown in a message box and 0 is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DBToolsPlus.MODEL.DATA;
using Dapper;

namespace DBToolsPlus.MODEL.DA
{
    public class DiscountTarhDA
    {
        #region {/*Attributes*/}
        string _ConSTR;

        #endregion

        public DiscountTarhDA(string _DBName)
        {
            string myPCName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + myPCName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        public int InsertByDapper(DiscountTarhDATA DiscountTarhData)
        {
            // It stays 0 when the insert or the read throws, so 0 is how the caller sees a
            // failure.
            int _ID = 0;

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {

                    //{/* Define SqlCommandText */}
                    var _SQLCommand = 
                        "Insert Into DiscountTarh (DiscountTarhName,Description)" +
                        "    values" +
                        "    (@DiscountTarhName,  @Description)"+
                        "  select scope_identity() as DiscountTarhId ";

                    //{ return Inserted ID }
                    _ID = con.QuerySingle<Int32>(_SQLCommand, new
                    {
                        DiscountTarhName =  DiscountTarhData.DiscountTarhName , Description = DiscountTarhData.Description
                    }
                        , commandType: CommandType.Text
                        );

                }
            }
            catch (Exception exn)
            {
                // The error is shown with an OK button and a Hand icon, and the method then
                // returns 0.
                XtraMessageBox.Show(exn.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return _ID;
        }



    }

    }
