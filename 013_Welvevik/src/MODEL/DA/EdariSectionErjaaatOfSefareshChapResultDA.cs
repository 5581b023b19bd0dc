/*
 * Records a result entry for a row of EdariSectionErjaaatOfSefareshChap. The entry holds the
 * IsBargashti flag with its reason, the day, date and time, and the user. The single Insert method
 * returns the new identity, or 0 after showing the error in a message box.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class EdariSectionErjaaatOfSefareshChapResultDA
    {
        private string _ConSTR;
        public EdariSectionErjaaatOfSefareshChapResultDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the new row's id, or 0 on any failure. Callers must check for 0, since no
        /// exception reaches them.
        /// </summary>
        public int Insert(DATA.EdariSectionErjaaatOfSefareshChapResultDATA EdariSectionErjaaatOfSefareshChapResult_Data)
        {
            int InsertedId = 0;
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch, so the id returned
                    // is the one generated by this insert.
                    theCommand.CommandText = " Insert Into EdariSectionErjaaatOfSefareshChapResult " +
                                     " (EdariSectionErjaaatOfSefareshChapId,IsBargashti,ReasonOfBargashti,MyDay,MyDate,MyTime,UserId) " +
                                     "  values " +
                                     "                             (@EdariSectionErjaaatOfSefareshChapId,@IsBargashti,@ReasonOfBargashti,@MyDay,@MyDate,@MyTime,@UserId) " +
                                     "     " +
                                     " select scope_identity() as EdariSectionErjaaatOfSefareshChapResultId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapResult_Data.EdariSectionErjaaatOfSefareshChapId);
                    theCommand.Parameters.AddWithValue("@IsBargashti", EdariSectionErjaaatOfSefareshChapResult_Data.IsBargashti);
                    theCommand.Parameters.AddWithValue("@ReasonOfBargashti", EdariSectionErjaaatOfSefareshChapResult_Data.ReasonOfBargashti);
                    theCommand.Parameters.AddWithValue("@MyDay", EdariSectionErjaaatOfSefareshChapResult_Data.MyDay);
                    theCommand.Parameters.AddWithValue("@MyDate", EdariSectionErjaaatOfSefareshChapResult_Data.MyDate);
                    theCommand.Parameters.AddWithValue("@MyTime", EdariSectionErjaaatOfSefareshChapResult_Data.MyTime);
                    theCommand.Parameters.AddWithValue("@UserId", EdariSectionErjaaatOfSefareshChapResult_Data.UserId);

                    try
                    {
                        theSQLConnection.Open();
                        // ExecuteScalar reads the single identity value from the batch. That value
                        // comes back as a decimal and is converted to int.
                        InsertedId = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Covers a failed Open as well as a failed insert; in both cases the
                        // caller gets 0.
                        InsertedId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return InsertedId;
        }

    }


}
