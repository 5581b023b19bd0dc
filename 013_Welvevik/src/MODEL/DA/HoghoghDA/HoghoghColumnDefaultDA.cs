/*
 * Reads the HoghoghColumnDefault table, returning either the list of all default column ids or one
 * default column with its formula defaults attached. Both methods share one command and connection
 * created in the constructor. Each opens the connection inside its try block, shows any error in a
 * message box instead of throwing it, and closes the connection in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA.HoghoghData;
using Welvevik.WinUI.Forms;
using System.Collections.Generic;
using Welvevik.MODEL.DA.HoghoghDA;

namespace Welvevik.MODEL.DA.HoghoghDA
{
    public class HoghoghColumnDefaultDA
    {
        /// <summary>
        /// Reused by both methods, which each replace the command text and parameters before
        /// running.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        public HoghoghColumnDefaultDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is read from SplashForm.ConStr once, when the object is built.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Returns every id in HoghoghColumnDefault in ascending order, adding a NULL id as 0. On
        /// any error, the list holds whatever was read before the error.
        /// </summary>
        public IList<int> FindHoghoghColumnIdList()
        {
            IList<int> HoghoghColumnIdList = new List<int>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
                @"SELECT     TOP (100) PERCENT HoghoghColumnId 
                   FROM         dbo.HoghoghColumnDefault 
                   ORDER BY HoghoghColumnId ";

            m_sqlcommand.Parameters.Clear();


            // Starts as null so the catch can tell whether execution got far enough to create a
            // reader that needs closing.
            SqlDataReader reader = null;
            try
            {
                // Opening inside the try means a connection failure also ends in the message box
                // and an empty list.
                m_sqlconn.Open();
                reader = m_sqlcommand.ExecuteReader();
                while (reader.Read())
                {
                    int HoghoghColumnIdOrdinal = reader.GetOrdinal("HoghoghColumnId");

                    int HoghoghColumnId = 0;

                    if (!reader.IsDBNull(HoghoghColumnIdOrdinal))
                        HoghoghColumnId = System.Convert.ToInt32(reader[HoghoghColumnIdOrdinal]);

                    HoghoghColumnIdList.Add(HoghoghColumnId);
                }
                reader.Close();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (reader != null)
                    reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return HoghoghColumnIdList;
        }

        /// <summary>
        /// Loads one default column by id, or returns null when no row matches or when any step
        /// fails. Unlike HoghoghColumnDA.GetById, it has no Year, Month or row version fields to
        /// read.
        /// </summary>
        public HoghoghColumnDefaultDATA GetById(int HoghoghColumnId)
        {
            HoghoghColFormulDefaultDA tdb_DA_HoghoghColFormulDefaultBL = new HoghoghColFormulDefaultDA();
            HoghoghColumnDefaultDATA HoghoghColumnDefaultData = new HoghoghColumnDefaultDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from HoghoghColumnDefault where HoghoghColumnId=@HoghoghColumnId";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            SqlDataReader reader = null;
            try
            {
                m_sqlconn.Open();
                reader = m_sqlcommand.ExecuteReader();
                if (!reader.Read())
                {
                    reader.Close();
                    // Setting the local to null before the return keeps the finally block from
                    // loading formula defaults for a missing row.
                    HoghoghColumnDefaultData = null;
                    return null;
                }

                int columnCodeOrdinal = reader.GetOrdinal("ColumnCode");
                int tilteNameOrdinal = reader.GetOrdinal("TilteName");
                int latinTitleNameOrdinal = reader.GetOrdinal("LatinTitleName");
                int aliasNameOrdinal = reader.GetOrdinal("AliasName");
                int columnTypeOrdinal = reader.GetOrdinal("ColumnType");
                int mashmooleBimehOrdinal = reader.GetOrdinal("MashmooleBimeh");
                int mashmooleMaliatOrdinal = reader.GetOrdinal("MashmooleMaliat");
                int showInHoghoghFishOrdinal = reader.GetOrdinal("ShowInHoghoghFish");
                int titleInHoghoghFishOrdinal = reader.GetOrdinal("TitleInHoghoghFish");
                int isActiveOrdinal = reader.GetOrdinal("IsActive");

                // The id comes from the argument, and every other field keeps its default when its
                // column is NULL.
                HoghoghColumnDefaultData.HoghoghColumnId = HoghoghColumnId;
                if (!reader.IsDBNull(columnCodeOrdinal))
                    HoghoghColumnDefaultData.ColumnCode = System.Convert.ToInt32(reader[columnCodeOrdinal]);
                if (!reader.IsDBNull(tilteNameOrdinal))
                    HoghoghColumnDefaultData.TilteName = reader.GetString(tilteNameOrdinal);
                if (!reader.IsDBNull(latinTitleNameOrdinal))
                    HoghoghColumnDefaultData.LatinTitleName = reader.GetString(latinTitleNameOrdinal);
                if (!reader.IsDBNull(aliasNameOrdinal))
                    HoghoghColumnDefaultData.AliasName = reader.GetString(aliasNameOrdinal);
                if (!reader.IsDBNull(columnTypeOrdinal))
                    HoghoghColumnDefaultData.ColumnType = System.Convert.ToInt32(reader[columnTypeOrdinal]);
                if (!reader.IsDBNull(mashmooleBimehOrdinal))
                    HoghoghColumnDefaultData.MashmooleBimeh = System.Convert.ToBoolean(reader[mashmooleBimehOrdinal]);
                if (!reader.IsDBNull(mashmooleMaliatOrdinal))
                    HoghoghColumnDefaultData.MashmooleMaliat = System.Convert.ToBoolean(reader[mashmooleMaliatOrdinal]);
                if (!reader.IsDBNull(showInHoghoghFishOrdinal))
                    HoghoghColumnDefaultData.ShowInHoghoghFish = System.Convert.ToBoolean(reader[showInHoghoghFishOrdinal]);
                if (!reader.IsDBNull(titleInHoghoghFishOrdinal))
                    HoghoghColumnDefaultData.TitleInHoghoghFish = reader.GetString(titleInHoghoghFishOrdinal);
                if (!reader.IsDBNull(isActiveOrdinal))
                    HoghoghColumnDefaultData.IsActive = System.Convert.ToBoolean(reader[isActiveOrdinal]);

                reader.Close();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (reader != null)
                    reader.Close();
                // Setting the result to null here also stops the finally block from fetching
                // formula defaults after a failed read.
                HoghoghColumnDefaultData = null;
            }
            finally
            {
                m_sqlconn.Close();
                // Formula defaults are attached only for a row read without error, after this
                // connection is closed.
                if (HoghoghColumnDefaultData != null)
                    HoghoghColumnDefaultData.TheHoghoghColFormulDefault =
                        tdb_DA_HoghoghColFormulDefaultBL.FillHoghoghColFormulDefaultList(HoghoghColumnId);
            }
            return HoghoghColumnDefaultData;
        }
    }
}
