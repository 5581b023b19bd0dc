using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>CustomerDA's members for the main window (customer map, birthday messages), written from their callers.</summary>
    public partial class CustomerDA
    {
        /// <summary>The customers that have a saved location (Latitude and Longitude not empty or zero); Criteria is ANDed.</summary>
        public List<CustomersMapDATA> FindCustomersMapList(string Criteria)
        {
            List<CustomersMapDATA> items = new List<CustomersMapDATA>();
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT CustomerId, CustomerCode, FullName, Address, OfficeMobile, Latitude, Longitude FROM dbo.Customer" +
                                      " WHERE Latitude IS NOT NULL AND Longitude IS NOT NULL AND NOT (Latitude = 0 AND Longitude = 0) " + Criteria;
                    items = CN.Query<CustomersMapDATA>(sqlQuery, null, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return items;
        }

        /// <summary>
        /// The customers whose birthday (Shamsi month and day of BirthDay) is today, who have a mobile number
        /// and whose birthday message has not yet been archived for this Shamsi year.
        /// </summary>
        public List<CustomerBirthdayMessageDTO> CustomerListOfBirthdayMessage()
        {
            List<CustomerBirthdayMessageDTO> items = new List<CustomerBirthdayMessageDTO>();
            PersianCalendar persianCalendar = new PersianCalendar();
            DateTime today = DateTime.Now;
            int shamsiYear = persianCalendar.GetYear(today);
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT CustomerId, FullName, OfficeMobile, BirthDay FROM dbo.Customer" +
                                      " WHERE HasBirthDay = 1 AND BirthDay IS NOT NULL AND ISNULL(OfficeMobile, N'') <> N''" +
                                      " AND CustomerId NOT IN (SELECT CustomerId FROM dbo.ArshiveSentCustomerBirthdayMessage" +
                                      " WHERE ShamsiYearOfSendingBirthdayMessage = @ShamsiYear AND CustomerId IS NOT NULL)";
                    items = CN.Query<CustomerBirthdayMessageDTO>(sqlQuery, new { ShamsiYear = shamsiYear }, commandType: CommandType.Text)
                        .Where(c => persianCalendar.GetMonth(c.BirthDay) == persianCalendar.GetMonth(today)
                                 && persianCalendar.GetDayOfMonth(c.BirthDay) == persianCalendar.GetDayOfMonth(today))
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return items;
        }
    }
}
