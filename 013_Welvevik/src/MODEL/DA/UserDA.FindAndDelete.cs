/*
 * Reads and deletes rows of dbo.Users over SQL Server, and shows any database error in a
 * DevExpress message box instead of passing it to the caller. Both finders append the caller's
 * Criteria text directly to a fixed SELECT, so it must be a complete SQL fragment such as a WHERE
 * or ORDER BY clause. FindDTOByDapper returns display rows with readable type and status labels
 * through Dapper. FindDTO builds full user objects with decrypted passwords. Delete removes a user
 * only when no listed business table still references that user.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
  public partial class UserDA
  {
    /// <summary>
    /// Columns are mapped by name onto the Dapper UserDTO. UserType and Status are fixed text
    /// labels computed in SQL: SuperVisor takes precedence over UserMiani.
    /// </summary>
    public List<DapperDTO.UserDTO> FindDTOByDapper(string Criteria)
    {
      var res = new List<DapperDTO.UserDTO>();
      try
      {
        using (IDbConnection connection = new SqlConnection(_ConSTR))
        {
          // The SELECT ends in a space after dbo.Users, so Criteria may start directly with WHERE.
          // An empty Criteria returns every user.
          string sql = "SELECT     UserId, UserName, " +
                       " CASE WHEN SuperVisor = 1 THEN 'دارای اختیار کامل - مدیر سیستم'" +
                       " WHEN UserMiani = 1 THEN 'دارای اختیار محدود - مدیر میانی' ELSE 'دارای اختیار محدود - کاربر سیستم' END AS UserType, " +
                       " CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS Status " +
                       " FROM         dbo.Users " +
                       Criteria;
          res = connection.Query<DapperDTO.UserDTO>(sql, commandType: CommandType.Text).ToList();
        }
      }
      catch (Exception ex)
      {
        // After an error the message is shown and res remains the empty list created above, so
        // callers cannot tell a failure from no matches.
        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
      }

      return res;
    }
    public IList<DTO.UserDTO> FindDTO(string Criteria)
    {
      IList<DTO.UserDTO> _Users = new List<DTO.UserDTO>();
      using (SqlConnection theConnection = new SqlConnection(_ConSTR))
      {
        using (SqlCommand theCommand = new SqlCommand())
        {

          theCommand.Connection = theConnection;
          theCommand.CommandType = CommandType.Text;
          // No space follows dbo.Users, so Criteria must begin with a space or the SQL will not
          // parse.
          theCommand.CommandText = "SELECT  * FROM   dbo.Users";
          theCommand.CommandText += Criteria;
          theCommand.Parameters.Clear();
          try
          {
            theConnection.Open();
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
             

                while (theReader.Read())
                {
                  var User = new DTO.UserDTO();
                  User.UserId = Convert.ToInt32(theReader["UserId"]);
                  User.UserName = theReader["userName"].ToString();
                  // Stored passwords are decrypted with a fixed key. The same key must therefore
                  // have been used when they were saved.
                  User.UserPassword = EncryptionDA.Decrypt(theReader["UserPassword"].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                  // Convert.ToBoolean throws on a NULL SuperVisor. The catch below then ends the
                  // read early.
                  User.SuperVisor = Convert.ToBoolean(theReader["SuperVisor"]);
                  _Users.Add(User);
                }
              }
            
          }
          catch (Exception ex)
          {
            // Display an error message.
            XtraMessageBox.Show(ex.Message);
          }
        }
      }

      return _Users;
    }
    public bool Delete(int UserId)
    {
      bool result = false;
      IList<int> mList = new List<int>();
      using (SqlConnection theConnection = new SqlConnection(_ConSTR))
      {
        using (SqlCommand theCommand = new SqlCommand())
        {

          theCommand.Connection = theConnection;
          theCommand.CommandType = CommandType.Text;
          // Each branch returns key ids of rows owned by this user. ISNULL turns NULL keys into 0,
          // and the loop below ignores 0. UNION merges all the tables into one Id column.
          theCommand.CommandText =
              "SELECT     ISNULL(GhestId, 0) AS Id "
                + " FROM         dbo.Ghest "
                + " WHERE     (UserId = @UserId) "
                + " UNION "
                + " SELECT     ISNULL(InvoiceId, 0) AS Id "
                + " FROM         dbo.Invoice "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(Invoice_TolidId, 0) AS Id "
                + " FROM         dbo.Invoice_Tolid "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(PreInvoiceId, 0) AS Id "
                + " FROM         dbo.PreInvoice "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(PreInvoiceResidId, 0) AS Id "
                + " FROM         dbo.PreInvoiceResid "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(ProductId, 0) AS Id "
                + " FROM         dbo.Product "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(SanadId, 0) AS Id "
                + " FROM         dbo.Sanad "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(SpeedInvoiceId, 0) AS Id "
                + " FROM         dbo.SpeedInvoice "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(TolidFormulaId, 0) AS Id "
                + " FROM         dbo.TolidFormula "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(EventId, 0) AS Id "
                + " FROM         dbo.EventViewer "
                + " WHERE     (UserId =  @UserId) "
                + " UNION "
                + " SELECT     ISNULL(DriverInvoiceId, 0) AS Id "
                + " FROM         dbo.DriverInvoice "
                + " WHERE     (UserId =  @UserId)"
                + " UNION "
                + " SELECT     ISNULL(SefareshChapId, 0) AS Id "
                + " FROM         dbo.SefareshChap "
                + " WHERE     (UserId =  @UserId)";
          theCommand.Parameters.Clear();
          theCommand.Parameters.AddWithValue("@UserId", UserId);
          try
          {
            theConnection.Open();
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
              try
              {
                // A single positive id is enough to prove the user is referenced, so the loop
                // stops at the first one. For example, a user with invoice 12 gets mList = [12],
                // and no delete follows.
                while (theReader.Read())
                {
                  int MId = 0;
                  MId = Convert.ToInt32(theReader["Id"]);
                  if (MId > 0)
                  {
                    mList.Add(MId);
                    break;
                  }
                }
                // The reader must be closed before theCommand2 runs, because the same connection
                // cannot execute another command while a data reader is still open on it.
                theReader.Close();
                if (mList.Count == 0)
                {

                  using (SqlCommand theCommand2 = new SqlCommand())
                  {
                    theCommand2.Connection = theConnection;
                    theCommand2.CommandType = CommandType.Text;
                    theCommand2.CommandText = "Delete From Users  where UserId=@UserId";
                    theCommand2.Parameters.Clear();
                    theCommand2.Parameters.AddWithValue("@UserId", UserId);
                    // result is set only after ExecuteNonQuery succeeds. It becomes true even if
                    // no row with that UserId existed.
                    theCommand2.ExecuteNonQuery();
                    result = true;
                  }
                }
              }
              catch (Exception)
              {
                // The rethrow passes the error to the outer catch, which shows it. The method then
                // returns false.
                throw;
              }
            }
          }
          catch (Exception ex)
          {
            // Display an error message.
            XtraMessageBox.Show(ex.Message);
          }
        }
      }

      return result;
    }
  }
}
