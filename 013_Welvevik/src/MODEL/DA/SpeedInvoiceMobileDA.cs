/*
 * Reads and writes mobile-number records (mobile, first and last name) attached to speed invoices.
 * The single-record lookups use Dapper and return null both when no row matches and after showing
 * an error. Insert can join a caller's transaction by taking the connection and transaction from a
 * supplied SqlCommand, and it rethrows after showing an error. The search and distinct-mobile
 * queries union rows joined to current invoices with rows joined to archived ones in
 * OldSpeedInvoice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public class SpeedInvoiceMobileDA
    {
        private string _ConSTR;

        public SpeedInvoiceMobileDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// FirstOrDefault replaces the pre-built object. When no row has this id the method returns
        /// null, not an empty object.
        /// </summary>
        public SpeedInvoiceMobileDATA GetById(int SpeedInvoiceMobileId)
        {
            SpeedInvoiceMobileDATA theSpeedInvoiceMobile = new SpeedInvoiceMobileDATA();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    string mySqlS = "SELECT    SpeedInvoiceMobileId, SpeedInvoiceId, Mobile ,FirstName, LastName, myTimeStamp " +
                       " FROM         dbo.SpeedInvoiceMobile " +
                       " where SpeedInvoiceMobileId=@SpeedInvoiceMobileId ";
                    theSpeedInvoiceMobile =
                        dbConnection.Query<SpeedInvoiceMobileDATA>(mySqlS,
                            new { SpeedInvoiceMobileId = SpeedInvoiceMobileId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // On failure the caller also gets null, so a null result does not tell "not found"
                // apart from an error.
                theSpeedInvoiceMobile = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
            return theSpeedInvoiceMobile;
        }
        /// <summary>
        /// Several records can share one mobile number. With no ORDER BY, which matching row comes
        /// back first is up to the database.
        /// </summary>
        public SpeedInvoiceMobileDATA GetByMobile(string Mobile)
        {
            SpeedInvoiceMobileDATA theSpeedInvoiceMobile = new SpeedInvoiceMobileDATA();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    string mySqlS = "SELECT    SpeedInvoiceMobileId, SpeedInvoiceId, Mobile ,FirstName, LastName, myTimeStamp " +
                       " FROM         dbo.SpeedInvoiceMobile " +
                       " where Mobile=@Mobile ";
                    theSpeedInvoiceMobile =
                        dbConnection.Query<SpeedInvoiceMobileDATA>(mySqlS,
                            new { Mobile = Mobile }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                theSpeedInvoiceMobile = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
            return theSpeedInvoiceMobile;
        }

        /// <summary>
        /// Inserts one record and returns the identity generated for it by SCOPE_IDENTITY in the
        /// same batch. When theCommand is non-null, its connection and transaction are used, so the
        /// insert commits or rolls back with the caller's work. The locally created connection is
        /// then only disposed. When theCommand is null, Dapper runs on the new connection, which it
        /// opens for the call.
        /// </summary>
        public int Insert(SpeedInvoiceMobileDATA mySpeedInvoiceMobile, SqlCommand theCommand)
        {
            int myPackHD = 0;
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    IDbConnection myConnection = theCommand != null ? theCommand.Connection : dbConnection;
                    string mySqlS =
                        "Insert Into SpeedInvoiceMobile " +
                        "  (SpeedInvoiceId,Mobile,FirstName,LastName)  " +
                        "  values       (@SpeedInvoiceId,@Mobile,@FirstName,@LastName) " +
                        " select scope_identity() as SpeedInvoiceMobileId ";
                    myPackHD = myConnection.QuerySingle<int>(mySqlS,
                        new
                        {
                            SpeedInvoiceId = mySpeedInvoiceMobile.SpeedInvoiceId,
                            Mobile = mySpeedInvoiceMobile.Mobile,
                            FirstName = mySpeedInvoiceMobile.FirstName,
                            LastName = mySpeedInvoiceMobile.LastName
                        }, theCommand != null ? theCommand.Transaction : null
                        );
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                // Unlike the lookups, errors are rethrown after the message so a caller's
                // transaction can be rolled back.
                throw;
            }
            return myPackHD;
        }
        /// <summary>
        /// Deletes one record by its id on the caller's command. The command's connection must
        /// already be open.
        /// </summary>
        public void Delete(int SpeedInvoiceMobileId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceMobile where SpeedInvoiceMobileId=@SpeedInvoiceMobileId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceMobileId", SpeedInvoiceMobileId);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns a DataSet with one table, SpeedInvoiceMobileDT, listing mobile records with
        /// their invoice start date and time. Criteria is appended verbatim to both halves of the
        /// UNION ALL, so it must be valid in each. It can safely refer to dbo.SpeedInvoiceMobile
        /// columns, which both halves contain.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand thecommand = new SqlCommand())
                {
                    thecommand.Connection = theconnection;
                    thecommand.CommandType = CommandType.Text;
                    // The first half's join against the one-row derived table keeps a record only
                    // when its invoice is current or is not in OldSpeedInvoice. Archived invoices
                    // thus come only from the second half, and a record whose invoice exists in
                    // neither table still appears, with NULL date and time.
                    thecommand.CommandText =
                        "SELECT     dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId, " +
                        " dbo.SpeedInvoiceMobile.SpeedInvoiceId, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.StartTime, " +
                        " dbo.SpeedInvoiceMobile.Mobile, dbo.SpeedInvoiceMobile.FirstName, dbo.SpeedInvoiceMobile.LastName " +
                        " FROM         dbo.SpeedInvoiceMobile LEFT OUTER JOIN " +
                        " dbo.SpeedInvoice ON dbo.SpeedInvoiceMobile.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId " +
                        " INNER JOIN (SELECT 1 AS One) AS NotArchived ON (dbo.SpeedInvoice.SpeedInvoiceId IS NOT NULL OR NOT EXISTS (SELECT 1 FROM dbo.OldSpeedInvoice WHERE dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceMobile.SpeedInvoiceId)) " + Criteria +
                        " union all " +
                        " SELECT     dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId, dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, " +
                        " dbo.OldSpeedInvoice.StartTime, dbo.SpeedInvoiceMobile.Mobile, dbo.SpeedInvoiceMobile.FirstName, dbo.SpeedInvoiceMobile.LastName " +
                        " FROM         dbo.SpeedInvoiceMobile INNER JOIN " +
                        " dbo.OldSpeedInvoice ON dbo.SpeedInvoiceMobile.SpeedInvoiceId = dbo.OldSpeedInvoice.SpeedInvoiceId " + Criteria;


                    thecommand.Parameters.Clear();

                    try
                    {
                        theconnection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(thecommand))
                        {
                            theDataAdapter.SelectCommand = thecommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theDataSet, "SpeedInvoiceMobileDT");
                        }                        
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Returns each distinct mobile number once. DISTINCT over the union removes repeats,
        /// whether they come from both halves or from several records with the same number. The
        /// left join in the first half keeps every record whether or not its invoice is current. On
        /// error the list is returned empty after the message.
        /// </summary>
        public List<string> GetDistinctMobileFromSpeedInvoiceMobile()
        {
            List<string> myList = new List<string>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    string mySqlS = "SELECT DISTINCT Mobile From("+
                        " SELECT  dbo.SpeedInvoiceMobile.Mobile " +
                        " FROM         dbo.SpeedInvoiceMobile LEFT OUTER JOIN " + 
                        " dbo.SpeedInvoice ON dbo.SpeedInvoiceMobile.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId "+
                        " union all " +
                        " SELECT  dbo.SpeedInvoiceMobile.Mobile " +
                        " FROM         dbo.SpeedInvoiceMobile INNER JOIN " +
                        " dbo.OldSpeedInvoice ON dbo.SpeedInvoiceMobile.SpeedInvoiceId = dbo.OldSpeedInvoice.SpeedInvoiceId" +
                        " ) AS derivedtbl_1 ";
                    myList = dbConnection.Query<string>(mySqlS).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
            return myList;
        }

    }
}
