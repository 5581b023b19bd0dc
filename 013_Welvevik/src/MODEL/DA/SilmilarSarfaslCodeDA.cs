/*
 * Maintains the SilmilarSarfaslCode table, where each row links a source triple (Col, Moien and
 * Tafzili codes) to a destination triple. Lookups run from a source triple to its destinations,
 * optionally naming each one through SarfaslDA.GetSarfaslByCode, or from any triple back to the
 * source it belongs to. Inserts are refused when the proposed source already appears as some row's
 * destination. The methods that take no command open their own connection and show errors in an
 * XtraMessageBox. The overloads that take a SqlCommand run on the caller's command and let
 * exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;



namespace Welvevik.MODEL.DA
{
    public class SilmilarSarfaslCodeDA
    {

        #region Constructors

        /// <summary>
        /// سازنده پیش فرض
        /// </summary>
        string _ConSTR;
        public SilmilarSarfaslCodeDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion "Constructors"



        /// <summary>
        /// Returns every destination triple linked to the given source triple, then one extra entry
        /// that maps the source to itself. After a successful read the list is never empty and
        /// always ends with the source's own codes. The source fields of every item are copied from
        /// the arguments, not read from the row.
        /// </summary>
        public IList<DATA.SilmilarSarfaslCodeDATA> FindAllData(
                    string  SourceCol_Code  ,
                    string  SourceMoien_Code  ,
                    string  SourceTafzili_Code   )
        {
            IList<DATA.SilmilarSarfaslCodeDATA> lstSilmilarSarfaslCodeDATA = new List<DATA.SilmilarSarfaslCodeDATA>();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText =
                                    "SELECT     SimilarSarfaslCodeId, DestCol_Code,  DestMoein_Code, DestTafzili_Code   " +
                                    "FROM         dbo.SilmilarSarfaslCode  " +

                                    "WHERE     (SourceCol_Code = @SourceCol_Code)  AND (SourceMoien_Code = @SourceMoien_Code)  AND (SourceTafzili_Code = @SourceTafzili_Code) ";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SourceCol_Code", SourceCol_Code);
                    theCommand.Parameters.AddWithValue("@SourceMoien_Code", SourceMoien_Code);
                    theCommand.Parameters.AddWithValue("@SourceTafzili_Code", SourceTafzili_Code);




                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                DATA.SilmilarSarfaslCodeDATA SilmilarSarfaslCodeData = new DATA.SilmilarSarfaslCodeDATA();

                                // The direct cast requires the column to come back as a SQL int; a
                                // bigint or NULL id throws InvalidCastException, which the catch
                                // below reports, and the loop stops there.
                                SilmilarSarfaslCodeData.SimilarSarfaslCodeId = (int)theReader["SimilarSarfaslCodeId"];
                                SilmilarSarfaslCodeData.SourceCol_Code = SourceCol_Code;
                                SilmilarSarfaslCodeData.SourceMoien_Code = SourceMoien_Code;
                                SilmilarSarfaslCodeData.SourceTafzili_Code = SourceTafzili_Code;

                                // DBNull.ToString returns an empty string, so a NULL destination
                                // part becomes "" instead of throwing.
                                SilmilarSarfaslCodeData.DestCol_Code = theReader["DestCol_Code"].ToString();
                                SilmilarSarfaslCodeData.DestMoein_Code = theReader["DestMoein_Code"].ToString();
                                SilmilarSarfaslCodeData.DestTafzili_Code = theReader["DestTafzili_Code"].ToString();


                                lstSilmilarSarfaslCodeDATA.Add(SilmilarSarfaslCodeData);


                            }
                            theReader.Close();


                             
                            // The added entry has id 0 to mark it as not stored, and its source
                            // and destination are both the requested triple. Example: for source
                            // (11, 02, 003) with stored destinations (11, 02, 010) and (11, 05,
                            // 001), the result holds those two, followed by (11, 02, 003) mapped
                            // to (11, 02, 003).
                            DATA.SilmilarSarfaslCodeDATA SilmilarSarfaslCodeData11 = new DATA.SilmilarSarfaslCodeDATA();
                            SilmilarSarfaslCodeData11.SimilarSarfaslCodeId = 0;
                            SilmilarSarfaslCodeData11.SourceCol_Code = SourceCol_Code;
                            SilmilarSarfaslCodeData11.SourceMoien_Code = SourceMoien_Code;
                            SilmilarSarfaslCodeData11.SourceTafzili_Code = SourceTafzili_Code;

                            SilmilarSarfaslCodeData11.DestCol_Code = SourceCol_Code;
                            SilmilarSarfaslCodeData11.DestMoein_Code = SourceMoien_Code;
                            SilmilarSarfaslCodeData11.DestTafzili_Code = SourceTafzili_Code;


                            lstSilmilarSarfaslCodeDATA.Add(SilmilarSarfaslCodeData11);

                        }


                    }

                    catch (Exception ex)
                    {
                        // The list collected so far is still returned; if the failure came before
                        // the self entry was added, that entry is missing.
                        XtraMessageBox.Show(ex.Message);
                    }

                }



            }



            return lstSilmilarSarfaslCodeDATA;
        }

        /// <summary>
        /// Runs the same query as FindAllData, but turns each destination into a DTO that holds the
        /// joined code and its name; no self entry is added, so an unlinked source gives an empty
        /// list.
        /// </summary>
        public IList<DTO.SilmilarSarfaslCodeDTO> FindDTO(
                    string SourceCol_Code,
                    string SourceMoien_Code,
                    string SourceTafzili_Code)
        {
            // One SarfaslDA instance serves every row of the loop below.
            SarfaslDA SarfaslDA = new SarfaslDA();

            IList<DTO.SilmilarSarfaslCodeDTO> lstSilmilarSarfaslCodeDTO = new List<DTO.SilmilarSarfaslCodeDTO>();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText =
                                    "SELECT     SimilarSarfaslCodeId, DestCol_Code,  DestMoein_Code, DestTafzili_Code   " +
                                    "FROM         dbo.SilmilarSarfaslCode  " +

                                    "WHERE     (SourceCol_Code = @SourceCol_Code)  AND (SourceMoien_Code = @SourceMoien_Code)  AND (SourceTafzili_Code = @SourceTafzili_Code) ";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SourceCol_Code", SourceCol_Code);
                    theCommand.Parameters.AddWithValue("@SourceMoien_Code", SourceMoien_Code);
                    theCommand.Parameters.AddWithValue("@SourceTafzili_Code", SourceTafzili_Code);




                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                DATA.SilmilarSarfaslCodeDATA SilmilarSarfaslCodeData = new DATA.SilmilarSarfaslCodeDATA();

                                SilmilarSarfaslCodeData.SimilarSarfaslCodeId = (int)theReader["SimilarSarfaslCodeId"];
                                SilmilarSarfaslCodeData.SourceCol_Code = SourceCol_Code;
                                SilmilarSarfaslCodeData.SourceMoien_Code = SourceMoien_Code;
                                SilmilarSarfaslCodeData.SourceTafzili_Code = SourceTafzili_Code;

                                SilmilarSarfaslCodeData.DestCol_Code = theReader["DestCol_Code"].ToString();
                                SilmilarSarfaslCodeData.DestMoein_Code = theReader["DestMoein_Code"].ToString();
                                SilmilarSarfaslCodeData.DestTafzili_Code = theReader["DestTafzili_Code"].ToString();


                                // The three destination parts are joined with no separator, e.g.
                                // "11" + "02" + "010" gives "11020010"... correction: "11" + "02"
                                // + "010" gives "1102010". GetSarfaslByCode is called once per row
                                // while this reader is still open.
                                string SarfaslCode = SilmilarSarfaslCodeData.DestCol_Code + SilmilarSarfaslCodeData.DestMoein_Code + SilmilarSarfaslCodeData.DestTafzili_Code;
                                DATA.SarfaslDATA SarfaslData = SarfaslDA.GetSarfaslByCode(SarfaslCode);

                                DTO.SilmilarSarfaslCodeDTO SilmilarSarfaslCodeDTO = new DTO.SilmilarSarfaslCodeDTO();
                                SilmilarSarfaslCodeDTO.SarfaslCode = SarfaslCode;
                                // A null SarfaslData here throws NullReferenceException, which the
                                // catch below reports, and the list then holds only the rows built
                                // before it.
                                SilmilarSarfaslCodeDTO.SarfaslName = SarfaslData.SarfaslName;
                                lstSilmilarSarfaslCodeDTO.Add(SilmilarSarfaslCodeDTO);


                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }



            }


            return lstSilmilarSarfaslCodeDTO;
        }


        /// <summary>
        /// Resolves a code triple to the source it belongs to. A triple stored as a source is
        /// returned as it is; otherwise the triple is looked up as a destination and that row's
        /// source is returned. Neither case, or any error, gives null. Only the three source fields
        /// are filled. Example: with (11, 02, 010) stored as a destination of (11, 02, 003), both
        /// (11, 02, 010) and (11, 02, 003) resolve to (11, 02, 003).
        /// </summary>
        public DATA.SilmilarSarfaslCodeDATA FindSourceSarfasl(
                                                string Col_Code,
                                                string Moien_Code,
                                                string Tafzili_Code)
        {
            DATA.SilmilarSarfaslCodeDATA SilmilarSarfaslCodeData = new DATA.SilmilarSarfaslCodeDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText =
                                    "SELECT      SourceCol_Code,  SourceMoien_Code, SourceTafzili_Code   " +
                                    "FROM         dbo.SilmilarSarfaslCode  " +

                                    "WHERE     (SourceCol_Code = @Col_Code)  AND (SourceMoien_Code = @Moien_Code)  AND (SourceTafzili_Code = @Tafzili_Code) ";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@Col_Code", Col_Code);
                    theCommand.Parameters.AddWithValue("@Moien_Code", Moien_Code);
                    theCommand.Parameters.AddWithValue("@Tafzili_Code", Tafzili_Code);



                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                          
                                // Read is called only to test for a match; the argument values are
                                // copied instead of the row's columns, which hold the same codes.
                                theReader.Read();
                                if (theReader.HasRows)
                                {
                                    SilmilarSarfaslCodeData.SourceCol_Code = Col_Code;
                                    SilmilarSarfaslCodeData.SourceMoien_Code = Moien_Code;
                                    SilmilarSarfaslCodeData.SourceTafzili_Code = Tafzili_Code;
                                    theReader.Close();
                                }
                                else
                                {
                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        // The first reader must be closed before another command
                                        // runs on this connection, because a SqlConnection allows
                                        // only one open reader unless MARS is enabled in the
                                        // connection string.
                                        theReader.Close();
                                        theCommand1.Connection = theConnection;
                                        theCommand1.CommandType = CommandType.Text;


                                        theCommand1.CommandText =
                                                     "SELECT      SourceCol_Code,  SourceMoien_Code, SourceTafzili_Code   " +
                                                     "FROM         dbo.SilmilarSarfaslCode  " +

                                                     "WHERE     (DestCol_Code = @Col_Code)  AND (DestMoein_Code = @Moien_Code)  AND (DestTafzili_Code = @Tafzili_Code) ";


                                        theCommand1.Parameters.Clear();

                                        theCommand1.Parameters.AddWithValue("@Col_Code", Col_Code);
                                        theCommand1.Parameters.AddWithValue("@Moien_Code", Moien_Code);
                                        theCommand1.Parameters.AddWithValue("@Tafzili_Code", Tafzili_Code);
                                        using (SqlDataReader theReader1 = theCommand1.ExecuteReader())
                                        {
                                            // If the triple is the destination of several sources,
                                            // only the first row returned is used, and with no
                                            // ORDER BY that choice is not fixed.
                                            theReader1.Read();
                                            if (theReader1.HasRows)
                                            {
                                                SilmilarSarfaslCodeData.SourceCol_Code = theReader1["SourceCol_Code"].ToString();
                                                SilmilarSarfaslCodeData.SourceMoien_Code = theReader1["SourceMoien_Code"].ToString();
                                                SilmilarSarfaslCodeData.SourceTafzili_Code = theReader1["SourceTafzili_Code"].ToString();

                                            }
                                            else
                                            {
                                                SilmilarSarfaslCodeData = null;
                                            }
                                        }
                                    }
                                   
                                }
                           
                        }
                    }

                    catch (Exception ex)
                    {
                        // An exception also yields null, so a failure looks like an unlinked
                        // triple except for the dialog.
                        SilmilarSarfaslCodeData = null;
                        XtraMessageBox.Show(ex.Message);
                    }

                }



            }


            return SilmilarSarfaslCodeData;
        }






        /// <summary>
        /// Adds a link unless the proposed source already appears as some row's destination. It
        /// returns the new identity on success, -1 when refused, and 0 on error; the out values
        /// stay empty unless the result is -1. Example: with (11, 02, 010) stored as a destination
        /// of (11, 02, 003), inserting source (11, 02, 010) returns -1 with the out values 11, 02
        /// and 003.
        /// </summary>
        public int Insert(
            string SourceCol_Code,
            string  SourceMoien_Code  ,
            string  SourceTafzili_Code  ,
            string  DestCol_Code  ,
            string  DestMoein_Code  ,
            string  DestTafzili_Code,
            out string ExistSourceCol_CodeInDest,
            out string ExistSourceMoien_CodeInDest,
            out string ExistSourceTafzili_CodeInDest
            )
        {

            int SimilarSarfaslCodeId = 0;

            // Out parameters must be assigned on every path, including the catch, so they start as
            // empty strings.
            ExistSourceCol_CodeInDest = "";
            ExistSourceMoien_CodeInDest = "";
            ExistSourceTafzili_CodeInDest = "";

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    // The source arguments are compared with the Dest columns, which is how a
                    // triple already used as a destination is detected.
                    theCommand.CommandText =
                                    "SELECT      SourceCol_Code,  SourceMoien_Code, SourceTafzili_Code   " +
                                    "FROM         dbo.SilmilarSarfaslCode  " +

                                    "WHERE (DestCol_Code = @SourceCol_Code)  AND (DestMoein_Code = @SourceMoien_Code)  AND (DestTafzili_Code = @SourceTafzili_Code) ";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SourceCol_Code", SourceCol_Code);
                    theCommand.Parameters.AddWithValue("@SourceMoien_Code", SourceMoien_Code);
                    theCommand.Parameters.AddWithValue("@SourceTafzili_Code", SourceTafzili_Code);

                  


                    try
                    {


                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {


                            // Read positions on the first matching row, so in the refused branch
                            // the out values come from that row; with several matches only the
                            // first is reported.
                            theReader.Read();
                            if (!theReader.HasRows)
                            {
                                using (SqlCommand innerCommand = new SqlCommand())
                                {
                                    // Closed before the insert runs on the same connection, for
                                    // the same one-open-reader reason as in FindSourceSarfasl.
                                    theReader.Close();
                                    innerCommand.Connection = theConnection;
                                    innerCommand.CommandType = CommandType.Text;

                                    // The trailing SELECT returns SCOPE_IDENTITY as a numeric
                                    // value; ExecuteScalar reads it and Convert.ToInt32 narrows it
                                    // to the id.
                                    innerCommand.CommandText =
                                                              "Insert Into SilmilarSarfaslCode  " +
                                                              "(SourceCol_Code,SourceMoien_Code,SourceTafzili_Code,DestCol_Code,DestMoein_Code,DestTafzili_Code)  " +
                                                              "values                            (@SourceCol_Code,@SourceMoien_Code,@SourceTafzili_Code,@DestCol_Code,@DestMoein_Code,@DestTafzili_Code)  " +
                                                              "select scope_identity() as SimilarSarfaslCodeId ";

                                    innerCommand.Parameters.Clear();

                                    innerCommand.Parameters.AddWithValue("@SourceCol_Code", SourceCol_Code);
                                    innerCommand.Parameters.AddWithValue("@SourceMoien_Code", SourceMoien_Code);
                                    innerCommand.Parameters.AddWithValue("@SourceTafzili_Code", SourceTafzili_Code);



                                    innerCommand.Parameters.AddWithValue("@DestCol_Code", DestCol_Code);
                                    innerCommand.Parameters.AddWithValue("@DestMoein_Code", DestMoein_Code);
                                    innerCommand.Parameters.AddWithValue("@DestTafzili_Code", DestTafzili_Code);

                                    SimilarSarfaslCodeId = Convert.ToInt32(innerCommand.ExecuteScalar());
                                }
                            }
                            else
                            {
                                ExistSourceCol_CodeInDest = theReader["SourceCol_Code"].ToString();
                                ExistSourceMoien_CodeInDest = theReader["SourceMoien_Code"].ToString();
                                ExistSourceTafzili_CodeInDest = theReader["SourceTafzili_Code"].ToString();
                                // -1 tells the caller the insert was refused and the out
                                // parameters name the source that already holds this triple as a
                                // destination.
                                SimilarSarfaslCodeId = -1;
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Reset to 0 so an error is neither taken for a new id nor for a refusal.
                        SimilarSarfaslCodeId = 0;
                        XtraMessageBox.Show(ex.Message);
                    }


                }


            }
            return SimilarSarfaslCodeId;
        }





        /// <summary>
        /// Removes every link whose destination equals the given triple, whatever its source; no
        /// match deletes nothing.
        /// </summary>
        public void Delete(string DestCol_Code   ,
            string  DestMoein_Code  ,
            string  DestTafzili_Code   )
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;




                    theCommand.CommandText =
                        "Delete From SilmilarSarfaslCode  " +
                        "where (DestCol_Code=@DestCol_Code) AND (DestMoein_Code=@DestMoein_Code) AND " +
                       "      (DestTafzili_Code=@DestTafzili_Code) ";




                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@DestCol_Code", DestCol_Code);
                    theCommand.Parameters.AddWithValue("@DestMoein_Code", DestMoein_Code);
                    theCommand.Parameters.AddWithValue("@DestTafzili_Code", DestTafzili_Code);


                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }





            }
        }



        /// <summary>
        /// Same delete on a caller's command, whose connection, and any transaction, must already
        /// be set and open. Its text and parameters are replaced, and exceptions reach the caller.
        /// </summary>
        public void Delete(string DestCol_Code,
            string DestMoein_Code,
            string DestTafzili_Code,
            SqlCommand theCommand)
        {

                    theCommand.CommandType = CommandType.Text;




                    theCommand.CommandText =
                        "Delete From SilmilarSarfaslCode  " +
                        "where (DestCol_Code=@DestCol_Code) AND (DestMoein_Code=@DestMoein_Code) AND " +
                       "      (DestTafzili_Code=@DestTafzili_Code) ";




                    // Drops parameters left on the command by whatever statement the caller ran
                    // with it before.
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@DestCol_Code", DestCol_Code);
                    theCommand.Parameters.AddWithValue("@DestMoein_Code", DestMoein_Code);
                    theCommand.Parameters.AddWithValue("@DestTafzili_Code", DestTafzili_Code);


                   
                        theCommand.ExecuteNonQuery();
                   
                
            
        }  




        public void DeleteSourceSarfaslCode(string SourceCol_Code   ,
            string  SourceMoein_Code  ,
            string  SourceTafzili_Code   )
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;


                    theCommand.CommandText =
                        "Delete From SilmilarSarfaslCode  " +
                        "where (SourceCol_Code=@SourceCol_Code) AND (SourceMoien_Code=@SourceMoein_Code) AND " +
                       "      (SourceTafzili_Code=@SourceTafzili_Code) ";




                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SourceCol_Code", SourceCol_Code);
                    theCommand.Parameters.AddWithValue("@SourceMoein_Code", SourceMoein_Code);
                    theCommand.Parameters.AddWithValue("@SourceTafzili_Code", SourceTafzili_Code);


                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }





            }
        }


        /// <summary>
        /// Version of DeleteSourceSarfaslCode that runs on the caller's command, with the same
        /// requirements as the destination Delete overload that takes a command.
        /// </summary>
        public void DeleteSourceSarfaslCode(string SourceCol_Code,
            string SourceMoein_Code,
            string SourceTafzili_Code,
            SqlCommand theCommand)
        {

                    theCommand.CommandType = CommandType.Text;


                    theCommand.CommandText =
                        "Delete From SilmilarSarfaslCode  " +
                        "where (SourceCol_Code=@SourceCol_Code) AND (SourceMoien_Code=@SourceMoein_Code) AND " +
                       "      (SourceTafzili_Code=@SourceTafzili_Code) ";




                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SourceCol_Code", SourceCol_Code);
                    theCommand.Parameters.AddWithValue("@SourceMoein_Code", SourceMoein_Code);
                    theCommand.Parameters.AddWithValue("@SourceTafzili_Code", SourceTafzili_Code);

                   
                        // Not wrapped in a try, so a failed delete throws to the caller.
                        theCommand.ExecuteNonQuery();
                   
        }

    }
}
