/*
 * Inserts one menu category row into PPC_ProductMenuCategory of the database named in the
 * constructor and returns the identity value the server generated for it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBToolsPlus.MODEL.DATA;

using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class PPC_ProductMenuCategoryDA
    {
        string _ConSTR;
        //------------------------------------------------
        public PPC_ProductMenuCategoryDA(string _DBName)
        {
            string myServerName = System.Net.Dns.GetHostName().Trim().ToLower();

            _ConSTR = "Data Source=" + myServerName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";

        }
        //------------------------------------------------
        public int Insert(PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory)
        {
            int myPPC_ProductMenuCategoryId = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // The INSERT and the SELECT scope_identity() run as one batch on one
                    // connection, so the id returned is the one this insert generated, not one
                    // from a trigger or another session. ExecuteScalar takes the first column of
                    // the SELECT's row.
                    cmd.CommandText = "Insert Into PPC_ProductMenuCategory " +
                                      " (CategoryName,CategoryOrder,IsActive) " +
                                      " values " +
                                      " (@CategoryName,@CategoryOrder,@IsActive) " +
                                      " select scope_identity() as PPC_ProductMenuCategoryId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CategoryName", myPPC_ProductMenuCategory.CategoryName);
                    cmd.Parameters.AddWithValue("@CategoryOrder", myPPC_ProductMenuCategory.CategoryOrder);
                    cmd.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuCategory.IsActive);
                    try
                    {
                        cn.Open();
                        // scope_identity() returns a numeric value, which is converted here to
                        // int.
                        myPPC_ProductMenuCategoryId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Rethrown after the message, so the method returns only on success and
                        // never hands back its initial 0 because of a failure.
                        throw;
                    }
                }
            }
            return myPPC_ProductMenuCategoryId;
        }
        //------------------------------------------------
    }

}
