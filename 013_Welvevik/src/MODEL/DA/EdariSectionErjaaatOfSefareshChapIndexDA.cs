/*
 * Keeps the index table that links a row of EdariSectionErjaaatOfSefareshChap to the row that
 * follows it. Insert writes one link using a command and transaction owned by the caller, as
 * EdariSectionErjaaatOfSefareshChapDA.Insert2 does. HasNextEdariSectionErjaaatOfSefareshChapId
 * opens its own connection to test whether a row already has a follower.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class EdariSectionErjaaatOfSefareshChapIndexDA
    {
        private string _ConSTR;
        public EdariSectionErjaaatOfSefareshChapIndexDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Reuses the caller's command, so its connection must already be open and any transaction
        /// already attached. Its text and parameters are replaced, and errors are not caught here;
        /// they reach the caller, which can roll back.
        /// </summary>
        public void Insert(DATA.EdariSectionErjaaatOfSefareshChapIndexDATA EdariSectionErjaaatOfSefareshChapIndex_Data, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandText = " Insert Into EdariSectionErjaaatOfSefareshChapIndex " +
                             " (EdariSectionErjaaatOfSefareshChapId,NextEdariSectionErjaaatOfSefareshChapId) " +
                             "  values " +
                             "                             (@EdariSectionErjaaatOfSefareshChapId,@NextEdariSectionErjaaatOfSefareshChapId) " +
                             "     ";
            // Clearing removes the caller's earlier parameters, which otherwise would stay bound
            // next to the new ones.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapIndex_Data.EdariSectionErjaaatOfSefareshChapId);
            theCommand.Parameters.AddWithValue("@NextEdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapIndex_Data.NextEdariSectionErjaaatOfSefareshChapId);


            // Runs inside whatever transaction the caller set on the command, so the link commits
            // or rolls back with the caller's work.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// True when at least one index row names the given id as the predecessor. An error also
        /// returns false, after a message, so false does not prove the row has no follower.
        /// </summary>
        public bool HasNextEdariSectionErjaaatOfSefareshChapId(int EdariSectionErjaaatOfSefareshChapId)
        {
            bool hassuccessor = false;
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
   " SELECT     NextEdariSectionErjaaatOfSefareshChapId " +
   "  FROM  dbo.EdariSectionErjaaatOfSefareshChapIndex " +
   " WHERE     (EdariSectionErjaaatOfSefareshChapId = @EdariSectionErjaaatOfSefareshChapId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapId);
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();

                            // HasRows reports whether the query returned any row at all and does
                            // not depend on the Read call above; duplicate links still give true.
                            if (theReader.HasRows)
                            {
                                hassuccessor = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        hassuccessor = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return hassuccessor;
        }
    }
}
