/*
 * Reads and writes product rows in the Items table of the OnlineSales database, keyed by Code,
 * through plain ADO.NET commands on a connection string built once in the constructor.
 * DIBALSQLinstanceInstalled checks only whether that connection can be opened at all. GetByCode
 * maps one row column by column and keeps the object's default for each NULL. Insert, Update and
 * Delete send one parameterized statement each. FindAllProductCodeInOnLineSales lists codes using
 * a caller-supplied clause. Write failures are shown in a message box; GetByCode and the
 * connection probe swallow failures and return null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using Welvevik.MODEL.DATA;

using DevExpress.XtraEditors;
namespace Welvevik.MODEL.DA
{
    public class DibalScaleItemesDA
    {
        #region Define

        /// <summary>
        /// Shared by every method. Each call opens and disposes its own SqlConnection with it.
        /// </summary>
        string _ConSTR;



        #endregion

        #region Constructor


        /// <summary>
        /// Builds `_ConSTR` for the OnlineSales catalog from the same setting and the same network
        /// switch used for DibaService.
        /// </summary>
        public DibalScaleItemesDA()
        {
            SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();
            string sqlInstance = mySoftwareSettingDA.GetStringByName("DIBALSQLinstance");


            if (!Welvevik.WinUI.Forms.SplashForm._Network)
                _ConSTR = @"Data Source=" + System.Net.Dns.GetHostName() + @"\" + sqlInstance + ";Initial Catalog=OnlineSales;Integrated Security=SSPI;";

            else
            {
                Welvevik.MODEL.DA.DataBaseDA myDataBase = new Welvevik.MODEL.DA.DataBaseDA();

                string _ServerName = myDataBase.myServerName;
                string _UserId = myDataBase.myUserId;
                string _Password = myDataBase.myPassword;

                if (_ServerName == System.Net.Dns.GetHostName().Trim().ToLower())
                    _ConSTR = @"Data Source=" + _ServerName + @"\" + sqlInstance + ";Initial Catalog=OnlineSales;Integrated Security=True;User Id=" + _UserId + ";Password=" + _Password + ";";
                else
                    _ConSTR = @"Data Source=" + _ServerName + @"\" + sqlInstance + ";Initial Catalog=OnlineSales;Integrated Security=False;User Id=" + _UserId + ";Password=" + _Password + ";";

            }

        }

        #endregion

        #region Actions
        /// <summary>
        /// Returns true only if a connection with `_ConSTR` opens. Any failure, such as a wrong
        /// instance name, a missing database or a login error, gives false with no message.
        /// </summary>
        public bool DIBALSQLinstanceInstalled()
        {
            bool flag = true;


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                try
                {
                    cn.Open();
                }
                catch (Exception)
                {
                    flag = false;
                }
            }


            return flag;

        }


        /// <summary>
        /// Returns the Items row with this Code, or null on any failure. With no matching row,
        /// `dr.Read()` returns false and the first column read throws, so a missing code also
        /// yields null.
        /// </summary>
        public DibalScaleItemsDATA GetByCode(int _Code)
        {


            // Columns that are NULL are not assigned, so those properties keep whatever default
            // DibalScaleItemsDATA gives them.
            DibalScaleItemsDATA Itm = new DibalScaleItemsDATA();


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "select * from Items where Code=@Code";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@Code", _Code);

                    try
                    {


                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {


                            dr.Read();
                            // Ordinals are looked up by name because the query uses `select *`. A
                            // column missing from Items makes GetOrdinal throw, which ends as
                            // null.
                            int __ID = dr.GetOrdinal("ID");
                            int __Name1 = dr.GetOrdinal("Name1");
                            int __Name2 = dr.GetOrdinal("Name2");
                            int __Barcode = dr.GetOrdinal("Barcode");
                            int __IranCode = dr.GetOrdinal("IranCode");
                            int __Type = dr.GetOrdinal("Type");
                            int __Price = dr.GetOrdinal("Price");
                            int __ItemCode = dr.GetOrdinal("ItemCode");
                            int __AlterPrice = dr.GetOrdinal("AlterPrice");
                            int __Sect = dr.GetOrdinal("Sect");
                            int __Grp = dr.GetOrdinal("Grp");
                            int __Vat = dr.GetOrdinal("Vat");
                            int __Logo = dr.GetOrdinal("Logo");

                            // Code is taken from the argument rather than the row, since the WHERE
                            // clause already fixes it.
                            Itm.Code = _Code;
                            if (!dr.IsDBNull(__ID)) Itm.ID = Convert.ToInt32(dr[__ID]);
                            if (!dr.IsDBNull(__Name1)) Itm.Name1 = Convert.ToString(dr[__Name1]);
                            if (!dr.IsDBNull(__Name2)) Itm.Name2 = Convert.ToString(dr[__Name2]);
                            if (!dr.IsDBNull(__Barcode)) Itm.Barcode = Convert.ToString(dr[__Barcode]);
                            if (!dr.IsDBNull(__IranCode)) Itm.IranCode = Convert.ToString(dr[__IranCode]);
                            if (!dr.IsDBNull(__Type)) Itm.Type = Convert.ToInt32(dr[__Type]);
                            if (!dr.IsDBNull(__Price)) Itm.Price = Convert.ToInt32(dr[__Price]);
                            if (!dr.IsDBNull(__ItemCode)) Itm.ItemCode = Convert.ToInt32(dr[__ItemCode]);
                            if (!dr.IsDBNull(__AlterPrice)) Itm.AlterPrice = Convert.ToInt32(dr[__AlterPrice]);
                            if (!dr.IsDBNull(__Sect)) Itm.Sect = Convert.ToInt32(dr[__Sect]);
                            if (!dr.IsDBNull(__Grp)) Itm.Grp = Convert.ToInt32(dr[__Grp]);
                            if (!dr.IsDBNull(__Vat)) Itm.Vat = Convert.ToInt32(dr[__Vat]);
                            if (!dr.IsDBNull(__Logo)) Itm.Logo = Convert.ToInt32(dr[__Logo]);

                        }
                    }
                    catch (Exception)
                    {
                        // No message is shown here, unlike the write methods. Callers see only the
                        // null.
                        Itm = null;

                    }

                }
            }

            return Itm;

        }


        /// <summary>
        /// Inserts an Items row with an explicit ID as well as the Code. A failure, such as a
        /// duplicate key, is shown in a message box and not rethrown.
        /// </summary>
        public void Insert(DibalScaleItemsDATA ItemsData)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;

                    cm.CommandText = "Insert Into Items " +
                                    " (ID,Code,Name1,Name2,Barcode,IranCode,Type,Price,ItemCode,AlterPrice,Sect,Grp,Vat,Logo) " +
                                    " values " +
                                    " (@ID,@Code,@Name1,@Name2,@Barcode,@IranCode,@Type,@Price,@ItemCode,@AlterPrice,@Sect,@Grp,@Vat,@Logo) " +
                                    " ";

                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@ID", ItemsData.ID);
                    cm.Parameters.AddWithValue("@Code", ItemsData.Code);
                    cm.Parameters.AddWithValue("@Name1", ItemsData.Name1);
                    cm.Parameters.AddWithValue("@Name2", ItemsData.Name2);
                    cm.Parameters.AddWithValue("@Barcode", ItemsData.Barcode);
                    cm.Parameters.AddWithValue("@IranCode", ItemsData.IranCode);
                    cm.Parameters.AddWithValue("@Type", ItemsData.Type);
                    cm.Parameters.AddWithValue("@Price", ItemsData.Price);
                    cm.Parameters.AddWithValue("@ItemCode", ItemsData.ItemCode);
                    cm.Parameters.AddWithValue("@AlterPrice", ItemsData.AlterPrice);
                    cm.Parameters.AddWithValue("@Sect", ItemsData.Sect);
                    cm.Parameters.AddWithValue("@Grp", ItemsData.Grp);
                    cm.Parameters.AddWithValue("@Vat", ItemsData.Vat);
                    cm.Parameters.AddWithValue("@Logo", ItemsData.Logo);

                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();

                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(ee.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);


                    }


                }


            }

        }

        /// <summary>
        /// Matches on Code and rewrites every other column, including ID. A Code that is not
        /// present changes nothing and gives no error.
        /// </summary>
        public void Update(DibalScaleItemsDATA ItemsData)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;

                    cm.CommandText = "Update  Items  Set ID=@ID,Name1=@Name1,Name2=@Name2,Barcode=@Barcode" +
                                       " ,IranCode=@IranCode,Type=@Type,Price=@Price,ItemCode=@ItemCode,AlterPrice=@AlterPrice" +
                                       " ,Sect=@Sect,Grp=@Grp,Vat=@Vat,Logo=@Logo " +
                                       " Where  Code=@Code ";

                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@ID", ItemsData.ID);
                    cm.Parameters.AddWithValue("@Code", ItemsData.Code);
                    cm.Parameters.AddWithValue("@Name1", ItemsData.Name1);
                    cm.Parameters.AddWithValue("@Name2", ItemsData.Name2);
                    cm.Parameters.AddWithValue("@Barcode", ItemsData.Barcode);
                    cm.Parameters.AddWithValue("@IranCode", ItemsData.IranCode);
                    cm.Parameters.AddWithValue("@Type", ItemsData.Type);
                    cm.Parameters.AddWithValue("@Price", ItemsData.Price);
                    cm.Parameters.AddWithValue("@ItemCode", ItemsData.ItemCode);
                    cm.Parameters.AddWithValue("@AlterPrice", ItemsData.AlterPrice);
                    cm.Parameters.AddWithValue("@Sect", ItemsData.Sect);
                    cm.Parameters.AddWithValue("@Grp", ItemsData.Grp);
                    cm.Parameters.AddWithValue("@Vat", ItemsData.Vat);
                    cm.Parameters.AddWithValue("@Logo", ItemsData.Logo);

                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();

                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(ee.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);


                    }


                }


            }

        }



        /// <summary>
        /// Returns the Code of every Items row that matches `Criteria`. `Criteria` is appended raw
        /// after "FROM dbo.Items", so it must be empty or begin with a space and a clause.
        /// </summary>
        public IList<int> FindAllProductCodeInOnLineSales(string Criteria)
        {
            IList<int> MyIntlist = new List<int>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;

                    cm.CommandText = "SELECT     dbo.Items.Code " +
                                   " FROM         dbo.Items ";

                    cm.CommandText = cm.CommandText + Criteria;

                    cm.Parameters.Clear();


                    try
                    {


                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {

                            // The ordinal is read once before the loop. It is valid even when the
                            // result has no rows.
                            int __Code = dr.GetOrdinal("Code");


                            while (dr.Read())
                            {
                                int _Code = 0;
                                // A NULL Code is added as 0. The direct cast needs the column to
                                // be stored as int; any other type throws, and the codes gathered
                                // before that point are still returned.
                                if (!dr.IsDBNull(__Code)) _Code = (int)dr[__Code];


                                MyIntlist.Add(_Code);

                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        // Shows only the text, unlike the other methods. The list returned can be
                        // partial.
                        XtraMessageBox.Show(ee.Message);
                    }

                }
            }

            return MyIntlist;
        }


        /// <summary>
        /// Removes every Items row with this Code. A Code that is not present is a silent no-op.
        /// </summary>
        public void Delete(int _Code)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;

                    cm.CommandText = "Delete From  Items  Where  Code=@Code ";


                    cm.Parameters.Clear();


                    cm.Parameters.AddWithValue("@Code", _Code);


                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();

                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(ee.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);


                    }


                }


            }

        }


        #endregion
    }
}
