/*
 * Reads and writes rows of the Nesbat table for a WinForms client. Each method opens and disposes
 * its own SqlConnection, built from the string captured at construction. Failures never propagate:
 * each method catches the exception, shows its message in an XtraMessageBox and returns a fallback
 * value, such as an empty DataSet or list, null, 0, false or a nonzero code. Update calls GetById
 * to fetch the current row and its myTimeStamp before writing, which gives an optimistic
 * concurrency check. Delete first queries Room_Customer_Hamrah and removes the Nesbat row only
 * when nothing there refers to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraEditors;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

using Dapper;
using System.Windows.Forms;
using System.Linq;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class NesbatDA
    {
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr in the constructor; a later change
        /// to SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        private string _ConSTR;
        public NesbatDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet with one table named "Nesbat" holding NesbatId and NesbatName, sorted
        /// by name. Criteria is placed as it stands between the FROM and ORDER BY clauses, so it
        /// must be empty or a clause that fits there, such as a WHERE.
        /// </summary>
        public DataSet FindAllNesbat(string Criteria)
        {
            DataSet DSMyNesbat = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText =
                    " SELECT     TOP (100) PERCENT NesbatId, NesbatName " +
                    " FROM         dbo.Nesbat " + Criteria +
                    " ORDER BY NesbatName";

                    Cmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened before Fill, so the adapter leaves it open and
                        // the using block closes it.
                        Con.Open();

                        using (SqlDataAdapter MyDA = new SqlDataAdapter(Cmd))
                        {
                            MyDA.SelectCommand = Cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(DSMyNesbat, "Nesbat");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the DataSet comes back empty or partly filled, and the caller
                        // gets no signal beyond the message box.
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return DSMyNesbat;
        }

        /// <summary>
        /// Returns the row with the given id as NesbatDATA, or null when no row matches or the read
        /// fails. NULL columns leave the matching property at its default. The MyTimeStamp returned
        /// here is what Update compares against.
        /// </summary>
        public NesbatDATA GetById(int NesbatId)
        {
            NesbatDATA MyNesbat = new NesbatDATA();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        " select *  " +
                        " from Nesbat " +
                        " where NesbatId=@NesbatId ";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@NesbatId", NesbatId);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader MyDR = Cmd.ExecuteReader())
                        {

                            if (!MyDR.Read())
                            {
                                // Returning here still disposes the reader, command and connection
                                // through the using blocks.
                                return null;
                            }

                            int NesbatNameIndex = MyDR.GetOrdinal("NesbatName");
                            int myTimeStampIndex = MyDR.GetOrdinal("myTimeStamp");

                            MyNesbat.NesbatId = NesbatId;

                            if (!MyDR.IsDBNull(NesbatNameIndex))
                            {
                                MyNesbat.NesbatName = MyDR.GetString(NesbatNameIndex);
                            }

                            if (!MyDR.IsDBNull(myTimeStampIndex))
                            {
                                // The rowversion column arrives as a byte array and is kept
                                // unchanged for the later concurrency comparison.
                                MyNesbat.MyTimeStamp = (byte[])MyDR[myTimeStampIndex];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MyNesbat = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MyNesbat;
        }

        /// <summary>
        /// Inserts one row and returns its new identity, or 0 when the insert fails. The batch runs
        /// the INSERT and then SELECT scope_identity() in one round trip, and ExecuteScalar reads
        /// that single value; scope_identity yields a decimal, hence Convert.ToInt32.
        /// </summary>
        public int Insert(NesbatDATA NesbatData)
        {
            int OutNesbatId = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                    " Insert Into Nesbat (NesbatName)values(@NesbatName) " +
                    " select scope_identity() as NesbatId ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@NesbatName", NesbatData.NesbatName);


                    try
                    {
                        Con.Open();
                        OutNesbatId = Convert.ToInt32(Cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return OutNesbatId;
        }

        /// <summary>
        /// Deletes a Nesbat row only when no Room_Customer_Hamrah row refers to it. Returns true
        /// when the delete ran, and false when a referencing row exists or an error occurred.
        /// </summary>
        public bool Delete(int NesbatId)
        {
            bool OutSave = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                     " select *    " +
                     " from Room_Customer_Hamrah  " +
                     " where NesbatId=@NesbatId ";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@NesbatId", NesbatId);


                    try
                    {
                        Con.Open();
                        using (SqlDataReader MyDR = Cmd.ExecuteReader())
                        {
                            // HasRows decides the outcome; for example, one referencing row makes
                            // HasRows true, and nothing is deleted.
                            MyDR.Read();
                            if (!MyDR.HasRows)
                            {
                                // The reader must be closed before a second command runs on the
                                // same connection, or ExecuteNonQuery fails while a reader is
                                // still open on it.
                                MyDR.Close();

                                using (SqlCommand MyCMD = new SqlCommand())
                                {
                                    MyCMD.Connection = Con;
                                    MyCMD.CommandType = CommandType.Text;
                                    MyCMD.CommandText =
                                     " Delete From Nesbat  " +
                                     " where NesbatId='" + NesbatId.ToString() + "'";

                                    MyCMD.CommandType = CommandType.Text;
                                    MyCMD.ExecuteNonQuery();
                                }
                                // Set to true once the statement runs, whether or not a row with
                                // that id existed.
                                OutSave = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return OutSave;
        }

        /// <summary>
        /// Writes NesbatName back using optimistic concurrency. NetWorkCode is 0 on success and -1
        /// when the row no longer exists or the update throws. It is 1 when the row's myTimeStamp
        /// differs from the caller's copy or the guarded UPDATE matches no row. The caller must
        /// pass the MyTimeStamp it got from GetById.
        /// </summary>
        public void Update(NesbatDATA Nesbat, out int NetWorkCode)
        {
            NetWorkCode = 0;
            NesbatDATA MyExistingNesbat = this.GetById(Nesbat.NesbatId);

            if (MyExistingNesbat == null)
            {
                //It Means The Record deleted by another
                NetWorkCode = -1;
                return;
            }

            // Compares byte by byte over the stored timestamp's length, using the bytes' string
            // forms. For example, a stored byte 7 against a caller byte 5 compares "7" to "5" and
            // returns code 1 without touching the database.
            int MyTimeStampLength = MyExistingNesbat.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyTimeStampLength; i++)
            {
                string MyTimeStamp1 = Nesbat.MyTimeStamp.GetValue(i).ToString();
                string MyTimeStamp2 = MyExistingNesbat.MyTimeStamp.GetValue(i).ToString();

                if (MyTimeStamp1 != MyTimeStamp2)
                {
                    //It Means The Record Updated by another
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // The myTimeStamp condition repeats the check inside the database, so a change
                    // made between the comparison above and this statement leaves the UPDATE
                    // touching no row.
                    Cmd.CommandText =
                        " update Nesbat " +
                        " set NesbatName=@NesbatName" +
                        " where NesbatId=@NesbatId and myTimeStamp=@myTimeStamp ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@NesbatName", Nesbat.NesbatName);

                    Cmd.Parameters.AddWithValue("@NesbatId", Nesbat.NesbatId);
                    Cmd.Parameters.AddWithValue("@myTimeStamp", Nesbat.MyTimeStamp);

                    try
                    {
                        Con.Open();
                        // Zero affected rows means the row changed or vanished after the earlier
                        // check; both cases report code 1 here.
                        if (Cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns every Nesbat row matching Criteria as NesbatDTO objects, with Criteria appended
        /// after the FROM clause as it stands. A NULL NesbatName becomes an empty string through
        /// ToString, while NesbatId is unboxed directly, so that column must not be NULL.
        /// </summary>
        public IList<NesbatDTO> FindDTO(string Criteria)
        {
            IList<NesbatDTO> MyNesbatColl = new List<NesbatDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "SELECT  * FROM   dbo.Nesbat ";
                    Cmd.CommandText += Criteria;

                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();

                        using (SqlDataReader MyDR = Cmd.ExecuteReader())
                        {
                            while (MyDR.Read())
                            {
                                NesbatDTO MyNesbat = new NesbatDTO();

                                MyNesbat.NesbatId = ((int)(MyDR["NesbatId"]));

                                MyNesbat.NesbatName = (MyDR["NesbatName"].ToString());

                                MyNesbatColl.Add(MyNesbat);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the list holds whichever rows were read before the failure.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MyNesbatColl;
        }

    }
}
