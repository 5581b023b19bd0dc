/*
 * Writes and reads the item rows that belong to one ProductDiscountCartDesign header, linked by
 * ProductDiscountCartDesignId and told apart by Radif. Insert and Update run on a SqlCommand
 * supplied by ProductDiscountCartDesignDA, so they share its connection and transaction, replace
 * its text and parameters, and let exceptions escape to that caller. FindById opens its own
 * connection, builds one object per row and shows any error instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class ProductDiscountCartDesignItemsDA
    {
        /// <summary>
        /// Holds SplashForm.ConStr as read at construction; only FindById uses it, because the
        /// write methods run on the caller's connection.
        /// </summary>
        string _ConSTR;
        public ProductDiscountCartDesignItemsDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Adds one item under the header id the item already carries, so the caller must set
        /// ProductDiscountCartDesignId first, as both header inserts do.
        /// ProductDiscountCartDesignItemsId is not supplied by this statement. Parameters are
        /// cleared first, so the header procedure's parameters left on the shared command do not
        /// reach it.
        /// </summary>
        public void Insert(Welvevik.MODEL.DATA.ProductDiscountCartDesignItemsDATA ProductDiscountCartDesignItems_DATA, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert InTo ProductDiscountCartDesignItems  ( ProductDiscountCartDesignId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh, Height,FromLeft,FromTop) Values  ( @ProductDiscountCartDesignId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh, @Height,@FromLeft,@FromTop)  ";
            // Reset to Text because the shared command may just have run the header stored
            // procedure.
            theCommand.CommandType = CommandType.Text;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", ProductDiscountCartDesignItems_DATA.Radif);
            theCommand.Parameters.AddWithValue("@ProductDiscountCartDesignId", ProductDiscountCartDesignItems_DATA.ProductDiscountCartDesignId);
            theCommand.Parameters.AddWithValue("@Namayesh", ProductDiscountCartDesignItems_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", ProductDiscountCartDesignItems_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", ProductDiscountCartDesignItems_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", ProductDiscountCartDesignItems_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", ProductDiscountCartDesignItems_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", ProductDiscountCartDesignItems_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", ProductDiscountCartDesignItems_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", ProductDiscountCartDesignItems_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", ProductDiscountCartDesignItems_DATA.FromTop);

            theCommand.ExecuteNonQuery();
        
        }
        /// <summary>
        /// Overwrites the display and position fields of the row matched by design id and Radif;
        /// neither key is changed. When no row matches, ExecuteNonQuery affects 0 rows and raises
        /// no error.
        /// </summary>
        public void Update(Welvevik.MODEL.DATA.ProductDiscountCartDesignItemsDATA ProductDiscountCartDesignItems_DATA, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandText = "Update ProductDiscountCartDesignItems  SET Namayesh=@Namayesh ,GhalamName=@GhalamName ,GhalamSize=@GhalamSize ,GhalamStyle=@GhalamStyle ,JahateNamayesh=@JahateNamayesh ,Witdh=@Witdh ,Height=@Height ,FromLeft=@FromLeft ,FromTop=@FromTop   Where ProductDiscountCartDesignId=@ProductDiscountCartDesignId AND   Radif=@Radif";
            theCommand.CommandType = CommandType.Text;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", ProductDiscountCartDesignItems_DATA.Radif);
            theCommand.Parameters.AddWithValue("@ProductDiscountCartDesignId", ProductDiscountCartDesignItems_DATA.ProductDiscountCartDesignId);
            theCommand.Parameters.AddWithValue("@Namayesh", ProductDiscountCartDesignItems_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", ProductDiscountCartDesignItems_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", ProductDiscountCartDesignItems_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", ProductDiscountCartDesignItems_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", ProductDiscountCartDesignItems_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", ProductDiscountCartDesignItems_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", ProductDiscountCartDesignItems_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", ProductDiscountCartDesignItems_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", ProductDiscountCartDesignItems_DATA.FromTop);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads every item of one header on a separate connection, in no set order since there is
        /// no ORDER BY. An empty list means either no items or an error before the first row.
        /// </summary>
        public IList<Welvevik.MODEL.DATA.ProductDiscountCartDesignItemsDATA> FindById(int ProductDiscountCartDesignId)
        {
            IList<Welvevik.MODEL.DATA.ProductDiscountCartDesignItemsDATA> _Result = new List<Welvevik.MODEL.DATA.ProductDiscountCartDesignItemsDATA>();
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _com = new SqlCommand())
                {
                    _com.Connection = _con;
                    _com.CommandType = CommandType.Text;
                    _com.CommandText = "SELECT  *  FROM  dbo.ProductDiscountCartDesignItems  Where ProductDiscountCartDesignId=@ProductDiscountCartDesignId";
                    _com.Parameters.Clear();
                    _com.Parameters.AddWithValue("@ProductDiscountCartDesignId", ProductDiscountCartDesignId);

                    try
                    {
                        _con.Open();
                        using (SqlDataReader _Red = _com.ExecuteReader())
                        {
                            while (_Red.Read())
                            {
                                Welvevik.MODEL.DATA.ProductDiscountCartDesignItemsDATA _DataList = new Welvevik.MODEL.DATA.ProductDiscountCartDesignItemsDATA();
                                // Taken from the argument, which the WHERE clause makes equal to
                                // the row's own column.
                                _DataList.ProductDiscountCartDesignId = ProductDiscountCartDesignId;
                                // The (int) casts need int columns holding non-NULL values, or
                                // they throw InvalidCastException; ToString turns a NULL
                                // GhalamName or GhalamStyle into an empty string. A failure stops
                                // the loop, shows the message, and returns only the items read
                                // before that row.
                                _DataList.ProductDiscountCartDesignItemsId = (int)_Red["ProductDiscountCartDesignItemsId"];
                                _DataList.Radif = (int)_Red["Radif"];
                                _DataList.GhalamName = _Red["GhalamName"].ToString();
                                _DataList.GhalamSize = (int)_Red["GhalamSize"];
                                _DataList.GhalamStyle = _Red["GhalamStyle"].ToString();
                                _DataList.Namayesh = Convert.ToBoolean(_Red["Namayesh"]);
                                _DataList.JahateNamayesh = (int)_Red["JahateNamayesh"];
                                _DataList.Witdh = (int)_Red["Witdh"];
                                _DataList.Height = (int)_Red["Height"];
                                _DataList.FromLeft = (int)_Red["FromLeft"];
                                _DataList.FromTop = (int)_Red["FromTop"];
                                _Result.Add(_DataList);
                            }
                        }

                    }//Open  try
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Result;
        }

    }
}
