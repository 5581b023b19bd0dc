/*
 * Provides SQL Server data access for product menu rows in dbo.PPC_ProductMenu and, through
 * PPC_ProductMenuItemDA, for the item rows that belong to each menu. Every method opens its own
 * short-lived connection from the connection string captured in the constructor. Methods that
 * change both tables run one transaction and pass their command, which carries it, to
 * PPC_ProductMenuItemDA. Errors are mostly caught and shown in a DevExpress message box, and the
 * caller learns of them only through a sentinel return value. Update first calls GetById and
 * compares row versions before it writes.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class PPC_ProductMenuDA
    {


        /// <summary>
        /// Connection string used by every method; it is read once, so a later change to the source
        /// does not reach an existing instance.
        /// </summary>
        string _ConSTR;

        public PPC_ProductMenuDA()
        {
            // Copies the static connection string from the splash form, so that value must be set
            // before any instance is created.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;

        }


        #region " Select "


        /// <summary>
        /// Loads one menu and its items, returning null when no row matches, when the query fails
        /// or when loading the items fails.
        /// </summary>
        public Welvevik.MODEL.DATA.PPC_ProductMenuDATA GetById(int PPC_ProductMenuId)
        {
            Welvevik.MODEL.DATA.PPC_ProductMenuDATA PPC_ProductMenuData = new Welvevik.MODEL.DATA.PPC_ProductMenuDATA();

            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSQLComm = new SqlCommand())
                {
                    objSQLComm.Connection = objConn;
                    objSQLComm.CommandType = System.Data.CommandType.Text;
                    // myTimeStamp is selected so that Update can compare it with the version the
                    // caller holds.
                    objSQLComm.CommandText = "SELECT     PPC_ProductMenuId, TabName, TabOrder, IsActive , myTimeStamp ,Shenaseh,PPC_ProductMenuCategoryId  FROM         dbo.PPC_ProductMenu  where PPC_ProductMenuId=@PPC_ProductMenuId";
                    objSQLComm.Parameters.Clear();
                    objSQLComm.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader dr = objSQLComm.ExecuteReader())
                        {
                            // Returning here leaves the using blocks at once, so the item list is
                            // never loaded for an id that does not exist.
                            if (!dr.Read())
                                return null;
                            // Ordinals are resolved once by column name so that each later read
                            // and null test uses the same index.
                            int TabNameIndex = dr.GetOrdinal("TabName");
                            int TabOrderIndex = dr.GetOrdinal("TabOrder");
                            int IsActiveIndex = dr.GetOrdinal("IsActive");
                            int myTimeStampIndex = dr.GetOrdinal("myTimeStamp");
                            int ShenasehIndex = dr.GetOrdinal("Shenaseh");
                            int PPC_ProductMenuCategoryIdIndex = dr.GetOrdinal("PPC_ProductMenuCategoryId");


                            // The id comes from the argument rather than the reader, since the
                            // WHERE clause makes them equal.
                            PPC_ProductMenuData.PPC_ProductMenuId = PPC_ProductMenuId;
                            // A NULL column leaves the matching property at its default value
                            // instead of throwing.
                            if (!dr.IsDBNull(TabNameIndex))
                            {
                                PPC_ProductMenuData.TabName = Convert.ToString(dr[TabNameIndex]);
                            }
                            if (!dr.IsDBNull(TabOrderIndex))
                            {
                                // This is a direct cast rather than Convert, so it succeeds only
                                // when the column comes back as a 32-bit int.
                                PPC_ProductMenuData.TabOrder = (int)dr[TabOrderIndex];
                            }
                            if (!dr.IsDBNull(IsActiveIndex))
                            {
                                PPC_ProductMenuData.IsActive = Convert.ToBoolean(dr[IsActiveIndex]);
                            }
                            if (!dr.IsDBNull(myTimeStampIndex))
                            {
                                // The row version is kept as raw bytes; Update compares it byte by
                                // byte and sends it back as a parameter.
                                PPC_ProductMenuData.MyTimeStamp = (byte[])(dr[myTimeStampIndex]);
                            }
                            if (!dr.IsDBNull(ShenasehIndex))
                            {
                                PPC_ProductMenuData.Shenaseh = Convert.ToInt32(dr[ShenasehIndex]);
                            }
                            if (!dr.IsDBNull(PPC_ProductMenuCategoryIdIndex))
                            {
                                PPC_ProductMenuData.PPC_ProductMenuCategoryId = Convert.ToInt32(dr[PPC_ProductMenuCategoryIdIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Nulling the result here makes the item load below throw on the null
                        // reference, which the second catch turns back into null.
                        PPC_ProductMenuData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Items are loaded after the first connection has been disposed, so two connections
            // are never open here at once.
            try
            {
                PPC_ProductMenuItemDA ThePPC_ProductMenuItemOBJ = new PPC_ProductMenuItemDA();
                // The item list is filled by menu id and attached to the returned object.
                PPC_ProductMenuData.ThePPC_ProductMenuItem = ThePPC_ProductMenuItemOBJ.FillInvoiceList(PPC_ProductMenuData.PPC_ProductMenuId);


            }
            catch (Exception)
            {
                PPC_ProductMenuData = null;
            }
            return PPC_ProductMenuData;
        }




        #endregion

        #region " Insert "

        /// <summary>
        /// Inserts the menu row only, without its items, through a stored procedure and returns the
        /// value from its first result column as the new id, or 0 after a failure.
        /// </summary>
        public int Insert(Welvevik.MODEL.DATA.PPC_ProductMenuDATA PPC_ProductMenuData)
        {
            int Id = 0;

            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSQLComm = new SqlCommand())
                {
                    objSQLComm.Connection = objConn;
                    objSQLComm.CommandType = System.Data.CommandType.StoredProcedure;
                    objSQLComm.CommandText = "InsertToPPC_ProductMenu";
                    objSQLComm.Parameters.Clear();
                    objSQLComm.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuData.PPC_ProductMenuCategoryId);
                    objSQLComm.Parameters.AddWithValue("@TabName", PPC_ProductMenuData.TabName);
                    objSQLComm.Parameters.AddWithValue("@TabOrder", PPC_ProductMenuData.TabOrder);
                    objSQLComm.Parameters.AddWithValue("@IsActive", PPC_ProductMenuData.IsActive);
                    objSQLComm.Parameters.AddWithValue("@Shenaseh", PPC_ProductMenuData.Shenaseh);


                    try
                    {
                        objConn.Open();
                        // ExecuteScalar reads the first column of the first row the procedure
                        // returns; if the call fails, Id keeps 0, which is the failure signal.
                        Id = Convert.ToInt32(objSQLComm.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Id;
        }
        #endregion

        /// <summary>
        /// درج منو همراه با محتویات منو
        /// </summary>
        /// <param name="PPC_ProductMenuData">کلاس داده منو</param>
        /// <returns>کد سیستمی منو</returns>
        public int Insert2(Welvevik.MODEL.DATA.PPC_ProductMenuDATA PPC_ProductMenuData)
        {
            // Starting at 0 lets callers treat 0 as failure, whether the connection could not open
            // or the transaction was rolled back.
            int Id = 0;
            PPC_ProductMenuItemDA PPC_ProductMenuItemDAOBJ = new PPC_ProductMenuItemDA();

            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSQLComm = new SqlCommand())
                {
                    objSQLComm.Connection = objConn;
                    objSQLComm.CommandType = System.Data.CommandType.StoredProcedure;
                    objSQLComm.CommandText = "InsertToPPC_ProductMenu";
                    objSQLComm.Parameters.Clear();
                    objSQLComm.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuData.PPC_ProductMenuCategoryId);
                    objSQLComm.Parameters.AddWithValue("@TabName", PPC_ProductMenuData.TabName);
                    objSQLComm.Parameters.AddWithValue("@TabOrder", PPC_ProductMenuData.TabOrder);
                    objSQLComm.Parameters.AddWithValue("@IsActive", PPC_ProductMenuData.IsActive);
                    objSQLComm.Parameters.AddWithValue("@Shenaseh", PPC_ProductMenuData.Shenaseh);


                    try
                    {
                        objConn.Open();
                        // The menu insert and all item inserts share this transaction, so either
                        // the menu and every item are stored or none are.
                        using (SqlTransaction Trans = objConn.BeginTransaction())
                        {
                            // Setting the transaction on the command matters because the same
                            // command object is passed to the item inserts below.
                            objSQLComm.Transaction = Trans;
                            try
                            {
                                Id = Convert.ToInt32(objSQLComm.ExecuteScalar());
                                // Each item gets the new menu id before it is inserted; with an
                                // empty item list only the menu row is written. The loop reads
                                // Count directly, so the list must not be null.
                                for (int i = 0; i < PPC_ProductMenuData.ThePPC_ProductMenuItem.Count; i++)
                                {
                                    PPC_ProductMenuData.ThePPC_ProductMenuItem[i].PPC_ProductMenuId = Id;
                                    PPC_ProductMenuItemDAOBJ.Insert(PPC_ProductMenuData.ThePPC_ProductMenuItem[i], objSQLComm);
                                }

                                Trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Resetting to 0 hides the id already returned by ExecuteScalar,
                                // because the rollback removes that row.
                                Id = 0;
                                Trans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Id;
        }

        /// <summary>
        /// Empties both menu tables and resets their identity counters in one transaction,
        /// returning true only after commit.
        /// </summary>
        public bool TruncatePPC_ProductMenu()
        {

            bool Result = false;

            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSQLComm = new SqlCommand())
                {
                    objSQLComm.Connection = objConn;
                    objSQLComm.CommandType = System.Data.CommandType.Text;
                    // Items are deleted before menus so that no item row is left pointing at a
                    // menu that has been removed.
                    objSQLComm.CommandText = "Delete From dbo.PPC_ProductMenuItem";
                    objSQLComm.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlTransaction Trans = objConn.BeginTransaction())
                        {
                            objSQLComm.Transaction = Trans;
                            try
                            {
                                objSQLComm.ExecuteNonQuery();

                                // Each extra statement uses its own command, but all of them join
                                // the same connection and transaction.
                                using (SqlCommand cmdDelete = new SqlCommand())
                                {
                                    cmdDelete.Transaction = Trans;
                                    cmdDelete.Connection = objConn;
                                    cmdDelete.CommandType = System.Data.CommandType.Text;
                                    cmdDelete.CommandText = "Delete From dbo.PPC_ProductMenu";
                                    cmdDelete.Parameters.Clear();
                                    cmdDelete.ExecuteNonQuery();
                                }

                                using (SqlCommand cmdUpdateReseed1 = new SqlCommand())
                                {
                                    cmdUpdateReseed1.Transaction = Trans;
                                    cmdUpdateReseed1.Connection = objConn;
                                    cmdUpdateReseed1.CommandType = System.Data.CommandType.Text;
                                    // Reseeding to 0 on a table that has held rows makes the next
                                    // inserted row receive identity 1.
                                    cmdUpdateReseed1.CommandText = "DBCC CHECKIDENT('dbo.PPC_ProductMenuItem',RESEED, 0)";
                                    cmdUpdateReseed1.Parameters.Clear();
                                    cmdUpdateReseed1.ExecuteNonQuery();
                                }
                                using (SqlCommand cmdUpdateReseed2 = new SqlCommand())
                                {
                                    cmdUpdateReseed2.Transaction = Trans;
                                    cmdUpdateReseed2.Connection = objConn;
                                    cmdUpdateReseed2.CommandType = System.Data.CommandType.Text;
                                    cmdUpdateReseed2.CommandText = "DBCC CHECKIDENT('dbo.PPC_ProductMenu',RESEED, 0)";
                                    cmdUpdateReseed2.Parameters.Clear();
                                    cmdUpdateReseed2.ExecuteNonQuery();
                                }

                                // Result is set just before commit; if Commit throws, the catch
                                // puts it back to false.
                                Result = true;
                                Trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                Result = false;
                                Trans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }

        #region " Update "

        /// <summary>
        /// Writes changed menu fields under optimistic concurrency. NetWorkCode comes back as 0 on
        /// success, 1 when the row changed since the caller read it, and -1 when the row is gone or
        /// an error occurred.
        /// </summary>
        public void Update(Welvevik.MODEL.DATA.PPC_ProductMenuDATA PPC_ProductMenuData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Rereads the current row so that a stale version can be detected before any write is
            // sent.
            Welvevik.MODEL.DATA.PPC_ProductMenuDATA DBPPC_ProductMenuData = GetById(PPC_ProductMenuData.PPC_ProductMenuId);
            if (DBPPC_ProductMenuData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the two row versions byte by byte, driven by the length of the stored
            // version. For example, if byte 7 is 0x3A in the database but 0x39 in the caller's
            // copy, the method stops with code 1.
            long len = DBPPC_ProductMenuData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < len; i++)
            {
                // The bytes are compared through their string forms; equal bytes give equal
                // strings, so the outcome matches a numeric comparison.
                string s1 = PPC_ProductMenuData.MyTimeStamp.GetValue(i).ToString();
                string s2 = DBPPC_ProductMenuData.MyTimeStamp.GetValue(i).ToString();
                if (s1 != s2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSQLComm = new SqlCommand())
                {
                    objSQLComm.Connection = objConn;
                    objSQLComm.CommandType = System.Data.CommandType.Text;
                    // The WHERE clause repeats the version check in SQL, which catches a change
                    // made between the comparison above and this statement.
                    objSQLComm.CommandText = "update PPC_ProductMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh,  PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId  where PPC_ProductMenuId=@PPC_ProductMenuId and myTimeStamp=@myTimeStamp";
                    objSQLComm.Parameters.Clear();
                    objSQLComm.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuData.PPC_ProductMenuId);
                    objSQLComm.Parameters.AddWithValue("@TabName", PPC_ProductMenuData.TabName);
                    objSQLComm.Parameters.AddWithValue("@TabOrder", PPC_ProductMenuData.TabOrder);
                    objSQLComm.Parameters.AddWithValue("@IsActive", PPC_ProductMenuData.IsActive);
                    objSQLComm.Parameters.AddWithValue("@Shenaseh", PPC_ProductMenuData.Shenaseh);
                    objSQLComm.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuData.PPC_ProductMenuCategoryId);
                    objSQLComm.Parameters.AddWithValue("@myTimeStamp", PPC_ProductMenuData.MyTimeStamp);
                    try
                    {
                        objConn.Open();
                        // Zero affected rows means the id or the version no longer matched, so it
                        // is reported as a conflict (1) rather than as an error.
                        if (objSQLComm.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception during the write is reported as -1, the same code used for
                        // a missing row.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }
        #endregion

        #region " Delete "

        /// <summary>
        /// Deletes one menu and its items in a single transaction and returns true only when both
        /// deletes commit.
        /// </summary>
        public bool Delete(int PPC_ProductMenuId)
        {
            bool Result = false;

            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSQLComm = new SqlCommand())
                {
                    objSQLComm.Connection = objConn;
                    objSQLComm.CommandType = System.Data.CommandType.Text;
                    objSQLComm.CommandText = "Delete From PPC_ProductMenu  where PPC_ProductMenuId=@PPC_ProductMenuId";
                    objSQLComm.Parameters.Clear();
                    objSQLComm.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    try
                    {
                        objConn.Open();

                        using (SqlTransaction Trans = objConn.BeginTransaction())
                        {
                            objSQLComm.Transaction = Trans;
                            try
                            {
                                // The menu row is removed first, then its items are removed
                                // through the same command and transaction.
                                objSQLComm.ExecuteNonQuery();

                                #region ********  PPC_ProductMenuItem   *******
                                PPC_ProductMenuItemDA ThePPC_ProductMenuItemOBJ = new PPC_ProductMenuItemDA();
                                // Passing the command lets PPC_ProductMenuItemDA run its delete
                                // inside this transaction; a failure there rolls back the menu
                                // delete too.
                                ThePPC_ProductMenuItemOBJ.Delete(PPC_ProductMenuId, objSQLComm);


                                #endregion ********  PPC_ProductMenuItem   *******

                                // Result becomes true only after Commit returns, so a failed
                                // commit reaches the catch with Result still false.
                                Trans.Commit();
                                Result = true;
                            }
                            catch (Exception ex)
                            {
                                Result = false;
                                Trans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;

        }
        #endregion




        /// <summary>
        /// Returns summary DTOs for menus whose rows match an optional SQL fragment; unlike the
        /// other methods it rethrows errors after showing them.
        /// </summary>
        public IList<Welvevik.MODEL.DTO.PPC_ProductMenuDTO> FindDTO(string Criteria)
        {
            IList<Welvevik.MODEL.DTO.PPC_ProductMenuDTO> lstDTOObj =
                 new List<Welvevik.MODEL.DTO.PPC_ProductMenuDTO>();
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSQLComm = new SqlCommand())
                {
                    objSQLComm.Connection = objConn;
                    objSQLComm.CommandType = System.Data.CommandType.Text;
                    objSQLComm.CommandText = "SELECT  PPC_ProductMenuId,TabName,TabOrder,IsActive,Shenaseh  FROM   dbo.PPC_ProductMenu";
                    // Criteria is appended to the SQL as is, so a non-empty value must begin with
                    // whitespace, for example " WHERE IsActive = 1"; an empty string returns every
                    // menu.
                    objSQLComm.CommandText = objSQLComm.CommandText + Criteria;
                    objSQLComm.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader dr = objSQLComm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The ordinal is looked up again for every row; only Shenaseh is
                                // checked for NULL before it is read.
                                int ShenasehIndex = dr.GetOrdinal("Shenaseh");

                                Welvevik.MODEL.DTO.PPC_ProductMenuDTO PPC_ProductMenuDTOobj = new Welvevik.MODEL.DTO.PPC_ProductMenuDTO();
                                PPC_ProductMenuDTOobj.PPC_ProductMenuId = Convert.ToInt32(dr["PPC_ProductMenuId"]);
                                PPC_ProductMenuDTOobj.TabName = dr["TabName"].ToString();
                                // TabOrder and IsActive are converted without a NULL check, so a
                                // NULL in either column makes Convert throw and the exception is
                                // rethrown below.
                                PPC_ProductMenuDTOobj.TabOrder = Convert.ToInt32(dr["TabOrder"]);
                                PPC_ProductMenuDTOobj.IsActive = Convert.ToBoolean(dr["IsActive"]);
                                if (!dr.IsDBNull(ShenasehIndex))
                                {
                                    PPC_ProductMenuDTOobj.Shenaseh = Convert.ToInt32(dr[ShenasehIndex]);
                                }
                                lstDTOObj.Add(PPC_ProductMenuDTOobj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message is shown first, and then the exception is rethrown, so
                        // callers still have to handle it.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // An empty list means the query ran but no rows matched.
            return lstDTOObj;
        }





    }
}
