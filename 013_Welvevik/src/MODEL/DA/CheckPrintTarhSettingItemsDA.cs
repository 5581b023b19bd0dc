/*
 * Writes and reads the item rows of a check print settings record in CheckPrintTarhSettingItems.
 * Each row is tied to its header by CheckPrintTarhSettingId and identified within it by Radif.
 * Insert and Update open no connection: they rewrite the text, type and parameters of a SqlCommand
 * handed in by CheckPrintTarhSettingDA, so they run on its connection and transaction and let
 * exceptions rise to it. FindById opens its own connection and handles its own errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class CheckPrintTarhSettingItemsDA
    {

        /// <summary>
        /// Used only by FindById, since the writes run on the caller's connection.
        /// </summary>
        string _ConSTR;

        public CheckPrintTarhSettingItemsDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// The caller must set CheckPrintTarhSettingId on the item first, and the command must
        /// already hold an open connection.
        /// </summary>
        public void Insert(CheckPrintTarhSettingItemsDATA CheckPrintTarhSettingItems_DATA, SqlCommand theCommand)
        {

            // CheckPrintTarhSettingItemsId is not in the column list, so its value is left to the
            // database.
            theCommand.CommandText = "Insert InTo CheckPrintTarhSettingItems " +
                                    " ( CheckPrintTarhSettingId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh,"+
                                    " Height,FromLeft,FromTop) Values " +
                                    " ( @CheckPrintTarhSettingId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh," +
                                    " @Height,@FromLeft,@FromTop)  ";

            theCommand.CommandType = CommandType.Text;
            // Clear is needed because the command arrives holding the header's parameters or the
            // previous item's.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", CheckPrintTarhSettingItems_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CheckPrintTarhSettingId", CheckPrintTarhSettingItems_DATA.CheckPrintTarhSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CheckPrintTarhSettingItems_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CheckPrintTarhSettingItems_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CheckPrintTarhSettingItems_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CheckPrintTarhSettingItems_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CheckPrintTarhSettingItems_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", CheckPrintTarhSettingItems_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CheckPrintTarhSettingItems_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CheckPrintTarhSettingItems_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CheckPrintTarhSettingItems_DATA.FromTop);
            // One row per call; nothing is read back, so the caller never learns the new
            // CheckPrintTarhSettingItemsId.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites the display and font fields of the item matched by parent id and Radif. Radif
        /// and the parent id themselves cannot change through this method, and a pair with no
        /// stored row updates nothing without error.
        /// </summary>
        public void Update(CheckPrintTarhSettingItemsDATA CheckPrintTarhSettingItems_DATA, SqlCommand theCommand)
        {
            theCommand.CommandText = "Update CheckPrintTarhSettingItems " +
                                     " SET Namayesh=@Namayesh ," +
                                     "GhalamName=@GhalamName ," +
                                     "GhalamSize=@GhalamSize ," +
                                     "GhalamStyle=@GhalamStyle ," +
                                     "JahateNamayesh=@JahateNamayesh ," +
                                     "Witdh=@Witdh ," +
                                     "Height=@Height ," +
                                     "FromLeft=@FromLeft ," +
                                     "FromTop=@FromTop " +
                                     "  Where CheckPrintTarhSettingId=@CheckPrintTarhSettingId " +
                                     "AND   Radif=@Radif";
            theCommand.CommandType = CommandType.Text;
            theCommand.Parameters.Clear();
            // Radif and the parent id serve only in the WHERE clause, never in SET.
            theCommand.Parameters.AddWithValue("@Radif", CheckPrintTarhSettingItems_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CheckPrintTarhSettingId", CheckPrintTarhSettingItems_DATA.CheckPrintTarhSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CheckPrintTarhSettingItems_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CheckPrintTarhSettingItems_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CheckPrintTarhSettingItems_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CheckPrintTarhSettingItems_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CheckPrintTarhSettingItems_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", CheckPrintTarhSettingItems_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CheckPrintTarhSettingItems_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CheckPrintTarhSettingItems_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CheckPrintTarhSettingItems_DATA.FromTop);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads all items of one header on a separate connection, in the order the server returns
        /// them since no ORDER BY is given; an unknown id yields an empty list.
        /// </summary>
        public IList<CheckPrintTarhSettingItemsDATA> FindById(int CheckPrintTarhSettingId)
        {
            IList<CheckPrintTarhSettingItemsDATA> _IL = new List<CheckPrintTarhSettingItemsDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  *  FROM  dbo.CheckPrintTarhSettingItems  Where CheckPrintTarhSettingId=@CheckPrintTarhSettingId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckPrintTarhSettingId", CheckPrintTarhSettingId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                CheckPrintTarhSettingItemsDATA _CheckPrintTarhSettingItems_DATA = new CheckPrintTarhSettingItemsDATA();
                                // The parent id is taken from the argument instead of the row.
                                _CheckPrintTarhSettingItems_DATA.CheckPrintTarhSettingId = CheckPrintTarhSettingId;
                                // Direct (int) casts require these columns to be non-NULL int; a
                                // NULL or another type throws, ending the loop in the catch below.
                                _CheckPrintTarhSettingItems_DATA.CheckPrintTarhSettingItemsId = (int)reader["CheckPrintTarhSettingItemsId"];
                                _CheckPrintTarhSettingItems_DATA.Radif = (int)reader["Radif"];
                                // String columns go through ToString, so a NULL does not throw
                                // here.
                                _CheckPrintTarhSettingItems_DATA.GhalamName = reader["GhalamName"].ToString(); ;
                                _CheckPrintTarhSettingItems_DATA.GhalamSize = (int)reader["GhalamSize"];
                                _CheckPrintTarhSettingItems_DATA.GhalamStyle = reader["GhalamStyle"].ToString();
                                // Convert.ToBoolean accepts bit or numeric values, but a NULL
                                // throws like the casts above.
                                _CheckPrintTarhSettingItems_DATA.Namayesh = Convert.ToBoolean(reader["Namayesh"]);
                                _CheckPrintTarhSettingItems_DATA.JahateNamayesh = (int)reader["JahateNamayesh"];
                                _CheckPrintTarhSettingItems_DATA.Witdh = (int)reader["Witdh"];
                                _CheckPrintTarhSettingItems_DATA.Height = (int)reader["Height"];
                                _CheckPrintTarhSettingItems_DATA.FromLeft = (int)reader["FromLeft"];
                                _CheckPrintTarhSettingItems_DATA.FromTop = (int)reader["FromTop"];

                                _IL.Add(_CheckPrintTarhSettingItems_DATA);
                            }
                        }

                    }

                    catch (Exception ex)
                    {
                        // Errors are shown but not thrown, so the caller receives the items read
                        // before the failure, possibly none.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _IL;
        }

       
    }
   
}
