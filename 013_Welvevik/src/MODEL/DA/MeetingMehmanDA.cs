/*
 * Reads and writes the links between meetings and their guests. The guest lookups query
 * dbo.Customer directly and map CustomerId to MehmanId. FillMeetingMehmanList reads the
 * MeetingMehman link rows for one meeting and then loads each linked customer through CustomerDA.
 * Insert and Delete run on a SqlCommand the caller supplies, so the caller owns the connection and
 * any transaction and decides the order of the calls. The remaining methods open and dispose their
 * own connection on each call and report errors in a message box instead of throwing.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    ///این کلاس متدهای مربوط به ارتباط با پایگاه داده را شامل میشود
    /// </summary>
    public class MeetingMehmanDA
    {
        /// <summary>
        /// Copied once from the static SplashForm.ConStr in the constructor, so reassigning that
        /// static later does not change an instance that already exists.
        /// </summary>
        private string _ConSTR;


        public MeetingMehmanDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns one DTO per Customer row chosen by Criteria. Criteria is appended verbatim after
        /// the FROM clause, so it must be empty or a complete clause such as a WHERE or ORDER BY.
        /// No parameters are attached, so any values must already be in the text. On an error the
        /// message is shown and the rows read so far are returned, which is an empty list if the
        /// failure came before the first row.
        /// </summary>
        public IList<MeetingMehmanDTO> FindDTO(string Criteria)
        {
            IList<MeetingMehmanDTO> templist = new List<MeetingMehmanDTO>();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     CustomerId, CustomerCode, FullName, OfficeTel, OfficeMobile " +
                                             " FROM         dbo.Customer ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (var reader = theCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once per result set rather than once per row;
                            // a column missing from the SELECT makes GetOrdinal throw into the
                            // catch below.
                            int fieldCustomerId = reader.GetOrdinal("CustomerId");
                            int fieldCustomerCode = reader.GetOrdinal("CustomerCode");
                            int fieldFullName = reader.GetOrdinal("FullName");
                            int fieldOfficeTel = reader.GetOrdinal("OfficeTel");
                            int fieldOfficeMobile = reader.GetOrdinal("OfficeMobile");
                            while (reader.Read())
                            {
                                MeetingMehmanDTO tempItem = new MeetingMehmanDTO();
                                // A null column leaves the DTO property at its default (0 for the
                                // id, null for the strings) instead of letting Convert fail on
                                // DBNull.
                                if (!reader.IsDBNull(fieldCustomerId))
                                    tempItem.MehmanId = Convert.ToInt32((reader[fieldCustomerId]));
                                if (!reader.IsDBNull(fieldCustomerCode))
                                    tempItem.CustomerCode = Convert.ToString(reader[fieldCustomerCode]);
                                if (!reader.IsDBNull(fieldFullName))
                                    tempItem.FullName = Convert.ToString(reader[fieldFullName]);
                                if (!reader.IsDBNull(fieldOfficeTel))
                                    tempItem.OfficeTel = Convert.ToString(reader[fieldOfficeTel]);
                                if (!reader.IsDBNull(fieldOfficeMobile))
                                    tempItem.OfficeMobile = Convert.ToString(reader[fieldOfficeMobile]);
                                templist.Add(tempItem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return templist;
        }

        /// <summary>
        /// Uses the same query and Criteria rules as FindDTO, but loads the rows into a DataTable
        /// named CustomerDT in the returned DataSet. On an error the DataSet may be empty or only
        /// partly filled.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet templist = new DataSet();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     CustomerId, CustomerCode, FullName, OfficeTel, OfficeMobile " +
                                             " FROM         dbo.Customer ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (var da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the fill wait without a time limit. Fill
                            // leaves the already opened connection open, and the outer using
                            // closes it.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(templist, "CustomerDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return templist;
        }



        /// <summary>
        /// Adds one MeetingMehman row using the caller's command, which must already hold an open
        /// connection, and a transaction if one is used. The command's text and parameters are
        /// overwritten. Exceptions are not caught here, so a failure reaches the caller.
        /// </summary>
        public void Insert(MeetingMehmanDATA ItemData, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                                     " Insert Into MeetingMehman " +
                                     " (MeetingId,MehmanId) " +
                                     "  values" +
                                     "                             (@MeetingId,@MehmanId )      ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", ItemData.MeetingId);
            theCommand.Parameters.AddWithValue("@MehmanId", ItemData.MehmanId);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Works in two phases. First it reads all link rows for the meeting while the connection
        /// is open. Then, after the connection is disposed, it fills each item's TheMehman with a
        /// separate CustomerDA.GetByIdByDapper call using its MehmanId. Three guests therefore cost
        /// one link query plus three customer lookups.
        /// </summary>
        public IList<MeetingMehmanDATA> FillMeetingMehmanList(int MeetingId)
        {
            IList<MeetingMehmanDATA> templist = new List<MeetingMehmanDATA>();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     MeetingMehmanId, MehmanId " +
                                             " FROM         dbo.MeetingMehman " +
                                             " WHERE     (MeetingId = @MeetingId) ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
                    try
                    {
                        connection.Open();
                        using (var reader = theCommand.ExecuteReader())
                        {
                            int fieldMeetingMehmanId = reader.GetOrdinal("MeetingMehmanId");
                            int fieldMehmanId = reader.GetOrdinal("MehmanId");
                            while (reader.Read())
                            {
                                MeetingMehmanDATA tempItem = new MeetingMehmanDATA();
                                // MeetingId is not selected; it is copied from the argument
                                // because the WHERE clause ties every returned row to it.
                                tempItem.MeetingId = MeetingId;
                                if (!reader.IsDBNull(fieldMeetingMehmanId))
                                    tempItem.MeetingMehmanId = Convert.ToInt32((reader[fieldMeetingMehmanId]));
                                if (!reader.IsDBNull(fieldMehmanId))
                                    tempItem.MehmanId = Convert.ToInt32((reader[fieldMehmanId]));
                                templist.Add(tempItem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }


            // Runs even after a read error, over whatever rows were added before the failure.
            CustomerDA theMehmanDA = new CustomerDA();
            for (int i = 0; i < templist.Count; i++)
            {
                templist[i].TheMehman = theMehmanDA.GetByIdByDapper(templist[i].MehmanId);
            }
            return templist;

        }


        /// <summary>
        /// Removes every guest link of the meeting in one statement on the caller's command. As in
        /// Insert, exceptions are left to the caller.
        /// </summary>
        public void Delete(int MeetingId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                                       "delete from MeetingMehman " +
                                       " where MeetingId=@MeetingId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
            theCommand.ExecuteNonQuery();
        }
    }
}
