/*
 * Reads and writes rows of the Messages table, opening a fresh connection per call from the splash
 * form's connection string. Insert does not rely on an identity column. It asks a stored procedure
 * for the key and writes the row inside one transaction, so both steps commit or roll back
 * together. Other failures are mostly shown in a message box and swallowed. GetById alone stays
 * silent and simply returns null. FindDTO appends a raw criteria string to its SELECT, like the
 * other data-access classes.
 */
namespace Welvevik.MODEL.DA
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DTO;

    public class MessageDA
    {
        private string _ConSTR;
        public MessageDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the message, or null. Null covers both an unknown id and any exception, and here
        /// the exception is swallowed without any message box.
        /// </summary>
        public MessageDATA GetById(int Message_Id)
        {
            MessageDATA MessageData = new MessageDATA();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"select MessageText from Messages where MessageId=@MessageId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MessageId", Message_Id);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader sdr = theCommand.ExecuteReader())
                        {
                            if (!sdr.Read())
                            {
                                return null;
                            }
                            int MessageText = sdr.GetOrdinal("MessageText");
                            // MessageId is taken from the argument, because the SELECT returns
                            // only MessageText.
                            MessageData.MessageId = Message_Id;
                            if (!sdr.IsDBNull(MessageText))
                            {
                                MessageData.MessageText = sdr.GetString(MessageText);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageData = null;
                    }
                }
            }
            return MessageData;
        }
        /// <summary>
        /// Inserts a message under a key supplied by the RETURN_MAX_MessageId procedure. The new id
        /// is not returned to the caller, and a failure is only shown on screen.
        /// </summary>
        public void Insert(MessageDATA MessageData)
        {
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_MessageId";
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        // The key lookup and the INSERT share one transaction, so a failed INSERT
                        // also undoes anything the procedure did.
                        using (SqlTransaction Trans = cn.BeginTransaction())
                        {
                            theCommand.Transaction = Trans;
                            try
                            {
                                // The first column of the first row the procedure returns is used
                                // unchanged as the new MessageId. No increment is applied in this
                                // method.
                                int _MessageId = Convert.ToInt32(theCommand.ExecuteScalar());
                                using (SqlCommand theCommand2 = new SqlCommand())
                                {
                                    // A command that runs on a connection with a pending local
                                    // transaction must have its Transaction set, or execution
                                    // throws.
                                    theCommand2.Transaction = Trans;
                                    theCommand2.Connection = cn;
                                    theCommand2.CommandType = CommandType.Text;
                                    theCommand2.CommandText = @"Insert Into Messages  (MessageId, MessageText) values (@MessageId, @MessageText)";
                                    theCommand2.Parameters.Clear();
                                    theCommand2.Parameters.AddWithValue("@MessageId", _MessageId);
                                    theCommand2.Parameters.AddWithValue("@MessageText", MessageData.MessageText);
                                    theCommand2.ExecuteNonQuery();
                                }
                                Trans.Commit();
                            }
                            catch (Exception err)
                            {
                                // Rollback undoes both steps, and the error is shown with a
                                // caption. The outer catch handles failures of Open or
                                // BeginTransaction with a plain box.
                                Trans.Rollback();
                                XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended directly after "dbo.Messages", so it must be empty or start with a
        /// space.
        /// </summary>
        public IList<MessageDTO> FindDTO(string Criteria)
        {
            IList<MessageDTO> MessageDTOs = new List<MessageDTO>();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT  MessageId, MessageText
FROM   dbo.Messages";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader sdr = theCommand.ExecuteReader())
                        {
                            while (sdr.Read())
                            {
                                MessageDTO MessageDTO = new MessageDTO();
                                // The direct cast requires an int column. A NULL or other type
                                // throws into the catch, which then returns the rows read so far.
                                MessageDTO.MessageId = (int)sdr["MessageId"];
                                // A NULL MessageText becomes an empty string, because
                                // DBNull.ToString() returns "".
                                MessageDTO.MessageText = sdr["MessageText"].ToString();
                                MessageDTOs.Add(MessageDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return MessageDTOs;
        }
        /// <summary>
        /// Overwrites MessageText with no concurrency check. An unknown id affects zero rows, and
        /// nothing is reported.
        /// </summary>
        public void Update(MessageDATA MessageData)
        {
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"update Messages set MessageText=@MessageText where MessageId=@MessageId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MessageId", MessageData.MessageId);
                    theCommand.Parameters.AddWithValue("@MessageText", MessageData.MessageText);
                    try
                    {
                        cn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true whenever the DELETE ran, even if no row matched. Returns false only when an
        /// exception was shown.
        /// </summary>
        public bool Delete(int Message_Id)
        {
            bool DeleteOk = false;
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Delete From Messages  where MessageId=@MessageId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MessageId", Message_Id);
                    try
                    {
                        cn.Open();
                        theCommand.ExecuteNonQuery();
                        DeleteOk = true;
                    }
                    catch (Exception err)
                    {
                        DeleteOk = false;
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return DeleteOk;
        }
    }
}
