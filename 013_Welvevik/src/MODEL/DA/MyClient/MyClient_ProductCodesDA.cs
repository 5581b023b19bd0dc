/*
 * Fills the local dbo.ProductCodes table from MyServer product-code records and looks codes up in
 * it, using a connection string fixed at construction. Insert first resolves AnbarId and ProductId
 * through the local Product table by the source's OriginalProductCode, then writes the row with
 * the source's ProductCodeId. TruncateProductCodes empties the table. Each method opens and
 * disposes its own connection. Failures are shown in a DevExpress dialog, and only Insert also
 * reports them as text.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA.MyClient;
namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_ProductCodesDA
    {
        string _ConSTR;
        public MyClient_ProductCodesDA(string Constr)
        {
            _ConSTR = Constr;
        }
        /// <summary>
        /// Removes every row of dbo.ProductCodes; TRUNCATE also resets the table's identity seed. A
        /// failure is only shown in a dialog, so the caller cannot detect it.
        /// </summary>
        public void TruncateProductCodes()
        {

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Truncate Table  dbo.ProductCodes ";
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
        }
        /// <summary>
        /// Finds the Product row whose trimmed ProductCode equals OriginalProductCode and returns
        /// its AnbarId and ProductId, with OriginalProductCode copied in. Only the stored side is
        /// trimmed: a stored "A1  " matches "A1", but an argument " A1" matches nothing. With
        /// several matches, the first row the server returns is used. Returns null when nothing
        /// matches or on any error.
        /// </summary>
        private MyClient_ProductCodesDATA GetAnbarIdProductIdByOriginalProductCode(string OriginalProductCode, out string _ERR)
        {
            _ERR = "";
            MyClient_ProductCodesDATA Record = new MyClient_ProductCodesDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select AnbarId,ProductId" +
                                      "  from Product where LTRIM(RTRIM(ProductCode))=@OriginalProductCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OriginalProductCode", (object)OriginalProductCode);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // Read's result is not checked. When no row matched there is no
                                // current row, so the IsDBNull call below throws, and the inner
                                // catch turns that into a null result plus an _ERR text naming the
                                // code.
                                dr.Read();
                                int AnbarIdIndex = dr.GetOrdinal("AnbarId");
                                int ProductIdIndex = dr.GetOrdinal("ProductId");

                                Record.OriginalProductCode = OriginalProductCode;

                                // A NULL column leaves that property at whatever value the new
                                // record already holds.
                                if (!dr.IsDBNull(AnbarIdIndex))
                                {
                                    Record.AnbarId = Convert.ToInt32(dr[AnbarIdIndex]);
                                }
                                if (!dr.IsDBNull(ProductIdIndex))
                                {
                                    Record.ProductId = Convert.ToInt32(dr[ProductIdIndex]);
                                }
                            }
                            catch (Exception ex)
                            {
                                Record = null;
                                _ERR = "OriginalProductCode=" + OriginalProductCode + "  " + ex.Message;
                                XtraMessageBox.Show(ex.Message);
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure to open or execute also yields null, but leaves _ERR empty.
                        Record = null;
                        XtraMessageBox.Show(ex.Message);
                    }

                }

            }

            return Record;
        }
        /// <summary>
        /// Copies one product code using the source ProductCodeId, with AnbarId and ProductId taken
        /// from the local Product row; returns the lookup or insert error text, or empty on success.
        /// </summary>
        public string Insert(DATA.MyServer.MyServer_ProductCodesDATA MyMain_ProductCodesDATA)
        {
            string ret = "";
            // The lookup writes its error text straight into ret. If the lookup returns null, ret
            // becomes that text plus the fixed suffix below. For an unknown code X9 this gives
            // "OriginalProductCode=X9  <message> MyLocal_ProductCodesDATA IS NULL ...". After a
            // connection failure it gives just the suffix.
            MyClient_ProductCodesDATA Defaults = GetAnbarIdProductIdByOriginalProductCode(MyMain_ProductCodesDATA.OriginalProductCode, out ret);
            if (Defaults != null)
            {
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        cmd.Connection = con;
                        cmd.CommandType = CommandType.Text;
                        // IDENTITY_INSERT is switched on and off in the same batch so the source
                        // ProductCodeId can be written into the identity column. AnbarId and
                        // ProductId come from the local lookup; the codes come from the source
                        // record.
                        cmd.CommandText = " SET IDENTITY_INSERT dbo.ProductCodes ON  Insert Into ProductCodes (ProductCodeId,AnbarId, ProductId,ProductCode " +
                          ",OriginalProductCode ) " +

                          "      values     (@ProductCodeId,@AnbarId,@ProductId,@ProductCode,@OriginalProductCode ) " +

                            "        SET IDENTITY_INSERT dbo.ProductCodes OFF";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductCodeId", (object)MyMain_ProductCodesDATA.ProductCodeId);
                        cmd.Parameters.AddWithValue("@AnbarId", (object)Defaults.AnbarId);
                        cmd.Parameters.AddWithValue("@ProductId", (object)Defaults.ProductId);
                        cmd.Parameters.AddWithValue("@ProductCode", (object)MyMain_ProductCodesDATA.ProductCode);
                        cmd.Parameters.AddWithValue("@OriginalProductCode", (object)MyMain_ProductCodesDATA.OriginalProductCode);
                        
                        try
                        {
                            con.Open();
                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            Defaults = null;
                            // An insert failure replaces ret rather than appending to it, since
                            // ret is empty after a successful lookup.
                            ret = "OriginalProductCode=" + MyMain_ProductCodesDATA.OriginalProductCode + "  " + ex.Message;
                            XtraMessageBox.Show(ex.Message);
                        }

                    }

                }
            }
            else
            {
                ret += " MyLocal_ProductCodesDATA IS NULL ...";

            }
            return ret;

        }
        /// <summary>
        /// Returns a record with only ProductCode set when ProductCodes holds that code, compared
        /// without LTRIM/RTRIM. Returns null when the code is absent or on error, and a null
        /// argument is searched as an empty string. A miss reaches the catch because IsDBNull is
        /// called with no current row, so it also shows a dialog.
        /// </summary>
        public MyClient_ProductCodesDATA GetByCode(string ProCode)
        {
            MyClient_ProductCodesDATA Record = new MyClient_ProductCodesDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT ProductCode From ProductCodes  where ProductCode=@ProCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProCode", (object)(ProCode ?? ""));


                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                dr.Read();


                                int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                                if (!dr.IsDBNull(ProductCodeIndex))
                                {
                                    Record.ProductCode = Convert.ToString(dr[ProductCodeIndex]);
                                }


                            }
                            catch (Exception ex)
                            {
                                Record = null;
                                XtraMessageBox.Show(ex.Message);
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        Record = null;
                        XtraMessageBox.Show(ex.Message);
                    }

                }

            }

            return Record;
        }


    }
}
