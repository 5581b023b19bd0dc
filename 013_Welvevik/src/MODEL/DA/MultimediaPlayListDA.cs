/*
 * Data access for playlists and their items, kept in the MultimediaPlayList and
 * MultimediaPlayListItem tables. Every method opens its own SQL Server connection from the
 * connection string captured at construction and disposes it before returning. Reads go through
 * Dapper and map columns by name onto the DATA and DTO classes. InsertByDapper uses plain ADO.NET
 * so the header row and all its item rows are written in one transaction. Most failures are shown
 * to the user in a DevExpress message box and turned into a neutral return value (null, an empty
 * list or 0) instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;
using System.Data;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.MODEL.DA
{
    public  class MultimediaPlayListDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor, so a later change to that value
        /// does not reach an existing instance.
        /// </summary>
        string _ConSTR;


        public MultimediaPlayListDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }



        #region  MultimediaPlayList



        /// <summary>
        /// Loads one playlist with its items in two round trips. It returns null if the header
        /// query fails (after showing the error) or finds no row; otherwise
        /// TheMultimediaPlayListItem is replaced with the item rows, which may be an empty list.
        /// </summary>
        public MultimediaPlayListDATA GetByIdByDapper(int MultimediaPlayListId)
        {
            MultimediaPlayListDATA my_MultimediaPlayList = new MultimediaPlayListDATA();


            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string SQL = "select MultimediaPlayListId,MultimediaPlayListName,myTimeStamp from MultimediaPlayList where MultimediaPlayListId=@MultimediaPlayListId";


                    // FirstOrDefault yields null when no row matches, which the check below turns
                    // into a null result.
                    my_MultimediaPlayList = dapperConnection.Query<MultimediaPlayListDATA>(SQL, new
                    {
                        MultimediaPlayListId = MultimediaPlayListId
                    }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
            if (my_MultimediaPlayList == null)
            {
                return null;
            }


            List<MultimediaPlayListItemDATA> my_MultimediaPlayListItem2 = new List<MultimediaPlayListItemDATA>();


            // This second query is outside any try block, so a database error while loading items
            // is thrown to the caller rather than shown in a message box.
            using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
            {
                string SQL = " SELECT     MultimediaPlayListItemId, MultimediaPlayListId, Attachment, FileName, myTimeStamp  FROM dbo.MultimediaPlayListItem ";


                SQL += " Where (MultimediaPlayListId=@MultimediaPlayListId) ";


                my_MultimediaPlayListItem2 = dapperConnection.Query<MultimediaPlayListItemDATA>(SQL, new

                {
                    MultimediaPlayListId = MultimediaPlayListId
                }).ToList();
            }


            my_MultimediaPlayList.TheMultimediaPlayListItem = my_MultimediaPlayListItem2;


            return my_MultimediaPlayList;
        }





        /// <summary>
        /// Each result row is one playlist/item pair, so a playlist with three items appears three
        /// times. Because of the INNER JOIN, playlists with no items never appear.
        /// </summary>
        public List<MultimediaPlayListDTO> FindDTOByDapper(string Criteria)
        {
            List<MultimediaPlayListDTO> my_MultimediaPlayListDTO = new List<MultimediaPlayListDTO>();


            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string SQL = " SELECT  dbo.MultimediaPlayList.MultimediaPlayListId, dbo.MultimediaPlayListItem.MultimediaPlayListItemId,  dbo.MultimediaPlayList.MultimediaPlayListName, dbo.MultimediaPlayListItem.FileName ";


                    // Criteria is appended as raw SQL text right after the join, so it must be a
                    // complete clause such as "WHERE ..." or "ORDER BY ...", or an empty string
                    // for no filter.
                    SQL += " FROM dbo.MultimediaPlayList INNER JOIN  dbo.MultimediaPlayListItem ON dbo.MultimediaPlayList.MultimediaPlayListId = dbo.MultimediaPlayListItem.MultimediaPlayListId " + Criteria;


                    my_MultimediaPlayListDTO = dapperConnection.Query<MultimediaPlayListDTO>(SQL, null).ToList();
                }
            }
            catch (Exception ex)
            {

                // On failure the list created above is returned unchanged, so callers get an empty
                // list, never null.
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }


            return my_MultimediaPlayListDTO;
        }



        public List<string> FindPlayListNameDTOByDapper(string Criteria)
        {
            List<string> my_MultimediaPlayListNames = new List<string>();


            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    // ISNULL maps a NULL name to an empty string before DISTINCT, so NULL and
                    // empty names collapse into a single "" entry. As above, Criteria is appended
                    // verbatim after the FROM clause.
                    string SQL = "SELECT DISTINCT ISNULL(MultimediaPlayListName,'') AS MultimediaPlayListName  FROM   dbo.MultimediaPlayList " + Criteria;


                    my_MultimediaPlayListNames = dapperConnection.Query<string>(SQL, null).ToList();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }


            return my_MultimediaPlayListNames;
        }



        /// <summary>
        /// Inserts the header, then one row per item, all under one transaction, and returns the
        /// new MultimediaPlayListId. It returns 0 whenever anything fails, and in that case nothing
        /// is left in the database.
        /// </summary>
        public int InsertByDapper(MultimediaPlayListDATA My_MultimediaPlayList)
        {
            int ID = 0;
            using (SqlConnection myConnectionX = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommandX = new SqlCommand())
                {
                    myCommandX.Connection = myConnectionX;
                    myCommandX.CommandType = CommandType.Text;
                    // The INSERT produces no result set, so ExecuteScalar returns the value of the
                    // trailing SELECT SCOPE_IDENTITY(): the identity generated by this insert in
                    // this scope.
                    myCommandX.CommandText = "Insert Into MultimediaPlayList (MultimediaPlayListName ) Values (@MultimediaPlayListName )  select scope_identity() as MultimediaPlayListId  " ;
                    myCommandX.Parameters.Clear();


                    myCommandX.Parameters.AddWithValue("@MultimediaPlayListName", My_MultimediaPlayList.MultimediaPlayListName);


                    try
                    {
                        myConnectionX.Open();
                        using (SqlTransaction TransCoderContractX = myConnectionX.BeginTransaction())
                        {
                            myCommandX.Transaction = TransCoderContractX;
                            try
                            {
                                // SCOPE_IDENTITY() comes back as a decimal, so Convert.ToInt32 is
                                // used rather than a cast; for example 42M becomes 42.
                                object theResult = myCommandX.ExecuteScalar();
                                if (theResult != null)
                                    ID = Convert.ToInt32(theResult);


                                // Items are written only after a positive id is obtained, because
                                // each item row stores that id as its MultimediaPlayListId.
                                if (ID > 0)
                                {
                                    // TheMultimediaPlayListItem must not be null. A null list
                                    // throws here, and the catch below rolls back the header
                                    // insert and returns 0. An empty list commits a playlist with
                                    // no items.
                                    for (int i = 0; i < My_MultimediaPlayList.TheMultimediaPlayListItem.Count; i++)
                                    {
                                        using (SqlCommand myCommandDefList = new SqlCommand())
                                        {
                                            myCommandDefList.Connection = myConnectionX;
                                            myCommandDefList.CommandType = CommandType.Text;
                                            // Every command on a connection that has an open
                                            // transaction must be enlisted in it; without this
                                            // line ExecuteNonQuery throws.
                                            myCommandDefList.Transaction = TransCoderContractX;
                                            myCommandDefList.CommandText = "Insert Into MultimediaPlayListItem (MultimediaPlayListId,Attachment,FileName ) Values (@MultimediaPlayListId,@Attachment,@FileName )  select scope_identity() as MultimediaPlayListItemId  ";
                                            myCommandDefList.Parameters.Clear();
                                            myCommandDefList.Parameters.AddWithValue("@MultimediaPlayListId", ID);
                                            myCommandDefList.Parameters.AddWithValue("@Attachment", My_MultimediaPlayList.TheMultimediaPlayListItem[i].Attachment);
                                            myCommandDefList.Parameters.AddWithValue("@FileName", My_MultimediaPlayList.TheMultimediaPlayListItem[i].FileName);
                                            myCommandDefList.ExecuteNonQuery();
                                        }
                                    }
                                    // Commit happens only after every item row succeeds, so a
                                    // failure on any item also undoes the header row.
                                    TransCoderContractX.Commit();
                                }
                                else
                                {
                                    ID = 0;
                                    TransCoderContractX.Rollback();
                                    XtraMessageBox.Show("ثبت با خطا مواجهه شد");
                                }
                            }
                            catch (Exception ex)
                            {
                                ID = 0;
                                // Any error in the header or item inserts lands here: the whole
                                // transaction is undone and the caller sees 0.
                                TransCoderContractX.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails, before any transaction
                        // exists, so there is nothing to roll back.
                        ID = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            return ID;
        }







        /// <summary>
        /// Deletes the header row only; item rows are not touched by this statement. Errors are
        /// shown and swallowed, so the caller cannot tell whether the delete happened.
        /// </summary>
        public void DeleteMultimediaPlayList(int MultimediaPlayListId)
        {
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string SQL = "Delete From MultimediaPlayList  where MultimediaPlayListId=@MultimediaPlayListId ";
                    dapperConnection.Execute(SQL, new
                    {
                        MultimediaPlayListId = MultimediaPlayListId
                    });
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }





        #endregion
        #region  MultimediaPlayListItem



        /// <summary>
        /// Removes a single item by its own id; deleting an id that does not exist affects no rows
        /// and raises no error.
        /// </summary>
        public void DeleteMultimediaPlayListItemByDapper(int multimediaPlayListItemId)
        {
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string SQL = "Delete From MultimediaPlayListItem  where MultimediaPlayListItemId=@MultimediaPlayListItemId";
                    dapperConnection.Execute(SQL, new
                    {
                        MultimediaPlayListItemId = multimediaPlayListItemId
                    });
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion




        /// <summary>
        /// Returns the ids of playlists that have no item rows, or an empty list on failure.
        /// </summary>
        public List<int> FindEmptyMultimediaPlayListId()
        {
            List<int> my_Ids = new List<int>();


            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string SQL = " SELECT     MultimediaPlayListId " +
                                   "   FROM dbo.MultimediaPlayList " +
                                   "   WHERE (MultimediaPlayListId NOT IN " +
                                   "         (SELECT     MultimediaPlayListId " +
                                   "                    FROM  dbo.MultimediaPlayListItem))";


                    my_Ids = dapperConnection.Query<int>(SQL, null).ToList();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }


            return my_Ids;
        }
    }
}
