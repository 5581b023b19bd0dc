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

    /// <summary>
    /// Written from its callers after ProductColorDA, its twin: product sizes (table ProductSize, keyed by
    /// its string code). The next code is one more than the largest numeric code.
    /// </summary>
    public class ProductSizeDA
    {
        string _ConSTR;
        public ProductSizeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #region ProductSizeDA


        public void InsertByDapper(ProductSizeDATA ProductSizeData)
        {
            try
            {

                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {

                    string sqlQuery = "Insert Into dbo.ProductSize (ProductSizeCode,ProductSizeName) Values (@ProductSizeCode,@ProductSizeName)";

                    CN.Execute(sqlQuery, new { ProductSizeCode = ProductSizeData.ProductSizeCode, ProductSizeName = ProductSizeData.ProductSizeName }, commandType: CommandType.Text);

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        public List<ProductSizeDTO> FindDTOByDapper(string Criteria)
        {
            List<ProductSizeDTO> Myitems = new List<ProductSizeDTO>();

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = " SELECT ProductSizeCode,ProductSizeName" +
                                                " FROM  dbo.ProductSize  " + Criteria;



                    Myitems = CN.Query<ProductSizeDTO>(sqlQuery, null, commandType: CommandType.Text).ToList<ProductSizeDTO>();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Myitems;
        }

        public void UpdateByDapper(ProductSizeDATA ProductSizeData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            ProductSizeDATA MyODATA = GetByCodeByDapper(ProductSizeData.ProductSizeCode);

            if (MyODATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            var MyLenght = MyODATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyLenght; i++)
            {
                var A = ProductSizeData.MyTimeStamp.GetValue(i).ToString();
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

                    string sqlQuery = @"update dbo.ProductSize  set ProductSizeName=@ProductSizeName  where ProductSizeCode=@ProductSizeCode and myTimeStamp=@MyTimeStamp";

                    int rows = CN.Execute(sqlQuery, new { ProductSizeName = ProductSizeData.ProductSizeName, ProductSizeCode = ProductSizeData.ProductSizeCode, MyTimeStamp = ProductSizeData.MyTimeStamp }, commandType: CommandType.Text);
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

        /// <summary> deletes a size by its code </summary>
        public bool DeleteByDapper(string ProductSizeCode)
        {
            bool RetQR = false;
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    CN.Execute("Delete From dbo.ProductSize where ProductSizeCode=@ProductSizeCode", new { ProductSizeCode = ProductSizeCode });
                    RetQR = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return RetQR;
        }


        public ProductSizeDATA GetByCodeByDapper(string ProductSizeCode)
        {
            ProductSizeDATA ProductSizeData = new ProductSizeDATA();

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "select ProductSizeCode,ProductSizeName,myTimeStamp from ProductSize where ProductSizeCode=@ProductSizeCode";

                    ProductSizeData = CN.Query<ProductSizeDATA>(sqlQuery, new { ProductSizeCode = ProductSizeCode }, commandType: CommandType.Text).FirstOrDefault();


                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return ProductSizeData;
        }

        public string RetMaxProductSizeCodeByDapper()
        {

            string MyCode = "";
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {

                    string sqlQuery = "SELECT CAST(ISNULL(MAX(CAST(ProductSizeCode AS bigint)), 0) + 1 AS nvarchar(100)) FROM dbo.ProductSize WHERE ProductSizeCode NOT LIKE '%[^0-9]%' AND ProductSizeCode <> ''";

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
