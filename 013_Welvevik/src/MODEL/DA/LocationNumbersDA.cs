/*
 * Manages rows of LocationNumbers, each of which ties a location and a slot number to a Status and
 * an attached SpeedInvoiceId. Methods that open their own connection report failures in a message
 * box. The overloads that take a SqlCommand run on the caller's command, joining its connection
 * and any transaction it carries, and let exceptions propagate. GetIdByLocationIdLocationNumber
 * finds a slot or creates it on first use. GetById and GetBySpeedInvoiceId load one slot and then
 * attach its RestInvoiceLocation through a separate RestInvoiceLocationDA call made after their
 * own connection closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class LocationNumbersDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction and used by every method that opens its
        /// own connection.
        /// </summary>
        readonly string _ConSTR;
        public LocationNumbersDA()
        {
            _ConSTR=SplashForm.ConStr;
        }


        /// <summary>
        /// Returns the id for the (LocationId, LocationNumber) pair and creates the row when it is
        /// missing, so 0 comes back only on a database failure. For example, with LocationId 3 and
        /// LocationNumber 7 and no such row, the reader is closed and the insert runs on the same
        /// open command, returning the new identity.
        /// </summary>
        public int GetIdByLocationIdLocationNumber(int LocationId, int LocationNumber)
        {
            var LocationNumberId = 0;
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                        @"select LocationNumberId  from LocationNumbers where LocationId=@LocationId AND LocationNumber=@LocationNumber";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@LocationId", LocationId);
                    mySqlCommand.Parameters.AddWithValue("@LocationNumber", LocationNumber);

                    try
                    {
                        mySqlConnection.Open();
                        using (var mySqlDataReader = mySqlCommand.ExecuteReader())
                        {
                            // Only the first row is read, so if several rows share the pair, the
                            // first one returned decides the id.
                            mySqlDataReader.Read();
                            // HasRows tells whether the query matched anything at all, which
                            // separates the lookup branch from the insert branch.
                            if (mySqlDataReader.HasRows == true)
                            {
                                var LocationNumberIdIndex=mySqlDataReader.GetOrdinal("LocationNumberId");
                                // A NULL id column leaves the result at 0, the same value the
                                // failure path returns.
                                if (!mySqlDataReader.IsDBNull(LocationNumberIdIndex))
                                {
                                    LocationNumberId = Convert.ToInt32(mySqlDataReader[LocationNumberIdIndex]);
                                }

  
                            }
                            else
                            {
                                // The reader must be closed before the same connection runs
                                // another command, because SqlClient does not allow a second
                                // command while a reader is open on the connection (unless
                                // multiple active result sets are enabled).
                                mySqlDataReader.Close();
                                LocationNumberId = InsertLocationIdLocationNumber(LocationId, LocationNumber, mySqlCommand);
                            }

                        }


                    }
                    catch (Exception ex)
                    {
                        // Failure is signalled by returning 0, after the message box is shown.
                        LocationNumberId = 0;
                        XtraMessageBox.Show(ex.Message
                            , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return LocationNumberId;
        }



        /// <summary>
        /// Inserts a slot with Status 0 and returns its new identity through the trailing
        /// scope_identity select. theCommand must already have an open connection. Its text and
        /// parameters are overwritten, so the caller cannot reuse them afterwards. Convert.ToInt32
        /// turns the numeric value that scope_identity yields into an int.
        /// </summary>
        public int InsertLocationIdLocationNumber(int LocationId, int LocationNumber, SqlCommand theCommand)
        {

            theCommand.CommandText = @"Insert Into LocationNumbers  (LocationId,LocationNumber ,Status) Values  (@LocationId,@LocationNumber,0) select scope_identity() as LocationNumberId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@LocationId", LocationId);
            theCommand.Parameters.AddWithValue("@LocationNumber", LocationNumber);



            return Convert.ToInt32(theCommand.ExecuteScalar());
        }

        /// <summary>
        /// Returns null when no row has this id or when the query fails. Otherwise it returns the
        /// slot with its RestInvoiceLocation attached.
        /// </summary>
        public LocationNumbersDATA GetById(int LocationNumberId)
        {
            var theClass = new LocationNumbersDATA();
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                        @"select * from LocationNumbers where LocationNumberId=@LocationNumberId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);

                    try
                    {
                        mySqlConnection.Open();
                        using (var mySqlDataReader = mySqlCommand.ExecuteReader())
                        {
                            if (!mySqlDataReader.Read())
                            {
                                // Returning from inside the using blocks still disposes the
                                // reader, the command and the connection.
                                return null;
                            }

                            var LocationIdIndex = mySqlDataReader.GetOrdinal("LocationId");
                            var LocationNumberIndex = mySqlDataReader.GetOrdinal("LocationNumber");
                            var StatusIndex = mySqlDataReader.GetOrdinal("Status");
                            var SpeedInvoiceIdIndex = mySqlDataReader.GetOrdinal("SpeedInvoiceId");
                            // The id comes from the argument, since the WHERE clause guarantees it
                            // matches the row.
                            theClass.LocationNumberId = LocationNumberId;
                            if (!mySqlDataReader.IsDBNull(LocationIdIndex))
                            {
                               
                                theClass.LocationId = Convert.ToInt32(mySqlDataReader[LocationIdIndex]);
                            }
                            if (!mySqlDataReader.IsDBNull(LocationNumberIndex))
                            {
                                theClass.LocationNumber = Convert.ToInt32(mySqlDataReader[LocationNumberIndex]);
                            }
                            if (!mySqlDataReader.IsDBNull(StatusIndex))
                            {
                                theClass.Status = Convert.ToInt32(mySqlDataReader[StatusIndex]);
                            }
                            if (!mySqlDataReader.IsDBNull(SpeedInvoiceIdIndex))
                            {
                                theClass.SpeedInvoiceId = Convert.ToInt32(mySqlDataReader[SpeedInvoiceIdIndex]);
                            }

                            // A slot with no invoice (SpeedInvoiceId 0, which includes a NULL
                            // column) is always reported with Status 0, whatever Status the row
                            // stores. For example, a row with Status 2 and SpeedInvoiceId 0 comes
                            // back with Status 0.
                            if (theClass.SpeedInvoiceId == 0)
                            {
                                theClass.Status = 0;
                            }

                        }


                    }
                    catch (Exception ex)
                    {
                        theClass = null;
                        XtraMessageBox.Show(ex.Message
                            , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The location is loaded only after this connection is disposed, through its own
            // data-access call. A null result or a LocationId of 0 or less skips this step.
            if (theClass != null && theClass.LocationId>0)
            {
                var theDal=new RestInvoiceLocationDA();
                theClass.RestInvoiceLocation = theDal.GetById(theClass.LocationId);

            }
            return theClass;
        }

        /// <summary>
        /// Unlike GetById, a missing row gives back a fresh object, not null. Its SpeedInvoiceId is
        /// not set and the other properties keep their defaults. Null comes back only when the
        /// query fails.
        /// </summary>
        public LocationNumbersDATA GetBySpeedInvoiceId(int SpeedInvoiceId)
        {
            var theClass = new LocationNumbersDATA();
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                        @"select * from LocationNumbers where SpeedInvoiceId=@SpeedInvoiceId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        mySqlConnection.Open();
                        using (var mySqlDataReader = mySqlCommand.ExecuteReader())
                        {
                            if (!mySqlDataReader.Read())
                            {
                                return theClass;
                            }

                            var LocationIdIndex = mySqlDataReader.GetOrdinal("LocationId");
                            var LocationNumberIndex = mySqlDataReader.GetOrdinal("LocationNumber");
                            var StatusIndex = mySqlDataReader.GetOrdinal("Status");
                            var LocationNumberIdIndex = mySqlDataReader.GetOrdinal("LocationNumberId");
                            // Only the first matching row is used. If several slots hold the same
                            // invoice, the others are ignored.
                            theClass.SpeedInvoiceId = SpeedInvoiceId;
                            if (!mySqlDataReader.IsDBNull(LocationIdIndex))
                            {
                               
                                theClass.LocationId = Convert.ToInt32(mySqlDataReader[LocationIdIndex]);
                            }
                            if (!mySqlDataReader.IsDBNull(LocationNumberIndex))
                            {
                                theClass.LocationNumber = Convert.ToInt32(mySqlDataReader[LocationNumberIndex]);
                            }
                            if (!mySqlDataReader.IsDBNull(StatusIndex))
                            {
                                theClass.Status = Convert.ToInt32(mySqlDataReader[StatusIndex]);
                            }
                            if (!mySqlDataReader.IsDBNull(LocationNumberIdIndex))
                            {
                                theClass.LocationNumberId = Convert.ToInt32(mySqlDataReader[LocationNumberIdIndex]);
                            }

                        }


                    }
                    catch (Exception ex)
                    {
                        theClass = null;
                        XtraMessageBox.Show(ex.Message
                            , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            if (theClass != null && theClass.LocationId>0)
            {
                var theDal=new RestInvoiceLocationDA();
                theClass.RestInvoiceLocation = theDal.GetById(theClass.LocationId);

            }
            return theClass;
        }
        /// <summary>
        /// Changes only Status on its own connection. When no row matches, nothing is updated and
        /// nothing is reported.
        /// </summary>
        public void UpdateStatus(int LocationNumberId, int Status)
        {
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                        @"update LocationNumbers set Status=@Status  where LocationNumberId=@LocationNumberId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@Status", Status);
                    mySqlCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);

                    try
                    {
                        mySqlConnection.Open();
                        mySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message
                            , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Sets Status and SpeedInvoiceId together on the caller's command, which must already be
        /// connected and open. Exceptions are not caught here, so they reach the caller.
        /// </summary>
        public void UpdateStatus(int LocationNumberId, int SpeedInvoiceId,int Status, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                @"update LocationNumbers set Status=@Status,SpeedInvoiceId=@SpeedInvoiceId   where LocationNumberId=@LocationNumberId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Status", Status);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Frees every slot that holds this invoice by setting both Status and SpeedInvoiceId to 0,
        /// however many rows match. It runs on the caller's command and does not catch exceptions.
        /// </summary>
        public void DeleteSpeedInvoice(int SpeedInvoiceId, SqlCommand theCommand)
        {


            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                @"update LocationNumbers set Status=0, SpeedInvoiceId=0  where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.ExecuteNonQuery();

        }
        public void ChangeMiz(int SourceLocationNumberId, int _TargetLocationNumberId, int SpeedInvoiceId)
        {
            var theDal1 = new SpeedInvoiceDA();
            
        }
        /// <summary>
        /// Changes only the invoice link and leaves Status as it is. GetById still reports Status 0
        /// whenever the link is 0.
        /// </summary>
        public void UpdateSpeedInvoiceId(int LocationNumberId, int SpeedInvoiceId)
        {
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                        @"update LocationNumbers set SpeedInvoiceId=@SpeedInvoiceId  where LocationNumberId=@LocationNumberId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    mySqlCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);

                    try
                    {
                        mySqlConnection.Open();
                        mySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message
                            , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended directly after the table name, so it must begin with a space, as in
        /// " WHERE Status=1". An empty string returns every row. The RestInvoiceLocation of each
        /// row is not loaded here.
        /// </summary>
        public System.Collections.Generic.IList<LocationNumbersDATA> FindDTO(string Criteria)
        {
            System.Collections.Generic.IList<LocationNumbersDATA> theClassList = new System.Collections.Generic.List<LocationNumbersDATA>();
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                        @"SELECT  LocationNumberId,LocationId,LocationNumber,Status,SpeedInvoiceId  FROM   dbo.LocationNumbers" + Criteria;
                    // The query has no parameters, so any filter values must already be part of
                    // Criteria.
                    mySqlCommand.Parameters.Clear();

                    try
                    {
                        mySqlConnection.Open();
                        using (var mySqlDataReader = mySqlCommand.ExecuteReader())
                        {
                            while (mySqlDataReader.Read())
                            {
                                var LocationNumberIdIndex = mySqlDataReader.GetOrdinal("LocationNumberId");
                                var LocationIdIndex = mySqlDataReader.GetOrdinal("LocationId");
                                var LocationNumberIndex = mySqlDataReader.GetOrdinal("LocationNumber");
                                var StatusIndex = mySqlDataReader.GetOrdinal("Status");
                                var SpeedInvoiceIdIndex = mySqlDataReader.GetOrdinal("SpeedInvoiceId");

                                var theClass = new LocationNumbersDATA();
                                if (!mySqlDataReader.IsDBNull(LocationNumberIdIndex))
                                {
                                    theClass.LocationNumberId = Convert.ToInt32(mySqlDataReader[LocationNumberIdIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(LocationIdIndex))
                                {
                                    theClass.LocationId = Convert.ToInt32(mySqlDataReader[LocationIdIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(LocationNumberIndex))
                                {
                                    theClass.LocationNumber = Convert.ToInt32(mySqlDataReader[LocationNumberIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(StatusIndex))
                                {
                                    theClass.Status = Convert.ToInt32(mySqlDataReader[StatusIndex]);
                                }
                                if (!mySqlDataReader.IsDBNull(SpeedInvoiceIdIndex))
                                {
                                    theClass.SpeedInvoiceId = Convert.ToInt32(mySqlDataReader[SpeedInvoiceIdIndex]);
                                }

                                // Rows are added in reader order. Missing or NULL columns leave
                                // their properties at their defaults.
                                theClassList.Add(theClass);
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        // After a failure, the list holds the rows read so far.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return theClassList;
        }



    }
}
