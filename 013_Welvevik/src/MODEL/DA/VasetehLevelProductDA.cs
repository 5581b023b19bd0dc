/*
 * Reads and writes VasetehLevelProduct rows, each tying a customer (VasetehId) to a product with a
 * SahmVaseteh decimal. Each method opens its own SqlConnection from the string captured in the
 * constructor, catches its own exceptions and shows them in an XtraMessageBox. GetById also fills
 * in the linked customer and product through CustomerDA and ProductDA after its own connection has
 * closed. Update calls GetById to fetch the stored myTimeStamp before writing, so those lookups
 * also run on every update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class VasetehLevelProductDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr once, when the instance is constructed.
        /// </summary>
        private string _ConSTR;

        public VasetehLevelProductDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns null when no row has this id, when the query fails, or when loading the linked
        /// customer or product throws. Otherwise it returns the row's values, with TheVaseteh and
        /// TheProduct filled in for ids greater than 0. The SELECT names its columns, so the reader
        /// holds only these four.
        /// </summary>
        public VasetehLevelProductDATA GetById(int VasetehLevelProductId)
        {
            VasetehLevelProductDATA VasetehLevelProductData = new VasetehLevelProductDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;


                    cmd.CommandText = @"SELECT     VasetehId, ProductId, SahmVaseteh, myTimeStamp " +
                      " FROM         dbo.VasetehLevelProduct " +
                      " WHERE     (VasetehLevelProductId = @VasetehLevelProductId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehLevelProductId", VasetehLevelProductId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // An unknown id returns null at once; the using blocks still dispose
                            // the reader, command and connection.
                            if (!dr.Read()) return null;
                            int VasetehId = dr.GetOrdinal("VasetehId");
                            int ProductId = dr.GetOrdinal("ProductId");
                            int SahmVaseteh = dr.GetOrdinal("SahmVaseteh");
                            int mytimeStamp = dr.GetOrdinal("myTimeStamp");
                            VasetehLevelProductData.VasetehLevelProductId = VasetehLevelProductId;
                            if (!dr.IsDBNull(VasetehId)) VasetehLevelProductData.VasetehId = Convert.ToInt32(dr[VasetehId]);
                            if (!dr.IsDBNull(ProductId)) VasetehLevelProductData.ProductId = Convert.ToInt32(dr[ProductId]);
                            if (!dr.IsDBNull(SahmVaseteh)) VasetehLevelProductData.SahmVaseteh = Convert.ToDecimal(dr[SahmVaseteh]);

                            if (!dr.IsDBNull(mytimeStamp)) VasetehLevelProductData.MyTimeStamp = (byte[])dr[mytimeStamp];
                        }

                    }
                    catch (Exception ex)
                    {
                        VasetehLevelProductData = null;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The row has already been read and its connection disposed, so none of this method's
            // connections is open during the related lookups below.
            if (VasetehLevelProductData == null) return null;

            try
            {
                // Ids of 0 or less are treated as unset and leave TheVaseteh or TheProduct
                // untouched.
                if (VasetehLevelProductData.VasetehId > 0)
                {
                    CustomerDA vasetehDa = new CustomerDA();
                    VasetehLevelProductData.TheVaseteh = vasetehDa.GetByIdByDapper(VasetehLevelProductData.VasetehId);
                }
                if (VasetehLevelProductData.ProductId > 0)
                {
                    ProductDA productDa = new ProductDA();
                    VasetehLevelProductData.TheProduct = productDa.GetByIdByDapper(VasetehLevelProductData.ProductId);
                }

            }
            catch (Exception ex)
            {
                // Any failure here throws away the row already read and makes the method return
                // null, which Update reports as NetWorkCode -1.
                XtraMessageBox.Show(ex.Message);
                VasetehLevelProductData = null;
            }
            return VasetehLevelProductData;
        }

        /// <summary>
        /// Inserts a row and returns the new VasetehLevelProductId produced by scope_identity() in
        /// the same batch. The variable holds that id, not a row count, and 0 signals failure.
        /// </summary>
        public int Insert(VasetehLevelProductDATA VasetehLevelProductData)
        {
            int norRecordsAffected = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText =
                        "Insert Into VasetehLevelProduct (ProductId, VasetehId,SahmVaseteh) " +
                        "values (@ProductId, @VasetehId,@SahmVaseteh) " +
                           "select scope_identity() as VasetehLevelProductId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", VasetehLevelProductData.ProductId);
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehLevelProductData.VasetehId);
                    cmd.Parameters.AddWithValue("@SahmVaseteh", VasetehLevelProductData.SahmVaseteh);
                    try
                    {
                        cn.Open();
                        norRecordsAffected = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        norRecordsAffected = 0;
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return norRecordsAffected;
        }

        /// <summary>
        /// Optimistic-concurrency update. NetWorkCode is 0 when the row was written, and 1 when the
        /// supplied MyTimeStamp differs from the stored one or the UPDATE matched no row. It is -1
        /// when the stored row or its linked data could not be loaded, or when the UPDATE threw.
        /// </summary>
        public void Update(VasetehLevelProductDATA VasetehLevelProductData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            VasetehLevelProductDATA oldData = GetById(VasetehLevelProductData.VasetehLevelProductId);
            if (oldData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares byte by byte over the stored timestamp's length, each byte as decimal text,
            // so the supplied array must be at least that long. Example: stored
            // {0,0,0,0,0,0,7,209} against supplied {0,0,0,0,0,0,7,210} differs at index 7 and
            // returns 1 without touching the table.
            Int32 n = oldData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string a = VasetehLevelProductData.MyTimeStamp.GetValue(i).ToString();
                string b = oldData.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    // Putting myTimeStamp in the WHERE clause repeats the check on the server, so
                    // an edit made after the comparison above leaves zero rows affected, reported
                    // as NetWorkCode 1.
                    cmd.CommandText = @"update VasetehLevelProduct set ProductId=@ProductId,VasetehId=@VasetehId " +
                        ",SahmVaseteh=@SahmVaseteh " +
                                      " where VasetehLevelProductId=@VasetehLevelProductId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", VasetehLevelProductData.ProductId);
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehLevelProductData.VasetehId);
                    cmd.Parameters.AddWithValue("@SahmVaseteh", VasetehLevelProductData.SahmVaseteh);
                    cmd.Parameters.AddWithValue("@VasetehLevelProductId", VasetehLevelProductData.VasetehLevelProductId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", VasetehLevelProductData.MyTimeStamp);
                    try
                    {
                        cn.Open();
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }

                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by id with no check of other tables. It returns true whenever the statement runs
        /// without error, even when no row had this id, and false only after an exception.
        /// </summary>
        public bool Delete(int VasetehLevelProductId)
        {
            bool Flag = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From VasetehLevelProduct  where VasetehLevelProductId=@VasetehLevelProductId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehLevelProductId", VasetehLevelProductId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();

                        Flag = true;
                    }
                    catch (Exception ex)
                    {
                        Flag = false;
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Flag;

        }

        /// <summary>
        /// Lists rows with the customer's FullName and SahmVaseteh. Criteria is appended after the
        /// ON clause, so it must be empty or a WHERE clause, e.g. "where
        /// dbo.VasetehLevelProduct.ProductId = 5". The inner join leaves out rows whose VasetehId
        /// has no Customer row.
        /// </summary>
        public IList<VasetehLevelProductDTO> FindDTO(string Criteria)
        {
            IList<VasetehLevelProductDTO> temp = new List<VasetehLevelProductDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = @"SELECT     dbo.VasetehLevelProduct.VasetehLevelProductId,  dbo.Customer.FullName, " +
                      "dbo.VasetehLevelProduct.SahmVaseteh " +
                      "FROM         dbo.VasetehLevelProduct INNER JOIN " +
                       "  dbo.Customer ON dbo.VasetehLevelProduct.VasetehId = dbo.Customer.CustomerId ";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                VasetehLevelProductDTO VasetehLevelProductDto = new VasetehLevelProductDTO();
                                // The (int) unboxing needs the id column to be SQL int exactly.
                                VasetehLevelProductDto.VasetehLevelProductId = (int)dr["VasetehLevelProductId"];
                                VasetehLevelProductDto.FullName = dr["FullName"].ToString();
                                // Convert.ToDecimal throws on a NULL SahmVaseteh, and the catch
                                // then returns only the rows added before it.
                                VasetehLevelProductDto.SahmVaseteh = Convert.ToDecimal(dr["SahmVaseteh"]);
                                temp.Add(VasetehLevelProductDto);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return temp;
        }


    }
}
