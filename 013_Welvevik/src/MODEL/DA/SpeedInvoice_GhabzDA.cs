/*
 * Manages the SpeedInvoice_Ghabz rows that link a speed invoice to GhabzId values, each stored
 * with a user, a start date and a TaeedShodeh flag. Insert, the flag update and Delete run on a
 * caller-supplied command with an open connection, so they can share one transaction. FindGhabList
 * opens its own connection and returns the ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    #region SpeedInvoice_GhabzDA
    public class SpeedInvoice_GhabzDA
    {
        #region Constractor
        private string _ConSTR;
        public SpeedInvoice_GhabzDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion
        #region Insert
        /// <summary>
        /// Writes exactly the five listed columns and returns nothing. Database errors are not
        /// caught here and reach the caller.
        /// </summary>
        public void Insert(SpeedInvoiceGhabzDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into SpeedInvoice_Ghabz (SpeedInvoiceId,GhabzId,UserId,StartDate,TaeedShodeh) values   (@SpeedInvoiceId,@GhabzId,@UserId,@StartDate,@TaeedShodeh)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", ItemData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@GhabzId", ItemData.GhabzId);
            theCommand.Parameters.AddWithValue("@UserId", ItemData.UserId);
            theCommand.Parameters.AddWithValue("@StartDate", ItemData.StartDate);         
            theCommand.Parameters.AddWithValue("@TaeedShodeh", ItemData.TaeedShodeh);        
            theCommand.ExecuteNonQuery();

        }
        #endregion
        #region FindGhabList

        /// <summary>
        /// Criteria is appended right after the invoice condition, so it must continue the WHERE
        /// clause (for example with AND) or add a later clause. It needs its own leading whitespace
        /// only if the trailing spaces of the base text are not enough.
        /// </summary>
        public IList<long> FindGhabList(int SpeedInvoiceId, string Criteria)
        {
            IList<long> ghabList = new List<long>();


            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     GhabzId 
                                                FROM         dbo.SpeedInvoice_Ghabz 
                                                WHERE     (SpeedInvoiceId = @SpeedInvoiceId)  ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                while (reader.Read())
                                {

                                    // The value goes through ToString before Convert.ToInt64. A
                                    // null GhabzId becomes "", and Convert.ToInt64 throws a
                                    // FormatException on it.
                                    long GhabzId = Convert.ToInt64(reader["GhabzId"].ToString());
                                    ghabList.Add(GhabzId);



                                }
                            }
                            catch (Exception)
                            {


                            }

                        }
                    }
                    catch (Exception theException)
                    {
                        // This catch handles only failures outside the loop, such as opening the
                        // connection or running the query.
                        XtraMessageBox.Show(theException.Message);
                    }
                }
            }

            return ghabList;
        }


        #endregion

        #region UpdateGhabzListForUserIdTaeedSandogh

        /// <summary>
        /// Sets TaeedShodeh to 1 on every row of that invoice that belongs to the given user. For
        /// example, a user with three rows on invoice 5 gets all three flagged, while other users'
        /// rows on invoice 5 are unchanged.
        /// </summary>
        public void UpdateGhabzListForUserIdTaeedSandogh(int UserId, int SpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.SpeedInvoice_Ghabz  set TaeedShodeh=1 " +
                " where UserId=@UserId AND SpeedInvoiceId=@SpeedInvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.ExecuteNonQuery();
        }
        #endregion


        #region Delete
        /// <summary>
        /// Removes every Ghabz link of the invoice. Exceptions reach the caller.
        /// </summary>
        public void Delete(int SpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From dbo.SpeedInvoice_Ghabz where SpeedInvoiceId=@SpeedInvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.ExecuteNonQuery();

        }
        #endregion



    }
    #endregion
}
