/*
 * Reads and writes kitchen rows in the dbo.Kitchen table of a SQL Server database, and when a
 * kitchen is deleted it brings products and software settings in line with that. Each method opens
 * its own SqlConnection from the connection string captured at construction and disposes it before
 * returning, so calls share no open connection or transaction. Errors from the commands a method
 * runs are caught, shown in a DevExpress message box and turned into a default result such as 0,
 * null, false, an empty collection or a status code of -1. Update relies on GetByIdByDapper to
 * load the stored row and compare its timestamp before it writes.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
namespace Welvevik.MODEL.DA
{
    public class KitchenDA
    {
        /// <summary>
        /// Connection string copied once in the constructor; every method builds a fresh
        /// SqlConnection from it.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Reads the static connection string at construction time, so an instance created before
        /// SplashForm.ConStr is set keeps that earlier value.
        /// </summary>
        public KitchenDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Insert Data 
        /// </summary>
        public int Insert(KitchenDATA Kitchen_Data)
        {
            // Stays 0 when opening the connection or running the procedure throws; the caller gets
            // no other sign of the failure.
            int result = 0;        
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.StoredProcedure;

                    Cmd.CommandText = "InsertToKitchen";
                    Cmd.Parameters.Clear();
                    // The sixteen settings the procedure takes are bound by parameter name, so
                    // each name here must match the stored procedure's parameter list; the id and
                    // timestamp are not sent.
                    Cmd.Parameters.AddWithValue("@KitchenName", Kitchen_Data.KitchenName);
                    Cmd.Parameters.AddWithValue("@Description", Kitchen_Data.Description);
                    Cmd.Parameters.AddWithValue("@PrinterName", Kitchen_Data.PrinterName);
                    Cmd.Parameters.AddWithValue("@PaperName", Kitchen_Data.PaperName);
                    Cmd.Parameters.AddWithValue("@FewPrint", Kitchen_Data.FewPrint);
                    Cmd.Parameters.AddWithValue("@PrintOtherOrder", Kitchen_Data.PrintOtherOrder);
                    Cmd.Parameters.AddWithValue("@OrderPrint", Kitchen_Data.OrderPrint);
                    Cmd.Parameters.AddWithValue("@JustPrintInvoiceNumber", Kitchen_Data.JustPrintInvoiceNumber);
                    Cmd.Parameters.AddWithValue("@EndComment1", Kitchen_Data.EndComment1);
                    Cmd.Parameters.AddWithValue("@EndComment1FontName", Kitchen_Data.EndComment1FontName);
                    Cmd.Parameters.AddWithValue("@EndComment1FontStyle", Kitchen_Data.EndComment1FontStyle);
                    Cmd.Parameters.AddWithValue("@EndComment1FontSize", Kitchen_Data.EndComment1FontSize);
                    Cmd.Parameters.AddWithValue("@EndComment2", Kitchen_Data.EndComment2);
                    Cmd.Parameters.AddWithValue("@EndComment2FontName", Kitchen_Data.EndComment2FontName);
                    Cmd.Parameters.AddWithValue("@EndComment2FontStyle", Kitchen_Data.EndComment2FontStyle);
                    Cmd.Parameters.AddWithValue("@EndComment2FontSize", Kitchen_Data.EndComment2FontSize);
                    
                    try
                    {
                        Conn.Open();
                        // ExecuteScalar yields the first column of the first row the procedure
                        // returns; Convert.ToInt32 turns a null result into 0, while a non-numeric
                        // value throws and lands in the catch below.
                        result = Convert.ToInt32(Cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return result;
        }



        /// <summary>
        /// Get All Kitchen
        /// </summary>
        public IList<KitchenDTO> FindDTO(string Criteria)
        {
            // Holds one KitchenDTO per row read; if reading fails part way, the rows read before
            // the failure are still returned, and an immediate failure gives an empty list.
            IList<KitchenDTO> list = new List<KitchenDTO>();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = @"SELECT        KitchenId, KitchenName, Description, FewPrint, OrderPrint FROM            dbo.Kitchen";

                    // Criteria is appended verbatim after the table name, so it must start with a
                    // space and hold SQL such as " WHERE KitchenId = 3"; an empty or null string
                    // returns every kitchen.
                    Cmd.CommandText += Criteria;
                    Cmd.Parameters.Clear();

                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dataReader = Cmd.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                // Column positions are resolved by name, so the mapping keeps
                                // working if the SELECT list is reordered.
                                int KitchenIdIndex = dataReader.GetOrdinal("KitchenId");
                                int KitchenNameIndex = dataReader.GetOrdinal("KitchenName");
                                int DescIndex = dataReader.GetOrdinal("Description");
                                int FewPrintIndex = dataReader.GetOrdinal("FewPrint");
                                int OrderPrintIndex = dataReader.GetOrdinal("OrderPrint");

                                KitchenDTO Kitchen = new KitchenDTO();
                                // A NULL column leaves the matching property at whatever value a
                                // new KitchenDTO gives it.
                                if (!dataReader.IsDBNull(KitchenIdIndex))
                                {
                                    Kitchen.KitchenId = Convert.ToInt32(dataReader[KitchenIdIndex]);
                                }

                                if (!dataReader.IsDBNull(KitchenNameIndex))
                                {
                                    // GetString needs a character column; any other type throws
                                    // and ends the loop through the catch below.
                                    Kitchen.KitchenName = dataReader.GetString(KitchenNameIndex);
                                }

                                if (!dataReader.IsDBNull(DescIndex))
                                {
                                    Kitchen.Description = dataReader.GetString(DescIndex);
                                }
                                if (!dataReader.IsDBNull(FewPrintIndex))
                                {
                                    Kitchen.FewPrint = Convert.ToInt32(dataReader[FewPrintIndex]);
                                }

                                if (!dataReader.IsDBNull(OrderPrintIndex))
                                {
                                    Kitchen.OrderPrint = Convert.ToInt32(dataReader[OrderPrintIndex]);
                                }

                                list.Add(Kitchen);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Loads one full kitchen row, including the myTimeStamp column that Update compares, with
        /// Dapper matching columns to KitchenDATA properties by name regardless of case. Returns
        /// null both when no row has the id, through FirstOrDefault, and when the query throws,
        /// after showing the error, so the initial new KitchenDATA is always replaced.
        /// </summary>
        public KitchenDATA GetByIdByDapper(int? Kitchen_Id)
        {
            KitchenDATA Kitchen = new KitchenDATA();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string Query = @"SELECT        KitchenId, KitchenName, Description, PrinterName, PaperName,  FewPrint, myTimeStamp, PrintOtherOrder, OrderPrint, JustPrintInvoiceNumber,  EndComment1, EndComment1FontName, EndComment1FontStyle, EndComment1FontSize,  EndComment2, EndComment2FontName, EndComment2FontStyle, EndComment2FontSize  FROM            dbo.Kitchen where KitchenId=@KitchenId";
                    Kitchen = con.Query<KitchenDATA>(Query, new { KitchenId = Kitchen_Id }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Kitchen = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Kitchen;
        }

        /// <summary>
        /// Update Data
        /// </summary>
        /// <param name="KitchenData"></param>
        /// <param name="NetWorkCode">0->Normal,1->ConFlict Error,-1->NotFoundDataInDataBase</param>
        public void Update(KitchenDATA KitchenData, out int NetWorkCode)
        {

            // Starts as success; -1 is set here for a missing row and also below when the update
            // itself throws, so callers see one code for both.
            NetWorkCode = 0;
            // Reloads the stored row before any write; if this read fails, the user sees that
            // error and the method reports -1 like a missing row.
            KitchenDATA OldData = GetByIdByDapper(KitchenData.KitchenId);
            if (OldData == null)
            {
                NetWorkCode = -1;
                return;
            }
            //Check ConcurencyTimeStamp
            int Len = OldData.MyTimeStamp.GetLength(0);
            // Compares the timestamps element by element through their string forms, e.g. for an
            // 8-element stored value a difference at index 5 stops with status 1 and nothing is
            // written. The length comes from the stored array, so the caller's MyTimeStamp must
            // have at least that many elements.
            for (int i = 0; i < Len; i++)
            {
                string Get1 = KitchenData.MyTimeStamp.GetValue(i).ToString();
                string Get2 = OldData.MyTimeStamp.GetValue(i).ToString();

                if (Get1 != Get2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = @"update Kitchen set KitchenName=@KitchenName, Description=@Description, PrinterName=@PrinterName,PaperName=@PaperName,FewPrint=@FewPrint 
                    ,PrintOtherOrder=@PrintOtherOrder  
,OrderPrint=@OrderPrint  
,JustPrintInvoiceNumber=@JustPrintInvoiceNumber  
,EndComment1=@EndComment1  
,EndComment1FontName=@EndComment1FontName  
,EndComment1FontStyle=@EndComment1FontStyle  
,EndComment1FontSize=@EndComment1FontSize  
,EndComment2=@EndComment2  
,EndComment2FontName=@EndComment2FontName  
,EndComment2FontStyle=@EndComment2FontStyle  
,EndComment2FontSize=@EndComment2FontSize  



                    where KitchenId=@KitchenId and myTimeStamp=@myTimeStamp";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@KitchenName", KitchenData.KitchenName);
                    Cmd.Parameters.AddWithValue("@Description", KitchenData.Description);
                    Cmd.Parameters.AddWithValue("@KitchenId", KitchenData.KitchenId);
                    // The caller's timestamp, not the reloaded one, goes into the WHERE clause, so
                    // the row is written only if it still carries the version the caller loaded.
                    Cmd.Parameters.AddWithValue("@myTimeStamp", KitchenData.MyTimeStamp);
                    Cmd.Parameters.AddWithValue("@PrinterName", KitchenData.PrinterName);
                    Cmd.Parameters.AddWithValue("@PaperName", KitchenData.PaperName);
                    Cmd.Parameters.AddWithValue("@FewPrint", KitchenData.FewPrint);
                    Cmd.Parameters.AddWithValue("@PrintOtherOrder", KitchenData.PrintOtherOrder);
                    Cmd.Parameters.AddWithValue("@OrderPrint", KitchenData.OrderPrint);
                    Cmd.Parameters.AddWithValue("@JustPrintInvoiceNumber", KitchenData.JustPrintInvoiceNumber);
                    Cmd.Parameters.AddWithValue("@EndComment1", KitchenData.EndComment1);
                    Cmd.Parameters.AddWithValue("@EndComment1FontName", KitchenData.EndComment1FontName);
                    Cmd.Parameters.AddWithValue("@EndComment1FontStyle", KitchenData.EndComment1FontStyle);
                    Cmd.Parameters.AddWithValue("@EndComment1FontSize", KitchenData.EndComment1FontSize);
                    Cmd.Parameters.AddWithValue("@EndComment2", KitchenData.EndComment2);
                    Cmd.Parameters.AddWithValue("@EndComment2FontName", KitchenData.EndComment2FontName);
                    Cmd.Parameters.AddWithValue("@EndComment2FontStyle", KitchenData.EndComment2FontStyle);
                    Cmd.Parameters.AddWithValue("@EndComment2FontSize", KitchenData.EndComment2FontSize);
                    try
                    {
                        Conn.Open();
                        // Repeats the timestamp check inside the database: if another user changes
                        // the row between the check above and this statement, no row matches, 0
                        // rows are affected, and status 1 is reported.
                        if (Cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Connection or SQL errors end here and report -1.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a kitchen only when no product refers to it as main or other kitchen, returning
        /// true on deletion; if any product still refers to it, nothing is removed and false comes
        /// back without a message. After a successful delete of the kitchen set for customer paper
        /// printing, that printing is switched off and the stored kitchen id is reset to 0.
        /// </summary>
        public bool Delete(int KitchenId)
        {
            bool resultOK = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = @"select ProductId from Product  where KitchenId=@KitchenId OR OtherKitchenId=@KitchenId ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@KitchenId", KitchenId);
                    try
                    {

                        Conn.Open();
                        using (SqlDataReader data = Cmd.ExecuteReader())
                        {
                            // HasRows reports whether the query produced any rows regardless of
                            // this Read call, so a single matching product is enough to skip the
                            // delete.
                            data.Read();
                            if (!data.HasRows)
                            {
                                // The reader must be closed before the delete runs on the same
                                // connection, because a connection serves one open reader at a
                                // time unless multiple active result sets are enabled.
                                data.Close();

                                using (SqlCommand CmdDel = new SqlCommand())
                                {
                                    CmdDel.Connection = Conn;
                                    CmdDel.CommandType = CommandType.Text;

                                    CmdDel.CommandText = @"Delete From Kitchen  where KitchenId=@KitchenId";
                                    CmdDel.Parameters.Clear();
                                    CmdDel.Parameters.AddWithValue("@KitchenId", KitchenId);

                                    // The affected row count is not checked, so an id with no
                                    // kitchen row still returns true.
                                    CmdDel.ExecuteNonQuery();
                                }
                                resultOK = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        resultOK = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }



            // The settings check runs after the connection is disposed, through its own data
            // access class, and acts only after a successful delete.
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            int UpVersionKitchenIdId = softwareSettingDA.GetIdByName("KitchenIdOfCustomerPaper");
            // The KitchenId > 0 guard keeps id 0, the value the reset below writes, from matching
            // a setting that already holds 0.
            if (resultOK && KitchenId > 0 && KitchenId == UpVersionKitchenIdId)
            {
                softwareSettingDA.UpdateBool("DoPrintOfCustomerPaper", false);
                softwareSettingDA.UpdateId("KitchenIdOfCustomerPaper", 0);
                XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار آشپزخانه مربوط به چاپ کاغذ حذف شده است "
                             , " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return resultOK;
        }
        /// <summary>
        /// Deletes the kitchen without checking products and detaches every product that used it as
        /// main or other kitchen. Both statements share one transaction, so either both changes
        /// persist or neither does, and true is returned only when the commit succeeds.
        /// </summary>
        public bool DeleteWithDeleteAllMakan(int KitchenId)
        {
            bool resultOK = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = @"Delete From Kitchen  where KitchenId=@KitchenId ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@KitchenId", KitchenId);

                    try
                    {
                        Conn.Open();
                        using (SqlTransaction trn = Conn.BeginTransaction())
                        {
                            // A command on a connection with an open transaction must be given
                            // that transaction, which is why both commands set it.
                            Cmd.Transaction = trn;
                            try
                            {
                                Cmd.ExecuteNonQuery();
                                using (SqlCommand CmdUpd = new SqlCommand())
                                {
                                    CmdUpd.Transaction = trn;
                                    CmdUpd.Connection = Conn;
                                    CmdUpd.CommandType = CommandType.Text;
                                    // Products that point at the kitchen through either column get
                                    // KitchenId 0, placeId 3 and no other-kitchen link; e.g. a
                                    // product with KitchenId 2 and OtherKitchenId 5 loses both
                                    // links when kitchen 5 is deleted.
                                    CmdUpd.CommandText = @"Update Product  SET KitchenId = 0 , placeId = 3  ,HasOtherKitchen=0 ,OtherKitchenId=0  where KitchenId=@KitchenId OR OtherKitchenId=@KitchenId ";
                                    CmdUpd.Parameters.Clear();
                                    CmdUpd.Parameters.AddWithValue("@KitchenId", KitchenId);
                                    CmdUpd.ExecuteNonQuery();
                                }

                                resultOK = true;
                                trn.Commit();
                            }
                            catch (Exception ex)
                            {
                                resultOK = false;
                                // Rolling back also undoes the kitchen delete, so a failed product
                                // update leaves the kitchen in place.
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before anything has changed.
                        resultOK = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            if (resultOK)
            {
                SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
                int UpVersionKitchenIdId = softwareSettingDA.GetIdByName("KitchenIdOfCustomerPaper");
                // Unlike Delete, there is no guard for id 0 and no message to the user when the
                // customer paper setting is cleared.
                if (KitchenId == UpVersionKitchenIdId)
                {
                    softwareSettingDA.UpdateBool("DoPrintOfCustomerPaper", false);
                    softwareSettingDA.UpdateId("KitchenIdOfCustomerPaper", 0);
                }
            }

            return resultOK;
        }
        /// <summary>
        /// Fills a DataSet table named Kitchen with the id and name of each kitchen, ordered by id;
        /// returns an empty DataSet if the query fails.
        /// </summary>
        public System.Data.DataSet FindAllKitchen(string Criteria)
        {
            DataSet resultDataSetAdapColor = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;

                    Cmd.CommandType = CommandType.Text;

                    // Criteria goes between the table name and ORDER BY, so it may be a WHERE
                    // clause such as "WHERE KitchenId > 0" but must not add its own ORDER BY; null
                    // or empty returns every kitchen.
                    Cmd.CommandText = @" SELECT     TOP (100) PERCENT KitchenId, KitchenName  FROM         dbo.Kitchen " + Criteria + @" ORDER BY KitchenId";

                    Cmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened here, so Fill leaves it open and the using
                        // block closes it.
                        Conn.Open();
                        using (SqlDataAdapter adap = new SqlDataAdapter(Cmd))
                        {
                            adap.SelectCommand = Cmd;
                            // A timeout of 0 lets the query run without a time limit.
                            adap.SelectCommand.CommandTimeout = 0;
                            adap.Fill(resultDataSetAdapColor, "Kitchen");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return resultDataSetAdapColor;
        }

    }
}
