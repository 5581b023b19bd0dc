/*
 * Reads customer rows from dbo.Customer into MyServer_CustomerDATA objects. The constructor
 * captures SplashForm.ConStr, and FindAllCustomer appends a caller-supplied SQL fragment to a
 * fixed SELECT of 41 columns. It then opens a connection, resolves each column's ordinal once, and
 * copies every non-null column into a new object per row. Strings, integers, decimals, booleans
 * and the binary timestamp each use their own conversion. Any exception clears the list and shows
 * a DevExpress message box, so callers get all matching customers or none.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;


using Welvevik.MODEL.DATA.MyServer;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA.MyServer
{
    public class MyServer_CustomerDA
    {
        /// <summary>
        /// This holds the value SplashForm.ConStr had when the instance was built. Later changes to
        /// that static value are not seen here.
        /// </summary>
        private string _ConSTR;
        public MyServer_CustomerDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns all customers matching Criteria. The result is empty when nothing matches and
        /// also when anything fails, including opening the connection, a missing column or a failed
        /// conversion.
        /// </summary>
        public IList<MyServer_CustomerDATA> FindAllCustomer(string Criteria)
        {


            IList<MyServer_CustomerDATA> list = new List<MyServer_CustomerDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // Criteria is appended after the final space. For example, "WHERE IsActive = 1
                // ORDER BY FullName" filters and sorts the rows. An empty string returns the whole
                // table. Every column named here must also be looked up below, or GetOrdinal fails
                // for a renamed one.
                myCommand.CommandText = "SELECT   CustomerId,CustomerCode,FirstName,LastName ,FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed,Col_Code_Bes ,Moien_Code_Bes,Tafzili_Code_Bes,OfficeTel,OfficeMobile,Address ,Description,AliasName,EconomicCode,NationCode,FaxNo,Email,WebSite  ,TakhfifPersent,Etebar,FactOutOfEtebar,IsActive,Kharid,Foroosh,Personel ,Vaseteh,Porsant,VasetehCode,VasetehPorsant,InBlackList,SellTypeId,myTimeStamp ,NoNesieh,SendSms,UseSMSTankYou,SmsToMobileJanebi,CodePosti,PriceByLastKharid  FROM         dbo.Customer ";
                myCommand.CommandText += Criteria;
                // The command never receives parameters, so any value in Criteria has to be
                // written into the SQL text itself.
                myCommand.Parameters.Clear();
                try
                {
                    myConnection.Open();
                    using (SqlDataReader dr = myCommand.ExecuteReader())
                    {
                        // There are 41 lookups, one per selected column, and they are done once
                        // before reading starts. i35 is the timestamp, which is copied after all
                        // the other columns.
                        int i1 = dr.GetOrdinal("CustomerId");
                        int i2 = dr.GetOrdinal("CustomerCode");
                        int i3 = dr.GetOrdinal("FirstName");
                        int i4 = dr.GetOrdinal("LastName");
                        int i5 = dr.GetOrdinal("FullName");
                        int i6 = dr.GetOrdinal("Col_Code_Bed");
                        int i7 = dr.GetOrdinal("Moien_Code_Bed");
                        int i8 = dr.GetOrdinal("Tafzili_Code_Bed");
                        int i9 = dr.GetOrdinal("Col_Code_Bes");
                        int i10 = dr.GetOrdinal("Moien_Code_Bes");
                        int i11 = dr.GetOrdinal("Tafzili_Code_Bes");
                        int i12 = dr.GetOrdinal("OfficeTel");
                        int i13 = dr.GetOrdinal("OfficeMobile");
                        int i14 = dr.GetOrdinal("Address");
                        int i15 = dr.GetOrdinal("Description");
                        int i16 = dr.GetOrdinal("AliasName");
                        int i17 = dr.GetOrdinal("EconomicCode");
                        int i18 = dr.GetOrdinal("NationCode");
                        int i19 = dr.GetOrdinal("FaxNo");
                        int i20 = dr.GetOrdinal("Email");
                        int i21 = dr.GetOrdinal("WebSite");
                        int i22 = dr.GetOrdinal("TakhfifPersent");
                        int i23 = dr.GetOrdinal("Etebar");
                        int i24 = dr.GetOrdinal("FactOutOfEtebar");
                        int i25 = dr.GetOrdinal("IsActive");
                        int i26 = dr.GetOrdinal("Kharid");
                        int i27 = dr.GetOrdinal("Foroosh");
                        int i28 = dr.GetOrdinal("Personel");
                        int i29 = dr.GetOrdinal("Vaseteh");
                        int i30 = dr.GetOrdinal("Porsant");
                        int i31 = dr.GetOrdinal("VasetehCode");
                        int i32 = dr.GetOrdinal("VasetehPorsant");
                        int i33 = dr.GetOrdinal("InBlackList");
                        int i34 = dr.GetOrdinal("SellTypeId");
                        int i35 = dr.GetOrdinal("myTimeStamp");
                        int i36 = dr.GetOrdinal("NoNesieh");
                        int i37 = dr.GetOrdinal("SendSms");
                        int i38 = dr.GetOrdinal("UseSMSTankYou");
                        int i39 = dr.GetOrdinal("SmsToMobileJanebi");
                        int i40 = dr.GetOrdinal("CodePosti");
                        int i41 = dr.GetOrdinal("PriceByLastKharid");

                        while (dr.Read())
                        {
                            MyServer_CustomerDATA c = new MyServer_CustomerDATA();
                            // Each property is set only when its column is not DBNull. A null
                            // leaves the value that a new MyServer_CustomerDATA already holds.
                            if (!dr.IsDBNull(i1))
                            {
                                c.CustomerId = Convert.ToInt32(dr[i1]);
                            }
                            if (!dr.IsDBNull(i2))
                            {
                                // Convert.ToString and ToString give the same text here because
                                // nulls are filtered out first. The file mixes both forms.
                                c.CustomerCode = Convert.ToString(dr[i2]);
                            }

                            if (!dr.IsDBNull(i3))
                            {
                                c.FirstName = Convert.ToString(dr[i3]);
                            }

                            if (!dr.IsDBNull(i4))
                            {
                                c.LastName = dr[i4].ToString();
                            }

                            if (!dr.IsDBNull(i5))
                            {
                                c.FullName = dr[i5].ToString();
                            }

                            if (!dr.IsDBNull(i6))
                            {
                                c.Col_Code_Bed = dr[i6].ToString();
                            }

                            if (!dr.IsDBNull(i7))
                            {
                                c.Moien_Code_Bed = dr[i7].ToString();
                            }

                            if (!dr.IsDBNull(i8))
                            {
                                c.Tafzili_Code_Bed = dr[i8].ToString();
                            }

                            if (!dr.IsDBNull(i9))
                            {
                                c.Col_Code_Bes = dr[i9].ToString();
                            }

                            if (!dr.IsDBNull(i10))
                            {
                                c.Moien_Code_Bes = Convert.ToString(dr[i10]);
                            }

                            // Columns are read out of SELECT order here, with i15 before i11. This
                            // works because the reader is not opened with sequential access.
                            // Description is assigned again from the same column further down, so
                            // the value ends up unchanged.
                            if (!dr.IsDBNull(i15))
                            {
                                c.Description = dr[i15].ToString();
                            }

                            if (!dr.IsDBNull(i11))
                            {
                                c.Tafzili_Code_Bes = Convert.ToString(dr[i11]);
                            }

                            if (!dr.IsDBNull(i12))
                            {
                                c.OfficeTel = dr[i12].ToString();
                            }

                            if (!dr.IsDBNull(i13))
                            {
                                c.OfficeMobile = Convert.ToString(dr[i13]);
                            }

                            if (!dr.IsDBNull(i14))
                            {
                                c.Address = Convert.ToString(dr[i14]);
                            }

                            if (!dr.IsDBNull(i15))
                            {
                                c.Description = Convert.ToString(dr[i15]);
                            }

                            if (!dr.IsDBNull(i16))
                            {
                                c.AliasName = Convert.ToString(dr[i16]);
                            }

                            if (!dr.IsDBNull(i17))
                            {
                                c.EconomicCode = dr[i17].ToString();
                            }

                            if (!dr.IsDBNull(i18))
                            {
                                c.NationCode = dr[i18].ToString();
                            }

                            if (!dr.IsDBNull(i19))
                            {
                                c.FaxNo = dr[i19].ToString();
                            }

                            if (!dr.IsDBNull(i20))
                            {
                                c.Email = Convert.ToString(dr[i20]);
                            }

                            if (!dr.IsDBNull(i21))
                            {
                                c.WebSite = Convert.ToString(dr[i21]);
                            }

                            if (!dr.IsDBNull(i22))
                            {
                                // Convert.ToDecimal widens integer or floating values. A
                                // TakhfifPersent stored as an int 5, for example, becomes 5m.
                                c.TakhfifPersent = Convert.ToDecimal(dr[i22]);
                            }

                            if (!dr.IsDBNull(i23))
                            {
                                c.Etebar = Convert.ToDecimal(dr[i23]);
                            }

                            if (!dr.IsDBNull(i24))
                            {
                                // Convert.ToBoolean turns a bit column into true or false. For
                                // numeric columns, any non-zero value becomes true.
                                c.FactOutOfEtebar = Convert.ToBoolean(dr[i24]);
                            }

                            if (!dr.IsDBNull(i25))
                            {
                                c.IsActive = Convert.ToBoolean(dr[i25]);
                            }

                            if (!dr.IsDBNull(i26))
                            {
                                c.Kharid = Convert.ToBoolean(dr[i26]);
                            }

                            if (!dr.IsDBNull(i27))
                            {
                                c.Foroosh = Convert.ToBoolean(dr[i27]);
                            }

                            if (!dr.IsDBNull(i28))
                            {
                                c.Personel = Convert.ToBoolean(dr[i28]);
                            }

                            if (!dr.IsDBNull(i29))
                            {
                                c.Vaseteh = Convert.ToBoolean(dr[i29]);
                            }

                            if (!dr.IsDBNull(i30))
                            {
                                c.Porsant = Convert.ToDecimal(dr[i30]);
                            }

                            if (!dr.IsDBNull(i31))
                            {
                                // VasetehCode is stored as an integer. A value beyond the Int32
                                // range, such as a bigint above 2147483647, would throw
                                // OverflowException and empty the list.
                                c.VasetehCode = Convert.ToInt32(dr[i31]);
                            }

                            if (!dr.IsDBNull(i32))
                            {
                                c.VasetehPorsant = Convert.ToDecimal(dr[i32]);
                            }

                            if (!dr.IsDBNull(i33))
                            {
                                c.InBlackList = Convert.ToBoolean(dr[i33]);
                            }

                            if (!dr.IsDBNull(i34))
                            {
                                // SellTypeId goes through the same Int32 conversion. A null leaves
                                // the property's initial value.
                                c.SellTypeId = Convert.ToInt32(dr[i34]);
                            }

                            if (!dr.IsDBNull(i36))
                            {
                                c.NoNesieh = Convert.ToBoolean(dr[i36]);
                            }

                            if (!dr.IsDBNull(i37))
                            {
                                c.SendSms = Convert.ToBoolean(dr[i37]);
                            }

                            if (!dr.IsDBNull(i38))
                            {
                                c.UseSMSTankYou = Convert.ToBoolean(dr[i38]);
                            }

                            if (!dr.IsDBNull(i39))
                            {
                                c.SmsToMobileJanebi = Convert.ToBoolean(dr[i39]);
                            }

                            if (!dr.IsDBNull(i40))
                            {
                                c.CodePosti = Convert.ToString(dr[i40]);
                            }

                            if (!dr.IsDBNull(i41))
                            {
                                c.PriceByLastKharid = Convert.ToBoolean(dr[i41]);
                            }

                            // The timestamp is cast directly to byte[], so the column must arrive
                            // as binary data.
                            if (!dr.IsDBNull(i35))
                            {
                                c.MyTimeStamp = (byte[])dr[i35];
                            }
                            // Each object is added only after all of its columns are copied. A
                            // failure partway through a row therefore never adds that row.
                            list.Add(c);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Clearing discards any customers already read. The caller sees an empty list,
                    // and the error text appears only in the message box.
                    list.Clear();
                    // After the box is closed the method returns normally, so the exception is not
                    // rethrown to the caller.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
            return list;
        }

    }
}
