/*
 * Reads and writes the member rows of meetings and lists customers to choose from. FindDTO and
 * FindDataSetDTO return customer contact fields, filtered by an SQL tail that the caller supplies.
 * FindMeetingItemDTO builds one display list of a meeting's members and guests.
 * FillMeetingAazaList loads member records together with their customer objects. Insert and Delete
 * run on a command the caller passes in, so they use whatever connection and transaction that
 * command carries, while each read method opens and closes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class MeetingAazaDA
    {
        /// <summary>
        /// Copied from the static SplashForm.ConStr when the object is built, so a later change to
        /// that value does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public MeetingAazaDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is appended as raw SQL text right after the FROM clause, which already ends in
        /// a space. It must therefore be empty or start with a clause such as WHERE or ORDER BY. A
        /// NULL column leaves the matching DTO property at its default.
        /// </summary>
        public IList<MeetingAazaDTO> FindDTO(string Criteria)
        {
            IList<MeetingAazaDTO> List = new List<MeetingAazaDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     CustomerId, CustomerCode, FullName, OfficeTel, OfficeMobile
FROM         dbo.Customer ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader readerObj = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop instead of looking up
                            // each column by name for every row.
                            int _CustomerId = readerObj.GetOrdinal("CustomerId");
                            int _CustomerCode = readerObj.GetOrdinal("CustomerCode");
                            int _FullName = readerObj.GetOrdinal("FullName");
                            int _OfficeTel = readerObj.GetOrdinal("OfficeTel");
                            int _OfficeMobile = readerObj.GetOrdinal("OfficeMobile");

                            while (readerObj.Read())
                            {
                                MeetingAazaDTO item = new MeetingAazaDTO();
                                if (!readerObj.IsDBNull(_CustomerId)) { item.CustomerId = Convert.ToInt32(readerObj[_CustomerId]); }
                                if (!readerObj.IsDBNull(_CustomerCode)) { item.CustomerCode = Convert.ToString(readerObj[_CustomerCode]); }
                                if (!readerObj.IsDBNull(_FullName)) { item.FullName = Convert.ToString(readerObj[_FullName]); }
                                if (!readerObj.IsDBNull(_OfficeTel)) { item.OfficeTel = Convert.ToString(readerObj[_OfficeTel]); }
                                if (!readerObj.IsDBNull(_OfficeMobile)) { item.OfficeMobile = Convert.ToString(readerObj[_OfficeMobile]); }

                                List.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message box appears first; the rethrow then still hands the
                        // exception to the caller.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        throw;

                    }
                }
            }
            return List;
        }

        /// <summary>
        /// Runs the same query and Criteria rule as FindDTO but fills a DataSet table named
        /// CustomerDT. An error here is only shown and not rethrown, so the caller can get back a
        /// DataSet without the CustomerDT table.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet dst = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     CustomerId, CustomerCode, FullName, OfficeTel, OfficeMobile
FROM         dbo.Customer ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter sqlData = new SqlDataAdapter(theCommand))
                        {
                            sqlData.SelectCommand = theCommand;
                            sqlData.SelectCommand.CommandTimeout = 0;
                            sqlData.Fill(dst, "CustomerDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return dst;
        }

        public IList<MeetingItemDTO> FindMeetingItemDTO(int MeetingId)
        {
            IList<MeetingItemDTO> List = new List<MeetingItemDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     TOP (100) PERCENT dbo.MeetingAaza.MeetingId, 
 dbo.Customer.FullName AS KarmandName, 
 CASE WHEN dbo.MeetingAaza.HazerGhayeb = 1 THEN 'حاضر' ELSE 'غایب' END AS HazerGhayeb,
 dbo.MeetingAaza.ReasonOfGhayeb
FROM         dbo.MeetingAaza INNER JOIN
 dbo.Customer ON dbo.MeetingAaza.KarmandId = dbo.Customer.CustomerId ";
                    theCommand.CommandText += " WHERE     (dbo.MeetingAaza.MeetingId = @MeetingId)";
                    theCommand.CommandText += @" union all 

   SELECT     dbo.MeetingMehman.MeetingId, dbo.Customer.FullName AS KarmandName, 'مهمان' AS HazerGhayeb, '' AS ReasonOfGhayeb
   FROM         dbo.MeetingMehman INNER JOIN 
                         dbo.Customer ON dbo.MeetingMehman.MehmanId = dbo.Customer.CustomerId
   WHERE     (dbo.MeetingMehman.MeetingId = @MeetingId) ";
                    // An ORDER BY after a UNION ALL sorts the combined result, here by label text,
                    // so rows are grouped by label rather than by source table.
                    theCommand.CommandText += " ORDER BY HazerGhayeb ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader readerObj = theCommand.ExecuteReader())
                        {
                            // These names match the aliases of the first SELECT, which name the
                            // columns of the whole union.
                            int _MeetingId = readerObj.GetOrdinal("MeetingId");
                            int _KarmandName = readerObj.GetOrdinal("KarmandName");
                            int _HazerGhayeb = readerObj.GetOrdinal("HazerGhayeb");
                            int _ReasonOfGhayeb = readerObj.GetOrdinal("ReasonOfGhayeb");

                            while (readerObj.Read())
                            {
                                MeetingItemDTO item = new MeetingItemDTO();
                                if (!readerObj.IsDBNull(_MeetingId)) { item.MeetingId = Convert.ToInt32(readerObj[_MeetingId]); }
                                if (!readerObj.IsDBNull(_KarmandName)) { item.KarmandName = Convert.ToString(readerObj[_KarmandName]); }
                                if (!readerObj.IsDBNull(_HazerGhayeb)) { item.HazerGhayeb = Convert.ToString(readerObj[_HazerGhayeb]); }
                                if (!readerObj.IsDBNull(_ReasonOfGhayeb)) { item.ReasonOfGhayeb = Convert.ToString(readerObj[_ReasonOfGhayeb]); }

                                List.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        throw;

                    }
                }
            }
            return List;
        }

        /// <summary>
        /// Uses the caller's command as it is: its connection must already be open, and any
        /// transaction must already be set. Clearing the parameters first lets the same command run
        /// one Insert per member, or run right after Delete.
        /// </summary>
        public void Insert(MeetingAazaDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @" Insert Into MeetingAaza
  (MeetingId,KarmandId,HazerGhayeb,ReasonOfGhayeb)
   values                             (@MeetingId,@KarmandId,@HazerGhayeb,@ReasonOfGhayeb )      ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", ItemData.MeetingId);
            theCommand.Parameters.AddWithValue("@KarmandId", ItemData.KarmandId);
            theCommand.Parameters.AddWithValue("@HazerGhayeb", ItemData.HazerGhayeb);
            theCommand.Parameters.AddWithValue("@ReasonOfGhayeb", ItemData.ReasonOfGhayeb);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the member rows of one meeting and copies the MeetingId argument into each item,
        /// since that column is not selected. It then attaches each member's customer record with
        /// one lookup per row. The lookups run after the reader and connection of this method are
        /// disposed. No rows give an empty list.
        /// </summary>
        public IList<MeetingAazaDATA> FillMeetingAazaList(int MeetingId)
        {
            IList<MeetingAazaDATA> Items = new List<MeetingAazaDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     MeetingAazaId, KarmandId, HazerGhayeb, ReasonOfGhayeb
FROM         dbo.MeetingAaza
 WHERE     (MeetingId = @MeetingId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader readerObj = theCommand.ExecuteReader())
                        {
                            int _MeetingAazaId = readerObj.GetOrdinal("MeetingAazaId");
                            int _KarmandId = readerObj.GetOrdinal("KarmandId");
                            int _HazerGhayeb = readerObj.GetOrdinal("HazerGhayeb");
                            int _ReasonOfGhayeb = readerObj.GetOrdinal("ReasonOfGhayeb");
                            while (readerObj.Read())
                            {
                                MeetingAazaDATA item = new MeetingAazaDATA();
                                item.MeetingId = MeetingId;
                                if (!readerObj.IsDBNull(_MeetingAazaId)) { item.MeetingAazaId = Convert.ToInt32(readerObj[_MeetingAazaId]); }
                                if (!readerObj.IsDBNull(_KarmandId)) { item.KarmandId = Convert.ToInt32(readerObj[_KarmandId]); }
                                // Read here as a boolean, while FindMeetingItemDTO turns the same
                                // column into a text label.
                                if (!readerObj.IsDBNull(_HazerGhayeb)) { item.HazerGhayeb = Convert.ToBoolean(readerObj[_HazerGhayeb]); }
                                if (!readerObj.IsDBNull(_ReasonOfGhayeb)) { item.ReasonOfGhayeb = Convert.ToString(readerObj[_ReasonOfGhayeb]); }

                                Items.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            CustomerDA CusDA = new CustomerDA();
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].TheKarmand = CusDA.GetByIdByDapper(Items[i].KarmandId);
            }
            return Items;
        }

        /// <summary>
        /// Removes every member row of the meeting in one statement on the caller's command;
        /// finding no matching rows is not an error. Followed by Insert on the same command, this
        /// replaces a meeting's whole member list.
        /// </summary>
        public void Delete(int MeetingId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete from MeetingAaza
 where MeetingId=@MeetingId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
            theCommand.ExecuteNonQuery();
        }
    }
}
