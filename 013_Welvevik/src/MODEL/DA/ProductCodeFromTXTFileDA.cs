/*
 * Manages dbo.ProductCodeFromTXTFile, which holds a ProductCode together with its Few and Shenaseh
 * values. Each method opens its own connection on the string captured from SplashForm.ConStr at
 * construction and runs one statement. IsRepeatCode and UpdateFew let a caller add to the Few of a
 * code that is already stored instead of inserting a second row for it. DeleteAll empties the
 * whole table.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class ProductCodeFromTXTFileDA
    {
        string _ConSTR;
        public ProductCodeFromTXTFileDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region ProductCodeFromTXTFileDA
        /// <summary>
        /// Returns true when at least one row already holds this code. Unlike the other methods
        /// here, a failure is shown and then rethrown, so the caller must handle it, and the false
        /// set in the catch is never returned.
        /// </summary>
        public bool IsRepeatCode(string _ProductCode)
        {
            bool flag = false;

            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "SELECT     ProductCode  FROM         dbo.ProductCodeFromTXTFile  WHERE     (ProductCode = @ProductCode )";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@ProductCode", _ProductCode);                    

                    try
                    {
                        MyCo.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {

                            if (dr.HasRows)
                            {
                                flag = true;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        flag = false;
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Adds one row. Nothing here blocks a duplicate code, so the caller has to check with
        /// IsRepeatCode first. Errors are shown and not rethrown.
        /// </summary>
        public void Insert(ProductCodeFromTXTFileDATA ProductCodeFromTXTFileData)
        {
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "Insert Into ProductCodeFromTXTFile  (ProductCode,Few,Shenaseh) values  (@ProductCode,@Few,@Shenaseh)  ";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@ProductCode", ProductCodeFromTXTFileData.ProductCode);
                    

                    theCommand.Parameters.AddWithValue("@Few", ProductCodeFromTXTFileData.Few);
                    

                    theCommand.Parameters.AddWithValue("@Shenaseh", ProductCodeFromTXTFileData.Shenaseh);
                    
                    try
                    {
                        MyCo.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
       
        /// <summary>
        /// Adds NewFew to the stored Few instead of replacing it, on every row with this code. For
        /// example, a stored Few of 3 with NewFew 2 becomes 5, and a negative NewFew lowers the
        /// value. If Few is NULL the sum stays NULL, and an unknown code updates nothing.
        /// </summary>
        public void UpdateFew(string ProductCode, decimal NewFew)
        {
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Update  ProductCodeFromTXTFile   set Few = Few + @NewFew  Where ProductCode=@ProductCode  ";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@ProductCode", ProductCode);
                    theCommand.Parameters.AddWithValue("@NewFew", NewFew);
                    try
                    {
                        MyCo.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }
    
    

        /// <summary>
        /// TRUNCATE removes every row at once, with no WHERE clause. On failure the message is
        /// shown and the rows remain.
        /// </summary>
        public void DeleteAll()
        {
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Truncate table ProductCodeFromTXTFile ";

                    theCommand.Parameters.Clear();
                    try
                    {
                        MyCo.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        #endregion
    }
}
