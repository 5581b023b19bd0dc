/*
 * Reads and writes rows of the InvoiceItemHavalehOutItem table in SQL Server. Insert, the two
 * deletes and the detail query run on a SqlCommand the caller supplies, so they use whatever
 * connection and transaction the caller has attached to it. Each of these methods resets the
 * command text and parameters, so one command can be passed through several calls in a row. The
 * two sum methods open their own connection through Dapper instead, so they run outside the
 * caller's command and transaction. The read methods show the exception text in a DevExpress
 * message box and then rethrow, while the write methods let exceptions reach the caller directly.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Dapper;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class InvoiceItemHavalehOutItemDA
    {

        /// <summary>
        /// Connection string read once from SplashForm.ConStr in the constructor; only the Dapper
        /// sum methods use it, and a later change to SplashForm.ConStr does not reach an instance
        /// that already exists.
        /// </summary>
        string _ConSTR;
        public InvoiceItemHavalehOutItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Adds one item row through the caller's command; the command's connection must already be
        /// open, and any transaction must already be set on the command, because this method
        /// neither opens the connection nor commits.
        /// </summary>
        public void Insert(InvoiceItemHavalehOutItemDATA InvoiceItemHavalehOutItem_DATA, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // The column list and the VALUES list are matched by position, so adding a column
            // means adding it at the same place in both lists and adding a matching AddWithValue
            // below.
            theCommand.CommandText = "Insert Into InvoiceItemHavalehOutItem " +
                                            " (InvoiceItemHavalehOutId," +
                                            "InvoiceItemHavalehInItemId,AnbarAmaniId,AnbarId,ProductId,ProductCode,BaseUOMId" +
                                            ",UOMId,FewInUOM,Few,Vazn,FewBox,Description)" +
                                            " Values " +
                                            " (@InvoiceItemHavalehOutId," +
                                            "@InvoiceItemHavalehInItemId,@AnbarAmaniId,@AnbarId,@ProductId,@ProductCode" +
                                            ",@BaseUOMId,@UOMId,@FewInUOM,@Few,@Vazn,@FewBox,@Description) ";
            // Clearing is needed because the command is shared between calls; without it,
            // parameters from an earlier Insert or Delete on the same command would still be
            // attached.
            theCommand.Parameters.Clear();
            // AddWithValue takes the SQL type from the runtime type of each property, for example
            // int for the header id and long for the in-item id.
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehOutId", InvoiceItemHavalehOutItem_DATA.InvoiceItemHavalehOutId);
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehInItemId", InvoiceItemHavalehOutItem_DATA.InvoiceItemHavalehInItemId);
            theCommand.Parameters.AddWithValue("@AnbarAmaniId", InvoiceItemHavalehOutItem_DATA.AnbarAmaniId);
            theCommand.Parameters.AddWithValue("@AnbarId", InvoiceItemHavalehOutItem_DATA.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", InvoiceItemHavalehOutItem_DATA.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", InvoiceItemHavalehOutItem_DATA.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", InvoiceItemHavalehOutItem_DATA.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", InvoiceItemHavalehOutItem_DATA.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", InvoiceItemHavalehOutItem_DATA.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", InvoiceItemHavalehOutItem_DATA.Few);
            theCommand.Parameters.AddWithValue("@Vazn", InvoiceItemHavalehOutItem_DATA.Vazn);
            theCommand.Parameters.AddWithValue("@FewBox", InvoiceItemHavalehOutItem_DATA.FewBox);
            theCommand.Parameters.AddWithValue("@Description", InvoiceItemHavalehOutItem_DATA.Description);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every item row of one out-header in a single statement; if no row matches,
        /// nothing happens and no error is raised, and the header row itself is not touched.
        /// </summary>
        public void Delete(int InvoiceItemHavalehOutId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete " +
                                            " From InvoiceItemHavalehOutItem " +
                                            " where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId";


            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehOutId", InvoiceItemHavalehOutId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every out-item that points at the given in-item, whichever out-header it belongs
        /// to; the id is a long here, while Delete takes an int header id.
        /// </summary>
        public void DeleteByInvoiceItemHavalehInItemId(long InvoiceItemHavalehInItemId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete " +
                                            " From InvoiceItemHavalehOutItem " +
                                            " where InvoiceItemHavalehInItemId=@InvoiceItemHavalehInItemId";


            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehInItemId", InvoiceItemHavalehInItemId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the total base quantity (Few times FewInUOM) already issued against one in-item
        /// by every out-header except the given one. For example, if in-item 7 has rows under
        /// header 1 (Few 2, FewInUOM 12) and header 2 (Few 3, FewInUOM 1), then calling with header
        /// 2 returns 24 and calling with header 1 returns 3.
        /// </summary>
        public decimal GetSumOldHavalehInToAnbarElseThis(int InvoiceItemHavalehOutId, long InvoiceItemHavalehInItemId)
        {
            decimal Qty =0;

            try
            {
                // A fresh connection is opened here instead of using a caller's command, so this
                // query is not enlisted in any transaction the caller holds open.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The INNER JOIN drops items whose header row does not exist; ISNULL turns the
                    // NULL that SUM gives over zero rows into 0.0.
                    string sqlQuery = " SELECT  ISNULL(SUM(dbo.InvoiceItemHavalehOutItem.Few * dbo.InvoiceItemHavalehOutItem.FewInUOM), 0.0) AS SumOldHavalehInToAnbar " +
                                   "  FROM dbo.InvoiceItemHavalehOut INNER JOIN " +
                                   "  dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId " +
                                   "  WHERE (dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId <> @InvoiceItemHavalehOutId) AND " +
                                   "        (dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = @InvoiceItemHavalehInItemId) ";

                    // An aggregate with no GROUP BY always yields exactly one row, which is what
                    // QuerySingle requires; any other row count would make QuerySingle throw.
                    Qty =
                        db.QuerySingle<decimal>(sqlQuery, new { InvoiceItemHavalehOutId = InvoiceItemHavalehOutId, InvoiceItemHavalehInItemId = InvoiceItemHavalehInItemId },null,null,CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown unchanged, so callers still see
                // the exception and the method never returns 0 on failure.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);
                throw;
            }

            return Qty;
        }
        /// <summary>
        /// Criteria is appended verbatim after the last JOIN, so it must start with a clause such
        /// as WHERE or ORDER BY and use table-qualified column names where a name exists in more
        /// than one joined table.
        /// </summary>
        public List<InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA> GetInvoiceItemHavalehOutItemByInvoiceItemHavalehInItemId(string Criteria, SqlCommand theCommand)
        {
            var res = new List<InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA>();
            theCommand.CommandType = CommandType.Text;

            // Product_Anbar is joined on both AnbarId and ProductId, so an item appears only if
            // its product is registered in that same Anbar; Product then supplies ProductName.
            theCommand.CommandText = " SELECT     dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, " +
                    "  dbo.InvoiceItemHavalehOutItem.AnbarAmaniId, dbo.InvoiceItemHavalehOutItem.AnbarId, dbo.InvoiceItemHavalehOutItem.ProductId, dbo.InvoiceItemHavalehOutItem.ProductCode,  " +
                    " dbo.InvoiceItemHavalehOutItem.BaseUOMId, dbo.InvoiceItemHavalehOutItem.UOMId, dbo.InvoiceItemHavalehOutItem.FewInUOM, dbo.InvoiceItemHavalehOutItem.Few,  " +
                    " dbo.InvoiceItemHavalehOutItem.Vazn, dbo.InvoiceItemHavalehOutItem.FewBox, dbo.InvoiceItemHavalehOutItem.Description, dbo.Product.ProductName,  " +
                    " dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate " +
                    " FROM         dbo.InvoiceItemHavalehOut INNER JOIN " +
                     " dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN " +
                     " dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                     " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " + Criteria;
            // All parameters are removed, so Criteria must carry literal values; any @name inside
            // it would be an undeclared variable.
            theCommand.Parameters.Clear();
            
            try
            {
                // The reader runs on the caller's connection, which must be open and, unless MARS
                // is enabled, must have no other reader open on it; the using block closes the
                // reader even when mapping throws.
                using (var reader = theCommand.ExecuteReader())
                {
                    // Column positions are looked up once, before the loop, and reused for every
                    // row; GetOrdinal throws if a name is not in the select list.
                    int InvoiceItemHavalehOutItemIdOrdinal = reader.GetOrdinal("InvoiceItemHavalehOutItemId");
                    int InvoiceItemHavalehOutIdOrdinal = reader.GetOrdinal("InvoiceItemHavalehOutId");
                    int InvoiceItemHavalehInItemIdOrdinal = reader.GetOrdinal("InvoiceItemHavalehInItemId");
                    int AnbarAmaniIdOrdinal = reader.GetOrdinal("AnbarAmaniId");
                    int AnbarIdOrdinal = reader.GetOrdinal("AnbarId");
                    int ProductIdOrdinal = reader.GetOrdinal("ProductId");
                    int ProductCodeOrdinal = reader.GetOrdinal("ProductCode");
                    int BaseUOMIdOrdinal = reader.GetOrdinal("BaseUOMId");
                    int UOMIdOrdinal = reader.GetOrdinal("UOMId");
                    int FewOrdinal = reader.GetOrdinal("Few");
                    int FewInUOMOrdinal = reader.GetOrdinal("FewInUOM");
                    int VaznOrdinal = reader.GetOrdinal("Vazn");
                    int FewBoxOrdinal = reader.GetOrdinal("FewBox");
                    int DescriptionOrdinal = reader.GetOrdinal("Description");
                    int ProductNameOrdinal = reader.GetOrdinal("ProductName");
                    int HavalehNumberOrdinal = reader.GetOrdinal("HavalehNumber");
                    int HavalehDateOrdinal = reader.GetOrdinal("HavalehDate");


                    while (reader.Read())
                    {
                        InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA list_DATA = new InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA();

                        // A NULL column leaves the property at its default value, so NULL and 0 or
                        // null cannot be told apart in the result.
                        if (!reader.IsDBNull(InvoiceItemHavalehInItemIdOrdinal))
                            list_DATA.InvoiceItemHavalehInItemId = Convert.ToInt64(reader[InvoiceItemHavalehInItemIdOrdinal]);
                        if (!reader.IsDBNull(InvoiceItemHavalehOutIdOrdinal))
                            list_DATA.InvoiceItemHavalehOutId = Convert.ToInt32(reader[InvoiceItemHavalehOutIdOrdinal]);
                        if (!reader.IsDBNull(InvoiceItemHavalehInItemIdOrdinal))
                            list_DATA.InvoiceItemHavalehInItemId = Convert.ToInt64(reader[InvoiceItemHavalehInItemIdOrdinal]);
                        if (!reader.IsDBNull(AnbarAmaniIdOrdinal))
                            list_DATA.AnbarAmaniId = Convert.ToInt32(reader[AnbarAmaniIdOrdinal]);
                        if (!reader.IsDBNull(AnbarIdOrdinal))
                            list_DATA.AnbarId = Convert.ToInt32(reader[AnbarIdOrdinal]);
                        if (!reader.IsDBNull(ProductIdOrdinal))
                            list_DATA.ProductId = Convert.ToInt32(reader[ProductIdOrdinal]);
                        if (!reader.IsDBNull(ProductCodeOrdinal))
                            list_DATA.ProductCode = Convert.ToString(reader[ProductCodeOrdinal]);
                        if (!reader.IsDBNull(BaseUOMIdOrdinal))
                            list_DATA.BaseUOMId = Convert.ToInt32(reader[BaseUOMIdOrdinal]);
                        if (!reader.IsDBNull(UOMIdOrdinal))
                            list_DATA.UOMId = Convert.ToInt32(reader[UOMIdOrdinal]);
                        // Few, FewInUOM and Vazn are converted to decimal and FewBox to int;
                        // Convert throws if a stored value does not fit the target type.
                        if (!reader.IsDBNull(FewOrdinal))
                            list_DATA.Few = Convert.ToDecimal(reader[FewOrdinal]);
                        if (!reader.IsDBNull(FewInUOMOrdinal))
                            list_DATA.FewInUOM = Convert.ToDecimal(reader[FewInUOMOrdinal]);
                        if (!reader.IsDBNull(VaznOrdinal))
                            list_DATA.Vazn = Convert.ToDecimal(reader[VaznOrdinal]);
                        if (!reader.IsDBNull(FewBoxOrdinal))
                            list_DATA.FewBox = Convert.ToInt32(reader[FewBoxOrdinal]);
                        if (!reader.IsDBNull(DescriptionOrdinal))
                            list_DATA.Description = Convert.ToString(reader[DescriptionOrdinal]);
                        if (!reader.IsDBNull(ProductNameOrdinal))
                            list_DATA.ProductName = Convert.ToString(reader[ProductNameOrdinal]);
                        // HavalehNumber and HavalehDate come from the joined header row, so every
                        // item of one header carries the same two values.
                        if (!reader.IsDBNull(HavalehNumberOrdinal))
                            list_DATA.HavalehNumber = Convert.ToInt32(reader[HavalehNumberOrdinal]);
                        if (!reader.IsDBNull(HavalehDateOrdinal))
                            list_DATA.HavalehDate = Convert.ToDateTime(reader[HavalehDateOrdinal]);
                        // If no row matches, the method returns an empty list, not null.
                        res.Add(list_DATA);
                    }
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);
                throw;
            }
            return res;
        }
        /// <summary>
        /// Returns the total base quantity issued out against all in-items of one invoice item. For
        /// example, in-items 10 and 11 of invoice item 5 with out rows (Few 4, FewInUOM 6) and (Few
        /// 1, FewInUOM 6) give 24 + 6 = 30, and 0 when nothing has been issued.
        /// </summary>
        public decimal GetSumTahvilShodeh(long InvoiceItemId)
        {
            decimal SumTahvilShodeh = 0;

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The join runs from in-items to out-items, so only in-items that have at
                    // least one out-item add anything to the sum.
                    string sqlQuery = " SELECT     ISNULL(SUM(dbo.InvoiceItemHavalehOutItem.Few * dbo.InvoiceItemHavalehOutItem.FewInUOM), 0.0) AS SumTahvilShodeh " +
                                      "  FROM dbo.InvoiceItemHavalehInItem INNER JOIN " +
                                      "  dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId " +
                                      "  WHERE (dbo.InvoiceItemHavalehInItem.InvoiceItemId = @InvoiceItemId) ";

                    SumTahvilShodeh =
                        db.QuerySingle<decimal>(sqlQuery, new { InvoiceItemId = InvoiceItemId }, null, null, CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);
                throw;
            }

            return SumTahvilShodeh;
        }
    }
}
