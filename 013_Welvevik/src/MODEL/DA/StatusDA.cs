/*
 * Create, read, update and delete for the Status table plus a filtered list. Each method opens and
 * closes its own connection from SplashForm.ConStr. Errors are shown in an XtraMessageBox and not
 * rethrown, so callers cannot tell success from failure by exceptions. Insert, Update and Delete
 * show the message with a fixed caption and the error icon; the reads show the bare message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class StatusDA
    {
        #region variabls
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region constructor
        public StatusDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region Insert

        /// <summary>
        /// Only StatusName is passed to InsertToStatus. Nothing is returned, so this method does
        /// not give the caller the new StatusId.
        /// </summary>
        public void Insert(StatusData StatusData)
        {
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToStatus";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@StatusName", StatusData.StatusName);

                    try
                    {
                        theConection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message, "خطا  ", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }

        }
        #endregion

        #region Delete

        /// <summary>
        /// Deleting an id that does not exist affects no rows and shows no message. Database errors
        /// are shown and swallowed.
        /// </summary>
        public void Delete(int StatusId)
        {
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From Status where StatusId=@StatusId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@StatusId", StatusId);

                    try
                    {
                        theConection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message, "خطا  ", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


                    }
                }

            }
        }
        #endregion

        #region getById

        /// <summary>
        /// Never returns null. If no row matches, the IsDBNull call throws for lack of a current
        /// row, and the message is shown. The returned object still carries the requested StatusId,
        /// because it was set before that call, while StatusName stays at its default.
        /// </summary>
        public StatusData GetById(int statusId)
        {
            StatusData theStatus = new StatusData();
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from Status where StatusId=@id";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@id", statusId);

                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            // Only StatusName is mapped; any other Status columns are not read
                            // here.
                            int StatusNameOrdinal = reader.GetOrdinal("StatusName");
                          


                            theStatus.StatusId = statusId;
                            if (!reader.IsDBNull(StatusNameOrdinal))
                            {
                                theStatus.StatusName = reader[StatusNameOrdinal].ToString();
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message);

                    }
                }
            }
            return theStatus;
        }
        #endregion


        #region Update

        /// <summary>
        /// Matches the row by StatusId and overwrites StatusName only. If no row has that id,
        /// nothing changes and nothing is reported.
        /// </summary>
        public void Update(StatusData StatusData)
        {
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Status set StatusName=@StatusName  where StatusId=@StatusId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@StatusId", StatusData.StatusId);
                    theCommand.Parameters.AddWithValue("@StatusName", StatusData.StatusName);
                    try
                    {
                        theConection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message, "خطا  ", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }

        }
        #endregion

        #region FindDTO

        /// <summary>
        /// The filter is appended straight after "dbo.Status" with no space in between, so Criteria
        /// must begin with whitespace or be empty. For example, " ORDER BY StatusName" produces
        /// "SELECT  * FROM   dbo.Status ORDER BY StatusName".
        /// </summary>
        public IList<StatusDTO> FindDTO(string Criteria)
        {

            IList<StatusDTO> StatusList = new List<StatusDTO>();
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  * FROM   dbo.Status";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                StatusDTO _DTO = new StatusDTO();
                                // StatusId must be a non-null int for this cast. The next two
                                // lines use ToString, which turns a DBNull name or description
                                // into "".
                                _DTO.StatusId = (int)(reader["StatusId"]);
                                _DTO.StatusName = reader["StatusName"].ToString();
                                _DTO.Description = reader["Description"].ToString();
                                StatusList.Add(_DTO);

                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message);

                    }
                }
            }
            return StatusList;
        }

        #endregion


    }
}
