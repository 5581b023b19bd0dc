/*
 * Stores the item rows of CustomerPakatItemsSetting, each keyed by a CustomerPakatSettingId and a
 * Radif. Insert and Update open no connection of their own. They reuse a SqlCommand that the
 * caller has already bound to an open connection and any transaction, overwrite its text, type and
 * parameters, and let exceptions reach the caller. FindById instead opens its own connection from
 * the string captured in the constructor and returns every item row of one setting as
 * CustomerPakatItemsSettingDATA objects.
 */
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Collections.Generic;
using System;
using System.Data;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class CustomerPakatItemsSettingDA
    {
        /// <summary>
        /// Used only by FindById, since Insert and Update work through the caller's command.
        /// </summary>
        private string _ConSTR;
        public CustomerPakatItemsSettingDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Because the command text and parameters are replaced on each call, one command can be
        /// reused for many rows in sequence. The CustomerPakatItemsSettingId column is not written,
        /// so its value is left to the database.
        /// </summary>
        public void Insert(CustomerPakatItemsSettingDATA CustomerPakatItemsSetting_DATA, SqlCommand theCommand)
        {

            theCommand.CommandText = "Insert InTo CustomerPakatItemsSetting  ( CustomerPakatSettingId,Radif,Namayesh,GhalamName,GhalamSize,GhalamStyle,JahateNamayesh,Witdh, Height,FromLeft,FromTop) Values  ( @CustomerPakatSettingId,@Radif,@Namayesh,@GhalamName,@GhalamSize,@GhalamStyle,@JahateNamayesh,@Witdh, @Height,@FromLeft,@FromTop)  ";

            theCommand.CommandType = CommandType.Text;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", CustomerPakatItemsSetting_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CustomerPakatSettingId", CustomerPakatItemsSetting_DATA.CustomerPakatSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CustomerPakatItemsSetting_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CustomerPakatItemsSetting_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CustomerPakatItemsSetting_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CustomerPakatItemsSetting_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CustomerPakatItemsSetting_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", CustomerPakatItemsSetting_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CustomerPakatItemsSetting_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CustomerPakatItemsSetting_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CustomerPakatItemsSetting_DATA.FromTop);


            // There is no try/catch here, so a failed insert throws to the caller, which decides
            // how to handle the rest of its rows.
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Matches the row by CustomerPakatSettingId and Radif, neither of which is changed here.
        /// If no row matches, nothing is updated and no error is raised, since the affected-row
        /// count is ignored.
        /// </summary>
        public void Update(CustomerPakatItemsSettingDATA CustomerPakatItemsSetting_DATA, SqlCommand theCommand)
        {
            theCommand.CommandText = "Update CustomerPakatItemsSetting  SET Namayesh=@Namayesh ,GhalamName=@GhalamName ,GhalamSize=@GhalamSize ,GhalamStyle=@GhalamStyle ,JahateNamayesh=@JahateNamayesh ,Witdh=@Witdh ,Height=@Height ,FromLeft=@FromLeft ,FromTop=@FromTop   Where CustomerPakatSettingId=@CustomerPakatSettingId AND   Radif=@Radif";

            theCommand.CommandType = CommandType.Text;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Radif", CustomerPakatItemsSetting_DATA.Radif);
            theCommand.Parameters.AddWithValue("@CustomerPakatSettingId", CustomerPakatItemsSetting_DATA.CustomerPakatSettingId);
            theCommand.Parameters.AddWithValue("@Namayesh", CustomerPakatItemsSetting_DATA.Namayesh);
            theCommand.Parameters.AddWithValue("@GhalamName", CustomerPakatItemsSetting_DATA.GhalamName);
            theCommand.Parameters.AddWithValue("@GhalamSize", CustomerPakatItemsSetting_DATA.GhalamSize);
            theCommand.Parameters.AddWithValue("@GhalamStyle", CustomerPakatItemsSetting_DATA.GhalamStyle);
            theCommand.Parameters.AddWithValue("@JahateNamayesh", CustomerPakatItemsSetting_DATA.JahateNamayesh);
            theCommand.Parameters.AddWithValue("@Witdh", CustomerPakatItemsSetting_DATA.Witdh);
            theCommand.Parameters.AddWithValue("@Height", CustomerPakatItemsSetting_DATA.Height);
            theCommand.Parameters.AddWithValue("@FromLeft", CustomerPakatItemsSetting_DATA.FromLeft);
            theCommand.Parameters.AddWithValue("@FromTop", CustomerPakatItemsSetting_DATA.FromTop);

            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Returns every item row of one setting in whatever order the server produces, because the
        /// query has no ORDER BY. An id with no rows gives an empty list.
        /// </summary>
        public IList<CustomerPakatItemsSettingDATA> FindById(int CustomerPakatSettingId)
        {
            IList<CustomerPakatItemsSettingDATA> _List = new List<CustomerPakatItemsSettingDATA>();

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  *  FROM  dbo.CustomerPakatItemsSetting  Where CustomerPakatSettingId=@CustomerPakatSettingId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerPakatSettingId", CustomerPakatSettingId);

                    try
                    {
                        Conn.Open();

                        using (var dr = cmd.ExecuteReader())
                            while (dr.Read())
                            {
                                var objDTO = new CustomerPakatItemsSettingDATA();
                                {
                                    objDTO.CustomerPakatSettingId = CustomerPakatSettingId;
                                    // The direct (int) casts need non-NULL integer columns. A NULL
                                    // or a value of another type throws InvalidCastException,
                                    // which is caught below.
                                    objDTO.CustomerPakatItemsSettingId = (int)dr["CustomerPakatItemsSettingId"];
                                    objDTO.Radif = (int)dr["Radif"];
                                    objDTO.GhalamName = dr["GhalamName"].ToString();
                                    objDTO.GhalamSize = (int)dr["GhalamSize"];
                                    objDTO.GhalamStyle = dr["GhalamStyle"].ToString();
                                    // Namayesh goes through Convert.ToBoolean, so both a bit
                                    // column and numeric 0 or 1 values convert.
                                    objDTO.Namayesh = Convert.ToBoolean(dr["Namayesh"]);
                                    objDTO.JahateNamayesh = (int)dr["JahateNamayesh"];
                                    objDTO.Witdh = (int)dr["Witdh"];
                                    objDTO.Height = (int)dr["Height"];
                                    objDTO.FromLeft = (int)dr["FromLeft"];
                                    objDTO.FromTop = (int)dr["FromTop"];

                                }
                                _List.Add(objDTO);
                            }
                    }
                    catch (Exception ex)
                    {
                        // Unlike CustomerGroupDA, the error is shown and then rethrown, so callers
                        // must be ready to catch it.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }

            return _List;
        }
    }
}
