/*
 * Reads, lists and deletes rows of dbo.AndroidGetFromCustomer together with their cheque rows and
 * multi-cart rows. GetById maps one row into an AndroidGetFromCustomerDATA. After that connection
 * is disposed, it attaches the customer, the bank account and the child cheque and multi-cart
 * lists through the other DA classes. FindDTO and FindDataSetDto run the same joined listing query
 * with a SQL tail from the caller, one into DTOs and one into a DataSet that also holds cheque
 * rows. Delete removes the children and then the parent inside one transaction on a shared
 * command. Errors raised while querying or deleting are shown in a message box and not rethrown,
 * so callers get null, an empty or partial result, or an unchanged database.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;


namespace Welvevik.MODEL.DA
{
    public class AndroidGetFromCustomerDA
    {
        /// <summary>
        /// Connection string used by every method here; each call opens its own short-lived
        /// connection with it.
        /// </summary>
        string _ConSTR;

        public AndroidGetFromCustomerDA()
        {
            // Read once at construction, so a later change to SplashForm.ConStr is not seen by an
            // instance that already exists.
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the receipt with the given GetFromCustomerId, or null when no row matches or any
        /// step fails. Phase one maps the row while the reader is open. Phase two runs after that
        /// connection is disposed and fills TheCustomer, TheBankAccount, TheCheck and TheMultiCart
        /// through their own DA calls.
        /// </summary>
        public AndroidGetFromCustomerDATA GetById(int GetFromCustomerId)
        {
            AndroidGetFromCustomerDATA _AndroidGetFromCustomerDATA = new AndroidGetFromCustomerDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The WHERE filters on GetFromCustomerId, but that column is not in the select
                    // list; the key is set from the argument further down.
                    cmd.CommandText = "SELECT      AndroidGetFromCustomerId,  VisitorId, GetFromCustomerDate, GetFromCustomerTime, CustomerId, StatusId, TotalLandevani,   FNaghd, FCart, BankAccountIdForCart, FCheck, Discount, Comment, myTimeStamp  FROM         dbo.AndroidGetFromCustomer  WHERE     (GetFromCustomerId = @GetFromCustomerId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // With no matching row, null is returned at once and the using blocks
                            // still dispose the reader, command and connection.
                            if (!dr.Read())
                            {
                                return null;
                            }
                            // Ordinals are resolved by name once, so the mapping below does not
                            // depend on the column order of the SELECT.
                            int AndroidGetFromCustomerId = dr.GetOrdinal("AndroidGetFromCustomerId");
                            int VisitorId = dr.GetOrdinal("VisitorId");
                            int GetFromCustomerDate = dr.GetOrdinal("GetFromCustomerDate");
                            int GetFromCustomerTime = dr.GetOrdinal("GetFromCustomerTime");
                            int CustomerId = dr.GetOrdinal("CustomerId");
                            int StatusId = dr.GetOrdinal("StatusId");
                            int TotalLandevani = dr.GetOrdinal("TotalLandevani");
                            int FNaghd = dr.GetOrdinal("FNaghd");
                            int FCart = dr.GetOrdinal("FCart");
                            int BankAccountIdForCart = dr.GetOrdinal("BankAccountIdForCart");
                            int FCheck = dr.GetOrdinal("FCheck");
                            int Discount = dr.GetOrdinal("Discount");
                            int Comment = dr.GetOrdinal("Comment");
                            int myTimeStamp = dr.GetOrdinal("myTimeStamp");
                            // The key comes from the argument, because the reader does not return
                            // that column.
                            _AndroidGetFromCustomerDATA.GetFromCustomerId = GetFromCustomerId;
                            // Each column is copied only when it is not NULL; a NULL column leaves
                            // that property as the new DATA object started it.
                            if (!dr.IsDBNull(AndroidGetFromCustomerId))
                            {
                                _AndroidGetFromCustomerDATA.AndroidGetFromCustomerId = Convert.ToInt32(dr[AndroidGetFromCustomerId]);
                            }
                            if (!dr.IsDBNull(VisitorId))
                            {
                                _AndroidGetFromCustomerDATA.VisitorId = Convert.ToInt32(dr[VisitorId]);
                            }
                            if (!dr.IsDBNull(GetFromCustomerDate))
                            {
                                _AndroidGetFromCustomerDATA.GetFromCustomerDate = Convert.ToDateTime(dr[GetFromCustomerDate]);
                            }
                            if (!dr.IsDBNull(GetFromCustomerTime))
                            {
                                // The time column is kept in its string form and is not parsed.
                                _AndroidGetFromCustomerDATA.GetFromCustomerTime = dr[GetFromCustomerTime].ToString();
                            }
                            if (!dr.IsDBNull(CustomerId))
                            {
                                _AndroidGetFromCustomerDATA.CustomerId = Convert.ToInt32(dr[CustomerId]);
                            }
                            if (!dr.IsDBNull(StatusId))
                            {
                                _AndroidGetFromCustomerDATA.StatusId = Convert.ToInt32(dr[StatusId]);
                            }
                            if (!dr.IsDBNull(TotalLandevani))
                            {
                                _AndroidGetFromCustomerDATA.TotalLandevani = Convert.ToDecimal(dr[TotalLandevani]);
                            }
                            if (!dr.IsDBNull(FNaghd))
                            {
                                _AndroidGetFromCustomerDATA.FNaghd = Convert.ToDecimal(dr[FNaghd]);
                            }
                            if (!dr.IsDBNull(FCart))
                            {
                                _AndroidGetFromCustomerDATA.FCart = Convert.ToDecimal(dr[FCart]);
                            }
                            if (!dr.IsDBNull(BankAccountIdForCart))
                            {
                                _AndroidGetFromCustomerDATA.BankAccountIdForCart = Convert.ToInt32(dr[BankAccountIdForCart]);
                            }
                            if (!dr.IsDBNull(FCheck))
                            {
                                _AndroidGetFromCustomerDATA.FCheck = Convert.ToDecimal(dr[FCheck]);
                            }
                            if (!dr.IsDBNull(Discount))
                            {
                                _AndroidGetFromCustomerDATA.Discount = Convert.ToDecimal(dr[Discount]);
                            }
                            if (!dr.IsDBNull(Comment))
                            {
                                _AndroidGetFromCustomerDATA.Comment = dr[Comment].ToString();
                            }
                            if (!dr.IsDBNull(myTimeStamp))
                            {
                                // The binary myTimeStamp value is stored as the raw byte array
                                // taken from the reader.
                                _AndroidGetFromCustomerDATA.MyTimeStamp = ((byte[])dr[myTimeStamp]);
                            }
                        }// end of using dr
                    }// end of try
                    catch (Exception ex)
                    {
                        // On any read or mapping error the result becomes null and is returned
                        // right away, so phase two never runs on a half-filled object.
                        _AndroidGetFromCustomerDATA = null;
                        XtraMessageBox.Show(ex.Message);
                        return _AndroidGetFromCustomerDATA;
                    }
                }// end of using cmd
            }// end of using conn

            // Phase two is reached only when phase one produced an object; each lookup below opens
            // its own connection through its DA class.
            try
            {
                CustomerDA _CustomerDA = new CustomerDA();
                BankAccountsDA _BankAccountsDA = new BankAccountsDA();
                // The customer is fetched for whatever CustomerId holds, including the case where
                // that column was NULL and the property kept its initial value.
                _AndroidGetFromCustomerDATA.TheCustomer = _CustomerDA.GetByIdByDapper(_AndroidGetFromCustomerDATA.CustomerId);
                // A bank account is looked up only for a positive BankAccountIdForCart; zero or a
                // negative value means no lookup.
                if (_AndroidGetFromCustomerDATA.BankAccountIdForCart > 0)
                {
                    _AndroidGetFromCustomerDATA.TheBankAccount = _BankAccountsDA.GetById(_AndroidGetFromCustomerDATA.BankAccountIdForCart);
                }
                // Cheque rows are loaded only when the FCheck amount is positive, so a receipt
                // with FCheck 0 gets no cheque rows attached even if some exist in the table.
                if (_AndroidGetFromCustomerDATA.FCheck > 0)
                {
                    AndroidGetFromCustomerCheckDA _AndroidGetFromCustomerCheckDA = new AndroidGetFromCustomerCheckDA();
                    BanksDA _BanksDA = new BanksDA();
                    IList<AndroidGetFromCustomerCheckDATA> lstCheck = _AndroidGetFromCustomerCheckDA.FindAllAndroidGetFromCustomerCheck(GetFromCustomerId);
                    // Each cheque is rebuilt as a new object that carries only SodoorDate,
                    // SarresidDate, BankId, AccountNumber, BranchName, BranchNumber, CheckNumber,
                    // Price and Comment; no other field of the loaded row is carried over.
                    for (int i = 0; i < lstCheck.Count; i++)
                    {
                        AndroidGetFromCustomerCheckDATA _AndroidGetFromCustomerCheckDATA = new AndroidGetFromCustomerCheckDATA();
                        _AndroidGetFromCustomerCheckDATA.SodoorDate = lstCheck[i].SodoorDate;
                        _AndroidGetFromCustomerCheckDATA.SarresidDate = lstCheck[i].SarresidDate;
                        _AndroidGetFromCustomerCheckDATA.BankId = lstCheck[i].BankId;
                        _AndroidGetFromCustomerCheckDATA.AccountNumber = lstCheck[i].AccountNumber;
                        _AndroidGetFromCustomerCheckDATA.BranchName = lstCheck[i].BranchName;
                        _AndroidGetFromCustomerCheckDATA.BranchNumber = lstCheck[i].BranchNumber;
                        _AndroidGetFromCustomerCheckDATA.CheckNumber = lstCheck[i].CheckNumber;
                        _AndroidGetFromCustomerCheckDATA.Price = lstCheck[i].Price;
                        _AndroidGetFromCustomerCheckDATA.Comment = lstCheck[i].Comment;
                        // TheCheck must already be a usable list here; if Add throws, the catch
                        // below turns the whole result into null.
                        _AndroidGetFromCustomerDATA.TheCheck.Add(_AndroidGetFromCustomerCheckDATA);
                    }
                }
                // Multi-cart rows are attached only when FCart is positive; each loaded row
                // already has its bank account set by FindAllAndroidGetFromCustomerMultiCart.
                if (_AndroidGetFromCustomerDATA.FCart > 0)
                {
                    AndroidGetFromCustomerMultiCartDA _AndroidGetFromCustomerMultiCartDA = new AndroidGetFromCustomerMultiCartDA();
                    IList<AndroidGetFromCustomerMultiCartDATA> lstMultiCart = _AndroidGetFromCustomerMultiCartDA.FindAllAndroidGetFromCustomerMultiCart(GetFromCustomerId);
                    for (int i = 0; i < lstMultiCart.Count; i++)
                    {
                        // Only GetFromCustomerId, BankAccountIdForCart, Price and TheBankAccounts
                        // are carried over; GetFromCustomerMultiCartId is not.
                        AndroidGetFromCustomerMultiCartDATA _AndroidGetFromCustomerMultiCartDATA = new AndroidGetFromCustomerMultiCartDATA();
                        _AndroidGetFromCustomerMultiCartDATA.GetFromCustomerId = lstMultiCart[i].GetFromCustomerId;
                        _AndroidGetFromCustomerMultiCartDATA.BankAccountIdForCart = lstMultiCart[i].BankAccountIdForCart;
                        _AndroidGetFromCustomerMultiCartDATA.Price = lstMultiCart[i].Price;
                        _AndroidGetFromCustomerMultiCartDATA.TheBankAccounts = lstMultiCart[i].TheBankAccounts;
                        _AndroidGetFromCustomerDATA.TheMultiCart.Add(_AndroidGetFromCustomerMultiCartDATA);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while attaching related data discards the whole result, so callers get
                // null rather than a receipt with only some children.
                _AndroidGetFromCustomerDATA = null;
                XtraMessageBox.Show(ex.Message);
            }
            return _AndroidGetFromCustomerDATA;
        }

        /// <summary>
        /// Runs the receipt listing query with Criteria appended and maps each row to a DTO. On an
        /// error, the message is shown and the list is returned holding the rows mapped before the
        /// failure, which may be none.
        /// </summary>
        public IList<AndroidGetFromCustomerDTO> FindDTO(string Criteria)
        {
            IList<AndroidGetFromCustomerDTO> AndroidGetFromCustomerList = new List<AndroidGetFromCustomerDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Customer is joined twice: on CustomerId for FullName, and as Customer_1 on
                    // VisitorId for VisitorName. Both are INNER JOINs, so a receipt whose customer
                    // or visitor has no Customer row is not listed.
                    cmd.CommandText = "SELECT     dbo.AndroidGetFromCustomer.GetFromCustomerId,  Customer_1.FullName AS VisitorName,    dbo.AndroidGetFromCustomer.AndroidGetFromCustomerId, dbo.Customer.FullName, dbo.AndroidGetFromCustomer.GetFromCustomerDate,     dbo.AndroidGetFromCustomer.GetFromCustomerTime, dbo.AndroidGetFromCustomer.TotalLandevani, dbo.AndroidGetFromCustomer.FNaghd,     dbo.AndroidGetFromCustomer.FCart,      dbo.AndroidGetFromCustomer.FCheck, dbo.AndroidGetFromCustomer.Discount, dbo.AndroidGetFromCustomer.Comment    FROM         dbo.AndroidGetFromCustomer INNER JOIN    dbo.Customer ON dbo.AndroidGetFromCustomer.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Customer AS Customer_1 ON dbo.AndroidGetFromCustomer.VisitorId = Customer_1.CustomerId ";
                    // Criteria is appended right after the query's trailing space, so it must be a
                    // complete SQL tail such as a WHERE and/or ORDER BY clause.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                AndroidGetFromCustomerDTO _AndroidGetFromCustomerDTO = new AndroidGetFromCustomerDTO();
                                // Ordinals are resolved again for every row; they come out the
                                // same each time because the query is fixed.
                                int GetFromCustomerId = dr.GetOrdinal("GetFromCustomerId");
                                int VisitorName = dr.GetOrdinal("VisitorName");
                                int AndroidGetFromCustomerId = dr.GetOrdinal("AndroidGetFromCustomerId");
                                // FullName is the customer's name from the first join, separate
                                // from VisitorName from the second.
                                int FullName = dr.GetOrdinal("FullName");
                                int GetFromCustomerDate = dr.GetOrdinal("GetFromCustomerDate");
                                int GetFromCustomerTime = dr.GetOrdinal("GetFromCustomerTime");
                                int TotalLandevani = dr.GetOrdinal("TotalLandevani");
                                int FNaghd = dr.GetOrdinal("FNaghd");
                                int FCart = dr.GetOrdinal("FCart");
                                int FCheck = dr.GetOrdinal("FCheck");
                                int Discount = dr.GetOrdinal("Discount");
                                int Comment = dr.GetOrdinal("Comment");
                                if (!dr.IsDBNull(GetFromCustomerId))
                                {
                                    _AndroidGetFromCustomerDTO.GetFromCustomerId = Convert.ToInt32(dr[GetFromCustomerId]);
                                }
                                if (!dr.IsDBNull(VisitorName))
                                {
                                    _AndroidGetFromCustomerDTO.VisitorName = Convert.ToString(dr[VisitorName]);
                                }
                                if (!dr.IsDBNull(AndroidGetFromCustomerId))
                                {
                                    _AndroidGetFromCustomerDTO.AndroidGetFromCustomerId = Convert.ToInt32(dr[AndroidGetFromCustomerId]);
                                }
                                if (!dr.IsDBNull(FullName))
                                {
                                    _AndroidGetFromCustomerDTO.FullName = Convert.ToString(dr[FullName]);
                                }
                                if (!dr.IsDBNull(GetFromCustomerDate))
                                {
                                    _AndroidGetFromCustomerDTO.GetFromCustomerDate = Convert.ToDateTime(dr[GetFromCustomerDate]);
                                }
                                if (!dr.IsDBNull(GetFromCustomerTime))
                                {
                                    _AndroidGetFromCustomerDTO.GetFromCustomerTime = Convert.ToString(dr[GetFromCustomerTime]);
                                }
                                if (!dr.IsDBNull(TotalLandevani))
                                {
                                    _AndroidGetFromCustomerDTO.TotalLandevani = Convert.ToDecimal(dr[TotalLandevani]);
                                }
                                if (!dr.IsDBNull(FNaghd))
                                {
                                    _AndroidGetFromCustomerDTO.FNaghd = Convert.ToDecimal(dr[FNaghd]);
                                }
                                if (!dr.IsDBNull(FCart))
                                {
                                    _AndroidGetFromCustomerDTO.FCart = Convert.ToDecimal(dr[FCart]);
                                }
                                if (!dr.IsDBNull(FCheck))
                                {
                                    _AndroidGetFromCustomerDTO.FCheck = Convert.ToDecimal(dr[FCheck]);
                                }
                                if (!dr.IsDBNull(Discount))
                                {
                                    _AndroidGetFromCustomerDTO.Discount = Convert.ToDecimal(dr[Discount]);
                                }
                                if (!dr.IsDBNull(Comment))
                                {
                                    _AndroidGetFromCustomerDTO.Comment = Convert.ToString(dr[Comment]);
                                }
                                AndroidGetFromCustomerList.Add(_AndroidGetFromCustomerDTO);
                            }
                        }// end of using dr
                    }// end of try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }// end of using cmd
            }// end of using conn
            return AndroidGetFromCustomerList;
        }

        /// <summary>
        /// Builds a DataSet with two tables. AndroidGetFromCustomerDT comes from the listing query
        /// plus Criteria. AndroidGetFromCustomerCheckDT holds cheque rows joined to Banks. The
        /// cheque query is not given Criteria, so it returns cheque rows for every receipt, not
        /// only the listed ones.
        /// </summary>
        public DataSet FindDataSetDto(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.AndroidGetFromCustomer.GetFromCustomerId,  Customer_1.FullName AS VisitorName,    dbo.AndroidGetFromCustomer.AndroidGetFromCustomerId, dbo.Customer.FullName, dbo.AndroidGetFromCustomer.GetFromCustomerDate,     dbo.AndroidGetFromCustomer.GetFromCustomerTime, dbo.AndroidGetFromCustomer.TotalLandevani, dbo.AndroidGetFromCustomer.FNaghd,     dbo.AndroidGetFromCustomer.FCart,      dbo.AndroidGetFromCustomer.FCheck, dbo.AndroidGetFromCustomer.Discount, dbo.AndroidGetFromCustomer.Comment    FROM         dbo.AndroidGetFromCustomer INNER JOIN    dbo.Customer ON dbo.AndroidGetFromCustomer.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Customer AS Customer_1 ON dbo.AndroidGetFromCustomer.VisitorId = Customer_1.CustomerId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        // The adapter uses the connection already opened above; Fill leaves an
                        // open connection open, and the using block closes it.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "AndroidGetFromCustomerDT");
                        }
                    }// end of try
                    catch (Exception ex)
                    {
                        // After an error here the first table may be missing or partly filled, but
                        // the cheque query below still runs.
                        XtraMessageBox.Show(ex.Message);
                    }
                }// end of using cmd
            }// end of using conn  
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Both dates are CAST to datetime. The INNER JOIN to Banks leaves out cheques
                    // whose BankId has no Banks row.
                    cmd.CommandText = "SELECT    dbo.AndroidGetFromCustomer.GetFromCustomerId,  CAST(dbo.AndroidGetFromCustomerCheck.SodoorDate AS datetime) AS SodoorDate,   CAST(dbo.AndroidGetFromCustomerCheck.SarresidDate AS datetime) AS SarresidDate,  dbo.AndroidGetFromCustomerCheck.CheckNumber, dbo.AndroidGetFromCustomerCheck.Price,    dbo.Banks.BankName, dbo.AndroidGetFromCustomerCheck.AccountNumber, dbo.AndroidGetFromCustomerCheck.BranchName,    dbo.AndroidGetFromCustomerCheck.BranchNumber, dbo.AndroidGetFromCustomerCheck.Comment   FROM         dbo.AndroidGetFromCustomer INNER JOIN   dbo.AndroidGetFromCustomerCheck ON    dbo.AndroidGetFromCustomer.GetFromCustomerId = dbo.AndroidGetFromCustomerCheck.GetFromCustomerId INNER JOIN   dbo.Banks ON dbo.AndroidGetFromCustomerCheck.BankId = dbo.Banks.BankId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Clear();
                    try
                    {
                        // This connection is never opened explicitly; Fill opens it for the call
                        // and closes it again afterwards.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "AndroidGetFromCustomerCheckDT");
                        }
                    }// end of try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }// end of using cmd
            }// end of using conn  

            // The DataSet is returned even after errors, holding whichever tables were filled.
            return ds;
        }

        /// <summary>
        /// Deletes a receipt with its cheque and multi-cart rows in one transaction. All three
        /// deletes share cmd, so they run on the same connection and transaction and either all
        /// take effect or none does.
        /// </summary>
        public void Delete(int GetFromCustomerId)
        {
            AndroidGetFromCustomerCheckDA _AndroidGetFromCustomerCheckDA = new AndroidGetFromCustomerCheckDA();
            AndroidGetFromCustomerMultiCartDA _AndroidGetFromCustomerMultiCartDA = new AndroidGetFromCustomerMultiCartDA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    try
                    {
                        conn.Open();

                        // cmd.Transaction has to be set before any command runs, because SqlClient
                        // rejects a command on a connection that has a pending transaction unless
                        // the command is enlisted in it.
                        using (SqlTransaction trn = conn.BeginTransaction())
                        {

                            cmd.Connection = conn;
                            cmd.CommandType = CommandType.Text;
                            cmd.Transaction = trn;
                            try
                            {
                                // Child rows go first and the parent row last. The child calls
                                // reuse cmd and may leave their own text and parameters on it,
                                // which is why the parameters are cleared before the parent
                                // delete.
                                _AndroidGetFromCustomerCheckDA.Delete(GetFromCustomerId, cmd);
                                _AndroidGetFromCustomerMultiCartDA.Delete(GetFromCustomerId, cmd);

                                cmd.CommandText = "delete from AndroidGetFromCustomer  where GetFromCustomerId=@GetFromCustomerId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);

                                cmd.ExecuteNonQuery();

                                // Commit is reached only after all three deletes succeed; the
                                // message box after it confirms the deletion.
                                trn.Commit();
                                XtraMessageBox.Show("سند دریافتی با کلیه ضمائم ، با موفقیت حذف شد ");
                            }// enf of try
                            catch (Exception ex)
                            {
                                // A failure in any of the three deletes rolls everything back, so
                                // the receipt and its children stay together.
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }// end of catch  
                        }// end of Transaction

                    }// end of  try
                    catch (Exception ex)
                    {
                        // Catches failures of Open or BeginTransaction, before any delete has run,
                        // and anything thrown by the inner catch block.
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }// end of catch

                }// end of using cmd             
            }// end of using conn
        }

    }
}
