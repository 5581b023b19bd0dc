/*
 * Loads rows of dbo.ProductSubGroup into MyServer_ProductSubGroupDATA objects, filtered by SQL
 * text that the caller appends to a fixed SELECT. The connection string is copied from
 * WinUI.Forms.SplashForm.ConStr when an instance is constructed, so that static must be set first,
 * and later changes to it do not reach an existing instance. Column ordinals are resolved once,
 * then each row is copied field by field with NULLs skipped. Any error empties the list and shows
 * a DevExpress message box, so an empty result can mean either no matches or a failure.
 */
using Welvevik.MODEL.DATA.MyServer;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;


namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_ProductSubGroupDA
    {
        string _ConSTR = "";
        public MyServer_ProductSubGroupDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Criteria is appended verbatim after the table name, which already ends in a space. It
        /// should therefore be a complete clause such as "where ProductMainGroupId=3", and an empty
        /// string returns every row. The returned list is never null.
        /// </summary>
        public IList<MyServer_ProductSubGroupDATA> FindAllProductSubGroup(String Criteria)
        {
            IList<MyServer_ProductSubGroupDATA> ListInner = new List<MyServer_ProductSubGroupDATA>();

            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;
                    OCmd.CommandType = CommandType.Text;
                    OCmd.CommandText = "SELECT   ProductMainGroupId,ProductSubGroupId, ProductSubGroupName, ProductSubGroupCode, " +
                                       " myTimeStamp  " +
                                       "FROM         dbo.ProductSubGroup ";

                    OCmd.CommandText += Criteria;

                    OCmd.Parameters.Clear();

                    try
                    {
                        OCn.Open();
                        using (SqlDataReader reader = OCmd.ExecuteReader())
                        {
                            #region مقادیر هدر سند
                            // Ordinals are looked up once, before the loop. A missing or
                            // misspelled column throws here and ends in the catch with an empty
                            // list.
                            Int32 OrdinalProductMainGroupId = reader.GetOrdinal("ProductMainGroupId");
                            Int32 OrdinalProductSubGroupId = reader.GetOrdinal("ProductSubGroupId");
                            Int32 OrdinalProductSubGroupName = reader.GetOrdinal("ProductSubGroupName");
                            Int32 OrdinalProductSubGroupCode = reader.GetOrdinal("ProductSubGroupCode");
                            Int32 OrdinalmyTimeStamp = reader.GetOrdinal("myTimeStamp");
                            #endregion

                            while (reader.Read())
                            {
                                MyServer_ProductSubGroupDATA OMyServer_ProductSubGroupDATA = new MyServer_ProductSubGroupDATA();

                                #region مقادیر هدر سند

                                // A NULL column leaves the property as the new object holds it,
                                // instead of passing DBNull to Convert.
                                if (!reader.IsDBNull(OrdinalProductMainGroupId))
                                {
                                    OMyServer_ProductSubGroupDATA.ProductMainGroupId = Convert.ToInt32(reader[OrdinalProductMainGroupId]);
                                }

                                if (!reader.IsDBNull(OrdinalProductSubGroupId))
                                {
                                    OMyServer_ProductSubGroupDATA.ProductSubGroupId = Convert.ToInt32(reader[OrdinalProductSubGroupId]);
                                }

                                if (!reader.IsDBNull(OrdinalProductSubGroupName))
                                {
                                    OMyServer_ProductSubGroupDATA.ProductSubGroupName = Convert.ToString(reader[OrdinalProductSubGroupName]);
                                }
                                if (!reader.IsDBNull(OrdinalProductSubGroupCode))
                                {
                                    OMyServer_ProductSubGroupDATA.ProductSubGroupCode = Convert.ToString(reader[OrdinalProductSubGroupCode]);
                                }

                                if (!reader.IsDBNull(OrdinalmyTimeStamp))
                                {
                                    // myTimeStamp is cast directly to byte[], so the column must
                                    // come back as binary data or the cast throws and the whole
                                    // call returns an empty list.
                                    OMyServer_ProductSubGroupDATA.MyTimeStamp = (byte[])reader[OrdinalmyTimeStamp];
                                }
                                #endregion

                                ListInner.Add(OMyServer_ProductSubGroupDATA);
                            }

                        }
                    }

                    catch (Exception err)
                    {
                        // Rows already added are discarded, so callers never get a partial list
                        // after an error.
                        ListInner.Clear();
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return ListInner;
        }
        
    }
}
