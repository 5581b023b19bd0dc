/*
 * Reads city and state rows from the dbo.City table through Dapper, for lookup lists and
 * single-city fetches. Each method opens its own SqlConnection and runs one SELECT. It maps the
 * columns onto DTO or DATA objects by name. Any exception is shown in a DevExpress message box
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;


namespace Welvevik.MODEL.DA
{
    public class CityDA
    {
        /// <summary>
        /// Read once from SplashForm.ConStr when the instance is built. The overload that takes an
        /// explicit connection string ignores it.
        /// </summary>
        private string _ConSTR;
        public CityDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// The caller picks the connection and whether a failure is shown. FirstOrDefault replaces
        /// the preset empty CityDATA with null when no row has the code. An exception leaves the
        /// empty instance in place. So null means not found and an empty object means the query
        /// failed.
        /// </summary>
        public CityDATA GetByCityCodeByDapper(string connectionString, int CityCode, bool withMessage)
        {
            var CityData = new CityDATA();

            try
            {

                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string sql = ($@"SELECT     CityCode, CityName, StateCode, StateName  FROM         dbo.City  where CityCode=@CityCode ");
                    CityData = db.Query<CityDATA>(sql, new { CityCode = CityCode }).FirstOrDefault();
                }

            }
            catch (Exception EX)
            {

                if (withMessage)
                {
                    XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }

            }


            return CityData;
        }

        /// <summary>
        /// Same lookup, but on the stored connection string, and a failure is always shown. Null
        /// and an empty object mean the same here as in the other overload.
        /// </summary>
        public CityDATA GetByCityCodeByDapper(int CityCode)
        {
            var CityData = new CityDATA();

            try
            {

                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sql = ($@"SELECT     CityCode, CityName, StateCode, StateName  FROM         dbo.City  where CityCode=@CityCode ");
                    CityData = db.Query<CityDATA>(sql, new { CityCode = CityCode }).FirstOrDefault();
                }

            }
            catch (Exception EX)
            {

                XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }


            return CityData;
        }

        public List<StateDTO> FindAllStateByDapper()
        {
            var DtoList = new List<StateDTO>();

            try
            {

                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The state list comes from city rows, so a state with no city never appears.
                    // DISTINCT over both columns gives one entry per distinct code and name pair,
                    // and a failure returns an empty list.
                    string sql = $@" SELECT DISTINCT TOP (100) PERCENT StateCode, StateName    FROM         dbo.City    ORDER BY StateName ";
                    DtoList = db.Query<StateDTO>(sql, null).ToList();
                }

            }
            catch (Exception EX)
            {

                XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }


            return DtoList;
        }

        public List<CityDTO> FindAllCityOfStateByDapper(int StateCode)
        {
            var DtoList = new List<CityDTO>();

            try
            {

                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Returns the cities of one state sorted by name. An unknown code and a failed
                    // query both give an empty list.
                    string sql = $@" SELECT     TOP (100) PERCENT CityCode, CityName     FROM         dbo.City      WHERE     (StateCode = @StateCode)      ORDER BY CityName ";
                    DtoList = db.Query<CityDTO>(sql, new { StateCode = StateCode }).ToList();
                }

            }
            catch (Exception EX)
            {

                XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }


            return DtoList;
        }
    }
}
