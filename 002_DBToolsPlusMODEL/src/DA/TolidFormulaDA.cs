/*
 * Brings the ProductCode copied into TolidFormula rows back in line with the code on the matching
 * Product row. FindAllTolidFormulaByDapper returns only the rows whose two codes differ. Each item
 * it returns carries what Update_TolidFormula_ProductCode needs: the ProductId to match and
 * ProductCodeInProduct to write.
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
    public class TolidFormulaDA
    {
        private string _ConSTR;
        private string MyDBName;
        public TolidFormulaDA(string _DBName)
        {
            MyDBName = _DBName;
            var hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + hostName + "\\SERVERWELVEVIK;" + "Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        public List<TolidFormulaUpdateProductCodeDATA> FindAllTolidFormulaByDapper()
        {
            var data = new List<TolidFormulaUpdateProductCodeDATA>();
            try
            {
                // The mismatch test sits in the join condition, so only rows with differing codes
                // come back. Under SQL comparison rules a NULL code on either side does not count
                // as different, so those rows are not returned. A ProductId used by several
                // TolidFormula rows yields one item per row.
                string strCommand = " SELECT   " +
                                 " dbo.TolidFormula.ProductId, dbo.TolidFormula.ProductCode AS ProductCodeInTolidFormula, " +
                                 " dbo.Product.ProductCode AS ProductCodeInProduct " +
                                 " FROM dbo.TolidFormula " +
                                 " INNER JOIN " +
                                 " dbo.Product " +
                                 " ON dbo.TolidFormula.ProductId = dbo.Product.ProductId " +
                                 " AND dbo.TolidFormula.ProductCode<> dbo.Product.ProductCode " ;

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Dapper opens and closes the connection itself and fills each object by
                    // matching column aliases to property names.
                    data = conn.Query<TolidFormulaUpdateProductCodeDATA>(strCommand, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                // The list is still empty here, so a failed query returns the same result as
                // finding no mismatches.
                XtraMessageBox.Show(ex.Message);
            }

            return data;
        }
        public void Update_TolidFormula_ProductCode(TolidFormulaUpdateProductCodeDATA myData)
        {
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _cmd = new SqlCommand())
                {
                    _cmd.Connection = _con;
                    _cmd.CommandType = CommandType.Text;
                    _cmd.CommandText = " UPDATE dbo.TolidFormula " +
                                       "   SET    ProductCode = @ProductCode " +
                                       "   WHERE  ProductId = @ProductId ";
                    _cmd.Parameters.Clear();
                    _cmd.Parameters.AddWithValue("@ProductId", myData.ProductId);
                    // Every TolidFormula row with this ProductId gets the Product's code. For
                    // duplicate ids the later calls repeat the same write and change nothing
                    // further.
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
