/*
 * Reads account data from the Sarfasl and Sanad tables with Dapper, opening a new connection from
 * _ConSTR on each call. One method maps a SarfaslCode to its name, and the other totals Bed and
 * Bes per Col_Code over documents whose StatusId is 1. Neither method throws: errors are shown in
 * a message box and the caller gets an empty result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Dapper;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {
        public string GetSarfaslNameBySarfaslCode(string SarfaslCode)
        {
            // This default is what the caller gets when the query fails.
            string SarfaslName = "";

            try
            {
               
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    String sqlQuery = @" SELECT   SarfaslName   FROM         dbo.Sarfasl where SarfaslCode=@SarfaslCode ";

                    // QueryFirstOrDefault yields null when no row matches, so a missing code
                    // returns "" rather than null.
                    SarfaslName = conn.QueryFirstOrDefault<string>(sqlQuery, new { SarfaslCode = SarfaslCode }, commandType: CommandType.Text) ?? "";
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }

            return SarfaslName;
        }

        public List<SumBedSumBesOfColCodeDTO> FindSumBedSumBesOfColCodeList(string Criteria)
        {
            // The list is created up front so that a failed query returns an empty list, not null.
            List<SumBedSumBesOfColCodeDTO> RetList = new List<SumBedSumBesOfColCodeDTO>();

            try
            {
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // Criteria is appended as-is after the StatusId filter, so it must be empty or
                    // begin with a connector such as " AND ". ISNULL makes a column whose Bed or
                    // Bes values are all NULL total 0.0.
                    String sqlQuery = "SELECT  dbo.SanadDetail.Col_Code, ISNULL(SUM(dbo.SanadDetail.Bed), 0.0) AS SumBed, ISNULL(SUM(dbo.SanadDetail.Bes), 0.0) AS SumBes " +
                                      " FROM dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId " +
                                      " WHERE (dbo.Sanad.StatusId = 1) " + Criteria +
                                      " GROUP BY dbo.SanadDetail.Col_Code ";

                    RetList = conn.Query<SumBedSumBesOfColCodeDTO>(sqlQuery, null, transaction: null, buffered: true, commandTimeout: null, commandType: CommandType.Text).ToList();
                }
            
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return RetList;
        }
    }
}
