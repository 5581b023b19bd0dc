/*
 * Loads rows of dbo.Banks as MyServer_BanksDATA objects, using the connection string captured from
 * SplashForm.ConStr when the class is constructed. FindDTOByDapper appends Criteria to a fixed
 * SELECT, reads the result with a SqlDataReader, and on any error shows the message and returns an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA.MyServer;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_BanksDA
    {
        private string _ConSTR;
        public MyServer_BanksDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public IList<MyServer_BanksDATA> FindDTOByDapper(string Criteria)
        {

            IList<MyServer_BanksDATA> list = new List<MyServer_BanksDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // Criteria follows the trailing space, for example "WHERE BankId = 3" or "ORDER BY
                // BankName". An empty Criteria returns every bank, and no parameters are supplied
                // for it.
                myCommand.CommandText = "SELECT   BankId,BankName,  myTimeStamp  FROM         dbo.Banks ";
                myCommand.CommandText += Criteria;
                myCommand.Parameters.Clear();
                try
                {
                    myConnection.Open();
                    using (SqlDataReader dr = myCommand.ExecuteReader())
                    {
                        int i1 = dr.GetOrdinal("BankId");
                        int i2 = dr.GetOrdinal("BankName");
                        int i3 = dr.GetOrdinal("myTimeStamp");

                        while (dr.Read())
                        {
                            MyServer_BanksDATA c = new MyServer_BanksDATA();
                            // A null BankId or BankName leaves that property at its initial value
                            // instead of throwing.
                            if (!dr.IsDBNull(i1))
                            {
                                c.BankId = Convert.ToInt32(dr[i1]);
                            }
                            if (!dr.IsDBNull(i2))
                            {
                                c.BankName = dr[i2].ToString();
                            }

                            if (!dr.IsDBNull(i3))
                            {
                                // The cast requires myTimeStamp to arrive as binary data. Any
                                // other type throws and empties the list.
                                c.MyTimeStamp = (byte[])dr[i3];
                            }
                            list.Add(c);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Partial results are discarded, so an error returns an empty list after the
                    // message box closes.
                    list.Clear();
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }

            return list;
        }
    }
}
