/*
 * Realigns the ProductCode stored on TolidFormulaItem rows with the code on the Product row that
 * has the same ProductId. The query method lists only the differing rows as
 * TolidFormulaItemUpdateProductCodeDATA objects. The update method takes one such object and
 * writes its ProductCodeInProduct to every item row with its ProductId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DBToolsPlus.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;

namespace DBToolsPlus.MODEL.DA
{
    public class TolidFormulaItemDA
    {
        private string _ConSTR;
        
        public TolidFormulaItemDA(string _DBName)
        {
            
            var hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + hostName + "\\SERVERWELVEVIK;" + "Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        public List<TolidFormulaItemUpdateProductCodeDATA> FindAllTolidFormulaItemByDapper()
        {
            var data = new List<TolidFormulaItemUpdateProductCodeDATA>();
            try
            {
                // Putting the code comparison inside the INNER JOIN keeps only item rows whose
                // code differs from the Product's. A NULL code on either side compares as unknown,
                // so those rows are skipped. Each mismatching item row gives one result, even when
                // several share a ProductId.
                string strCommand = " SELECT     dbo.TolidFormulaItem.ProductId, dbo.TolidFormulaItem.ProductCode AS ProductCodeInTolidFormulaItem, " +
                       " dbo.Product.ProductCode AS ProductCodeInProduct " +
                       " FROM dbo.TolidFormulaItem " +
                       " INNER JOIN " +
                       "  dbo.Product " +
                       "  ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId " +
                       "  AND dbo.TolidFormulaItem.ProductCode<> dbo.Product.ProductCode " ;

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Dapper manages the connection and maps each column alias onto the property
                    // with the same name.
                    data = conn.Query<TolidFormulaItemUpdateProductCodeDATA>(strCommand, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                // After an error the caller gets the empty list, which looks like there being
                // nothing to fix.
                XtraMessageBox.Show(ex.Message);
            }

            return data;
        }
        public void Update_TolidFormulaItem_ProductCode(TolidFormulaItemUpdateProductCodeDATA myData)
        {
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _cmd = new SqlCommand())
                {
                    _cmd.Connection = _con;
                    _cmd.CommandType = CommandType.Text;
                    _cmd.CommandText = "UPDATE    dbo.TolidFormulaItem " +
                                        "   SET    ProductCode = @ProductCode " +
                                        "   WHERE  ProductId = @ProductId ";
                    _cmd.Parameters.Clear();
                    _cmd.Parameters.AddWithValue("@ProductId", myData.ProductId);
                    // The UPDATE matches on ProductId alone, so all item rows of that product
                    // receive the new code in one statement.
                    _cmd.Parameters.AddWithValue("@ProductCode", myData.ProductCodeInProduct);
                    try
                    {
                        _con.Open();
                        _cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
            }
        }
    }
}
