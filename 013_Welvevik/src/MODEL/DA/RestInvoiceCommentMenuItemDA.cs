/*
 * Reads and writes RestInvoiceCommentMenuItem rows, each linking a button number on a comment menu
 * to a RestInvoiceComment. It uses plain ADO.NET commands, plus Dapper in FindDTO. Every method
 * opens its own connection from the string captured at construction, except the Delete overload
 * that takes a caller's SqlCommand, which runs on that command's connection and transaction. The
 * list reader and both single-row readers fill RestInvoiceCommentMenuItemDATA objects, then call
 * RestInvoiceCommentDA.GetById to attach the linked comment. Most methods catch database errors,
 * show them in an XtraMessageBox and return an empty result, null or a flag instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Microsoft.SqlServer.Server;
using Dapper;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// An instance keeps only the connection string. Each call except Delete(int, SqlCommand)
    /// builds and disposes its own connection and command, so one instance can be reused for any
    /// number of calls.
    /// </summary>
    public class RestInvoiceCommentMenuItemDA
    {
        /// <summary>
        /// Holds the value SplashForm.ConStr had when this object was built; reassigning
        /// SplashForm.ConStr later does not affect an existing instance.
        /// </summary>
        private string _ConSTR;
        public RestInvoiceCommentMenuItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the items of one comment menu in the order the stored procedure yields them. The
        /// reader is fully drained and the connection disposed before the comment lookups run, so
        /// each lookup opens its own connection: a menu with 5 items costs 1 + 5 round trips. If
        /// reading fails partway, the message is shown and the rows already read are still
        /// returned, each with its comment attached.
        /// </summary>
        public IList<RestInvoiceCommentMenuItemDATA> FillInvoiceList(int RestInvoiceCommentMenuId)
        {
            RestInvoiceCommentDA myRestInvoiceCommentDA = new RestInvoiceCommentDA();
            IList<RestInvoiceCommentMenuItemDATA> myList = new List<RestInvoiceCommentMenuItemDATA>();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_RestInvoiceCommentMenuItem_GetByRestInvoiceCommentMenuId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop. If a column is missing,
                            // GetOrdinal throws, the catch shows the message, and an empty list
                            // comes back.
                            int RestInvoiceCommentMenuItemIdOrd = dr.GetOrdinal("RestInvoiceCommentMenuItemId");
                            int ButtonNoOrd = dr.GetOrdinal("ButtonNo");
                            int RestInvoiceCommentIdOrd = dr.GetOrdinal("RestInvoiceCommentId");
                            int CommentMinNameOrd = dr.GetOrdinal("CommentMinName");
                            int IsActiveOrd = dr.GetOrdinal("IsActive");
                            while (dr.Read())
                            {
                                RestInvoiceCommentMenuItemDATA myData = new RestInvoiceCommentMenuItemDATA();
                                // The menu id is copied from the argument, because the result set
                                // is not read for it.
                                myData.RestInvoiceCommentMenuId = RestInvoiceCommentMenuId;

                                // Each column is checked for NULL first; a NULL leaves the
                                // matching property untouched on the new object.
                                if (!dr.IsDBNull(RestInvoiceCommentMenuItemIdOrd))
                                {
                                    myData.RestInvoiceCommentMenuItemId = Convert.ToInt32(dr[RestInvoiceCommentMenuItemIdOrd]);
                                }
                                if (!dr.IsDBNull(ButtonNoOrd))
                                {
                                    myData.ButtonNo = Convert.ToInt32(dr[ButtonNoOrd]);
                                }
                                if (!dr.IsDBNull(RestInvoiceCommentIdOrd))
                                {
                                    myData.RestInvoiceCommentId = Convert.ToInt32(dr[RestInvoiceCommentIdOrd]);

                                }
                                if (!dr.IsDBNull(CommentMinNameOrd))
                                {
                                    myData.CommentMinName = Convert.ToString(dr[CommentMinNameOrd]);
                                }
                                if (!dr.IsDBNull(IsActiveOrd))
                                {
                                    myData.IsActive = Convert.ToBoolean(dr[IsActiveOrd]);
                                }
                                myList.Add(myData);

                            }
                        }
                    }
                    catch (Exception myEx) { XtraMessageBox.Show(myEx.Message); }

                }
            }

            // Runs after the connection is closed. An item whose RestInvoiceCommentId was NULL
            // still goes to GetById with the property's unchanged value.
            for (int i = 0; i < myList.Count; i++)
            {
                myList[i].TheRestInvoiceComment = myRestInvoiceCommentDA.GetById(myList[i].RestInvoiceCommentId);
            }

            return myList;
        }
        /// <summary>
        /// Fills a DataSet table named RestInvoiceCommentMenuItem with (RestInvoiceCommentId,
        /// RestInvoiceComment) pairs for one menu. Rows are ordered by item id, which is insertion
        /// order, not ButtonNo. The inner join drops items whose comment row does not exist. On
        /// error the message is shown and the DataSet may come back without that table.
        /// </summary>
        public DataSet FindAllComment(int RestInvoiceCommentMenuId)
        {
            DataSet theSqlDataSet = new DataSet();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentId,  dbo.RestInvoiceComment.RestInvoiceComment " +
                                             " FROM         dbo.RestInvoiceCommentMenuItem INNER JOIN" +
                                             "    dbo.RestInvoiceComment ON dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentId =" +
                                             "  dbo.RestInvoiceComment.RestInvoiceCommentId " +
                                             " Where (dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentMenuId = @RestInvoiceCommentMenuId ) " +
                                             " ORDER BY dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentMenuItemId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);

                    try
                    {
                        // Because the connection is opened here, Fill leaves it open, and the
                        // using block closes it.
                        theSqlConnection.Open();


                    using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                    {
                        theAdapter.SelectCommand = theCommand;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        theAdapter.SelectCommand.CommandTimeout = 0;
                        theAdapter.Fill(theSqlDataSet, "RestInvoiceCommentMenuItem");
                    }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theSqlDataSet;
        }
        /// <summary>
        /// Removes whatever sits at one button of one menu. If several rows share that pair, all
        /// are removed; if none match, nothing happens. Errors are shown, not thrown, and nothing
        /// is returned, so the caller gets no sign of the outcome.
        /// </summary>
        public void Delete(int RestInvoiceCommentMenuId, int ButtonNo)
        {
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "delete from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId AND ButtonNo=@ButtonNo";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                    theCommand.Parameters.AddWithValue("@ButtonNo", ButtonNo);
                    try
                    {
                        theSqlConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Removes every item of a menu through the caller's command, so it uses that command's
        /// connection and any transaction attached to it; the connection must already be open. The
        /// command's type, text and parameters are overwritten. There is no catch here, so a
        /// failure reaches the caller, who can roll back a surrounding transaction.
        /// </summary>
        public void Delete(int RestInvoiceCommentMenuId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Inserts one item. RestInvoiceCommentMenuItemId is not sent, so the database supplies it,
        /// and it is not read back into the object. Returns false when the statement ran and true
        /// when it threw.
        /// </summary>
        public bool Insert(RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemData)
        {
            bool Result = false;
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Insert Into RestInvoiceCommentMenuItem " +
                                             " (RestInvoiceCommentMenuId,ButtonNo,RestInvoiceCommentId, " +
                                             " CommentMinName,IsActive) " +
                                             " values " +
                                             " (@RestInvoiceCommentMenuId,@ButtonNo,@RestInvoiceCommentId, " +
                                             " @CommentMinName,@IsActive)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuId);
                    theCommand.Parameters.AddWithValue("@ButtonNo", myRestInvoiceCommentMenuItemData.ButtonNo);
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentId);
                    theCommand.Parameters.AddWithValue("@CommentMinName", myRestInvoiceCommentMenuItemData.CommentMinName);
                    theCommand.Parameters.AddWithValue("@IsActive", myRestInvoiceCommentMenuItemData.IsActive);
                    try
                    {
                        theSqlConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        // Result is set only here, so a true return means the INSERT raised an
                        // exception.
                        Result = true;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, which already ends in a space. It
        /// must therefore be a complete SQL tail such as "WHERE IsActive = 1 ORDER BY ButtonNo", or
        /// empty for all rows. Dapper maps columns to RestInvoiceCommentMenuItemDTO by name. Unlike
        /// the other readers, this one attaches no linked comment. On error an empty list is
        /// returned.
        /// </summary>
        public List<RestInvoiceCommentMenuItemDTO> FindDTO(string Criteria)
        {
            List<RestInvoiceCommentMenuItemDTO> theDTOList = new List<RestInvoiceCommentMenuItemDTO>();
            try
            {
                using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
                {
                    string mySQL = " SELECT     RestInvoiceCommentMenuItemId, RestInvoiceCommentMenuId, ButtonNo, RestInvoiceCommentId, " +
                                   "  CommentMinName,  IsActive " +
                                   " FROM         dbo.RestInvoiceCommentMenuItem " +
                                   Criteria;
                    // Dapper opens and closes the still-closed connection itself around the query.
                    theDTOList = theSqlConnection.Query<RestInvoiceCommentMenuItemDTO>(mySQL).ToList();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return theDTOList;
        }

        /// <summary>
        /// Overwrites every column of the row whose RestInvoiceCommentMenuItemId matches, including
        /// menu id and button number, so an item can move to another menu or button. MyTimeStamp is
        /// neither sent nor compared. Returns false whenever the statement ran, even if it matched
        /// no row, and true only when it threw.
        /// </summary>
        public bool Update(RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemData)
        {
            bool Result = false;
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Update RestInvoiceCommentMenuItem " +
                                             "  SET RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId, ButtonNo=@ButtonNo," +
                                             "RestInvoiceCommentId=@RestInvoiceCommentId, CommentMinName=@CommentMinName," +
                                             "IsActive=@IsActive " +
                                             "  Where RestInvoiceCommentMenuItemId=@RestInvoiceCommentMenuItemId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuItemId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuItemId);
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuId);
                    theCommand.Parameters.AddWithValue("@ButtonNo", myRestInvoiceCommentMenuItemData.ButtonNo);
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentId);
                    theCommand.Parameters.AddWithValue("@CommentMinName", myRestInvoiceCommentMenuItemData.CommentMinName);
                    theCommand.Parameters.AddWithValue("@IsActive", myRestInvoiceCommentMenuItemData.IsActive);
                    try
                    {
                        theSqlConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        // This is the only place Result becomes true, so true means the UPDATE
                        // raised an exception.
                        Result = true;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Reads one item by id and attaches its RestInvoiceComment. It returns null in three
        /// cases. If no row matches, it returns directly from inside the reader block and skips the
        /// comment lookup. If the query throws, the message is shown. If the comment lookup throws,
        /// no message is shown.
        /// </summary>
        public RestInvoiceCommentMenuItemDATA GetById(int RestInvoiceCommentMenuItemId)
        {
            RestInvoiceCommentMenuItemDATA myData = new RestInvoiceCommentMenuItemDATA();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuItemId=@RestInvoiceCommentMenuItemId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuItemId", RestInvoiceCommentMenuItemId);

                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {

                            // A return inside the using blocks still disposes the reader, the
                            // command and the connection.
                            if (!dr.Read()) return null;
                            int RestInvoiceCommentMenuIdOrd = dr.GetOrdinal("RestInvoiceCommentMenuId");
                            int ButtonNoOrd = dr.GetOrdinal("ButtonNo");
                            int RestInvoiceCommentIdOrd = dr.GetOrdinal("RestInvoiceCommentId");
                            int CommentMinNameOrd = dr.GetOrdinal("CommentMinName");
                            int IsActiveOrd = dr.GetOrdinal("IsActive");
                            // This reader also requires a myTimeStamp column; its raw bytes are
                            // kept in MyTimeStamp, which FillInvoiceList does not set.
                            int myTimeStampOrd = dr.GetOrdinal("myTimeStamp");

                            // The id is copied from the argument, because the select * row is not
                            // read for it.
                            myData.RestInvoiceCommentMenuItemId = RestInvoiceCommentMenuItemId;
                            if (!dr.IsDBNull(RestInvoiceCommentMenuIdOrd))
                            {
                                myData.RestInvoiceCommentMenuId = Convert.ToInt32(dr[RestInvoiceCommentMenuIdOrd]);
                            }
                            if (!dr.IsDBNull(ButtonNoOrd))
                            {
                                myData.ButtonNo = Convert.ToInt32(dr[ButtonNoOrd]);
                            }
                            if (!dr.IsDBNull(RestInvoiceCommentIdOrd))
                            {
                                myData.RestInvoiceCommentId = Convert.ToInt32(dr[RestInvoiceCommentIdOrd]);
                            }
                            if (!dr.IsDBNull(CommentMinNameOrd))
                            {
                                myData.CommentMinName = Convert.ToString(dr[CommentMinNameOrd]);
                            }
                            if (!dr.IsDBNull(IsActiveOrd))
                            {
                                myData.IsActive = Convert.ToBoolean(dr[IsActiveOrd]);

                            }
                            if (!dr.IsDBNull(myTimeStampOrd))
                            {
                                myData.MyTimeStamp = (byte[])(dr[myTimeStampOrd]);
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        myData = null;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }
            // Runs after the connection is closed, so the comment lookup opens a connection of its
            // own. If the query above failed, myData is already null; the dereference here then
            // throws, is caught, and null is returned without a second message.
            try
            {
                RestInvoiceCommentDA myRestInvoiceCommentDA = new RestInvoiceCommentDA();
                myData.TheRestInvoiceComment = myRestInvoiceCommentDA.GetById(myData.RestInvoiceCommentId);
            }
            catch (Exception)
            {
                myData = null;
            }
            return myData;
        }

        /// <summary>
        /// Works like GetById but is keyed by menu id and button number. If several rows share that
        /// pair, only the first row the server returns is used, and without an ORDER BY that row is
        /// not determined.
        /// </summary>
        public RestInvoiceCommentMenuItemDATA GetByRestInvoiceCommentMenuIdANDButtonNo(int RestInvoiceCommentMenuId, int ButtonNo)
        {
            RestInvoiceCommentMenuItemDATA myData = new RestInvoiceCommentMenuItemDATA();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId AND ButtonNo=@ButtonNo";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                    theCommand.Parameters.AddWithValue("@ButtonNo", ButtonNo);

                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {

                            if (!dr.Read()) return null;
                            int RestInvoiceCommentMenuItemIdOrd = dr.GetOrdinal("RestInvoiceCommentMenuItemId");
                            int RestInvoiceCommentIdOrd = dr.GetOrdinal("RestInvoiceCommentId");
                            int CommentMinNameOrd = dr.GetOrdinal("CommentMinName");
                            int IsActiveOrd = dr.GetOrdinal("IsActive");
                            int myTimeStampOrd = dr.GetOrdinal("myTimeStamp");
                            // Menu id and button number are copied from the arguments, which the
                            // WHERE clause matched exactly.
                            myData.RestInvoiceCommentMenuId = RestInvoiceCommentMenuId;
                            myData.ButtonNo = ButtonNo;
                            if (!dr.IsDBNull(RestInvoiceCommentMenuItemIdOrd))
                            {
                                myData.RestInvoiceCommentMenuItemId = Convert.ToInt32(dr[RestInvoiceCommentMenuItemIdOrd]);
                            }
                            if (!dr.IsDBNull(RestInvoiceCommentIdOrd))
                            {
                                myData.RestInvoiceCommentId = Convert.ToInt32(dr[RestInvoiceCommentIdOrd]);
                            }
                            if (!dr.IsDBNull(CommentMinNameOrd))
                            {
                                myData.CommentMinName = Convert.ToString(dr[CommentMinNameOrd]);
                            }
                            if (!dr.IsDBNull(IsActiveOrd))
                            {
                                myData.IsActive = Convert.ToBoolean(dr[IsActiveOrd]);

                            }
                            if (!dr.IsDBNull(myTimeStampOrd))
                            {
                                myData.MyTimeStamp = (byte[])(dr[myTimeStampOrd]);
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        myData = null;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }
            // Has the same null handling as in GetById: a failed query or a failed comment lookup
            // both end with null being returned.
            try
            {
                RestInvoiceCommentDA myRestInvoiceCommentDA = new RestInvoiceCommentDA();
                myData.TheRestInvoiceComment = myRestInvoiceCommentDA.GetById(myData.RestInvoiceCommentId);
            }
            catch (Exception)
            {
                myData = null;
            }
            return myData;
        }
    }

}
