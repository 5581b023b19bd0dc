/*
 * Lists the latitude and longitude points stored in VisitorsLocations for a caller-given filter,
 * ordered by SabtDate and then SabtTime, opening a fresh connection for every call; errors are
 * shown in a message box and whatever was read by then is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;


namespace Welvevik.MODEL.DA
{
   public class VisitorsLocationsDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, when the instance is built.
        /// </summary>
        private string _ConSTR;
        public VisitorsLocationsDA()
        {
            _ConSTR = SplashForm.ConStr;

        }
        /// <summary>
        /// Criteria goes between FROM and ORDER BY, so it must be empty or a WHERE clause; DISTINCT
        /// covers all four selected columns, so one position recorded at two different times gives
        /// two entries, yet only the coordinates reach the returned objects.
        /// </summary>
        public IList<VisitorsLocationsDATA> FindVisitorMasirList(string Criteria)
        {
            IList<VisitorsLocationsDATA> lst = new List<VisitorsLocationsDATA>();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT DISTINCT TOP (100) PERCENT SabtDate,SabtTime,Latitude, Longitude " +
                                       " FROM         dbo.VisitorsLocations " + Criteria +
                                        " ORDER BY SabtDate, SabtTime ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop.
                            int _Latitude = dr.GetOrdinal("Latitude");
                            int _Longitude = dr.GetOrdinal("Longitude");

                            while (dr.Read())
                            {
                                VisitorsLocationsDATA mydata = new VisitorsLocationsDATA();

                                // A NULL coordinate leaves that property at its default value.
                                if (!dr.IsDBNull(_Latitude))
                                    mydata.Latitude = Convert.ToDecimal(dr[_Latitude]);
                                if (!dr.IsDBNull(_Longitude))
                                    mydata.Longitude = Convert.ToDecimal(dr[_Longitude]);
                               

                                lst.Add(mydata);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // The using blocks close the reader and the connection even after this
                        // message is shown.
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return lst;
        }
    }
}
