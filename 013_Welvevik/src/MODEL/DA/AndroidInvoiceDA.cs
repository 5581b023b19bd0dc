/*
 * Loads, lists and deletes invoices kept in the AndroidInvoice tables, using a SQL Server
 * connection string read from SplashForm when the object is built. GetSimpleFById reads one header
 * with Dapper, attaches its item rows, then fills related customer, status, Sanad, user, bank
 * account and check objects through other data-access classes. FindDataSetDto returns a header
 * table and an item table filtered by a SQL tail the caller supplies. Delete removes the items,
 * checks and header inside one transaction. Most errors are shown in a DevExpress message box
 * rather than thrown, so callers get null, a partly filled DataSet or no change.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
   public class AndroidInvoiceDA
    {
       /// <summary>
       /// Copied once in the constructor, so reassigning SplashForm.ConStr later does not affect an
       /// instance that already exists.
       /// </summary>
       private string _ConSTR;

       public AndroidInvoiceDA()
       {
           _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;   
       }

       /// <summary>
       /// Returns null when no header row has the given InvoiceId, or when reading the header or
       /// any related object fails; a failure shows a message box first. The item query between
       /// those two steps is outside any try block, so an exception there reaches the caller
       /// instead.
       /// </summary>
       public AndroidInvoiceDATA GetSimpleFById(int Invoice_Id)
       {
           CustomerDA _TheCustomerDA = new CustomerDA();
           StatusDA _TheStatusDA = new StatusDA();
           SanadDA _TheSanadDA = new SanadDA();
           UserDA _TheUserDA = new UserDA();
           BankAccountsDA _TheBankAccountsDA = new BankAccountsDA();
           AndroidInvoiceCheckDA _TheInvoiceCheckDA = new AndroidInvoiceCheckDA();
           BanksDA _TheBanksDA = new BanksDA();


           AndroidInvoiceDATA _TheAndroidInvoice = new AndroidInvoiceDATA();
           //-------------AndroidInvoice------------
           try
           {
               using (IDbConnection conn = new SqlConnection(this._ConSTR))
               {
                   string Query = "SELECT   VisitorId, InvoiceId, AndroidInvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment, TimeUser,  HasTasviehDate, CaschId, BankAccountIdForCart, SumMaliat, SumAvarez, TotalRow, myTimeStamp " +
                                  " FROM  dbo.AndroidInvoice  where InvoiceId=@InvoiceId ";

                   // FirstOrDefault yields null when InvoiceId matches no row, and the check below
                   // then returns null before any item query runs.
                   _TheAndroidInvoice = conn.Query<AndroidInvoiceDATA>(Query, new { InvoiceId = Invoice_Id }).FirstOrDefault();
               }
           }
           catch (Exception E)
           {
               XtraMessageBox.Show(E.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
               _TheAndroidInvoice = null;
           }


           if (_TheAndroidInvoice == null)
               return null;

           //-------- Bind AndroidInvoice_FItemGrid -----------
           List<InvoiceFItemGrid_DapperDATA> theAndroidInvoice_FItemGridByDapper =
                                                             new List<InvoiceFItemGrid_DapperDATA>();
           using (IDbConnection conn = new SqlConnection(this._ConSTR))
           {
               // Dapper fills InvoiceFItemGrid_DapperDATA by matching these column aliases to its
               // members. UnitMoadel multiplies Few by FewInUOM and casts the product through
               // float, which drops trailing zeros: Few 2 and FewInUOM 12 give '24 ' followed by
               // the base unit name. A row with Price 0 gets a fixed label in place of its
               // Description. TotalBeforMaliatAvarez is SubTotalPrice minus DiscountValue, so 1000
               // - 100 gives 900. The constant columns only give the grid fields fixed values. The
               // INNER JOINs drop any item whose Product_Anbar, product, group or base unit row is
               // missing.
               string myQuery = " SELECT    dbo.AndroidInvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.AndroidInvoiceItem.AnbarId, dbo.AndroidInvoiceItem.ProductId, dbo.AndroidInvoiceItem.BaseUOMId,  dbo.AndroidInvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.AndroidInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.AndroidInvoiceItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.AndroidInvoiceItem.FewInUOM,  CAST(CAST(CONVERT(decimal(18, 6),dbo.AndroidInvoiceItem.Few * dbo.AndroidInvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.Product.SalePrice AS JozPrice, dbo.AndroidInvoiceItem.Price, dbo.AndroidInvoiceItem.SubTotalPrice,  dbo.AndroidInvoiceItem.DiscountPercent , dbo.AndroidInvoiceItem.DiscountValue,   dbo.AndroidInvoiceItem.SubTotalPrice - dbo.AndroidInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez,  dbo.AndroidInvoiceItem.Maliat, dbo.AndroidInvoiceItem.Avarez, dbo.AndroidInvoiceItem.TotalPrice,  CASE WHEN dbo.AndroidInvoiceItem.Price=0 THEN 'اشانتیون' Else dbo.AndroidInvoiceItem.Description END AS Description, dbo.AndroidInvoiceItem.VasetehId, dbo.AndroidInvoiceItem.SahmVaseteh,  dbo.AndroidInvoiceItem.Porsant, dbo.Product.MasrafkonandehPrice,  1 AS Arz, 1 AS Tool, 1 AS ProductArea, 1 AS FewBox, 0 AS MohlatTasviyeh,0 as PercentFromKharid, dbo.AndroidInvoiceItem.PurchasePrice,   dbo.AndroidInvoiceItem.AvePurchasePrice, '' as ProductSerial,0 AS ProductOrderId, 0 AS ProductOrderItemId,  0 AS OrderNumber, 0 AS Mazad, 0 AS Kasri,0 as MandehOfMazadKasri,dbo.Product.Vazn" +
                               " FROM dbo.AndroidInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.AndroidInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.AndroidInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.AndroidInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.AndroidInvoiceItem.BaseUOMId = dbo.UOM.UOMId " +
                               "  Where (dbo.AndroidInvoiceItem.InvoiceId=@InvoiceId) " +
                               " ORDER BY dbo.AndroidInvoiceItem.InvoiceItemId ";

               theAndroidInvoice_FItemGridByDapper = conn.Query<InvoiceFItemGrid_DapperDATA>(myQuery, new { InvoiceId = Invoice_Id }).ToList();
           }
           // The items are attached before the lookups below run, so they are lost together with
           // the header if a lookup fails and the result becomes null.
           _TheAndroidInvoice.TheInvoiceFItemGridByDapper = theAndroidInvoice_FItemGridByDapper;
           // Customer and status are always looked up. Sanad, user and card bank account are
           // looked up only when their id is above zero, so an id of 0 leaves that property unset.
           // An exception in any lookup or check copy sets the whole result to null after the
           // message, which discards the header and items already loaded.
           try
           {
               //-----------Customer-----------
               _TheAndroidInvoice.TheCustomer = _TheCustomerDA.GetByIdByDapper(_TheAndroidInvoice.CustomerId);
               //------------Status---------------
               _TheAndroidInvoice.TheStatus = _TheStatusDA.GetById(_TheAndroidInvoice.StatusId);
               //------Sanad----------------------
               if (_TheAndroidInvoice.SanadId > 0)
               {
                   _TheAndroidInvoice.TheSanad = _TheSanadDA.GetById(_TheAndroidInvoice.SanadId);
               }
               //----------User------------------------
               if (_TheAndroidInvoice.UserId > 0)
               {
                   _TheAndroidInvoice.TheUsers = _TheUserDA.GetById(_TheAndroidInvoice.UserId);
               }
               //---------BankAccounts------------
               if (_TheAndroidInvoice.BankAccountIdForCart > 0)
               {
                   _TheAndroidInvoice.TheBankAccountForCart = _TheBankAccountsDA.GetById(_TheAndroidInvoice.BankAccountIdForCart);
               }

               // Check rows are loaded only when the header's FCheck amount is positive. An
               // invoice with FCheck 0 leaves TheFCheck untouched, even if check rows exist for
               // it.
               if (_TheAndroidInvoice.FCheck > 0)
               {
                   IList<AndroidInvoiceCheckDATA> FoundCheckList = _TheInvoiceCheckDA.FindAllCheckOfAndroidInvoiceByDapper(Invoice_Id);

                   // Each stored check row is copied field by field into a new CheckDATA, and its
                   // two dates go through Convert.ToDateTime.
                   for (int i = 0; i < FoundCheckList.Count; i++)
                   {
                       CheckDATA newCheckDTO = new CheckDATA();
                       newCheckDTO.BackNumber = FoundCheckList[i].BackNumber;
                       newCheckDTO.SodoorDate = Convert.ToDateTime(FoundCheckList[i].SodoorDate);
                       newCheckDTO.SarresidDate = Convert.ToDateTime(FoundCheckList[i].SarresidDate);
                       newCheckDTO.BankId = FoundCheckList[i].BankId;
                       // The bank is fetched with a separate query for each check, so an invoice
                       // with n checks costs n extra round trips.
                       newCheckDTO.theBank = _TheBanksDA.GetByIdByDapper(newCheckDTO.BankId);
                       newCheckDTO.AccountNumber = FoundCheckList[i].AccountNumber;
                       newCheckDTO.BranchName = FoundCheckList[i].BranchName;
                       newCheckDTO.BranchNumber = FoundCheckList[i].BranchNumber;
                       newCheckDTO.CheckNumber = FoundCheckList[i].CheckNumber;
                       newCheckDTO.Price = FoundCheckList[i].Price;
                       newCheckDTO.Comment = FoundCheckList[i].Comment;
                       newCheckDTO.CustomerSourceId = FoundCheckList[i].CustomerSourceId;
                       _TheAndroidInvoice.TheFCheck.Add(newCheckDTO);
                   }
               }
           }
           catch (Exception E)
           {
               XtraMessageBox.Show(E.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
               _TheAndroidInvoice = null;
           }
           return _TheAndroidInvoice;
       }    

       
       /// <summary>
       /// Criteria is appended as-is after the FROM and JOIN clauses of both queries. It must
       /// therefore be empty, or a tail that is valid in both, such as ' where
       /// dbo.AndroidInvoice.InvoiceId = 5'. The same text filters both the headers and the items.
       /// The DataSet is meant to hold AndroidInvoiceDT and AndroidInvoiceItemDT. Each query
       /// catches its own error and shows it, so a failure in the first query does not stop the
       /// second.
       /// </summary>
       public DataSet FindDataSetDto(string Criteria)
       {
           DataSet ds = new DataSet();
           using (SqlConnection conn = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand command = new SqlCommand())
               {
                   command.Connection = conn;
                   command.CommandType = CommandType.Text;
                   // Invoice type letters F, Y and P become fixed labels, and any other letter
                   // becomes an empty string. NahveyehPardakht values 0 or NULL, 1, 2 and 3 map to
                   // labels, and any other value gives NULL because that CASE has no ELSE.
                   // Customer is joined twice: the alias Customer_1, joined on VisitorId, supplies
                   // VisitorName. An invoice whose customer or visitor row is missing is therefore
                   // not listed.
                   command.CommandText = "SELECT     dbo.AndroidInvoice.InvoiceId,  Customer_1.FullName AS VisitorName, dbo.AndroidInvoice.AndroidInvoiceId,  dbo.Customer.FullName AS CustomerName,  cast(CASE WHEN dbo.AndroidInvoice.InvoiceType = 'F' THEN 'فروش'           WHEN dbo.AndroidInvoice.InvoiceType = 'Y' THEN 'برگشت از فروش'            WHEN dbo.AndroidInvoice.InvoiceType = 'P' THEN 'پیش فاکتور'           ELSE '' END AS varchar(30)) AS InvoiceType,  dbo.AndroidInvoice.InvoiceDate, dbo.AndroidInvoice.TotalPrice,  dbo.AndroidInvoice.TotalProduct, dbo.AndroidInvoice.Description, dbo.AndroidInvoice.TimeUser, dbo.AndroidInvoice.TotalRow,  CASE WHEN isnull(dbo.AndroidInvoice.NahveyehPardakht, 0) = 0 THEN 'نقد'  WHEN dbo.AndroidInvoice.NahveyehPardakht = 1 THEN 'چک'  WHEN dbo.AndroidInvoice.NahveyehPardakht = 2 THEN 'نسیه'  WHEN dbo.AndroidInvoice.NahveyehPardakht = 3 THEN 'واریز' END AS NahveyehPardakht  FROM         dbo.AndroidInvoice INNER JOIN        dbo.Customer ON dbo.AndroidInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN        dbo.Customer AS Customer_1 ON dbo.AndroidInvoice.VisitorId = Customer_1.CustomerId ";
                   command.CommandText = command.CommandText + Criteria;
                   command.Parameters.Clear();
                   try
                   {
                       // The connection opened here stays open for the second query. If Open
                       // fails, the second Fill opens the closed connection itself and closes it
                       // again afterwards.
                       conn.Open();
                       using (SqlDataAdapter dataadapter = new SqlDataAdapter(command))
                       {
                           dataadapter.SelectCommand = command;
                           // A CommandTimeout of 0 lets the query run with no time limit.
                           dataadapter.SelectCommand.CommandTimeout = 0;
                           dataadapter.Fill(ds, "AndroidInvoiceDT");
                       }
                   }
                   catch (Exception E)
                   {
                       XtraMessageBox.Show(E.Message);
                   }
               }
               using (SqlCommand command = new SqlCommand())
               {
                   command.Connection = conn;
                   command.CommandType = CommandType.Text;
                   // The item unit name comes from the line's UOMId, whereas GetSimpleFById joins
                   // on BaseUOMId. TOP (100) PERCENT returns every row.
                   command.CommandText =
                        "SELECT       TOP (100) PERCENT dbo.AndroidInvoice.InvoiceId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.AndroidInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.AndroidInvoiceItem.Few, dbo.UOM.UOMName, dbo.AndroidInvoiceItem.Price, dbo.AndroidInvoiceItem.SubTotalPrice,  dbo.AndroidInvoiceItem.DiscountPercent , dbo.AndroidInvoiceItem.DiscountValue , dbo.AndroidInvoiceItem.Maliat, dbo.AndroidInvoiceItem.Avarez, dbo.AndroidInvoiceItem.TotalPrice, ISNULL(dbo.AndroidInvoiceItem.Description,'') AS Description  FROM         dbo.AndroidInvoice INNER JOIN  dbo.AndroidInvoiceItem ON dbo.AndroidInvoice.InvoiceId = dbo.AndroidInvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.AndroidInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.AndroidInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.AndroidInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                   command.CommandText = command.CommandText + Criteria;
                   command.Parameters.Clear();
                   try
                   {
                       using (SqlDataAdapter dataadapter = new SqlDataAdapter(command))
                       {
                           dataadapter.SelectCommand = command;
                           dataadapter.SelectCommand.CommandTimeout = 0;
                           dataadapter.Fill(ds, "AndroidInvoiceItemDT");
                       }
                   }
                   catch (Exception E)
                   {
                       XtraMessageBox.Show(E.Message);
                   }
               }
           }
           return ds;
       }

       public void Delete(int Invoice_Id)
       {
           AndroidInvoiceItemDA _TheInvoiceItemDA = new AndroidInvoiceItemDA();
           AndroidInvoiceCheckDA _TheInvoiceCheckDA = new AndroidInvoiceCheckDA();

           using (SqlConnection conn = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand command = new SqlCommand())
               {
                   try
                   {
                       conn.Open();
                       using (SqlTransaction trans = conn.BeginTransaction())
                       {
                           command.Connection = conn;
                           command.CommandType = CommandType.Text;
                           // The command must be enlisted here, because a SqlCommand on a
                           // connection with a pending local transaction throws unless its
                           // Transaction is set.
                           command.Transaction = trans;
                           try
                           {
                               //---------------InvoiceItem----------------
                               _TheInvoiceItemDA.Delete(Invoice_Id, command);
                               //---------------InvoiceCheck----------------
                               _TheInvoiceCheckDA.DeleteByDapper(Invoice_Id, command);

                               command.CommandText = "delete from AndroidInvoice  where InvoiceId=@InvoiceId";
                               command.Parameters.Clear();
                               command.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                               command.ExecuteNonQuery();
                               trans.Commit();
                               XtraMessageBox.Show("فاکتور با کلیه ضمائم ، با موفقیت حذف شد ");
                           }
                           catch (Exception E)
                           {
                               trans.Rollback();
                               XtraMessageBox.Show(E.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                           }
                       }
                   }
                   catch (Exception E)
                   {
                       XtraMessageBox.Show(E.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                   }
               }
           }
       }
    }
}
