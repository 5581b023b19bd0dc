/*
 * Writes and reads the PaziraeeUnitNerkhItem rows that belong to one PaziraeeUnitNerkh header.
 * Insert and Delete open no connection: they reuse a SqlCommand that the caller has already bound
 * to an open connection and transaction, overwriting its type, text and parameters, so the caller
 * must have finished its own statement on that command. The two reading methods open their own
 * connection, map each row into a DATA or DTO object, and on failure show the message and rethrow.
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
    public class PaziraeeUnitNerkhItemDA
    {
        /// <summary>
        /// Used only by the reading methods, because Insert and Delete run on the caller's command.
        /// </summary>
        private string _ConSTR;
        public PaziraeeUnitNerkhItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Runs inside the caller's transaction and handles no errors itself, so a failed
        /// ExecuteNonQuery reaches the caller, which rolls back. ItemData.PaziraeeUnitNerkhId must
        /// already be set, and both Insert and Update in PaziraeeUnitNerkhDA set it just before
        /// calling this method.
        /// </summary>
        public void Insert(PaziraeeUnitNerkhItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToPaziraeeUnitNerkhItem";           
            // Clearing drops the parameters left by the caller's header statement, such as
            // @NerkhDate, which would otherwise be sent to this procedure as well.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", ItemData.PaziraeeUnitNerkhId);
            theCommand.Parameters.AddWithValue("@FoodName", ItemData.FoodName);  
            theCommand.Parameters.AddWithValue("@Sharh", ItemData.Sharh);           
            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);  
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every item of the given header on the caller's command and transaction. Zero
        /// matching rows is not treated as an error, and an exception reaches the caller.
        /// </summary>
        public void Delete(int PaziraeeUnitNerkhId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from PaziraeeUnitNerkhItem" +
                                    " where PaziraeeUnitNerkhId=@PaziraeeUnitNerkhId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the items of one header through a stored procedure, or an empty list when it has
        /// none.
        /// </summary>
        public IList<PaziraeeUnitNerkhItemDATA> FillPaziraeeUnitNerkhItemList(int PaziraeeUnitNerkhId)
        {
            IList<PaziraeeUnitNerkhItemDATA> myList = new List<PaziraeeUnitNerkhItemDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;                   
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "usp_Inv_PaziraeeUnitNerkhItem_GetByPaziraeeUnitNerkhId";
                    myCommand.Parameters.Clear();                    
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitNerkhId", PaziraeeUnitNerkhId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop, so a column missing
                            // from the procedure's result throws and goes to the catch below.
                            int ordPaziraeeUnitNerkhItemId = myReader.GetOrdinal("PaziraeeUnitNerkhItemId");
                            int ordPaziraeeUnitNerkhId = myReader.GetOrdinal("PaziraeeUnitNerkhId");                           
                            int ordFoodName = myReader.GetOrdinal("FoodName");
                            int ordSharh = myReader.GetOrdinal("Sharh");
                            int ordPrice = myReader.GetOrdinal("Price");
                  
                            while (myReader.Read())
                            {
                                PaziraeeUnitNerkhItemDATA ItemData = new PaziraeeUnitNerkhItemDATA();
                                // A NULL column is skipped, leaving the DATA object's default
                                // value.
                                if (!myReader.IsDBNull(ordPaziraeeUnitNerkhItemId))
                                {
                                    ItemData.PaziraeeUnitNerkhItemId = Convert.ToInt32(myReader[ordPaziraeeUnitNerkhItemId]);
                                }
                                if (!myReader.IsDBNull(ordPaziraeeUnitNerkhId))
                                {
                                    ItemData.PaziraeeUnitNerkhId = Convert.ToInt32(myReader[ordPaziraeeUnitNerkhId]);
                                }
                                if (!myReader.IsDBNull(ordFoodName))
                                {
                                    ItemData.FoodName = Convert.ToString(myReader[ordFoodName]);
                                }
                                if (!myReader.IsDBNull(ordSharh))
                                {
                                    ItemData.Sharh = Convert.ToString(myReader[ordSharh]);
                                }
                                if (!myReader.IsDBNull(ordPrice))
                                {
                                    ItemData.Price = Convert.ToDecimal(myReader[ordPrice]);
                                }
                                
                                myList.Add(ItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rethrows after showing the message, so GetById in PaziraeeUnitNerkhDA
                        // catches the failure, shows a second message and returns null.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Returns one flat row per item, with its header and unit ids. Items whose header or unit
        /// row is missing are dropped by the inner joins.
        /// </summary>
        public IList<PaziraeeUnitNerkhItemDTO> FindDTO(String Criteria)
        {
            IList<PaziraeeUnitNerkhItemDTO> myList = new List<PaziraeeUnitNerkhItemDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.PaziraeeUnit.PaziraeeUnitId, dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId, " +
                                            "dbo.PaziraeeUnitNerkhItem.PaziraeeUnitNerkhItemId, " +
                                            " dbo.PaziraeeUnitNerkhItem.FoodName, dbo.PaziraeeUnitNerkhItem.Sharh, dbo.PaziraeeUnitNerkhItem.Price " +
                                            " FROM         dbo.PaziraeeUnit INNER JOIN " +
                                            " dbo.PaziraeeUnitNerkh ON dbo.PaziraeeUnit.PaziraeeUnitId = dbo.PaziraeeUnitNerkh.PaziraeeUnitId INNER JOIN " +
                                            " dbo.PaziraeeUnitNerkhItem ON dbo.PaziraeeUnitNerkh.PaziraeeUnitNerkhId = dbo.PaziraeeUnitNerkhItem.PaziraeeUnitNerkhId ";
                    // Appended verbatim with no parameters, so Criteria must carry a complete
                    // clause such as a WHERE with its values written in.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();                   
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            int ordPaziraeeUnitId = myReader.GetOrdinal("PaziraeeUnitId");
                            int ordPaziraeeUnitNerkhId = myReader.GetOrdinal("PaziraeeUnitNerkhId");
                            int ordPaziraeeUnitNerkhItemId = myReader.GetOrdinal("PaziraeeUnitNerkhItemId");
                            int ordFoodName = myReader.GetOrdinal("FoodName");
                            int ordSharh = myReader.GetOrdinal("Sharh");
                            int ordPrice = myReader.GetOrdinal("Price");
  
                            // Unlike the header search, there is no DISTINCT, so each item row
                            // appears once.
                            while (myReader.Read())
                            {
                                PaziraeeUnitNerkhItemDTO ItemDTO = new PaziraeeUnitNerkhItemDTO();

                                if (!myReader.IsDBNull(ordPaziraeeUnitId))
                                {
                                    ItemDTO.PaziraeeUnitId = Convert.ToInt32(myReader[ordPaziraeeUnitId]);
                                }
                                if (!myReader.IsDBNull(ordPaziraeeUnitNerkhId))
                                {
                                    ItemDTO.PaziraeeUnitNerkhId =Convert.ToInt32( myReader[ordPaziraeeUnitNerkhId]);
                                }
                                if (!myReader.IsDBNull(ordPaziraeeUnitNerkhItemId))
                                {
                                    ItemDTO.PaziraeeUnitNerkhItemId = Convert.ToInt32(myReader[ordPaziraeeUnitNerkhItemId]);
                                }
                                if (!myReader.IsDBNull(ordFoodName))
                                {
                                    ItemDTO.FoodName = Convert.ToString(myReader[ordFoodName]);
                                }
                                if (!myReader.IsDBNull(ordSharh))
                                {
                                    ItemDTO.Sharh = Convert.ToString(myReader[ordSharh]);
                                }
                                if (!myReader.IsDBNull(ordPrice))
                                {
                                    ItemDTO.Price = Convert.ToDecimal(myReader[ordPrice]);
                                }
                            
                                myList.Add(ItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Unlike the header FindDTO, this search rethrows, so callers get the
                        // exception instead of a partial list.
                        throw;
                    }
                }
            }
            return myList;
        }
    }
}
