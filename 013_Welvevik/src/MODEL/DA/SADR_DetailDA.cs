/*
 * Reads SADR_Detail rows for one TotalBarcode through Dapper. Dapper fills each SADR_DetailDATA
 * property whose name matches a selected column. A failure is shown in an error box, and the
 * method returns an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class SADR_DetailDA

    {
        private string _ConSTR;

        public SADR_DetailDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public List<SADR_DetailDATA> GetByTotalBarcode(string TotalBarcode)
        {
            List<SADR_DetailDATA> listSADR_DetailData = new List<SADR_DetailDATA>();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string SQL =
                        "SELECT     DetailID, TotalID, TotalBarcode, ItemBarcode, TransNo, PluNo, Weight, QTY, Uprice " +
                        " FROM         SADR_Detail " +
                        " WHERE     (TotalBarcode = @TotalBarcode) ";
                    // Dapper opens the closed connection for the query and closes it again; the
                    // using block disposes it. No match gives an empty list.
                    listSADR_DetailData =
                        conn.Query<SADR_DetailDATA>(SQL, new {TotalBarcode = TotalBarcode}).ToList();
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return listSADR_DetailData;
        }
    }
}
