/*
 * Stores and reloads per-user print settings in dbo.AdvancedPrintSetupSaveDetail, keyed by UserId
 * and ReportKey, using plain ADO.NET commands and the connection string from SplashForm.ConStr.
 * Insert replaces a user's whole set for one report: it deletes the existing rows and inserts the
 * given list inside one transaction. A failure therefore leaves the previous set in place. FindDTO
 * reads that set back into a list, filling UserId and ReportKey from its own arguments. Errors are
 * shown in message boxes rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class AdvancedPrintSetupSaveDetailDA
    {
        /// <summary>
        /// Used by both methods; set once in the constructor.
        /// </summary>
        private string _ConSTR;

        //تعیین خصوصیات و ایجاد شی از کلاس
        public AdvancedPrintSetupSaveDetailDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        //ذخیره تنظیمات چاپ
        public void Insert(int UserId, string ReportKey, IList<AdvancedPrintSetupSaveDetailDATA> AdvancedPrintSetupSaveDetail_DATA)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // The delete runs first so that the list passed in becomes the complete set
                    // for this user and report; an empty list just clears it.
                    Cmd.CommandText = "Delete   From dbo.AdvancedPrintSetupSaveDetail   where UserId=@UserId  AND ReportKey=@ReportKey  ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UserId", UserId);
                    Cmd.Parameters.AddWithValue("@ReportKey", ReportKey);

                    try
                    {
                        // A failure to open the connection or begin the transaction happens before
                        // any change and reaches the outer catch, which shows only the message.
                        Con.Open();
                        using (SqlTransaction Tran = Con.BeginTransaction())
                        {
                            // Both commands must be enlisted, because SqlClient refuses to run a
                            // command on a connection that has a pending local transaction unless
                            // the command carries that transaction.
                            Cmd.Transaction = Tran;

                            try
                            {
                                Cmd.ExecuteNonQuery();

                                using (SqlCommand Cmd2 = new SqlCommand())
                                {
                                    Cmd2.Connection = Con;
                                    Cmd2.CommandType = CommandType.Text;
                                    Cmd2.CommandText = "Insert Into AdvancedPrintSetupSaveDetail (UserId ,ReportKey ,FieldName,Condition,ConditionValue,     ConditionText ,IdValue ) values     (@UserId ,@ReportKey ,@FieldName,@Condition,@ConditionValue,     @ConditionText ,@IdValue )";
                                    Cmd2.Transaction = Tran;

                                    // Each item becomes one insert. Parameters are cleared and
                                    // re-added for each row, and UserId and ReportKey come from
                                    // the arguments rather than from the items.
                                    for (int i = 0; i < AdvancedPrintSetupSaveDetail_DATA.Count; i ++)
                                    {
                                        Cmd2.Parameters.Clear();
                                        Cmd2.Parameters.AddWithValue("@FieldName", AdvancedPrintSetupSaveDetail_DATA[i].FieldName);
                                        Cmd2.Parameters.AddWithValue("@Condition", AdvancedPrintSetupSaveDetail_DATA[i].Condition);
                                        Cmd2.Parameters.AddWithValue("@ConditionValue", AdvancedPrintSetupSaveDetail_DATA[i].ConditionValue);
                                        Cmd2.Parameters.AddWithValue("@ConditionText", AdvancedPrintSetupSaveDetail_DATA[i].ConditionText);
                                        Cmd2.Parameters.AddWithValue("@IdValue", AdvancedPrintSetupSaveDetail_DATA[i].IdValue);
                                        Cmd2.Parameters.AddWithValue("@UserId", UserId);
                                        Cmd2.Parameters.AddWithValue("@ReportKey", ReportKey);
                                        Cmd2.ExecuteNonQuery();
                                    }
                                
                                    // The commit is reached only after every insert has succeeded.
                                    Tran.Commit();
                                }
                            }
                            catch (Exception ex)
                            {
                                // The rollback undoes the delete too, so the previously saved set
                                // survives a failed insert.
                                Tran.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        //دریافت جزئیات پیش فرض کاربر بر چاپ گزارشات
        public IList<AdvancedPrintSetupSaveDetailDATA> FindDTO(int UserId, string ReportKey)
        {
            IList<AdvancedPrintSetupSaveDetailDATA> L = new List<AdvancedPrintSetupSaveDetailDATA>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // The query has no ORDER BY, so rows come back in whatever order the server
                    // returns them.
                    Cmd.CommandText = "SELECT     FieldName, Condition, ConditionValue, ConditionText, IdValue  FROM         dbo.AdvancedPrintSetupSaveDetail where UserId=@UserId  AND ReportKey=@ReportKey ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UserId", UserId);
                    Cmd.Parameters.AddWithValue("@ReportKey", ReportKey);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader Reader = Cmd.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                if (Reader.HasRows)
                                {
                                    var AdvancedPrintSetupSaveDetailDATA = new AdvancedPrintSetupSaveDetailDATA();

                                    var intFieldName = Reader.GetOrdinal("FieldName");
                                    var intCondition = Reader.GetOrdinal("Condition");
                                    var intConditionValue = Reader.GetOrdinal("ConditionValue");
                                    var intConditionText = Reader.GetOrdinal("ConditionText");
                                    var intIdValue = Reader.GetOrdinal("IdValue");

                                    AdvancedPrintSetupSaveDetailDATA.UserId = UserId;
                                    AdvancedPrintSetupSaveDetailDATA.ReportKey = ReportKey;

                                    // NULL columns are skipped, so the matching property keeps its
                                    // default value; other values are converted with ToString.
                                    if (!Reader.IsDBNull(intFieldName))
                                    {
                                        AdvancedPrintSetupSaveDetailDATA.FieldName = Reader[intFieldName].ToString();
                                    }
                                    if (!Reader.IsDBNull(intCondition))
                                    {
                                        AdvancedPrintSetupSaveDetailDATA.Condition = Reader[intCondition].ToString();
                                    }
                                    if (!Reader.IsDBNull(intConditionValue))
                                    {
                                        AdvancedPrintSetupSaveDetailDATA.ConditionValue = Reader[intConditionValue].ToString();
                                    }
                                    if (!Reader.IsDBNull(intConditionText))
                                    {
                                        AdvancedPrintSetupSaveDetailDATA.ConditionText = Reader[intConditionText].ToString();
                                    }
                                    if (!Reader.IsDBNull(intIdValue))
                                    {
                                        AdvancedPrintSetupSaveDetailDATA.IdValue = Reader[intIdValue].ToString();
                                    }
                                    
                                    L.Add(AdvancedPrintSetupSaveDetailDATA);
                                }
                            }
                        }
                       
                    }
                    catch (Exception ex)
                    {
                        // After an error the rows read so far are still returned.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            
            return L;
        }
    }
}
