using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {
        /// <summary> Keeps the unit price a product carries into the next fiscal year (Product.PriceForNextYear). </summary>
        public void SetPriceForNextYear(int ProductId, decimal PriceForNextYear)
        {
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    con.Execute("Update Product Set PriceForNextYear=@PriceForNextYear where ProductId=@ProductId",
                        new { PriceForNextYear, ProductId });
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        public decimal GetPriceForNextYear(int ProductId)
        {
            decimal Price = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    Price = con.Query<decimal?>("select ISNULL(PriceForNextYear,0) from Product where ProductId=@ProductId",
                        new { ProductId }).FirstOrDefault() ?? 0;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Price;
        }
    }
}
