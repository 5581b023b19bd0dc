/*
 * Records and reports uses of company discount codes, stored as DiscountCodeFinal header rows with
 * DiscountCodeFinalItem child rows. Writes go through InsertByDapper, which owns its connection
 * and transaction, or InsertInLocal, which runs inside a command and transaction the caller has
 * already opened. Both insert one header, read back its identity, stamp that id on every item, and
 * pass each item to DiscountCodeFinalItemDA.InsertInLocal with the same SqlCommand, so header and
 * items share one transaction. Reads use Dapper for a per-code list and SqlDataAdapter for report
 * DataSets filtered by caller-supplied text. Every method except InsertInLocal catches errors,
 * shows them in a DevExpress message box, and returns 0, an empty list or a partly filled DataSet
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Dapper;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.MODEL.DA
{
    public class DiscountCodeFinalDA
    {
        #region Defualt
        private string _ConSTR;
        public DiscountCodeFinalDA()
        {

            // The connection string is copied from SplashForm.ConStr once, when the instance is
            // built. The methods below connect with the connection string or command passed to
            // them instead.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region Methods
        #region InsertByDapper

        /// <summary>
        /// Insert موقت استفاده کد های تخفیف خود شرکت در فروشگاه
        /// </summary>
        /// <param name="myDiscountCodeFinal"></param> 
        /// <param name="myConnectionString"></param> 
        /// <returns></returns>
        public long InsertByDapper(DiscountCodeFinalDapperDATA myDiscountCodeFinal, string myConnectionString)
        {
            // Stays 0 on every failure path, so callers can treat 0 as "nothing was saved".
            long result = 0;
            // This item data-access object receives this method's SqlCommand, so its inserts run
            // on the same connection and transaction.
            DiscountCodeFinalItemDA DiscountCodeFinalItemda = new DiscountCodeFinalItemDA();
            using (SqlConnection cn = new SqlConnection(myConnectionString))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // The batch inserts the header and then selects SCOPE_IDENTITY().
                    // ExecuteScalar therefore returns the identity generated by this insert in
                    // this scope, not one produced by a trigger or another session.
                    theCommand.CommandText = " Insert Into DiscountCodeFinal  (DiscountCodeItemId,DiscountCodeCusomerId,TotalPriceBeforeDiscount,DiscountByPercent,DiscountPercent,DiscountValue, TotalPriceAfterDiscount,UsedBranchSerial,UsedUserName,UsedDate,UsedTime,InvoiceId,SpeedInvoiceId,StartDate, StartTime,Bed,Bes,Mandeh,Description,TotalProduct,SumMaliat,SumAvarez)   values " +
                                            @" (@DiscountCodeItemId,@DiscountCodeCusomerId,@TotalPriceBeforeDiscount,@DiscountByPercent,@DiscountPercent,@DiscountValue, @TotalPriceAfterDiscount,@UsedBranchSerial,@UsedUserName ,@UsedDate,@UsedTime,@InvoiceId,@SpeedInvoiceId,@StartDate, @StartTime,@Bed,@Bes,@Mandeh,@Description,@TotalProduct,@SumMaliat,@SumAvarez) " +
                                            "     select scope_identity() as DiscountCodeFinalId ";
                    theCommand.Parameters.Clear();

                    // Placeholder names in the batch above must match these parameter names;
                    // AddWithValue infers each SQL type from the runtime value.
                    theCommand.Parameters.AddWithValue("@DiscountCodeItemId", myDiscountCodeFinal.DiscountCodeItemId);
                    theCommand.Parameters.AddWithValue("@DiscountCodeCusomerId", myDiscountCodeFinal.DiscountCodeCusomerId);
                    theCommand.Parameters.AddWithValue("@TotalPriceBeforeDiscount", myDiscountCodeFinal.TotalPriceBeforeDiscount);
                    theCommand.Parameters.AddWithValue("@DiscountByPercent", myDiscountCodeFinal.DiscountByPercent);
                    theCommand.Parameters.AddWithValue("@DiscountPercent", myDiscountCodeFinal.DiscountPercent);
                    theCommand.Parameters.AddWithValue("@DiscountValue", myDiscountCodeFinal.DiscountValue);
                    theCommand.Parameters.AddWithValue("@TotalPriceAfterDiscount", myDiscountCodeFinal.TotalPriceAfterDiscount);
                    theCommand.Parameters.AddWithValue("@UsedBranchSerial", myDiscountCodeFinal.UsedBranchSerial);
                    theCommand.Parameters.AddWithValue("@UsedUserName", myDiscountCodeFinal.UsedUserName);
                    theCommand.Parameters.AddWithValue("@UsedDate", myDiscountCodeFinal.UsedDate);
                    theCommand.Parameters.AddWithValue("@UsedTime", myDiscountCodeFinal.UsedTime);
                    theCommand.Parameters.AddWithValue("@InvoiceId", myDiscountCodeFinal.InvoiceId);
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myDiscountCodeFinal.SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@StartDate", myDiscountCodeFinal.StartDate);
                    theCommand.Parameters.AddWithValue("@StartTime", myDiscountCodeFinal.StartTime);
                    theCommand.Parameters.AddWithValue("@Bed", myDiscountCodeFinal.Bed);
                    theCommand.Parameters.AddWithValue("@Bes", myDiscountCodeFinal.Bes);
                    theCommand.Parameters.AddWithValue("@Mandeh", myDiscountCodeFinal.Mandeh);
                    theCommand.Parameters.AddWithValue("@Description", myDiscountCodeFinal.Description);
                    theCommand.Parameters.AddWithValue("@TotalProduct", myDiscountCodeFinal.TotalProduct);
                    theCommand.Parameters.AddWithValue("@SumMaliat", myDiscountCodeFinal.SumMaliat);
                    theCommand.Parameters.AddWithValue("@SumAvarez", myDiscountCodeFinal.SumAvarez);




                    // This outer try catches failures that happen before a transaction exists,
                    // such as cn.Open or BeginTransaction, where there is nothing to roll back.
                    try
                    {
                        cn.Open();
                        using (SqlTransaction sqlTran = cn.BeginTransaction())
                        {
                            // A command must be given the connection's open transaction before it
                            // can execute. The item inserts reuse this command and so inherit the
                            // transaction.
                            theCommand.Transaction = sqlTran;
                            try
                            {

                                // ExecuteScalar returns the first column of the first row, which
                                // here is the new DiscountCodeFinalId.
                                Object o = theCommand.ExecuteScalar();
                                if (o != null)
                                {
                                    // SCOPE_IDENTITY() comes back as a decimal, and
                                    // Convert.ToInt64 turns it into the long id.
                                    result = Convert.ToInt64(o);

                                    // Example: if the header insert returns 57, each item gets
                                    // DiscountCodeFinalId 57 and is inserted through the shared
                                    // command. An exception from any item skips Commit and lands
                                    // in the catch below.
                                    for (int i = 0; i < myDiscountCodeFinal.TheDiscountCodeFinalItem.Count; i++)
                                    {
                                        myDiscountCodeFinal.TheDiscountCodeFinalItem[i].DiscountCodeFinalId = result;
                                        DiscountCodeFinalItemda.InsertInLocal(myDiscountCodeFinal.TheDiscountCodeFinalItem[i], theCommand);
                                    }

                                    // Commit runs only after the header and every item have been
                                    // written, so either all rows of this call are saved or none
                                    // are.
                                    sqlTran.Commit();
                                }
                                else
                                {
                                    // A null scalar means no id came back. The transaction is
                                    // rolled back so no partial header is kept, and a generic
                                    // failure message is shown.
                                    result = 0;
                                    sqlTran.Rollback();
                                    XtraMessageBox.Show("ثبت با خطا مواجهه شد");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the header or an item insert rolls back every
                                // row of this call, then the server message is shown.
                                result = 0;

                                sqlTran.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached for errors outside the transaction, such as a failed open. Only
                        // the message is shown, and 0 is returned.
                        result = 0;

                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            // Returns the new header id, or 0 when nothing was committed.
            return result;
        }


        /// <summary>
        /// /// Insert موقت استفاده کد های تخفیف خود شرکت در فروشگاه در زمان فعال بودن
        /// </summary>
        /// <param name="myDiscountCodeFinal"></param> 
        /// <param name="theCommand"></param>
        /// <returns></returns>
        public long InsertInLocal(DiscountCodeFinalDapperDATA myDiscountCodeFinal, SqlCommand theCommand)
        {
            long result = 0;
            DiscountCodeFinalItemDA DiscountCodeFinalItemda = new DiscountCodeFinalItemDA();
            // The caller owns the connection, transaction and command. This method overwrites the
            // command's type, text and parameters, so anything the caller had set on it is lost.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into DiscountCodeFinal  (DiscountCodeItemId,DiscountCodeCusomerId,TotalPriceBeforeDiscount,DiscountByPercent,DiscountPercent,DiscountValue, TotalPriceAfterDiscount,UsedBranchSerial,UsedUserName,UsedDate,UsedTime,InvoiceId,SpeedInvoiceId,StartDate, StartTime,Bed,Bes,Mandeh,Description,TotalProduct,SumMaliat,SumAvarez)   values " +
                                    @" (@DiscountCodeItemId,@DiscountCodeCusomerId,@TotalPriceBeforeDiscount,@DiscountByPercent,@DiscountPercent,@DiscountValue, @TotalPriceAfterDiscount,@UsedBranchSerial,@UsedUserName ,@UsedDate,@UsedTime,@InvoiceId,@SpeedInvoiceId,@StartDate, @StartTime,@Bed,@Bes,@Mandeh,@Description,@TotalProduct,@SumMaliat,@SumAvarez) " +
                                    "     select scope_identity() as DiscountCodeFinalId ";
            // Clear is needed because the shared command may still carry parameters from the
            // previous statement run through it.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@DiscountCodeItemId", myDiscountCodeFinal.DiscountCodeItemId);
            theCommand.Parameters.AddWithValue("@DiscountCodeCusomerId", myDiscountCodeFinal.DiscountCodeCusomerId);
            theCommand.Parameters.AddWithValue("@TotalPriceBeforeDiscount", myDiscountCodeFinal.TotalPriceBeforeDiscount);
            theCommand.Parameters.AddWithValue("@DiscountByPercent", myDiscountCodeFinal.DiscountByPercent);
            theCommand.Parameters.AddWithValue("@DiscountPercent", myDiscountCodeFinal.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", myDiscountCodeFinal.DiscountValue);
            theCommand.Parameters.AddWithValue("@TotalPriceAfterDiscount", myDiscountCodeFinal.TotalPriceAfterDiscount);
            theCommand.Parameters.AddWithValue("@UsedBranchSerial", myDiscountCodeFinal.UsedBranchSerial);
            theCommand.Parameters.AddWithValue("@UsedUserName", myDiscountCodeFinal.UsedUserName);
            theCommand.Parameters.AddWithValue("@UsedDate", myDiscountCodeFinal.UsedDate);
            theCommand.Parameters.AddWithValue("@UsedTime", myDiscountCodeFinal.UsedTime);
            theCommand.Parameters.AddWithValue("@InvoiceId", myDiscountCodeFinal.InvoiceId);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myDiscountCodeFinal.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@StartDate", myDiscountCodeFinal.StartDate);
            theCommand.Parameters.AddWithValue("@StartTime", myDiscountCodeFinal.StartTime);
            theCommand.Parameters.AddWithValue("@Bed", myDiscountCodeFinal.Bed);
            theCommand.Parameters.AddWithValue("@Bes", myDiscountCodeFinal.Bes);
            theCommand.Parameters.AddWithValue("@Mandeh", myDiscountCodeFinal.Mandeh);
            theCommand.Parameters.AddWithValue("@Description", myDiscountCodeFinal.Description);
            theCommand.Parameters.AddWithValue("@TotalProduct", myDiscountCodeFinal.TotalProduct);
            theCommand.Parameters.AddWithValue("@SumMaliat", myDiscountCodeFinal.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", myDiscountCodeFinal.SumAvarez);




            // There is no try/catch here, so exceptions propagate and the caller is responsible
            // for rolling back its transaction.
            Object o = theCommand.ExecuteScalar();
            if (o != null)
            {
                result = Convert.ToInt64(o);

            }

            // Items go through the same command and therefore the caller's transaction. After the
            // loop, the command holds the last item insert's text and parameters.
            for (int i = 0; i < myDiscountCodeFinal.TheDiscountCodeFinalItem.Count; i++)
            {
                myDiscountCodeFinal.TheDiscountCodeFinalItem[i].DiscountCodeFinalId = result;
                DiscountCodeFinalItemda.InsertInLocal(myDiscountCodeFinal.TheDiscountCodeFinalItem[i], theCommand);
            }


            // Returns the header id; a null scalar leaves it at 0.
            return result;
        }






        #endregion

        #region FindDiscountCodeFinalDTOByDapper
        /// <summary>
        /// گرفتن لیست فاکتور هایی که از کد های تخفیف شرکت استفاده کرده اند
        /// </summary>
        /// <param name="DiscountCodeItemId"></param> 
        /// <param name="mybranchConnectionString"></param>
        /// <returns></returns>        
        public List<DiscountCodeFinalDapperDTO> FindDiscountCodeFinalDTOByDapper(long DiscountCodeItemId, string mybranchConnectionString)
        {
            // Created before the try, so on any error the caller still gets an empty list rather
            // than null.
            List<DiscountCodeFinalDapperDTO> myDT = new List<DiscountCodeFinalDapperDTO>();
            {
                try
                {
                    using (IDbConnection cn = new SqlConnection(mybranchConnectionString))
                    {
                        // The LEFT OUTER JOIN keeps uses whose branch serial has no matching
                        // Branches row. ISNULL then yields an empty string for UsedBranchSerial
                        // and BranchName instead of NULL.
                        string sq = "SELECT     dbo.DiscountCodeFinal.DiscountCodeFinalId, dbo.DiscountCodeFinal.DiscountCodeItemId, dbo.DiscountCodeFinal.TotalPriceBeforeDiscount, dbo.DiscountCodeFinal.DiscountPercent,  " +
                                    " dbo.DiscountCodeFinal.DiscountValue, dbo.DiscountCodeFinal.TotalPriceAfterDiscount, ISNULL(dbo.DiscountCodeFinal.UsedBranchSerial, '') AS UsedBranchSerial,  " +
                                    " ISNULL(dbo.Branches.BranchName, '') AS BranchName, dbo.DiscountCodeFinal.UsedDate, dbo.DiscountCodeFinal.UsedTime, dbo.DiscountCodeFinal.UsedUserName " +
                                    " FROM         dbo.DiscountCodeFinal LEFT OUTER JOIN  " +
                                    " dbo.Branches ON dbo.DiscountCodeFinal.UsedBranchSerial = dbo.Branches.BranchSerial  " +
                                    " WHERE (dbo.DiscountCodeFinal.DiscountCodeItemId = @DiscountCodeItemId) ";


                        // Dapper opens and closes the connection itself. With buffered set to
                        // true, every row is read into memory before the connection is disposed,
                        // and columns map to DTO properties by name.
                        myDT = cn.Query<DiscountCodeFinalDapperDTO>(sq, new
                        {

                            DiscountCodeItemId = (long)DiscountCodeItemId,
                        },
                        null, true, null, System.Data.CommandType.Text).ToList();
                    }

                }
                catch (Exception ex)
                {

                    // On failure the message is shown and the empty list from above is returned.
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                             MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }

            return myDT;

        }

        #endregion

        #region فراخوانی اصلی گزارش ها
        /// <summary>
        /// فراخوانی اصلی گزارش ها
        /// </summary>
        /// <param name="Criteria"> شرط پرس و جو</param>
        /// <param name="mybranchConnectionString"></param> 
        /// <returns></returns>
        public DataSet FindDataSetDTO(string Criteria, string mybranchConnectionString, long DiscountCodeItemId)
        {

            // The result holds up to two tables: DiscountCodeFinalDT with one row per header, and
            // DiscountCodeFinalItemDT with item rows. Both carry DiscountCodeFinalId, so a caller
            // can relate them.
            DataSet myds = new DataSet();
            using (SqlConnection cn = new SqlConnection(mybranchConnectionString))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // The inner join to DiscountCodeCusomer drops headers with no matching
                    // customer row. Branches is left-joined, so a missing branch only gives a null
                    // BranchName. The CASE turns a null or 0 DiscountByPercent into the by-amount
                    // text label and any other value into the by-percent label.
                    theCommand.CommandText = "SELECT     dbo.DiscountCodeFinal.DiscountCodeFinalId, dbo.DiscountCodeFinal.DiscountCodeItemId, dbo.DiscountCodeCusomer.FullName, dbo.DiscountCodeCusomer.UsedMobileNumber,  " +
                        " dbo.DiscountCodeFinal.TotalPriceBeforeDiscount, CASE WHEN isnull(dbo.DiscountCodeFinal.DiscountByPercent, 0)  = 0 " +
                        " THEN 'تخفیف براساس مقدار' ELSE 'تخفیف براساس درصد' END AS DiscountByPercent, dbo.DiscountCodeFinal.DiscountPercent, dbo.DiscountCodeFinal.DiscountValue,  " +
                        " dbo.DiscountCodeFinal.TotalPriceAfterDiscount, dbo.DiscountCodeFinal.UsedBranchSerial,dbo.Branches.BranchName , dbo.DiscountCodeFinal.UsedUserName, dbo.DiscountCodeFinal.UsedDate,  " +
                        " dbo.DiscountCodeFinal.UsedTime, dbo.DiscountCodeFinal.TotalProduct, dbo.DiscountCodeFinal.SumMaliat, dbo.DiscountCodeFinal.SumAvarez, dbo.DiscountCodeFinal.Description " +
                        " FROM         dbo.DiscountCodeFinal INNER JOIN " +
                        " dbo.DiscountCodeCusomer ON dbo.DiscountCodeFinal.DiscountCodeCusomerId = dbo.DiscountCodeCusomer.DiscountCodeCusomerId LEFT OUTER JOIN " +
                        " dbo.Branches ON dbo.DiscountCodeFinal.UsedBranchSerial = dbo.Branches.BranchSerial ";
                    // Criteria is appended after the last join, so it must supply its own WHERE
                    // and may use @DiscountCodeItemId. The same text is appended to the second
                    // query too, so it can only name columns present in both FROM clauses, such as
                    // DiscountCodeFinal columns.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    // The parameter is added whether or not Criteria refers to it.
                    theCommand.Parameters.AddWithValue("@DiscountCodeItemId", DiscountCodeItemId);


                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter())
                    {
                        try
                        {
                            // The connection is opened explicitly so it stays open for the second
                            // query, because Fill leaves an already-open connection open.
                            cn.Open();
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a large report
                            // waits as long as the server takes.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myds, "DiscountCodeFinalDT");

                        }
                        catch (Exception ex)
                        {
                            // After a failure here the method still runs the second query, so the
                            // DataSet may hold only the item table.
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                }
                // This command reuses the connection opened above. If that open failed, Fill opens
                // and closes the connection on its own.
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // The inner join keeps only headers that have at least one item. Only item
                    // columns plus the header id are returned.
                    theCommand.CommandText = "SELECT     dbo.DiscountCodeFinal.DiscountCodeFinalId, dbo.DiscountCodeFinalItem.DiscountCodeFinalItemId, dbo.DiscountCodeFinalItem.ProductCode, dbo.DiscountCodeFinalItem.ProductName, " +
                            " dbo.DiscountCodeFinalItem.BaseUOMName, dbo.DiscountCodeFinalItem.UOMName, dbo.DiscountCodeFinalItem.FewInUOM, dbo.DiscountCodeFinalItem.Few, dbo.DiscountCodeFinalItem.Price,  " +
                            " dbo.DiscountCodeFinalItem.SubTotalPrice, dbo.DiscountCodeFinalItem.DiscountPercent, dbo.DiscountCodeFinalItem.DiscountValue, dbo.DiscountCodeFinalItem.Maliat,  " +
                            " dbo.DiscountCodeFinalItem.Avarez, dbo.DiscountCodeFinalItem.TotalPrice, dbo.DiscountCodeFinalItem.Description " +
                            " FROM         dbo.DiscountCodeFinal INNER JOIN " +
                            " dbo.DiscountCodeFinalItem ON dbo.DiscountCodeFinal.DiscountCodeFinalId = dbo.DiscountCodeFinalItem.DiscountCodeFinalId ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DiscountCodeItemId", DiscountCodeItemId);


                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter())
                    {
                        try
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myds, "DiscountCodeFinalItemDT");
                        }
                        catch (Exception ex)
                        {
                            // On failure the DataSet is returned without DiscountCodeFinalItemDT.
                            XtraMessageBox.Show(ex.Message);
                        }


                    }
                }
            }


            return myds;
        }
        #endregion

        #region رشته اصلی خام فرمت نشده
        /// <summary>
        /// رشته اصلی خام فرمت نشده
        /// </summary>
        /// <param name="Criteria"> شرط پرس و جو</param>
        /// <param name="mybranchConnectionString"></param>
        /// <returns></returns>
        public DataSet FindListiDataSetDTO(string Criteria, string mybranchConnectionString, long DiscountCodeItemId)
        {

            // Produces a single flattened table, DiscountCodeFinalListiDT, with one row per item
            // that repeats its header, customer and branch columns.
            DataSet myds = new DataSet();
            using (SqlConnection cn = new SqlConnection(mybranchConnectionString))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // Item columns that share a name with header columns (DiscountPercent,
                    // DiscountValue, Description) get DiscountCodeFinalItem-prefixed aliases so
                    // both survive in one table. Because of the inner joins, a header appears only
                    // when its customer row exists and it has at least one item; a header with
                    // three items yields three rows.
                    theCommand.CommandText = "SELECT     dbo.DiscountCodeFinal.DiscountCodeFinalId, dbo.DiscountCodeFinal.DiscountCodeItemId, dbo.DiscountCodeCusomer.FullName, dbo.DiscountCodeCusomer.UsedMobileNumber,   " +
                            " dbo.DiscountCodeFinal.TotalPriceBeforeDiscount, CASE WHEN isnull(dbo.DiscountCodeFinal.DiscountByPercent, 0)   = 0 THEN 'تخفیف براساس مقدار' " +
                            " ELSE 'تخفیف براساس درصد' END AS DiscountByPercent, dbo.DiscountCodeFinal.DiscountPercent, dbo.DiscountCodeFinal.DiscountValue,    " +
                            " dbo.DiscountCodeFinal.TotalPriceAfterDiscount, dbo.DiscountCodeFinal.UsedBranchSerial, dbo.Branches.BranchName, dbo.DiscountCodeFinal.UsedUserName, dbo.DiscountCodeFinal.UsedDate,    " +
                            " dbo.DiscountCodeFinal.UsedTime, dbo.DiscountCodeFinal.TotalProduct, dbo.DiscountCodeFinal.SumMaliat, dbo.DiscountCodeFinal.SumAvarez, dbo.DiscountCodeFinal.Description,    " +
                            " dbo.DiscountCodeFinalItem.DiscountCodeFinalItemId, dbo.DiscountCodeFinalItem.ProductCode, dbo.DiscountCodeFinalItem.ProductName, dbo.DiscountCodeFinalItem.BaseUOMName,    " +
                            " dbo.DiscountCodeFinalItem.UOMName, dbo.DiscountCodeFinalItem.FewInUOM, dbo.DiscountCodeFinalItem.Few, dbo.DiscountCodeFinalItem.Price, dbo.DiscountCodeFinalItem.SubTotalPrice,    " +
                            " dbo.DiscountCodeFinalItem.DiscountPercent AS DiscountCodeFinalItemDiscountPercent, dbo.DiscountCodeFinalItem.DiscountValue AS DiscountCodeFinalItemDiscountValue,    " +
                            " dbo.DiscountCodeFinalItem.Maliat, dbo.DiscountCodeFinalItem.Avarez, dbo.DiscountCodeFinalItem.TotalPrice, dbo.DiscountCodeFinalItem.Description AS DiscountCodeFinalItemDescription   " +
                            " FROM         dbo.DiscountCodeFinal INNER JOIN   " +
                            " dbo.DiscountCodeCusomer ON dbo.DiscountCodeFinal.DiscountCodeCusomerId = dbo.DiscountCodeCusomer.DiscountCodeCusomerId INNER JOIN   " +
                            " dbo.DiscountCodeFinalItem ON dbo.DiscountCodeFinal.DiscountCodeFinalId = dbo.DiscountCodeFinalItem.DiscountCodeFinalId LEFT OUTER JOIN   " +
                            " dbo.Branches ON dbo.DiscountCodeFinal.UsedBranchSerial = dbo.Branches.BranchSerial  ";

                    // As in FindDataSetDTO, Criteria follows the joins and must supply its own
                    // WHERE. Here it may reference any of the four joined tables.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DiscountCodeItemId", DiscountCodeItemId);


                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter())
                    {
                        try
                        {
                            cn.Open();
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit for this report query.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myds, "DiscountCodeFinalListiDT");

                        }
                        catch (Exception ex)
                        {
                            // On failure the message is shown and the DataSet is returned without
                            // the table.
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                }

            }

            return myds;
        }
        #endregion



        #endregion
    }
}
