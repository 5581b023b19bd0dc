/*
 * Builds SELECT queries over the Invoice table and its joined tables, appends a caller-supplied
 * trailing clause, and returns the rows. Three methods return them as a DataSet table named
 * InvoiceDT, and FindBranchInvoiceListDTO returns them as a list of BranchInvoiceDTO objects read
 * through Dapper. FindDataSetDTOListi yields one row per invoice item with line totals and profit
 * figures. The other two DataSet methods yield invoice header rows. The DataSet methods share the
 * class's _ConSTR connection string and show failures in a message box instead of throwing, while
 * the Dapper method takes its own connection string and returns the error text through an out
 * parameter.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns one row per invoice item, with the invoice header columns repeated on every item
        /// row of that invoice. InvoiceItem and all item lookups (Anbar, Product_Anbar, Product,
        /// both product groups, base UOM, UOM_1) are INNER joins, so an invoice without items, or
        /// an item missing any of those rows, is left out. The header joins to Status, Sanad and
        /// Users are INNER joins too, while UOM2 and Customer are LEFT joins.
        /// </summary>
        public DataSet FindDataSetDTOListi(string Criteria)
        {
            DataSet myDataSet = new DataSet();
            // The connection and command are disposed by their using blocks on every path,
            // including after a caught error.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    // In the item part of the statement below, TotalPriceSatri is SubTotalPrice -
                    // DiscountValue + Maliat + Avarez with no NULL handling, e.g. 500 - 50 + 41 +
                    // 0 = 491. The two Sood columns are computed only for InvoiceType 'F' as
                    // (SubTotalPrice - DiscountValue) - Few * price * FewInUOM, using
                    // PurchasePrice or AvePurchasePrice, e.g. (1000 - 100) - 2 * 300 * 1 = 300;
                    // every other type gets 0.0.
                    myCommand.CommandType = CommandType.Text;
                    // InvoiceTypeTitle maps each of the seven one-letter InvoiceType codes to a
                    // fixed display title and any other code to ''. The returned TotalPrice adds
                    // SumMaliat, SumAvarez and GerdShodeh to the stored TotalPrice, each NULL
                    // counted as 0: 1000 + 90 + NULL + (-5) gives 1085. SanadNumber is
                    // SanadNumber1 alone when SanadNumber2 is 0, otherwise
                    // 'SanadNumber1/SanadNumber2', so 120 and 3 give '120/3'; a NULL SanadNumber2
                    // matches neither branch and gives NULL.
                    myCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  dbo.Invoice.InvoiceType, " +
                         " cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' "+
                         " WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                         " WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' "+
                         " WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' "+
                         " WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                         " ELSE '' END AS varchar(30)) AS InvoiceTypeTitle, "+
                         " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, " +
                         " dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
                         " dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                         "  + ISNULL(dbo.Invoice.GerdShodeh, 0) " +
                         "  AS TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName, " +
                         "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))" +
                         "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' " +
                         "      + cast(dbo.Sanad.SanadNumber2 AS varchar(10)) END AS varchar(41)) AS SanadNumber ," +
                         " dbo.Users.UserName  ,  dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment, " +
                         " dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes ," +

                    //INVOICEITEM
                    " dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName," +
                    "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode," +
                    "dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.InvoiceItem.Few," +
                    " dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price, " +
                    " dbo.InvoiceItem.SubTotalPrice AS SubTotalPriceSatri, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, " +
                    " dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPriceSatri, " +
                    " ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 , " +
                    " ISNULL(dbo.InvoiceItem.Description,'') AS DescriptionSatri ," +
                    " CASE WHEN dbo.Invoice.InvoiceType='F' then " +
                    " (dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - dbo.InvoiceItem.Few * dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM" +
                    " else 0.0 END AS SoodByPurchasePriceSatri, " +
                     " CASE WHEN dbo.Invoice.InvoiceType='F' then " +
                    " (dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue)- dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM" +
                    " else 0.0 END AS SoodByAvePurchasePriceSatri" +
                    " FROM         dbo.Invoice INNER JOIN " +
                    " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                    " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                    " dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    

                    " INNER JOIN " +
                    " dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
                    " dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId INNER JOIN " +
                    " dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                     " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
                      " dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId LEFT OUTER JOIN " +
                      " dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2 = UOM2.UOMId LEFT OUTER JOIN " +
                      " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +

                    " ";

                    // Criteria is appended verbatim after the final join, which ends in a space,
                    // so it must carry its own keyword such as WHERE or ORDER BY and may refer to
                    // any table or alias in the joins, such as UOM_1 or UOM2; an empty string
                    // returns every row that survives the joins.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear(); 

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {                            
                            myDataAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 removes the time limit, so a broad Criteria
                            // blocks the caller until the server finishes.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Rows go into a table named InvoiceDT, which callers look up by that
                            // name. The connection is already open, so Fill leaves it open and the
                            // using block closes it.
                            myDataAdapter.Fill(myDataSet, "InvoiceDT");
                        }
                    }
                    catch (Exception myException)
                    {
                        // Any failure from Open or Fill is shown in a DevExpress message box and
                        // swallowed, so the DataSet comes back as filled so far, possibly with no
                        // InvoiceDT table.
                        DevExpress.XtraEditors.XtraMessageBox.Show(myException.Message);
                    }                    

                 }
            }

            // Returned after an error as well, so the return value alone does not separate a
            // failure from an empty result.
            return myDataSet;
        }

        /// <summary>
        /// Reads invoice header rows from the database named by _MyConSTR rather than the class's
        /// own connection string, tagging each row with MyBranch's serial and name and stamping
        /// each with a fetch date and time. errorMessage is "" on success and the exception text on
        /// failure, in which case the list is empty.
        /// </summary>
        public  System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.BranchInvoiceDTO> FindBranchInvoiceListDTO(Welvevik.MODEL.DATA.BranchesDATA MyBranch, string _MyConSTR, string Criteria, out string errorMessage)
        {
            // Starts as an empty list, so a failed query still returns a list with no rows rather
            // than null.
            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.BranchInvoiceDTO> myList = new System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.BranchInvoiceDTO>();
            Welvevik.MODEL.DA.CommonDA myCommonDA = new Welvevik.MODEL.DA.CommonDA();
            errorMessage = "";

            try
            {              

                 // Dapper opens the closed connection for the Query call and closes it afterwards;
                 // the using block disposes it.
                 using (IDbConnection myConnection = new SqlConnection(_MyConSTR))
                {
                    // The branch serial and name are sent as @BranchSerial and @BranchName and
                    // echoed back as constant columns. Only Users is an INNER join, so an invoice
                    // whose UserId has no Users row is left out; a missing Customer gives FullName
                    // ''. TotalVazn and SumFewBox become 0.0 and 0 when NULL, and InvoiceTypeTitle
                    // is cast to nvarchar here. Criteria follows the trailing space after the
                    // Customer join, as in the DataSet methods.
                    string SqlCommandText = " SELECT     dbo.Invoice.InvoiceId, @BranchSerial AS BranchSerial , @BranchName AS BranchName , "+
                         " cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                         " WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                         " WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                         " WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                           " ELSE '' END AS nvarchar(30)) AS InvoiceTypeTitle, " +
                           " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, " +
                           " dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
                           " dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                        "  + ISNULL(dbo.Invoice.GerdShodeh, 0) " +
                           "  AS TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName, " +                      
                           " dbo.Users.UserName  , dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment, " +
                           " dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh," +
                           "ISNULL(dbo.Invoice.TotalVazn,0.0) AS TotalVazn, ISNULL(dbo.Invoice.SumFewBox,0) AS SumFewBox" +
                           " FROM         dbo.Invoice INNER JOIN" +
                           "        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +                         
                           " LEFT OUTER JOIN" +
                           "        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                           Criteria;

                    // The "" + prefix turns each branch value into a string, so a null serial or
                    // name is sent as an empty string rather than NULL. Dapper fills
                    // BranchInvoiceDTO properties by matching column names, so renaming a column
                    // alias leaves its property unset; commandTimeout 0 removes the time limit.
                    myList = myConnection.Query<Welvevik.MODEL.DapperDTO.BranchInvoiceDTO>(SqlCommandText, new { BranchSerial = "" + MyBranch.BranchSerial, BranchName = "" + MyBranch.BranchName }, commandTimeout: 0).ToList();
                 }
            }
            catch (Exception myException)
            {
                // The exception is reported through errorMessage instead of thrown; myList keeps
                // the empty list created above because the assignment never ran.
                errorMessage = myException.Message;
            }


            if (myList != null)
            {
                // The fetch date and time are computed once before the loop, so every row gets
                // identical values. The date is the current time converted by CommonDA to a Shamsi
                // string and back with ShamsiToMiladi, so its exact value depends on those two
                // conversions.
                string MyCurrentEnglishShamsiDate = myCommonDA.MiladiToShamsi(System.DateTime.Now);
                DateTime myDateGet = myCommonDA.ShamsiToMiladi(MyCurrentEnglishShamsiDate);
                string LastTimeGet = myCommonDA.CurrentTimeLong();
                foreach (var item in myList)
                {
                    item.GetFromBranchDate = myDateGet;
                    item.GetFromBranchTime = LastTimeGet;
                }
            }

                return myList;
        }        

        /// <summary>
        /// Returns one row per invoice with header columns only, computing InvoiceTypeTitle,
        /// TotalPrice and SanadNumber as FindDataSetDTOListi does. No items are joined, so invoices
        /// without items are included. Status, Sanad and Users are INNER joins, so an invoice
        /// lacking any of those rows is dropped, while a missing Customer gives FullName ''.
        /// SoodByPurchasePrice and SoodByAvePurchasePrice are constant 0.0 columns here.
        /// </summary>
        public DataSet FindDataSetTopInvoiceDTOFor_TAX_Moaddian(string Criteria)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  dbo.Invoice.InvoiceType, " +
                         " cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                         " WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                         " WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                         " WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                         " WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                         " ELSE '' END AS varchar(30)) AS InvoiceTypeTitle, " +
                         " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, " +
                         " dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
                         " dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                         "  + ISNULL(dbo.Invoice.GerdShodeh, 0) " +
                         "  AS TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName, " +
                         "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))" +
                         "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' " +
                         "      + cast(dbo.Sanad.SanadNumber2 AS varchar(10))" +
                         "      END AS varchar(41)) AS SanadNumber ," +
                         " dbo.Users.UserName  , dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment, " +
                         " dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes ," +
                          "0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice" +
                           " FROM         dbo.Invoice INNER JOIN" +
                           "        dbo.Status ON dbo.Invoice.StatusId =" +
                           "        dbo.Status.StatusId INNER JOIN" +
                           "        dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN" +
                           "        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                           " LEFT OUTER JOIN" +
                           "        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                      

                        " ";

                    // Criteria is added verbatim after the trailing space and must supply its own
                    // WHERE or ORDER BY.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear(); 

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {                            
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Same table name and no-limit timeout as FindDataSetDTOListi, though
                            // the column set differs.
                            myDataAdapter.Fill(myDataSet, "InvoiceDT");
                        }
                    }
                    catch (Exception myException)
                    {
                        // Failures are shown in a message box and the DataSet is returned as
                        // filled so far, possibly empty.
                        DevExpress.XtraEditors.XtraMessageBox.Show(myException.Message);
                    }                    

                 }
            }

            return myDataSet;
        }

        /// <summary>
        /// Returns invoice header rows in one of two column layouts chosen by showInvoiceVaseteh.
        /// Both add SumFewBox, TotalVazn, SumTakhfifSatri, GerdShodeh, driver details, the last
        /// updater and Shenaseh_Taeed to the usual header columns. The driver, InvoiceVaseteh and
        /// last-updater joins are LEFT joins, so they never remove an invoice, but an invoice
        /// linked to several DriverInvoiceItem or InvoiceVaseteh rows appears once per link.
        /// </summary>
        public DataSet FindDataSetTopInvoiceFDTO(string Criteria, bool showInvoiceVaseteh)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // false builds the query without InvoiceVaseteh and without the VasetehName
                    // column; true adds both, so code reading VasetehName must only do so for the
                    // true layout.
                    if (showInvoiceVaseteh == false)
                    {
                        // DriverInvoiceId falls back to 0 when no DriverInvoiceItem row exists,
                        // while DriverName stays NULL; Shenaseh_Taeed also falls back to 0. The
                        // separate GerdShodeh column is returned as stored and may be NULL, unlike
                        // its ISNULL use inside TotalPrice. Customer_1 and LastUpdateUser are
                        // second aliases of Customer and Users, reached through
                        // DriverInvoice.DriverId and Invoice.LastUpdateByUserId.
                        myCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  dbo.Invoice.InvoiceType, " +
                        " cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                        " WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                        " WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                        " WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                        " WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                        " WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                        " WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                        " ELSE '' END AS varchar(30)) AS InvoiceTypeTitle, " +
                        " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, " +
                        " dbo.Invoice.TotalProduct, dbo.Invoice.SumFewBox ,dbo.Invoice.TotalVazn, " +
                        " dbo.Invoice.SubTotalPrice, dbo.Invoice.SumTakhfifSatri, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
                        " dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                        "  + ISNULL(dbo.Invoice.GerdShodeh, 0) " +
                        "  AS TotalPrice, ISNULL(dbo.Customer.FullName, '') AS FullName, " +
                        "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))" +
                        "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' " +
                        "      + cast(dbo.Sanad.SanadNumber2 AS varchar(10))" +
                        "      END AS varchar(41)) AS SanadNumber ," +
                        " dbo.Users.UserName  , dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment, " +
                        " dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes ,dbo.Invoice.GerdShodeh, " +
                        " ISNULL(dbo.DriverInvoiceItem.DriverInvoiceId,0) AS DriverInvoiceId,Customer_1.FullName AS DriverName" +
                        ",0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice , LastUpdateUser.UserName AS LastUpdateByUserName, " +
                        " dbo.Invoice.LastUpdateDate, dbo.Invoice.LastUpdateTime, ISNULL(dbo.Invoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed "+
                        " FROM         dbo.Invoice INNER JOIN" +
                        "        dbo.Status ON dbo.Invoice.StatusId =" +
                        "        dbo.Status.StatusId INNER JOIN" +
                        "        dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN" +
                        "        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                        " LEFT OUTER JOIN" +
                        "        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +                                               
                        " LEFT OUTER JOIN " +
                        "         dbo.DriverInvoiceItem ON dbo.DriverInvoiceItem.InvoiceId=dbo.Invoice.InvoiceId" +
                        " LEFT OUTER JOIN" +
                        "        dbo.DriverInvoice ON dbo.DriverInvoiceItem.DriverInvoiceId = dbo.DriverInvoice.DriverInvoiceId" +
                        " LEFT OUTER JOIN"+
                        "        dbo.Customer AS Customer_1 ON dbo.DriverInvoice.DriverId = Customer_1.CustomerId" +
                        " LEFT OUTER JOIN" +
                        "        dbo.Users AS LastUpdateUser ON dbo.Invoice.LastUpdateByUserId = LastUpdateUser.UserId ";
                    }
                    else
                    {
                        // Identical to the other layout except for the InvoiceVaseteh join to a
                        // third Customer alias, CustomerVaseteh, whose FullName is returned as
                        // VasetehName and is NULL when the invoice has no InvoiceVaseteh row.
                        myCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  dbo.Invoice.InvoiceType, " +
                        " cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' " +
                        " WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' " +
                        " WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' " +
                        " WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                        " WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' " +
                        " WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' " +
                        " WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' " +
                        " ELSE '' END AS varchar(30)) AS InvoiceTypeTitle, " +
                        " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, " +
                        " dbo.Invoice.TotalProduct, dbo.Invoice.SumFewBox ,dbo.Invoice.TotalVazn, " +
                        " dbo.Invoice.SubTotalPrice, dbo.Invoice.SumTakhfifSatri, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
                        " dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) " +
                        "  + ISNULL(dbo.Invoice.GerdShodeh, 0) " +
                        "  AS TotalPrice, ISNULL(dbo.Customer.FullName, '') AS FullName, " +
                        "  cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))" +
                        "      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' " +
                        "      + cast(dbo.Sanad.SanadNumber2 AS varchar(10))" +
                        "      END AS varchar(41)) AS SanadNumber ," +
                        " dbo.Users.UserName  , dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment, " +
                        " dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.BonBes ,dbo.Invoice.GerdShodeh, " +
                        " ISNULL(dbo.DriverInvoiceItem.DriverInvoiceId,0) AS DriverInvoiceId,Customer_1.FullName AS DriverName" +
                        ",0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice, CustomerVaseteh.FullName AS VasetehName , LastUpdateUser.UserName AS LastUpdateByUserName, " +
                        " dbo.Invoice.LastUpdateDate, dbo.Invoice.LastUpdateTime, ISNULL(dbo.Invoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed "+
                        " FROM         dbo.Invoice INNER JOIN" +
                        "        dbo.Status ON dbo.Invoice.StatusId =" +
                        "        dbo.Status.StatusId INNER JOIN" +
                        "        dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN" +
                        "        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                        " LEFT OUTER JOIN" +
                        "        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                        " LEFT OUTER JOIN"+
                        "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN" +
                        "       dbo.Customer AS CustomerVaseteh ON dbo.InvoiceVaseteh.VasetehId = CustomerVaseteh.CustomerId " +
                        " LEFT OUTER JOIN " +
                        "         dbo.DriverInvoiceItem ON dbo.DriverInvoiceItem.InvoiceId=dbo.Invoice.InvoiceId" +
                        " LEFT OUTER JOIN" +
                        "        dbo.DriverInvoice ON dbo.DriverInvoiceItem.DriverInvoiceId = dbo.DriverInvoice.DriverInvoiceId" +
                        " LEFT OUTER JOIN" +
                        "        dbo.Customer AS Customer_1 ON dbo.DriverInvoice.DriverId = Customer_1.CustomerId" +
                         " LEFT OUTER JOIN" +
                        "        dbo.Users AS LastUpdateUser ON dbo.Invoice.LastUpdateByUserId = LastUpdateUser.UserId ";

                    }

                    // Both layouts end with a space after the last join, so Criteria attaches
                    // unchanged for either choice.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Rows land in InvoiceDT like the other DataSet methods, with this
                            // method's wider column set.
                            myDataAdapter.Fill(myDataSet, "InvoiceDT");
                        }
                    }
                    catch (Exception myException)
                    {
                        // Failures are shown in a message box and swallowed; the DataSet is
                        // returned as filled so far.
                        DevExpress.XtraEditors.XtraMessageBox.Show(myException.Message);
                    }

                }
            }

            return myDataSet;
        }
    }
}
