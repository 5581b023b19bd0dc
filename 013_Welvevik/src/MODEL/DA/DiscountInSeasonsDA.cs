/*
 * Reads and writes seasonal discount rows in the DiscountInSeasons table over plain ADO.NET, each
 * method opening and disposing its own connection built from the connection string taken at
 * construction. Insert goes through a stored procedure, FindDTO fills grid DTOs from a SELECT with
 * a caller-supplied tail, and GetById loads one full record including its row timestamp. Update
 * depends on GetById: it re-reads the row, compares its timestamp with the one the caller holds,
 * and only then writes, reporting the outcome through an out code. Failures are shown to the user
 * in a DevExpress message box; some methods swallow them and some rethrow.
 */
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using System;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using System.Data.Common;

namespace Welvevik.MODEL.DA
{
    public class DiscountInSeasonsDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor, so that static must already hold the
        /// connection string when this class is created; later changes to it are not seen by an
        /// existing instance.
        /// </summary>
        private string _ConSTR;
        public DiscountInSeasonsDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr; ;
        }

        /// <summary>
        /// Runs the InsertToDiscountInSeasons stored procedure with every field of the record and
        /// returns the first column of its first result row as a 64-bit number. A result of 0 comes
        /// back when the procedure returns nothing (ExecuteScalar gives null, which Convert turns
        /// into 0) or when any exception occurs, because the catch only shows a message and leaves
        /// res at 0. A DBNull result makes Convert throw, which lands in the same catch.
        /// </summary>
        public Int64 Insert(DiscountInSeasonsDATA DiscountInSeasonsData)
        {
            Int64 res = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Mycmd = new SqlCommand())
                {
                    Mycmd.Connection = myCon;
                    Mycmd.CommandType = CommandType.StoredProcedure;
                    Mycmd.CommandText = "InsertToDiscountInSeasons";
                    Mycmd.Parameters.Clear();
                    Mycmd.Parameters.AddWithValue("@DiscountType", DiscountInSeasonsData.DiscountType);
                    Mycmd.Parameters.AddWithValue("@FromDate", DiscountInSeasonsData.FromDate);
                    Mycmd.Parameters.AddWithValue("@ToDate", DiscountInSeasonsData.ToDate);
                    Mycmd.Parameters.AddWithValue("@DiscountPercent", DiscountInSeasonsData.DiscountPercent);
                    Mycmd.Parameters.AddWithValue("@DiscountTypeValue", DiscountInSeasonsData.DiscountTypeValue);
                    Mycmd.Parameters.AddWithValue("@DiscountTypeValueText", DiscountInSeasonsData.DiscountTypeValueText);
                    Mycmd.Parameters.AddWithValue("@DiscountTypeText", DiscountInSeasonsData.DiscountTypeText);
                    Mycmd.Parameters.AddWithValue("@IsActive", DiscountInSeasonsData.IsActive);
                    Mycmd.Parameters.AddWithValue("@DiscountBySalePrice", DiscountInSeasonsData.DiscountBySalePrice);
                    Mycmd.Parameters.AddWithValue("@SalePriceLowerChecker", DiscountInSeasonsData.SalePriceLowerChecker);
                    Mycmd.Parameters.AddWithValue("@SalePriceUpperChecker", DiscountInSeasonsData.SalePriceUpperChecker);

                    try
                    {
                        myCon.Open();

                        // ExecuteScalar ignores every row and column except the first cell.
                        res = Convert.ToInt64(Mycmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                         // The error is shown and swallowed, so the caller only sees the 0 return.
                         DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Returns display rows for a grid; Criteria is appended verbatim after the FROM clause, so
        /// it must carry its own keyword, e.g. " where DiscountType = 2" or " order by FromDate",
        /// and an empty string returns every row. IsActive arrives as one of two text labels
        /// produced by the CASE, which is why the DTO holds it as a string while
        /// DiscountInSeasonsDATA holds a bool. Unlike Insert, errors are shown and then rethrown.
        /// </summary>
        public IList<DiscountInSeasonsDTO> FindDTO(string Criteria)
        {
            IList<DiscountInSeasonsDTO> res = new List<DiscountInSeasonsDTO>();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Mycmd = new SqlCommand())
                {
                    Mycmd.Connection = myCon;
                    Mycmd.CommandType = CommandType.Text;
                    // The CASE turns the bit column into a varchar(10) label, so IsActive is text
                    // in this result set.
                    Mycmd.CommandText = "SELECT    DiscountId, DiscountType, DiscountTypeValue, DiscountTypeText, DiscountTypeValueText, FromDate, ToDate, DiscountPercent, CAST((CASE WHEN isactive = 1 THEN 'فعال' ELSE 'غیر فعال' END)        AS varchar(10)) AS IsActive  FROM         dbo.DiscountInSeasons ";
                    Mycmd.Parameters.Clear();
                    Mycmd.CommandText += Criteria;
                    try
                    {

                        myCon.Open();
                        using (SqlDataReader dr = Mycmd.ExecuteReader())
                        {

                            // Ordinals are looked up once before the loop; a column missing from
                            // the SELECT throws here and reaches the catch.
                            int DiscountId_Index = dr.GetOrdinal("DiscountId");
                            int DiscountType_Index = dr.GetOrdinal("DiscountType");
                            int DiscountTypeValue_Index = dr.GetOrdinal("DiscountTypeValue");
                            int DiscountTypeText_Index = dr.GetOrdinal("DiscountTypeText");
                            int DiscountTypeValueText_Index = dr.GetOrdinal("DiscountTypeValueText");
                            int FromDate_Index = dr.GetOrdinal("FromDate");
                            int ToDate_Index = dr.GetOrdinal("ToDate");
                            int DiscountPercent_Index = dr.GetOrdinal("DiscountPercent");
                            int IsActive_Index = dr.GetOrdinal("IsActive");



                            while (dr.Read())
                            {
                                DiscountInSeasonsDTO myRecord = new DiscountInSeasonsDTO();

                                // Each column is copied only when not NULL, so a NULL leaves that
                                // DTO property at its default value.
                                if (!dr.IsDBNull(DiscountId_Index))
                                {
                                    myRecord.DiscountId = Convert.ToInt64(dr[DiscountId_Index]);
                                }
                                if (!dr.IsDBNull(DiscountType_Index))
                                {
                                    myRecord.DiscountType = Convert.ToInt32(dr[DiscountType_Index]);
                                }
                                if (!dr.IsDBNull(DiscountTypeValue_Index))
                                {
                                    myRecord.DiscountTypeValue = Convert.ToInt32(dr[DiscountTypeValue_Index]);
                                }
                                if (!dr.IsDBNull(DiscountTypeText_Index))
                                {
                                    myRecord.DiscountTypeText = dr[DiscountTypeText_Index].ToString();
                                }
                                if (!dr.IsDBNull(DiscountTypeValueText_Index))
                                {
                                    myRecord.DiscountTypeValueText = dr[DiscountTypeValueText_Index].ToString();
                                }
                                if (!dr.IsDBNull(FromDate_Index))
                                {
                                    myRecord.FromDate = Convert.ToDateTime(dr[FromDate_Index]);
                                }
                                if (!dr.IsDBNull(ToDate_Index))
                                {
                                    myRecord.ToDate = Convert.ToDateTime(dr[ToDate_Index]);
                                }
                                if (!dr.IsDBNull(DiscountPercent_Index))
                                {
                                    // The value is converted through its string form rather than
                                    // directly.
                                    myRecord.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent_Index].ToString());
                                }
                                if (!dr.IsDBNull(IsActive_Index))
                                {
                                    myRecord.IsActive = dr[IsActive_Index].ToString();
                                }



                                res.Add(myRecord);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Rethrown after the message, so callers must handle the exception as
                        // well.
                        throw;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Loads one row by key with select *, so every column named below must exist in the table
        /// or GetOrdinal throws. Returns null both when no row matches and when any exception
        /// occurs, so callers cannot tell the two apart; otherwise returns a record whose NULL
        /// columns keep their defaults.
        /// </summary>
        public DiscountInSeasonsDATA GetById(Int64 DiscountId)
        {
            DiscountInSeasonsDATA res = new DiscountInSeasonsDATA();


            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = MyCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    myCmd.CommandText = "select * from DiscountInSeasons where DiscountId=@DiscountId ";
                    myCmd.Parameters.Clear();


                    myCmd.Parameters.AddWithValue("@DiscountId", DiscountId);
                    try
                    {
                        MyCon.Open();
                        using (SqlDataReader dr = myCmd.ExecuteReader())
                        {
                            // No matching row: return null before any ordinal lookup.
                            if (!dr.Read())
                                return null;
                            int DiscountType_Index = dr.GetOrdinal("DiscountType");
                            int FromDate_Index = dr.GetOrdinal("FromDate");
                            int ToDate_Index = dr.GetOrdinal("ToDate");
                            int DiscountTypeValue_Index = dr.GetOrdinal("DiscountTypeValue");
                            int DiscountPercent_Index = dr.GetOrdinal("DiscountPercent");
                            int DiscountTypeValueText_Index = dr.GetOrdinal("DiscountTypeValueText");
                            int DiscountTypeText_Index = dr.GetOrdinal("DiscountTypeText");
                            int IsActive_Index = dr.GetOrdinal("IsActive");
                            int myTimeStamp_Index = dr.GetOrdinal("myTimeStamp");

                            int DiscountBySalePrice_Index = dr.GetOrdinal("DiscountBySalePrice");
                            int SalePriceLowerChecker_Index = dr.GetOrdinal("SalePriceLowerChecker");
                            int SalePriceUpperChecker_Index = dr.GetOrdinal("SalePriceUpperChecker");

                            // The key comes from the argument, not from the row, since the WHERE
                            // clause already matched it.
                            res.DiscountId = DiscountId;
                            if (!dr.IsDBNull(DiscountType_Index))
                                res.DiscountType = Convert.ToInt32(dr[DiscountType_Index]);
                            if (!dr.IsDBNull(FromDate_Index))
                                res.FromDate = Convert.ToDateTime(dr[FromDate_Index]);
                            if (!dr.IsDBNull(ToDate_Index))
                                res.ToDate = Convert.ToDateTime(dr[ToDate_Index]);
                            if (!dr.IsDBNull(DiscountTypeValue_Index))
                                res.DiscountTypeValue = Convert.ToInt32(dr[DiscountTypeValue_Index]);
                            if (!dr.IsDBNull(DiscountPercent_Index))
                                res.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent_Index]);
                            if (!dr.IsDBNull(DiscountTypeValueText_Index))
                                res.DiscountTypeValueText = dr.GetString(DiscountTypeValueText_Index);
                            if (!dr.IsDBNull(DiscountTypeText_Index))
                                res.DiscountTypeText = dr.GetString(DiscountTypeText_Index);
                            if (!dr.IsDBNull(IsActive_Index))
                                res.IsActive = Convert.ToBoolean(dr[IsActive_Index]);
                            // The row version bytes are kept so Update can detect that someone
                            // else changed the row since it was read.
                            if (!dr.IsDBNull(myTimeStamp_Index))
                                res.MyTimeStamp = (byte[])dr[myTimeStamp_Index];

                            if (!dr.IsDBNull(DiscountBySalePrice_Index))
                                res.DiscountBySalePrice = Convert.ToBoolean(dr[DiscountBySalePrice_Index]);
                            if (!dr.IsDBNull(SalePriceLowerChecker_Index))
                                res.SalePriceLowerChecker = Convert.ToDecimal(dr[SalePriceLowerChecker_Index]);
                            if (!dr.IsDBNull(SalePriceUpperChecker_Index))
                                res.SalePriceUpperChecker = Convert.ToDecimal(dr[SalePriceUpperChecker_Index]);

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any read or conversion error discards the partly filled record.
                        res = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return res;
        }


        /// <summary>
        /// Saves the record with an optimistic concurrency check and reports through NetWorkCode: 0
        /// means saved, -1 means the row was not found or the update threw, 1 means the row was
        /// changed by someone else. The check runs twice: first in memory against a fresh GetById
        /// read, then in the UPDATE's WHERE clause, which also catches a change made between that
        /// read and the write.
        /// </summary>
        public void Update(DiscountInSeasonsDATA DiscountInSeasons_DATA, out int NetWorkCode)
        {
            NetWorkCode = 0;


            DiscountInSeasonsDATA myRecord = GetById(DiscountInSeasons_DATA.DiscountId);
            // GetById returns null for a deleted row and for a read error, and both end up as -1
            // here.
            if (myRecord == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                byte[] b = (byte[])myRecord.MyTimeStamp;
                int len = b.GetLength(0);

                // Compares the stored timestamp with the caller's copy byte by byte over the
                // stored array's length; for example, if the caller's last byte is 12 and the
                // database now has 13, the strings "12" and "13" differ and the method returns 1
                // without writing.
                for (int i = 0; i < len; i++)
                {

                    string ac = DiscountInSeasons_DATA.MyTimeStamp.GetValue(i).ToString();
                    string bd = myRecord.MyTimeStamp.GetValue(i).ToString();
                    if (ac != bd)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }


            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = MyCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Matching on myTimeStamp as well as DiscountId makes the UPDATE hit zero rows
                    // if the row version moved after the comparison above.
                    myCmd.CommandText = "update DiscountInSeasons set DiscountType=@DiscountType, DiscountTypeValue=@DiscountTypeValue,  FromDate=@FromDate, ToDate=@ToDate, DiscountPercent=@DiscountPercent, DiscountTypeValueText=@DiscountTypeValueText, DiscountTypeText=@DiscountTypeText ,IsActive=@IsActive ,DiscountBySalePrice=@DiscountBySalePrice  ,SalePriceLowerChecker=@SalePriceLowerChecker ,SalePriceUpperChecker=@SalePriceUpperChecker  where  DiscountId=@DiscountId and myTimeStamp=@myTimeStamp ";
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@DiscountType", DiscountInSeasons_DATA.DiscountType);
                    myCmd.Parameters.AddWithValue("@FromDate", DiscountInSeasons_DATA.FromDate);
                    myCmd.Parameters.AddWithValue("@ToDate", DiscountInSeasons_DATA.ToDate);
                    myCmd.Parameters.AddWithValue("@DiscountTypeValue", DiscountInSeasons_DATA.DiscountTypeValue);
                    myCmd.Parameters.AddWithValue("@DiscountPercent", DiscountInSeasons_DATA.DiscountPercent);
                    myCmd.Parameters.AddWithValue("@DiscountTypeValueText", DiscountInSeasons_DATA.DiscountTypeValueText);
                    myCmd.Parameters.AddWithValue("@DiscountTypeText", DiscountInSeasons_DATA.DiscountTypeText);
                    myCmd.Parameters.AddWithValue("@IsActive", DiscountInSeasons_DATA.IsActive);
                    myCmd.Parameters.AddWithValue("@DiscountId", DiscountInSeasons_DATA.DiscountId);

                    myCmd.Parameters.AddWithValue("@DiscountBySalePrice", DiscountInSeasons_DATA.DiscountBySalePrice);
                    myCmd.Parameters.AddWithValue("@SalePriceLowerChecker", DiscountInSeasons_DATA.SalePriceLowerChecker);
                    myCmd.Parameters.AddWithValue("@SalePriceUpperChecker", DiscountInSeasons_DATA.SalePriceUpperChecker);
                    myCmd.Parameters.AddWithValue("@myTimeStamp", DiscountInSeasons_DATA.MyTimeStamp);

                    try
                    {
                        MyCon.Open();


                        // Zero affected rows means the row was changed or removed after the
                        // comparison, reported as the same concurrency code 1.
                        if (myCmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                         // Database errors are shown and swallowed; only the -1 code reaches the
                         // caller.
                         NetWorkCode = -1;
                         DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by DiscountId alone, with no timestamp check, so it removes the row whatever its
        /// current version; an id that matches nothing deletes nothing without any signal. Errors
        /// are shown and rethrown.
        /// </summary>
        public void Delete(DiscountInSeasonsDATA DiscountInSeasons_DATA)
        {


            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = MyCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    myCmd.CommandText = "delete from DiscountInSeasons  where DiscountId=@DiscountId  ";
                    myCmd.Parameters.Clear();

                    myCmd.Parameters.AddWithValue("@DiscountId", DiscountInSeasons_DATA.DiscountId);
                    try
                    {
                        MyCon.Open();
                        myCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                         DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                         throw;
                    }
                }
            }
        }


        /// <summary>
        /// Removes every row of DiscountInSeasons unconditionally; errors are shown and rethrown.
        /// </summary>
        public void DeleteAll()
        {

            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = MyCon;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    myCmd.CommandText = "delete from DiscountInSeasons ";
                    myCmd.Parameters.Clear();

                    try
                    {
                        MyCon.Open();
                        myCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                         DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                         throw;
                    }
                }
            }
        }
    }
}
