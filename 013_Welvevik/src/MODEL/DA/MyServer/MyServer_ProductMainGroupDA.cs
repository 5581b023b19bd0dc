/*
 * Reads dbo.ProductMainGroup rows into MyServer_ProductMainGroupDATA objects. The constructor
 * captures SplashForm.ConStr, and FindAllProductMainGroup appends Criteria to a fixed SELECT,
 * opens its own connection and maps each non-null column. Any exception is shown in a DevExpress
 * message box and yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA.MyServer;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_ProductMainGroupDA
    {
        private string _ConSTR;
        public MyServer_ProductMainGroupDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns every main group matching Criteria. The same empty list comes back when no row
        /// matches and when the query fails.
        /// </summary>
        public IList<MyServer_ProductMainGroupDATA> FindAllProductMainGroup(string Criteria)
        {
            IList<MyServer_ProductMainGroupDATA> list = new List<MyServer_ProductMainGroupDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // Criteria follows the trailing space, for example "ORDER BY
                // ProductMainGroupCode". Values must be written inline because no parameters are
                // supplied.
                myCommand.CommandText = "SELECT   ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName,  myTimeStamp  FROM         dbo.ProductMainGroup ";
                myCommand.CommandText += Criteria;
                myCommand.Parameters.Clear();
                try
                {
                    myConnection.Open();
                    using (SqlDataReader dr = myCommand.ExecuteReader())
                    {
                        int i1 = dr.GetOrdinal("ProductMainGroupId");
                        int i2 = dr.GetOrdinal("ProductMainGroupCode");
                        int i3 = dr.GetOrdinal("ProductMainGroupName");
                        int i4 = dr.GetOrdinal("myTimeStamp");

                        while (dr.Read())
                        {
                            MyServer_ProductMainGroupDATA c = new MyServer_ProductMainGroupDATA();
                            // A null column leaves that property at its initial value.
                            if (!dr.IsDBNull(i1))
                            {
                                c.ProductMainGroupId = Convert.ToInt32(dr[i1]);
                            }
                            if (!dr.IsDBNull(i2))
                            {
                                c.ProductMainGroupCode = Convert.ToString(dr[i2]);
                            }
                            if (!dr.IsDBNull(i3))
                            {
                                c.ProductMainGroupName = Convert.ToString(dr[i3]);
                            }

                            if (!dr.IsDBNull(i4))
                            {
                                // The cast requires myTimeStamp to be returned as binary data.
                                c.MyTimeStamp = (byte[])dr[i4];
                            }
                            list.Add(c);
                        }
                    }
                  
                }
                catch (Exception ex)
                {
                    // Any rows added before the failure are removed, and the message box shows the
                    // error text.
                    list.Clear();
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            return list;
        }
    }
}
