using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BastaneHesabha.WinUI.Forms;

namespace BastaneHesabha.Model.DA
{
    /// <summary>
    /// Reads the three lists the main program writes into the closing year's database before it
    /// starts this tool: hazineList (expense accounts, group 6), daramadlist (income accounts, group 7)
    /// and JariShorakaList (partners' current accounts). Each row is Col_Code, Moien_Code,
    /// Tafzili_Code, Value; a table the main program did not write gives an empty list.
    /// </summary>
    public class SarfaslDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        public SarfaslDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }

        public string[,] GetHazinehList(string OldDbName)
        {
            return GetList(OldDbName, "hazineList");
        }

        public string[,] GetDaramadList(string OldDbName)
        {
            return GetList(OldDbName, "daramadlist");
        }

        public string[,] GetJariShorakaList(string OldDbName)
        {
            return GetList(OldDbName, "JariShorakaList");
        }

        string[,] GetList(string OldDbName, string TableName)
        {
            List<string[]> rows = new List<string[]>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " IF OBJECT_ID('" + OldDbName + ".dbo." + TableName + "', 'U') IS NOT NULL " +
                                       " SELECT Col_Code, Moien_Code, Tafzili_Code, Value FROM " + OldDbName + ".dbo." + TableName +
                                       " ORDER BY Col_Code, Moien_Code, Tafzili_Code ";
            m_sqlcommand.Parameters.Clear();
            try
            {
                m_sqlconn.Open();
                using (SqlDataReader dr = m_sqlcommand.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        rows.Add(new string[] { Convert.ToString(dr["Col_Code"]), Convert.ToString(dr["Moien_Code"]), Convert.ToString(dr["Tafzili_Code"]), Convert.ToString(dr["Value"]) });
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }

            string[,] list = new string[rows.Count, 4];
            for (int i = 0; i < rows.Count; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    list[i, j] = rows[i][j];
                }
            }
            return list;
        }
    }
}
