/*
 * Saves, loads, updates and deletes ThirdUpMonitor header rows together with their
 * ThirdUpMonitorProducts child rows, using the connection string read from SplashForm.ConStr.
 * Writes open one SqlConnection and one SqlTransaction, then pass the same SqlCommand to
 * ThirdUpMonitorProductsDA so the header and child statements commit or roll back together. Reads
 * use Dapper and fill TheThirdUpMonitorProducts through a second query. Update first compares the
 * caller's myTimeStamp with the stored one and then repeats that check in its WHERE clause. Errors
 * are shown in a message box and turned into return values rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public   class ThirdUpMonitorDA
    {

        /// <summary>
        /// Connection string copied once in the constructor; each method opens its own connection
        /// from it.
        /// </summary>
        private string _ConSTR;
        public ThirdUpMonitorDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region Methode


        /// <summary>
        /// Inserts the header and all its products in one transaction and returns the new
        /// ThirdUpMonitorId, or 0 if nothing was saved.
        /// </summary>
        public int InsertByDapper(ThirdUpMonitorDATA ThirdUpMonitorData)
        {
            int theThirdUpMonitorId=0;
            ThirdUpMonitorProductsDA thirdUpMonitorProductsDA = new ThirdUpMonitorProductsDA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    #region Set Command

                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // The INSERT produces no result set, so the SELECT is the first one;
                    // ExecuteScalar therefore reads the SCOPE_IDENTITY value generated by this
                    // insert.
                    cmd.CommandText = "Insert Into ThirdUpMonitor (ThirdUpMonitorIndex,ThirdUpMonitorName,FewColumn,IsActive,ShowProductPicture,ShowTypeIndex,SlideTimeRefresh,TopTextInMonitor) values (@ThirdUpMonitorIndex,@ThirdUpMonitorName,@FewColumn,@IsActive,@ShowProductPicture,@ShowTypeIndex,@SlideTimeRefresh,@TopTextInMonitor)     select scope_identity() as ThirdUpMonitorId ";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ThirdUpMonitorIndex", ThirdUpMonitorData.ThirdUpMonitorIndex);
                    cmd.Parameters.AddWithValue("@ThirdUpMonitorName", ThirdUpMonitorData.ThirdUpMonitorName);
                    cmd.Parameters.AddWithValue("@FewColumn", ThirdUpMonitorData.FewColumn);
                    cmd.Parameters.AddWithValue("@IsActive", ThirdUpMonitorData.IsActive);
                    cmd.Parameters.AddWithValue("@ShowProductPicture", ThirdUpMonitorData.ShowProductPicture);
                    cmd.Parameters.AddWithValue("@ShowTypeIndex", ThirdUpMonitorData.ShowTypeIndex);
                    cmd.Parameters.AddWithValue("@SlideTimeRefresh", ThirdUpMonitorData.SlideTimeRefresh);
                    cmd.Parameters.AddWithValue("@TopTextInMonitor", ThirdUpMonitorData.TopTextInMonitor);
                    #endregion

                    try
                    {
                        // The connection must be open before BeginTransaction can be called.
                        cn.Open();
                        using (SqlTransaction trn = cn.BeginTransaction())
                        {
                            // A command on a connection with an active transaction has to be
                            // enlisted in it, or SqlClient refuses to execute it.
                            cmd.Transaction = trn;
                            #region ExecuteNonQuery

                            try
                            {
                                object rt2 = cmd.ExecuteScalar();
                                // A null scalar means no id came back, so no child rows are
                                // written.
                                if (rt2 != null)
                                {
                                    theThirdUpMonitorId = Convert.ToInt32(rt2);

                                    // Children need the new id, so they can only be inserted after
                                    // the header. Each child gets that id before its Insert call.
                                    for (int i = 0; i < ThirdUpMonitorData.TheThirdUpMonitorProducts.Count; i++)
                                    {

                                        ThirdUpMonitorData.TheThirdUpMonitorProducts[i].ThirdUpMonitorId = theThirdUpMonitorId;
                                        // Insert rewrites this same command's text and parameters,
                                        // so the header INSERT is gone from cmd after the first
                                        // child.
                                        thirdUpMonitorProductsDA.Insert(ThirdUpMonitorData.TheThirdUpMonitorProducts[i], cmd);
                                    }

                                    // Commit happens only after every child is inserted. An
                                    // exception in any child lands in the catch below, which rolls
                                    // back the header too.
                                    trn.Commit();

                                }
                                else
                                {
                                    theThirdUpMonitorId = 0;


                                    trn.Rollback();
                                    XtraMessageBox.Show("ثبت با خطا مواجهه شد");
                                }





                            }
                            catch (Exception ex)
                            {
                                theThirdUpMonitorId = 0;
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }

                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails, before any transaction
                        // exists, so there is nothing to roll back.
                        theThirdUpMonitorId = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return theThirdUpMonitorId;

        }
        /// <summary>
        /// Returns the header with its products, or null when no row has this id or a query fails.
        /// </summary>
        public ThirdUpMonitorDATA GetByIdByDapper(int ThirdUpMonitorId)
        {   
            ThirdUpMonitorProductsDA thirdUpMonitorProductsDA = new ThirdUpMonitorProductsDA();

            ThirdUpMonitorDATA ThirdUpMonitorData = new ThirdUpMonitorDATA();

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    var Tbl = @" select  ThirdUpMonitorId,ThirdUpMonitorIndex,ThirdUpMonitorName,FewColumn,IsActive,ShowProductPicture, ShowTypeIndex,SlideTimeRefresh,TopTextInMonitor, myTimeStamp  from ThirdUpMonitor  where ThirdUpMonitorId=@ThirdUpMonitorId";

                    // Dapper maps the selected columns onto ThirdUpMonitorDATA properties by name.
                    // FirstOrDefault yields null when no row matches.
                    ThirdUpMonitorData = cn.Query<ThirdUpMonitorDATA>(Tbl, new
                    {
                        @ThirdUpMonitorId = ThirdUpMonitorId
                    }, commandType: CommandType.Text).FirstOrDefault();

                }

                if (ThirdUpMonitorData==null)
                {
                    // Returns null without loading products.
                    return ThirdUpMonitorData;
                }

                // The products are read over their own connection after this one has been
                // disposed.
                ThirdUpMonitorData.TheThirdUpMonitorProducts =
                    thirdUpMonitorProductsDA.GetThirdUpMonitorProductsListByDapper(ThirdUpMonitorId);

            }
            catch (Exception ex)
            {
                
                // Any failure, including in the product load, discards the partly filled object,
                // so callers get null for both not found and error.
                ThirdUpMonitorData = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }




            return ThirdUpMonitorData;
        }
        

        /// <summary>
        /// Same as GetByIdByDapper but looks up by ThirdUpMonitorIndex. The SELECT has no ORDER BY,
        /// so if several rows share the index, which one is returned is not defined.
        /// </summary>
        public ThirdUpMonitorDATA GetByThirdUpMonitorIndex(int ThirdUpMonitorIndex)
        {    
            ThirdUpMonitorProductsDA thirdUpMonitorProductsDA = new ThirdUpMonitorProductsDA();

            ThirdUpMonitorDATA ThirdUpMonitorData = new ThirdUpMonitorDATA();

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    var Tbl = @" select  ThirdUpMonitorId,ThirdUpMonitorIndex,ThirdUpMonitorName,FewColumn,IsActive,ShowProductPicture, ShowTypeIndex,SlideTimeRefresh,TopTextInMonitor,myTimeStamp  from ThirdUpMonitor  where ThirdUpMonitorIndex=@ThirdUpMonitorIndex ";

                    ThirdUpMonitorData = cn.Query<ThirdUpMonitorDATA>(Tbl, new
                    {
                        @ThirdUpMonitorIndex = ThirdUpMonitorIndex
                    }, commandType: CommandType.Text).FirstOrDefault();

                }

                if (ThirdUpMonitorData==null)
                {
                    return ThirdUpMonitorData;
                }

                ThirdUpMonitorData.TheThirdUpMonitorProducts =
                    thirdUpMonitorProductsDA.GetThirdUpMonitorProductsListByDapper(ThirdUpMonitorData.ThirdUpMonitorId);

            }
            catch (Exception ex)
            {
                
                ThirdUpMonitorData = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }




            return ThirdUpMonitorData;
        }


        /// <summary>
        /// Reads the stored myTimeStamp for one row. Returns null when the row does not exist or
        /// the query fails.
        /// </summary>
        private byte[] GetMyTimeStamp(int ThirdUpMonitorId)
        {

            byte[] rt = null;

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    var Tbl = @" select   myTimeStamp  from ThirdUpMonitor  where ThirdUpMonitorId=@ThirdUpMonitorId";

                    rt = cn.Query<byte[]>(Tbl, new
                    {
                        @ThirdUpMonitorId = ThirdUpMonitorId
                    }, commandType: CommandType.Text).FirstOrDefault();

                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }




            return rt;
        }


        /// <summary>
        /// Writes the header and replaces all its products. NetWorkCode ends as 0 on success, 1
        /// when the stored row changed since it was read, and -1 when the row is missing or an
        /// error occurs.
        /// </summary>
        public void Update(ThirdUpMonitorDATA ThirdUpMonitorData, out int NetWorkCode)
        {
            ThirdUpMonitorProductsDA thirdUpMonitorProductsDA = new ThirdUpMonitorProductsDA();
            NetWorkCode = 0;

            #region CmpMyTimeStamp

            byte[] myTimeStamp = GetMyTimeStamp(ThirdUpMonitorData.ThirdUpMonitorId);
            // A null timestamp means the row is gone, or the read failed, so nothing is written.
            if (myTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Loops over the stored timestamp's length and indexes the caller's array with the
            // same positions.
            int rows = myTimeStamp.GetLength(0);

            for (int i = 0; i < rows; i++)
            {
                // Compares the bytes as decimal text. For example, 26 against 27 gives "26" !=
                // "27", so NetWorkCode becomes 1 and the method returns before opening a
                // connection.
                string byte1 = (ThirdUpMonitorData.myTimeStamp.GetValue(i)).ToString();
                string byte2 = (myTimeStamp.GetValue(i)).ToString();

                if (byte1 != byte2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            #endregion

            #region Update

            using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        #region Set Command

                    cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;

                    // Matching on myTimeStamp as well as the id repeats the concurrency check at
                    // write time. A change made after GetMyTimeStamp then updates zero rows.
                    cmd.CommandText=" Update ThirdUpMonitor  set ThirdUpMonitorIndex=@ThirdUpMonitorIndex,ThirdUpMonitorName=@ThirdUpMonitorName,FewColumn=@FewColumn,IsActive=@IsActive,ShowProductPicture=@ShowProductPicture ,ShowTypeIndex=@ShowTypeIndex ,SlideTimeRefresh=@SlideTimeRefresh ,TopTextInMonitor=@TopTextInMonitor  where ThirdUpMonitorId=@ThirdUpMonitorId and myTimeStamp=@myTimeStamp " ;
                    cmd.Parameters.Clear();
                    
                        cmd.Parameters.AddWithValue("@ThirdUpMonitorIndex",ThirdUpMonitorData.ThirdUpMonitorIndex);
                        cmd.Parameters.AddWithValue("@ThirdUpMonitorName",ThirdUpMonitorData.ThirdUpMonitorName);
                        cmd.Parameters.AddWithValue("@FewColumn",ThirdUpMonitorData.FewColumn);
                        cmd.Parameters.AddWithValue("@IsActive",ThirdUpMonitorData.IsActive);
                        cmd.Parameters.AddWithValue("@ShowProductPicture", ThirdUpMonitorData.ShowProductPicture);
                    cmd.Parameters.AddWithValue("@ShowTypeIndex", ThirdUpMonitorData.ShowTypeIndex);
                    cmd.Parameters.AddWithValue("@SlideTimeRefresh", ThirdUpMonitorData.SlideTimeRefresh);
                    cmd.Parameters.AddWithValue("@TopTextInMonitor", ThirdUpMonitorData.TopTextInMonitor);
                    cmd.Parameters.AddWithValue("@ThirdUpMonitorId",ThirdUpMonitorData.ThirdUpMonitorId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", ThirdUpMonitorData.myTimeStamp);
                    #endregion

                    try
                        {
                            cn.Open();

                            using (SqlTransaction trn = cn.BeginTransaction())
                            {
                                cmd.Transaction = trn;

                                #region ExecuteNonQuery

                                try
                                {
                                    // Zero affected rows means the id or timestamp no longer
                                    // matches, and it is reported as code 1 like the byte
                                    // comparison.
                                    if (cmd.ExecuteNonQuery() == 0)
                                    {
                                        NetWorkCode = 1;
                                        trn.Rollback();
                                        return;
                                    }
                                    // Old products are deleted and the current list is inserted
                                    // again, all through cmd, so they stay inside this
                                    // transaction.
                                    thirdUpMonitorProductsDA.Delete(ThirdUpMonitorData.ThirdUpMonitorId, cmd);

                                    for (int i = 0; i < ThirdUpMonitorData.TheThirdUpMonitorProducts.Count; i++)
                                    {

                                    // Each product is stamped with the parent id before insert,
                                    // overwriting any id it already had.
                                    ThirdUpMonitorData.TheThirdUpMonitorProducts[i].ThirdUpMonitorId = ThirdUpMonitorData.ThirdUpMonitorId;
                                        thirdUpMonitorProductsDA.Insert(ThirdUpMonitorData.TheThirdUpMonitorProducts[i],cmd);
                                    }

                                    trn.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // Any failure undoes the header update as well as the product
                                    // changes.
                                    trn.Rollback();
                                    NetWorkCode = -1;
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                }

                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            // Open or BeginTransaction failed, so there is no transaction to roll
                            // back.
                            NetWorkCode = -1;
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    

                    }
            }
            #endregion
        }

        /// <summary>
        /// Deletes the products and then the header in one transaction. Returns true once the
        /// commit succeeds, including when no row had this id.
        /// </summary>
        public bool Delete(int ThirdUpMonitorId)
        {
            bool rt = false;
            ThirdUpMonitorProductsDA thirdUpMonitorProductsDA = new ThirdUpMonitorProductsDA();

            #region MyCode

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                try
                {
                    cn.Open();

                    using (SqlTransaction trn = cn.BeginTransaction())
                    {
                        #region MyCode

                        try
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = cn;
                                cmd.Transaction = trn;
                                cmd.CommandType = CommandType.Text;
       
                                // The child rows are removed first, through the same command, so
                                // both deletes share trn.
                                thirdUpMonitorProductsDA.Delete(ThirdUpMonitorId, cmd);
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = "Delete From ThirdUpMonitor where ThirdUpMonitorId=@ThirdUpMonitorId";
                                // The child Delete left its own @ThirdUpMonitorId parameter on
                                // cmd. Clearing avoids adding a duplicate parameter name.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ThirdUpMonitorId", ThirdUpMonitorId);
                                cmd.ExecuteNonQuery();
                                trn.Commit();
                                rt = true;
                            
                            }

                        }
                        catch (Exception ex)
                        {
                            // Rolls back the child delete as well, so rt stays false.
                            trn.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }



                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }

            }


            #endregion


            return rt;


        }

        #endregion
    }
}
