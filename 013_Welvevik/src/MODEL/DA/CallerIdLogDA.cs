/*
 * Reads and writes rows of the CallerIdLog table through plain ADO.NET commands, each method
 * opening its own connection from the string captured in the constructor. GetById loads a full
 * row, including its timestamp bytes. Update uses those bytes for an optimistic check: it compares
 * the timestamps, then updates only where the timestamp still matches. UpdateToPaziresh sets
 * PazireshShod by id with no such check. FindDTO and FindDataSetDTO share one query that joins
 * users and customers and turns raw values into display text. Exceptions are shown in a DevExpress
 * message box and become null, 0, a code, or a list or DataSet without the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class CallerIdLogDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor; a later change to
        /// SplashForm.ConStr does not reach instances that already exist.
        /// </summary>
        private readonly string _ConSTR;

        public CallerIdLogDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Reads one CallerIdLog row by id with SELECT * and copies each non-NULL column into a
        /// CallerIdLogDATA. A NULL column leaves that property at its default. CallerIdLogId is set
        /// from the argument, not from the row. Returns null, after showing the message, when
        /// anything throws.
        /// </summary>
        public CallerIdLogDATA GetById(int CallerIdLog_Id)
        {
            var objCallerIdLogDATA = new CallerIdLogDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from CallerIdLog where CallerIdLogId=@CallerIdLogId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CallerIdLogId", CallerIdLog_Id);
                    try
                    {
                        con.Open();
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            // When no row matches, GetOrdinal still resolves names from the result
                            // schema, but the first IsDBNull call throws. A missing id therefore
                            // ends in the catch: the message is shown and null is returned.
                            rdr.Read();
                            var LineNumber= rdr.GetOrdinal("LineNumber");
                            var CustomerId = rdr.GetOrdinal("CustomerId");
                            var TelConnect = rdr.GetOrdinal("TelConnect");
                            var CallDate = rdr.GetOrdinal("CallDate");
                            var CallTime = rdr.GetOrdinal("CallTime");
                            var UserId = rdr.GetOrdinal("UserId");
                            var PazireshShod = rdr.GetOrdinal("PazireshShod");
                            var PcName = rdr.GetOrdinal("PcName");
                            var myTimeStamp = rdr.GetOrdinal("myTimeStamp");
                            // The id comes from the argument, so it is set even if the row's own
                            // id column is never read.
                            objCallerIdLogDATA.CallerIdLogId = CallerIdLog_Id;
                            if (!rdr.IsDBNull(LineNumber))
                            {
                                objCallerIdLogDATA.LineNumber = Convert.ToInt32(rdr[LineNumber]);
                            }

                            if (!rdr.IsDBNull(CustomerId))
                            {
                                objCallerIdLogDATA.CustomerId = Convert.ToInt32(rdr[CustomerId]);
                            }

                            if (!rdr.IsDBNull(TelConnect))
                            {
                                objCallerIdLogDATA.TelConnect = Convert.ToString(rdr[TelConnect]);
                            }

                            if (!rdr.IsDBNull(CallDate))
                            {
                                objCallerIdLogDATA.CallDate = Convert.ToDateTime(rdr[CallDate]);
                            }

                            if (!rdr.IsDBNull(CallTime))
                            {
                                objCallerIdLogDATA.CallTime = Convert.ToString(rdr[CallTime]);
                            }

                            if (!rdr.IsDBNull(UserId))
                            {
                                objCallerIdLogDATA.UserId = Convert.ToInt32(rdr[UserId]);
                            }
                            if (!rdr.IsDBNull(PazireshShod))
                            {
                                objCallerIdLogDATA.PazireshShod = Convert.ToBoolean(rdr[PazireshShod]);
                            }
                            if (!rdr.IsDBNull(PcName))
                            {
                                objCallerIdLogDATA.PcName = Convert.ToString(rdr[PcName]);
                            }
                            if (!rdr.IsDBNull(myTimeStamp))
                            {
                                // The timestamp is kept as raw bytes; Update compares these bytes
                                // and then sends them back as the @myTimeStamp filter.
                                objCallerIdLogDATA.MyTimeStamp = (byte[]) rdr[myTimeStamp];
                            }

                           
                        }
                    }
                    catch (Exception Ex)
                    {
                        objCallerIdLogDATA = null;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return objCallerIdLogDATA;
        }

        /// <summary>
        /// Adds a log row through the InsertToCallerIdLog procedure with every field except the id
        /// and the timestamp. Returns the procedure's scalar result as an int. Returns 0 after
        /// showing the message when an exception occurs, and also 0 when the procedure yields
        /// nothing, since Convert.ToInt32 maps null to 0.
        /// </summary>
        public int Insert(CallerIdLogDATA CallerIdLogData)
        {
            int result = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToCallerIdLog";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@LineNumber", CallerIdLogData.LineNumber);
                    cmd.Parameters.AddWithValue("@CustomerId", CallerIdLogData.CustomerId);
                    cmd.Parameters.AddWithValue("@TelConnect", CallerIdLogData.TelConnect);
                    cmd.Parameters.AddWithValue("@CallDate", CallerIdLogData.CallDate);
                    cmd.Parameters.AddWithValue("@CallTime", CallerIdLogData.CallTime);
                    cmd.Parameters.AddWithValue("@UserId", CallerIdLogData.UserId);
                    cmd.Parameters.AddWithValue("@PazireshShod", CallerIdLogData.PazireshShod);
                    cmd.Parameters.AddWithValue("@PcName", CallerIdLogData.PcName);
                    try
                    {
                        con.Open();
                        result = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sets PazireshShod to 1 for the row with the given CallerIdLogId; no other field of the
        /// argument is read. No timestamp is compared and nothing is returned, so the caller cannot
        /// tell whether a row changed. An exception only shows its message.
        /// </summary>
        public void UpdateToPaziresh(CallerIdLogDATA CallerIdLogData)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update CallerIdLog set PazireshShod= 1 " +
                                      "  where CallerIdLogId=@CallerIdLogId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CallerIdLogId", CallerIdLogData.CallerIdLogId);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites every editable column of an existing log and reports the outcome through
        /// NetWorkCode. The code is 0 when saved, and 1 when the row changed after CallerIdLogData
        /// was loaded, either because the timestamps differ or because the UPDATE matched no row.
        /// It is -1 when GetById returned null or the UPDATE threw. CallerIdLogData must carry the
        /// CallerIdLogId and MyTimeStamp it was loaded with.
        /// </summary>
        public void Update(CallerIdLogDATA CallerIdLogData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // A fresh read lets the stored timestamp be checked before writing. A missing id makes
            // GetById show its own message and return null, which ends here with -1.
            CallerIdLogDATA objCallerIdLogDATA = GetById(CallerIdLogData.CallerIdLogId);

            if (objCallerIdLogDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            else
            {
                // Compares the stored and the caller's timestamp byte by byte, as decimal strings,
                // over the stored length. For example, if index 3 holds 0x0F in one and 0x10 in
                // the other, "15" differs from "16", and the method returns 1 without writing.
                int len1 = objCallerIdLogDATA.MyTimeStamp.GetLength(0);
                for (int i = 0; i < len1; i++)
                {
                    string savedStamp = CallerIdLogData.MyTimeStamp.GetValue(i).ToString();
                    string currentStamp = objCallerIdLogDATA.MyTimeStamp.GetValue(i).ToString();
                    if (savedStamp != currentStamp)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Filtering on myTimeStamp repeats the check inside the statement, so a change
                    // made between the read above and this UPDATE leaves no matching row. All
                    // eight data columns are overwritten, including PazireshShod and UserId.
                    cmd.CommandText = "update CallerIdLog set LineNumber=@LineNumber "+
                                      ",CustomerId=@CustomerId "+
                                      ",TelConnect=@TelConnect "+
                                       ", CallDate=@CallDate "+
                                       ",CallTime=@CallTime "+
                                       ",UserId=@UserId "+
                                       ",PazireshShod=@PazireshShod "+
                                       ",  PcName=@PcName "+
                                       "  where CallerIdLogId=@CallerIdLogId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@LineNumber", CallerIdLogData.LineNumber);
                    cmd.Parameters.AddWithValue("@CustomerId", CallerIdLogData.CustomerId);
                    cmd.Parameters.AddWithValue("@TelConnect", CallerIdLogData.TelConnect);
                    cmd.Parameters.AddWithValue("@CallDate", CallerIdLogData.CallDate);
                    cmd.Parameters.AddWithValue("@CallTime", CallerIdLogData.CallTime);
                    cmd.Parameters.AddWithValue("@UserId", CallerIdLogData.UserId);
                    cmd.Parameters.AddWithValue("@PazireshShod", CallerIdLogData.PazireshShod);
                    cmd.Parameters.AddWithValue("@CallerIdLogId", CallerIdLogData.CallerIdLogId);
                    cmd.Parameters.AddWithValue("@PcName", CallerIdLogData.PcName);
                    cmd.Parameters.AddWithValue("@myTimeStamp", CallerIdLogData.MyTimeStamp);
                    try
                    {
                        con.Open();
                        // Zero affected rows means the id or the timestamp no longer matched, and
                        // this is reported as 1, like a failed comparison above.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception Ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Runs the shared display query with Criteria appended and turns each row into a
        /// CallerIdLogDTO, whose PazireshShod and customer fields hold display text, not raw
        /// values. A NULL column leaves that property at its default. On an exception the message
        /// is shown and the rows read so far are returned.
        /// </summary>
        public IList<CallerIdLogDTO> FindDTO(string Criteria)
        {
            IList<CallerIdLogDTO> List = new List<CallerIdLogDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The INNER JOIN on Users drops logs whose UserId has no user row, while the
                    // LEFT JOIN keeps logs with no matching customer. CustomerId 0 gives the same
                    // fixed label as both code and name, and a non-zero id with no customer row
                    // gives NULL for both. A PazireshShod of 0 maps to one fixed label and any
                    // other value to the other.
                    cmd.CommandText = "SELECT     dbo.CallerIdLog.CallerIdLogId, dbo.CallerIdLog.LineNumber, " +
                                      " CASE WHEN dbo.CallerIdLog.CustomerId = 0 THEN 'ناشناس' ELSE dbo.Customer.CustomerCode END AS CustomerCode, " +
                                      "  CASE WHEN dbo.CallerIdLog.CustomerId = 0 THEN 'ناشناس' ELSE dbo.Customer.FullName END AS CustomerName, " +
                                      "dbo.CallerIdLog.TeLConnect, " +
                                      "  dbo.CallerIdLog.CallDate, dbo.CallerIdLog.CallTime, dbo.Users.UserName, " +
                                      "  CASE WHEN dbo.CallerIdLog.PazireshShod = 0 THEN 'پذیرش نشد' ELSE 'پذیرش شد' END AS PazireshShod, dbo.CallerIdLog.PcName " +
                                      "  FROM         dbo.CallerIdLog INNER JOIN " +
                                      " dbo.Users ON dbo.CallerIdLog.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                      "  dbo.Customer ON dbo.CallerIdLog.CustomerId = dbo.Customer.CustomerId";
                    // The query text ends at "CustomerId" with no trailing space, so Criteria must
                    // start with a space, as in " WHERE ..." or " ORDER BY ...". An empty Criteria
                    // returns every joined row.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                var obj = new CallerIdLogDTO();
                                // Ordinals are looked up again on every row; each lookup needs the
                                // exact column alias used in the query above.
                                var CallerIdLogId = rdr.GetOrdinal("CallerIdLogId");
                                var LineNumber = rdr.GetOrdinal("LineNumber");
                                var CustomerCode = rdr.GetOrdinal("CustomerCode");
                                var CustomerName = rdr.GetOrdinal("CustomerName");
                                var TeLConnect = rdr.GetOrdinal("TeLConnect");
                                var CallDate = rdr.GetOrdinal("CallDate");
                                var CallTime = rdr.GetOrdinal("CallTime");
                                var UserName = rdr.GetOrdinal("UserName");
                                var PazireshShod = rdr.GetOrdinal("PazireshShod");
                                var PcName = rdr.GetOrdinal("PcName");
                                if (!rdr.IsDBNull(CallerIdLogId))
                                    obj.CallerIdLogId = Convert.ToInt32(rdr[CallerIdLogId]);

                                if (!rdr.IsDBNull(LineNumber))
                                    obj.LineNumber = Convert.ToInt32(rdr[LineNumber]);

                                if (!rdr.IsDBNull(CustomerCode))
                                    obj.CustomerCode = Convert.ToString(rdr[CustomerCode]);

                                if (!rdr.IsDBNull(CustomerName))
                                    obj.CustomerName = Convert.ToString(rdr[CustomerName]);

                                if (!rdr.IsDBNull(TeLConnect))
                                    obj.TeLConnect = Convert.ToString(rdr[TeLConnect]);
                                
                                // CallDate is read as a DateTime, while CallTime stays a string,
                                // exactly as the row stores it.
                                if (!rdr.IsDBNull(CallDate))
                                    obj.CallDate = Convert.ToDateTime(rdr[CallDate]);

                                if (!rdr.IsDBNull(CallTime))
                                    obj.CallTime = Convert.ToString(rdr[CallTime]);

                                if (!rdr.IsDBNull(UserName))
                                    obj.UserName = Convert.ToString(rdr[UserName]);

                                if (!rdr.IsDBNull(PazireshShod))
                                    obj.PazireshShod = Convert.ToString(rdr[PazireshShod]);

                                if (!rdr.IsDBNull(PcName))
                                    obj.PcName = Convert.ToString(rdr[PcName]);

                                List.Add(obj);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // This message box has no caption or icon, unlike the others in this
                        // class.
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return List;
        }


        /// <summary>
        /// Fills a DataSet table named CallerIdLogDT from the same display query as FindDTO, with
        /// no time limit. NULL values stay as DBNull in the table. On an exception the message is
        /// shown and the set is returned without the rows.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet MyDst = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.CallerIdLog.CallerIdLogId, dbo.CallerIdLog.LineNumber, " +
                                      " CASE WHEN dbo.CallerIdLog.CustomerId = 0 THEN 'ناشناس' ELSE dbo.Customer.CustomerCode END AS CustomerCode, " +
                                      "  CASE WHEN dbo.CallerIdLog.CustomerId = 0 THEN 'ناشناس' ELSE dbo.Customer.FullName END AS CustomerName, " +
                                      "dbo.CallerIdLog.TeLConnect, " +
                                      "  dbo.CallerIdLog.CallDate, dbo.CallerIdLog.CallTime, dbo.Users.UserName, " +
                                      "  CASE WHEN dbo.CallerIdLog.PazireshShod = 0 THEN 'پذیرش نشد' ELSE 'پذیرش شد' END AS PazireshShod, dbo.CallerIdLog.PcName " +
                                      "  FROM         dbo.CallerIdLog INNER JOIN " +
                                      " dbo.Users ON dbo.CallerIdLog.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                      "  dbo.Customer ON dbo.CallerIdLog.CustomerId = dbo.Customer.CustomerId";
                    // As in FindDTO, Criteria is joined with no space after "CustomerId", so it
                    // must supply its own leading space.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // The connection is already open, so Fill leaves it open, and the
                            // outer using closes it.
                            da.Fill(MyDst, "CallerIdLogDT");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return MyDst;
        }
    }
}
