/*
 * Inserts, lists, updates and deletes rows of dbo.ProductColor, each keyed by ProductColorCode
 * with a ProductColorName and a myTimeStamp column. UpdateByDapper first reads the stored row
 * through GetByCodeByDapper and compares timestamps, so a change saved after the caller read its
 * copy is reported instead of overwritten. DeleteByDapper will not remove a color that dbo.Product
 * still references. Every method opens a fresh connection on the string taken from
 * SplashForm.ConStr and shows any error in a message box.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{

    public class ProductColorDA
    {
        string _ConSTR;
        public ProductColorDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #region ProductColorDA


        public void InsertByDapper(ProductColorDATA ProductColorData)
        {
            try
            {

                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {

                    string sqlQuery = "Insert Into dbo.ProductColor (ProductColorCode,ProductColorName) Values (@ProductColorCode,@ProductColorName)";

                    CN.Execute(sqlQuery, new { ProductColorCode = ProductColorData.ProductColorCode, ProductColorName = ProductColorData.ProductColorName }, commandType: CommandType.Text);

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Criteria follows "FROM dbo.ProductColor " directly, so it must be empty (all rows) or a
        /// complete clause such as "ORDER BY ProductColorCode". After an error the list is empty.
        /// </summary>
        public List<ProductColorDTO> FindDTOByDapper(string Criteria)
        {
            List<ProductColorDTO> Myitems = new List<ProductColorDTO>();

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = " SELECT ProductColorCode,ProductColorName" +
                                                " FROM  dbo.ProductColor  " + Criteria;



                    Myitems = CN.Query<ProductColorDTO>(sqlQuery, null, commandType: CommandType.Text).ToList<ProductColorDTO>();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Myitems;
        }

        /// <summary>
        /// NetWorkCode reports the result: 0 when the name was saved, 1 when the stored timestamp
        /// differs from the caller's copy or the guarded UPDATE changed no row, and -1 when the row
        /// no longer exists or the update threw.
        /// </summary>
        public void UpdateByDapper(ProductColorDATA ProductColorData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            ProductColorDATA MyODATA = GetByCodeByDapper(ProductColorData.ProductColorCode);

            if (MyODATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The timestamp bytes are compared one by one as text. At the first difference the row
            // has changed since the caller read it, so nothing is written.
            var MyLenght = MyODATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyLenght; i++)
            {
                var A = ProductColorData.MyTimeStamp.GetValue(i).ToString();
                var B = MyODATA.MyTimeStamp.GetValue(i).ToString();
                if (A != B)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {

                    // The timestamp is checked again in the WHERE clause, so a change made between
                    // the check above and this statement makes rows 0 instead of being
                    // overwritten.
                    string sqlQuery = @"update dbo.ProductColor  set ProductColorName=@ProductColorName  where ProductColorCode=@ProductColorCode and myTimeStamp=@MyTimeStamp";

                    int rows = CN.Execute(sqlQuery, new { ProductColorName = ProductColorData.ProductColorName, ProductColorCode = ProductColorData.ProductColorCode, MyTimeStamp = ProductColorData.MyTimeStamp }, commandType: CommandType.Text);
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }

                }

            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns true only when the DELETE ran. If any Product row still uses the code, the query
        /// returns a ProductId, nothing is deleted, and false comes back with no message. A code
        /// that does not exist returns true, because its DELETE simply affects no rows.
        /// </summary>
        public bool DeleteByDapper(string ProductColorCode)
        {
            bool NetOk = false;
            try
            {

                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "select ProductId from dbo.Product  where ProductColorCode=@ProductColorCode";

                    int? ProductId = CN.Query<int?>(sqlQuery, new { ProductColorCode = ProductColorCode }, commandType: CommandType.Text).FirstOrDefault<int?>();

                    if (ProductId == null)
                    {
                        sqlQuery = "Delete From dbo.ProductColor  where ProductColorCode=@ProductColorCode";
                        CN.Execute(sqlQuery, new { ProductColorCode = ProductColorCode }, commandType: CommandType.Text);
                        NetOk = true;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return NetOk;

        }

        /// <summary>
        /// Returns null when no row has this code. If the query throws, the empty object created
        /// here is returned instead.
        /// </summary>
        public ProductColorDATA GetByCodeByDapper(string ProductColorCode)
        {
            ProductColorDATA ProductColorData = new ProductColorDATA();

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "select ProductColorCode,ProductColorName,myTimeStamp from ProductColor where ProductColorCode=@ProductColorCode";

                    ProductColorData = CN.Query<ProductColorDATA>(sqlQuery, new { ProductColorCode = ProductColorCode }, commandType: CommandType.Text).FirstOrDefault();


                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return ProductColorData;
        }

        /// <summary>
        /// The batch text is just a procedure name; SQL Server runs a procedure named as the first
        /// statement of a batch, so CommandType.Text works. The first column of the first row comes
        /// back as a string: null if there is no row, and "" if the call fails.
        /// </summary>
        public string RetMaxProductColorCodeByDapper()
        {

            string MyCode = "";
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {

                    string sqlQuery = "RETURN_MAX_ProductColorCode";

                    MyCode = CN.Query<string>(sqlQuery, null, commandType: CommandType.Text).FirstOrDefault<string>();



                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return MyCode;
        }

        #endregion
    }
}
