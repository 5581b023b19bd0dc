/*
 * Reads the highest LotteryId in the LotteryNumbers table of the database named by JariDbName, and
 * reseeds that table's identity to a given value, both through a caller-supplied SqlCommand.
 * Passing the value read by GetLastLotteryId to CreateLastLotteryId puts the identity counter back
 * at the current top id.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using BastaneHesabha.Model.DTO;
using BastaneHesabha.Model.DATA;

namespace BastaneHesabha.Model.DA
{
    public class LotteryNumbersDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public LotteryNumbersDA()
        {
        }


        #region Methods

        #region CreateLastLotteryId

        /// <summary>
        /// The subquery finds MAX(LotteryId) and the outer query fetches that row. An empty table,
        /// an empty value or any error while reading all give 0.
        /// </summary>
        public int GetLastLotteryId(string JariDbName, System.Data.SqlClient.SqlCommand theCommand)
        {
            int le = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     LotteryId  FROM      "+ JariDbName + ".dbo.LotteryNumbers  WHERE     (LotteryId =       "+
                                        "(SELECT     MAX(LotteryId) AS LotteryId          FROM   "+ JariDbName + ".dbo.LotteryNumbers AS LotteryNumbers_1)) ";
            theCommand.Parameters.Clear();
            System.Data.SqlClient.SqlDataReader reader = theCommand.ExecuteReader();
            try
            {
                if (reader.Read() && reader["LotteryId"].ToString() != "")
                {
                    le = System.Convert.ToInt32(reader["LotteryId"]);


                }


                reader.Close();

            }
            catch (Exception)
            {

                reader.Close();
                le = 0;

            }
            return le;

        }


        public void CreateLastLotteryId(int CurrentId, string JariDbName, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            // DBCC CHECKIDENT with RESEED sets the identity's current value to CurrentId. With an
            // increment of 1 on a table that has held rows, reseeding to 57 makes the next
            // inserted LotteryId 58.
            theCommand.CommandText = " DBCC checkident ('"+ JariDbName + ".dbo.LotteryNumbers', reseed, " + CurrentId + ")";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();

        }


        #endregion 

        #endregion
    }
}
