/*
 * Reads and writes named setting rows in the Setup1 table, whose name is built by joining "Setup"
 * and "1". Each row holds a boolean, integer, decimal, string and date value under one Name. Each
 * method opens its own connection from the constructor's string in using blocks and catches
 * errors, showing them in an XtraMessageBox. Update and Insert choose between two statements by
 * testing whether DateValue is still in year 1, so an unset date is never sent. Neither of them
 * returns a result, so a caller learns of a failure only through the message box.
 */
using System;
using System.Linq;
using Welvevik.MODEL.DATA.MyClient;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;

namespace Welvevik.MODEL.DA.MyClient
{
    /// <summary>
    /// دسترسی به تنظیمات سخت افزاری و نرم افزاری
    /// </summary>
    public class MyClient_SoftwareSettingDA
    {
        /// <summary>
        /// Given once by the constructor; each call builds a fresh SqlConnection from it.
        /// </summary>
        string _ConSTR = "";
        public MyClient_SoftwareSettingDA(string Constr)
        {
            _ConSTR = Constr;
        }
        /// <summary>
        /// Returns true when at least one Setup1 row has this Name. An error shows a message and
        /// leaves the result false, the same as a missing name.
        /// </summary>
        public bool IsName(string Name)
        {
            bool result = false;
            using (SqlConnection conn1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcommand1 = new SqlCommand())
                {
                    sqlcommand1.Connection = conn1;
                    sqlcommand1.CommandType = CommandType.Text;
                    sqlcommand1.CommandText = "select Name" + " from Setup" + "1" + " where Name=@Name ";
                    sqlcommand1.Parameters.Clear();
                    sqlcommand1.Parameters.AddWithValue("@Name", Name);
                    try
                    {
                        conn1.Open();
                        using (SqlDataReader dr=sqlcommand1.ExecuteReader())
                        {
                            dr.Read();
                            result = dr.HasRows;

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Overwrites the values of the row whose Name matches. A Name with no row changes nothing
        /// and reports nothing, so a caller can check with IsName first and use Insert instead.
        /// </summary>
        public void Update(MyClient_SoftwareSettingDATA myClient_SoftwareSetting)
        {
            using (SqlConnection conn1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcommand1 = new SqlCommand())
                {
                    sqlcommand1.Connection = conn1;
                    sqlcommand1.CommandType = CommandType.Text;

                    // DateValue.Year is 1 for default(DateTime), which is treated as unset. For
                    // example, new DateTime() has Year 1 and takes the else branch, while any
                    // later year takes this branch and writes DateValue. AddWithValue maps a
                    // DateTime to SqlDbType.DateTime, which cannot hold year 1, so sending the
                    // default date would make the statement fail.
                    if (myClient_SoftwareSetting.DateValue.Year != 1)
                    {
                        sqlcommand1.CommandText = "Update " + " " + "Setup" + "1" + "  " +
                            "Set BooleanValue" + "=@BooleanValue," +
                            "IntegerValue" + "=@IntegerValue," +
                            "DecimalValue" + "=@DecimalValue," +
                            " stringValue" + "=@StringValue," +
                            "DateValue" + "=@DateValue  " +
                            "where Name" + "=@Name ";

                        sqlcommand1.Parameters.Clear();
                        sqlcommand1.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        sqlcommand1.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        sqlcommand1.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        sqlcommand1.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                        sqlcommand1.Parameters.AddWithValue("@DateValue", myClient_SoftwareSetting.DateValue);
                        sqlcommand1.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);
                    }
                    else
                    {
                        // Leaves the stored DateValue unchanged, so an unset date in the DATA
                        // object cannot replace a stored one.
                        sqlcommand1.CommandText = "Update " + " " + "Setup" + "1" + "  " +
                            "Set BooleanValue" + "=@BooleanValue," +
                            "IntegerValue" + "=@IntegerValue," +
                            "DecimalValue" + "=@DecimalValue," +
                            " stringValue" + "=@StringValue  " +
                            "where Name" + "=@Name ";

                        sqlcommand1.Parameters.Clear();
                        sqlcommand1.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        sqlcommand1.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        sqlcommand1.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        sqlcommand1.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                        sqlcommand1.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);
                    }

                    // The catch only shows the message, so a failed update returns normally and
                    // looks like success to the caller.
                    try
                    {
                        conn1.Open();
                        sqlcommand1.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

          
            }
        }
        /// <summary>
        /// Adds one setting row with Name as given; nothing here checks for an existing row with
        /// the same Name first.
        /// </summary>
        public void Insert(MyClient_SoftwareSettingDATA myClient_SoftwareSetting)
        {
            using (SqlConnection conn1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcommand1 = new SqlCommand())
                {
                    sqlcommand1.Connection = conn1;
                    sqlcommand1.CommandType = CommandType.Text;
                    // Same year-1 test as Update. With an unset date, the DateValue column is left
                    // out of the insert, so the row gets whatever the table supplies for an
                    // omitted column.
                    if (myClient_SoftwareSetting.DateValue.Year != 1)
                    {
                        sqlcommand1.CommandText = "Insert " + "INTO" + "  " + "Setup" + "1" + "  " +
                            "(Name,BooleanValue,IntegerValue,DecimalValue," +
                            " StringValue,DateValue " +
                            ") " +
                            "VALUES (@Name,@BooleanValue,@IntegerValue,@DecimalValue," +
                            " @StringValue,@DateValue)";

                        sqlcommand1.Parameters.Clear();
                        sqlcommand1.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);
                        sqlcommand1.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        sqlcommand1.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        sqlcommand1.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        sqlcommand1.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                        sqlcommand1.Parameters.AddWithValue("@DateValue", myClient_SoftwareSetting.DateValue);
                    }
                    else
                    {
                        // This variant has five parameters against six in the dated one; the
                        // column list and the VALUES list must stay in step.
                        sqlcommand1.CommandText = "Insert " + "INTO" + "  " + "Setup" + "1" + "  " +
                            "(Name,BooleanValue,IntegerValue,DecimalValue," +
                            " StringValue " +
                            ") " +
                            "VALUES (@Name,@BooleanValue,@IntegerValue,@DecimalValue," +
                            " @StringValue)";

                        sqlcommand1.Parameters.Clear();
                        sqlcommand1.Parameters.AddWithValue("@Name", myClient_SoftwareSetting.Name);
                        sqlcommand1.Parameters.AddWithValue("@BooleanValue", myClient_SoftwareSetting.BooleanValue);
                        sqlcommand1.Parameters.AddWithValue("@IntegerValue", myClient_SoftwareSetting.IntegerValue);
                        sqlcommand1.Parameters.AddWithValue("@DecimalValue", myClient_SoftwareSetting.DecimalValue);
                        sqlcommand1.Parameters.AddWithValue("@StringValue", myClient_SoftwareSetting.StringValue);
                    }
                    // Open is inside the try, so a connection failure is shown the same way as a
                    // failing statement and then swallowed.
                    try
                    {
                        conn1.Open();
                        sqlcommand1.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

             


            }
        }
    }
}
