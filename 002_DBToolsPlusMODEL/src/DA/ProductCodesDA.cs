/*
 * Fills ProductCodes.OriginalProductCode from the current Product.ProductCode of each row's
 * product. UpdateOriginalProductCode first reads every ProductCodes row into memory through
 * GetAllProductCodes. Then, for each row, it looks up the product's code with GetProductCode and
 * writes it with an update keyed on ProductId. Each step uses a fresh connection built from the
 * shared _ConSTR. A failed read in either query is shown and rethrown, which stops the run; a
 * failed update is only shown, and the loop moves on.
 */
using DBToolsPlus.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
namespace DBToolsPlus.MODEL.DA
{
   /// <summary>
   /// Copies each product's current ProductCode into OriginalProductCode of its ProductCodes rows.
   /// It works against the named database on this machine's SERVERWELVEVIK instance.
   /// </summary>
   public class ProductCodesDA
    {
        #region Variable
        /// <summary>
        /// Connection string set once in the constructor; every query in the class opens and
        /// disposes its own short-lived connection from it.
        /// </summary>
        private string _ConSTR;
        #endregion
        #region Constructor
        public ProductCodesDA(string _DBName)
        {
            // Trim and ToLower only normalise the host name. Integrated Security=SSPI logs in as
            // the Windows account running the tool, so no user name or password is kept in the
            // string.
            string HostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
        #endregion
        #region PrivateFunction
        /// <summary>
        /// Reads all ProductCodes rows with no time limit (CommandTimeout 0) and maps each into a
        /// ProductCodesDATA. A NULL column is skipped, so that property keeps the value the new
        /// object was created with. Ids pass through ToString before Convert.ToInt32, so a value
        /// that does not parse throws FormatException and ends in the catch below.
        /// </summary>
        IList<ProductCodesDATA> GetAllProductCodes()
        {
            IList<ProductCodesDATA> lst = new List<ProductCodesDATA>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandTimeout = 0;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "SELECT  ProductCodeId,ProductId,OriginalProductCode FROM   ProductCodes ";
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();

                        using (SqlDataReader r = Cmd.ExecuteReader())
                        {
                            int OrdinalProductCodeId = r.GetOrdinal("ProductCodeId");
                            int OrdinalProductId = r.GetOrdinal("ProductId");
                            int OdinalOriginalProductCode = r.GetOrdinal("OriginalProductCode");
                            while (r.Read())
                            {
                                ProductCodesDATA PB = new ProductCodesDATA();
                                if (!r.IsDBNull(OrdinalProductCodeId))
                                {
                                    PB.ProductCodeId = Convert.ToInt32(r[OrdinalProductCodeId].ToString());
                                }
                                if (!r.IsDBNull(OrdinalProductId))
                                {
                                    PB.ProductId = Convert.ToInt32(r[OrdinalProductId].ToString());
                                }
                                if (!r.IsDBNull(OdinalOriginalProductCode))
                                {
                                    PB.OriginalProductCode = r[OdinalOriginalProductCode].ToString();
                                }
                               
                                lst.Add(PB);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and passed on, so the update loop does not run over a
                        // partly read table.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return lst;
        }
        /// <summary>
        /// Returns the product's code, or "" when the product is missing; a failed query is passed on. ISNULL
        /// already turns NULL into "", so the IsDBNull check never fires.
        /// </summary>
        string GetProductCode(int ProductId)
        {
            string Result = "";
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandTimeout = 0;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "SELECT   ISNULL( ProductCode,'') AS ProductCode   FROM    Product   WHERE     (ProductId = @ProductId)";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader r = Cmd.ExecuteReader())
                        {
                            int OrdinalProductCode = r.GetOrdinal("ProductCode");
                            // HasRows is tested after Read so IsDBNull is only reached when a row
                            // was actually read. If several Product rows share the id, only the
                            // first is used.
                            r.Read();
                            if (r.HasRows && !r.IsDBNull(OrdinalProductCode))
                            {
                                Result = Convert.ToString(r[OrdinalProductCode]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return Result;
        }
        #endregion
        #region PublicFunction
        /// <summary>
        /// Updates are keyed on ProductId, not ProductCodeId, so all rows of one product receive
        /// the same code. A product with three ProductCodes rows is looked up and updated three
        /// times with the same value, and the result is the same as one update.
        /// </summary>
        public void UpdateOriginalProductCode()
        {
            IList<ProductCodesDATA> Lists=GetAllProductCodes();

            for (int i = 0; i < Lists.Count; i++)
            {
                int ProductId = Lists[i].ProductId;
                // For n rows the method makes n lookups and n updates, each on its own connection
                // and with no transaction. A run that stops midway leaves the earlier rows already
                // updated.
                string ProductCode = GetProductCode(ProductId);

                using (SqlConnection Con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = Con;
                        Cmd.CommandType = CommandType.Text;
                        Cmd.CommandText = "update  ProductCodes   SET OriginalProductCode=@OriginalProductCode"+
                            "   WHERE     (ProductId = @ProductId)";
                       
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@OriginalProductCode", ProductCode);
                        Cmd.Parameters.AddWithValue("@ProductId", ProductId);

                        try
                        {
                            Con.Open();
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // Only a message is shown; the error is not rethrown. The loop
                            // continues with the next row, and the failed product keeps its old
                            // OriginalProductCode.
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                }

            }
        }
        #endregion
    }
}
