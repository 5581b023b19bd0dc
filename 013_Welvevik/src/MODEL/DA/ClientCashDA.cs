/*
 * Reads and writes rows of the dbo.ClientCash table with plain ADO.NET commands. Each method opens
 * its own connection and catches any exception inside its try block, showing it in a message box.
 * Failure is reported through the return value or an out code instead of being thrown. Update
 * builds on GetById: it reloads the row to compare its myTimeStamp bytes with the caller's copy,
 * then repeats the check in the UPDATE's WHERE clause so that a row changed in between is not
 * overwritten. Delete refuses to remove a cash entry while dbo.Product_Anbar still has rows with
 * its CashId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class ClientCashDA
    {
        /// <summary>
        /// Read once from SplashForm.ConStr in the constructor, and every method builds a new
        /// connection from it.
        /// </summary>
        private string _ConSTR;

        public ClientCashDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// Fills a table named ClientCash inside the returned DataSet with id and name, ordered by
        /// id. On failure the message is shown and the DataSet may come back without that table.
        /// Callers should check Tables before indexing it.
        /// </summary>
        public DataSet FindAllClientCash()
        {
            var ClientCashDs = new DataSet();

            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = $@" SELECT     TOP (100) PERCENT CashId, CashName  FROM         dbo.ClientCash  ORDER BY CashId";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();


                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ClientCashDs, "ClientCash");
                        }


                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }


            return ClientCashDs;
        }

        /// <summary>
        /// Loads every stored field of one cash entry. CashId is copied from the argument, not read
        /// from the row. A column is assigned only when it is not NULL, so NULL columns keep the
        /// defaults of a new ClientCashDATA. Returns null after showing the message on any
        /// exception.
        /// </summary>
        public ClientCashDATA GetById(int CashId)
        {
            var ClientCashData = new ClientCashDATA();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select CashCode,CashName,CashPCIp,CashPcName,CashDbUserName, CashDbPassword,CashDbCompanyName,IsActive,myTimeStamp " +
                        " from ClientCash " +
                        " where CashId=@CashId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CashId", CashId);

                    try
                    {
                        cn.Open();
                        using (var dR = cmd.ExecuteReader())
                        {
                            // When no row has this CashId, Read returns false and the first
                            // IsDBNull call throws. The catch below then returns null, which
                            // Update reports as -1.
                            dR.Read();

                            var CashCodeIndex = dR.GetOrdinal("CashCode");
                            var CashNameIndex = dR.GetOrdinal("CashName");
                            var CashPCIpIndex = dR.GetOrdinal("CashPCIp");
                            var CashPcNameIndex = dR.GetOrdinal("CashPcName");
                            var CashDbUserNameIndex = dR.GetOrdinal("CashDbUserName");
                            var CashDbPasswordIndex = dR.GetOrdinal("CashDbPassword");
                            var CashDbCompanyNameIndex = dR.GetOrdinal("CashDbCompanyName");
                            var IsActiveIndex = dR.GetOrdinal("IsActive");
                            var myTimeStampIndex = dR.GetOrdinal("myTimeStamp");

                            ClientCashData.CashId = CashId;
                            if (!dR.IsDBNull(CashCodeIndex))
                                ClientCashData.CashCode = Convert.ToString(dR[CashCodeIndex]);

                            if (!dR.IsDBNull(CashNameIndex))
                                ClientCashData.CashName = Convert.ToString(dR[CashNameIndex]);

                            if (!dR.IsDBNull(CashPCIpIndex))
                                ClientCashData.CashPCIp = Convert.ToString(dR[CashPCIpIndex]);

                            if (!dR.IsDBNull(CashPcNameIndex))
                                ClientCashData.CashPcName = Convert.ToString(dR[CashPcNameIndex]);

                            if (!dR.IsDBNull(CashDbUserNameIndex))
                                ClientCashData.CashDbUserName = Convert.ToString(dR[CashDbUserNameIndex]);

                            if (!dR.IsDBNull(CashDbPasswordIndex))
                                ClientCashData.CashDbPassword = Convert.ToString(dR[CashDbPasswordIndex]);

                            if (!dR.IsDBNull(CashDbCompanyNameIndex))
                                ClientCashData.CashDbCompanyName = Convert.ToString(dR[CashDbCompanyNameIndex]);

                            if (!dR.IsDBNull(IsActiveIndex))
                                ClientCashData.IsActive = Convert.ToBoolean(dR[IsActiveIndex]);

                            // The row version bytes are kept so that Update can tell whether the
                            // row changed after it was read.
                            if (!dR.IsDBNull(myTimeStampIndex))
                                ClientCashData.MyTimeStamp = (byte[])dR[myTimeStampIndex];

                        }
                    }
                    catch (Exception ex)
                    {
                        ClientCashData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ClientCashData;

        }

        /// <summary>
        /// Adds a cash entry through the InsertToClientCash stored procedure, passing every field
        /// except CashId and the timestamp. The result is the first column of the first row the
        /// procedure returns, converted to int. No row gives null, which Convert.ToInt32 turns into
        /// 0, and any exception also yields 0. So 0 means nothing usable came back.
        /// </summary>
        public int Insert(ClientCashDATA ClientCashData)
        {
            var result = 0;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToClientCash";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CashCode", ClientCashData.CashCode);
                    cmd.Parameters.AddWithValue("@CashName", ClientCashData.CashName);
                    cmd.Parameters.AddWithValue("@CashPCIp", ClientCashData.CashPCIp);
                    cmd.Parameters.AddWithValue("@CashPcName", ClientCashData.CashPcName);
                    cmd.Parameters.AddWithValue("@CashDbUserName", ClientCashData.CashDbUserName);
                    cmd.Parameters.AddWithValue("@CashDbPassword", ClientCashData.CashDbPassword);
                    cmd.Parameters.AddWithValue("@CashDbCompanyName", ClientCashData.CashDbCompanyName);
                    cmd.Parameters.AddWithValue("@IsActive", ClientCashData.IsActive);

                    try
                    {
                        cn.Open();
                        result = Convert.ToInt32(cmd.ExecuteScalar());


                    }
                    catch (Exception ex)
                    {
                        result = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Saves edits with optimistic concurrency and reports the outcome through NetWorkCode. The
        /// code is 0 when the row was written, -1 when the row could not be loaded or the update
        /// threw, and 1 when the stored myTimeStamp no longer matches the caller's copy. The
        /// caller's MyTimeStamp must come from an earlier GetById and hold at least as many bytes
        /// as the stored value, because the loop indexes it by the stored length.
        /// </summary>
        public void Update(ClientCashDATA ClientCashData, out int NetWorkCode)
        {
            NetWorkCode = 0;


            var data = GetById(ClientCashData.CashId);
            if (data == null)
            {
                NetWorkCode = -1;
                return;

            }

            int TimeStampLength = data.MyTimeStamp.GetLength(0);

            // Compares the two timestamps byte by byte through their text forms. For example, a
            // stored value ending in bytes 7, 209 against a caller copy ending in 7, 208 differs
            // at the last byte. The method then returns 1 before opening a connection for the
            // update.
            for (int i = 0; i < TimeStampLength; i++)
            {
                string NewTimeStamp = ClientCashData.MyTimeStamp.GetValue(i).ToString();
                string OldTimeStamp = data.MyTimeStamp.GetValue(i).ToString();
                if (NewTimeStamp != OldTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Matching on both CashId and myTimeStamp makes the write itself conditional.
                    // This covers a change made by someone else between the check above and this
                    // statement. The timestamp column is not in the SET list.
                    cmd.CommandText = $@"update ClientCash set CashCode=@CashCode,CashName=@CashName,CashPCIp=@CashPCIp,CashPcName=@CashPcName,
                                       CashDbUserName=@CashDbUserName,CashDbPassword=@CashDbPassword ,CashDbCompanyName=@CashDbCompanyName,IsActive=@IsActive   where CashId=@CashId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CashCode", ClientCashData.CashCode);
                    cmd.Parameters.AddWithValue("@CashName", ClientCashData.CashName);
                    cmd.Parameters.AddWithValue("@CashPCIp", ClientCashData.CashPCIp);
                    cmd.Parameters.AddWithValue("@CashPcName", ClientCashData.CashPcName);
                    cmd.Parameters.AddWithValue("@CashDbUserName", ClientCashData.CashDbUserName);
                    cmd.Parameters.AddWithValue("@CashDbPassword", ClientCashData.CashDbPassword);
                    cmd.Parameters.AddWithValue("@CashDbCompanyName", ClientCashData.CashDbCompanyName);
                    cmd.Parameters.AddWithValue("@IsActive", ClientCashData.IsActive);

                    cmd.Parameters.AddWithValue("@CashId", ClientCashData.CashId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", ClientCashData.MyTimeStamp);
                    try
                    {
                        cn.Open();
                        // Zero affected rows means the row was changed or deleted after the check.
                        // That is reported as the same conflict code 1.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }


                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Lists cash entries for display. The SQL CASE turns IsActive into one of two text labels,
        /// so ClientCashDTO.IsActive is a string, not a bool. Criteria is appended verbatim to the
        /// SELECT text, so it must be empty or begin with whitespace and hold complete SQL clauses
        /// such as WHERE or ORDER BY. No parameters are supplied for it, since Parameters is
        /// cleared and never filled.
        /// </summary>
        public IList<ClientCashDTO> FindDTO(string Criteria)
        {
            IList<ClientCashDTO> result = new List<ClientCashDTO>();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = $@"SELECT  CashId,CashCode,CashName,CashPCIp,CashPcName, CAST((CASE WHEN dbo.ClientCash.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END) AS varchar(10))  AS IsActive  FROM   dbo.ClientCash";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (var dR = cmd.ExecuteReader())
                        {
                            while (dR.Read())
                            {
                                ClientCashDTO ClientCashData = new ClientCashDTO();

                                var CashIdIndex = dR.GetOrdinal("CashId");
                                var CashCodeIndex = dR.GetOrdinal("CashCode");
                                var CashNameIndex = dR.GetOrdinal("CashName");
                                var CashPCIpIndex = dR.GetOrdinal("CashPCIp");
                                var CashPcNameIndex = dR.GetOrdinal("CashPcName");                     
                                var IsActiveIndex = dR.GetOrdinal("IsActive");


                                if (!dR.IsDBNull(CashIdIndex))
                                    ClientCashData.CashId = Convert.ToInt32(dR[CashIdIndex]);

                                if (!dR.IsDBNull(CashCodeIndex))
                                    ClientCashData.CashCode =Convert.ToString(dR[CashCodeIndex]);

                                if (!dR.IsDBNull(CashNameIndex))
                                    ClientCashData.CashName = Convert.ToString(dR[CashNameIndex]);

                                if (!dR.IsDBNull(CashPCIpIndex))
                                    ClientCashData.CashPCIp = Convert.ToString(dR[CashPCIpIndex]);

                                if (!dR.IsDBNull(CashPcNameIndex))
                                    ClientCashData.CashPcName = Convert.ToString(dR[CashPcNameIndex]);

                               

                                if (!dR.IsDBNull(IsActiveIndex))
                                    ClientCashData.IsActive =Convert.ToString(dR[IsActiveIndex]);



                                result.Add(ClientCashData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On a failure part way through, rows already read stay in the returned
                        // list. This catch shows only the message text, without the caption and
                        // icon used elsewhere.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes a cash entry only when no dbo.Product_Anbar row has its CashId, and returns true
        /// once the DELETE has run. That is whatever number of rows it removed, so an id matching
        /// no ClientCash row still returns true. A referenced entry or any exception returns false.
        /// </summary>
        public bool Delete(int CashId)
        {
            var result = false;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = $@" SELECT     *  FROM  dbo.Product_Anbar  WHERE     (CashId = @CashId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CashId", CashId);

                    try
                    {
                        cn.Open();
                        using (var dR = cmd.ExecuteReader())
                        {
                            dR.Read();
                            // HasRows reports whether the query produced any row, whatever the
                            // Read call before it returned.
                            if (!dR.HasRows)
                            {
                                // A SqlConnection cannot run a second command while a data reader
                                // on it is open, unless multiple active result sets are enabled.
                                // So the reader is closed before the DELETE uses the same
                                // connection.
                                dR.Close();
                                using (var cmDelete = new SqlCommand())
                                {
                                    cmDelete.Connection = cn;
                                    cmDelete.CommandType = CommandType.Text;
                                    cmDelete.CommandText = "Delete From ClientCash  where CashId=@CashId";
                                    cmDelete.Parameters.Clear();
                                    cmDelete.Parameters.AddWithValue("@CashId", CashId);
                                    cmDelete.ExecuteNonQuery();
                                    result = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return result;
        }

    }
}
