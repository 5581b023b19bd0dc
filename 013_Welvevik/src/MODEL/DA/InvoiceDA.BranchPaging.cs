/*
 * Reads invoice data from SQL Server for display. One method returns a single page of invoice
 * summaries tagged with a branch serial and name given by the caller. The other returns every
 * purchase and production movement of one product in date and time order. The paging method
 * numbers rows with ROW_NUMBER inside a common table expression and maps each row to a
 * BranchInvoiceDTO by column ordinal. The movement method fills a DataSet table named InvoiceKTJ.
 * Both open their own connection and dispose of it on exit, and on any exception they show the
 * message in a DevExpress message box and return what was gathered instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        #region Select

        /// <summary>
        /// pageIndex is zero-based. sortColumn and Criteria are spliced into the SQL text as given:
        /// the first becomes the ROW_NUMBER ordering expression and the second goes right after the
        /// joins. Both must therefore be T-SQL fragments that fit those positions and refer to the
        /// joined tables. The branch serial and name filter nothing; they are only echoed into
        /// every returned row.
        /// </summary>
        public async Task<List<BranchInvoiceDTO>> LoadPageFromDbAsync(string connStr, int pageIndex, int pageSize, string sortColumn, string sortDirection, string BranchSerial, string BranchName, string Criteria)
        {
            List<BranchInvoiceDTO> list = new List<BranchInvoiceDTO>();

            // Only a value that trims to DESC, in any letter case, gives descending order, so "
            // desc " gives DESC. Null, empty or anything else, such as "Descending", falls back to
            // ASC.
            string safeDirection = (sortDirection != null && string.Equals(sortDirection.Trim(), "DESC", StringComparison.OrdinalIgnoreCase)) ? "DESC" : "ASC";

            // Rows are numbered by the caller's sort inside myPage, and only the row numbers
            // between @StartRow and @EndRow are returned, in that order. Each known one-letter
            // InvoiceType becomes its display title, and any other or NULL type becomes an empty
            // string. TotalPrice adds SumMaliat, SumAvarez and GerdShodeh to the stored total,
            // counting each NULL as zero, so 1000 + 90 + NULL + 5 gives 1095; a NULL stored total
            // still makes the sum NULL. Customer is a left join, so invoices without a customer
            // stay in with an empty FullName. The inner join to Users drops invoices whose UserId
            // matches no user.
            string T_Sql = " WITH myPage AS ( " +
                           " SELECT     dbo.Invoice.InvoiceId," +
                           " @BranchSerial AS BranchSerial ," +
                           " @BranchName AS BranchName ," +
                           " cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                           "          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                           "           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                           "           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                           "           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                           "          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                           "          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                           "          ELSE '' END AS nvarchar(30))" +
                           "    AS InvoiceTypeTitle, " +
                           "dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, " +
                           " dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                           "  + ISNULL(dbo.Invoice.GerdShodeh, 0) " +
                           "  AS TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName, " +
                           "  dbo.Users.UserName " +
                           "  , dbo.Invoice.Description, " +
                           " ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment," +
                           "  dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh,ISNULL(dbo.Invoice.TotalVazn,0.0) AS TotalVazn, ISNULL(dbo.Invoice.SumFewBox,0) AS SumFewBox, "+
                           "ROW_NUMBER() OVER (ORDER BY " + sortColumn + " " + safeDirection + " ) AS RowNUM " +
                           " FROM         dbo.Invoice INNER JOIN " +
                           "       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                           " LEFT OUTER JOIN " +
                           "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                           Criteria +
                           " ) SELECT * From myPage WHERE RowNUM BETWEEN (@StartRow) AND (@EndRow) Order By RowNUM ";

            using (SqlConnection conn = new SqlConnection(connStr))
            using (SqlCommand cmd = new SqlCommand(T_Sql, conn))
            {
                // This is an inclusive, one-based row window for the zero-based page: pageIndex 2
                // with pageSize 20 gives rows 41 to 60. A pageSize of 0 gives a start of 1 and an
                // end of 0, so no rows come back.
                int startRow = (pageIndex * pageSize) + 1;
                int endRow = (pageIndex + 1) * pageSize;

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StartRow", startRow);
                cmd.Parameters.AddWithValue("@EndRow", endRow);
                // A null branch serial or name is sent as an empty string, because a parameter
                // whose value is null is not sent to SQL Server at all. The DTOs below still
                // receive the original arguments, which may be null.
                cmd.Parameters.AddWithValue("@BranchSerial", (object)BranchSerial ?? string.Empty);
                cmd.Parameters.AddWithValue("@BranchName", (object)BranchName ?? string.Empty);

                try
                {
                    await conn.OpenAsync();

                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                    {
                        // Get the ordinal number for each column name; this is expensive, so we only want to do it once
                        int InvoiceId_col_pos = reader.GetOrdinal("InvoiceId");
                        int InvoiceTypeTitle_col_pos = reader.GetOrdinal("InvoiceTypeTitle");
                        int InvoiceNumber_col_pos = reader.GetOrdinal("InvoiceNumber");
                        int InvoiceDate_col_pos = reader.GetOrdinal("InvoiceDate");
                        int TimeUser_col_pos = reader.GetOrdinal("TimeUser");
                        int SubTotalPrice_col_pos = reader.GetOrdinal("SubTotalPrice");
                        int TotalDiscount_col_pos = reader.GetOrdinal("TotalDiscount");
                        int TotalCharge_col_pos = reader.GetOrdinal("TotalCharge");
                        int SumMaliat_col_pos = reader.GetOrdinal("SumMaliat");
                        int SumAvarez_col_pos = reader.GetOrdinal("SumAvarez");
                        int TotalPrice_col_pos = reader.GetOrdinal("TotalPrice");
                        int TotalProduct_col_pos = reader.GetOrdinal("TotalProduct");
                        int FullName_col_pos = reader.GetOrdinal("FullName");
                        int UserName_col_pos = reader.GetOrdinal("UserName");
                        int Description_col_pos = reader.GetOrdinal("Description");
                        int ExtraComment_col_pos = reader.GetOrdinal("ExtraComment");
                        int FNaghd_col_pos = reader.GetOrdinal("FNaghd");
                        int Fcart_col_pos = reader.GetOrdinal("Fcart");
                        int FCheck_col_pos = reader.GetOrdinal("FCheck");
                        int FNesieh_col_pos = reader.GetOrdinal("FNesieh");
                        int TotalVazn_col_pos = reader.GetOrdinal("TotalVazn");
                        int SumFewBox_col_pos = reader.GetOrdinal("SumFewBox");

                        // Each field is set only when its column is not NULL, so a NULL leaves the
                        // DTO's default value. FullName, ExtraComment, TotalVazn and SumFewBox are
                        // already wrapped in ISNULL by the query, so they are always set.
                        while (await reader.ReadAsync())
                        {
                            BranchInvoiceDTO dto = new BranchInvoiceDTO();

                            if (!reader.IsDBNull(InvoiceId_col_pos))
                                dto.InvoiceId = Convert.ToInt32(reader[InvoiceId_col_pos]);
                            // The branch fields come from the arguments, not the reader, so a null
                            // argument stays null here even though the query returned an empty
                            // string for it.
                            dto.BranchSerial = BranchSerial;
                            dto.BranchName = BranchName;
                            if (!reader.IsDBNull(InvoiceTypeTitle_col_pos))
                                dto.InvoiceTypeTitle = Convert.ToString(reader[InvoiceTypeTitle_col_pos]);
                            if (!reader.IsDBNull(InvoiceNumber_col_pos))
                                dto.InvoiceNumber = Convert.ToInt32(reader[InvoiceNumber_col_pos]);
                            if (!reader.IsDBNull(InvoiceDate_col_pos))
                                dto.InvoiceDate = Convert.ToDateTime(reader[InvoiceDate_col_pos]);
                            if (!reader.IsDBNull(TimeUser_col_pos))
                                dto.TimeUser = Convert.ToString(reader[TimeUser_col_pos]);
                            if (!reader.IsDBNull(SubTotalPrice_col_pos))
                                dto.SubTotalPrice = Convert.ToDecimal(reader[SubTotalPrice_col_pos]);
                            if (!reader.IsDBNull(TotalDiscount_col_pos))
                                dto.TotalDiscount = Convert.ToDecimal(reader[TotalDiscount_col_pos]);
                            if (!reader.IsDBNull(TotalCharge_col_pos))
                                dto.TotalCharge = Convert.ToDecimal(reader[TotalCharge_col_pos]);
                            if (!reader.IsDBNull(SumMaliat_col_pos))
                                dto.SumMaliat = Convert.ToDecimal(reader[SumMaliat_col_pos]);
                            if (!reader.IsDBNull(SumAvarez_col_pos))
                                dto.SumAvarez = Convert.ToDecimal(reader[SumAvarez_col_pos]);
                            if (!reader.IsDBNull(TotalPrice_col_pos))
                                dto.TotalPrice = Convert.ToDecimal(reader[TotalPrice_col_pos]);
                            if (!reader.IsDBNull(TotalProduct_col_pos))
                                dto.TotalProduct = Convert.ToDecimal(reader[TotalProduct_col_pos]);
                            if (!reader.IsDBNull(FullName_col_pos))
                                dto.FullName = Convert.ToString(reader[FullName_col_pos]);
                            if (!reader.IsDBNull(UserName_col_pos))
                                dto.UserName = Convert.ToString(reader[UserName_col_pos]);
                            if (!reader.IsDBNull(Description_col_pos))
                                dto.Description = Convert.ToString(reader[Description_col_pos]);
                            if (!reader.IsDBNull(ExtraComment_col_pos))
                                dto.ExtraComment = Convert.ToString(reader[ExtraComment_col_pos]);
                            if (!reader.IsDBNull(FNaghd_col_pos))
                                dto.FNaghd = Convert.ToDecimal(reader[FNaghd_col_pos]);
                            if (!reader.IsDBNull(Fcart_col_pos))
                                dto.Fcart = Convert.ToDecimal(reader[Fcart_col_pos]);
                            if (!reader.IsDBNull(FCheck_col_pos))
                                dto.FCheck = Convert.ToDecimal(reader[FCheck_col_pos]);
                            if (!reader.IsDBNull(FNesieh_col_pos))
                                dto.FNesieh = Convert.ToDecimal(reader[FNesieh_col_pos]);
                            if (!reader.IsDBNull(TotalVazn_col_pos))
                                dto.TotalVazn = Convert.ToDecimal(reader[TotalVazn_col_pos]);
                            if (!reader.IsDBNull(SumFewBox_col_pos))
                                dto.SumFewBox = Convert.ToInt32(reader[SumFewBox_col_pos]);

                            list.Add(dto);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from opening, executing or reading are shown to the user rather than
                    // thrown. The rows read before the failure are still returned, so a failure
                    // yields a partial or empty list instead of an exception.
                    XtraMessageBox.Show(ex.Message);
                }

                return list;
            }
        }

        #endregion

        /// <summary>
        /// Returns one DataSet whose InvoiceKTJ table lists every recorded movement of the given
        /// product across purchase invoices and production records, with no date range. It uses the
        /// connection string held in this class's _ConSTR.
        /// </summary>
        public DataSet TotalInvoiceKTJ_UnlimitDateTime(int _ProductId)
        {
            DataSet Tmpds = new DataSet();

            using (SqlConnection Tmpcon = new SqlConnection(_ConSTR))
            using (SqlCommand Tmpcommand = new SqlCommand())
            {
                Tmpcommand.Connection = Tmpcon;
                Tmpcommand.CommandType = CommandType.Text;

                // There are three sources: purchase invoice lines of type K, production headers of
                // type T whose own ProductId matches, and production item lines of type J priced
                // at their AvePurchasePrice. Each branch yields the same eight columns in the same
                // order, which UNION ALL requires, with DiscountValue fixed at 0.0 for production
                // rows. The combined rows are then sorted by InvoiceDate and then InvoiceTime.
                Tmpcommand.CommandText = " SELECT     TOP (100) PERCENT Id, InvoiceType, InvoiceDate, InvoiceTime, UOMId, Few, Price, DiscountValue " +
                                   "    FROM(SELECT     TOP(100) PERCENT dbo.Invoice.InvoiceId AS Id, dbo.Invoice.InvoiceType, dbo.Invoice.InvoiceDate, " +
                                   " dbo.Invoice.TimeUser AS InvoiceTime, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountValue " +
                                   "    FROM         dbo.Invoice INNER JOIN " +
                                   "    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                   "    WHERE(dbo.Invoice.InvoiceType = 'K') AND(dbo.InvoiceItem.ProductId = @ProductId) " +
                                   "    UNION ALL " +
                                   "    SELECT     TOP(100) PERCENT Invoice_TolidId AS Id, InvoiceType, InvoiceDate, InvoiceTime, UOMId, Few, Price, 0.0 AS DiscountValue " +
                                   "    FROM         dbo.Invoice_Tolid " +
                                   "    WHERE(InvoiceType = 'T') AND(ProductId = @ProductId) " +
                                   "    UNION ALL " +
                                   "    SELECT     TOP(100) PERCENT Invoice_Tolid_1.Invoice_TolidId AS Id, Invoice_Tolid_1.InvoiceType, Invoice_Tolid_1.InvoiceDate, Invoice_Tolid_1.InvoiceTime, dbo.Invoice_TolidItem.UOMId, " +
                                   "                           dbo.Invoice_TolidItem.Few, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 0.0 AS DiscountValue " +
                                   "    FROM         dbo.Invoice_Tolid AS Invoice_Tolid_1 INNER JOIN " +
                                   "    dbo.Invoice_TolidItem ON Invoice_Tolid_1.Invoice_TolidId = dbo.Invoice_TolidItem.Invoice_TolidId " +
                                   "    WHERE(Invoice_Tolid_1.InvoiceType = 'J') AND(dbo.Invoice_TolidItem.ProductId = @ProductId)) AS derivedtbl_1 " +
                                   "    ORDER BY InvoiceDate, InvoiceTime ";

                Tmpcommand.Parameters.Clear();
                Tmpcommand.Parameters.AddWithValue("@ProductId", _ProductId);


                try
                {
                    // The connection is opened here, so Fill uses it as it is and leaves it open;
                    // the using block closes it.
                    Tmpcon.Open();

                    using (SqlDataAdapter Tmpda = new SqlDataAdapter(Tmpcommand))
                    {
                        Tmpda.SelectCommand = Tmpcommand;
                        // A CommandTimeout of 0 removes the ADO.NET time limit, so a long scan
                        // over the product's whole history is not cut off.
                        Tmpda.SelectCommand.CommandTimeout = 0;
                        Tmpda.Fill(Tmpds, "InvoiceKTJ");
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown instead of thrown. If the failure happened before Fill
                    // ran, the DataSet comes back with no tables.
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return Tmpds;
            }
        }
    }
}
