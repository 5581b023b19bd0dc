/*
 * Loads, inserts, updates and deletes one PaziraeeUnitNerkh header row together with its
 * PaziraeeUnitNerkhItem child rows, and runs a joined search that lists headers with their unit
 * and customer data. Each method opens its own SqlConnection from the connection string copied in
 * the constructor. Every write runs the header statement and the PaziraeeUnitNerkhItemDA child
 * calls through one SqlCommand bound to one transaction, so the header and its items commit or
 * roll back together. Update first calls GetById to compare timestamps, and it reports the outcome
 * through an out code. Most failures are shown in a DevExpress message box rather than thrown, and
 * callers detect them through a null result, a 0 id or that code.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class PaziraeeUnitNerkhDA
    {
        /// <summary>
        /// Copied once, so each method builds a new connection from it and no connection is held
        /// between calls.
        /// </summary>
        private string _ConSTR;
        public PaziraeeUnitNerkhDA()
        {
            // Read when the object is constructed, so an instance keeps the value
            // SplashForm.ConStr had at that moment.
            _ConSTR = SplashForm.ConStr;           
        }
        
        /// <summary>
        /// Returns the header with its unit and item list, or null when no row matches or any step
        /// fails. It works in two phases: the header row is read on this connection, and after that
        /// connection is disposed the unit and item rows are loaded by the other DA classes.
        /// </summary>
        public PaziraeeUnitNerkhDATA GetById(int PaziraeeUnitNerkhId)
        {                  
            PaziraeeUnitNerkhDATA itemData = new PaziraeeUnitNerkhDATA();           
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT      PaziraeeUnitId, NerkhDate, myTimeStamp " +
                                            " FROM         dbo.PaziraeeUnitNerkh " +
                                            " where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);
                    try
                    {                       
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // A missing id returns null with no message, while a failure returns
                            // null after showing one.
                            if (!myReader.Read())
                            {
                                return null;
                            }
                            int ordPaziraeeUnitId = myReader.GetOrdinal("PaziraeeUnitId");                        
                            int ordNerkhDate = myReader.GetOrdinal("NerkhDate");
                            int ordmyTimeStamp = myReader.GetOrdinal("myTimeStamp");
                            
                            // The id comes from the argument because the query does not select it.
                            itemData.PaziraeeUnitNerkhId = PaziraeeUnitNerkhId;
                            // A NULL column is skipped, leaving the DATA object's default value,
                            // and that value is then passed to PaziraeeUnitDA.GetById below.
                            if (!myReader.IsDBNull(ordPaziraeeUnitId))
                            {
                                itemData.PaziraeeUnitId = Convert.ToInt32(myReader[ordPaziraeeUnitId]);
                            }
                           
                            if (!myReader.IsDBNull(ordNerkhDate))
                            {
                                itemData.NerkhDate = Convert.ToDateTime(myReader[ordNerkhDate]);
                            }                         
                            if (!myReader.IsDBNull(ordmyTimeStamp))
                            {
                                // The timestamp bytes are kept so Update can compare them and send
                                // them back in its WHERE clause.
                                itemData.MyTimeStamp=(byte[]) myReader[ordmyTimeStamp];
                            }                           
                        }
                    }
                    catch (Exception ex)
                    {
                        itemData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return itemData;
                    }
                }
            }
            // FillPaziraeeUnitNerkhItemList shows its own message and rethrows, so a failure there
            // shows two message boxes and makes this method return null.
            try
            {
                PaziraeeUnitDA PaziraeeUnitDA = new PaziraeeUnitDA();
                itemData.ThePaziraeeUnit = PaziraeeUnitDA.GetById(itemData.PaziraeeUnitId);
                PaziraeeUnitNerkhItemDA PaziraeeUnitNerkhItemDA = new PaziraeeUnitNerkhItemDA();
                itemData.ThePaziraeeUnitNerkhItem = PaziraeeUnitNerkhItemDA.FillPaziraeeUnitNerkhItemList(PaziraeeUnitNerkhId);
            }
            catch (Exception ex)
            {
                itemData = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return itemData;
        }
        /// <summary>
        /// Returns the new header id, or 0 if anything fails. The header and all of its items are
        /// written in a single transaction.
        /// </summary>
        public int Insert(PaziraeeUnitNerkhDATA My_PaziraeeUnitNerkh)
        {
            int PaziraeeUnitNerkhId = 0;
            PaziraeeUnitNerkhItemDA ItemDA = new PaziraeeUnitNerkhItemDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToPaziraeeUnitNerkh";
                    
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@NerkhDate", My_PaziraeeUnitNerkh.NerkhDate);
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnitNerkh.PaziraeeUnitId);
                    try
                    {                      
                        conn.Open();
                        using (SqlTransaction transact = conn.BeginTransaction())
                        {
                            myCommand.Transaction = transact;
                            try
                            {
                                // The new id is the first value returned by the stored procedure,
                                // and it is needed before any item can be linked to the header.
                                PaziraeeUnitNerkhId= Convert.ToInt32(myCommand.ExecuteScalar());
                                
                                // Each item in the caller's list gets the new id written into it
                                // before it is inserted, so after a rollback the items keep an id
                                // that was never committed.
                                for( int i = 0; i < My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem.Count; i++)
                                {
                                    My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[i].PaziraeeUnitNerkhId = PaziraeeUnitNerkhId;
                                    // ItemDA.Insert reuses myCommand, replacing its text and
                                    // parameters but keeping its connection and transaction. For
                                    // that reason the header procedure must run before the loop.
                                    ItemDA.Insert(My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[i], myCommand);
                                }

                                transact.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back here removes the header and any items already
                                // inserted, so no header is left without its items.
                                PaziraeeUnitNerkhId = 0;
                                transact.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures that happen before the transaction exists, such as
                        // opening the connection.
                        PaziraeeUnitNerkhId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return PaziraeeUnitNerkhId;
        }
        /// <summary>
        /// Sets NetWorkCode to 0 on success, 1 when the row changed since the caller read it, and
        /// -1 when the row is missing or an error occurs. Only NerkhDate is updated on the header.
        /// The items are replaced completely by deleting them and then inserting the caller's list.
        /// </summary>
        public void Update(PaziraeeUnitNerkhDATA My_PaziraeeUnitNerkh, out int NetWorkCode)
        {
            PaziraeeUnitNerkhItemDA ItemDA = new PaziraeeUnitNerkhItemDA();
            NetWorkCode = 0;
            // Reloads the stored row so its timestamp can be compared before any transaction is
            // opened.
            PaziraeeUnitNerkhDATA SearchedPaziraeeUnitNerkh = GetById(My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId);
            if (SearchedPaziraeeUnitNerkh == null)
            {
                NetWorkCode = -1;
                return;
            }

            //دستورات چک نامیستپ
            int len = SearchedPaziraeeUnitNerkh.MyTimeStamp.GetLength(0);
            // Compares the bytes one by one, by their string values, over the stored timestamp's
            // length. For example, a caller byte of 3 against a stored byte of 4 gives "3" versus
            // "4", so the method returns code 1 without writing anything.
            for (int i = 0; i < len; i++)
            {
                String MyStrTimeStamp = My_PaziraeeUnitNerkh.MyTimeStamp.GetValue(i).ToString();
                String SearchedStrTimeStamp = SearchedPaziraeeUnitNerkh.MyTimeStamp.GetValue(i).ToString();
                if (MyStrTimeStamp != SearchedStrTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Matching on myTimeStamp guards the update a second time, in case the row
                    // changed after the check above.
                    myCommand.CommandText = "update PaziraeeUnitNerkh set NerkhDate=@NerkhDate" +                                          
                                          "  where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId and myTimeStamp=@myTimeStamp";
                    
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId);
                    myCommand.Parameters.AddWithValue("@NerkhDate", My_PaziraeeUnitNerkh.NerkhDate);
                    myCommand.Parameters.AddWithValue("@myTimeStamp", My_PaziraeeUnitNerkh.MyTimeStamp);
  
                    try
                    {
                        conn.Open();
                        using (SqlTransaction transact = conn.BeginTransaction())
                        {
                            myCommand.Transaction = transact;
                            try
                            { 
                                // Zero affected rows means the timestamp or the row no longer
                                // matches. This is reported as conflict code 1, and the
                                // transaction is rolled back before returning.
                                if (myCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    transact.Rollback();
                                    return;
                                }
                                // Delete and Insert overwrite myCommand, so the header update has
                                // to come first. All of these statements share one transaction.
                                ItemDA.Delete(My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId, myCommand);
                                for( int i = 0; i < My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem.Count; i++)
                                {
                                    My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[i].PaziraeeUnitNerkhId = My_PaziraeeUnitNerkh.PaziraeeUnitNerkhId;
                                    ItemDA.Insert(My_PaziraeeUnitNerkh.ThePaziraeeUnitNerkhItem[i], myCommand);
                                }
                                transact.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure rolls back the header update and the item
                                // replacement together.
                                NetWorkCode = -1;
                                transact.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the header row and then all of its items in one transaction. Nothing is
        /// returned, and a failure is shown only as a message.
        /// </summary>
        public void Delete(int PaziraeeUnitNerkhId)
        {
            PaziraeeUnitNerkhItemDA ItemDA = new PaziraeeUnitNerkhItemDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Delete From PaziraeeUnitNerkh " +
                                          "  where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);                   
                    try
                    {
                        conn.Open();
                        using (SqlTransaction transact = conn.BeginTransaction())
                        {
                            myCommand.Transaction = transact;
                            try
                            {
                                // The affected row count is ignored, so an unknown id still runs
                                // the item delete and commits.
                                myCommand.ExecuteNonQuery();
                                ItemDA.Delete(PaziraeeUnitNerkhId, myCommand);
                                 transact.Commit();
                            }
                            catch (Exception ex)
                            {
                                transact.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Criteria is appended verbatim after the FROM and JOIN clauses, so it has to be SQL text
        /// such as a WHERE or ORDER BY clause.
        /// </summary>
        public IList<PaziraeeUnitNerkhDTO> FindDTO(String Criteria)
        {
            IList<PaziraeeUnitNerkhDTO> myList = new List<PaziraeeUnitNerkhDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // The inner join with the items drops headers that have no items, and DISTINCT
                    // folds the one-row-per-item repeats into one row per header. The LEFT JOIN
                    // keeps units with no matching customer, and for those ModirName is NULL and
                    // is left unset.
                    myCommand.CommandText = "SELECT  DISTINCT TOP (100) PERCENT " +
                                            "  dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId, dbo.PaziraeeUnitNerkh.NerkhDate, " +
                                            "dbo.PaziraeeUnit.UnitName, dbo.Customer.FullName AS ModirName,     " +
                                            "  dbo.PaziraeeUnit.DegreeGroup, dbo.PaziraeeUnit.Address   " +
                                            " FROM         dbo.PaziraeeUnitNerkh INNER JOIN "+
                                            "      dbo.PaziraeeUnitNerkhItem ON dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId = dbo.PaziraeeUnitNerkhItem.PaziraeeUnitNerkhId INNER JOIN "+
                                            "      dbo.PaziraeeUnit ON dbo.PaziraeeUnitNerkh.PaziraeeUnitId = dbo.PaziraeeUnit.PaziraeeUnitId LEFT OUTER JOIN "+
                                            "      dbo.Customer ON dbo.PaziraeeUnit.MalekId = dbo.Customer.CustomerId ";
                    myCommand.CommandText += Criteria;
                    // No parameters are added, so any values in Criteria must be written into the
                    // text.
                    myCommand.Parameters.Clear();                   
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            int ordPaziraeeUnitNerkhId = myReader.GetOrdinal("PaziraeeUnitNerkhId");                            
                            int ordNerkhDate = myReader.GetOrdinal("NerkhDate");
                            int ordUnitName = myReader.GetOrdinal("UnitName");
                            int ordModirName = myReader.GetOrdinal("ModirName");
                            int ordDegreeGroup = myReader.GetOrdinal("DegreeGroup");
                            int ordAddress = myReader.GetOrdinal("Address");

                            while (myReader.Read())
                            {
                                PaziraeeUnitNerkhDTO ItemDTO = new PaziraeeUnitNerkhDTO();
                              
                                if (!myReader.IsDBNull(ordPaziraeeUnitNerkhId))
                                {
                                    ItemDTO.PaziraeeUnitNerkhId = Convert.ToInt32(myReader[ordPaziraeeUnitNerkhId]);
                                }  
                                if (!myReader.IsDBNull(ordNerkhDate))
                                {
                                    ItemDTO.NerkhDate = Convert.ToDateTime(myReader[ordNerkhDate]);
                                }
                                if (!myReader.IsDBNull(ordUnitName))
                                {
                                    ItemDTO.UnitName = Convert.ToString(myReader[ordUnitName]);
                                }
                                if (!myReader.IsDBNull(ordModirName))
                                {
                                    ItemDTO.ModirName = Convert.ToString(myReader[ordModirName]);
                                }
                                if (!myReader.IsDBNull(ordDegreeGroup))
                                {
                                    ItemDTO.DegreeGroup = Convert.ToString(myReader[ordDegreeGroup]);
                                }
                                if (!myReader.IsDBNull(ordAddress))
                                {
                                    ItemDTO.Address = Convert.ToString(myReader[ordAddress]);
                                }
                               
                                myList.Add(ItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the error and returns the rows read up to that point instead of
                        // throwing.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
    }
}
