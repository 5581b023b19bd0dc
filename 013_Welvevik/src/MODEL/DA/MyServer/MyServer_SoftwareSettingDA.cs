/*
 * Reads settings from dbo.Setup1 into MyServer_SoftwareSettingDATA objects. Each row carries a
 * Name and separate boolean, integer, decimal, string and date value columns. The caller picks
 * rows by appending SQL text after the FROM clause. The connection string comes from
 * WinUI.Forms.SplashForm.ConStr at construction time. NULL columns are skipped, so only stored
 * values are copied. Any error clears the list and shows a DevExpress message box.
 */
using Welvevik.MODEL.DATA.MyServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_SoftwareSettingDA
    {
        string _ConSTR = "";
        public MyServer_SoftwareSettingDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria such as "where Name='X'" narrows the result to the wanted setting. Rows with
        /// the same Name are not merged, so each matching row gives one object, in reader order. An
        /// empty list means either no match or a failure.
        /// </summary>
        public IList<MyServer_SoftwareSettingDATA> FindAllSoftwareSetting(String Criteria)
        {
            IList<MyServer_SoftwareSettingDATA> ListInner = new List<MyServer_SoftwareSettingDATA>();

            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;
                    OCmd.CommandType = CommandType.Text;
                    OCmd.CommandText = "SELECT   Name,BooleanValue, IntegerValue, DecimalValue, stringValue,DateValue  " +
                                       "FROM         dbo.Setup1 ";
                    OCmd.CommandText += Criteria;

                    OCmd.Parameters.Clear();

                    try
                    {
                        OCn.Open();
                        using (SqlDataReader reader = OCmd.ExecuteReader())
                        {
                            #region مقادیر هدر سند
                            // Ordinals are fetched once. A missing column throws here and ends in
                            // the catch with an empty list.
                            Int32 OrdinalName = reader.GetOrdinal("Name");
                            Int32 OrdinalBooleanValue = reader.GetOrdinal("BooleanValue");
                            Int32 OrdinalIntegerValue = reader.GetOrdinal("IntegerValue");
                            Int32 OrdinalDecimalValue = reader.GetOrdinal("DecimalValue");
                            Int32 OrdinalstringValue = reader.GetOrdinal("stringValue");
                            Int32 OrdinalDateValue = reader.GetOrdinal("DateValue");

                            #endregion

                            while (reader.Read())
                            {
                                MyServer_SoftwareSettingDATA OMyServer_SoftwareSettinDATA = new MyServer_SoftwareSettingDATA();

                                #region مقادیر هدر سند

                                // Each typed column is copied only when it is not NULL, so
                                // properties whose column is NULL keep the values the new object
                                // starts with.
                                if (!reader.IsDBNull(OrdinalName))
                                {
                                    OMyServer_SoftwareSettinDATA.Name = Convert.ToString(reader[OrdinalName]);
                                }

                                if (!reader.IsDBNull(OrdinalBooleanValue))
                                {
                                    OMyServer_SoftwareSettinDATA.BooleanValue = Convert.ToBoolean(reader[OrdinalBooleanValue]);
                                }

                                if (!reader.IsDBNull(OrdinalIntegerValue))
                                {
                                    OMyServer_SoftwareSettinDATA.IntegerValue = Convert.ToInt32(reader[OrdinalIntegerValue]);
                                }

                                if (!reader.IsDBNull(OrdinalDecimalValue))
                                {
                                    OMyServer_SoftwareSettinDATA.DecimalValue = Convert.ToDecimal(reader[OrdinalDecimalValue]);
                                }

                                if (!reader.IsDBNull(OrdinalstringValue))
                                {
                                    OMyServer_SoftwareSettinDATA.StringValue = Convert.ToString(reader[OrdinalstringValue]);
                                }
                                if (!reader.IsDBNull(OrdinalDateValue))
                                {
                                    // DateValue comes back as a Gregorian DateTime.
                                    // MyClient_CommonDA.MiladiToShamsi can turn it into a Persian
                                    // date string where one is needed.
                                    OMyServer_SoftwareSettinDATA.DateValue = Convert.ToDateTime(reader[OrdinalDateValue]);
                                }
                               
                                #endregion

                                ListInner.Add(OMyServer_SoftwareSettinDATA);
                            }

                        }
                    }

                    catch (Exception err)
                    {
                        // Clearing the list discards rows read before the error, so callers get
                        // either every matching row or none.
                        ListInner.Clear();
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return ListInner;
        }



    }


}
