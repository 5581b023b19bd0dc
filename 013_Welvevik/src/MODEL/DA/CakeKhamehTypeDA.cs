/*
 * Manages rows of the CakeKhamehType table, mixing plain ADO.NET commands with Dapper queries over
 * a connection string taken at construction. Each method catches its own errors, shows them in a
 * DevExpress message box and returns a fallback result instead of throwing. Update uses GetById to
 * fetch the stored myTimeStamp, compares it with the caller's copy and then runs a guarded UPDATE,
 * reporting 0, 1 or -1 through NetWorkCode. Delete removes a type only while no SefareshCakeItem
 * row refers to it. PriceAddedValue is returned by GetById, FindDataSetDTO and the Dapper list,
 * but not by FindAllCakeKhamehType or FindDTO.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using System.Linq;
using Dapper;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.MODEL.DA
{
    public class CakeKhamehTypeDA
    {
        #region Constructor
        /// <summary>
        /// Captured from SplashForm.ConStr once per instance. Each method opens and disposes its
        /// own connection with it.
        /// </summary>
        string _ConSTR;
        public CakeKhamehTypeDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region Methods

        #region FindAllCakeKhamehType
        /// <summary>
        /// Fills a table named CakeKhamehType with every type's id and name, sorted by name; this
        /// method takes no filter. A failure leaves the DataSet empty or partly filled.
        /// </summary>
        public DataSet FindAllCakeKhamehType()
        {
            DataSet retDataSet = new DataSet();
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT CakeKhamehTypeId, CakeKhamehTypeName  FROM         dbo.CakeKhamehType  ORDER BY CakeKhamehTypeName";
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter theAdapter = new System.Data.SqlClient.SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // 0 removes the command's time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(retDataSet, "CakeKhamehType");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return retDataSet;
        }
        #endregion

        #region GetById
        public CakeKhamehTypeDATA GetById(int CakeKhamehTypeId)
        {
            CakeKhamehTypeDATA retCakeKhamehTypeDATA = new CakeKhamehTypeDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string query = "select CakeKhamehTypeId, CakeKhamehTypeName,PriceAddedValue,myTimeStamp  from CakeKhamehType  where CakeKhamehTypeId=@CakeKhamehTypeId";
                    retCakeKhamehTypeDATA = cnn.Query<CakeKhamehTypeDATA>(query, new { CakeKhamehTypeId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                retCakeKhamehTypeDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return retCakeKhamehTypeDATA;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Calls InsertToCakeKhamehType with the name and added price, and returns the first value
        /// of the procedure's first result row as an int. Convert.ToInt32 turns a null scalar into
        /// 0, and any exception also gives 0 after the message box.
        /// </summary>
        public int Insert(CakeKhamehTypeDATA MyCakeKhamehType)
        {
            int retVal = 0;
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToCakeKhamehType";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeName", MyCakeKhamehType.CakeKhamehTypeName);
                    theCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeKhamehType.PriceAddedValue);
                    try
                    {
                        theConnection.Open();

                        retVal = Convert.ToInt32(theCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        retVal = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return retVal;
        }
        #endregion

        #region Update
        /// <summary>
        /// Uses the same optimistic concurrency scheme as the brand update. NetWorkCode 0 means
        /// saved, 1 means the stored myTimeStamp no longer equals the caller's, and -1 means the
        /// row could not be loaded or the UPDATE threw. Both the name and PriceAddedValue are
        /// overwritten.
        /// </summary>
        public void Update(CakeKhamehTypeDATA MyCakeKhamehType, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // A null here, from no matching row or a failed query, ends the method with -1 before
            // any write.
            CakeKhamehTypeDATA existVrsion = GetById(MyCakeKhamehType.CakeKhamehTypeId);
            if (existVrsion == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stamps byte by byte over the stored stamp's length. If another user
            // saved the type after the caller loaded it, at least one byte differs, NetWorkCode
            // becomes 1 and no SQL update is sent.
            int lenBarcode = existVrsion.MyTimeStamp.GetLength(0);
            for (int i = 0; i < lenBarcode; i++)
            {
                string exist = (MyCakeKhamehType.MyTimeStamp.GetValue(i)).ToString();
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
                    // Keeping myTimeStamp in the WHERE clause closes the gap between the check
                    // above and this write: a concurrent save changes the stamp, so no row
                    // matches.
                    theCommand.CommandText = "update CakeKhamehType set CakeKhamehTypeName=@CakeKhamehTypeName,  PriceAddedValue=@PriceAddedValue  where CakeKhamehTypeId=@CakeKhamehTypeId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeName", MyCakeKhamehType.CakeKhamehTypeName);
                    theCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeKhamehType.PriceAddedValue);
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeId", MyCakeKhamehType.CakeKhamehTypeId);
                    // The caller's stamp, not the freshly read one, is what the database compares
                    // against.
                    theCommand.Parameters.AddWithValue("@myTimeStamp", MyCakeKhamehType.MyTimeStamp);
                    
                    try
                    {
                        theConnection.Open();
                        // No affected row is treated as a conflict, code 1.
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
        /// Returns id-and-name DTOs for the rows chosen by the Criteria tail, which is appended
        /// unchanged after the FROM clause. Pass an empty string for all rows, or a clause such as
        /// "WHERE CakeKhamehTypeId &gt; 0 ORDER BY CakeKhamehTypeName". Column ordinals are looked
        /// up again for each row, and rows read before an error stay in the returned list.
        /// </summary>
        public IList<CakeKhamehTypeDTO> FindDTO(string Criteria)
        {
            IList<CakeKhamehTypeDTO> theList = new List<CakeKhamehTypeDTO>();

            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  CakeKhamehTypeId,CakeKhamehTypeName  FROM   dbo.CakeKhamehType ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                CakeKhamehTypeDTO theCakeKhamehTypeDTO = new CakeKhamehTypeDTO();
                                int col_CakeKhamehTypeId = dr.GetOrdinal("CakeKhamehTypeId");
                                int col_CakeKhamehTypeName = dr.GetOrdinal("CakeKhamehTypeName");
                                if (!dr.IsDBNull(col_CakeKhamehTypeId))
                                {
                                    theCakeKhamehTypeDTO.CakeKhamehTypeId = Convert.ToInt32(dr[col_CakeKhamehTypeId]);
                                }
                                if (!dr.IsDBNull(col_CakeKhamehTypeName))
                                {
                                    theCakeKhamehTypeDTO.CakeKhamehTypeName = Convert.ToString(dr[col_CakeKhamehTypeName]);
                                }
                                theList.Add(theCakeKhamehTypeDTO);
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

        #region FindDataSetDTO
        /// <summary>
        /// Like FindDTO but also returns PriceAddedValue, in a DataSet table named
        /// CakeKhamehTypeDT. NULL prices stay NULL here, unlike in the Dapper list.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet theDataSet = new DataSet();

            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  CakeKhamehTypeId,CakeKhamehTypeName,PriceAddedValue  FROM   dbo.CakeKhamehType ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter theAdapter = new System.Data.SqlClient.SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "CakeKhamehTypeDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return theDataSet;
        }
        #endregion

        #region Delete
        // CakeKhamehType
        public bool Delete(int CakeKhamehTypeId)
        {
            // Check CakeKhamehType in Table SefareshCakeItem
            bool _res = false;
            // Returns true only if no SefareshCakeItem row uses this type and the delete statement
            // ran. A type still in use returns false with no message, and an error returns false
            // with one.
            using (SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     SefareshCakeItemId  FROM  dbo.SefareshCakeItem  WHERE     (CakeKhamehTypeId = @CakeKhamehTypeId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeId", CakeKhamehTypeId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // The result of Read is ignored; HasRows alone decides, and it is true
                            // as soon as the select finds one referencing item.
                            dr.Read();
                            if (!dr.HasRows)
                            {
                                // Delete 
                                dr.Close();

                                // Runs on the same open connection, which works only because the
                                // reader was closed just before.
                                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                {
                                    myCommand.Connection = theConnection;
                                    myCommand.CommandType = CommandType.Text;
                                    myCommand.CommandText = "Delete From CakeKhamehType  where CakeKhamehTypeId=@CakeKhamehTypeId";
                                    myCommand.Parameters.Clear();
                                    myCommand.Parameters.AddWithValue("@CakeKhamehTypeId", CakeKhamehTypeId);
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



        #region FindAllCakeKhamehTypeByDapper
        /// <summary>
        /// Dapper maps each row of the filtered query straight onto CakeKhamehTypeSimpleDTO. ISNULL
        /// turns a missing PriceAddedValue into 0.0, so rows with no price arrive as zero. Criteria
        /// is appended after the FROM clause as written, and on error the list stays empty.
        /// </summary>
        public List<CakeKhamehTypeSimpleDTO> FindAllCakeKhamehTypeByDapper(string Criteria)
        {
            List<CakeKhamehTypeSimpleDTO> _dapper = new List<CakeKhamehTypeSimpleDTO>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string query = " SELECT   TOP (100) PERCENT CakeKhamehTypeId,CakeKhamehTypeName, ISNULL(PriceAddedValue,0.0) AS PriceAddedValue  FROM  dbo.CakeKhamehType " + Criteria;
                    _dapper = con.Query<CakeKhamehTypeSimpleDTO>(query, null, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return _dapper;
        }
        #endregion

        #endregion
    }
}
