/*
 * Reads and writes rows of the DashboardRemoteDevices table through ADO.NET, with each method
 * opening and disposing its own SqlConnection and SqlCommand. The connection string comes from
 * SplashForm.ConStr when the object is constructed. GetById loads one row with its myTimeStamp
 * bytes, and the first Update overload uses that read to do an optimistic-concurrency check before
 * writing. FindDTO turns rows into display strings. Nearly every database error is caught and
 * shown in an XtraMessageBox rather than rethrown, so callers see failure only through a null
 * result, an empty or short list, or the NetWorkCode value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Text;
using DevExpress.XtraEditors;
using System.Data;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class DashboardRemoteDevicesDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once in the constructor, so assigning a new value there
        /// later does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;

        public DashboardRemoteDevicesDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        ///برگرداندن یک سطر از دستگاه ها بر اساس شناسه داده شده-در صورت بروز خطا یا عدم وجود برابر نال برمی گردد 
        /// </summary>
        /// <param name="AndroidDevice_Id"></param>
        public DashboardRemoteDevicesDATA GetById(string AndroidDevice_Id)
        {
            // Created before the query runs, so any column that is NULL keeps the DATA class's
            // default value instead of being set.
            DashboardRemoteDevicesDATA _AndroidDevice = new DashboardRemoteDevicesDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "select * from DashboardRemoteDevices where AndroidDeviceId=@AndroidDeviceId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_Id);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            // The return value of Read is not checked. If no row matches, the
                            // first IsDBNull call throws because there is no current row. That
                            // lands in the catch below, so a missing device comes back as null
                            // with an error box, the same as a connection failure.
                            DR.Read();

                            #region اندیس گرفتن از فیلد های جدول
                            int TabadolKey = DR.GetOrdinal("TabadolKey");
                            int ProduceTabadolDate = DR.GetOrdinal("ProduceTabadolDate");
                            int ProduceTabadolTime = DR.GetOrdinal("ProduceTabadolTime");
                            int IsActive = DR.GetOrdinal("IsActive");
                            int myTimeStamp = DR.GetOrdinal("myTimeStamp");
                            #endregion

                            #region بدست آوردن داده از جدول
                            // The id is taken from the argument rather than from the reader,
                            // because the WHERE clause has already matched on it.
                            _AndroidDevice.AndroidDeviceId = AndroidDevice_Id;
                            if (!DR.IsDBNull(TabadolKey))
                            { _AndroidDevice.TabadolKey = DR.GetString(TabadolKey); }
                            if (!DR.IsDBNull(ProduceTabadolDate))
                            { _AndroidDevice.ProduceTabadolDate = Convert.ToDateTime(DR[ProduceTabadolDate]); }
                            if (!DR.IsDBNull(ProduceTabadolTime))
                            { _AndroidDevice.ProduceTabadolTime = DR.GetString(ProduceTabadolTime); }
                            if (!DR.IsDBNull(IsActive))
                            { _AndroidDevice.IsActive = Convert.ToBoolean(DR[IsActive]); }
                            if (!DR.IsDBNull(myTimeStamp))
                            {
                                // The raw timestamp bytes are kept so that the first Update
                                // overload can compare them against the caller's copy and pass
                                // them back into its WHERE clause.
                                _AndroidDevice.MyTimeStamp = (Byte[])DR[myTimeStamp];
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the only failure signal this method gives, and the first Update
                        // overload turns it into NetWorkCode -1.
                        _AndroidDevice = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return _AndroidDevice;
        }
        /// <summary>
        /// Optimistic-concurrency update of TabadolKey and IsActive only. NetWorkCode ends as 0 on
        /// success, -1 when the current row could not be read or the UPDATE threw, and 1 when the
        /// caller's timestamp no longer matches the stored one. ProduceTabadolDate and
        /// ProduceTabadolTime are left untouched here, and the second overload writes them.
        /// </summary>
        public void Update(DashboardRemoteDevicesDATA AndroidDevice_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Re-reads the stored row so a stale copy can be rejected before any write is sent.
            DashboardRemoteDevicesDATA _Des = this.GetById(AndroidDevice_Data.AndroidDeviceId);
            if (_Des == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stored and supplied timestamps element by element, using the stored
            // array's length as the bound. If the stored bytes are 0,0,0,0,0,0,7,D1 and the caller
            // holds 0,0,0,0,0,0,7,D0, the last pair differs, so the code becomes 1 and no UPDATE
            // runs.
            int n = _Des.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                String src = AndroidDevice_Data.MyTimeStamp.GetValue(i).ToString();
                String dest = _Des.MyTimeStamp.GetValue(i).ToString();
                if (src != dest)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // Matching on myTimeStamp as well as the id guards against a change made
                    // between the GetById read above and this statement, which the byte loop
                    // cannot catch.
                    Com.CommandText =
    @"update [DashboardRemoteDevices] 
        set TabadolKey=@TabadolKey
        ,IsActive=@IsActive 
        where AndroidDeviceId=@AndroidDeviceId and myTimeStamp=@myTimeStamp ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@IsActive", AndroidDevice_Data.IsActive);
                    Com.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_Data.AndroidDeviceId);
                    Com.Parameters.AddWithValue("@TabadolKey", AndroidDevice_Data.TabadolKey);
                    Com.Parameters.AddWithValue("@myTimeStamp", AndroidDevice_Data.MyTimeStamp);
                    try
                    {
                        Con.Open();
                        // Zero affected rows means the id or timestamp no longer matched at write
                        // time, so this is reported as a conflict (1) rather than an error.
                        if (Com.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed UPDATE reuses -1, the same code as a failed read, so callers
                        // cannot tell the two apart.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the produce date, time and active flag by id alone, with no timestamp check.
        /// Nothing is returned, so a missing id or a caught error leaves the caller with no
        /// indication.
        /// </summary>
        public void Update(String _AndroidDeviceId, DateTime _Date, String _Time,Boolean IsActive)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText =
 @"update [DashboardRemoteDevices] 
        set ProduceTabadolDate=@ProduceTabadolDate
        ,  ProduceTabadolTime=@ProduceTabadolTime 
        ,IsActive=@IsActive 
        where AndroidDeviceId=@AndroidDeviceId ";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ProduceTabadolDate", _Date);
                    Com.Parameters.AddWithValue("@ProduceTabadolTime", _Time);
                    Com.Parameters.AddWithValue("@AndroidDeviceId", _AndroidDeviceId);
                    Com.Parameters.AddWithValue("@IsActive", IsActive);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// حذف رکورد 
        /// </summary>
        /// <param name="AndroidDeviceId">شناسه دستگاه</param>
        public void Delete(String AndroidDeviceId)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "Delete From [DashboardRemoteDevices]  where AndroidDeviceId=@AndroidDeviceId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AndroidDeviceId", AndroidDeviceId);
                    try
                    {
                        Con.Open();
                        // Deleting an id that does not exist affects zero rows and is not
                        // reported. Errors are only shown in a message box.
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// بازگرداننده ی تعداد دستگاه هایی که در جدول موجود می باشد.
        /// </summary>
        /// <returns></returns>
        private int RetFewTablet()
        {
            // Starts at 0, so the count also reads 0 when the query fails, which looks the same as
            // an empty table.
            int _FewStore = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText =
                        "SELECT     COUNT(*) AS FewTablet  " +
                        "FROM         dbo.DashboardRemoteDevices ";
                    Com.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            // Read or conversion errors inside the reader are swallowed here
                            // without a message, leaving the count at 0. Only connection or
                            // execution errors reach the outer catch and its message box.
                            try
                            {
                                DR.Read();
                                #region اندیس گرفتن از فیلد های جدول
                                int TedadTablet = DR.GetOrdinal("FewTablet");
                                #endregion

                                #region بدست آوردن داده از جدول
                                if (!DR.IsDBNull(TedadTablet))
                                { _FewStore = Convert.ToInt32(DR[TedadTablet]); }
                                #endregion
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _FewStore = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return _FewStore;
        }
        #region جستجوی محدود شده عبارتند از

        /// <summary>
        /// Returns every column as a string for display. Criteria is appended verbatim to the SQL
        /// text, so it must be a complete trailing clause such as a WHERE or ORDER BY using these
        /// column names, or an empty string for all rows.
        /// </summary>
        public IList<DashboardRemoteDevicesDTO> FindDTO(string Criteria)
        {

            IList<DashboardRemoteDevicesDTO> _list = new List<DashboardRemoteDevicesDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // IsActive is turned into a label inside SQL. NULL and 0 both give the
                    // inactive text, and any other value gives the active text. The DTO therefore
                    // never receives the raw bit.
                    Com.CommandText =
@"SELECT     dbo.DashboardRemoteDevices.AndroidDeviceId, dbo.DashboardRemoteDevices.TabadolKey, dbo.DashboardRemoteDevices.ProduceTabadolDate, 
                      dbo.DashboardRemoteDevices.ProduceTabadolTime,
                          CASE WHEN isnull(IsActive, 0)  = 0 THEN 'غیر فعال' ELSE 'فعال' END AS IsActive
FROM         dbo.DashboardRemoteDevices  ";
                    // No parameters are attached, so any values in Criteria have to be written
                    // into the string by the caller.
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            #region اندیس گرفتن از فیلد های جدول
                            // Ordinals can be looked up before the first Read because the result
                            // schema is available once ExecuteReader returns.
                            int AndroidDeviceId = DR.GetOrdinal("AndroidDeviceId");
                            int TabadolKey = DR.GetOrdinal("TabadolKey");
                            int ProduceTabadolDate = DR.GetOrdinal("ProduceTabadolDate");
                            int ProduceTabadolTime = DR.GetOrdinal("ProduceTabadolTime");
                            int IsActive = DR.GetOrdinal("IsActive");
                            #endregion

                            #region بدست آوردن داده از جدول
                            while (DR.Read())
                            {
                                DashboardRemoteDevicesDTO _AndroidDevice = new DashboardRemoteDevicesDTO();
                                if (!DR.IsDBNull(AndroidDeviceId))
                                { _AndroidDevice.AndroidDeviceId = Convert.ToString(DR[AndroidDeviceId]); }
                                if (!DR.IsDBNull(TabadolKey))
                                { _AndroidDevice.TabadolKey = Convert.ToString(DR[TabadolKey]); }
                                if (!DR.IsDBNull(ProduceTabadolDate))
                                { _AndroidDevice.ProduceTabadolDate = Convert.ToString(DR[ProduceTabadolDate]); }
                                if (!DR.IsDBNull(ProduceTabadolTime))
                                { _AndroidDevice.ProduceTabadolTime = Convert.ToString(DR[ProduceTabadolTime]); }
                                if (!DR.IsDBNull(IsActive))
                                { _AndroidDevice.IsActive = Convert.ToString(DR[IsActive]); }

                                _list.Add(_AndroidDevice);
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows added before the error stay in the list, so on failure the caller
                        // may get a partial result rather than an empty one.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _list;
        }
        #endregion
        /// <summary>
        /// Inserts only the id, TabadolKey and IsActive. ProduceTabadolDate, ProduceTabadolTime and
        /// myTimeStamp get whatever the table supplies for omitted columns. A duplicate id or any
        /// other SQL error is shown in a message box and not passed back to the caller.
        /// </summary>
        public void InsertWithoutDate(DashboardRemoteDevicesDATA AndroidDevice_DATA)
        {

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "Insert Into DashboardRemoteDevices  (AndroidDeviceId,TabadolKey,IsActive)  Values (@AndroidDeviceId,@TabadolKey,@IsActive)";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_DATA.AndroidDeviceId);
                    Com.Parameters.AddWithValue("@TabadolKey", AndroidDevice_DATA.TabadolKey);
                    Com.Parameters.AddWithValue("@IsActive", AndroidDevice_DATA.IsActive);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
