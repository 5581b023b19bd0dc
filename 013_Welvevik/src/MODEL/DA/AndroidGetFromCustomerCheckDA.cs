/*
 * Reads and deletes the check rows in AndroidGetFromCustomerCheck that belong to one
 * GetFromCustomerId. FindAllAndroidGetFromCustomerCheck returns the table's own columns as DATA
 * objects, with dates kept as strings. FindCheckList joins the parent table and Banks to return
 * DTOs carrying the bank name and DateTime dates. Both open their own connection from the
 * constructor's string and show errors in a message box. Delete runs on a command the caller
 * supplies, with whatever connection and transaction the caller has set on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;


namespace Welvevik.MODEL.DA
{
    public class AndroidGetFromCustomerCheckDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr once, when the object is built; because it is readonly, an
        /// instance always uses that same database.
        /// </summary>
        private readonly string _ConSTR;

        public AndroidGetFromCustomerCheckDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Returns one DATA object per check row with this GetFromCustomerId, in the order the
        /// reader yields them. An empty list means there are no checks or a failure happened before
        /// the first row, because errors are only shown, not returned.
        /// </summary>
        public IList<AndroidGetFromCustomerCheckDATA> FindAllAndroidGetFromCustomerCheck(int _GetFromCustomerId)
        {
            IList<AndroidGetFromCustomerCheckDATA> result = new List<AndroidGetFromCustomerCheckDATA>();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // SELECT * returns whatever columns the table has. Fields are picked by name
                    // below, so extra columns are ignored, but a renamed column makes GetOrdinal
                    // throw and ends the loop.
                    theCommand.CommandText =
                        @"SELECT  *  FROM   dbo.AndroidGetFromCustomerCheck  Where GetFromCustomerId=@GetFromCustomerId";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@GetFromCustomerId", _GetFromCustomerId);

                    try
                    {
                        myConnection.Open();

                        using (var Mydata = theCommand.ExecuteReader())
                        {
                            while (Mydata.Read())
                            {
                                var AndroidGetFromCustomerCheckData = new AndroidGetFromCustomerCheckDATA();

                                // Ordinals are looked up again on every row, although they stay
                                // the same for all rows of one reader.
                                var GetFromCustomerCheckIdOrdinal = Mydata.GetOrdinal("GetFromCustomerCheckId");
                                var SodoorDateOrdinal = Mydata.GetOrdinal("SodoorDate");
                                var SarresidDateOrdinal = Mydata.GetOrdinal("SarresidDate");
                                var BankIdOrdinal = Mydata.GetOrdinal("BankId");
                                var AccountNumberOrdinal = Mydata.GetOrdinal("AccountNumber");
                                var BranchNameOrdinal = Mydata.GetOrdinal("BranchName");
                                var BranchNumberOrdinal = Mydata.GetOrdinal("BranchNumber");
                                var CheckNumberOrdinal = Mydata.GetOrdinal("CheckNumber");
                                var PriceOrdinal = Mydata.GetOrdinal("Price");
                                var CommentOrdinal = Mydata.GetOrdinal("Comment");



                                // Taken from the argument; the where clause guarantees it equals
                                // the row's own GetFromCustomerId.
                                AndroidGetFromCustomerCheckData.GetFromCustomerId = _GetFromCustomerId;




                                if (!Mydata.IsDBNull(GetFromCustomerCheckIdOrdinal))
                                    AndroidGetFromCustomerCheckData.GetFromCustomerCheckId = Convert.ToInt32(Mydata[GetFromCustomerCheckIdOrdinal]);
                                // The dates are kept as text via Convert.ToString, whereas
                                // FindCheckList reads the same columns with Convert.ToDateTime.
                                if (!Mydata.IsDBNull(SodoorDateOrdinal))
                                    AndroidGetFromCustomerCheckData.SodoorDate = Convert.ToString(Mydata[SodoorDateOrdinal]);
                                if (!Mydata.IsDBNull(SarresidDateOrdinal))
                                    AndroidGetFromCustomerCheckData.SarresidDate = Convert.ToString(Mydata[SarresidDateOrdinal]);
                                if (!Mydata.IsDBNull(BankIdOrdinal))
                                    AndroidGetFromCustomerCheckData.BankId = Convert.ToInt32(Mydata[BankIdOrdinal]);
                                if (!Mydata.IsDBNull(AccountNumberOrdinal))
                                    AndroidGetFromCustomerCheckData.AccountNumber = Convert.ToString(Mydata[AccountNumberOrdinal]);
                                if (!Mydata.IsDBNull(BranchNameOrdinal))
                                    AndroidGetFromCustomerCheckData.BranchName = Convert.ToString(Mydata[BranchNameOrdinal]);
                                if (!Mydata.IsDBNull(BranchNumberOrdinal))
                                    AndroidGetFromCustomerCheckData.BranchNumber = Convert.ToString(Mydata[BranchNumberOrdinal]);
                                if (!Mydata.IsDBNull(CheckNumberOrdinal))
                                    AndroidGetFromCustomerCheckData.CheckNumber = Convert.ToString(Mydata[CheckNumberOrdinal]);
                                // Convert.ToDecimal accepts any numeric column type for Price.
                                if (!Mydata.IsDBNull(PriceOrdinal))
                                    AndroidGetFromCustomerCheckData.Price = Convert.ToDecimal(Mydata[PriceOrdinal]);
                                if (!Mydata.IsDBNull(CommentOrdinal))
                                    AndroidGetFromCustomerCheckData.Comment = Convert.ToString(Mydata[CommentOrdinal]);




                          
                               
                                result.Add(AndroidGetFromCustomerCheckData);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure part-way through leaves the rows already added in result, so
                        // the caller may receive a partial list.
                        XtraMessageBox.Show(ex.Message);

                    }



                }
            }

            return result;
        }






        /// <summary>
        /// Deletes every check row for one GetFromCustomerId through a command the caller owns.
        /// That command's Connection must already be open, and any Transaction must be set on it.
        /// Nothing here opens, closes or catches, so errors reach the caller. The command's text
        /// and parameters are overwritten. Zero deleted rows is not an error.
        /// </summary>
        public void Delete(int GetFromCustomerId, SqlCommand theCommand)
        {



            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                @"delete from AndroidGetFromCustomerCheck where GetFromCustomerId=@GetFromCustomerId";

            // Clears parameters left from the caller's earlier use of the same command, which
            // would otherwise remain alongside @GetFromCustomerId.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
            theCommand.ExecuteNonQuery();

        }




        /// <summary>
        /// Builds display rows for the checks of one GetFromCustomerId. The inner joins drop any
        /// check whose BankId has no Banks row. They also return nothing when no
        /// AndroidGetFromCustomer row has this id, even if check rows exist for it.
        /// </summary>
        public IList<AndroidGetFromCustomerCheckDTO> FindCheckList(int GetFromCustomerId)
        {
            IList<AndroidGetFromCustomerCheckDTO> result = new List<AndroidGetFromCustomerCheckDTO>();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT     dbo.AndroidGetFromCustomerCheck.SodoorDate,    dbo.AndroidGetFromCustomerCheck.SarresidDate, dbo.AndroidGetFromCustomerCheck.CheckNumber, dbo.AndroidGetFromCustomerCheck.Price,    dbo.Banks.BankName, dbo.AndroidGetFromCustomerCheck.AccountNumber, dbo.AndroidGetFromCustomerCheck.BranchName,    dbo.AndroidGetFromCustomerCheck.BranchNumber, dbo.AndroidGetFromCustomerCheck.Comment   FROM         dbo.AndroidGetFromCustomer INNER JOIN   dbo.AndroidGetFromCustomerCheck ON    dbo.AndroidGetFromCustomer.GetFromCustomerId = dbo.AndroidGetFromCustomerCheck.GetFromCustomerId INNER JOIN   dbo.Banks ON dbo.AndroidGetFromCustomerCheck.BankId = dbo.Banks.BankId  WHERE     (dbo.AndroidGetFromCustomer.GetFromCustomerId = @GetFromCustomerId)";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);

                    try
                    {
                        myConnection.Open();



                        using (var Mydata = theCommand.ExecuteReader())
                        {
                            while (Mydata.Read())
                            {
                                // BankName comes from the Banks join.
                                var AndroidGetFromCustomerCheckData = new AndroidGetFromCustomerCheckDTO();
                                // BankId itself is not selected, only the joined name. Ordinals
                                // are resolved on every row, as in
                                // FindAllAndroidGetFromCustomerCheck.
                                var BankNameOrdinal = Mydata.GetOrdinal("BankName");



                                var SodoorDateOrdinal = Mydata.GetOrdinal("SodoorDate");
                                var SarresidDateOrdinal = Mydata.GetOrdinal("SarresidDate");

                                var AccountNumberOrdinal = Mydata.GetOrdinal("AccountNumber");
                                var BranchNameOrdinal = Mydata.GetOrdinal("BranchName");
                                var BranchNumberOrdinal = Mydata.GetOrdinal("BranchNumber");
                                var CheckNumberOrdinal = Mydata.GetOrdinal("CheckNumber");
                                var PriceOrdinal = Mydata.GetOrdinal("Price");
                                var CommentOrdinal = Mydata.GetOrdinal("Comment");




                                // Convert.ToDateTime takes a DateTime column as it is and parses a
                                // string column with the current culture. A value it cannot handle
                                // throws and ends the loop with the rows read so far.
                                if (!Mydata.IsDBNull(SodoorDateOrdinal))
                                    AndroidGetFromCustomerCheckData.SodoorDate = Convert.ToDateTime(Mydata[SodoorDateOrdinal]);
                                if (!Mydata.IsDBNull(BankNameOrdinal))
                                    AndroidGetFromCustomerCheckData.BankName = Convert.ToString(Mydata[BankNameOrdinal]);
                                if (!Mydata.IsDBNull(SarresidDateOrdinal))
                                    AndroidGetFromCustomerCheckData.SarresidDate = Convert.ToDateTime(Mydata[SarresidDateOrdinal]);
                                if (!Mydata.IsDBNull(AccountNumberOrdinal))
                                    AndroidGetFromCustomerCheckData.AccountNumber = Convert.ToString(Mydata[AccountNumberOrdinal]);
                                if (!Mydata.IsDBNull(BranchNameOrdinal))
                                    AndroidGetFromCustomerCheckData.BranchName = Convert.ToString(Mydata[BranchNameOrdinal]);
                                if (!Mydata.IsDBNull(BranchNumberOrdinal))
                                    AndroidGetFromCustomerCheckData.BranchNumber = Convert.ToString(Mydata[BranchNumberOrdinal]);
                                if (!Mydata.IsDBNull(CheckNumberOrdinal))
                                    AndroidGetFromCustomerCheckData.CheckNumber = Convert.ToString(Mydata[CheckNumberOrdinal]);
                                if (!Mydata.IsDBNull(PriceOrdinal))
                                    AndroidGetFromCustomerCheckData.Price = Convert.ToDecimal(Mydata[PriceOrdinal]);
                                if (!Mydata.IsDBNull(CommentOrdinal))
                                    AndroidGetFromCustomerCheckData.Comment = Convert.ToString(Mydata[CommentOrdinal]);





                                result.Add(AndroidGetFromCustomerCheckData);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Falls through to return the rows collected before the error, possibly
                        // none.
                        XtraMessageBox.Show(ex.Message);
                    }



                }
            }

            return result;
        }




    }
}
