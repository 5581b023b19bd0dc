/*
 * Writes audit rows into UsersActions and reads them back joined with user names. Insert runs on a
 * command the caller supplies, so it uses whatever connection and transaction the caller set up.
 * FindDTO opens its own connection from the string captured in the constructor.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class UsersActionsDA
    {

        string _ConSTR;
        public UsersActionsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;

        }


        /// <summary>
        /// The caller owns the command: its connection must already be open, and any transaction on
        /// it covers this insert. CommandText and parameters are overwritten, so whatever the
        /// command held before is lost. There is no catch here, so errors reach the caller.
        /// </summary>
        public void Insert(UsersActionsDATA UsersActionsData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;

            theCommand.CommandText = " Insert Into UsersActions ";
            theCommand.CommandText += " (UserId,Description,ProcDate,ProcTime) values ";
            theCommand.CommandText += "  (@UserId,@Description,@ProcDate,@ProcTime)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UsersActionsData.UserId);
            theCommand.Parameters.AddWithValue("@Description", UsersActionsData.Description);
            theCommand.Parameters.AddWithValue("@ProcDate", UsersActionsData.ProcDate);
            theCommand.Parameters.AddWithValue("@ProcTime", UsersActionsData.ProcTime);
            theCommand.ExecuteNonQuery();

        }




        public System.Collections.Generic.IList<UsersActionsDTO> FindDTO(String Criteria)
        {
            System.Collections.Generic.IList<UsersActionsDTO> UsersActions_DTO_List = new System.Collections.Generic.List<UsersActionsDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Criteria is appended verbatim after the join, so it must be empty or start
                    // with a clause such as WHERE or ORDER BY. The inner join drops actions whose
                    // UserId has no Users row.
                    theCommand.CommandText
                          = "SELECT     dbo.UsersActions.UserActionId, dbo.Users.UserName, "
                            + " dbo.UsersActions.Description, dbo.UsersActions.ProcDate, dbo.UsersActions.ProcTime "
                            + " FROM         dbo.UsersActions INNER JOIN "
                            + "        dbo.Users ON dbo.UsersActions.UserId = dbo.Users.UserId "
                            + Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                UsersActionsDTO UsersActions_DTO = new UsersActionsDTO();
                                // Columns are read without DBNull checks. A NULL UserActionId or
                                // ProcDate makes Convert throw, while NULL text columns become
                                // empty strings through ToString.
                                UsersActions_DTO.UserActionId = Convert.ToInt64(theDataReader["UserActionId"]);
                                UsersActions_DTO.UserName = theDataReader["UserName"].ToString();
                                UsersActions_DTO.Description = theDataReader["Description"].ToString();
                                UsersActions_DTO.ProcDate = Convert.ToDateTime(theDataReader["ProcDate"]);
                                UsersActions_DTO.ProcTime = theDataReader["ProcTime"].ToString();
                                UsersActions_DTO_List.Add(UsersActions_DTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed, so the caller receives the rows read
                        // before the failure.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }


            return UsersActions_DTO_List;

        }

    }
}
