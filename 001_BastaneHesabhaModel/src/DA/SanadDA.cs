/*
 * Reads and writes rows of the Sanad table in the database named by OldDbName, together with their
 * SanadDetail lines. Most methods run on a SqlCommand the caller passes in and overwrite its
 * CommandType, CommandText and Parameters. The caller therefore owns the open connection and any
 * transaction, and cannot count on the command's earlier contents. Insert and InsertWithId write
 * the header first, then hand the same command to SanadDetailDA.Insert once per detail, stamping
 * each detail with the header's SanadId. RetMaxSanadNumber1 and RetMaxSanadNumber2 derive numbers
 * from existing rows, and only GetMaxSanadDate uses the class's own connection.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BastaneHesabha.Model.DATA;
using Welvevik.MODEL.DATA;
using BastaneHesabha.WinUI.Forms;
using DevExpress.XtraEditors;

#endregion

namespace BastaneHesabha.Model.DA
{
    public class SanadDA
    {
        /// <summary>
        /// Private command and connection, used only by GetMaxSanadDate, which opens and closes the
        /// connection around its single query.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        public SanadDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }
        
        /// <summary>
        /// Inserts the header through the InsertToSanad procedure and then every detail line, all
        /// on the caller's command. Returns the new SanadId, or 0 when the procedure yields no row.
        /// </summary>
        public int Insert(string OldDbName, SanadDATA Sanad_Data, SqlCommand theCommand)
        {
            int TheSanadId = 0;

            SanadDetailDA sanadDetailDA = new SanadDetailDA();
            theCommand.CommandType = CommandType.StoredProcedure;

            theCommand.CommandText = OldDbName + ".dbo.InsertToSanad";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
            theCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
            theCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
            theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
            theCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
            theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
            theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
            theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

            // The first column of the first returned row is taken as the new id; a null result
            // means no row came back, so the id stays 0 and no details are written.
            Object retValue = theCommand.ExecuteScalar();
            if ((retValue != null))
            {

                TheSanadId = Convert.ToInt32(retValue);

                // Each detail call clears and replaces the command's text and parameters, so the
                // header must be fully executed before this loop; the loop order fixes the order
                // of the detail inserts.
                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                {
                    Sanad_Data.SanadDetails[i].SanadId = TheSanadId;
                    sanadDetailDA.Insert(OldDbName, Sanad_Data.SanadDetails[i], theCommand);
                }
            }

            return TheSanadId;
        }

        //****************************************************************
        public void InsertWithId(string OldDbName, SanadDATA Sanad_Data, SqlCommand theCommand)
        {
            // Writes a header with a caller-chosen SanadId, then its details with that same id;
            // nothing is returned because the id is already known.
            SanadDetailDA sanadDetailDA = new SanadDetailDA();
            theCommand.CommandType = CommandType.Text;
            // SQL Server rejects explicit values for an identity column unless IDENTITY_INSERT is
            // ON, and allows it ON for only one table per session. The batch therefore turns it
            // on, inserts and turns it off again in one round trip.
            theCommand.CommandText = "SET IDENTITY_INSERT " + OldDbName + ".dbo.Sanad ON ";

            // Unlike Insert, this column list has no VasetehId or AtfNumber, so those values on
            // Sanad_Data are not written.
            theCommand.CommandText = theCommand.CommandText + "Insert Into " + OldDbName + ".dbo.Sanad  (SanadId,SanadNumber1,SanadNumber2,SanadDate,Comment,End_Save,SaveFromInvoice   ,SaveFromAuto,UserId,StatusId,SanadType,SanadTime)   values                   (@SanadId,@SanadNumber1,@SanadNumber2,@SanadDate,@Comment,@End_Save,@SaveFromInvoice   ,@SaveFromAuto,@UserId,@StatusId,@SanadType,@SanadTime)";

            theCommand.CommandText = theCommand.CommandText + "SET IDENTITY_INSERT " + OldDbName + ".dbo.Sanad OFF ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
            theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
            theCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
            theCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
            theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
            theCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
            theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
            theCommand.ExecuteNonQuery();
            for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
            {
                Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                sanadDetailDA.Insert(OldDbName, Sanad_Data.SanadDetails[i], theCommand);
            }
        }

        //****************************************************************

        public int RetMaxSanadNumber1(string OldDbName, DateTime SanadDate, SqlCommand theCommand)
        {
            // Picks the SanadNumber1 for a document dated SanadDate. If any row has a later date,
            // it returns the largest number among rows dated on or before SanadDate, without
            // adding one. Otherwise it returns the overall maximum plus one, or 1 for an empty
            // table. Example: numbers 1, 2, 3 on days 1, 5, 9 give 2 for day 6 and 4 for day 10.
            int TheSanadNumber = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select SanadNumber1 from " + OldDbName + ".dbo.Sanad  where SanadDate>@SanadDate ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadDate", SanadDate);
            // ExecuteScalar gives null when no row is dated after SanadDate; with several later
            // rows, only the first one's value is examined.
            Object retvalue = theCommand.ExecuteScalar();
            if (retvalue != null)//بعد از ديگر سند 
            {
                if (retvalue.ToString() != "")
                {
                    theCommand.CommandType = CommandType.Text;
                    // MAX always returns one row, so having no rows up to SanadDate shows up as
                    // DBNull, whose ToString is empty; that case shows a message box and leaves 0.
                    theCommand.CommandText = "Select Max(SanadNumber1) From " + OldDbName + ".dbo.Sanad  where SanadDate<=@SanadDate ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadDate", SanadDate);
                    retvalue = theCommand.ExecuteScalar();
                    if (retvalue.ToString() != "")
                    {
                        TheSanadNumber = Convert.ToInt32(retvalue);
                    }
                    else
                    {
                        XtraMessageBox.Show(" خطا در بانك اطلاعاتي");
                    }
                }
                else
                {
                    // Reached when the first later row holds NULL in SanadNumber1. The number then
                    // comes from the whole table, but here an empty MAX is treated as an error
                    // rather than giving 1.
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select Max(SanadNumber1) From " + OldDbName + ".dbo.Sanad " ;
                    theCommand.Parameters.Clear();
                    retvalue = theCommand.ExecuteScalar();
                    if (retvalue != null)
                    {
                        if (retvalue.ToString() != "")
                        {
                            TheSanadNumber = Convert.ToInt32(retvalue) + 1;
                        }
                        else
                        {
                            XtraMessageBox.Show(" خطا در بانك اطلاعاتي");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(" خطا در بانك اطلاعاتي");
                    }
                }
            }
            else
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Select Max(SanadNumber1) From " + OldDbName + ".dbo.Sanad " ;
                theCommand.Parameters.Clear();
                retvalue = theCommand.ExecuteScalar();
                if (retvalue != null)
                {
                    if (retvalue.ToString() != "")
                    {
                        TheSanadNumber = Convert.ToInt32(retvalue) + 1;
                    }
                    else
                    {
                        // An empty table makes MAX return DBNull, so the first document gets
                        // number 1.
                        TheSanadNumber = 1;
                    }
                }
                else
                {
                    XtraMessageBox.Show(" خطا در بانك اطلاعاتي");
                }
            }

            return TheSanadNumber;
        }
        //******************************************************
        public int RetMaxSanadNumber2(string OldDbName, int SanadNumber1, SqlCommand theCommand)
        {
            // Returns the largest SanadNumber2 stored under SanadNumber1 plus one, or 0 when no
            // row carries that SanadNumber1. Example: rows 7/0 and 7/1 give 2 for 7, and an unused
            // 8 gives 0. If every matching SanadNumber2 is NULL, a message box is shown and 0 is
            // returned.
            int TheSanadNumber = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select SanadNumber1 From " + OldDbName + ".dbo.Sanad  where SanadNumber1=@SanadNumber1 ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
            Object retvalue = theCommand.ExecuteScalar();
            if (retvalue != null)//همان سند رکورد دارد 
            {
                if (retvalue.ToString() != "")
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select Max(SanadNumber2)  from " + OldDbName + ".dbo.Sanad where SanadNumber1=@SanadNumber1 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
                    retvalue = theCommand.ExecuteScalar();
                    if (retvalue != null)
                    {
                        if (retvalue.ToString() != "")
                        {
                            TheSanadNumber = Convert.ToInt32(retvalue) + 1;
                        }
                        else
                        {
                            XtraMessageBox.Show(" خطا در بانك اطلاعاتي");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(" خطا در بانك اطلاعاتي");
                    }
                }
                else//هیچ سندی ثبت نشده
                {
                    TheSanadNumber = 0;
                }
            }
            else//هیچ سندی ثبت نشده
            {
                TheSanadNumber = 0;
            }


            return TheSanadNumber;
        }
        //**************************
        public DateTime GetMaxSanadDate(string OldDbName)
        {
            // DateTime.MaxValue comes back when the query throws. An empty table also ends there:
            // MAX yields DBNull, and Convert.ToDateTime cannot convert DBNull, so the catch shows
            // the message and the initial value stands.
            DateTime maxSanadDate = DateTime.MaxValue;
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Select  MAX(SanadDate) AS MaxSanadDate From " + OldDbName + ".dbo.Sanad ";
            m_sqlcommand.Parameters.Clear();

            // Open sits outside the try, so a failure to connect reaches the caller rather than
            // the message box; once the connection is open, finally always closes it.
            m_sqlconn.Open();
            try
            {
                maxSanadDate = Convert.ToDateTime(m_sqlcommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
            return maxSanadDate;
        }
        //**************************************************
        public List<int> GetSanadList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            // Returns the SanadId of every row the filter admits, in reader order; an empty list
            // means no match.
            List<int> ST = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.Sanad.SanadId  FROM         " + OldDbName + ".dbo.Sanad  WHERE     (1=1 )  ";
            // Criteria is raw SQL appended after the always-true 1=1 term, so it has to be empty
            // or begin with a connector such as AND. The parameter collection is emptied next, so
            // the filter cannot use @ parameters.
            theCommand.CommandText = theCommand.CommandText + Criteria;
            theCommand.Parameters.Clear();
            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    int SanadId = Convert.ToInt32(dr["SanadId"]);
                    ST.Add(SanadId);
                }
            }
            return ST;
        }
    }
}
