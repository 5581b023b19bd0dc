/*
 * Reads and updates invoice rows in SQL Server and shows errors and confirmations in DevExpress
 * message boxes instead of throwing them. Every method opens its own connection from the
 * connection string copied in the constructor. The read methods append the caller's Criteria text
 * straight after their FROM and JOIN clauses, so it must be SQL that validly continues them, such
 * as a WHERE or ORDER BY clause. On failure, callers get a default value, an empty or partly
 * filled list, or a DataSet with fewer tables. Changing an invoice's user also changes the user of
 * its linked sanad in the same transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using InvoiceDTO = Welvevik.MODEL.DTO.InvoiceDTO;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Holds the value read from SplashForm.ConStr when the instance was built, so a later
        /// change to ConStr does not reach an existing InvoiceDA.
        /// </summary>
        private string _ConSTR;
        public InvoiceDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns 0 when the query fails for any reason, because the exception is swallowed. That
        /// includes Dapper's QuerySingle throwing for no matching row or for more than one row, so
        /// callers cannot tell a missing invoice from one numbered 0.
        /// </summary>
        public int GetInvoiceNumberById(int invoiceId)
        {
            var invoiceNumber = 0 ;

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    var Sql =
                        " SELECT   InvoiceNumber   FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                    invoiceNumber = conn.QuerySingle<int>(Sql, new { InvoiceId = invoiceId },
                        commandType: CommandType.Text);
                }

            }
            catch (Exception )
            {
                
            }

            return invoiceNumber;
        }
        /// <summary>
        /// Sets a new user on the invoice and on its sanad inside one transaction. Either both
        /// updates commit, or both roll back and the error text is shown. Nothing is returned; the
        /// outcome only reaches the user through the message boxes.
        /// </summary>
        public void ChangeUserOfInvoice( int InvoiceId , int NewUserId)
        {
            // These helpers receive cm itself, so their statements run on this open connection and
            // inside the transaction attached to cm.
            SanadIndexDA sanadIndexDA = new SanadIndexDA();
            SanadDA sanadDA = new SanadDA();
           using (SqlConnection cn=new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm=new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType=CommandType.Text;
                    cm.CommandText=@"update invoice  set UserId=@UserId  where invoiceid=@invoiceid ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@UserId",NewUserId);
                    cm.Parameters.AddWithValue("@invoiceid",InvoiceId);
                    // The outer catch covers failures of Open or BeginTransaction, before any
                    // transaction exists to roll back.
                    try
                    {
                        cn.Open();
                        using (SqlTransaction Tr=cn.BeginTransaction())
                        {
                            cm.Transaction=Tr;
                            try
                            {
                                // The invoice UPDATE must run before cm is handed to the helpers,
                                // since cm's text and parameters are set for it only here. An
                                // invoice id that matches no row updates nothing and raises no
                                // error, so the sanad lookup still runs.
                                cm.ExecuteNonQuery();
                                // The sanad id is looked up by invoice id through the same
                                // command. The invoice update and the sanad change therefore see
                                // the same uncommitted state.
                                int SanadId = sanadIndexDA.FindSanadId(InvoiceId,cm);
                                sanadDA.ChangeUserOfSanad(SanadId,NewUserId,cm);
                                // Commit comes before the success message, so the confirmation
                                // appears only after both changes are durable.
                                Tr.Commit();
                                XtraMessageBox.Show(@"عملیات با موفقیت انجام شد .",@"تائیدیه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);

                            }
                            catch (Exception e)
                            {
                                // Rolling back also undoes the invoice UPDATE already executed, so
                                // an invoice is never left with a user its sanad does not share.
                                Tr.Rollback();
                                XtraMessageBox.Show(e.Message,@"خطا  ",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                        
                    }
                }
            }
        }
        /// <summary>
        /// Overwrites the invoice's TimeUser with the given string exactly as passed, without a
        /// transaction and without a success message. A non-matching id silently changes nothing.
        /// </summary>
        public void ChangeClockOfInvoice( int InvoiceId , string NewTimeUser)
        {
           using (SqlConnection cn=new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm=new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType=CommandType.Text;
                    cm.CommandText=@"update invoice  set TimeUser=@TimeUser  where invoiceid=@invoiceid ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@TimeUser",NewTimeUser);
                    cm.Parameters.AddWithValue("@invoiceid",InvoiceId);
                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message,@"خطا  ",MessageBoxButtons.OK,MessageBoxIcon.Error);
                        
                    }
                }
            }
        }

        /// <summary>
        /// Maps every row of the invoice list query to an InvoiceDTO. If a row fails to convert or
        /// the query fails, the message is shown and the rows read so far are returned.
        /// </summary>
        public IList<InvoiceDTO> FindDTO(String Criteria)
        {
            IList<InvoiceDTO> List = new List<InvoiceDTO>();
            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _SqlConnection;
                    cmd.CommandType = CommandType.Text;
                    // Inner joins on Status, Sanad and Users drop invoices lacking any of those
                    // rows, while the left join keeps invoices without a customer, with FullName
                    // ''. The type letter becomes a Persian label, and an unknown letter becomes
                    // ''. TotalPrice adds tax, avarez and GerdShodeh with NULL as 0: 1000 + NULL +
                    // 50 + 3 gives 1053. SanadNumber is "12" when SanadNumber2 is 0 and "12/3"
                    // when it is 3; a NULL SanadNumber2 matches neither branch and gives NULL.
                    cmd.CommandText = " SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId,  cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش'           WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید'            WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید'            WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش'            WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات'           WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی'           WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران'           ELSE '' END AS varchar(30)) AS InvoiceType,  dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser,  dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)  +  ISNULL(dbo.Invoice.GerdShodeh, 0)  AS TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName,   cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))       WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +       cast(dbo.Sanad.SanadNumber2 AS varchar(10))       END AS varchar(41)) AS SanadNumber , dbo.Users.UserName  , dbo.Invoice.Description,  ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment  FROM         dbo.Invoice INNER JOIN        dbo.Status ON dbo.Invoice.StatusId =        dbo.Status.StatusId INNER JOIN        dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  LEFT OUTER JOIN        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId  ";

                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                InvoiceDTO Entity = new InvoiceDTO();
                                // Convert.ToInt32 throws on a DBNull value. CustomerId can be NULL
                                // through the left join, which would end the loop at that row.
                                Entity.InvoiceId = Convert.ToInt32(dr["InvoiceId"]);
                                Entity.CustomerId = Convert.ToInt32(dr["CustomerId"]);
                                Entity.StatusId = Convert.ToInt32(dr["StatusId"]);
                                Entity.SanadId = Convert.ToInt32(dr["SanadId"]);
                                Entity.UserId = Convert.ToInt32(dr["UserId"]);
                                Entity.InvoiceType = Convert.ToString(dr["InvoiceType"]);
                                Entity.InvoiceNumber = Convert.ToInt32(dr["InvoiceNumber"]);
                                Entity.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                                Entity.TimeUser = Convert.ToString(dr["TimeUser"]);
                                Entity.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                Entity.TotalProduct = Convert.ToDecimal(dr["TotalProduct"]);
                                Entity.FullName = Convert.ToString(dr["FullName"]);
                                // Convert.ToString turns DBNull into an empty string, so a NULL
                                // SanadNumber or Description arrives as "".
                                Entity.SanadNumber = Convert.ToString(dr["SanadNumber"]);
                                Entity.UserName = Convert.ToString(dr["UserName"]);
                                Entity.Description = Convert.ToString(dr["Description"]);
                                Entity.ExtraComment = Convert.ToString(dr["ExtraComment"]);
                                List.Add(Entity);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return List;
        }

        /// <summary>
        /// Fills one DataSet with up to three tables for tax reporting: InvoiceDT for headers,
        /// InvoiceItemDT for lines and, when the kit allows, ProductSerialDT. The same Criteria is
        /// appended to each query. Each query joins dbo.Invoice, so conditions on Invoice columns
        /// filter all three consistently. Each query has its own try block, so one failing still
        /// lets the others fill.
        /// </summary>
        public DataSet  FindDataSetDTOForTAX_Moaddian(String Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _SqlConnection;
                    cmd.CommandType = CommandType.Text;
                    // The four extra Users joins are left outer, so a missing sender, updater,
                    // cancellation or manual-entry user yields a NULL name rather than dropping
                    // the invoice. UpdatedManualtaxid equal to 1 gives the manual label; any other
                    // value, NULL included, gives the system label.
                    cmd.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType,  CAST(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید' WHEN  dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' WHEN dbo.Invoice.InvoiceType  = 'Y' THEN 'برگشت از فروش' WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات' WHEN  dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی' WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران' ELSE '' END  AS varchar(30)) AS InvoiceTypeTitle, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez,  dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)  + ISNULL(dbo.Invoice.GerdShodeh, 0)  AS TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName,  CAST(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN CAST(dbo.Sanad.SanadNumber1 AS varchar(30))  WHEN dbo.Sanad.SanadNumber2 <> 0 THEN CAST(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10)) END AS varchar(41)) AS SanadNumber,  dbo.Users.UserName, dbo.Invoice.Description, ISNULL(dbo.Invoice.ExtraComment, '') AS ExtraComment,  dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.TaxId, dbo.Invoice.Inno, dbo.Invoice.ErrorCode, dbo.Invoice.ErrorMessage, dbo.Invoice.Status,  dbo.Invoice.SendToTaxDateTime, Users_1.UserName AS SendUserName, dbo.Invoice.LastUpdateTaxId, dbo.Invoice.LastUpdateSendDateTime, Users_2.UserName AS LastUpdateUserName, dbo.Invoice.LastEbtaalTaxId, dbo.Invoice.LastEbtaalDateTime,   Users_3.UserName AS LastEbtaalUserName, dbo.Invoice.Irtaxid, CASE WHEN dbo.Invoice.UpdatedManualtaxid=1 then 'ثبت دستی شماره منحصر بفرد مالیاتی' else 'ثبت سیستمی شماره منحصر بفرد مالیاتی' END AS UpdatedManualtaxidType ,  Users_4.UserName AS UpdateManualtaxidUserName, dbo.Invoice.UpdateManualtaxidDate, dbo.Invoice.UpdateManualtaxidTime  FROM         dbo.Invoice INNER JOIN  dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId INNER JOIN  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId LEFT OUTER JOIN  dbo.Users AS Users_3 ON dbo.Invoice.LastEbtaalUserId = Users_3.UserId LEFT OUTER JOIN  dbo.Users AS Users_2 ON dbo.Invoice.LastUpdateUserId = Users_2.UserId LEFT OUTER JOIN  dbo.Users AS Users_1 ON dbo.Invoice.SendUserId = Users_1.UserId LEFT OUTER JOIN  dbo.Users AS Users_4 ON dbo.Invoice.UpdateManualtaxidUserId = Users_4.UserId LEFT OUTER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        // The connection opened here stays open for the item and serial queries,
                        // because only the command is disposed between them. If this Open fails,
                        // the later Fill calls open and close the connection themselves.
                        _SqlConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 makes the command wait with no limit, so a slow tax
                            // query blocks the caller until it finishes.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds,"InvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }


                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _SqlConnection;
                    cmd.CommandType = CommandType.Text;
                    // An item's TotalPrice is SubTotalPrice - DiscountValue + Maliat + Avarez,
                    // with no ISNULL, so a NULL in any part makes the whole NULL. For example, 500
                    // - 50 + 40 + 5 gives 495. The inner join on Product_Anbar by both AnbarId and
                    // ProductId leaves out items whose product has no row for that store.
                    cmd.CommandText =
                        "SELECT       TOP (100) PERCENT dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,dbo.Product.ProductFanniCode,  ISNULL(Product.Shenaseh,'') AS Shenaseh , dbo.Product.ProductName, dbo.InvoiceItem.Few,  dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price,  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, (dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceItem.Description,'') AS Description, dbo.InvoiceItem.Vazn,dbo.InvoiceItem.FewBox  FROM        dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId LEFT OUTER JOIN dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "InvoiceItemDT");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            // IndexOf returns 0 when "ProductSerial" starts the kit string, and this test needs
            // more than 0. So "ProductSerial,X" skips the serial table while ",ProductSerial"
            // loads it.
            if (WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial")>0)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = _SqlConnection;
                        cmd.CommandType = CommandType.Text;
                        // Serials reach the invoice through Product_Serial_Invoice and
                        // InvoiceItem, which lets the shared Criteria on Invoice columns apply.
                        // InvoiceItemId ties each serial row to its row in InvoiceItemDT.
                        cmd.CommandText = @"SELECT   dbo.Product_Serial_Invoice.InvoiceItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM         dbo.Product_Serial_Invoice INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceItemId= dbo.Product_Serial_Invoice.InvoiceItemId INNER JOIN  dbo.Invoice ON dbo.Invoice.InvoiceId= dbo.InvoiceItem.InvoiceId  ";
                        cmd.CommandText += Criteria;
                        cmd.Parameters.Clear();
                        try
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            {
                                da.SelectCommand = cmd;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(ds,"ProductSerialDT");

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            // The caller should check which of InvoiceDT, InvoiceItemDT and ProductSerialDT exist,
            // since a failed or skipped query leaves its table out.
            return ds;
        }
    }
}
