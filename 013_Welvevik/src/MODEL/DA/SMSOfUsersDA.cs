/*
 * Manages the SMSOfUsers table, a list of user ids, through Dapper on short-lived connections
 * built from the connection string captured at construction. Rows can be read back joined to their
 * user names, added one user at a time with the new identity returned, or cleared all at once.
 * Each method reports errors in an XtraMessageBox and returns a default value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Data.SqlClient;
using System.Data;

namespace Welvevik.MODEL.DA
{


   public class SMSOfUsersDA
   {
         string _ConSTR;
         public SMSOfUsersDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


         /// <summary>
         /// Inner join on Users, so entries whose UserId has no user row are left out. Criteria is
         /// appended after the join and must be empty or a WHERE or ORDER BY fragment; after an
         /// error the empty list is returned.
         /// </summary>
         public List<SMSOfUsersDTO> FindDTO(string Criteria)
         {
             List<SMSOfUsersDTO> SMSOfUsersDTO = new List<SMSOfUsersDTO>();

             try
             {
                 using (IDbConnection cnn = new SqlConnection(_ConSTR))

                 {

                     string sqlquery = "SELECT     dbo.SMSOfUsers.SMSOfUsersId,  " +
                        " dbo.SMSOfUsers.UserId, dbo.Users.UserName  " +
                        " FROM         dbo.SMSOfUsers INNER JOIN  " +
                        " dbo.Users ON dbo.SMSOfUsers.UserId = dbo.Users.UserId " + Criteria;

                     SMSOfUsersDTO = cnn.Query<SMSOfUsersDTO>(sqlquery).ToList();

                 }
             }
             catch (Exception ex)
             {
                 XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

             }


             return SMSOfUsersDTO;

         }

         public int Insert(SMSOfUsersDATA SMSOfUsersData)
         {
             int SMSOfUsersId = 0;
             try
             {
                 using (IDbConnection cnn = new SqlConnection(_ConSTR))
                 {

                     // SCOPE_IDENTITY returns the identity created by this batch's own insert, so
                     // inserts by other sessions do not change the result; QuerySingle expects
                     // exactly one row back.
                     string sqlquery = "Insert Into SMSOfUsers  " +
                                     "(UserId) values (@UserId )    select scope_identity() as SMSOfUsersId ";

                     SMSOfUsersId = cnn.QuerySingle<int>(sqlquery, new { UserId = SMSOfUsersData.UserId });
                 }
             }
             catch (Exception ex)
             {
                 XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

             }
             // Stays 0 when the insert fails, after the dialog has been shown.
             return SMSOfUsersId;
         }

         public void DeleteAll()
         {
             try
             {
                 using (IDbConnection cnn = new SqlConnection(_ConSTR))
                 {

                     // No WHERE clause: every row in the table is removed.
                     string sqlquery = "Delete From SMSOfUsers ";

                     cnn.Execute(sqlquery);
                 }
             }
             catch (Exception ex)
             {
                 XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

             }
         }
   }
}
