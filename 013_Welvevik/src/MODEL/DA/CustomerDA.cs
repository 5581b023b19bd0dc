/*
 * Data access for customers and related ledger rows in SQL Server, returning results to WinForms
 * callers either as typed lists through Dapper or as DataSets filled by a SqlDataAdapter. Each
 * method opens its own connection inside a using block, so nothing stays open between calls. Every
 * method except one reads the connection string held in _ConSTR; the first IsValidCustomerId
 * overload takes it as an argument instead. Database errors are caught and shown in an
 * XtraMessageBox, always for the query methods and only on request for the id checks, and the
 * caller then gets false, an empty list or a DataSet without rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor, so a later change to that static
        /// value does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;


        public CustomerDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Checks against the database reached through connectionString rather than through
        /// _ConSTR.
        /// </summary>
        public bool IsValidCustomerId(string connectionString, int CustomerId, bool withMessage = false)
        {
            bool _IsValid = false;
            int _RowFound = 0;
            try
            {
                using (IDbConnection _db = new SqlConnection(connectionString))
                {
                    string sqlQuery = " SELECT     ISNULL(CustomerId,0) AS CustomerId " +
                                      " FROM  dbo.Customer  " +
                                       " WHERE     (CustomerId = @CustomerId)";
                    // QuerySingleOrDefault returns 0 for int when no row matches, which leaves
                    // _RowFound at 0 and makes the result false; if it throws, the catch also
                    // leaves 0.
                    _RowFound = _db.QuerySingleOrDefault<int>(sqlQuery, new { CustomerId = CustomerId }, null, null, CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            // Only a positive id counts as found, so an id of 0 or below gives false even when
            // such a row exists.
            if (_RowFound > 0)
            {
                _IsValid = true;
            }
            return _IsValid;
        }
        /// <summary>The same check without its error message (the form tells the user itself).</summary>
        public bool IsValidCustomerId(int CustomerId)
        {
            return IsValidCustomerId(CustomerId, false);
        }

        /// <summary>
        /// Same lookup as the connectionString overload but on _ConSTR; with withMessage false a
        /// failure is indistinguishable from an unknown id.
        /// </summary>
        public bool IsValidCustomerId(int CustomerId, bool withMessage)
        {
            bool _IsValid = false;
            int _RowFound = 0;
            try
            {
                using (IDbConnection _db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = " SELECT     ISNULL(CustomerId,0) AS CustomerId " +
                                      " FROM  dbo.Customer  " +
                                       " WHERE     (CustomerId = @CustomerId)";
                    _RowFound = _db.QuerySingleOrDefault<int>(sqlQuery, new { CustomerId = CustomerId }, null, null, CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            if (_RowFound > 0)
            {
                _IsValid = true;
            }
            return _IsValid;
        }
        /// <summary>
        /// Accepts exactly ten digits; the first nine are weighted 10 down to 2, summed, and the
        /// remainder mod 11 decides which last digit is valid.
        /// </summary>
        public bool ValidateNIN(string NIN)
        {
            bool success = Regex.IsMatch(NIN, @"^\d{10}$");
            // A string that is not ten digits returns false before any digit is parsed.
            if (!success)
                return success;
            int sum = 0;
            int numcontrol;

            // i runs from 2 to 10, so digit index i - 2 (0 to 8) gets weight 12 - i (10 to 2); the
            // tenth digit is left out of the sum.
            for (int i = 2; i < 11; i++)
            {
                sum += int.Parse(NIN[i - 2].ToString()) * (12 - i);
            }
            int remainder;
            Math.DivRem(sum, 11, out remainder);
            numcontrol = int.Parse(NIN[9].ToString());
            // A remainder of 0 or 1 needs the last digit to equal it; any other remainder r needs
            // 11 - r. Example: "0000000019" gives sum 1 * 2 = 2, remainder 2, and last digit 9 =
            // 11 - 2, so it passes.
            success = ((remainder == 0 && numcontrol == 0) || (remainder == 1 && numcontrol == 1) || (numcontrol == (11 - remainder))) ? true : false;
            return success;
        }
        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, so the caller must supply the
        /// complete clause text, including a keyword such as WHERE or ORDER BY.
        /// </summary>
        public List<CustomerSimpleDTO> FindAllCustomerByDapper(string Criteria)
        {
            List<CustomerSimpleDTO> _List = new List<CustomerSimpleDTO>();
            try
            {
                using (IDbConnection _db = new SqlConnection(_ConSTR))
                {
                    // FullName is aliased to CustomerName so that Dapper maps it by name onto that
                    // DTO property.
                    string sqlQuery = " SELECT   TOP (100) PERCENT CustomerId,CustomerCode, FullName AS CustomerName " +
                                      " FROM         Customer " + Criteria;
                    _List = _db.Query<CustomerSimpleDTO>(sqlQuery, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                // On failure the list created at the top comes back empty instead of an exception
                // reaching the caller.
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return _List;
        }
        /// <summary>
        /// Fills a table named "Customer" that callers read from the returned DataSet; Criteria is
        /// appended after FROM exactly as in the list query.
        /// </summary>
        public DataSet FindAllCustomerForGroupedSMS(string Criteria)
        {
            DataSet _DS = new DataSet();
            using (SqlConnection _cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _cnn;
                    _com.CommandType = CommandType.Text;
                    // Mandeh is a constant 0.0 here, so every row carries that value in the column
                    // and no balance is read from the table.
                    _com.CommandText = " SELECT     TOP (100) PERCENT CustomerId, CustomerCode, FullName, 0.0 AS Mandeh, OfficeMobile " + 
                                       " FROM         Customer " + 
                                       Criteria;
                    _com.Parameters.Clear();
                    try
                    {
                        _cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(_com))
                        {
                            sda.SelectCommand = _com;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(_DS, "Customer");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the DataSet is returned without a Customer table or with
                        // whatever rows Fill had loaded.
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return _DS;
        }
        /// <summary>
        /// Same pattern as the SMS query, but the column set has no Mandeh column.
        /// </summary>
        public DataSet FindAllCustomerForSakeninTakhsisSharj(string Criteria)
        {
            DataSet _DS = new DataSet();
            using (SqlConnection _cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _cnn;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = " SELECT     TOP (100) PERCENT CustomerId,CustomerCode, FullName,  OfficeMobile " +
                                       " FROM         Customer " +
                                       Criteria;
                    _com.Parameters.Clear();
                    try
                    {
                        _cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(_com))
                        {
                            sda.SelectCommand = _com;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(_DS, "Customer");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return _DS;
        }   
        /// <summary>
        /// Like the other Criteria queries, with OfficeTel and Address added to the selected
        /// columns.
        /// </summary>
        public DataSet FindAllCustomerForCheckedCustomer(string Criteria)
        {
            DataSet _DS = new DataSet();
            using (SqlConnection _cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _cnn;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = " SELECT     TOP (100) PERCENT CustomerId, CustomerCode, FullName, OfficeTel, OfficeMobile,Address   " +
                                       " FROM         Customer " + Criteria;
                    _com.Parameters.Clear();
                    try
                    {
                        _cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(_com))
                        {
                            sda.SelectCommand = _com;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(_DS, "Customer");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return _DS;
        }   
        /// <summary>
        /// Takes no criteria; the filter is fixed in the SQL and the rows go into a table named
        /// "Sarfasl".
        /// </summary>
        public DataSet FindAllCustomerMoienSarfasl()
        {
            DataSet _DS = new DataSet();
            using (SqlConnection _cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _cnn;
                    _com.CommandType = CommandType.Text;
                    // SQL evaluates AND before OR, so a row qualifies when Col_Code is '103' or
                    // '401' and, in either case, Moien_Code is non-empty while Tafzili_Code and
                    // Description are empty.
                    _com.CommandText = " SELECT     TOP (100) PERCENT SarfaslId, SarfaslName " +
                                       " FROM         dbo.Sarfasl " +
                                       " WHERE     (Col_Code = '103') AND (Moien_Code <> '') AND (Tafzili_Code = '') AND (ISNULL(Description, '') = '') OR " +
                                       " (Col_Code = '401') AND (Moien_Code <> '') AND (Tafzili_Code = '') AND (ISNULL(Description, '') = '') " + 
                                       " ORDER BY SarfaslCode ";
                    _com.Parameters.Clear();
                    try
                    {
                        _cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(_com))
                        {
                            sda.SelectCommand = _com;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(_DS, "Sarfasl");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return _DS;
        }   
    
    }
}
