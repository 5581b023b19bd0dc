/*
 * Inserts one SanadDetail line through OldDbName's InsertToSanadDetail procedure on the caller's
 * command; SanadDA.Insert and InsertWithId call it once per detail after setting SanadId.
 */
#region using

using System.Data;
using System.Data.SqlClient;
using BastaneHesabha.Model.DATA;
using Welvevik.MODEL.DATA;
using BastaneHesabha.WinUI.Forms;

#endregion

namespace BastaneHesabha.Model.DA
{
    public class SanadDetailDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        /// <summary>
        /// Builds a private connection from HomePageForm._ConSTR that Insert does not use; Insert
        /// works only through the command it is given.
        /// </summary>
        public SanadDetailDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }


        /// <summary>
        /// The caller's connection must be open and SanadId already set. The command's type, text
        /// and parameters are overwritten, and any database error from ExecuteNonQuery reaches the
        /// caller.
        /// </summary>
        public void Insert(string OldDbName, SanadDetailDATA SanadDetail_Data, SqlCommand theCommand)
        {


            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = OldDbName + ".dbo.InsertToSanadDetail";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadDetail_Data.SanadId);
            theCommand.Parameters.AddWithValue("@Col_Code", SanadDetail_Data.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetail_Data.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetail_Data.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CommentLine", SanadDetail_Data.CommentLine);
            theCommand.Parameters.AddWithValue("@Bed", SanadDetail_Data.Bed);
            theCommand.Parameters.AddWithValue("@Bes", SanadDetail_Data.Bes);
            theCommand.Parameters.AddWithValue("@TypeLine", SanadDetail_Data.TypeLine);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", SanadDetail_Data.ExpenseCenterId);
            theCommand.ExecuteNonQuery();
        }
    }
}
