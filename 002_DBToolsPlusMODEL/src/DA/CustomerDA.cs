/*
 * Sets Customer.RegionId to NULL wherever the value does not appear in Region.RegionId, so
 * customers are no longer linked to regions that are missing. The constructor builds a
 * local-instance connection string, and the one method opens its own connection, runs the UPDATE
 * and shows any error in a message box. Nothing is returned, so the caller cannot tell whether the
 * update succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class CustomerDA
    {
        #region ==============  Attributes  ==============
        string _ConSTR;

        #endregion
        #region ==============  Constructors  ==============
        public CustomerDA(string _DBName)
        {
            string myPCName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + myPCName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        #endregion

        #region ==============  Methods  ==============

        public void Update_RegionIdToNULL()
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;

                    cmd.CommandType = System.Data.CommandType.Text;
                    // Rows whose RegionId is already NULL do not match NOT IN. If Region.RegionId
                    // contains a NULL, NOT IN matches no rows and nothing is updated.
                    cmd.CommandText ="UPDATE    Customer  SET RegionId = NULL  WHERE(RegionId NOT IN     (SELECT     RegionId       FROM         Region)) ";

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
