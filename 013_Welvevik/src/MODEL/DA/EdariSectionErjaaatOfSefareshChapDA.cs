/*
 * Stores and reads rows of the EdariSectionErjaaatOfSefareshChap table with plain SQL text over
 * SqlClient. Every method opens its own connection from the connection string captured in the
 * constructor. Failures are not thrown: the caught exception's message is shown in a DevExpress
 * message box and the method returns 0, null or the list built so far. Insert adds a standalone
 * row. Insert2 adds a row that follows an earlier one and, inside one transaction, passes its own
 * command to EdariSectionErjaaatOfSefareshChapIndexDA.Insert to record the link. FindDTO, GetById
 * and FindSefareshChapIdSelectedDTO read rows back as DTO or DATA objects.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no open connection between calls, so each public method is self-contained and
    /// instances can be created freely and discarded.
    /// </summary>
    public class EdariSectionErjaaatOfSefareshChapDA
    {
        /// <summary>
        /// Connection string copied once when the instance is built; a later change to
        /// SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        private string _ConSTR;
        public EdariSectionErjaaatOfSefareshChapDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Inserts one row without a predecessor link and returns its new identity, or 0 if
        /// anything failed, so callers must treat 0 as "not saved".
        /// </summary>
        public int Insert(DATA.EdariSectionErjaaatOfSefareshChapDATA EdariSectionErjaaatOfSefareshChap_Data)
        {
            int InsertedId = 0;
            EdariReportAttachmentDA EdariReportAttachment_DA = new EdariReportAttachmentDA();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INSERT and the SELECT scope_identity() run as one batch on one
                    // connection, so the identity read back belongs to this insert and not to one
                    // made in another scope.
                    theCommand.CommandText = " Insert Into EdariSectionErjaaatOfSefareshChap " +
                                     " (SefareshChapId,EdariSectionId,EdariSubSectionId,ErjaDescription,ErjaDay,ErjaDate,ErjaTime,UserId) " +
                                     "  values " +
                                     "                             (@SefareshChapId,@EdariSectionId,@EdariSubSectionId,@ErjaDescription,@ErjaDay,@ErjaDate,@ErjaTime,@UserId) " +
                                     "     " +
                                     " select scope_identity() as EdariSectionErjaaatOfSefareshChapId ";
                    // Clearing is a no-op on a fresh command but keeps the parameter list exactly
                    // matching the placeholders in the SQL above.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshChapId", EdariSectionErjaaatOfSefareshChap_Data.SefareshChapId);
                    theCommand.Parameters.AddWithValue("@EdariSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSectionId);
                    theCommand.Parameters.AddWithValue("@EdariSubSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSubSectionId);
                    theCommand.Parameters.AddWithValue("@ErjaDescription", EdariSectionErjaaatOfSefareshChap_Data.ErjaDescription);
                    theCommand.Parameters.AddWithValue("@ErjaDay", EdariSectionErjaaatOfSefareshChap_Data.ErjaDay);
                    theCommand.Parameters.AddWithValue("@ErjaDate", EdariSectionErjaaatOfSefareshChap_Data.ErjaDate);
                    theCommand.Parameters.AddWithValue("@ErjaTime", EdariSectionErjaaatOfSefareshChap_Data.ErjaTime);
                    theCommand.Parameters.AddWithValue("@UserId", EdariSectionErjaaatOfSefareshChap_Data.UserId);

                    try
                    {
                        theSQLConnection.Open();
                        // ExecuteScalar returns the first column of the first row, which is the
                        // scope_identity() value; it arrives as a decimal, and Convert.ToInt32
                        // turns it into the int id.
                        InsertedId = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Any error, including a failed Open, gives 0 after the message is shown;
                        // the exception is not passed on to the caller.
                        InsertedId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return InsertedId;
        }

        /// <summary>
        /// Inserts a row that follows the row named by PreviousEdariSectionErjaaatOfSefareshChapId,
        /// then records the pair in the index table; both writes commit together or neither does.
        /// Returns the new id, or 0 on any failure.
        /// </summary>
        public int Insert2(DATA.EdariSectionErjaaatOfSefareshChapDATA EdariSectionErjaaatOfSefareshChap_Data)
        {
            int InsertedId = 0;
            EdariReportAttachmentDA EdariReportAttachment_DA = new EdariReportAttachmentDA();
            EdariSectionErjaaatOfSefareshChapIndexDA EdariSectionErjaaatOfSefareshChapIndex_DA = new EdariSectionErjaaatOfSefareshChapIndexDA();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Same batch as Insert plus the predecessor column, so the row itself also
                    // stores which row it follows.
                    theCommand.CommandText = " Insert Into EdariSectionErjaaatOfSefareshChap " +
                                     " (SefareshChapId,EdariSectionId,EdariSubSectionId,ErjaDescription,ErjaDay,ErjaDate,ErjaTime,UserId,PreviousEdariSectionErjaaatOfSefareshChapId) " +
                                     "  values " +
                                     "                             (@SefareshChapId,@EdariSectionId,@EdariSubSectionId,@ErjaDescription,@ErjaDay,@ErjaDate,@ErjaTime,@UserId,@PreviousEdariSectionErjaaatOfSefareshChapId) " +
                                     "     " +
                                     " select scope_identity() as EdariSectionErjaaatOfSefareshChapId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshChapId", EdariSectionErjaaatOfSefareshChap_Data.SefareshChapId);
                    theCommand.Parameters.AddWithValue("@EdariSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSectionId);
                    theCommand.Parameters.AddWithValue("@EdariSubSectionId", EdariSectionErjaaatOfSefareshChap_Data.EdariSubSectionId);
                    theCommand.Parameters.AddWithValue("@ErjaDescription", EdariSectionErjaaatOfSefareshChap_Data.ErjaDescription);
                    theCommand.Parameters.AddWithValue("@ErjaDay", EdariSectionErjaaatOfSefareshChap_Data.ErjaDay);
                    theCommand.Parameters.AddWithValue("@ErjaDate", EdariSectionErjaaatOfSefareshChap_Data.ErjaDate);
                    theCommand.Parameters.AddWithValue("@ErjaTime", EdariSectionErjaaatOfSefareshChap_Data.ErjaTime);
                    theCommand.Parameters.AddWithValue("@UserId", EdariSectionErjaaatOfSefareshChap_Data.UserId);
                    // The predecessor id is bound here as well as being used for the index row
                    // below; both must refer to the same earlier row.
                    theCommand.Parameters.AddWithValue("@PreviousEdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChap_Data.PreviousEdariSectionErjaaatOfSefareshChapId);

                    try
                    {
                        theSQLConnection.Open();
                        // The transaction is started only after Open succeeds, since
                        // BeginTransaction needs an open connection.
                        using (SqlTransaction tr = theSQLConnection.BeginTransaction())
                        {

                            // The command must be enlisted in the transaction before executing;
                            // SqlClient rejects a command run without its transaction on a
                            // connection that has one pending.
                            theCommand.Transaction = tr;
                            try
                            {
                                // This must run before the index insert, because
                                // EdariSectionErjaaatOfSefareshChapIndexDA.Insert overwrites this
                                // same command's text and parameters.
                                InsertedId = Convert.ToInt32(theCommand.ExecuteScalar());
                                DATA.EdariSectionErjaaatOfSefareshChapIndexDATA EdariSectionErjaaatOfSefareshChapIndex_Data = new DATA.EdariSectionErjaaatOfSefareshChapIndexDATA();
                                // Example: a predecessor id of 15 and a new id of 42 produce an
                                // index row (15, 42), meaning row 15 is followed by row 42.
                                EdariSectionErjaaatOfSefareshChapIndex_Data.EdariSectionErjaaatOfSefareshChapId = EdariSectionErjaaatOfSefareshChap_Data.PreviousEdariSectionErjaaatOfSefareshChapId;
                                EdariSectionErjaaatOfSefareshChapIndex_Data.NextEdariSectionErjaaatOfSefareshChapId = InsertedId;
                                // Passing theCommand keeps the index insert on the same connection
                                // and transaction; that method does not catch errors, so a failure
                                // there lands in the catch below and rolls back the main insert
                                // too.
                                EdariSectionErjaaatOfSefareshChapIndex_DA.Insert(EdariSectionErjaaatOfSefareshChapIndex_Data, theCommand);

                                // Committed only after both inserts succeed; neither row is
                                // visible to other connections before this point.
                                tr.Commit();
                            }
                            catch (Exception ex1)
                            {
                                // Resetting to 0 matters because the main insert may already have
                                // set InsertedId before the index insert failed.
                                InsertedId = 0;
                                tr.Rollback();
                                XtraMessageBox.Show(ex1.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails, before any data was
                        // written.
                        InsertedId = 0;
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return InsertedId;
        }

        /// <summary>
        /// Returns a list of joined rows with order, customer, section and user details. Criteria
        /// is appended as raw SQL text after the FROM clause, so it must be a complete clause such
        /// as a WHERE or ORDER BY, or an empty string for all rows.
        /// </summary>
        public IList<DTO.EdariSectionErjaaatOfSefareshChapDTO> FindDTO(string Criteria)
        {
            IList<DTO.EdariSectionErjaaatOfSefareshChapDTO> EdariSectionErjaaatOfSefareshChap_List_DTO = new List<DTO.EdariSectionErjaaatOfSefareshChapDTO>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER JOINs drop any row whose section, order, customer or user row is
                    // missing, while the LEFT JOIN keeps rows with no sub-section and ISNULL turns
                    // that name into an empty string. The CASE maps type codes C, T, S and M to
                    // display labels; any other code yields NULL, which leaves the DTO's
                    // SefareshType unset.
                    theCommand.CommandText = " SELECT     dbo.EdariSectionErjaaatOfSefareshChap.EdariSectionErjaaatOfSefareshChapId, " +
                                             " dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapId,  dbo.EdariSectionErjaaatOfSefareshChap.EdariSectionId, " +
                                             " dbo.EdariSection.EdariSectionName,dbo.EdariSectionErjaaatOfSefareshChap.ErjaDescription, " +
                                             " dbo.SefareshChap.ShomarehKol,   " +
                                             "  dbo.Customer.FullName,   " +
                                             " CASE WHEN dbo.SefareshChap.SefareshType = 'C' THEN 'چاپ' " +
                                             " WHEN dbo.SefareshChap.SefareshType = 'T' THEN 'تایپ' " +
                                             " WHEN dbo.SefareshChap.SefareshType   = 'S' THEN 'صحافی' " +
                                             " WHEN dbo.SefareshChap.SefareshType = 'M' THEN 'مهر' END " +
                                             " AS SefareshType, dbo.SefareshChap.SefareshNumber,   dbo.SefareshChap.SefareshDate, " +
                                             " dbo.SefareshChap.SefareshTime, dbo.SefareshChap.TahvilDate, dbo.SefareshChap.TahvilTime,   " +
                                             " dbo.SefareshChap.Comment, dbo.SefareshChap.Description, dbo.SefareshChap.SanadCommentLine, dbo.EdariSectionErjaaatOfSefareshChap.ErjaDay,   " +
                                             " dbo.EdariSectionErjaaatOfSefareshChap.ErjaDate, dbo.EdariSectionErjaaatOfSefareshChap.ErjaTime, dbo.Users.UserName,   " +
                                             " ISNULL(dbo.EdariSubSection.EdariSubSectionName, '') AS EdariSubSectionName  FROM         " +
                                             " dbo.EdariSectionErjaaatOfSefareshChap INNER JOIN  " +
                                             " dbo.EdariSection ON dbo.EdariSectionErjaaatOfSefareshChap.EdariSectionId = dbo.EdariSection.EdariSectionId INNER JOIN  " +
                                             " dbo.SefareshChap ON dbo.EdariSectionErjaaatOfSefareshChap.SefareshChapId = dbo.SefareshChap.SefareshChapId INNER JOIN  " +
                                             " dbo.Customer ON dbo.SefareshChap.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                                             " dbo.Users ON dbo.EdariSectionErjaaatOfSefareshChap.UserId = dbo.Users.UserId LEFT OUTER JOIN  " +
                                             " dbo.EdariSubSection ON dbo.EdariSectionErjaaatOfSefareshChap.EdariSubSectionId = dbo.EdariSubSection.EdariSubSectionId ";
                    // Nothing is inserted between the last join and Criteria except the space
                    // already ending the string, so Criteria supplies its own leading keyword.
                    theCommand.CommandText += Criteria;

                    // No parameters are bound; any values in Criteria must already be part of its
                    // text.
                    theCommand.Parameters.Clear();

                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Column ordinals are looked up once from the result schema instead of
                            // by name on every row; a renamed column in the SELECT makes
                            // GetOrdinal throw, which ends in the catch below.
                            int indexEdariSectionErjaaatOfSefareshChapId = theReader.GetOrdinal("EdariSectionErjaaatOfSefareshChapId");
                            int indexSefareshChapId = theReader.GetOrdinal("SefareshChapId");
                            int indexEdariSectionId = theReader.GetOrdinal("EdariSectionId");
                            int indexEdariSectionName = theReader.GetOrdinal("EdariSectionName");
                            int indexEdariSubSectionName = theReader.GetOrdinal("EdariSubSectionName");
                            int indexErjaDescription = theReader.GetOrdinal("ErjaDescription");
                            int indexShomarehKol = theReader.GetOrdinal("ShomarehKol");
                            int indexFullName = theReader.GetOrdinal("FullName");
                            int indexSefareshType = theReader.GetOrdinal("SefareshType");
                            int indexSefareshNumber = theReader.GetOrdinal("SefareshNumber");
                            int indexSefareshDate = theReader.GetOrdinal("SefareshDate");
                            int indexSefareshTime = theReader.GetOrdinal("SefareshTime");
                            int indexTahvilDate = theReader.GetOrdinal("TahvilDate");
                            int indexTahvilTime = theReader.GetOrdinal("TahvilTime");
                            int indexComment = theReader.GetOrdinal("Comment");
                            int indexDescription = theReader.GetOrdinal("Description");
                            int indexSanadCommentLine = theReader.GetOrdinal("SanadCommentLine");
                            int indexErjaDay = theReader.GetOrdinal("ErjaDay");
                            int indexErjaDate = theReader.GetOrdinal("ErjaDate");
                            int indexErjaTime = theReader.GetOrdinal("ErjaTime");
                            int indexUserName = theReader.GetOrdinal("UserName");



                            // One DTO per result row, in the order the server returns them; no
                            // rows gives an empty list, not null.
                            while (theReader.Read())
                            {
                                DTO.EdariSectionErjaaatOfSefareshChapDTO EdariSectionErjaaatOfSefareshChap_DTO = new DTO.EdariSectionErjaaatOfSefareshChapDTO();
                                // Each field is copied only when not NULL, so a NULL column leaves
                                // the DTO property at its default value.
                                if (!theReader.IsDBNull(indexEdariSectionErjaaatOfSefareshChapId))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(theReader[indexEdariSectionErjaaatOfSefareshChapId]);
                                }
                                if (!theReader.IsDBNull(indexSefareshChapId))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.SefareshChapId = Convert.ToInt32(theReader[indexSefareshChapId]);
                                }
                                if (!theReader.IsDBNull(indexEdariSectionId))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.EdariSectionId = Convert.ToInt32(theReader[indexEdariSectionId]);
                                }
                                if (!theReader.IsDBNull(indexEdariSectionName))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.EdariSectionName = Convert.ToString(theReader[indexEdariSectionName]);
                                }
                                if (!theReader.IsDBNull(indexEdariSubSectionName))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.EdariSubSectionName = Convert.ToString(theReader[indexEdariSubSectionName]);
                                }
                                if (!theReader.IsDBNull(indexErjaDescription))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.ErjaDescription = Convert.ToString(theReader[indexErjaDescription]);
                                }
                                if (!theReader.IsDBNull(indexShomarehKol))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.ShomarehKol = Convert.ToInt32(theReader[indexShomarehKol]);
                                }
                                if (!theReader.IsDBNull(indexFullName))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.FullName = Convert.ToString(theReader[indexFullName]);
                                }
                                if (!theReader.IsDBNull(indexSefareshType))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.SefareshType = Convert.ToString(theReader[indexSefareshType]);
                                }
                                if (!theReader.IsDBNull(indexSefareshNumber))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.SefareshNumber = Convert.ToInt32(theReader[indexSefareshNumber]);
                                }
                                if (!theReader.IsDBNull(indexSefareshDate))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.SefareshDate = Convert.ToDateTime(theReader[indexSefareshDate]);
                                }
                                if (!theReader.IsDBNull(indexSefareshTime))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.SefareshTime = Convert.ToString(theReader[indexSefareshTime]);
                                }
                                if (!theReader.IsDBNull(indexTahvilDate))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.TahvilDate = Convert.ToDateTime(theReader[indexTahvilDate]);
                                }
                                if (!theReader.IsDBNull(indexTahvilTime))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.TahvilTime = Convert.ToString(theReader[indexTahvilTime]);
                                }
                                if (!theReader.IsDBNull(indexComment))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.Comment = Convert.ToString(theReader[indexComment]);
                                }
                                if (!theReader.IsDBNull(indexDescription))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.Description = Convert.ToString(theReader[indexDescription]);
                                }
                                if (!theReader.IsDBNull(indexSanadCommentLine))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.SanadCommentLine = Convert.ToString(theReader[indexSanadCommentLine]);
                                }
                                if (!theReader.IsDBNull(indexErjaDay))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.ErjaDay = Convert.ToString(theReader[indexErjaDay]);
                                }
                                if (!theReader.IsDBNull(indexErjaDate))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.ErjaDate = Convert.ToDateTime(theReader[indexErjaDate]);
                                }
                                if (!theReader.IsDBNull(indexErjaTime))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.ErjaTime = Convert.ToString(theReader[indexErjaTime]);
                                }
                                if (!theReader.IsDBNull(indexUserName))
                                {
                                    EdariSectionErjaaatOfSefareshChap_DTO.UserName = Convert.ToString(theReader[indexUserName]);
                                }

                                // Rows are added as they are read, so an error part-way through
                                // returns the rows read before it.
                                EdariSectionErjaaatOfSefareshChap_List_DTO.Add(EdariSectionErjaaatOfSefareshChap_DTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed; the caller receives the possibly empty
                        // or partial list and cannot tell it from a complete one.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return EdariSectionErjaaatOfSefareshChap_List_DTO;
        }
        /// <summary>
        /// Loads one row by its id into a DATA object, or returns null. Only the columns in the
        /// SELECT are filled; EdariSubSectionId and the predecessor id are not read here and stay
        /// at their defaults.
        /// </summary>
        public DATA.EdariSectionErjaaatOfSefareshChapDATA GetById(int EdariSectionErjaaatOfSefareshChapId)
        {
            DATA.EdariSectionErjaaatOfSefareshChapDATA EdariSectionErjaaatOfSefareshChap_Data = new DATA.EdariSectionErjaaatOfSefareshChapDATA();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;

                    // myTimeStamp is selected so the caller receives the stored value as raw bytes
                    // along with the row.
                    theCommand.CommandText = "SELECT " +
                                              "  SefareshChapId, EdariSectionId, ErjaDescription, ErjaDay, ErjaDate, ErjaTime, UserId, myTimeStamp " +
                                              "  FROM         dbo.EdariSectionErjaaatOfSefareshChap WHERE EdariSectionErjaaatOfSefareshChapId=@EdariSectionErjaaatOfSefareshChapId ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariSectionErjaaatOfSefareshChapId", EdariSectionErjaaatOfSefareshChapId);

                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            try
                            {


                                // The result of Read is not checked; when no row matches, the
                                // first field access below throws, and the inner catch returns
                                // null without a message.
                                theReader.Read();
                                int indexSefareshChapId = theReader.GetOrdinal("SefareshChapId");
                                int indexEdariSectionId = theReader.GetOrdinal("EdariSectionId");
                                int indexErjaDescription = theReader.GetOrdinal("ErjaDescription");
                                int indexErjaDay = theReader.GetOrdinal("ErjaDay");
                                int indexErjaDate = theReader.GetOrdinal("ErjaDate");
                                int indexErjaTime = theReader.GetOrdinal("ErjaTime");
                                int indexUserId = theReader.GetOrdinal("UserId");
                                int indexmyTimeStamp = theReader.GetOrdinal("myTimeStamp");


                                // The id comes from the argument, not from the reader, since the
                                // SELECT list does not include it.
                                EdariSectionErjaaatOfSefareshChap_Data.EdariSectionErjaaatOfSefareshChapId = EdariSectionErjaaatOfSefareshChapId;
                                if (!theReader.IsDBNull(indexSefareshChapId))
                                {
                                    EdariSectionErjaaatOfSefareshChap_Data.SefareshChapId = Convert.ToInt32(theReader[indexSefareshChapId]);
                                }
                                if (!theReader.IsDBNull(indexEdariSectionId))
                                {
                                    EdariSectionErjaaatOfSefareshChap_Data.EdariSectionId = Convert.ToInt32(theReader[indexEdariSectionId]);
                                }
                                if (!theReader.IsDBNull(indexErjaDescription))
                                {
                                    EdariSectionErjaaatOfSefareshChap_Data.ErjaDescription = Convert.ToString(theReader[indexErjaDescription]);
                                }
                                if (!theReader.IsDBNull(indexErjaDay))
                                {
                                    EdariSectionErjaaatOfSefareshChap_Data.ErjaDay = Convert.ToString(theReader[indexErjaDay]);
                                }
                                if (!theReader.IsDBNull(indexErjaDate))
                                {
                                    EdariSectionErjaaatOfSefareshChap_Data.ErjaDate = Convert.ToDateTime(theReader[indexErjaDate]);
                                }
                                if (!theReader.IsDBNull(indexErjaTime))
                                {
                                    EdariSectionErjaaatOfSefareshChap_Data.ErjaTime = Convert.ToString(theReader[indexErjaTime]);
                                }
                                if (!theReader.IsDBNull(indexUserId))
                                {
                                    EdariSectionErjaaatOfSefareshChap_Data.UserId = Convert.ToInt32(theReader[indexUserId]);
                                }
                                if (!theReader.IsDBNull(indexmyTimeStamp))
                                {
                                    // Cast straight to byte[]; the column must hold binary data or
                                    // the cast throws and the row is reported as null.
                                    EdariSectionErjaaatOfSefareshChap_Data.MyTimeStamp = (byte[])theReader[indexmyTimeStamp];
                                }
                            }
                            catch (Exception)
                            {
                                // Covers the no-matching-row case and any read or conversion
                                // error; the caller gets null with no message shown.
                                EdariSectionErjaaatOfSefareshChap_Data = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Connection or command errors also give null, but here the message is
                        // shown first.
                        EdariSectionErjaaatOfSefareshChap_Data = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return EdariSectionErjaaatOfSefareshChap_Data;

        }

        /// <summary>
        /// Returns the section, sub-section and description of every row for one order. Criteria is
        /// appended straight after the WHERE condition, so it must continue that clause, for
        /// example beginning with AND or ORDER BY, or be empty.
        /// </summary>
        public IList<DTO.EdariSectionSelectedDTO> FindSefareshChapIdSelectedDTO(int SefareshChapId, string Criteria)
        {
            IList<DTO.EdariSectionSelectedDTO> EdariSectionSelected_List_DTO = new List<DTO.EdariSectionSelectedDTO>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The order id is a bound parameter while Criteria is raw text; an order with
                    // no rows gives an empty list.
                    theCommand.CommandText = " SELECT    EdariSectionErjaaatOfSefareshChapId, EdariSectionId, EdariSubSectionId,ErjaDescription " +
                                             " FROM         dbo.EdariSectionErjaaatOfSefareshChap " +
                                             " WHERE     (SefareshChapId = @SefareshChapId) " + Criteria;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);

                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop and reused for every row.
                            int indexEdariSectionErjaaatOfSefareshChapId = theReader.GetOrdinal("EdariSectionErjaaatOfSefareshChapId");
                            int indexEdariSectionId = theReader.GetOrdinal("EdariSectionId");
                            int indexEdariSubSectionId = theReader.GetOrdinal("EdariSubSectionId");
                            int indexDescription = theReader.GetOrdinal("ErjaDescription");

                            // As in FindDTO, NULL columns leave the matching DTO property at its
                            // default.
                            while (theReader.Read())
                            {
                                DTO.EdariSectionSelectedDTO EdariSectionErjaaatOfSefareshChapDTO = new DTO.EdariSectionSelectedDTO();
                                if (!theReader.IsDBNull(indexEdariSectionErjaaatOfSefareshChapId))
                                {
                                    EdariSectionErjaaatOfSefareshChapDTO.EdariSectionErjaaatOfSefareshChapId = Convert.ToInt32(theReader[indexEdariSectionErjaaatOfSefareshChapId]);
                                }
                                if (!theReader.IsDBNull(indexEdariSectionId))
                                {
                                    EdariSectionErjaaatOfSefareshChapDTO.EdariSectionId = Convert.ToInt32(theReader[indexEdariSectionId]);
                                }
                                if (!theReader.IsDBNull(indexEdariSubSectionId))
                                {
                                    EdariSectionErjaaatOfSefareshChapDTO.EdariSubSectionId = Convert.ToInt32(theReader[indexEdariSubSectionId]);
                                }
                                if (!theReader.IsDBNull(indexDescription))
                                {
                                    EdariSectionErjaaatOfSefareshChapDTO.ErjaDescription = Convert.ToString(theReader[indexDescription]);
                                }
                                EdariSectionSelected_List_DTO.Add(EdariSectionErjaaatOfSefareshChapDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and swallowed, so the caller receives whatever rows
                        // were read before the failure.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return EdariSectionSelected_List_DTO;
        }

    }
}
