/*
 * Loads rows of AndroidDevicesLocationInMoreTimes into a list, one object per row, with the device
 * id, coordinates, provider, time text and date. The caller's SQL tail is appended to a fixed
 * SELECT to filter or order the rows. A failure is shown in a message box and then rethrown, so
 * callers must handle the exception themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class AndroidDevicesLocationInMoreTimesDA
    {
        private string _ConSTR;
        public AndroidDevicesLocationInMoreTimesDA()
        {
            // Connection string captured once; each call opens and closes its own connection.
            _ConSTR = SplashForm.ConStr;
        }

        public IList<AndroidDevicesLocationInMoreTimesDATA> FindDTO(string Criteria)
        {

            IList<AndroidDevicesLocationInMoreTimesDATA> Ret_List = new List<AndroidDevicesLocationInMoreTimesDATA>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT  AndroidDeviceId,Latitude,Longitude,Provider, LocTime, LocDate  FROM   dbo.AndroidDevicesLocationInMoreTimes ";
                    // Criteria follows the trailing space of the SELECT, so it must be empty or a
                    // full clause such as WHERE ... ORDER BY ....
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {

                        conn.Open();
                        using (SqlDataReader drd = cmd.ExecuteReader())
                        {
                            while (drd.Read())
                            {
                                // A NULL column leaves the matching property at its default.
                                // Latitude and Longitude are converted to decimal and LocDate to
                                // DateTime.
                                AndroidDevicesLocationInMoreTimesDATA AndroidDevicesLocationInMoreTimes_DATA = new AndroidDevicesLocationInMoreTimesDATA();
                                int index;
                                index = drd.GetOrdinal("AndroidDeviceId");
                                int index2;
                                index2 = drd.GetOrdinal("Latitude");

                                int index3;
                                index3 = drd.GetOrdinal("Longitude");

                                int index4;
                                index4 = drd.GetOrdinal("Provider");

                                int index5;
                                index5 = drd.GetOrdinal("LocTime");

                                int index6;
                                index6 = drd.GetOrdinal("LocDate");

                                if (!drd.IsDBNull(index))
                                {
                                    AndroidDevicesLocationInMoreTimes_DATA.AndroidDeviceId = Convert.ToString(drd[index]);
                                }
                                if (!drd.IsDBNull(index2))
                                {
                                    AndroidDevicesLocationInMoreTimes_DATA.Latitude = Convert.ToDecimal(drd[index2]);
                                }
                                if (!drd.IsDBNull(index3))
                                {
                                    AndroidDevicesLocationInMoreTimes_DATA.Longitude = Convert.ToDecimal(drd[index3]);
                                }

                                if (!drd.IsDBNull(index4))
                                {
                                    AndroidDevicesLocationInMoreTimes_DATA.Provider = Convert.ToString(drd[index4]);
                                }

                                if (!drd.IsDBNull(index5))
                                {
                                    AndroidDevicesLocationInMoreTimes_DATA.LocTime = Convert.ToString(drd[index5]);
                                }

                                if (!drd.IsDBNull(index6))
                                {
                                    AndroidDevicesLocationInMoreTimes_DATA.LocDate = Convert.ToDateTime(drd[index6]);
                                }

                                Ret_List.Add(AndroidDevicesLocationInMoreTimes_DATA);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                        // Rethrowing after the message means no partial list is returned. The user
                        // sees the message, and the caller still receives the original exception.
                        throw;
                    }

                }//using  cmd
            }
            return Ret_List;
        }//FindDTO

    }//AndroidDevicesLocationInMoreTimesDA
}// namespace
