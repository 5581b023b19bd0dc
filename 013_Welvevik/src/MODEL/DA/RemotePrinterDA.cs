/*
 * Keeps remote printer settings in the RemotePrinter table. Insert goes through a stored
 * procedure, and the other methods list rows, load one row, update, delete, and fill a DataSet of
 * ids and names. Update compares the row-version bytes (myTimeStamp) that GetById read earlier
 * with the current ones, then checks them again in its WHERE clause, so it does not overwrite a
 * row someone else changed. Each method opens its own connection from the string captured at
 * construction and shows errors in a DevExpress message box. Failures are mostly reported through
 * a return value or an out code rather than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class RemotePrinterDA
    {




        /// <summary>
        /// Captured once in the constructor from SplashForm.ConStr.
        /// </summary>
        private string _ConSTR;

        public RemotePrinterDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        #region Method

        /// <summary>
        /// Returns the key produced by the stored procedure's first result value, or 0 when the
        /// call fails.
        /// </summary>
        public int Insert(RemotePrinterDATA  RemotePrinter_Data)
        {
            int KeyID = 0;
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.StoredProcedure;

                    TheSqlCommand.CommandText = "InsertToRemotePrinter";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@RemotePrinterName", RemotePrinter_Data.RemotePrinterName);
                    TheSqlCommand.Parameters.AddWithValue("@Description", RemotePrinter_Data.Description);
                    TheSqlCommand.Parameters.AddWithValue("@PrinterName", RemotePrinter_Data.PrinterName);
                    TheSqlCommand.Parameters.AddWithValue("@PaperName", RemotePrinter_Data.PaperName);
                    TheSqlCommand.Parameters.AddWithValue("@FewPrint", RemotePrinter_Data.FewPrint);
                    try
                    {
                        TheSqlConnection.Open();
                        // ExecuteScalar yields null when the procedure returns no rows, and
                        // Convert.ToInt32 turns null into 0. A DBNull value cannot be converted,
                        // so it lands in the catch and also gives 0.
                        KeyID = Convert.ToInt32( TheSqlCommand.ExecuteScalar());

                    }
                    catch (Exception TheException)
                    {
                        XtraMessageBox.Show(TheException.Message, "خطا  ", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return KeyID;

        }

        /// <summary>
        /// Criteria is appended right after the table name, and the base text has no trailing
        /// space. The criteria must therefore begin with whitespace, e.g. " WHERE FewPrint &gt; 1".
        /// </summary>
        public IList<RemotePrinterDTO> FindDTO(string Criteria)
        {
            IList<RemotePrinterDTO> ListOfRemotePrinterDTO = new List<RemotePrinterDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    TheSqlCommand.CommandText = @"SELECT  RemotePrinterId,RemotePrinterName,Description,PrinterName,PaperName,FewPrint 
  FROM   dbo.RemotePrinter";
                    TheSqlCommand.CommandText = TheSqlCommand.CommandText + Criteria;
                    TheSqlCommand.Parameters.Clear();

                    try
                    {
                        TheSqlConnection.Open();

                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                RemotePrinterDTO TheRemotePrinterDTO = new RemotePrinterDTO();

                                // RemotePrinterId and FewPrint use direct int casts, so a NULL or
                                // non-int value throws. Text columns that are NULL become empty
                                // strings through DBNull.ToString.
                                TheRemotePrinterDTO.RemotePrinterId = (int)dr["RemotePrinterId"];
                                TheRemotePrinterDTO.RemotePrinterName = dr["RemotePrinterName"].ToString();
                                TheRemotePrinterDTO.Description = dr["Description"].ToString();
                                TheRemotePrinterDTO.PrinterName = dr["PrinterName"].ToString();
                                TheRemotePrinterDTO.PaperName = dr["PaperName"].ToString();
                                TheRemotePrinterDTO.FewPrint = (int)dr["FewPrint"];
                               
                          

                                ListOfRemotePrinterDTO.Add(TheRemotePrinterDTO);
                            }
                        }
                    }
                    catch (Exception TheException)
                    {
                        // On error, the rows read so far are still returned.
                        XtraMessageBox.Show(TheException.Message);
                    }
                }
            }

            return ListOfRemotePrinterDTO;

        }

        /// <summary>
        /// Returns null when no row has the id or when reading fails. MyTimeStamp holds the
        /// row-version bytes that Update later compares.
        /// </summary>
        public RemotePrinterDATA GetById(int RemotePrinter_Id)

        {
            RemotePrinterDATA theRemotePrinterDATA = new RemotePrinterDATA();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    TheSqlCommand.CommandText = "select * from RemotePrinter where RemotePrinterId=@RemotePrinterId";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@RemotePrinterId", RemotePrinter_Id);
                    try
                    {
                        TheSqlConnection.Open();

                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {
                            // Returning from inside the using blocks still disposes the reader,
                            // command and connection.
                            if (!dr.Read()) return null;

                            int ordRemotePrinterName = dr.GetOrdinal("RemotePrinterName");
                            int ordDescription = dr.GetOrdinal("Description");
                            int ordPrinterName = dr.GetOrdinal("PrinterName");
                            int ordPaperName = dr.GetOrdinal("PaperName");
                            int ordFewPrint = dr.GetOrdinal("FewPrint");
                                                  
                          
                            // The table must have a myTimeStamp column; otherwise GetOrdinal
                            // throws and the method returns null after the error box.
                            int ordMyTimeStamp = dr.GetOrdinal("myTimeStamp");
                         


                            // The id comes from the argument, and NULL columns keep the defaults
                            // of a new RemotePrinterDATA.
                            theRemotePrinterDATA.RemotePrinterId = RemotePrinter_Id;
                            if (!dr.IsDBNull(ordRemotePrinterName))
                                theRemotePrinterDATA.RemotePrinterName = dr.GetString(ordRemotePrinterName);
                            if (!dr.IsDBNull(ordDescription))
                                theRemotePrinterDATA.Description = dr.GetString(ordDescription);

                            if (!dr.IsDBNull(ordPrinterName))
                                theRemotePrinterDATA.PrinterName = dr.GetString(ordPrinterName);
                            if (!dr.IsDBNull(ordPaperName))
                                theRemotePrinterDATA.PaperName = dr.GetString(ordPaperName);

                            if (!dr.IsDBNull(ordFewPrint))
                                theRemotePrinterDATA.FewPrint = Convert.ToInt32(dr[ordFewPrint]);

                        
                            if (!dr.IsDBNull(ordMyTimeStamp))
                                theRemotePrinterDATA.MyTimeStamp = (byte[])dr[ordMyTimeStamp];

                        }
                    }
                    catch (Exception TheException)
                    {
                        // Update treats this null the same as a missing row and reports -1.
                        theRemotePrinterDATA = null;
                        XtraMessageBox.Show(TheException.Message, "خطا  ", MessageBoxButtons.OK,
                               MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1); 
                    }
                }
            }
            return theRemotePrinterDATA;

        }

        /// <summary>
        /// NetWorkCode reports the outcome: 0 means updated, 1 means the row changed since it was
        /// read (stale stamp or no row matched), and -1 means the row is missing or the update
        /// failed. RemotePrinterData.MyTimeStamp must carry the value read earlier through GetById.
        /// </summary>
        public void Update(RemotePrinterDATA RemotePrinterData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            RemotePrinterDATA TheRemotePrinterDATA = new RemotePrinterDATA();
            // This fresh read supplies the current stamp. If GetById failed rather than found
            // nothing, it has already shown its error box before -1 is set.
            TheRemotePrinterDATA = GetById(RemotePrinterData.RemotePrinterId);
            if (TheRemotePrinterDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            int theCount;
            string Str1;
            string Str2;

            // The loop runs over the stored stamp's length and compares the bytes one by one as
            // text. For example, stored bytes ending 0x07 0xD1 against supplied ones ending 0x07
            // 0xD0 give "209" vs "208" and code 1. The supplied stamp must be at least as long as
            // the stored one, and since this loop sits outside any try, a null or shorter stamp
            // throws to the caller.
            theCount = TheRemotePrinterDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < theCount; i++) 
            {
                Str1 = (RemotePrinterData.MyTimeStamp.GetValue(i)).ToString();
                Str2 = (TheRemotePrinterDATA.MyTimeStamp.GetValue(i)).ToString();
                if (Str1 != Str2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    // Matching myTimeStamp in the WHERE clause catches a change made between the
                    // check above and this statement, because such a change makes zero rows match.
                    TheSqlCommand.CommandText = "update RemotePrinter set RemotePrinterName=@RemotePrinterName, Description=@Description, PrinterName=@PrinterName,PaperName=@PaperName,FewPrint=@FewPrint where RemotePrinterId=@RemotePrinterId and myTimeStamp=@myTimeStamp";

                    TheSqlCommand.Parameters.Clear();
                   
                    TheSqlCommand.Parameters.AddWithValue("@RemotePrinterName", RemotePrinterData.RemotePrinterName);
                    TheSqlCommand.Parameters.AddWithValue("@Description", RemotePrinterData.Description);
                    TheSqlCommand.Parameters.AddWithValue("@RemotePrinterId", RemotePrinterData.RemotePrinterId);              
                    TheSqlCommand.Parameters.AddWithValue("@PrinterName", RemotePrinterData.PrinterName);
                    TheSqlCommand.Parameters.AddWithValue("@PaperName", RemotePrinterData.PaperName);
                    TheSqlCommand.Parameters.AddWithValue("@FewPrint", RemotePrinterData.FewPrint);
                    TheSqlCommand.Parameters.AddWithValue("@myTimeStamp", RemotePrinterData.MyTimeStamp);



                    try
                    {
                        TheSqlConnection.Open();
                        // Zero affected rows means the id or the stamp no longer matches, which is
                        // reported as a conflict (1).
                        if (TheSqlCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception TheException)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(TheException.Message, "خطا  ", MessageBoxButtons.OK,
                             MessageBoxIcon.Error,
                             MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }

        /// <summary>
        /// Returns true once the statement runs, even if no row had the id; it returns false only
        /// when an exception was shown.
        /// </summary>
        public bool Delete(int RemotePrinter_Id)
        {
            bool theResult = false;
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    TheSqlCommand.CommandText = "Delete From RemotePrinter  where RemotePrinterId=@RemotePrinterId";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@RemotePrinterId",  RemotePrinter_Id);


                    try
                    {
                        TheSqlConnection.Open();
                        TheSqlCommand.ExecuteNonQuery();
                        theResult = true;
                    }
                    catch (Exception TheException)
                    {
                        XtraMessageBox.Show(TheException.Message, "خطا  ", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theResult;
        }



        /// <summary>
        /// Returns a DataSet meant to hold one table named "RemotePrinter" with ids and names. On
        /// error the set comes back empty or only partly filled.
        /// </summary>
        public DataSet FindAllRemotePrinter()
        {
            DataSet TheDataSet = new DataSet();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                // TOP (100) PERCENT keeps every row, and ORDER BY RemotePrinterId fixes the row
                // order of the filled table.
                TheSqlCommand.CommandText = @" SELECT     TOP (100) PERCENT RemotePrinterId, RemotePrinterName
  FROM         dbo.RemotePrinter 
 ORDER BY RemotePrinterId

";

                TheSqlCommand.Parameters.Clear();


                try
                {
                    TheSqlConnection.Open();
                    // The connection is opened explicitly, so Fill leaves it open and the using
                    // block closes it.
                    using (SqlDataAdapter TheSqlDataAdapter = new SqlDataAdapter(TheSqlCommand))
                    {
                        TheSqlDataAdapter.SelectCommand = TheSqlCommand;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        TheSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                        TheSqlDataAdapter.Fill(TheDataSet, "RemotePrinter");
                    }
                }
                catch (Exception TheException)
                {
                    XtraMessageBox.Show(TheException.Message, "خطا  ", MessageBoxButtons.OK,
                         MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1);
                }
            }
            }
            return TheDataSet;
        }


        #endregion Method
    }
}
