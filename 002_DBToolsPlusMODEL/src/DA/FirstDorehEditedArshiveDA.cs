/*
 * Deletes FirstDorehEditedArshive rows that point to records no longer present. One method removes
 * rows whose ProductId is not in Product_Anbar, and the other removes rows whose CustomerId is not
 * in Customer. Each method opens its own connection from the shared connection string, so they can
 * be called in either order or alone. Errors are shown in a message box and not returned, so the
 * caller cannot tell whether rows were deleted.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class FirstDorehEditedArshiveDA
    {
        #region ==============  Attributes  ==============
        string _ConSTR;

        #endregion
        #region ==============  Constructors  ==============
        public FirstDorehEditedArshiveDA(string _DBName)
        {
            string myPCName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + myPCName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        #endregion

        #region ==============  Methods  ==============

        public void deleteCrashedProductIdFromFirstDorehEditedArshive()
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Archive rows with a NULL ProductId are not deleted. If
                    // Product_Anbar.ProductId contains a NULL, NOT IN matches no rows and nothing
                    // is deleted.
                    cmd.CommandText = "delete FROM dbo.FirstDorehEditedArshive  WHERE (ProductId NOT IN  (SELECT  ProductId   FROM   dbo.Product_Anbar)) ";
                    cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                       
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }
        }

        public void deleteCrashedCustomerIdFromFirstDorehEditedArshive()
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The same NULL rule applies to CustomerId here: NULL archive values are kept,
                    // and a NULL in Customer.CustomerId stops all deletes.
                    cmd.CommandText = "delete FROM dbo.FirstDorehEditedArshive  WHERE (CustomerId NOT IN  (SELECT  CustomerId   FROM   dbo.Customer)) ";
                    cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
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
