/*
 * Stores and reads the GhestZamen rows that link a Ghest to a ZamenId and a MoarefId. Insert and
 * Delete run on a command the caller supplies, so they take part in that caller's connection and
 * transaction. GetZamenhaByGhestId opens and disposes its own connection, built from the
 * connection string captured at construction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;


namespace Welvevik.MODEL.DA

   
{
    public class GhestZamenDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the instance is built.
        /// </summary>
        private string _ConSTR;
        public GhestZamenDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Runs InsertToGhestZamen on the caller's command, which must already be open. Errors
        /// reach the caller.
        /// </summary>
        public void Insert(GhestZamenDATA GhestZamen_Data,SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToGhestZamen";
            theCommand.Parameters.Clear();
            

            theCommand.Parameters.AddWithValue("@GhestId", GhestZamen_Data.GhestId);
                theCommand.Parameters.AddWithValue("@ZamenId", GhestZamen_Data.ZamenId);
                theCommand.Parameters.AddWithValue("@MoarefId", GhestZamen_Data.MoarefId);

                theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every GhestZamen row for the given GhestId, with GhestId filled from the
        /// argument. Any error, including a NULL in a converted column, is shown in a message box,
        /// and the rows read before it are still returned, so a failure can look like a short or
        /// empty list.
        /// </summary>
        public IList<GhestZamenDATA> GetZamenhaByGhestId(int GhestId)
        {
            IList<GhestZamenDATA> myResult=new List<GhestZamenDATA>();
             using (SqlConnection myConnection = new SqlConnection(_ConSTR))
             {
                 using (SqlCommand myCommand = new SqlCommand())
                 {
                     myCommand.Connection = myConnection;
                     myCommand.CommandType = System.Data.CommandType.Text;
                     myCommand.CommandText = "SELECT     GhestZamenId, ZamenId, MoarefId  FROM         dbo.GhestZamen  Where GhestId=@GhestId ";
                     myCommand.Parameters.Clear();
                     myCommand.Parameters.AddWithValue("@GhestId", GhestId);
                     try
                     {
                         myConnection.Open();
                         using (SqlDataReader theReader = myCommand.ExecuteReader())
                         {
                             while (theReader.Read())
                             {
                                 GhestZamenDATA item = new GhestZamenDATA();
                                 item.GhestZamenId = Convert.ToInt32(theReader["GhestZamenId"]);
                                 item.GhestId = GhestId;
                                 item.ZamenId = Convert.ToInt32(theReader["ZamenId"]);
                                  item.MoarefId = Convert.ToInt32(theReader["MoarefId"]);
                                  
                                  myResult.Add(item);
                             }
                         }

                     }
                     catch (Exception exc)
                     {
                         DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                     }


                 }
             }
             return myResult;
        }

        /// <summary>
        /// Removes all GhestZamen rows of one Ghest on the caller's command, inside whatever
        /// transaction that command carries.
        /// </summary>
        public void Delete(int Ghest_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from GhestZamen where GhestId=@GhestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhestId", Ghest_Id);
            theCommand.ExecuteNonQuery();
        }
	}
}
