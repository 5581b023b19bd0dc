/*
 * Manages the RestInvoiceLocation table. It lists locations as a DataSet or a DTO list, reads one
 * row with its timestamp, inserts through a stored procedure, updates under a timestamp check, and
 * deletes only when no invoice references the location. Each method opens its own connection from
 * the string captured at construction. Update first calls GetById to fetch the stored timestamp
 * and compares it with the caller's copy, then repeats the check in its WHERE clause. Errors are
 * shown in an XtraMessageBox and reported as null, 0, -1, false or an empty result rather than
 * thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds only the connection string; every call builds and disposes its own connection and
    /// command.
    /// </summary>
    public class RestInvoiceLocationDA
    {
        /// <summary>
        /// Captured from SplashForm.ConStr at construction; later changes to that static are not
        /// seen by this instance.
        /// </summary>
        private string _ConSTR;
        public RestInvoiceLocationDA()
        {
            
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// TOP (100) PERCENT returns every row, and since there is no ORDER BY the row order is
        /// whatever the server produces. The result goes into a table named RestInvoiceLocation
        /// with LocationId and LocationName.
        /// </summary>
        public DataSet FindAllLocation()
        {
            DataSet theSqlDataSet = new DataSet();

            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT LocationId, LocationName " +
                                             "  FROM         dbo.RestInvoiceLocation ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        theSqlConnection.Open();


                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theSqlDataSet, "RestInvoiceLocation");
                        }

                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theSqlDataSet;
        }
        /// <summary>
        /// Returns null when no row has the id or when the query throws. The caller's id is copied
        /// into LocationId instead of being read from the row. A NULL FewButton leaves that
        /// property unset, whereas FindDTO substitutes 1.
        /// </summary>
        public RestInvoiceLocationDATA GetById(int Location_Id)
        {
            RestInvoiceLocationDATA myLocationData = new RestInvoiceLocationDATA();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from RestInvoiceLocation where LocationId=@LocationId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationId", Location_Id);
                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            if (!dr.Read()) return null;
                            int LocationNameOrd = dr.GetOrdinal("LocationName");
                            int FewButtonOrd = dr.GetOrdinal("FewButton");
                            int myTimeStampOrd = dr.GetOrdinal("myTimeStamp");
                            myLocationData.LocationId = Location_Id;
                            if (!dr.IsDBNull(LocationNameOrd))
                            {
                                myLocationData.LocationName = dr.GetString(LocationNameOrd);
                            }
                            if (!dr.IsDBNull(FewButtonOrd))
                            {
                                // FewButton is converted through its text form, so Convert.ToInt32
                                // parses the value's string representation.
                                myLocationData.FewButton = Convert.ToInt32(dr[FewButtonOrd].ToString());
                            }
                            if (!dr.IsDBNull(myTimeStampOrd))
                            {
                                myLocationData.MyTimeStamp = (byte[])(dr[myTimeStampOrd]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        myLocationData = null;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myLocationData;
        }
        /// <summary>
        /// ExecuteScalar takes the first column of the first row the procedure returns as the new
        /// id. If the procedure returns no rows, ExecuteScalar yields null and Convert.ToInt32
        /// turns it into 0. An exception also leaves the result at 0.
        /// </summary>
        public int Insert(RestInvoiceLocationDATA LocationData)
        {
            int newId = 0;
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToRestInvoiceLocation";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationName", LocationData.LocationName);
                    theCommand.Parameters.AddWithValue("@FewButton", LocationData.FewButton);

                    try
                    {
                        theSqlConnection.Open();
                        newId = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return newId;
        }
        /// <summary>
        /// NetWorkCode reports the outcome: 0 means saved; 1 means the row changed since the caller
        /// read it; -1 means GetById returned null (row gone or read error) or the update threw.
        /// For example, if the caller holds a stamp ending 07 D1 and the stored stamp now ends 07
        /// D2, the loop sees the difference and returns 1 without writing.
        /// </summary>
        public void Update(RestInvoiceLocationDATA LocationData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            RestInvoiceLocationDATA myLocationData = GetById(LocationData.LocationId);
            if (myLocationData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored stamp's length, and each byte pair is compared through
            // its string form.
            int ArrLen = myLocationData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ArrLen; i++)
            {
                string str1 = LocationData.MyTimeStamp.GetValue(i).ToString();
                string str2 = myLocationData.MyTimeStamp.GetValue(i).ToString();
                if (str1 != str2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The timestamp in the WHERE clause repeats the check at write time, catching
                    // a change made between GetById and this statement.
                    theCommand.CommandText = "update RestInvoiceLocation set LocationName=@LocationName " +
                                             " ,FewButton=@FewButton " +
                                              " where LocationId=@LocationId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationName", LocationData.LocationName);
                    theCommand.Parameters.AddWithValue("@FewButton", LocationData.FewButton);
                    theCommand.Parameters.AddWithValue("@LocationId", LocationData.LocationId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", LocationData.MyTimeStamp);
                    try
                    {
                        theSqlConnection.Open();
                        // Zero affected rows means the stamp or the id no longer matched, and this
                        // is reported the same way as the byte-loop mismatch, as code 1.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception e)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Criteria is appended right after "dbo.RestInvoiceLocation" with no space between, so it
        /// must begin with one, for example " WHERE LocationId = 3". LocationId is read with a
        /// direct cast, so the column value must be a non-null int. A NULL FewButton becomes 1. On
        /// error the rows read before the failure are returned.
        /// </summary>
        public IList<RestInvoiceLocationDTO> FindDTO(string Criteria)
        {
            IList<RestInvoiceLocationDTO> LocationDTOList = new List<RestInvoiceLocationDTO>();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  LocationId,LocationName,FewButton" +
                                             " FROM   dbo.RestInvoiceLocation";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            int LocationNameOrd = dr.GetOrdinal("LocationName");
                            int FewButtonOrd = dr.GetOrdinal("FewButton");

                            while (dr.Read())
                            {
                                RestInvoiceLocationDTO myLocationDTO = new RestInvoiceLocationDTO();
                                myLocationDTO.LocationId = (int)dr["LocationId"];
                                if (!dr.IsDBNull(LocationNameOrd))
                                {
                                    myLocationDTO.LocationName = dr.GetString(LocationNameOrd);
                                }
                                if (!dr.IsDBNull(FewButtonOrd))
                                {
                                    myLocationDTO.FewButton =
                                        Convert.ToInt32(dr[FewButtonOrd].ToString());
                                }
                                else
                                {
                                    myLocationDTO.FewButton = 1;
                                }
                                LocationDTOList.Add(myLocationDTO);

                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return LocationDTOList;
        }
        /// <summary>
        /// Follows the same Criteria rule as FindDTO, with a leading space required. The table is
        /// named RestInvoiceLocationDT and carries only LocationId and LocationName. On error the
        /// DataSet may come back without that table.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet theSqlDataSet = new DataSet();

            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  LocationId,LocationName " +
                                             " FROM   dbo.RestInvoiceLocation";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theSqlDataSet, "RestInvoiceLocationDT");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return theSqlDataSet;
        }
        /// <summary>
        /// Returns true only when the location was deleted. It returns false when any Invoice or
        /// SpeedInvoice row references the location, or when an error occurs. The UNION gathers ids
        /// from both tables for the location; ISNULL turns a NULL id into 0, and those zeros do not
        /// block the delete.
        /// </summary>
        public bool Delete(int Location_Id)
        {
            bool NotUsed = false;
            IList<int> OrderIdList = new List<int>();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     ISNULL(InvoiceId, 0) AS Id " +
                                             " FROM         dbo.Invoice " +
                                             "  WHERE     (LocationId = @LocationId) " +
                                             "  UNION " +
                                             " SELECT     ISNULL(SpeedInvoiceId, 0) AS Id" +
                                             " FROM         dbo.SpeedInvoice " +
                                             " WHERE     (LocationId =  @LocationId) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationId", Location_Id);
                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader dr2 = theCommand.ExecuteReader())
                        {
                            while (dr2.Read())
                            {
                                int myId = 0;
                                myId = Convert.ToInt32(dr2["Id"]);
                                if (myId > 0)
                                {
                                    OrderIdList.Add(myId);
                                    // One positive id is enough to block the delete, so reading
                                    // stops at the first. For example, a SpeedInvoice row with id
                                    // 42 gives OrderIdList = [42], so nothing is deleted and false
                                    // is returned.
                                    break;
                                }

                            }
                            // The reader must be closed before another command runs on the same
                            // connection, unless the connection string enables multiple active
                            // result sets.
                            dr2.Close();
                            if (OrderIdList.Count == 0)
                            {
                                dr2.Close();
                                using (SqlCommand myCommand = new SqlCommand())
                                {
                                    myCommand.Connection = theSqlConnection;
                                    myCommand.CommandType = CommandType.Text;
                                    myCommand.CommandText = "Delete From RestInvoiceLocation " +
                                                            " where LocationId=@LocationId";
                                    myCommand.Parameters.Clear();
                                    myCommand.Parameters.AddWithValue("@LocationId", Location_Id);
                                    // If no row matches the id, nothing is deleted but NotUsed is
                                    // still set to true.
                                    myCommand.ExecuteNonQuery();

                                }
                                NotUsed = true;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        NotUsed = false;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return NotUsed;
        }
    }

}
