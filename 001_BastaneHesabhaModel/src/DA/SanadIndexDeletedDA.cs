/*
 * Fetches a CheckDeletedId from OldDbName's CheckDeleted table through a caller-built filter,
 * using the caller's command and connection; the private connection made by the constructor is not
 * used here.
 */
#region using

using System;
using System.Data;
using System.Data.SqlClient;
using BastaneHesabha.WinUI.Forms;

#endregion
namespace BastaneHesabha.Model.DA
{
    public class SanadIndexDeletedDA
    {

        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        public SanadIndexDeletedDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }

        public int GetCheckDeletedIdBySanadDeletedId(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            int checkDeletedId = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.CheckDeleted.CheckDeletedId  FROM         " + OldDbName + ".dbo.CheckDeleted  Where (1=1) ";
            // Criteria is raw SQL after (1=1), so it is empty or starts with a connector, and it
            // cannot use @ parameters once the list is cleared.
            theCommand.CommandText = theCommand.CommandText + Criteria;
            theCommand.Parameters.Clear();

            SqlDataReader reader = theCommand.ExecuteReader();
            // Every row is read, and each non-NULL id overwrites the previous one, so the value
            // from the last row read is returned; with no rows, the result stays 0.
            while (reader.Read())
            {
                if (reader.HasRows)
                {
                    int CheckDeletedId_ = reader.GetOrdinal("CheckDeletedId");
                    if (!reader.IsDBNull(CheckDeletedId_))
                    {
                        checkDeletedId = Convert.ToInt32(reader[CheckDeletedId_]);
                    }
                }
            }
            reader.Close();
            return checkDeletedId;
        }
    }
}
