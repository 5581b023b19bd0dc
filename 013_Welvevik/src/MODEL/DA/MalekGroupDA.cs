/*
 * Reads and writes rows of the MalekGroup table together with their member rows in
 * MalekGroupItems, and hands member reads and writes to MalekGroupItemsDA. Each data method opens
 * its own SqlConnection from the connection string captured at construction. Errors are shown in a
 * message box rather than thrown, so callers learn of failure only from results: an empty or
 * partly filled DataSet or list, a null from GetById, 0 from Insert, or the NetWorkCode from
 * Update. Update first reloads the stored row through GetById and compares row-version stamps. It
 * then rewrites the header and replaces all member rows in one transaction, and Delete likewise
 * removes the header and its members together. Several methods append a caller-supplied Criteria
 * string directly to their SQL, so that string must be a complete clause or empty.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class MalekGroupDA
    {

        /// <summary>
        /// Copied from the static SplashForm.ConStr when the instance is built, so a later change
        /// to that static does not reach instances already created.
        /// </summary>
        private string _ConSTR;

        public MalekGroupDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Fills a DataSet table named MalekGroup with the id and name of each group matching
        /// Criteria, sorted by name. Criteria sits between the FROM clause and ORDER BY, so it must
        /// be empty or a WHERE clause such as "WHERE MalekGroupId &gt; 10". On error the message is
        /// shown and the DataSet is returned as far as it was filled.
        /// </summary>
        public DataSet FindAllMalekGroup(string Criteria)
        {
            DataSet ds = new DataSet();

            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = @" SELECT  TOP (100) PERCENT MalekGroupId, MalekGroupName
                                                FROM         dbo.MalekGroup " + Criteria + @" ORDER BY MalekGroupName ";

                    sqlCom.Parameters.Clear();



                    try
                    {
                        sqlCon.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCom))
                        {
                            da.SelectCommand = sqlCom;
                            // A timeout of 0 lets the query run with no time limit instead of the
                            // ADO.NET default of 30 seconds.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "MalekGroup");
                        }
                    }
                    catch (Exception sqlError)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }


            return ds;
        }

        /// <summary>
        /// Loads one group's name, description and row-version stamp, then attaches its member rows
        /// through MalekGroupItemsDA.FillMalekGroupItemsList. The MalekGroupId property is taken
        /// from the argument, not from the row. Returns null when either the header read or the
        /// member load fails.
        /// </summary>
        public MalekGroupDATA GetById(int MalekGroupId)
        {
            MalekGroupDATA theMalekGroupinfo = new MalekGroupDATA();


            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = @" SELECT     MalekGroupName, Description, myTimeStamp
                                                FROM         dbo.MalekGroup 
                                                Where MalekGroupId=@MalekGroupId ";

                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);


                    try
                    {
                        sqlCon.Open();

                        using (SqlDataReader dr = sqlCom.ExecuteReader())
                        {
                            // With no matching row, Read returns false and the IsDBNull calls
                            // below throw. The catch then turns an unknown id into a message box
                            // and a null result.
                            dr.Read();

                            int indexMalekGroupName = dr.GetOrdinal("MalekGroupName");
                            int indexDescription = dr.GetOrdinal("Description");
                            int indexmyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            theMalekGroupinfo.MalekGroupId = MalekGroupId;
                            if (!dr.IsDBNull(indexMalekGroupName)) theMalekGroupinfo.MalekGroupName = Convert.ToString(dr[indexMalekGroupName]);
                            if (!dr.IsDBNull(indexDescription)) theMalekGroupinfo.Description = Convert.ToString(dr[indexDescription]);
                            // The stamp bytes are kept so that Update can compare them with the
                            // stored row and use them in its WHERE clause.
                            if (!dr.IsDBNull(indexmyTimeStamp)) theMalekGroupinfo.MyTimeStamp = (Byte[])dr[indexmyTimeStamp];

                        }
                    }
                    catch (Exception sqlError)
                    {
                        theMalekGroupinfo = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }


            // Members are loaded only after the header read succeeded. FillMalekGroupItemsList
            // shows its own message and rethrows, so a failure there makes the whole lookup return
            // null.
            if (theMalekGroupinfo != null)
            {
                MalekGroupItemsDA Obj = new MalekGroupItemsDA();
                try
                {
                    theMalekGroupinfo.TheMalekGroupItems = Obj.FillMalekGroupItemsList(theMalekGroupinfo.MalekGroupId);
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return theMalekGroupinfo;
        }


        /// <summary>
        /// Saves header changes and replaces the member list, reporting through NetWorkCode. A
        /// value of 0 means saved, 1 means the stored row changed since the caller read it, and -1
        /// means the row could not be read or a database error occurred. Example: if another save
        /// happened after this copy was loaded, the stored stamp differs in some byte, the loop
        /// below sets 1, and nothing is written.
        /// </summary>
        public void Update(MalekGroupDATA MalekGroupData, out int NetWorkCode)
        {
            MalekGroupItemsDA objItems = new MalekGroupItemsDA();

            //Check for data conistency
            NetWorkCode = 0;
            // Reloading the current row supplies the stamp to compare against; a null here means
            // the row is gone or unreadable.
            MalekGroupDATA tmpData = GetById(MalekGroupData.MalekGroupId);
            if (tmpData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Stamps are compared byte by byte over the length of the stored stamp, and each byte
            // is turned into its decimal text, so equal bytes give equal strings. The first
            // differing byte ends the method with 1 before any connection is opened for writing.
            int Count = tmpData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                string NewStamp = MalekGroupData.MyTimeStamp.GetValue(i).ToString();
                string OldStamp = tmpData.MyTimeStamp.GetValue(i).ToString();
                if (NewStamp != OldStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    // Putting the stamp in the WHERE clause repeats the check inside the database:
                    // if the row changed between the comparison above and this statement, no row
                    // matches.
                    sqlCom.CommandText = " Update MalekGroup " +
                                                     " set MalekGroupName=@MalekGroupName,Description=@Description" +
                                                     " where MalekGroupId=@MalekGroupId and myTimeStamp=@myTimeStamp ";

                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@MalekGroupName", MalekGroupData.MalekGroupName);
                    sqlCom.Parameters.AddWithValue("@Description", MalekGroupData.Description);
                    sqlCom.Parameters.AddWithValue("@MalekGroupId", MalekGroupData.MalekGroupId);
                    sqlCom.Parameters.AddWithValue("@myTimeStamp", MalekGroupData.MyTimeStamp);

                    try
                    {
                        sqlCon.Open();

                        using (SqlTransaction sqlTr = sqlCon.BeginTransaction())
                        {
                            sqlCom.Transaction = sqlTr;
                            try
                            {
                                // Zero affected rows means the stamp no longer matches. The
                                // transaction is rolled back and 1 is reported, and the member
                                // rows are left untouched because their delete and inserts come
                                // after this check.
                                if (sqlCom.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    sqlTr.Rollback();
                                    return;
                                }

                                //Insert MalekGroup Items

                                objItems.Delete(MalekGroupData.MalekGroupId, sqlCom);
                                // Members are replaced, not merged. The Delete call above removed
                                // every member row of the group, and each listed item is inserted
                                // again with the group id forced onto it, so an empty list leaves
                                // the group with no members. Both calls reuse sqlCom, which
                                // carries the transaction, and overwrite its text and parameters.
                                for (int i = 0; i < MalekGroupData.TheMalekGroupItems.Count; i++)
                                {
                                    MalekGroupData.TheMalekGroupItems[i].MalekGroupId = MalekGroupData.MalekGroupId;
                                    objItems.Insert(MalekGroupData.TheMalekGroupItems[i], sqlCom);
                                }


                                // Commits only after the header update and every member insert
                                // succeeded; any exception rolls all of them back and reports -1.
                                sqlTr.Commit();
                            }
                            catch (Exception sqlError)
                            {
                                sqlTr.Rollback();
                                NetWorkCode = -1;
                                DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }


                    }
                    catch (Exception sqlError)
                    {
                        // Catches failures outside the inner try, such as opening the connection
                        // or beginning the transaction.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts only the group header and returns its new identity, read with SCOPE_IDENTITY in
        /// the same batch; member rows are not written here. A return value of 0 signals that the
        /// insert failed.
        /// </summary>
        public int Insert(MalekGroupDATA MalekGroupData)
        {
            int MalekGroupId = 0;

            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = @"Insert Into MalekGroup 
                                                (MalekGroupName, Description) 
                                              values 
                                                (@MalekGroupName, @Description) " +
                                               @" select scope_identity() as MalekGroupId ";


                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@MalekGroupName", MalekGroupData.MalekGroupName);
                    sqlCom.Parameters.AddWithValue("@Description", MalekGroupData.Description);

                    try
                    {
                        sqlCon.Open();
                        // ExecuteScalar returns the first column of the first row, which comes
                        // from the SELECT after the INSERT. SCOPE_IDENTITY yields a numeric value,
                        // so Convert.ToInt32 narrows it to an int.
                        MalekGroupId = Convert.ToInt32(sqlCom.ExecuteScalar());
                    }
                    catch (Exception sqlError)
                    {
                        MalekGroupId = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return MalekGroupId;

        }

        /// <summary>
        /// Builds one MalekGroupDTO per row matching Criteria, which is appended directly after the
        /// FROM clause. There is no ORDER BY, so rows come in whatever order the server returns. A
        /// null column leaves that DTO property at its default, and on error the rows read so far
        /// are returned.
        /// </summary>
        public IList<MalekGroupDTO> FindDTO(string Criteria)
        {
            IList<MalekGroupDTO> theList = new List<MalekGroupDTO>();

            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = @"SELECT     MalekGroupId, MalekGroupName, Description 
                                                FROM         dbo.MalekGroup ";

                    sqlCom.CommandText += Criteria;

                    sqlCom.Parameters.Clear();


                    try
                    {
                        sqlCon.Open();
                        using (SqlDataReader dr = sqlCom.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop and reused for every
                            // row.
                            int indexMalekGroupId = dr.GetOrdinal("MalekGroupId");
                            int indexMalekGroupName = dr.GetOrdinal("MalekGroupName");
                            int indexDescription = dr.GetOrdinal("Description");

                            while (dr.Read())
                            {
                                MalekGroupDTO theinfo = new MalekGroupDTO();
                                if (!dr.IsDBNull(indexMalekGroupId)) theinfo.MalekGroupId = Convert.ToInt32(dr[indexMalekGroupId]);
                                if (!dr.IsDBNull(indexMalekGroupName)) theinfo.MalekGroupName = Convert.ToString(dr[indexMalekGroupName]);
                                if (!dr.IsDBNull(indexDescription)) theinfo.Description = Convert.ToString(dr[indexDescription]);
                                theList.Add(theinfo);
                            }
                        }
                    }
                    catch (Exception sqlError)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message);
                    }
                }
            }


            return theList;
        }

        /// <summary>
        /// Fills two tables in one DataSet, each through its own connection: MalekGroupDT with
        /// group headers, and MalekGroupItemsDT with members joined to Customer. The same Criteria
        /// string is appended to both queries, so it must be valid for both FROM clauses. A failure
        /// in the first query is shown but does not stop the second, and no DataRelation links the
        /// two tables.
        /// </summary>
        public DataSet FindDatasetDTO(string Criteria)
        {
            DataSet ds = new DataSet();

            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = @"SELECT     MalekGroupId, MalekGroupName, Description 
                                                FROM         dbo.MalekGroup ";

                    sqlCom.CommandText += Criteria;

                    sqlCom.Parameters.Clear();

                    try
                    {
                        sqlCon.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCom))
                        {
                            da.SelectCommand = sqlCom;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "MalekGroupDT");
                        }
                    }
                    catch (Exception sqlError)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message);

                    }
                }
            }




            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    // Because of the inner join, only member rows whose MalekId has a matching
                    // Customer row appear.
                    sqlCom.CommandText = @"SELECT     dbo.MalekGroupItems.MalekGroupItemsId, 
                                                      dbo.MalekGroupItems.MalekGroupId,
                                                      dbo.MalekGroupItems.MalekId,  
                                                      dbo.Customer.CustomerCode AS MalekCode,
                                                      dbo.Customer.FullName AS MalekFullName,
                                                      dbo.Customer.OfficeTel AS MalekTel, 
                                                      dbo.Customer.OfficeMobile AS MalekMobile, 
                                                      dbo.Customer.Address 
                                                FROM         dbo.MalekGroupItems INNER JOIN
                                                      dbo.Customer ON dbo.MalekGroupItems.MalekId = dbo.Customer.CustomerId ";

                    sqlCom.CommandText += Criteria;

                    sqlCom.Parameters.Clear();

                    try
                    {
                        sqlCon.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCom))
                        {
                            da.SelectCommand = sqlCom;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "MalekGroupItemsDT");
                        }
                    }
                    catch (Exception sqlError)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message);

                    }
                }
            }




            return ds;
        }

        /// <summary>
        /// Removes the group header and all of its member rows in one transaction, so both deletes
        /// commit or neither does. Errors are shown rather than returned, so the caller cannot tell
        /// whether anything was deleted.
        /// </summary>
        public void Delete(int MalekGroupId)
        {

            MalekGroupItemsDA Obj = new MalekGroupItemsDA();

            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = "Delete From MalekGroup  where MalekGroupId=@MalekGroupId";


                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);


                    try
                    {
                        sqlCon.Open();
                        using (SqlTransaction sqlTr = sqlCon.BeginTransaction())
                        {
                            sqlCom.Transaction = sqlTr;
                            try
                            {
                                sqlCom.ExecuteNonQuery();

                                // Obj.Delete runs on the same command and therefore in the same
                                // transaction. A command on a connection with an open transaction
                                // must have its Transaction property set, and sqlCom already does.
                                Obj.Delete(MalekGroupId, sqlCom);

                                sqlTr.Commit();
                            }
                            catch (Exception sqlError)
                            {
                                sqlTr.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception sqlError)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

    }
}
