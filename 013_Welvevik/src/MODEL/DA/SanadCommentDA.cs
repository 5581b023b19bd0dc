/*
 * Maintains rows of the SanadComments table. It inserts through a stored procedure, deletes by id,
 * reads one row with its stamp, and lists rows using a clause built by the caller. Update uses an
 * optimistic check: GetById loads the stored stamp, the two stamps are compared element by
 * element, and the UPDATE repeats the check in its WHERE. The result is reported through an out
 * code. Errors are shown in message boxes rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class SanadCommentDA
    {
        private string _ConSTR;

        public SanadCommentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns null when no row matches or when the query fails; a failure also shows a message
        /// box.
        /// </summary>
        public SanadCommentDATA GetById(int SanadCommentId)
        {
            SanadCommentDATA theData = new SanadCommentDATA();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlStatement = @"select SanadCommentId,SanadComment,myTimeStamp  from SanadComments 
                                         where SanadCommentId=@SanadCommentId ";

                    theData = connection.Query<SanadCommentDATA>(sqlStatement, new { SanadCommentId }).FirstOrDefault();
                }

            }
            catch (Exception exc)
            {
                theData = null;
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theData;



        }


        /// <summary>
        /// The stored procedure receives only the comment text, and the method returns no id to the
        /// caller.
        /// </summary>
        public void Insert(SanadCommentDATA SanadCommentData)
        {

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanadComments";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@SanadComment", SanadCommentData.SanadComment);

                    // Failures, including a failed Open, are shown in a message box and not
                    // rethrown, so the caller gets no sign that nothing was saved.
                    try
                    {
                        myConnection.Open();

                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }


        }


        /// <summary>
        /// Deleting an id that does not exist affects no rows and raises nothing. Database errors
        /// are shown, not returned.
        /// </summary>
        public void Delete(int SanadCommentId)
        {

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"Delete From SanadComments 
                                          where SanadCommentId=@SanadCommentId ";

                    myCommand.Parameters.Clear();


                    myCommand.Parameters.AddWithValue("@SanadCommentId", SanadCommentId);

                    try
                    {
                        myConnection.Open();

                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }


        }


        /// <summary>
        /// NetWorkCode is 0 on success, 1 when the stamps differ or the UPDATE matched no row, and
        /// -1 when the current row cannot be read or the UPDATE throws.
        /// </summary>
        public void Update(SanadCommentDATA SanadCommentData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            SanadCommentDATA theCurrentData = GetById(SanadCommentData.SanadCommentId);

            if (theCurrentData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The property is MyTimeStamp while the column is myTimeStamp; Dapper matches columns
            // to properties regardless of case, which is how GetById fills it. For example, stamps
            // that differ only at index 5 make the loop return at counter 5 with NetWorkCode 1.
            int theLengthOfTimeStamp = theCurrentData.MyTimeStamp.GetLength(0);


            for (int counter = 0; counter < theLengthOfTimeStamp; counter++)
            {
                string savedStamp = SanadCommentData.MyTimeStamp.GetValue(counter).ToString();
                string currentStamp = theCurrentData.MyTimeStamp.GetValue(counter).ToString();

                if (savedStamp != currentStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Matching the stamp in the WHERE catches a change made after the comparison
                    // above.
                    myCommand.CommandText = @"update SanadComments set SanadComment=@SanadComment
                                              where SanadCommentId=@SanadCommentId and myTimeStamp=@myTimeStamp";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@SanadComment", SanadCommentData.SanadComment);
                    
                    myCommand.Parameters.AddWithValue("@SanadCommentId", SanadCommentData.SanadCommentId);
                    myCommand.Parameters.AddWithValue("@myTimeStamp", SanadCommentData.MyTimeStamp);

                    try
                    {
                        myConnection.Open();

                        // Zero rows affected is reported as a conflict, using the same code as a
                        // stamp mismatch.
                        if (myCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception exc)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended after FROM unchanged, so it must hold its own WHERE or ORDER BY
        /// keyword, or be empty to list every row. An empty list comes back on failure.
        /// </summary>
        public List<SanadCommentDTO> FindDTO(string Criteria)
        {

            List<SanadCommentDTO> itemDTOList = new List<SanadCommentDTO>();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlStatement = @"SELECT  SanadCommentId,SanadComment
                                            FROM   dbo.SanadComments " + Criteria;

                    itemDTOList = connection.Query<SanadCommentDTO>(sqlStatement).ToList();
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return itemDTOList;
        }
    }

}
