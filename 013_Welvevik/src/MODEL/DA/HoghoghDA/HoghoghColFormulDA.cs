/*
 * Reads and replaces the ordered steps kept in the HoghoghColFormul table for one HoghoghColumnId.
 * One SqlCommand and one SqlConnection are built per instance and reused by Delete, Insert and
 * FillHoghoghColFormulList. Each of these resets the command text and parameters and opens and
 * closes the connection itself, so calls on one instance must not overlap. Insert swaps a column's
 * whole step set inside one transaction. The Delete overload that takes a command runs in whatever
 * connection and transaction its caller has set up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DATA.HoghoghData;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA.HoghoghDA
{
    public class HoghoghColFormulDA
    {
        /// <summary>
        /// Shared by the methods that don't take a command; each of them overwrites CommandType,
        /// CommandText and Parameters before running.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public HoghoghColFormulDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied from SplashForm.ConStr when the instance is built,
            // so a later change to that value does not reach an existing instance.
            m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Removes every step row of the column, opening and closing the shared connection around
        /// the one statement. A column with no rows is not an error.
        /// </summary>
        public void Delete(int  HoghoghColumnId)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " Delete From HoghoghColFormul " + "  Where " +
                "  HoghoghColumnId=@HoghoghColumnId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId );
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }
        /// <summary>
        /// Runs the same delete on the caller's command, which must already have an open connection
        /// and whatever transaction it needs. Its CommandText and Parameters are overwritten, and
        /// the connection is left open for the caller.
        /// </summary>
        public void Delete(int HoghoghColumnId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " Delete From HoghoghColFormul " + "  Where " +
                "  HoghoghColumnId=@HoghoghColumnId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces a column's steps: it deletes the rows of the first item's HoghoghColumnId, then
        /// inserts each item in list order, all in one transaction. The list must hold at least one
        /// item, and only the first item's column id decides what is deleted. With _WithMessage
        /// false, success shows nothing. A failure always shows the error and is not rethrown, so
        /// the caller cannot tell it from success.
        /// </summary>
        public void Insert(IList<HoghoghColFormulDATA> HoghoghColFormulDataList, bool _WithMessage)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " Delete From HoghoghColFormul " + "  Where " +
                "  HoghoghColumnId=@HoghoghColumnId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColFormulDataList[0].HoghoghColumnId);
            m_sqlconn.Open();
            // Binding the transaction to the command makes the delete and every insert commit or
            // roll back together. For example, if the third insert fails, the deleted rows come
            // back and none of the new rows stay.
            SqlTransaction myTrans = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = myTrans;
            try
            {
                m_sqlcommand.ExecuteNonQuery();

                for (int i = 0; i < HoghoghColFormulDataList.Count; i++)
                {
                    // The text is reassigned on each pass, and the first pass is what replaces the
                    // delete statement still held by the shared command.
                    m_sqlcommand.CommandType = System.Data.CommandType.Text;
                    m_sqlcommand.CommandText = " Insert Into HoghoghColFormul " + "  " +
                        "(HoghoghColumnId,IndexNumber,Id,Type,Value)" +
                        "   values  " +
                        " (@HoghoghColumnId,@IndexNumber,@Id,@Type,@Value) ";
                    // Clearing first keeps the previous row's parameters from being added again
                    // under the same names.
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColFormulDataList[i].HoghoghColumnId);
                    m_sqlcommand.Parameters.AddWithValue("@IndexNumber", HoghoghColFormulDataList[i].IndexNumber);
                    m_sqlcommand.Parameters.AddWithValue("@Id", HoghoghColFormulDataList[i].Id);
                    m_sqlcommand.Parameters.AddWithValue("@Type", HoghoghColFormulDataList[i].Type);
                    m_sqlcommand.Parameters.AddWithValue("@Value", HoghoghColFormulDataList[i].Value);

                    m_sqlcommand.ExecuteNonQuery();
                }
                myTrans.Commit();
                if (_WithMessage) XtraMessageBox.Show("عملیات با موفقیت ثبت شد");
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
        /// <summary>
        /// Returns the column's formula steps sorted by IndexNumber, or an empty list if it has
        /// none. A DB NULL leaves that property at the DATA object's default. Unlike Insert, errors
        /// here are thrown to the caller, after the reader and the shared connection are closed.
        /// </summary>
        public IList<HoghoghColFormulDATA> FillHoghoghColFormulList(int HoghoghColumnId)
        {
            IList<HoghoghColFormulDATA> OborList = new List<HoghoghColFormulDATA>();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " SELECT        [IndexNumber],  " +
                " [Id], [Type], [Value] " +
                " FROM    [HoghoghColFormul]     " +
                " WHERE   [HoghoghColumnId] = @HoghoghColumnId " +
                " Order by [IndexNumber]";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            m_sqlconn.Open();
            // Starts as null so the finally block can tell whether ExecuteReader got as far as
            // returning a reader.
            SqlDataReader theReader = null;
            try
            {
            theReader = m_sqlcommand.ExecuteReader();
            while (theReader.Read())
            {
                HoghoghColFormulDATA HoghoghColFormul = new HoghoghColFormulDATA();
                // Ordinals are looked up by column name, so reordering the SELECT list does not
                // change the mapping.
                int _HoghoghColFormul_IndexNumberOrdinal = theReader.GetOrdinal("IndexNumber");
                int _HoghoghColFormul_IdOrdinal = theReader.GetOrdinal("Id");
                int _HoghoghColFormul_TypeOrdinal = theReader.GetOrdinal("Type");
                int _HoghoghColFormul_ValueOrdinal = theReader.GetOrdinal("Value");

                // HoghoghColumnId is not in the SELECT list, so it is copied from the argument.
                HoghoghColFormul.HoghoghColumnId = HoghoghColumnId;
                if (!theReader.IsDBNull(_HoghoghColFormul_IndexNumberOrdinal)) HoghoghColFormul.IndexNumber = Convert.ToInt32(theReader[_HoghoghColFormul_IndexNumberOrdinal]);
                if (!theReader.IsDBNull(_HoghoghColFormul_IdOrdinal)) HoghoghColFormul.Id = Convert.ToInt32(theReader[_HoghoghColFormul_IdOrdinal]);
                if (!theReader.IsDBNull(_HoghoghColFormul_TypeOrdinal)) HoghoghColFormul.Type = Convert.ToInt32(theReader[_HoghoghColFormul_TypeOrdinal]);
                if (!theReader.IsDBNull(_HoghoghColFormul_ValueOrdinal)) HoghoghColFormul.Value = Convert.ToDecimal(theReader[_HoghoghColFormul_ValueOrdinal]);
                OborList.Add(HoghoghColFormul);
            }
            }
            finally
            {
                if (theReader != null) theReader.Close();
                m_sqlconn.Close();
            }
            return OborList;
        }
    }
}
