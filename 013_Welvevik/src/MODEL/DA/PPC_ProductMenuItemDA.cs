/*
 * Reads and writes PPC_ProductMenuItem rows. Each row ties a menu id and a button number to a
 * Product_Anbar id, along with a product code, a short name and two flags. Methods that open their
 * own connection use the string captured at construction, catch exceptions from the database work,
 * and show the message in a DevExpress box instead of rethrowing. The overloads that take a
 * SqlCommand run on the caller's command, so the caller supplies the connection and any
 * transaction, and exceptions reach the caller. FillInvoiceList and the two single-row readers
 * first read their rows and close the connection, then attach the linked Product_Anbar through
 * Product_AnbarDA.GetByIdByDapper.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class PPC_ProductMenuItemDA
    {
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr in the constructor; an instance
        /// keeps that value even if SplashForm.ConStr is later reassigned.
        /// </summary>
        string _ConSTR;
        public PPC_ProductMenuItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the items of one menu in the order the stored procedure yields them. Each item
        /// is then completed with its Product_Anbar, at one extra lookup per row: 12 items cost 12
        /// calls after the reader closes. On a database error the message is shown and the method
        /// carries on with whatever rows were read before the failure, possibly none.
        /// </summary>
        public IList<PPC_ProductMenuItemDATA> FillInvoiceList(int PPC_ProductMenuId)
        {
            // Created before the query but used only in the loop after the connection has been
            // disposed.
            Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();
            IList<PPC_ProductMenuItemDATA> outObject = new List<PPC_ProductMenuItemDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "usp_Inv_PPC_ProductMenuItem_GetByPPC_ProductMenuId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                PPC_ProductMenuItemDATA InvoiceItem = new PPC_ProductMenuItemDATA();
                                // Ordinals are resolved again for every row. If the procedure
                                // stops returning one of these columns, GetOrdinal throws
                                // IndexOutOfRangeException, which lands in the catch below.
                                int PPC_ProductMenuItemId = myReader.GetOrdinal("PPC_ProductMenuItemId");
                                int ButtonNO = myReader.GetOrdinal("ButtonNo");
                                int ProductID = myReader.GetOrdinal("Product_AnbarID");
                                int ProductMinName = myReader.GetOrdinal("ProductMinName");
                                int ProductCode = myReader.GetOrdinal("ProductCode");
                                int IsActive = myReader.GetOrdinal("IsActive");
                                int HasOtherKitchen = myReader.GetOrdinal("HasOtherKitchen");
                                // The menu id comes from the argument and is not read from the
                                // row.
                                InvoiceItem.PPC_ProductMenuId = PPC_ProductMenuId;
                                // A NULL column is skipped, so the matching property keeps its
                                // default; for example, a NULL ButtonNo stays 0.
                                if (!myReader.IsDBNull(PPC_ProductMenuItemId))
                                {
                                    InvoiceItem.PPC_ProductMenuItemId =
                                      Convert.ToInt32(myReader[PPC_ProductMenuItemId]);
                                }

                                if (!myReader.IsDBNull(ButtonNO))
                                {
                                    InvoiceItem.ButtonNo =
                                    Convert.ToInt32(myReader[ButtonNO]);
                                }
                                if (!myReader.IsDBNull(ProductID))
                                {
                                    InvoiceItem.Product_AnbarID =
                                      Convert.ToInt32(myReader[ProductID]);
                                }
                                if (!myReader.IsDBNull(ProductCode))
                                {
                                    InvoiceItem.ProductCode =
                                      Convert.ToString(myReader[ProductCode]);
                                }
                                if (!myReader.IsDBNull(ProductMinName))
                                {
                                    InvoiceItem.ProductMinName =
                                      Convert.ToString(myReader[ProductMinName]);
                                }
                                if (!myReader.IsDBNull(IsActive))
                                {
                                    InvoiceItem.IsActive =
                                      Convert.ToBoolean(myReader[IsActive]);
                                }
                                if (!myReader.IsDBNull(HasOtherKitchen))
                                {
                                    InvoiceItem.HasOtherKitchen =
                                      Convert.ToBoolean(myReader[HasOtherKitchen]);
                                }
                                // Add To List
                                outObject.Add(InvoiceItem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is not rethrown. Items added before the failing row stay
                        // in the list and still get their Product_Anbar below.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Runs after the using blocks have closed the connection, so these lookups never
            // overlap the open reader. An item whose Product_AnbarID column was NULL is looked up
            // with the default id 0.
            for (int i = 0; i < outObject.Count; i++)
            {
                outObject[i].TheProduct_Anbar =
                  myProduct_AnbarDA.GetByIdByDapper(outObject[i].Product_AnbarID);
            }
            return outObject;
        }

        /// <summary>
        /// Returns a DataSet whose table "PPC_ProductMenuItem" holds ProductId and ProductName for
        /// each item of the menu, ordered by PPC_ProductMenuItemId. The inner joins drop any item
        /// whose Product_Anbar or Product row is missing. On error the message is shown and the
        /// DataSet is returned as it stands, possibly without that table.
        /// </summary>
        public DataSet FindAllProduct(int PPC_ProductMenuId)
        {
            DataSet outObject = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row; the outer ORDER BY is what fixes the row
                    // order.
                    myCommand.CommandText =
                      " SELECT     TOP (100) PERCENT dbo.Product_Anbar.ProductId, dbo.Product.ProductName " +
                        " FROM         dbo.PPC_ProductMenuItem INNER JOIN " +
                        "      dbo.Product_Anbar ON dbo.PPC_ProductMenuItem.Product_AnbarID = dbo.Product_Anbar.Product_AnbarId INNER JOIN " +
                        "      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                        " WHERE     (dbo.PPC_ProductMenuItem.PPC_ProductMenuId = @PPC_ProductMenuId) " +
                        " ORDER BY dbo.PPC_ProductMenuItem.PPC_ProductMenuItemId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    try
                    {
                        // The connection is opened here, so Fill leaves it open; the using block
                        // closes it.
                        myConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand))
                        {
                            myAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(outObject, "PPC_ProductMenuItem");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return outObject;
        }

        /// <summary>
        /// Deletes every row with this menu and button pair. No match is not an error and nothing
        /// happens. Failures are only shown in a message, so the caller cannot tell whether the
        /// delete took place.
        /// </summary>
        public void Delete(int PPC_ProductMenuId, int ButtonNo)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "delete from PPC_ProductMenuItem where PPC_ProductMenuId=@PPC_ProductMenuId AND ButtonNo=@ButtonNo";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuId",
                      PPC_ProductMenuId);
                    myCommand.Parameters.AddWithValue("@ButtonNo",
                      ButtonNo);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Removes all items of a menu using the caller's command. Its Connection must already be
        /// open and its Transaction set if one is in use. CommandText and parameters are
        /// overwritten, so the same command can be reused for the next call, such as the
        /// transactional Insert below. Exceptions propagate.
        /// </summary>
        public void Delete(int PPC_ProductMenuId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from PPC_ProductMenuItem where PPC_ProductMenuId=@PPC_ProductMenuId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one item. The return value is true when the insert failed and false when it
        /// succeeded.
        /// </summary>
        public bool Insert(PPC_ProductMenuItemDATA myPPC_ProductMenuItemData)
        {
            bool haveError = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // PPC_ProductMenuItemId is not supplied, so the table must provide it. The new
                    // id is not read back into the DATA object.
                    myCommand.CommandText = " Insert Into PPC_ProductMenuItem  (PPC_ProductMenuId,ButtonNo,Product_AnbarID,ProductCode, ProductMinName,IsActive,HasOtherKitchen) " +
                                            " values  (@PPC_ProductMenuId,@ButtonNo,@Product_AnbarID,@ProductCode, @ProductMinName,@IsActive,@HasOtherKitchen)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuId",
                      myPPC_ProductMenuItemData.PPC_ProductMenuId);
                    myCommand.Parameters.AddWithValue("@ButtonNo",
                      myPPC_ProductMenuItemData.ButtonNo);
                    myCommand.Parameters.AddWithValue("@Product_AnbarID",
                      myPPC_ProductMenuItemData.Product_AnbarID);
                    myCommand.Parameters.AddWithValue("@ProductCode",
                      myPPC_ProductMenuItemData.ProductCode);
                    myCommand.Parameters.AddWithValue("@ProductMinName",
                      myPPC_ProductMenuItemData.ProductMinName);
                    myCommand.Parameters.AddWithValue("@IsActive",
                      myPPC_ProductMenuItemData.IsActive);
                    myCommand.Parameters.AddWithValue("@HasOtherKitchen",
                      myPPC_ProductMenuItemData.HasOtherKitchen);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Set only when Open or ExecuteNonQuery throws; the message is shown and
                        // the false default is replaced.
                        haveError = true;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return haveError;
        }

        /// <summary>
        /// Same insert as above, run on the caller's open command so it can share a transaction
        /// with the transactional Delete. Exceptions propagate, and there is no return value.
        /// </summary>
        public void Insert(PPC_ProductMenuItemDATA myPPC_ProductMenuItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into PPC_ProductMenuItem  (PPC_ProductMenuId,ButtonNo,Product_AnbarID,ProductCode, ProductMinName,IsActive,HasOtherKitchen) " +
                                                                        " values  (@PPC_ProductMenuId,@ButtonNo,@Product_AnbarID,@ProductCode, @ProductMinName,@IsActive,@HasOtherKitchen)";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PPC_ProductMenuId", myPPC_ProductMenuItemData.PPC_ProductMenuId);
            theCommand.Parameters.AddWithValue("@ButtonNo", myPPC_ProductMenuItemData.ButtonNo);
            theCommand.Parameters.AddWithValue("@Product_AnbarID", myPPC_ProductMenuItemData.Product_AnbarID);
            theCommand.Parameters.AddWithValue("@ProductCode", myPPC_ProductMenuItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@ProductMinName", myPPC_ProductMenuItemData.ProductMinName);
            theCommand.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuItemData.IsActive);
            theCommand.Parameters.AddWithValue("@HasOtherKitchen", myPPC_ProductMenuItemData.HasOtherKitchen);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Criteria is appended directly to the SELECT text and no parameters are bound. It must be
        /// a complete SQL tail that starts with whitespace, such as " WHERE PPC_ProductMenuId = 5
        /// ORDER BY ButtonNo". An empty string returns every row.
        /// </summary>
        public IList<PPC_ProductMenuItemDTO> FindDTO(string Criteria)
        {
            IList<PPC_ProductMenuItemDTO> theDTOList = new List<PPC_ProductMenuItemDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // ISNULL turns a NULL HasOtherKitchen into 0, so Convert.ToBoolean sees false
                    // instead of DBNull, which would throw. The other columns have no such guard:
                    // a NULL ButtonNo makes Convert.ToInt32 throw InvalidCastException, and the
                    // loop stops at that row.
                    myCommand.CommandText =
                        "SELECT     PPC_ProductMenuItemId, PPC_ProductMenuId, ButtonNo, Product_AnbarID, ProductCode, ProductMinName, " +
                        " IsActive ,ISNULL(HasOtherKitchen,0) AS HasOtherKitchen  FROM         dbo.PPC_ProductMenuItem ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                PPC_ProductMenuItemDTO theDTO = new PPC_ProductMenuItemDTO();
                                theDTO.PPC_ProductMenuItemId = Convert.ToInt32(dr["PPC_ProductMenuItemId"]);
                                theDTO.PPC_ProductMenuId = Convert.ToInt32(dr["PPC_ProductMenuId"]);
                                theDTO.ButtonNo = Convert.ToInt32(dr["ButtonNo"]);
                                theDTO.Product_AnbarID = Convert.ToInt32(dr["Product_AnbarID"]);
                                // ToString on a NULL column gives an empty string, so ProductCode
                                // and ProductMinName are never null here.
                                theDTO.ProductCode = dr["ProductCode"].ToString();
                                theDTO.ProductMinName = dr["ProductMinName"].ToString();
                                theDTO.IsActive = Convert.ToBoolean(dr["IsActive"]);
                                theDTO.HasOtherKitchen = Convert.ToBoolean(dr["HasOtherKitchen"]);
                                theDTOList.Add(theDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The returned list holds the rows read before the failing one.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return theDTOList;
        }

        /// <summary>
        /// Overwrites every column of the row matched by PPC_ProductMenuItemId, with MyTimeStamp
        /// playing no part in the match. Returns true only when an exception occurred. An id that
        /// matches no row changes nothing and still returns false.
        /// </summary>
        public bool Update(PPC_ProductMenuItemDATA myPPC_ProductMenuItemData)
        {
            bool haveError = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " Update PPC_ProductMenuItem   SET PPC_ProductMenuId=@PPC_ProductMenuId, ButtonNo=@ButtonNo," +
                                            "Product_AnbarID=@Product_AnbarID,ProductCode=@ProductCode, ProductMinName=@ProductMinName,IsActive=@IsActive " +
                                            " , HasOtherKitchen=@HasOtherKitchen " +
                                            " Where PPC_ProductMenuItemId=@PPC_ProductMenuItemId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuItemId", myPPC_ProductMenuItemData.PPC_ProductMenuItemId);
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuId", myPPC_ProductMenuItemData.PPC_ProductMenuId);
                    myCommand.Parameters.AddWithValue("@ButtonNo", myPPC_ProductMenuItemData.ButtonNo);
                    myCommand.Parameters.AddWithValue("@Product_AnbarID", myPPC_ProductMenuItemData.Product_AnbarID);
                    myCommand.Parameters.AddWithValue("@ProductCode", myPPC_ProductMenuItemData.ProductCode);
                    myCommand.Parameters.AddWithValue("@ProductMinName", myPPC_ProductMenuItemData.ProductMinName);
                    myCommand.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuItemData.IsActive);
                    myCommand.Parameters.AddWithValue("@HasOtherKitchen", myPPC_ProductMenuItemData.HasOtherKitchen);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        haveError = true;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return haveError;
        }

        /// <summary>
        /// Loads one item by id and attaches its Product_Anbar. Returns null in three cases: no row
        /// exists, the query throws (after showing the message), or the Product_Anbar lookup
        /// throws.
        /// </summary>
        public PPC_ProductMenuItemDATA GetById(int PPC_ProductMenuItemId)
        {
            PPC_ProductMenuItemDATA outObject = new PPC_ProductMenuItemDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select * from PPC_ProductMenuItem where PPC_ProductMenuItemId=@PPC_ProductMenuItemId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuItemId",
                      PPC_ProductMenuItemId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Returning here skips the Product_Anbar lookup entirely; the using
                            // blocks still dispose the reader and connection.
                            if (!myReader.Read())
                                return null;
                            int PPC_ProductMenuId =
                              myReader.GetOrdinal("PPC_ProductMenuId");
                            int ButtonNo =
                              myReader.GetOrdinal("ButtonNo");
                            int Product_AnbarID =
                              myReader.GetOrdinal("Product_AnbarID");
                            int ProductCode =
                              myReader.GetOrdinal("ProductCode");
                            int ProductMinName =
                              myReader.GetOrdinal("ProductMinName");
                            int IsActive =
                              myReader.GetOrdinal("IsActive");
                            // SELECT * must include a myTimeStamp column. If it is absent,
                            // GetOrdinal throws, and the catch shows the error and yields null.
                            int myTimeStamp =
                              myReader.GetOrdinal("myTimeStamp");
                            int HasOtherKitchen =
                              myReader.GetOrdinal("HasOtherKitchen");
                            // The id is taken from the argument; every other field comes from the
                            // row.
                            outObject.PPC_ProductMenuItemId = PPC_ProductMenuItemId;
                            if (!myReader.IsDBNull(PPC_ProductMenuId))
                            {
                                outObject.PPC_ProductMenuId =
                                  Convert.ToInt32(myReader[PPC_ProductMenuId]);
                            }
                            if (!myReader.IsDBNull(ButtonNo))
                            {
                                outObject.ButtonNo =
                                  Convert.ToInt32(myReader[ButtonNo]);
                            }
                            if (!myReader.IsDBNull(Product_AnbarID))
                            {
                                outObject.Product_AnbarID =
                                  Convert.ToInt32(myReader[Product_AnbarID]);
                            }

                            if (!myReader.IsDBNull(ProductCode))
                            {
                                outObject.ProductCode =
                                  Convert.ToString(myReader[ProductCode]);
                            }
                            if (!myReader.IsDBNull(ProductMinName))
                            {
                                outObject.ProductMinName =
                                  Convert.ToString(myReader[ProductMinName]);
                            }
                            if (!myReader.IsDBNull(IsActive))
                            {
                                outObject.IsActive =
                                  Convert.ToBoolean(myReader[IsActive]);
                            }
                            if (!myReader.IsDBNull(myTimeStamp))
                            {
                                // The raw row-version bytes are kept on the DATA object; the
                                // Update method here does not use them.
                                outObject.MyTimeStamp =
                                  (byte[])myReader[myTimeStamp];
                            }
                            if (!myReader.IsDBNull(HasOtherKitchen))
                            {
                                outObject.HasOtherKitchen =
                                  Convert.ToBoolean(myReader[HasOtherKitchen]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The object read so far is discarded.
                        outObject = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Runs after the connection is closed. If the catch above set outObject to null, the
            // member access throws NullReferenceException, and the catch below keeps the result
            // null without showing a second message.
            try
            {
                Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();
                outObject.TheProduct_Anbar =
                  myProduct_AnbarDA.GetByIdByDapper(outObject.Product_AnbarID);
            }
            catch (Exception)
            {
                // Any lookup failure discards an item that was otherwise read successfully.
                outObject = null;
            }
            return outObject;
        }

        /// <summary>
        /// Loads the item on a given button of a menu. Only the first row read is used, so if
        /// several rows share the pair, which one comes back depends on the order SQL Server
        /// returns them. The null cases match GetById.
        /// </summary>
        public PPC_ProductMenuItemDATA GetByPPC_ProductMenuIdANDButtonNo(int PPC_ProductMenuId, int ButtonNo)
        {
            PPC_ProductMenuItemDATA outObject = new PPC_ProductMenuItemDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select * from PPC_ProductMenuItem where PPC_ProductMenuId=@PPC_ProductMenuId AND ButtonNo=@ButtonNo";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PPC_ProductMenuId",
                      PPC_ProductMenuId);
                    myCommand.Parameters.AddWithValue("@ButtonNo",
                      ButtonNo);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (!myReader.Read())
                                return null;
                            int PPC_ProductMenuItemId =
                              myReader.GetOrdinal("PPC_ProductMenuItemId");
                            int Product_AnbarID =
                              myReader.GetOrdinal("Product_AnbarID");
                            int ProductCode =
                              myReader.GetOrdinal("ProductCode");
                            int ProductMinName =
                              myReader.GetOrdinal("ProductMinName");
                            int IsActive =
                              myReader.GetOrdinal("IsActive");
                            int myTimeStamp =
                            myReader.GetOrdinal("myTimeStamp");
                            int HasOtherKitchen = myReader.GetOrdinal("HasOtherKitchen");
                            // Menu id and button number come from the arguments; the rest comes
                            // from the row.
                            outObject.PPC_ProductMenuId = PPC_ProductMenuId;
                            outObject.ButtonNo = ButtonNo;
                            if (!myReader.IsDBNull(PPC_ProductMenuItemId))
                            {
                                outObject.PPC_ProductMenuItemId =
                                  Convert.ToInt32(myReader[PPC_ProductMenuItemId]);
                            }
                            if (!myReader.IsDBNull(Product_AnbarID))
                            {
                                outObject.Product_AnbarID =
                                  Convert.ToInt32(myReader[Product_AnbarID]);
                            }

                            if (!myReader.IsDBNull(ProductCode))
                            {
                                outObject.ProductCode =
                                  Convert.ToString(myReader[ProductCode]);
                            }
                            if (!myReader.IsDBNull(ProductMinName))
                            {
                                outObject.ProductMinName =
                                  Convert.ToString(myReader[ProductMinName]);
                            }
                            if (!myReader.IsDBNull(IsActive))
                            {
                                outObject.IsActive =
                                  Convert.ToBoolean(myReader[IsActive]);
                            }
                            if (!myReader.IsDBNull(myTimeStamp))
                            {
                                outObject.MyTimeStamp =
                                  (byte[])myReader[myTimeStamp];
                            }
                            if (!myReader.IsDBNull(HasOtherKitchen))
                            {
                                outObject.HasOtherKitchen =
                                  Convert.ToBoolean(myReader[HasOtherKitchen]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        outObject = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Same two-phase pattern as GetById: a null outObject left by the catch above throws
            // here and stays null.
            try
            {
                Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();
                outObject.TheProduct_Anbar =
                  myProduct_AnbarDA.GetByIdByDapper(outObject.Product_AnbarID);
            }
            catch (Exception)
            {
                outObject = null;
            }
            return outObject;
        }

        /// <summary>
        /// Sets the flag on every item that points at this Product_Anbar, across all menus. Zero
        /// matching rows is not an error. Runs on the caller's open command, and exceptions
        /// propagate.
        /// </summary>
        public void UpdateHasOtherKitchen(int Product_AnbarID, bool HasOtherKitchen, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update PPC_ProductMenuItem  Set HasOtherKitchen=@HasOtherKitchen where Product_AnbarID=@Product_AnbarID";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HasOtherKitchen", HasOtherKitchen);
            theCommand.Parameters.AddWithValue("@Product_AnbarID", Product_AnbarID);

            theCommand.ExecuteNonQuery();
        }
    }
}
