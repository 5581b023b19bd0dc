/*
 * Runs fixed whole-table UPDATE statements against the InvoiceItem table of the database named in
 * the constructor. Each method opens its own connection, executes one statement and closes it.
 * Failures are caught and shown in a message box, so no method reports an error to its caller.
 * Three methods fill gaps left by missing values: Arz and Tool become 1 where they are NULL or 0,
 * and Maliat and Avarez become 0 where they are NULL. UpdateProductAreaCol multiplies Few, Arz and
 * Tool, so UpdateArzCol and UpdateToolCol should run before it; otherwise a row with Arz NULL gets
 * ProductArea NULL, and a row with Tool 0 gets 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBToolsPlus.MODEL.DATA;

using DevExpress.XtraEditors;


namespace DBToolsPlus.MODEL.DA
{
    public class InvoiceItemDA
    {
        /// <summary>
        /// Connection string built once in the constructor and reused by every method; it is the
        /// only state the class holds.
        /// </summary>
        string _ConSTR;
        //------------------------------------------------
        public InvoiceItemDA(string _DBName)
        {
            string myServerName = System.Net.Dns.GetHostName().Trim().ToLower();

            // Targets the named SQL Server instance on this machine's own host name with Windows
            // authentication, using the caller's database as initial catalog.
            _ConSTR = "Data Source=" + myServerName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";

        }
        //------------------------------------------------
        public void UpdateInvoiceItemCol()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // There is no WHERE clause, so every row is recomputed. For example,
                    // SubTotalPrice 1000 and DiscountValue 150 give TotalPrice 850, while a NULL
                    // in either operand makes TotalPrice NULL.
                    cmd.CommandText = " UPDATE InvoiceItem SET TotalPrice = SubTotalPrice - DiscountValue ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The exception is swallowed after the message, so the caller continues as
                        // if the update had succeeded.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateArzCol()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // Only NULL or 0 rows change, and rows holding any other Arz keep it. A value
                    // of 1 leaves the product in UpdateProductAreaCol equal to Few times Tool.
                    cmd.CommandText = " UPDATE InvoiceItem SET Arz = 1"+
                                      " WHERE (Arz IS NULL) OR (Arz = 0)";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateToolCol()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // This follows the same rule as UpdateArzCol, applied to Tool: NULL and 0
                    // become 1, and any other value stays.
                    cmd.CommandText = " UPDATE InvoiceItem SET Tool = 1"+
                                      " WHERE (Tool IS NULL) OR (Tool = 0)";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateProductAreaCol()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // Every row is rewritten; for example, Few 5, Arz 1 and Tool 2 give
                    // ProductArea 10. The method must run again after any factor changes to keep
                    // the column current.
                    cmd.CommandText = " UPDATE InvoiceItem SET ProductArea = Few * Arz * Tool ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateMaliatIsNULLCol()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // Only NULL becomes 0; an existing 0 or any other value is left untouched.
                    cmd.CommandText = " UPDATE InvoiceItem SET Maliat = 0" +
                                      " WHERE (Maliat IS NULL) ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateAvarezIsNULLCol()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = " UPDATE InvoiceItem SET Avarez = 0" +
                                      " WHERE (Avarez IS NULL) ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        //------------------------------------------------
    }

}
