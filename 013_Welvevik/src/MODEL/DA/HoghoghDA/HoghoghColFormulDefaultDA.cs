/*
 * Loads the default formula steps for one HoghoghColumnId from the HoghoghColFormulDefault table.
 * It reads the same four columns in the same order that HoghoghColFormulDA reads from
 * HoghoghColFormul. It only reads. The single command and connection are made per instance from
 * SplashForm.ConStr and opened and closed inside each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DATA.HoghoghData;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA.HoghoghDA
{
    public class HoghoghColFormulDefaultDA
    {
        /// <summary>
        /// Reused by each call; the command text and parameters are reset before each query.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public HoghoghColFormulDefaultDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // Copied when the instance is built, so later changes to SplashForm.ConStr do not
            // affect this instance.
            m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
     

        /// <summary>
        /// Returns the default steps ordered by IndexNumber, or an empty list. NULL columns keep
        /// their defaults. Errors propagate, and the connection is closed either way.
        /// </summary>
        public IList<HoghoghColFormulDefaultDATA> FillHoghoghColFormulDefaultList(int HoghoghColumnId)
        {
            IList<HoghoghColFormulDefaultDATA> OborList = new List<HoghoghColFormulDefaultDATA>();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " SELECT        [IndexNumber],  " +
                " [Id], [Type], [Value] " +
                " FROM    [HoghoghColFormulDefault]     " +
                " WHERE   [HoghoghColumnId] = @HoghoghColumnId " +
                " Order by [IndexNumber]";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            m_sqlconn.Open();
            try
            {
            // The reader is closed explicitly only on the normal path; if reading throws, the
            // finally block still closes the connection.
            SqlDataReader theReader = m_sqlcommand.ExecuteReader();
            while (theReader.Read())
            {
                HoghoghColFormulDefaultDATA HoghoghColFormulDefault = new HoghoghColFormulDefaultDATA();
                int _HoghoghColFormulDefault_IndexNumberOrdinal = theReader.GetOrdinal("IndexNumber");
                int _HoghoghColFormulDefault_IdOrdinal = theReader.GetOrdinal("Id");
                int _HoghoghColFormulDefault_TypeOrdinal = theReader.GetOrdinal("Type");
                int _HoghoghColFormulDefault_ValueOrdinal = theReader.GetOrdinal("Value");

                // The column id is not selected, so each item takes it from the argument.
                HoghoghColFormulDefault.HoghoghColumnId = HoghoghColumnId;
                if (!theReader.IsDBNull(_HoghoghColFormulDefault_IndexNumberOrdinal)) HoghoghColFormulDefault.IndexNumber = Convert.ToInt32(theReader[_HoghoghColFormulDefault_IndexNumberOrdinal]);
                if (!theReader.IsDBNull(_HoghoghColFormulDefault_IdOrdinal)) HoghoghColFormulDefault.Id = Convert.ToInt32(theReader[_HoghoghColFormulDefault_IdOrdinal]);
                if (!theReader.IsDBNull(_HoghoghColFormulDefault_TypeOrdinal)) HoghoghColFormulDefault.Type = Convert.ToInt32(theReader[_HoghoghColFormulDefault_TypeOrdinal]);
                // Value goes through Convert.ToDecimal, while IndexNumber, Id and Type go through
                // Convert.ToInt32. A stored value in those three that lies outside the Int32 range
                // would throw and end the whole read.
                if (!theReader.IsDBNull(_HoghoghColFormulDefault_ValueOrdinal)) HoghoghColFormulDefault.Value = Convert.ToDecimal (theReader[_HoghoghColFormulDefault_ValueOrdinal]);
                OborList.Add(HoghoghColFormulDefault);
            }
            theReader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return OborList;
        }
    }
}
