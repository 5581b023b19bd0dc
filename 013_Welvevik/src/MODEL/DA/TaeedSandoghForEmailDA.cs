/*
 * Reads and writes rows of the TaeedSandoghForEmail table through plain ADO.NET, and each method
 * opens and disposes its own SqlConnection using the connection string captured at construction.
 * Insert adds a row and returns the database-generated TaeedId, which is the key GetById and
 * UpdateForSendingEmail take. FindAllEmailNashodeh returns the rows whose Sent column is 0, and a
 * row stops appearing there once UpdateForSendingEmail stores Sent as true. No method throws: each
 * catches any exception, shows its message in a DevExpress message box, and returns a fallback (0,
 * null, or the list built so far).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class TaeedSandoghForEmailDA
    {
        /// <summary>
        /// Holds the value SplashForm.ConStr had when this instance was created, so a later
        /// reassignment of that static is not seen by existing instances.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// SplashForm.ConStr must already be set when this runs, because the value is copied once
        /// here and every method connects with the copy.
        /// </summary>
        public TaeedSandoghForEmailDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the new row's TaeedId, or 0 when the connection, the insert or the conversion
        /// fails. TaeedId is left out of the column list so the database assigns it, and Sent and
        /// LastError are written from myData as given.
        /// </summary>
        public int Insert(TaeedSandoghForEmailDATA myData)
        {
            // Stays 0 unless a non-null scalar comes back and converts, so 0 is how callers can
            // tell that no id was obtained.
            int i = 0;
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConn;
                    cmd.CommandType = CommandType.Text;
                    // The insert and the select run as one batch on the same connection and scope,
                    // so scope_identity() returns this insert's id and not one produced in another
                    // session. Parameter names must match the @ placeholders in this text;
                    // SqlClient binds by name, so the order of the AddWithValue calls does not
                    // matter.
                    cmd.CommandText = "Insert Into TaeedSandoghForEmail  ( UserName, ShiftName, SubTotalPrice, Ezafat, Kosoorat, TotalPrice, Bargashti, FNaghd, FNesieh, FCart, ForooshDate, ForooshTime, Sent, LastError) values  (@UserName, @ShiftName,@SubTotalPrice, @Ezafat ,@Kosoorat ,@TotalPrice ,@Bargashti , @FNaghd, @FNesieh, @FCart, @ForooshDate, @ForooshTime, @Sent, @LastError)  select scope_identity() as TaeedId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserName", myData.UserName);
                    cmd.Parameters.AddWithValue("@ShiftName", myData.ShiftName);
                    cmd.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
                    cmd.Parameters.AddWithValue("@Ezafat", myData.Ezafat);
                    cmd.Parameters.AddWithValue("@Kosoorat", myData.Kosoorat);
                    cmd.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    cmd.Parameters.AddWithValue("@Bargashti", myData.Bargashti);
                    cmd.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
                    cmd.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
                    cmd.Parameters.AddWithValue("@FCart", myData.FCart);
                    cmd.Parameters.AddWithValue("@ForooshDate", myData.ForooshDate);
                    cmd.Parameters.AddWithValue("@ForooshTime", myData.ForooshTime);
                    cmd.Parameters.AddWithValue("@Sent", myData.Sent);
                    cmd.Parameters.AddWithValue("@LastError", myData.LastError);

                    // Open sits inside the try, so a failure to connect is reported the same way
                    // as a failed insert, and the using blocks still dispose the command and
                    // connection afterwards.
                    try
                    {
                        myConn.Open();
                        // The insert produces no result set, so the first column of the first row
                        // is the TaeedId from the select. scope_identity() yields a numeric value
                        // that reaches .NET as a decimal, for example 57m.
                        object Obj = cmd.ExecuteScalar();
                        if (Obj != null)
                        {
                            // Convert.ToInt32 turns that decimal into an int, so 57m becomes 57.
                            i = Convert.ToInt32(Obj);
                        }

                    }
                    catch (Exception ex)
                    {
                        // The message box is modal, so the caller only gets the 0 back after the
                        // user closes it.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }
            return i;
        }
        /// <summary>
        /// Records the outcome of a send attempt for one row by overwriting Sent and LastError. An
        /// id that matches no row updates nothing and gives no signal, and because the method is
        /// void, a failure is visible only through the message box.
        /// </summary>
        public void UpdateForSendingEmail(int TaeedId, bool Sent, string LastError)
        {
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConn;
                    cmd.CommandType = CommandType.Text;
                    // Only Sent and LastError change; the amounts, user, shift and sale date and
                    // time stay as Insert stored them.
                    cmd.CommandText = "update TaeedSandoghForEmail  set Sent= @Sent ,  LastError= @LastError  where TaeedId=@TaeedId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaeedId", TaeedId);
                    cmd.Parameters.AddWithValue("@Sent", Sent);
                    cmd.Parameters.AddWithValue("@LastError", LastError);

                    try
                    {
                        myConn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }//using (SqlCommand cmd = new SqlCommand())
            }
        }

        /// <summary>
        /// Returns a new object filled from the single row with this TaeedId, or null if any step
        /// throws. Columns are located by name, so the column order of select * does not matter,
        /// but each named column must exist or GetOrdinal throws and the result becomes null.
        /// </summary>
        public TaeedSandoghForEmailDATA GetById(int TaeedId)
        {
            TaeedSandoghForEmailDATA data = new TaeedSandoghForEmailDATA();
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from TaeedSandoghForEmail where TaeedId=@TaeedId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaeedId", TaeedId);
                    try
                    {
                        myConn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The return value of Read is not checked; when no row matches, the
                            // value reads below throw, and the catch turns that into a null
                            // result.
                            dr.Read();
                            int UserName_Index = dr.GetOrdinal("UserName");
                            int ShiftName_Index = dr.GetOrdinal("ShiftName");
                            int SubTotalPrice_Index = dr.GetOrdinal("SubTotalPrice");
                            int Ezafat_Index = dr.GetOrdinal("Ezafat");
                            int Kosoorat_Index = dr.GetOrdinal("Kosoorat");
                            int TotalPrice_Index = dr.GetOrdinal("TotalPrice");
                            int Bargashti_Index = dr.GetOrdinal("Bargashti");
                            int FNaghd_Index = dr.GetOrdinal("FNaghd");
                            int FNesieh_Index = dr.GetOrdinal("FNesieh");
                            int FCart_Index = dr.GetOrdinal("FCart");
                            int ForooshDate_Index = dr.GetOrdinal("ForooshDate");
                            int ForooshTime_Index = dr.GetOrdinal("ForooshTime");
                            int Sent_Index = dr.GetOrdinal("Sent");
                            int LastError_Index = dr.GetOrdinal("LastError");

                            // The id comes from the argument, not the row.
                            data.TaeedId = TaeedId;
                            // A NULL column is skipped, so its property keeps whatever value the
                            // newly constructed object already holds.
                            if (!dr.IsDBNull(UserName_Index))
                            {
                                data.UserName = dr.GetString(UserName_Index);
                            }
                            if (!dr.IsDBNull(ShiftName_Index))
                            {
                                data.ShiftName = dr.GetString(ShiftName_Index);
                            }
                            if (!dr.IsDBNull(SubTotalPrice_Index))
                            {
                                // Convert.ToDecimal accepts any numeric column type the value
                                // arrives as, whereas a typed getter such as GetDecimal requires
                                // the column to be decimal.
                                data.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice_Index]);
                            }
                            if (!dr.IsDBNull(Ezafat_Index))
                            {
                                data.Ezafat = Convert.ToDecimal(dr[Ezafat_Index]);
                            }
                            if (!dr.IsDBNull(Kosoorat_Index))
                            {
                                data.Kosoorat = Convert.ToDecimal(dr[Kosoorat_Index]);
                            }
                            if (!dr.IsDBNull(TotalPrice_Index))
                            {
                                data.TotalPrice = Convert.ToDecimal(dr[TotalPrice_Index]);
                            }
                            if (!dr.IsDBNull(Bargashti_Index))
                            {
                                data.Bargashti = Convert.ToDecimal(dr[Bargashti_Index]);
                            }
                            if (!dr.IsDBNull(FNaghd_Index))
                            {
                                data.FNaghd = Convert.ToDecimal(dr[FNaghd_Index]);
                            }
                            if (!dr.IsDBNull(FNesieh_Index))
                            {
                                data.FNesieh = Convert.ToDecimal(dr[FNesieh_Index]);
                            }
                            if (!dr.IsDBNull(FCart_Index))
                            {
                                data.FCart = Convert.ToDecimal(dr[FCart_Index]);
                            }
                            if (!dr.IsDBNull(ForooshDate_Index))
                            {
                                // The sale date is read as a DateTime, while the sale time is kept
                                // separately as text.
                                data.ForooshDate = Convert.ToDateTime(dr[ForooshDate_Index]);
                            }
                            if (!dr.IsDBNull(ForooshTime_Index))
                            {
                                data.ForooshTime = Convert.ToString(dr[ForooshTime_Index]);
                            }
                            if (!dr.IsDBNull(Sent_Index))
                            {
                                // Convert.ToBoolean maps a bit column's bool directly; a numeric
                                // value would map nonzero to true.
                                data.Sent = Convert.ToBoolean(dr[Sent_Index]);
                            }
                            if (!dr.IsDBNull(LastError_Index))
                            {
                                data.LastError = Convert.ToString(dr[LastError_Index]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Clearing data means the caller gets null instead of a partly filled
                        // object. Unlike the other methods, the message box here has no caption or
                        // icon.
                        data = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return data;
        }
        /// <summary>
        /// Builds one object per row whose Sent is 0, in whatever order the server returns them.
        /// The list is empty when nothing matches or the query fails at once; if reading fails
        /// partway, the rows already added are still returned.
        /// </summary>
        public IList<TaeedSandoghForEmailDATA> FindAllEmailNashodeh()
        {
            IList<TaeedSandoghForEmailDATA> myList = new List<TaeedSandoghForEmailDATA>();

            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConn;
                    cmd.CommandType = CommandType.Text;
                    // Sent and LastError are not selected. A row with NULL in Sent is excluded,
                    // because NULL = 0 is not true in SQL.
                    cmd.CommandText = "SELECT     TaeedId, UserName, ShiftName, SubTotalPrice, Ezafat, Kosoorat, TotalPrice, Bargashti, FNaghd, FNesieh, FCart, ForooshDate, ForooshTime   FROM         dbo.TaeedSandoghForEmail  WHERE     (Sent = 0)";
                    cmd.Parameters.Clear();

                    try
                    {

                        myConn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the loop, because they are the
                            // same for every row of the result.
                            int TaeedId_Index = dr.GetOrdinal("TaeedId");
                            int UserName_Index = dr.GetOrdinal("UserName");
                            int ShiftName_Index = dr.GetOrdinal("ShiftName");
                            int SubTotalPrice_Index = dr.GetOrdinal("SubTotalPrice");
                            int Ezafat_Index = dr.GetOrdinal("Ezafat");
                            int Kosoorat_Index = dr.GetOrdinal("Kosoorat");
                            int TotalPrice_Index = dr.GetOrdinal("TotalPrice");
                            int Bargashti_Index = dr.GetOrdinal("Bargashti");
                            int FNaghd_Index = dr.GetOrdinal("FNaghd");
                            int FNesieh_Index = dr.GetOrdinal("FNesieh");
                            int FCart_Index = dr.GetOrdinal("FCart");
                            int ForooshDate_Index = dr.GetOrdinal("ForooshDate");
                            int ForooshTime_Index = dr.GetOrdinal("ForooshTime");

                            while (dr.Read())
                            {
                                TaeedSandoghForEmailDATA data = new TaeedSandoghForEmailDATA();
                                if (!dr.IsDBNull(TaeedId_Index))
                                {
                                    data.TaeedId = Convert.ToInt32(dr[TaeedId_Index]);
                                }
                                if (!dr.IsDBNull(UserName_Index))
                                {
                                    data.UserName = dr.GetString(UserName_Index);
                                }
                                if (!dr.IsDBNull(ShiftName_Index))
                                {
                                    data.ShiftName = dr.GetString(ShiftName_Index);
                                }
                                if (!dr.IsDBNull(SubTotalPrice_Index))
                                {
                                    data.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice_Index]);
                                }
                                if (!dr.IsDBNull(Ezafat_Index))
                                {
                                    data.Ezafat = Convert.ToDecimal(dr[Ezafat_Index]);
                                }
                                if (!dr.IsDBNull(Kosoorat_Index))
                                {
                                    data.Kosoorat = Convert.ToDecimal(dr[Kosoorat_Index]);
                                }
                                if (!dr.IsDBNull(TotalPrice_Index))
                                {
                                    data.TotalPrice = Convert.ToDecimal(dr[TotalPrice_Index]);
                                }
                                if (!dr.IsDBNull(Bargashti_Index))
                                {
                                    data.Bargashti = Convert.ToDecimal(dr[Bargashti_Index]);
                                }
                                if (!dr.IsDBNull(FNaghd_Index))
                                {
                                    data.FNaghd = Convert.ToDecimal(dr[FNaghd_Index]);
                                }
                                if (!dr.IsDBNull(FNesieh_Index))
                                {
                                    data.FNesieh = Convert.ToDecimal(dr[FNesieh_Index]);
                                }
                                if (!dr.IsDBNull(FCart_Index))
                                {
                                    data.FCart = Convert.ToDecimal(dr[FCart_Index]);
                                }
                                if (!dr.IsDBNull(ForooshDate_Index))
                                {
                                    data.ForooshDate = Convert.ToDateTime(dr[ForooshDate_Index]);
                                }
                                if (!dr.IsDBNull(ForooshTime_Index))
                                {
                                    data.ForooshTime = Convert.ToString(dr[ForooshTime_Index]);
                                }
                                // Sent is set directly rather than read, since the WHERE clause
                                // only returns Sent = 0 rows. LastError is not loaded, so it keeps
                                // the new object's initial value.
                                data.Sent = false;

                                // Each row is added as soon as it is read, which is why an
                                // exception on a later row still leaves the earlier rows in the
                                // returned list.
                                myList.Add(data);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myList;
        }
    }
}
