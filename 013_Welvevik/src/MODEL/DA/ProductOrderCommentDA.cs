/*
 * Reads and writes rows of the dbo.ProductOrderComments table, using Dapper for reads and plain
 * SqlCommand objects for insert, delete and update. Each method opens and disposes its own
 * connection from the connection string captured at construction. Update follows the same
 * optimistic-concurrency pattern as ProductMainGroupDA: it re-reads the row with GetById, compares
 * the myTimeStamp values, and re-checks the stamp in the UPDATE's WHERE clause. Errors are shown
 * in a DevExpress message box; Insert and Delete report nothing back to the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class ProductOrderCommentDA
    {
        private string _ConSTR;
        /// <summary>
        /// Copies the static SplashForm.ConStr, which must be set before construction.
        /// </summary>
        public ProductOrderCommentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the comment with its stamp. It returns null both when no row has this id and
        /// when the query throws, because the catch block clears the result before showing the
        /// error.
        /// </summary>
        public ProductOrderCommentDATA GetById(int ProductOrderCommentId)
        {
            ProductOrderCommentDATA productOrderComment_Data = new ProductOrderCommentDATA();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect =
                        "select ProductOrderCommentId,ProductOrderComment,myTimeStamp " +
                        " from ProductOrderComments " +
                        " where ProductOrderCommentId=@ProductOrderCommentId ";

                    productOrderComment_Data = con.Query<ProductOrderCommentDATA>(SQLSelect,
                            new { ProductOrderCommentId = ProductOrderCommentId }).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                productOrderComment_Data = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
            return productOrderComment_Data;


        }

        /// <summary>
        /// Adds a comment through the InsertToProductOrderComments stored procedure, passing only
        /// its text. Any error is shown but not returned, so the caller cannot tell whether the
        /// insert happened.
        /// </summary>
        public void Insert(ProductOrderCommentDATA ProductOrderCommentData)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToProductOrderComments";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductOrderComment", ProductOrderCommentData.ProductOrderComment);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by id with a parameterized statement; an id that does not exist affects no rows
        /// and is not reported.
        /// </summary>
        public void Delete(int ProductOrderCommentId)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From ProductOrderComments " +
                        " where ProductOrderCommentId=@ProductOrderCommentId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductOrderCommentId", ProductOrderCommentId);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// Saves the comment text and sets NetWorkCode. The code is 0 on success, 1 when the stored
        /// stamp differs from the caller's or the UPDATE matches no row, and -1 when the row cannot
        /// be read or the update throws.
        /// </summary>
        public void Update(ProductOrderCommentDATA ProductOrderCommentData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            ProductOrderCommentDATA productOrderCommentGroup_Data = GetById(ProductOrderCommentData.ProductOrderCommentId);

            // GetById yields null both for a missing row and for a failed read, so both cases end
            // here with -1.
            if (productOrderCommentGroup_Data == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Stamp comparison runs element by element over the stored stamp's length. The
                // first differing element returns 1 before the connection for the update is
                // opened.
                int L = productOrderCommentGroup_Data.MyTimeStamp.GetLength(0);

                for (int I = 0; I < L; I++)
                {
                    string NV = ProductOrderCommentData.MyTimeStamp.GetValue(I).ToString();
                    string OV = productOrderCommentGroup_Data.MyTimeStamp.GetValue(I).ToString();

                    if (NV != OV)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }


                using (SqlConnection conn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;

                        // Matching on myTimeStamp as well as the id makes the write affect zero
                        // rows if the row changed after the comparison above.
                        cmd.CommandText = "update ProductOrderComments " +
                            "set ProductOrderComment=@ProductOrderComment " +
                            "where ProductOrderCommentId=@ProductOrderCommentId and myTimeStamp=@myTimeStamp";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductOrderComment", ProductOrderCommentData.ProductOrderComment);
                        cmd.Parameters.AddWithValue("@ProductOrderCommentId", ProductOrderCommentData.ProductOrderCommentId);
                        cmd.Parameters.AddWithValue("@myTimeStamp", ProductOrderCommentData.MyTimeStamp);

                        try
                        {
                            conn.Open();
                            if (cmd.ExecuteNonQuery() == 0)
                            {
                                NetWorkCode = 1;
                            }
                        }
                        catch (Exception e)
                        {
                            NetWorkCode = -1;
                            DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns comments as DTOs with Criteria appended verbatim after the FROM clause. An empty
        /// string returns every row; otherwise it must be a complete SQL fragment such as a WHERE
        /// or ORDER BY clause. On error an empty list is returned.
        /// </summary>
        public List<ProductOrderCommentDTO> FindDTO(string Criteria)
        {
            List<ProductOrderCommentDTO> LI = new List<ProductOrderCommentDTO>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect = "SELECT  ProductOrderCommentId,ProductOrderComment " +
                        " FROM   dbo.ProductOrderComments " + Criteria;

                    LI = con.Query<ProductOrderCommentDTO>(SQLSelect).ToList();
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1);
            }

            return LI;
        }
    }
}
