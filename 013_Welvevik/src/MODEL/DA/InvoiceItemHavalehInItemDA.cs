/*
 * Reads and writes rows of InvoiceItemHavalehInItem, where each row links an invoice item to an
 * inbound havaleh header and stores the product, unit and quantity fields. Insert, both deletes
 * and the criteria-based list query run on a SqlCommand the caller supplies, so they use the
 * caller's open connection and any transaction already attached to it. The other readers open a
 * short-lived connection of their own from the connection string taken at construction and query
 * it through Dapper. Several queries compute Few * FewInUOM per row, or sum it per InvoiceItemId.
 * Errors appear in an XtraMessageBox; some methods then rethrow, and others return 0 or null.
 */
using Welvevik.MODEL.DATA;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class InvoiceItemHavalehInItemDA
    {
        /// <summary>
        /// Set once in the constructor from the static SplashForm.ConStr; if that static field is
        /// later given a new value, this instance keeps the old string.
        /// </summary>
        private string _ConSTR;

        public InvoiceItemHavalehInItemDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Adds one row and returns its new identity value. The command's connection must already
        /// be open, and its transaction, if any, set by the caller. Returns 0 when the scalar
        /// result is null.
        /// </summary>
        public long Insert(InvoiceItemHavalehInItemDATA InvoiceItemHavalehInItem_DATA, SqlCommand theCommand)
        {
            long returnValue = 0;
            theCommand.CommandType = CommandType.Text;
            // The trailing "select scope_identity()" runs in the same batch, so it returns the
            // identity produced by this insert and not by some other scope on the connection.
            theCommand.CommandText = "Insert Into InvoiceItemHavalehInItem " +
            " (InvoiceItemHavalehInId,InvoiceItemId,AnbarAmaniId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Vazn,FewBox,Description) " +
            " Values " +
            " (@InvoiceItemHavalehInId,@InvoiceItemId,@AnbarAmaniId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,@UOMId,@FewInUOM,@Few,@Vazn,@FewBox,@Description) " +
            " select scope_identity() as InvoiceItemHavalehInItemId ";
            // The same command object is reused across calls, so parameters left from an earlier
            // call are removed before this call's parameters are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehInId", InvoiceItemHavalehInItem_DATA.InvoiceItemHavalehInId);
            theCommand.Parameters.AddWithValue("@InvoiceItemId", InvoiceItemHavalehInItem_DATA.InvoiceItemId);
            theCommand.Parameters.AddWithValue("@AnbarAmaniId", InvoiceItemHavalehInItem_DATA.AnbarAmaniId);
            theCommand.Parameters.AddWithValue("@AnbarId", InvoiceItemHavalehInItem_DATA.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", InvoiceItemHavalehInItem_DATA.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", InvoiceItemHavalehInItem_DATA.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", InvoiceItemHavalehInItem_DATA.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", InvoiceItemHavalehInItem_DATA.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", InvoiceItemHavalehInItem_DATA.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", InvoiceItemHavalehInItem_DATA.Few);
            theCommand.Parameters.AddWithValue("@Vazn", InvoiceItemHavalehInItem_DATA.Vazn);
            theCommand.Parameters.AddWithValue("@FewBox", InvoiceItemHavalehInItem_DATA.FewBox);
            theCommand.Parameters.AddWithValue("@Description", InvoiceItemHavalehInItem_DATA.Description);
            object tempObject;
            // The insert itself returns no result set, so ExecuteScalar returns the first column
            // of the select. scope_identity() is numeric, which is why it goes through
            // Convert.ToInt64 and not a cast.
            tempObject = theCommand.ExecuteScalar();
            if (tempObject != null)
            {
                returnValue = System.Convert.ToInt64(tempObject);
            }
            return returnValue;
        }

        /// <summary>
        /// Removes every item row under one header id in a single statement. When no row matches,
        /// nothing happens and no error is raised.
        /// </summary>
        public void Delete(int InvoiceItemHavalehInId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete  " + " From InvoiceItemHavalehInItem " + " where InvoiceItemHavalehInId=@InvoiceItemHavalehInId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehInId", InvoiceItemHavalehInId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the quantity of one item row multiplied by its FewInUOM; for example Few 3 and
        /// FewInUOM 12 give 36. QuerySingle throws when the id matches no row; that exception is
        /// caught and shown, and 0 is returned instead.
        /// </summary>
        public decimal GetFewDarFewInUOMByInvoiceItemHavalehInItemId(long InvoiceItemHavalehInItemId)
        {
            decimal FewDarFewInUOM;
            FewDarFewInUOM = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string StrSql = " SELECT     Few * FewInUOM AS FewDarFewInUOM " +
                     "  FROM dbo.InvoiceItemHavalehInItem " +
                     "   WHERE(InvoiceItemHavalehInItemId = @InvoiceItemHavalehInItemId) ";
                    var ArrayGrid = new { InvoiceItemHavalehInItemId = InvoiceItemHavalehInItemId };
                    FewDarFewInUOM = con.QuerySingle<decimal>(StrSql, ArrayGrid);
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return FewDarFewInUOM;
        }


        /// <summary>
        /// Totals Few * FewInUOM over the rows for one invoice item in every header except the
        /// given one. Example: rows under header 5 (2 × 10) and header 7 (1 × 10), called with
        /// header 7, gives 20. ISNULL makes an empty match return one row with 0.0, which
        /// QuerySingle needs.
        /// </summary>
        public decimal GetSumOldTahvilToAnbarElseThis(int InvoiceItemHavalehInId, long InvoiceItemId)
        {
            decimal SumOldTahvilToAnbar;
            SumOldTahvilToAnbar = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    // The inner join to InvoiceItemHavalehIn means an item row is counted only if
                    // its header row exists.
                    string StrSql = " SELECT  ISNULL(SUM(dbo.InvoiceItemHavalehInItem.Few * dbo.InvoiceItemHavalehInItem.FewInUOM), 0.0) AS SumOldTahvilToAnbar " +
                      "  FROM dbo.InvoiceItemHavalehIn INNER JOIN " +
                      "  dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId " +
                      "  WHERE (dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId <> @InvoiceItemHavalehInId) AND        " +
                      "  (dbo.InvoiceItemHavalehInItem.InvoiceItemId = @InvoiceItemId) ";
                    var ArrayGrid = new { InvoiceItemHavalehInId = InvoiceItemHavalehInId, InvoiceItemId = InvoiceItemId };
                    SumOldTahvilToAnbar = con.QuerySingle<decimal>(StrSql, ArrayGrid);
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // The error is shown and then rethrown, so the caller never receives the 0 that
                // was set at the start.
                throw;
            }
            return SumOldTahvilToAnbar;
        }

        /// <summary>
        /// Returns the item rows along with the product name and the header's number and date.
        /// Criteria is appended verbatim after the last join, so it must be valid SQL that
        /// continues the FROM, such as a WHERE clause. Parameters are cleared, so any values must
        /// be written into Criteria itself.
        /// </summary>
        public System.Collections.Generic.List<InvoiceItemHavalehInItemUsingInvoiceUpdateDATA> GetInvoiceItemHavalehInItemByInvoiceItemId(string Criteria, SqlCommand theCommand)
        {
            System.Collections.Generic.List<InvoiceItemHavalehInItemUsingInvoiceUpdateDATA> ResultDataList = new System.Collections.Generic.List<InvoiceItemHavalehInItemUsingInvoiceUpdateDATA>();
            theCommand.CommandType = CommandType.Text;
            // The joins go through InvoiceItem's AnbarId and ProductId, not the item row's own, so
            // a row is returned only when that invoice item's pair exists in Product_Anbar and
            // Product.
            theCommand.CommandText = " SELECT     dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId,  " +
             "  dbo.InvoiceItemHavalehInItem.AnbarAmaniId, dbo.InvoiceItemHavalehInItem.AnbarId, dbo.InvoiceItemHavalehInItem.ProductId, dbo.InvoiceItemHavalehInItem.ProductCode,  " +
             "  dbo.InvoiceItemHavalehInItem.BaseUOMId, dbo.InvoiceItemHavalehInItem.UOMId,    " +
             "  dbo.InvoiceItemHavalehInItem.Few, dbo.InvoiceItemHavalehInItem.FewInUOM, dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox,  " +
             "  dbo.InvoiceItemHavalehInItem.Description, dbo.Product.ProductName, dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate " +
             " FROM   dbo.InvoiceItemHavalehIn INNER JOIN " +
             " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN " +
             " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN " +
             " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
           " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " + Criteria;

            theCommand.Parameters.Clear();
            try
            {
                using (SqlDataReader theReader = theCommand.ExecuteReader())
                {
                    // Ordinals are looked up once, before the loop. GetOrdinal throws if a name is
                    // missing from the select list, so the SQL and these lookups must be changed
                    // together.
                    int ColInvoiceItemHavalehInItemId = theReader.GetOrdinal("InvoiceItemHavalehInItemId");
                    int ColInvoiceItemHavalehInId = theReader.GetOrdinal("InvoiceItemHavalehInId");
                    int ColInvoiceItemId = theReader.GetOrdinal("InvoiceItemId");
                    int ColAnbarAmaniId = theReader.GetOrdinal("AnbarAmaniId");
                    int ColAnbarId = theReader.GetOrdinal("AnbarId");
                    int ColProductId = theReader.GetOrdinal("ProductId");
                    int ColProductCode = theReader.GetOrdinal("ProductCode");
                    int ColBaseUOMId = theReader.GetOrdinal("BaseUOMId");
                    int ColUOMId = theReader.GetOrdinal("UOMId");
                    int ColFew = theReader.GetOrdinal("Few");
                    int ColFewInUOM = theReader.GetOrdinal("FewInUOM");
                    int ColVazn = theReader.GetOrdinal("Vazn");
                    int ColFewBox = theReader.GetOrdinal("FewBox");
                    int ColDescription = theReader.GetOrdinal("Description");

                    int ColProductName = theReader.GetOrdinal("ProductName");
                    int ColHavalehNumber = theReader.GetOrdinal("HavalehNumber");
                    int ColHavalehDate = theReader.GetOrdinal("HavalehDate");

                    while (theReader.Read())
                    {
                        InvoiceItemHavalehInItemUsingInvoiceUpdateDATA TheDataRow = new InvoiceItemHavalehInItemUsingInvoiceUpdateDATA();
                        {
                            // Each field is copied only when its column is not DBNull; a null
                            // column leaves whatever value the new object already holds.
                            if (!theReader.IsDBNull(ColInvoiceItemHavalehInItemId)) TheDataRow.InvoiceItemHavalehInItemId = System.Convert.ToInt64(theReader.GetValue(ColInvoiceItemHavalehInItemId));
                            if (!theReader.IsDBNull(ColInvoiceItemHavalehInId)) TheDataRow.InvoiceItemHavalehInId = System.Convert.ToInt32(theReader.GetValue(ColInvoiceItemHavalehInId));
                            if (!theReader.IsDBNull(ColInvoiceItemId)) TheDataRow.InvoiceItemId = System.Convert.ToInt64(theReader.GetValue(ColInvoiceItemId));
                            if (!theReader.IsDBNull(ColAnbarAmaniId)) TheDataRow.AnbarAmaniId = System.Convert.ToInt32(theReader.GetValue(ColAnbarAmaniId));
                            if (!theReader.IsDBNull(ColAnbarId)) TheDataRow.AnbarId = System.Convert.ToInt32(theReader.GetValue(ColAnbarId));
                            if (!theReader.IsDBNull(ColProductId)) TheDataRow.ProductId = System.Convert.ToInt32(theReader.GetValue(ColProductId));
                            if (!theReader.IsDBNull(ColProductCode)) TheDataRow.ProductCode = System.Convert.ToString(theReader.GetValue(ColProductCode));
                            if (!theReader.IsDBNull(ColBaseUOMId)) TheDataRow.BaseUOMId = System.Convert.ToInt32(theReader.GetValue(ColBaseUOMId));
                            if (!theReader.IsDBNull(ColUOMId)) TheDataRow.UOMId = System.Convert.ToInt32(theReader.GetValue(ColUOMId));
                            if (!theReader.IsDBNull(ColProductName)) TheDataRow.ProductName = System.Convert.ToString(theReader.GetValue(ColProductName));
                            if (!theReader.IsDBNull(ColFew)) TheDataRow.Few = System.Convert.ToDecimal(theReader.GetValue(ColFew));
                            if (!theReader.IsDBNull(ColFewInUOM)) TheDataRow.FewInUOM = System.Convert.ToDecimal(theReader.GetValue(ColFewInUOM));
                            if (!theReader.IsDBNull(ColVazn)) TheDataRow.Vazn = System.Convert.ToDecimal(theReader.GetValue(ColVazn));
                            if (!theReader.IsDBNull(ColFewBox)) TheDataRow.FewBox = System.Convert.ToInt32(theReader.GetValue(ColFewBox));
                            if (!theReader.IsDBNull(ColDescription)) TheDataRow.Description = System.Convert.ToString(theReader.GetValue(ColDescription));

                            if (!theReader.IsDBNull(ColHavalehNumber)) TheDataRow.HavalehNumber = System.Convert.ToInt32(theReader.GetValue(ColHavalehNumber));
                            if (!theReader.IsDBNull(ColHavalehDate)) TheDataRow.HavalehDate = System.Convert.ToDateTime(theReader.GetValue(ColHavalehDate));
                        }
                        ResultDataList.Add(TheDataRow);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Shown and then rethrown, so on failure the caller gets the exception and no
                // partial list.
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                throw;
            }
            return ResultDataList;
        }

        /// <summary>
        /// Removes the item rows for one invoice item across all headers, on the caller's command
        /// and its transaction.
        /// </summary>
        public void DeleteByInvoiceItemId(long InvoiceItemId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete  " + " From InvoiceItemHavalehInItem " + " where (InvoiceItemId=@InvoiceItemId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemId", InvoiceItemId);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Loads one item row with its product, subgroup and main-group names for a grid. The inner
        /// joins to Product_Anbar, Product, ProductSubGroup and ProductMainGroup return no row when
        /// any link is missing, and FirstOrDefault then returns null.
        /// </summary>
        public Welvevik.MODEL.DapperDATA.InvoiceItemHavalehOutItemGridDATA GetInvoiceItemHavalehOutItemGridByInvoiceItemHavalehInItemId(long InvoiceItemHavalehInItemId)
        {
            Welvevik.MODEL.DapperDATA.InvoiceItemHavalehOutItemGridDATA theData = new Welvevik.MODEL.DapperDATA.InvoiceItemHavalehOutItemGridDATA();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string StrSql = " SELECT     TOP (100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehInItem.AnbarAmaniId, dbo.InvoiceItemHavalehInItem.AnbarId, " +
                    " dbo.InvoiceItemHavalehInItem.ProductId, dbo.InvoiceItemHavalehInItem.UOMId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                    " dbo.InvoiceItemHavalehInItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemHavalehInItem.Few, dbo.InvoiceItemHavalehInItem.FewInUOM, " +
                    " dbo.InvoiceItemHavalehInItem.BaseUOMId, dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description " +
                    " FROM         dbo.InvoiceItemHavalehInItem INNER JOIN " +
                    " dbo.Product_Anbar ON dbo.InvoiceItemHavalehInItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehInItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    " WHERE (dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId = @InvoiceItemHavalehInItemId) " +
                    " ORDER BY dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId ";

                    var ArrayGrid = new { InvoiceItemHavalehInItemId = InvoiceItemHavalehInItemId };

                    theData = con.Query<Welvevik.MODEL.DapperDATA.InvoiceItemHavalehOutItemGridDATA>(StrSql, ArrayGrid).FirstOrDefault();
                }
            }
            catch (System.Exception ex)
            {
                // Unlike the sum queries, this method does not rethrow: on error it returns null
                // after the message, so callers must check for null both here and in the no-row
                // case.
                theData = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return theData;
        }
        /// <summary>
        /// Totals Few * FewInUOM over every row for the invoice item, with no header excluded and
        /// no join. It therefore equals GetSumOldTahvilToAnbarElseThis plus the given header's own
        /// rows; in that example it gives 30. It returns 0.0 when there are no rows, and errors are
        /// rethrown after the message.
        /// </summary>
        public decimal GetSumTahvilNashodeh( long InvoiceItemId)
        {
            decimal SumTahvilNashodeh;
            SumTahvilNashodeh = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string StrSql = " SELECT  ISNULL(SUM(Few * FewInUOM), 0.0) AS SumTahvilNashodeh " +
                     " FROM dbo.InvoiceItemHavalehInItem " +
                     " WHERE (InvoiceItemId = @InvoiceItemId) ";
                    var ArrayGrid = new {InvoiceItemId = InvoiceItemId };
                    SumTahvilNashodeh = con.QuerySingle<decimal>(StrSql, ArrayGrid);
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                throw;
            }
            return SumTahvilNashodeh;
        }
    }
}
