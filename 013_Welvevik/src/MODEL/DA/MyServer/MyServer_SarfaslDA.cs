/*
 * Loads rows of dbo.Sarfasl into MyServer_SarfaslDATA objects. Each row has twelve data columns,
 * among them SarfaslId, three code columns, SarfaslName, two group ids, the CanDelete flag, the
 * decimal Mandeh, Description and ExpenseCenterId, plus myTimeStamp. The caller narrows the query
 * with SQL text appended after the FROM clause. The connection string is copied from
 * WinUI.Forms.SplashForm.ConStr at construction, so it must be set before an instance is created.
 * Ordinals are resolved once and each row becomes one object with NULL columns skipped. Any error
 * empties the list and is shown in a DevExpress message box.
 */
using Welvevik.MODEL.DATA.MyServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_SarfaslDA
    {
        string _ConSTR = "";
        public MyServer_SarfaslDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Criteria follows "FROM dbo.Sarfasl " verbatim and must be a whole clause, for example
        /// "where GroupsId=2". An empty string brings back every row. The returned list is never
        /// null, and on failure it is empty.
        /// </summary>
        public IList<MyServer_SarfaslDATA> FindAllSarfasl(String Criteria)
        {
            IList<MyServer_SarfaslDATA> ListInner = new List<MyServer_SarfaslDATA>();

            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;
                    OCmd.CommandType = CommandType.Text;
                    // The select list and the GetOrdinal names below must stay in step. A column
                    // dropped here makes its GetOrdinal call throw, and the whole call then
                    // returns an empty list.
                    OCmd.CommandText = "SELECT   SarfaslId,Col_Code,Moien_Code,Tafzili_Code ,SarfaslCode, SarfaslName, Eccense_GroupId, GroupsId,CanDelete ,Mandeh,Description,ExpenseCenterId," +
                                       "myTimeStamp  " +
                                       "FROM         dbo.Sarfasl ";
                    OCmd.CommandText += Criteria;

                    OCmd.Parameters.Clear();

                    try
                    {
                        OCn.Open();
                        using (SqlDataReader reader = OCmd.ExecuteReader())
                        {
                            #region مقادیر هدر سند
                            // Ordinals are resolved once per query, so the loop reads by index
                            // rather than looking up names for every row.
                            Int32 OrdinalSarfaslId = reader.GetOrdinal("SarfaslId");
                            Int32 OrdinalCol_Code = reader.GetOrdinal("Col_Code");
                            Int32 OrdinalMoien_Code = reader.GetOrdinal("Moien_Code");
                            Int32 OrdinalTafzili_Code = reader.GetOrdinal("Tafzili_Code");
                            Int32 OrdinalSarfaslCode = reader.GetOrdinal("SarfaslCode");
                            Int32 OrdinalSarfaslName = reader.GetOrdinal("SarfaslName");
                            Int32 OrdinalEccense_GroupId = reader.GetOrdinal("Eccense_GroupId");
                            Int32 OrdinalGroupsId = reader.GetOrdinal("GroupsId");
                            Int32 OrdinalCanDelete = reader.GetOrdinal("CanDelete");
                            Int32 OrdinalMandeh = reader.GetOrdinal("Mandeh");
                            Int32 OrdinalDescription = reader.GetOrdinal("Description");
                            Int32 OrdinalExpenseCenterId = reader.GetOrdinal("ExpenseCenterId");
                            Int32 OrdinalmyTimeStamp = reader.GetOrdinal("myTimeStamp");
                            #endregion

                            while (reader.Read())
                            {
                                MyServer_SarfaslDATA OMyServer_SarfaslDATA = new MyServer_SarfaslDATA();

                                #region مقادیر هدر سند

                                if (!reader.IsDBNull(OrdinalSarfaslId))
                                {
                                    OMyServer_SarfaslDATA.SarfaslId = Convert.ToInt32(reader[OrdinalSarfaslId]);
                                }

                                if (!reader.IsDBNull(OrdinalCol_Code))
                                {
                                    // The code columns pass through Convert.ToString, so they
                                    // arrive in the object as text whatever their SQL type is.
                                    OMyServer_SarfaslDATA.Col_Code = Convert.ToString(reader[OrdinalCol_Code]);
                                }

                                if (!reader.IsDBNull(OrdinalMoien_Code))
                                {
                                    OMyServer_SarfaslDATA.Moien_Code = Convert.ToString(reader[OrdinalMoien_Code]);
                                }
                                if (!reader.IsDBNull(OrdinalTafzili_Code))
                                {
                                    OMyServer_SarfaslDATA.Tafzili_Code = Convert.ToString(reader[OrdinalTafzili_Code]);
                                }

                                if (!reader.IsDBNull(OrdinalSarfaslCode))
                                {
                                    OMyServer_SarfaslDATA.SarfaslCode = Convert.ToString(reader[OrdinalSarfaslCode]);
                                }

                                if (!reader.IsDBNull(OrdinalSarfaslName))
                                {
                                    // SarfaslName uses ToString on the value instead of
                                    // Convert.ToString. After the NULL check, both produce the
                                    // same text.
                                    OMyServer_SarfaslDATA.SarfaslName = (reader[OrdinalSarfaslName]).ToString();
                                }
                                if (!reader.IsDBNull(OrdinalEccense_GroupId))
                                {
                                    OMyServer_SarfaslDATA.Eccense_GroupId = Convert.ToInt32(reader[OrdinalEccense_GroupId]);
                                }
                                if (!reader.IsDBNull(OrdinalGroupsId))
                                {
                                    OMyServer_SarfaslDATA.GroupsId = Convert.ToInt32(reader[OrdinalGroupsId]);
                                }

                                if (!reader.IsDBNull(OrdinalCanDelete))
                                {
                                    // Convert.ToBoolean takes the stored flag as it comes back
                                    // from the reader. A NULL skips the assignment instead of
                                    // being read as false.
                                    OMyServer_SarfaslDATA.CanDelete = Convert.ToBoolean(reader[OrdinalCanDelete]);
                                }

                                if (!reader.IsDBNull(OrdinalMandeh))
                                {
                                    // Convert.ToDecimal keeps the balance's full decimal
                                    // precision. A NULL leaves the property untouched, so it
                                    // cannot be told apart from whatever value the new object
                                    // starts with.
                                    OMyServer_SarfaslDATA.Mandeh = Convert.ToDecimal(reader[OrdinalMandeh]);
                                }

                                if (!reader.IsDBNull(OrdinalDescription))
                                {
                                    OMyServer_SarfaslDATA.Description = Convert.ToString(reader[OrdinalDescription]);
                                }
                                if (!reader.IsDBNull(OrdinalExpenseCenterId))
                                {
                                    OMyServer_SarfaslDATA.ExpenseCenterId = Convert.ToInt32(reader[OrdinalExpenseCenterId]);
                                }
                                if (!reader.IsDBNull(OrdinalmyTimeStamp))
                                {
                                    // The timestamp bytes are cast without conversion, so a
                                    // non-binary column would throw and empty the result.
                                    OMyServer_SarfaslDATA.MyTimeStamp = (byte[])reader[OrdinalmyTimeStamp];
                                }
                                #endregion

                                ListInner.Add(OMyServer_SarfaslDATA);
                            }

                        }
                    }

                    catch (Exception err)
                    {
                        // The list is cleared so an error partway through the rows never returns a
                        // partial result.
                        ListInner.Clear();
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return ListInner;
        }

    }
}
