/*
 * Reads and writes BarcodeSettingItems rows, each belonging to a barcode setting through
 * BarcodeSettingId and told apart within it by Radif. Insert and Update take a SqlCommand from the
 * caller and only set its text and parameters before executing it, so the caller owns the
 * connection, any transaction and disposal. FindById opens its own connection from the string
 * taken from SplashForm.ConStr when the object was built, and returns every item of one setting as
 * a list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA {
    public class BarcodeSettingItemsDA {
        
        #region Global Variable
        /// <summary>
        /// Read once in the constructor, so a later reassignment of SplashForm.ConStr does not
        /// reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        #endregion
        #region Constructor
        public BarcodeSettingItemsDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region CUD
        /// <summary>
        /// Adds one item through the caller's command, which must already have an open connection
        /// and, if one is in use, its transaction. BarcodeSettingItemsId is not in the column list,
        /// so any value set on the object for it is not written.
        /// </summary>
        public void Insert(MODEL.DATA.BarcodeSettingItemsDATA BarcodeSettingItems_DATA, System.Data.SqlClient.SqlCommand theCommand) {
            theCommand.CommandText = "Insert InTo BarcodeSettingItems  ( BarcodeSettingId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh, Height,FromLeft,FromTop) Values  ( @BarcodeSettingId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh, @Height,@FromLeft,@FromTop)  ";       
               theCommand.CommandType = System.Data.CommandType.Text;
                // A command reused for several statements keeps its earlier parameters; clearing
                // them first means only this statement's eleven named values are sent.
                theCommand.Parameters.Clear();
                // Parameters are matched by name, so these calls need not follow the column order
                // in the SQL, but each name, including @Witdh, must match the SQL text exactly.
                theCommand.Parameters.AddWithValue("@Radif",BarcodeSettingItems_DATA.Radif);
                theCommand.Parameters.AddWithValue("@BarcodeSettingId",BarcodeSettingItems_DATA.BarcodeSettingId);
                theCommand.Parameters.AddWithValue("@Namayesh",BarcodeSettingItems_DATA.Namayesh);
                theCommand.Parameters.AddWithValue("@GhalamName",BarcodeSettingItems_DATA.GhalamName);
                theCommand.Parameters.AddWithValue("@GhalamSize",BarcodeSettingItems_DATA.GhalamSize);
                theCommand.Parameters.AddWithValue("@GhalamStyle",BarcodeSettingItems_DATA.GhalamStyle);
                theCommand.Parameters.AddWithValue("@JahateNamayesh",BarcodeSettingItems_DATA.JahateNamayesh);
                theCommand.Parameters.AddWithValue("@Witdh",BarcodeSettingItems_DATA.Witdh);
                theCommand.Parameters.AddWithValue("@Height",BarcodeSettingItems_DATA.Height);
                theCommand.Parameters.AddWithValue("@FromLeft",BarcodeSettingItems_DATA.FromLeft);
                theCommand.Parameters.AddWithValue("@FromTop",BarcodeSettingItems_DATA.FromTop);
                 // Nothing here catches errors, so any SqlException goes straight to the caller.
                 theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Finds the row by the pair BarcodeSettingId and Radif and overwrites the other nine
        /// columns; the key pair itself is never changed. If no row matches, zero rows are affected
        /// and no error is raised, because the count returned by ExecuteNonQuery is dropped.
        /// </summary>
        public void Update(BarcodeSettingItemsDATA BarcodeSettingItems_DATA, System.Data.SqlClient.SqlCommand theCommand) {
            theCommand.CommandText = "Update BarcodeSettingItems  SET Namayesh=@Namayesh ,GhalamName=@GhalamName ,GhalamSize=@GhalamSize ,GhalamStyle=@GhalamStyle ,JahateNamayesh=@JahateNamayesh ,Witdh=@Witdh ,Height=@Height ,FromLeft=@FromLeft ,FromTop=@FromTop   Where BarcodeSettingId=@BarcodeSettingId AND   Radif=@Radif";       
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@Radif",BarcodeSettingItems_DATA.Radif);
                theCommand.Parameters.AddWithValue("@BarcodeSettingId",BarcodeSettingItems_DATA.BarcodeSettingId);
                theCommand.Parameters.AddWithValue("@Namayesh",BarcodeSettingItems_DATA.Namayesh);
                theCommand.Parameters.AddWithValue("@GhalamName",BarcodeSettingItems_DATA.GhalamName);
                theCommand.Parameters.AddWithValue("@GhalamSize",BarcodeSettingItems_DATA.GhalamSize);
                theCommand.Parameters.AddWithValue("@GhalamStyle",BarcodeSettingItems_DATA.GhalamStyle);
                theCommand.Parameters.AddWithValue("@JahateNamayesh",BarcodeSettingItems_DATA.JahateNamayesh);
                theCommand.Parameters.AddWithValue("@Witdh",BarcodeSettingItems_DATA.Witdh);
                theCommand.Parameters.AddWithValue("@Height",BarcodeSettingItems_DATA.Height);
                theCommand.Parameters.AddWithValue("@FromLeft",BarcodeSettingItems_DATA.FromLeft);
                theCommand.Parameters.AddWithValue("@FromTop",BarcodeSettingItems_DATA.FromTop);
                theCommand.ExecuteNonQuery(); 
        }
        #endregion

        #region Load
        /// <summary>
        /// Returns all items whose BarcodeSettingId equals the argument, in whatever order the
        /// server returns them because the query has no ORDER BY. An id with no items gives an
        /// empty list, never null.
        /// </summary>
        public System.Collections.Generic.IList<BarcodeSettingItemsDATA> FindById(int BarcodeSettingId) {
            System.Collections.Generic.IList<BarcodeSettingItemsDATA> returnValue = new System.Collections.Generic.List<BarcodeSettingItemsDATA>();
            // The using blocks dispose both the connection and the command, whether the read ends
            // normally or by exception.
            using(SqlConnection theConnection = new SqlConnection(_ConSTR)) {
                using(SqlCommand theCommand = new SqlCommand()) {
                    theCommand.Connection=theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT  *  FROM  dbo.BarcodeSettingItems  Where BarcodeSettingId=@BarcodeSettingId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BarcodeSettingId",BarcodeSettingId);
                    try
                    {
                        theConnection.Open();
                        using(System.Data.SqlClient.SqlDataReader reader = theCommand.ExecuteReader()) {
                            while (reader.Read()){
                                BarcodeSettingItemsDATA BarcodeSettingItems_DATA = new BarcodeSettingItemsDATA();
                                // Ordinals are looked up again for every row; the column layout
                                // does not change between rows, so these values are the same each
                                // time.
                                int iBarcodeSettingItemsId = reader.GetOrdinal("BarcodeSettingItemsId");
                                int iRadif = reader.GetOrdinal("Radif");
                                int iGhalamName = reader.GetOrdinal("GhalamName");
                                int iGhalamSize = reader.GetOrdinal("GhalamSize");
                                int iGhalamStyle = reader.GetOrdinal("GhalamStyle");
                                int iNamayesh = reader.GetOrdinal("Namayesh");
                                int iJahateNamayesh = reader.GetOrdinal("JahateNamayesh");
                                int iWitdh = reader.GetOrdinal("Witdh");
                                int iHeight = reader.GetOrdinal("Height");
                                int iFromLeft = reader.GetOrdinal("FromLeft");
                                int iFromTop = reader.GetOrdinal("FromTop");
                                // Copied from the argument rather than read from the row; every
                                // returned row matched it in the WHERE clause, so the value is the
                                // same.
                                BarcodeSettingItems_DATA.BarcodeSettingId=BarcodeSettingId;
                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // the property at whatever default BarcodeSettingItemsDATA gives
                                // it.
                                if (!reader.IsDBNull(iBarcodeSettingItemsId)) {
                                    BarcodeSettingItems_DATA.BarcodeSettingItemsId =System.Convert.ToInt32(reader[iBarcodeSettingItemsId]);
                                } 
                                if (!reader.IsDBNull(iRadif)) {
                                    BarcodeSettingItems_DATA.Radif =System.Convert.ToInt32(reader[iRadif]);
                                } 
                                if (!reader.IsDBNull(iGhalamName)) {
                                    BarcodeSettingItems_DATA.GhalamName =System.Convert.ToString(reader[iGhalamName]);
                                } 
                                if (!reader.IsDBNull(iGhalamSize)) {
                                    BarcodeSettingItems_DATA.GhalamSize =System.Convert.ToInt32(reader[iGhalamSize]);
                                } 
                                if (!reader.IsDBNull(iGhalamStyle)) {
                                    BarcodeSettingItems_DATA.GhalamStyle =System.Convert.ToString(reader[iGhalamStyle]);
                                } 
                                if (!reader.IsDBNull(iNamayesh)) {
                                    // Convert.ToBoolean accepts a bit column directly, and a
                                    // numeric column converts to true for any non-zero value.
                                    BarcodeSettingItems_DATA.Namayesh =System.Convert.ToBoolean(reader[iNamayesh]);
                                } 
                                if (!reader.IsDBNull(iJahateNamayesh)) {
                                    BarcodeSettingItems_DATA.JahateNamayesh =System.Convert.ToInt32(reader[iJahateNamayesh]);
                                } 
                                if (!reader.IsDBNull(iWitdh)) {
                                    BarcodeSettingItems_DATA.Witdh =System.Convert.ToInt32(reader[iWitdh]);
                                } 
                                if (!reader.IsDBNull(iHeight)) {
                                    BarcodeSettingItems_DATA.Height =System.Convert.ToInt32(reader[iHeight]);
                                } 
                                if (!reader.IsDBNull(iFromLeft)) {
                                    BarcodeSettingItems_DATA.FromLeft =System.Convert.ToInt32(reader[iFromLeft]);
                                } 
                                if (!reader.IsDBNull(iFromTop)) {
                                    BarcodeSettingItems_DATA.FromTop =System.Convert.ToInt32(reader[iFromTop]);
                                } 
                                returnValue.Add(BarcodeSettingItems_DATA);
                            }
                        }
                    }catch(Exception ex) {
						// The error is shown to the user and then rethrown with its stack trace
						// intact, so callers still see the failure and no partial list is
						// returned.
						DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
						throw;
                    }
                }
            }
            return returnValue;
        }
        #endregion
    }
}
