/*
 * Reads and writes rows of the CommonStatus table through ADO.NET, with a new SQL connection
 * opened and disposed inside every call. Every method catches its own exceptions, shows the
 * message in a DevExpress message box and returns a fallback value instead of throwing. Update
 * relies on GetById: it reloads the stored row and compares its myTimeStamp bytes with the
 * caller's copy before it writes. Delete first looks for SefareshChap rows that use the id.
 * FindDTO returns lightweight DTOs for lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{

    public class CommonStatusDA
    {
        /// <summary>
        /// Connection string shared by every method of this instance; each call opens its own
        /// connection from it.
        /// </summary>
        string _ConSTR;
        public CommonStatusDA()
        {
            // The static value is read once, here, so an instance created before SplashForm.ConStr
            // is assigned keeps that earlier value for its whole lifetime.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;

        }


        /// <summary>
        /// Fills one table named "CommonStatus" with every id and name; on failure the DataSet
        /// comes back with no tables after the error box.
        /// </summary>
        public DataSet FindAllCommonStatus()
        {
            DataSet ds = new DataSet();
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                // TOP (100) PERCENT returns every row, and ORDER BY makes the table come out
                // sorted by CommonStatusId.
                cmd.CommandText = @" SELECT     TOP (100) PERCENT CommonStatusId, CommonStatusName
FROM         dbo.CommonStatus
ORDER BY CommonStatusId";
                cmd.Parameters.Clear();
                try
                {
                    cono.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.SelectCommand = cmd;
                        // A CommandTimeout of 0 lets the fill wait without any time limit.
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(ds, "CommonStatus");
                    }
                }
                catch (Exception exp)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return (ds);

        }
        /// <summary>
        /// Loads one row's name and myTimeStamp; a null return means the load failed, and Update
        /// checks for that.
        /// </summary>
        public CommonStatusDATA GetById(int CommonStatus_Id)
        {
            CommonStatusDATA CommonStatusData = new CommonStatusDATA();
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"select CommonStatusName,myTimeStamp from CommonStatus where CommonStatusId=@CommonStatusId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CommonStatusId", CommonStatus_Id);
                try
                {
                    cono.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // The result of Read is not checked, so when no row has this id the column
                        // reads below throw, and the catch returns null.
                        reader.Read();
                        int CommonStatusName_F = reader.GetOrdinal("CommonStatusName");
                        int myTimeStamp_F = reader.GetOrdinal("myTimeStamp");

                        // The id is copied from the argument, not from the row, because the query
                        // does not select it.
                        CommonStatusData.CommonStatusId = CommonStatus_Id;
                        if (!reader.IsDBNull(CommonStatusName_F))
                            CommonStatusData.CommonStatusName = reader.GetString(CommonStatusName_F);
                        if (!reader.IsDBNull(myTimeStamp_F))
                            CommonStatusData.MyTimeStamp = (Byte[])reader[myTimeStamp_F];
                    }
                }
                catch (Exception exp)
                {
                    // Null tells callers such as Update that nothing usable was read.
                    CommonStatusData = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return CommonStatusData;
        }
        /// <summary>
        /// Inserts a row with only the name and returns the new identity, or 0 when the insert
        /// fails.
        /// </summary>
        public int Insert(CommonStatusDATA CommonStatusData)
        {

            int _return = 0;


            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;


                // The SELECT after the INSERT runs in the same batch, so scope_identity() returns
                // the id this insert created, and ExecuteScalar reads it as the first value
                // returned.
                cmd.CommandText = @" Insert Into CommonStatus  (CommonStatusName)   values                             (@CommonStatusName )       select scope_identity() as CommonStatusId ";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CommonStatusName", CommonStatusData.CommonStatusName);

                try
                {
                    cono.Open();
                    _return = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception exp)
                {
                    // 0 doubles as the failure value, so callers treat an id of 0 as "not
                    // inserted".
                    _return = 0;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return (_return);
        }
        /// <summary>
        /// NetWorkCode reports the outcome: 0 means updated, 1 means the stored row's timestamp
        /// differs from the caller's or no row matched, and -1 means the current row could not be
        /// loaded or the update threw.
        /// </summary>
        public void Update(CommonStatusDATA CommonStatusData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            CommonStatusDATA CommonStatus_Data_memory = new CommonStatusDATA();
            // Reloads the row as stored now, so its timestamp reflects any write made since the
            // caller read it.
            CommonStatus_Data_memory = GetById(CommonStatusData.CommonStatusId);
            if (CommonStatus_Data_memory == null)
            {

                NetWorkCode = -1;

                return;
            }

            // Compares the two timestamps byte by byte over the stored length; for example, if the
            // stored last byte is 209 and the caller's is 208, then "209" != "208" and the method
            // returns 1 without writing.
            int Length = CommonStatus_Data_memory.MyTimeStamp.GetLength(0);

            for (int i = 0; i < Length; i++)
            {
                string NewId = CommonStatusData.MyTimeStamp.GetValue(i).ToString();
                string OldId = CommonStatus_Data_memory.MyTimeStamp.GetValue(i).ToString();

                if (NewId != OldId)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;


                // Matching on myTimeStamp as well as the id makes the UPDATE touch nothing if the
                // row changed between the byte check above and this statement.
                cmd.CommandText = @"update CommonStatus set CommonStatusName=@CommonStatusName
 where CommonStatusId=@CommonStatusId and myTimeStamp=@myTimeStamp";


                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CommonStatusName",
                CommonStatusData.CommonStatusName);

                cmd.Parameters.AddWithValue("@CommonStatusId", CommonStatusData.CommonStatusId);
                cmd.Parameters.AddWithValue("@myTimeStamp", CommonStatusData.MyTimeStamp);


                try
                {
                    cono.Open();
                    // Zero affected rows means the id or timestamp no longer matched, and this is
                    // reported as 1, the same as a failed byte check.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
                catch (Exception exp)
                {
                    NetWorkCode = -1;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Deletes the status only when no SefareshChap row refers to it; returns false when a row
        /// refers to it or when an error occurs.
        /// </summary>
        public bool Delete(int CommonStatus_Id)
        {
            bool _return = false;
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;

                //Here we place a query to find what has been used by CommonStatus id  .if not finded then we delete it:

                cmd.CommandText = @" SELECT     *
FROM         dbo.SefareshChap
WHERE     (CommonStatusId = @CommonStatusId)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CommonStatusId", CommonStatus_Id);

                try
                {
                    cono.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        reader.Read();

                        // HasRows is true as soon as any SefareshChap row references the id, and
                        // in that case nothing is deleted.
                        if (!reader.HasRows)//means we can delete it                    
                        {
                            // The reader must be closed before the same connection can run the
                            // DELETE, since the connection allows only one open reader.
                            reader.Close();
                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = cono;
                                cmd1.CommandType = CommandType.Text;

                                cmd1.CommandText = @"Delete From CommonStatus  where CommonStatusId=@CommonStatusId";


                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@CommonStatusId", CommonStatus_Id);


                                cmd1.ExecuteNonQuery();
                                // True is set once the DELETE has run; its affected-row count is
                                // not checked.
                                _return = true;
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    _return = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }

            }
            return _return;
        }
        
        
        /// <summary>
        /// Returns a DTO per matching row; Criteria is appended directly after the table name, so
        /// it must start with a space, e.g. " WHERE CommonStatusId = 3", and an empty string
        /// returns all rows.
        /// </summary>
        public IList<CommonStatusDTO> FindDTO(string Criteria)
        {
            IList<CommonStatusDTO> persons = new List<CommonStatusDTO>();
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT  CommonStatusId,CommonStatusName  FROM   dbo.CommonStatus";

                //Add Criteria Here
                cmd.CommandText = cmd.CommandText + Criteria;
                cmd.Parameters.Clear();
                try
                {
                    cono.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        int CommonStatusId_F = reader.GetOrdinal("CommonStatusId");
                        int CommonStatusName_F = reader.GetOrdinal("CommonStatusName");
                        while (reader.Read())
                        {
                            CommonStatusDTO CommonStatusDTO = new CommonStatusDTO();
                            // NULL columns leave the DTO's default values in place instead of
                            // failing the conversion.
                            if (!reader.IsDBNull(CommonStatusId_F))
                                CommonStatusDTO.CommonStatusId = Convert.ToInt32(reader[CommonStatusId_F]);

                            if (!reader.IsDBNull(CommonStatusName_F))
                                CommonStatusDTO.CommonStatusName = Convert.ToString(reader[CommonStatusName_F]);


                            persons.Add(CommonStatusDTO);
                        }
                    }
                }
                catch (Exception exp)
                {
                    // On error, the list still holds any DTOs added before the failure.
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                }
            }
            return persons;
        }
    }
}
