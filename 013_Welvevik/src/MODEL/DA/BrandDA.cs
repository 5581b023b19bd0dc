/*
 * Reads and writes rows of the Brand table for the UI, opening a new SqlConnection per call from
 * the connection string taken at construction. Each method catches its own errors, shows them in a
 * DevExpress message box and returns a fallback value instead of throwing: an empty set or list,
 * null, 0, false or an empty string. Update depends on GetById: it re-reads the stored row,
 * compares its myTimeStamp with the caller's copy and reports the outcome through NetWorkCode.
 * Delete leaves a brand in place while any Product row still references it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class BrandDA
    {
        #region Constructor
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so a later change to that static
        /// value only reaches instances created afterwards.
        /// </summary>
        string _ConSTR;
        public BrandDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region Methods

        #region FindAllBrand
        /// <summary>
        /// Returns brands in a DataSet table named Brand, with only BrandId, BrandCode and
        /// BrandName. Criteria is appended verbatim after the FROM clause, so it must be a complete
        /// SQL tail such as "WHERE BrandCode = '12' ORDER BY BrandName", or an empty string for
        /// every row.
        /// </summary>
        public DataSet FindAllBrand(string Criteria)
        {
            DataSet retDataSet = new DataSet();
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT BrandId, BrandCode, BrandName  FROM         dbo.Brand " + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter theAdapter = new System.Data.SqlClient.SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(retDataSet, "Brand");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the DataSet is still returned, either empty or holding
                        // whatever Fill loaded before the failure.
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return retDataSet;
        }
        #endregion

        #region GetById
        /// <summary>
        /// Loads one brand including its myTimeStamp row version, which Update needs for its
        /// conflict check. Returns null when the query fails.
        /// </summary>
        public BrandDATA GetById(int BrandId)
        {
            BrandDATA retBrandDATA = new BrandDATA();
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from Brand where BrandId=@BrandId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BrandId", BrandId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches BrandId, the
                            // column reads below throw, so the catch shows the message and the
                            // method returns null.
                            dr.Read();
                            int col_BrandName = dr.GetOrdinal("BrandName");
                            int col_BrandCode = dr.GetOrdinal("BrandCode");
                            int col_MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            // BrandId comes from the argument, not from the row. NULL name or code
                            // columns leave those properties at their defaults.
                            retBrandDATA.BrandId = BrandId;
                            if (!dr.IsDBNull(col_BrandName))
                            {
                                retBrandDATA.BrandName = dr.GetString(col_BrandName);
                            }
                            if (!dr.IsDBNull(col_BrandCode))
                            {
                                retBrandDATA.BrandCode = dr.GetString(col_BrandCode);
                            }

                            if (!dr.IsDBNull(col_MyTimeStamp))
                            {
                                retBrandDATA.MyTimeStamp = (byte[])dr[col_MyTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Update reports this null as -1.
                        retBrandDATA = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return retBrandDATA;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts a brand and returns its new identity, or 0 if anything fails. The batch ends
        /// with SELECT SCOPE_IDENTITY(), so the value read is the id generated by this insert and
        /// not one created in another scope such as a trigger.
        /// </summary>
        public int Insert(BrandDATA BrandData)
        {
            int retVal = 0;
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into Brand (BrandName, BrandCode) values (@BrandName, @BrandCode) select scope_identity() as BrandId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BrandName", BrandData.BrandName);
                    theCommand.Parameters.AddWithValue("@BrandCode", BrandData.BrandCode);
                    try
                    {
                        theConnection.Open();
                        // ExecuteScalar reads the first column of the first row, the
                        // SCOPE_IDENTITY value, because the INSERT itself returns no rows. Convert
                        // turns that numeric value into an int.
                        retVal = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return retVal;
        }
        #endregion

        #region Update
        /// <summary>
        /// Saves name and code with optimistic concurrency. NetWorkCode ends as 0 when the row was
        /// updated, 1 when the stored row version differs from BrandData.MyTimeStamp, and -1 when
        /// the row could not be read or the update threw.
        /// </summary>
        public void Update(BrandDATA BrandData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // The fresh read supplies the stored row version. A null result, from a missing row or
            // a failed read, ends the method with -1 and nothing is written.
            BrandDATA existVrsion = GetById(BrandData.BrandId);
            if (existVrsion == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the two row versions byte by byte over the stored stamp's length. For
            // example, if another user saved the brand after the caller loaded it, the stored
            // stamp has moved on, the first differing byte ends the method with 1, and no UPDATE
            // is sent.
            int lenBarcode = existVrsion.MyTimeStamp.GetLength(0);
            for (int i = 0; i < lenBarcode; i++)
            {
                string exist = (BrandData.MyTimeStamp.GetValue(i)).ToString();
                string newData = (existVrsion.MyTimeStamp.GetValue(i)).ToString();
                if (exist != newData)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The myTimeStamp condition repeats the check inside the database, so a save
                    // by someone else between GetById and this statement matches no row.
                    theCommand.CommandText = "update Brand set BrandName=@BrandName,BrandCode=@BrandCode  where BrandId=@BrandId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BrandName", BrandData.BrandName);
                    theCommand.Parameters.AddWithValue("@BrandCode", BrandData.BrandCode);
                    theCommand.Parameters.AddWithValue("@BrandId", BrandData.BrandId);
                    // The caller's own stamp is sent, not the one just read, so the database
                    // compares against the version the caller actually edited.
                    theCommand.Parameters.AddWithValue("@myTimeStamp", BrandData.MyTimeStamp);
                    try
                    {
                        theConnection.Open();
                        // Zero affected rows means the row version changed, or the row vanished,
                        // after the in-memory check; this is reported as a conflict.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        #endregion

        #region FindDTO
        /// <summary>
        /// Builds one BrandDTO per row from SELECT * plus the verbatim Criteria tail. Only BrandId,
        /// BrandName and BrandCode are copied, and NULL columns keep their defaults. If an error
        /// occurs, the returned list keeps the rows read before it, and the message box here uses
        /// the default caption.
        /// </summary>
        public IList<BrandDTO> FindDTO(string Criteria)
        {
            IList<BrandDTO> theList = new List<BrandDTO>();

            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  * FROM   dbo.Brand ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                BrandDTO theBrandDTO = new BrandDTO();
                                int col_BrandId = dr.GetOrdinal("BrandId");
                                int col_BrandName = dr.GetOrdinal("BrandName");
                                int col_BrandCode = dr.GetOrdinal("BrandCode");
                                if (!dr.IsDBNull(col_BrandId))
                                {
                                    // Convert.ToInt32 and Convert.ToString accept whatever numeric
                                    // or text type the columns hold.
                                    theBrandDTO.BrandId = Convert.ToInt32(dr[col_BrandId]);
                                }
                                if (!dr.IsDBNull(col_BrandName))
                                {
                                    theBrandDTO.BrandName = Convert.ToString(dr[col_BrandName]);
                                }
                                if (!dr.IsDBNull(col_BrandCode))
                                {
                                    theBrandDTO.BrandCode = Convert.ToString(dr[col_BrandCode]);
                                }
                                theList.Add(theBrandDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;
        }
        #endregion

        #region Delete
        // Delete Brand
        public bool Delete(int BrandId)
        {
            // Check Brand in Table Product
            bool _res = false;
            // Returns true only when no Product row has this BrandId and the delete ran. A
            // referenced brand returns false with no message, and an error returns false after
            // showing one.
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from Product  where BrandId=@BrandId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BrandId", BrandId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // HasRows reports whether the select produced any row, whatever Read
                            // returned, so a single Read is enough for this existence test.
                            dr.Read();
                            if (!dr.HasRows)
                            {
                                // Delete
                                dr.Close();

                                // The reader was closed just before this because a connection
                                // cannot run a second command while a reader on it is still open.
                                // The delete then reuses the same open connection.
                                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                {
                                    myCommand.Connection = theConnection;
                                    myCommand.CommandType = CommandType.Text;
                                    myCommand.CommandText = "Delete From Brand where BrandId=@BrandId";
                                    myCommand.Parameters.AddWithValue("@BrandId", BrandId);
                                    myCommand.ExecuteNonQuery();
                                    _res = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _res = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return _res;
        }
        #endregion

        #region RetMaxBrandCode
        /// <summary>
        /// بازگرداندن کد برند
        /// </summary>
        /// <returns>کد برند</returns>
        public string RetMaxBrandCode()
        {
            // Returns the procedure's first value as text. A NULL value becomes an empty string
            // through DBNull.ToString. If the procedure returns no rows, ExecuteScalar gives null,
            // the ToString call throws, and the catch shows a message and also returns an empty
            // string.
            string _res = "";
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_BrandCode";
                    theCommand.Parameters.Clear();


                    try
                    {
                        theConnection.Open();
                        _res = theCommand.ExecuteScalar().ToString();

                    }
                    catch (Exception ex)
                    {
                        _res = "";
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return _res;
        }
        #endregion

        #endregion
    }
}
