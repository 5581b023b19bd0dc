/*
 * Fills and reads a scratch table, AnbargardaniTajmiTemp, whose rows are tagged with a PcName so
 * that each name's rows are kept apart. Insert first deletes the rows already held for the first
 * item's PcName, then inserts each item on its own connection, and on any insert failure it
 * removes that PcName's rows again and returns false. SumAllSimilarByProductId groups one PcName's
 * rows by product and sums the counted quantity, and Delete clears one PcName's rows.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class AnbargardaniTajmiTempDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built.
        /// </summary>
        private string _ConSTR;

        public AnbargardaniTajmiTempDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Expects a non-empty list whose items all share one PcName, because only myList[0].PcName
        /// is cleared before the inserts. Returns true when every row was inserted.
        /// </summary>
        public bool Insert(IList<AnbargardaniTajmiTempDATA> myList)
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    command.CommandText = "Delete From AnbargardaniTajmiTemp  where PcName=@PcName ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PcName", myList[0].PcName);

                    try
                    {
                        connection.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        // If the clearing delete fails, nothing is inserted and the method returns
                        // false.
                        return false;
                    }
                }
            }

            for (int i = 0; i < myList.Count; i++)
            {
                // Each row gets its own connection and no transaction, so rows already inserted
                // stay in place until Delete removes them.
                using (SqlConnection connection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;

                        command.CommandText = " Insert Into AnbargardaniTajmiTemp  " +
                            "(PcName,ProductId,ProductMainGroupName,ProductSubGroupName,ProductCode,ProductFanniCode,ProductName,UOMName,Exist,Shomaresh)  " +
                            "values  (@PcName,@ProductId,@ProductMainGroupName,@ProductSubGroupName,@ProductCode,@ProductFanniCode,@ProductName,@UOMName,@Exist,@Shomaresh)  " +
                            "select scope_identity() as AnbargardaniTajmiTempId ";

                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PcName", myList[i].PcName);
                        command.Parameters.AddWithValue("@ProductId", myList[i].ProductId);
                        command.Parameters.AddWithValue("@ProductMainGroupName", myList[i].ProductMainGroupName);
                        command.Parameters.AddWithValue("@ProductSubGroupName", myList[i].ProductSubGroupName);
                        command.Parameters.AddWithValue("@ProductCode", myList[i].ProductCode);
                        command.Parameters.AddWithValue("@ProductFanniCode", myList[i].ProductFanniCode);
                        command.Parameters.AddWithValue("@ProductName", myList[i].ProductName);
                        command.Parameters.AddWithValue("@UOMName", myList[i].UOMName);
                        command.Parameters.AddWithValue("@Exist", myList[i].Exist);
                        command.Parameters.AddWithValue("@Shomaresh", myList[i].Shomaresh);

                        try
                        {
                            connection.Open();
                            Convert.ToInt32(command.ExecuteScalar());
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            // Removes every row for this PcName, including the rows inserted
                            // earlier in this call, so a failed Insert does not leave a
                            // half-filled set for that name.
                            Delete(myList[i].PcName);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Groups one PcName's rows by ProductId, both group names, ProductName and Exist, summing
        /// Shomaresh. For example, two rows for product 5, each with Exist 10 and with Shomaresh 3
        /// and 4, become one row with Exist 10 and Shomaresh 7. Rows for the same product with
        /// different Exist values stay separate.
        /// </summary>
        public IList<AnbargardaniTajmiTempDATA> SumAllSimilarByProductId(string PcName)
        {

            IList<AnbargardaniTajmiTempDATA> myList = new List<AnbargardaniTajmiTempDATA>();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // ProductCode, ProductFanniCode and UOMName come from the current Product and
                    // UOM rows, not from the scratch rows. The inner joins drop products that are
                    // missing or have no matching UOM.
                    string sqlCommand = " SELECT  dbo.Product.ProductId, t.ProductMainGroupName, t.ProductSubGroupName, t.ProductName, " +
                        " dbo.Product.ProductCode, dbo.Product.ProductFanniCode, t.Exist, t.Shomaresh, dbo.UOM.UOMName  " +
                        "FROM         (SELECT     ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, Exist, SUM(Shomaresh) AS Shomaresh  " +
                        " FROM         dbo.AnbargardaniTajmiTemp " +
                        " WHERE     (PcName = @PcName) " +
                        " GROUP BY ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, Exist) AS t INNER JOIN  " +
                        " dbo.Product ON dbo.Product.ProductId = t.ProductId " +
                        " INNER JOIN  " +
                        " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId ";

                    myList = connection.Query<AnbargardaniTajmiTempDATA>(sqlCommand, new { PcName = PcName }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // Empty when the PcName has no rows or when the query fails.
            return myList;
        }

        /// <summary>
        /// Removes every scratch row for PcName. A failure is shown in a message box and is not
        /// reported to the caller.
        /// </summary>
        public void Delete(string PcName)
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    command.CommandText = "Delete From AnbargardaniTajmiTemp  where PcName=@PcName ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PcName", PcName);

                    try
                    {
                        connection.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }
}
