/*
 * Reads a product's purchase prices from the Product table of a database chosen by catalog name,
 * on a local named SQL Server instance reached with Windows authentication. The catalog is fixed
 * at construction. GetById returns either a filled SourceWelvevikDATA or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;


namespace Welvevik.MODEL.DA
{
    class SourceProductDA
    {
        private string _ConSTR;
        public SourceProductDA(string _Catalog)
        {
            // The catalog name is concatenated exactly as given, so every GetById on this instance
            // targets that one database.
            _ConSTR = "Data Source=.\\SERVERWELVEVIK;Initial Catalog=" + _Catalog + ";Integrated Security=SSPI;";
        }
        /// <summary>
        /// Null comes back both when no Product row has this id and when the query fails after the
        /// error is shown, so callers cannot tell these two cases apart from the result.
        /// </summary>
        public SourceWelvevikDATA GetById(int _ProductId)
        {
            SourceWelvevikDATA post = new SourceWelvevikDATA();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select ProductId,PurchasePrice,AvePurchasePrice from Product where ProductId=@ProductId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfPurchasePrice = dr.GetOrdinal("PurchasePrice");
                                int indexOfAvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");

                                // ProductId is set from the argument, not from the reader, and the
                                // selected ProductId column is never read. A NULL price leaves
                                // that property as the new object set it.
                                post.ProductId = _ProductId;

                                if (!dr.IsDBNull(indexOfPurchasePrice))
                                {
                                    post.PurchasePrice = Convert.ToDecimal(dr[indexOfPurchasePrice]);
                                }
                                if (!dr.IsDBNull(indexOfAvePurchasePrice))
                                {
                                    post.AvePurchasePrice = Convert.ToDecimal(dr[indexOfAvePurchasePrice]);
                                }

                            }
                            else
                            {
                                post = null;

                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        post = null;

                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }


                }
            }
            return post;

        }

    }
}
