/*
 * Copies TotalPrice into SubTotalPrice on every GhabzItem row. The statement has no WHERE clause,
 * so each row's earlier SubTotalPrice is overwritten, including rows where it already differed
 * from TotalPrice. The method opens its own connection from the connection string built in the
 * constructor, and shows any error in a message box instead of returning it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class GhabzItemDA
    {
        #region ==============  Attributes  ==============
        string _ConSTR;

        #endregion
        #region ==============  Constructors  ==============
        public GhabzItemDA(string _DBName)
        {
            string myPCName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + myPCName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        #endregion

        #region ==============  Methods  ==============

        public void UpdateSubTotalPriceCol()
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;

                    cmd.CommandType = System.Data.CommandType.Text;
                    // With no WHERE clause, a NULL TotalPrice sets SubTotalPrice to NULL on that
                    // row.
                    cmd.CommandText =" UPDATE    GhabzItem  SET    SubTotalPrice = TotalPrice ";

                        cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        cmd.ExecuteNonQuery();
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }
        }

        #endregion
    }
}
