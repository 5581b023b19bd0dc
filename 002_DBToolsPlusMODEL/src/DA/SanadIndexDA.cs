/*
 * Makes SanadIndex list every cheque tied to SanadId 1 or 2. EditSanadIndex runs the same three
 * steps for each id in turn. DeleteEmpty drops that SanadId's index rows whose CheckId is 0.
 * FindDTOAll gets the positive CheckIds from Check that match a criterion. Each one that IsInTable
 * reports as missing is added through Insert with InvoiceId 0. Every helper opens its own
 * connection, and all errors are shown and swallowed, so a failed step does not stop the others.
 */
using DBToolsPlus.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
  public  class SanadIndexDA
    {
        #region Variable
        /// <summary>
        /// Set by the constructor; each helper builds a new connection from it on every call.
        /// </summary>
        private string _ConSTR;
        #endregion
        #region Constructor
        public SanadIndexDA(string _DBName)
        {
            string HostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
        #endregion
        #region PublicFunction
        /// <summary>
        /// Nothing here runs in a transaction, so a run that stops midway keeps the rows already
        /// deleted and inserted. Running it again only adds the cheques that are still missing. For
        /// n cheques the method makes up to 2n extra round trips: one check and one insert for
        /// each.
        /// </summary>
        public void EditSanadIndex()
        {

            DeleteEmpty(1);
            // Cheques whose LandevanSanadId is 1 are indexed under SanadId 1. The query text is
            // appended directly into the SQL.
            IList<int> CheckIdList = FindDTOAll(" where LandevanSanadId=1 ");
            for (int i = 0; i < CheckIdList.Count; i++)
            {
                if (!IsInTable(1, CheckIdList[i]))
                {

                    SanadIndexDATA SanadIdx = new SanadIndexDATA();

                    SanadIdx.SanadId = 1;
                    SanadIdx.InvoiceId = 0;
                    SanadIdx.CheckId = CheckIdList[i];

                    Insert(SanadIdx);

                }
            }

            DeleteEmpty(2);
            // Same steps for SanadId 2, choosing cheques by PardakhtSanadId instead of
            // LandevanSanadId.
            CheckIdList = FindDTOAll(" where PardakhtSanadId=2 ");
            for (int i = 0; i < CheckIdList.Count; i++)
            {
                if (!IsInTable(2, CheckIdList[i]))
                {

                    SanadIndexDATA SanadIdx = new SanadIndexDATA();

                    SanadIdx.SanadId = 2;
                    SanadIdx.InvoiceId = 0;
                    SanadIdx.CheckId = CheckIdList[i];

                    Insert(SanadIdx);

                }
            }

        }
        #endregion
        #region PrivateFunction
        /// <summary>
        /// Removes the index rows of the given SanadId that have CheckId 0. Rows of other SanadIds,
        /// and rows whose CheckId is NULL, are left in place.
        /// </summary>
        void DeleteEmpty(int SanadId)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        " Delete " +
                            " From dbo.SanadIndex" +
                            "  Where (SanadId=@SanadId) AND (CheckId=0 ) ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
        }
        /// <summary>
        /// Criteria must begin with a space and hold a complete WHERE clause. With an empty
        /// criterion, every cheque is read.
        /// </summary>
        IList<int> FindDTOAll(string Criteria)
        {
            IList<int> CheckIdList = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = " Select CheckId" +
                         " From dbo.[Check] ";
                    Cmd.CommandText += Criteria;
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();

                        using (SqlDataReader r = Cmd.ExecuteReader())
                        {
                            int OrdinalCheckId = r.GetOrdinal("CheckId");
                            while (r.Read())
                            {
                                // A NULL id leaves CheckId at 0, and only ids above 0 reach the
                                // list. So no index row with CheckId 0 is ever added back after
                                // DeleteEmpty has removed such rows.
                                int CheckId = 0;
                                if (!r.IsDBNull(OrdinalCheckId))
                                {
                                    CheckId = Convert.ToInt32(r[OrdinalCheckId]);
                                }
                                if (CheckId > 0)
                                {
                                    CheckIdList.Add(CheckId);

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return CheckIdList;
        }
        /// <summary>
        /// Returns true when at least one SanadIndex row has this SanadId and CheckId; Read is
        /// called first, and HasRows decides. On an error it reports false, so the caller goes on
        /// to insert the cheque.
        /// </summary>
        bool IsInTable(int SanadId, int CheckId)
        {
            bool Result = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        " Select * From dbo.SanadIndex" +
                        "  Where (SanadId=@SanadId) AND (CheckId=@CheckId) ";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@SanadId", SanadId);
                    Cmd.Parameters.AddWithValue("@CheckId", CheckId);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader r = Cmd.ExecuteReader())
                        {
                            r.Read();
                            if (r.HasRows)
                            {
                                Result = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Passes the three values to the InsertToSanadIndex stored procedure. On a failure the
        /// message is shown, and that cheque stays unindexed until the next run.
        /// </summary>
        private void Insert(SanadIndexDATA SanadIdxData)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.StoredProcedure;
                    Cmd.CommandText = "InsertToSanadIndex";
                    Cmd.Parameters.Clear();
                    
                    Cmd.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
                    Cmd.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
                    Cmd.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);

                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
        }
        #endregion
    }
}
