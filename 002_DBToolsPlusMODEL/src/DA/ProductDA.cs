/*
 * Bundles repair routines for the Product table, each run on its own against the database chosen
 * by the constructor. SetFirstPurchasePriceByZero gets (AnbarId, ProductId) pairs from
 * Product_Anbar with FirstExist 0 through FindProductFirstExistIsZero. It then zeroes
 * FirstPurchasePrice on the matching Product rows, one pair at a time. The other methods are
 * single statements or a single lookup and share nothing but the connection string, so they can be
 * called in any order. Every failure is shown in a message box and swallowed, so callers never get
 * an exception.
 */
using DBToolsPlus.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using Dapper;

namespace DBToolsPlus.MODEL.DA
{
    public class ProductDA
    {
        #region Variable
        /// <summary>
        /// Built once by the constructor; each method opens and disposes its own connection from
        /// it.
        /// </summary>
        private string _ConSTR;
        #endregion
        #region Constructor
        public ProductDA(string _DBName)
        {
            string HostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
        #endregion
        #region PublicFunction
        /// <summary>
        /// For each pair the method opens one connection and runs one UPDATE. A pair with no
        /// matching Product row changes nothing, and a failed update is shown and skipped, so later
        /// pairs still run. With an empty list nothing is sent to the server.
        /// </summary>
        public void SetFirstPurchasePriceByZero()
        {
            IList<AnbarIdProductIdDATA> Lists = FindProductFirstExistIsZero();
            for (int i = 0; i < Lists.Count; i++)
            {
                using (SqlConnection Con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = Con;
                        Cmd.CommandType = CommandType.Text;
                        Cmd.CommandText =
                              "UPDATE    Product"+
                            "   SET    FirstPurchasePrice = 0"+
                            "   WHERE    (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@AnbarId", Lists[i].AnbarId);
                        Cmd.Parameters.AddWithValue("@ProductId", Lists[i].ProductId);


                        try
                        {
                            Con.Open();
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads each Product_Anbar row with FirstExist = 0. On a failure the message is shown and
        /// the rows read up to that point are returned, so the caller updates only those. If the
        /// query fails before any row is read, the list is empty.
        /// </summary>
        IList<AnbarIdProductIdDATA> FindProductFirstExistIsZero()
        {
            IList<AnbarIdProductIdDATA> lst = new List<AnbarIdProductIdDATA>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                     " SELECT    AnbarId, ProductId" +
                     "     FROM         dbo.Product_Anbar" +
                     "     WHERE     (FirstExist = 0) ";

                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();

                        using (SqlDataReader r = Cmd.ExecuteReader())
                        {
                            int OrdinalAnbarId = r.GetOrdinal("AnbarId");
                            int OrdinalProductId = r.GetOrdinal("ProductId");
                            while (r.Read())
                            {
                                AnbarIdProductIdDATA PB = new AnbarIdProductIdDATA();
                                // A NULL id leaves that property at its initial value, and the
                                // pair is still added to the list.
                                if (!r.IsDBNull(OrdinalAnbarId))
                                {
                                    PB.AnbarId = Convert.ToInt32(r[OrdinalAnbarId]);
                                }
                                if (!r.IsDBNull(OrdinalProductId))
                                {
                                    PB.ProductId = Convert.ToInt32(r[OrdinalProductId]);
                                }

                                lst.Add(PB);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return lst;
        }
        /// <summary>
        /// One statement zeroes PLUKey, PagePLU and PluNo for every product whose Tarazoee is 0.
        /// Rows with Tarazoee NULL do not match the WHERE and keep their values.
        /// </summary>
        public void ClearUnusedTrazooee()
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                       "UPDATE    Product" +
                      "   SET    PLUKey = 0,PagePLU = 0 , PluNo = 0"+
                      "    WHERE     (Tarazoee = 0)";

                    Cmd.Parameters.Clear();


                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
           
        }
        /// <summary>
        /// Dapper opens the closed connection itself and maps the first column of each row to a
        /// string. FirstOrDefault gives null, not an empty string, when no product has the id or
        /// its ProductCode is NULL. The initial value is returned only when the query throws.
        /// </summary>
        public string GetProductCodeByProductIdByDapper(int ProductId)
        {
            string Result = "";
            try
            {
                using (IDbConnection Con = new SqlConnection(_ConSTR))
                {
                    string QueryItem = "select  ProductCode  from Product  where (ProductId=@ProductId )";
                    Result = Con.Query<string>(QueryItem, new { ProductId = ProductId }).FirstOrDefault();
                   
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return Result;
        }

        /// <summary>
        /// Sets UserId to 1 on products whose UserId is not found in Users. NOT IN compares against
        /// every Users.UserId, so a single NULL UserId in Users makes the test unknown for every
        /// product and nothing is updated. Products whose own UserId is NULL are not changed
        /// either.
        /// </summary>
        public void Update_ProductUserId()
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        "UPDATE dbo.[Product]" +
                        "   SET UserId = 1" +
                        "  WHERE (UserId NOT IN" +
                        "               (SELECT UserId" +
                        "                FROM dbo.Users)) ";

                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion
    }
}
