/*
 * Reads dbo.ProductCodes rows into MyServer_ProductCodesDATA objects through a SqlDataReader. The
 * connection string comes from SplashForm.ConStr when the class is constructed. The caller's
 * Criteria is appended to a fixed SELECT of five columns. Errors clear the list and are shown in a
 * DevExpress message box.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA.MyServer;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_ProductCodesDA
    {
        private string _ConSTR;
        public MyServer_ProductCodesDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns every product code row matching Criteria. The list is empty both on no match and
        /// on any error.
        /// </summary>
        public IList<MyServer_ProductCodesDATA> FindAllProductCodes(string Criteria)
        {
            IList<MyServer_ProductCodesDATA> list = new List<MyServer_ProductCodesDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // Unlike the other tables read here, no myTimeStamp is selected. Criteria such as
                // "WHERE ProductId = 12" follows the trailing space, and an empty Criteria returns
                // every row.
                myCommand.CommandText = "SELECT   ProductCodeId, AnbarId, ProductId,  ProductCode, OriginalProductCode   FROM         dbo.ProductCodes ";
                myCommand.CommandText += Criteria;
                myCommand.Parameters.Clear();
                try
                {
                    myConnection.Open();
                    using (SqlDataReader dr = myCommand.ExecuteReader())
                    {
                        // If any of these five names is missing from the result, GetOrdinal throws
                        // and the catch block returns an empty list.
                        int i1 = dr.GetOrdinal("ProductCodeId");
                        int i2 = dr.GetOrdinal("AnbarId");
                        int i3 = dr.GetOrdinal("ProductId");
                        int i4 = dr.GetOrdinal("ProductCode");
                        int i5 = dr.GetOrdinal("OriginalProductCode");

                        while (dr.Read())
                        {
                            MyServer_ProductCodesDATA c = new MyServer_ProductCodesDATA();
                            // Null columns are skipped, leaving the property's initial value. The
                            // integer columns go through Convert.ToInt32, which accepts smaller
                            // integer types too.
                            if (!dr.IsDBNull(i1))
                            {
                                c.ProductCodeId = Convert.ToInt32(dr[i1]);
                            }
                            if (!dr.IsDBNull(i2))
                            {
                                c.AnbarId = Convert.ToInt32(dr[i2]);
                            }

                            if (!dr.IsDBNull(i3))
                            {
                                c.ProductId = Convert.ToInt32(dr[i3]);
                            }

                            if (!dr.IsDBNull(i4))
                            {
                                c.ProductCode = Convert.ToString(dr[i4]);
                            }

                            if (!dr.IsDBNull(i5))
                            {
                                c.OriginalProductCode = Convert.ToString(dr[i5]);
                            }
                            list.Add(c);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rows read before a failure are dropped, so callers never get a partial set.
                    list.Clear();
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            return list;
        }
    }
}
