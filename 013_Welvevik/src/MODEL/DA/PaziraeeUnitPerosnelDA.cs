/*
 * Reads and writes rows of the dbo.PaziraeeUnitPerosnel table over ADO.NET. Full records map to
 * PaziraeeUnitPerosnelDATA objects and search results map to lighter PaziraeeUnitPerosnelDTO
 * objects. Each method opens its own SqlConnection from the connection string captured at
 * construction and disposes it before returning, so no connection state is shared between calls.
 * Database errors are caught inside each method and shown in a DevExpress message box; except in
 * Delete, callers see them as a null result, a zero id, an empty list or a NetWorkCode value.
 * Update relies on GetById to re-read the row and on the myTimeStamp bytes it returns for an
 * optimistic concurrency check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so a fresh instance per operation behaves the
    /// same as a shared one.
    /// </summary>
    public class PaziraeeUnitPerosnelDA
    {
        #region constructor

        /// <summary>
        /// Copied once in the constructor; because the field is readonly and strings are immutable,
        /// a later change to SplashForm.ConStr does not reach instances already created.
        /// </summary>
        private readonly string _ConSTR;

        public PaziraeeUnitPerosnelDA()
        {
            // SplashForm.ConStr must already hold the connection string when this object is
            // created, since it is read here and never again.
            _ConSTR = SplashForm.ConStr;
        }

        #endregion

        #region Member
        /// <summary>
        /// متدی که PaziraeeUnitPerosnel توسط آن انتخاب می شود
        /// </summary>
        /// <param name="PaziraeeUnitPerosnelId"></param>

        public PaziraeeUnitPerosnelDATA GetById(int PaziraeeUnitPerosnelId)
        {
            // Created up front so the catch blocks can replace it with null; columns that are NULL
            // in the database leave the matching property at the DATA class's own initial value.
            PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel = new PaziraeeUnitPerosnelDATA();

            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // The column order in this SELECT must match the index constants below.
                    // PaziraeeUnitPerosnelId is only used as the filter and is not returned.
                    My_Command.CommandText = "SELECT  PaziraeeUnitId, FirstName, LastName, FullName, FatherName, ShenasnamehNo, CodeMelli, Sex, BirthDay, Tahsilat, Reshteh,NoeTakhassos, OnvaneShoghli, StartWorkingDate,  MizaneSabegheKar, NoeMaharat, SatheMaharat, AshnaeeBeZabanType, Bimeh, TaahholStatus, FewFarzand, Mobile, myTimeStamp  FROM         dbo.PaziraeeUnitPerosnel where PaziraeeUnitPerosnelId=@PaziraeeUnitPerosnelId";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@PaziraeeUnitPerosnelId", PaziraeeUnitPerosnelId);

                    try
                    {
                        SQL_Connection.Open();

                        using (SqlDataReader Reader = My_Command.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row has this id, the
                            // first column access throws, and the catch below turns the result
                            // into null and shows the error text. To callers, a missing record and
                            // a database failure therefore look the same.
                            Reader.Read();
                            // Ordinal positions in the SELECT list above; adding or moving a
                            // column there means renumbering every constant after it.
                            const int PaziraeeUnitIdIndex = 0;
                            const int FirstNameIndex = 1;
                            const int LastNameIndex = 2;
                            const int FullNameIndex = 3;
                            const int FatherNameIndex = 4;
                            const int ShenasnamehNoIndex = 5;
                            const int CodeMelliIndex = 6;
                            const int SexIndex = 7;
                            const int BirthDayIndex = 8;
                            const int TahsilatIndex = 9;
                            const int ReshtehIndex = 10;
                            const int NoeTakhassosIndex = 11;
                            const int OnvaneShoghliIndex = 12;
                            const int StartWorkingDateIndex = 13;
                            const int MizaneSabegheKarIndex = 14;
                            const int NoeMaharatIndex = 15;
                            const int SatheMaharatIndex = 16;
                            const int AshnaeeBeZabanTypeIndex = 17;
                            const int BimehIndex = 18;
                            const int TaahholStatusIndex = 19;
                            const int FewFarzandIndex = 20;
                            const int MobileIndex = 21;
                            const int MyTimeStampIndex = 22;


                            // Taken from the argument, because the query filters on this id but
                            // does not select it.
                            My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId = PaziraeeUnitPerosnelId;

                            // Each assignment is guarded by IsDBNull, so a NULL column leaves its
                            // property unchanged instead of failing inside a conversion.
                            if (!Reader.IsDBNull(PaziraeeUnitIdIndex)) My_PaziraeeUnitPerosnel.PaziraeeUnitId = (Convert.ToInt32(Reader[PaziraeeUnitIdIndex]));
                            // GetString, unlike the Convert.ToString used for the other text
                            // columns, requires the column to be a character type and throws
                            // otherwise.
                            if (!Reader.IsDBNull(FirstNameIndex)) My_PaziraeeUnitPerosnel.FirstName = (Reader.GetString(FirstNameIndex));
                            if (!Reader.IsDBNull(LastNameIndex)) My_PaziraeeUnitPerosnel.LastName = (Reader.GetString(LastNameIndex));
                            if (!Reader.IsDBNull(FullNameIndex)) My_PaziraeeUnitPerosnel.FullName = (Reader.GetString(FullNameIndex));
                            if (!Reader.IsDBNull(FatherNameIndex)) My_PaziraeeUnitPerosnel.FatherName = Convert.ToString(Reader[FatherNameIndex]);
                            if (!Reader.IsDBNull(ShenasnamehNoIndex)) My_PaziraeeUnitPerosnel.ShenasnamehNo = Convert.ToString(Reader[ShenasnamehNoIndex]);
                            if (!Reader.IsDBNull(CodeMelliIndex)) My_PaziraeeUnitPerosnel.CodeMelli = Convert.ToString(Reader[CodeMelliIndex]);
                            if (!Reader.IsDBNull(SexIndex)) My_PaziraeeUnitPerosnel.Sex = (Convert.ToInt32(Reader[SexIndex]));
                            if (!Reader.IsDBNull(BirthDayIndex)) My_PaziraeeUnitPerosnel.BirthDay = Convert.ToDateTime(Reader[BirthDayIndex]);
                            if (!Reader.IsDBNull(TahsilatIndex)) My_PaziraeeUnitPerosnel.Tahsilat = (Convert.ToInt32(Reader[TahsilatIndex]));
                            if (!Reader.IsDBNull(ReshtehIndex)) My_PaziraeeUnitPerosnel.Reshteh = (Convert.ToString(Reader[ReshtehIndex]));
                            if (!Reader.IsDBNull(NoeTakhassosIndex)) My_PaziraeeUnitPerosnel.NoeTakhassos = (Convert.ToString(Reader[NoeTakhassosIndex]));
                            if (!Reader.IsDBNull(OnvaneShoghliIndex)) My_PaziraeeUnitPerosnel.OnvaneShoghli = (Convert.ToString(Reader[OnvaneShoghliIndex]));
                            if (!Reader.IsDBNull(StartWorkingDateIndex)) My_PaziraeeUnitPerosnel.StartWorkingDate = Convert.ToDateTime(Reader[StartWorkingDateIndex]);
                            if (!Reader.IsDBNull(MizaneSabegheKarIndex)) My_PaziraeeUnitPerosnel.MizaneSabegheKar = (Convert.ToInt32(Reader[MizaneSabegheKarIndex]));
                            if (!Reader.IsDBNull(NoeMaharatIndex)) My_PaziraeeUnitPerosnel.NoeMaharat = (Convert.ToString(Reader[NoeMaharatIndex]));
                            if (!Reader.IsDBNull(SatheMaharatIndex)) My_PaziraeeUnitPerosnel.SatheMaharat = (Convert.ToString(Reader[SatheMaharatIndex]));
                            if (!Reader.IsDBNull(AshnaeeBeZabanTypeIndex)) My_PaziraeeUnitPerosnel.AshnaeeBeZabanType = (Convert.ToString(Reader[AshnaeeBeZabanTypeIndex]));
                            if (!Reader.IsDBNull(BimehIndex)) My_PaziraeeUnitPerosnel.Bimeh = (Convert.ToString(Reader[BimehIndex]));
                            if (!Reader.IsDBNull(TaahholStatusIndex)) My_PaziraeeUnitPerosnel.TaahholStatus = (Convert.ToInt32(Reader[TaahholStatusIndex]));
                            if (!Reader.IsDBNull(FewFarzandIndex)) My_PaziraeeUnitPerosnel.FewFarzand = (Convert.ToInt32(Reader[FewFarzandIndex]));
                            if (!Reader.IsDBNull(MobileIndex)) My_PaziraeeUnitPerosnel.Mobile = (Convert.ToString(Reader[MobileIndex]));
                            // The row-version bytes are kept so Update can compare them with the
                            // current database value before writing.
                            if (!Reader.IsDBNull(MyTimeStampIndex)) My_PaziraeeUnitPerosnel.MyTimeStamp = ((byte[])Reader[MyTimeStampIndex]);
                        }

                    }
                    catch (Exception ex)
                    {
                        // A null result tells callers, including Update, that the record could not
                        // be read.
                        My_PaziraeeUnitPerosnel = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Only a record whose own row was read gets its parent unit attached, loaded through
            // PaziraeeUnitDA.GetById with the PaziraeeUnitId just read.
            if (My_PaziraeeUnitPerosnel != null)
                try
                {
                    PaziraeeUnitDA My_PaziraeeUnitDA = new PaziraeeUnitDA();
                    My_PaziraeeUnitPerosnel.ThePaziraeeUnit = My_PaziraeeUnitDA.GetById(My_PaziraeeUnitPerosnel.PaziraeeUnitId);
                }
                catch
                {
                    // Any exception while loading the parent unit also yields null, but no message
                    // box is shown here, so the whole record is discarded even though its own row
                    // was read.
                    My_PaziraeeUnitPerosnel = null;
                }
            return My_PaziraeeUnitPerosnel;
        }

        /// <summary>
        /// Sends every editable field to a stored procedure and returns the procedure's scalar
        /// result as an int. A result of 0 means the insert failed or produced no value.
        /// PaziraeeUnitPerosnelId and MyTimeStamp are not passed.
        /// </summary>
        public int Insert(PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel)
        {
            var Iden = 0;

            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.StoredProcedure;
                    // With CommandType.StoredProcedure, the parameter names added below must match
                    // the procedure's declared parameters.
                    My_Command.CommandText = "InsertToPaziraeeUnitPerosnel";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnitPerosnel.PaziraeeUnitId);
                    My_Command.Parameters.AddWithValue("@FirstName", My_PaziraeeUnitPerosnel.FirstName);
                    My_Command.Parameters.AddWithValue("@LastName", My_PaziraeeUnitPerosnel.LastName);
                    My_Command.Parameters.AddWithValue("@FullName", My_PaziraeeUnitPerosnel.FullName);
                    My_Command.Parameters.AddWithValue("@FatherName", My_PaziraeeUnitPerosnel.FatherName);
                    My_Command.Parameters.AddWithValue("@ShenasnamehNo", My_PaziraeeUnitPerosnel.ShenasnamehNo);
                    My_Command.Parameters.AddWithValue("@CodeMelli", My_PaziraeeUnitPerosnel.CodeMelli);
                    My_Command.Parameters.AddWithValue("@Sex", My_PaziraeeUnitPerosnel.Sex);
                    My_Command.Parameters.AddWithValue("@BirthDay", My_PaziraeeUnitPerosnel.BirthDay);
                    My_Command.Parameters.AddWithValue("@Tahsilat", My_PaziraeeUnitPerosnel.Tahsilat);
                    My_Command.Parameters.AddWithValue("@Reshteh", My_PaziraeeUnitPerosnel.Reshteh);
                    My_Command.Parameters.AddWithValue("@NoeTakhassos", My_PaziraeeUnitPerosnel.NoeTakhassos);
                    My_Command.Parameters.AddWithValue("@OnvaneShoghli", My_PaziraeeUnitPerosnel.OnvaneShoghli);
                    My_Command.Parameters.AddWithValue("@StartWorkingDate", My_PaziraeeUnitPerosnel.StartWorkingDate);
                    My_Command.Parameters.AddWithValue("@MizaneSabegheKar", My_PaziraeeUnitPerosnel.MizaneSabegheKar);
                    My_Command.Parameters.AddWithValue("@NoeMaharat", My_PaziraeeUnitPerosnel.NoeMaharat);
                    My_Command.Parameters.AddWithValue("@SatheMaharat", My_PaziraeeUnitPerosnel.SatheMaharat);
                    My_Command.Parameters.AddWithValue("@AshnaeeBeZabanType", My_PaziraeeUnitPerosnel.AshnaeeBeZabanType);
                    My_Command.Parameters.AddWithValue("@Bimeh", My_PaziraeeUnitPerosnel.Bimeh);
                    My_Command.Parameters.AddWithValue("@TaahholStatus", My_PaziraeeUnitPerosnel.TaahholStatus);
                    My_Command.Parameters.AddWithValue("@FewFarzand", My_PaziraeeUnitPerosnel.FewFarzand);
                    My_Command.Parameters.AddWithValue("@Mobile", My_PaziraeeUnitPerosnel.Mobile);

                    try
                    {
                        SQL_Connection.Open();
                        // ExecuteScalar yields the first column of the first row. A null result
                        // converts to 0, while DBNull makes Convert.ToInt32 throw and lands in the
                        // catch. Either way callers only need to test for 0.
                        Iden = Convert.ToInt32(My_Command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        Iden = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Iden;
        }

        /// <summary>
        /// Writes the caller's copy back only if the row has not changed since it was read.
        /// NetWorkCode ends as 0 on success and -1 when the current row cannot be read or the
        /// UPDATE throws. It ends as 1 when the stored row version differs from MyTimeStamp or when
        /// the UPDATE matches no row.
        /// </summary>
        public void Update(PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel, out int NetWorkCode)
        {
            // Starts at success so that every path which does not set it explicitly reports 0.
            NetWorkCode = 0;
            // Re-reading through GetById also reloads the parent unit, so a failure there is
            // reported as -1 too. Any read error has already been shown to the user by GetById.
            PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel1 = GetById(My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId);
            if (My_PaziraeeUnitPerosnel1 == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // The loop runs over the length of the stored row version and compares each
                // position as decimal text. For example, if the last byte is 210 in the database
                // and 209 in the caller's copy, "210" differs from "209", so NetWorkCode becomes 1
                // and no UPDATE is sent.
                int UB = My_PaziraeeUnitPerosnel1.MyTimeStamp.GetLength(0);
                for (int i = 0; i < UB; i++)
                {
                    string a = My_PaziraeeUnitPerosnel.MyTimeStamp.GetValue(i).ToString();
                    string b = My_PaziraeeUnitPerosnel1.MyTimeStamp.GetValue(i).ToString();
                    if (a != b)
                    {
                        NetWorkCode = 1;
                        return;
                    }

                }
            }

            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // Repeating the myTimeStamp test in the WHERE clause catches a change made
                    // elsewhere between the check above and this statement; in that case no row
                    // matches.
                    My_Command.CommandText = "update PaziraeeUnitPerosnel set PaziraeeUnitId=@PaziraeeUnitId,FirstName=@FirstName,LastName=@LastName,FullName=@FullName,FatherName=@FatherName,ShenasnamehNo=@ShenasnamehNo,CodeMelli=@CodeMelli,Sex=@Sex,BirthDay=@BirthDay,Tahsilat=@Tahsilat,Reshteh=@Reshteh,NoeTakhassos=@NoeTakhassos,OnvaneShoghli=@OnvaneShoghli,StartWorkingDate=@StartWorkingDate,MizaneSabegheKar=@MizaneSabegheKar,NoeMaharat=@NoeMaharat,SatheMaharat=@SatheMaharat,AshnaeeBeZabanType=@AshnaeeBeZabanType,Bimeh=@Bimeh,TaahholStatus=@TaahholStatus,FewFarzand=@FewFarzand,Mobile=@Mobile  where PaziraeeUnitPerosnelId=@PaziraeeUnitPerosnelId and myTimeStamp=@myTimeStamp";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@PaziraeeUnitPerosnelId", My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId);
                    My_Command.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnitPerosnel.PaziraeeUnitId);
                    My_Command.Parameters.AddWithValue("@FirstName", My_PaziraeeUnitPerosnel.FirstName);
                    My_Command.Parameters.AddWithValue("@LastName", My_PaziraeeUnitPerosnel.LastName);
                    My_Command.Parameters.AddWithValue("@FullName", My_PaziraeeUnitPerosnel.FullName);
                    My_Command.Parameters.AddWithValue("@FatherName", My_PaziraeeUnitPerosnel.FatherName);
                    My_Command.Parameters.AddWithValue("@ShenasnamehNo", My_PaziraeeUnitPerosnel.ShenasnamehNo);
                    My_Command.Parameters.AddWithValue("@CodeMelli", My_PaziraeeUnitPerosnel.CodeMelli);
                    My_Command.Parameters.AddWithValue("@Sex", My_PaziraeeUnitPerosnel.Sex);
                    My_Command.Parameters.AddWithValue("@BirthDay", My_PaziraeeUnitPerosnel.BirthDay);
                    My_Command.Parameters.AddWithValue("@Tahsilat", My_PaziraeeUnitPerosnel.Tahsilat);
                    My_Command.Parameters.AddWithValue("@Reshteh", My_PaziraeeUnitPerosnel.Reshteh);
                    My_Command.Parameters.AddWithValue("@NoeTakhassos", My_PaziraeeUnitPerosnel.NoeTakhassos);
                    My_Command.Parameters.AddWithValue("@OnvaneShoghli", My_PaziraeeUnitPerosnel.OnvaneShoghli);
                    My_Command.Parameters.AddWithValue("@StartWorkingDate", My_PaziraeeUnitPerosnel.StartWorkingDate);
                    My_Command.Parameters.AddWithValue("@MizaneSabegheKar", My_PaziraeeUnitPerosnel.MizaneSabegheKar);
                    My_Command.Parameters.AddWithValue("@NoeMaharat", My_PaziraeeUnitPerosnel.NoeMaharat);
                    My_Command.Parameters.AddWithValue("@SatheMaharat", My_PaziraeeUnitPerosnel.SatheMaharat);
                    My_Command.Parameters.AddWithValue("@AshnaeeBeZabanType", My_PaziraeeUnitPerosnel.AshnaeeBeZabanType);
                    My_Command.Parameters.AddWithValue("@Bimeh", My_PaziraeeUnitPerosnel.Bimeh);
                    My_Command.Parameters.AddWithValue("@TaahholStatus", My_PaziraeeUnitPerosnel.TaahholStatus);
                    My_Command.Parameters.AddWithValue("@FewFarzand", My_PaziraeeUnitPerosnel.FewFarzand);
                    My_Command.Parameters.AddWithValue("@Mobile", My_PaziraeeUnitPerosnel.Mobile);
                    // The caller's row version, which the loop above found equal to the stored
                    // one, is what the WHERE clause compares against.
                    My_Command.Parameters.AddWithValue("@myTimeStamp", My_PaziraeeUnitPerosnel.MyTimeStamp);

                    try
                    {
                        SQL_Connection.Open();
                        // Zero affected rows means the id no longer exists or the row version no
                        // longer matches; this is reported as 1, the same code as a failed
                        // pre-check.
                        if (My_Command.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }

                    }
                    catch (Exception ex)
                    {
                        // An exception during the UPDATE is reported as -1, after its message is
                        // shown, the same code as a record that could not be re-read.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a lighter list for searching. Criteria is appended as-is after the FROM clause,
        /// so it must be valid SQL text such as a WHERE or ORDER BY clause. An empty string returns
        /// every row.
        /// </summary>
        public IList<PaziraeeUnitPerosnelDTO> FindDTO(string Criteria)
        {
            IList<PaziraeeUnitPerosnelDTO> liPaziraeeUnitPerosnel = new List<PaziraeeUnitPerosnelDTO>();
            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    My_Command.CommandText = "SELECT     PaziraeeUnitPerosnelId, PaziraeeUnitId, FullName, FatherName,  ShenasnamehNo, CodeMelli, Tahsilat, Reshteh, NoeTakhassos, OnvaneShoghli, Mobile  FROM         dbo.PaziraeeUnitPerosnel ";
                    // The base text ends with a space, so Criteria can start directly with a
                    // keyword.
                    My_Command.CommandText += Criteria;
                    My_Command.Parameters.Clear();
                    try
                    {
                        SQL_Connection.Open();

                        using (SqlDataReader Reader = My_Command.ExecuteReader())
                        {
                            // These ordinals follow this method's own SELECT, where index 0 is the
                            // person id rather than the unit id.
                            const int PaziraeeUnitPerosnelIdIndex = 0;
                            const int PaziraeeUnitIdIndex = 1;
                            const int FullNameIndex = 2;
                            const int FatherNameIndex = 3;
                            const int ShenasnamehNoIndex = 4;
                            const int CodeMelliIndex = 5;
                            const int TahsilatIndex = 6;
                            const int ReshtehIndex = 7;
                            const int NoeTakhassosIndex = 8;
                            const int OnvaneShoghliIndex = 9;
                            const int MobileIndex = 10;



                            while (Reader.Read())
                            {
                                PaziraeeUnitPerosnelDTO My_PaziraeeUnitPerosnel = new PaziraeeUnitPerosnelDTO();

                                if (!Reader.IsDBNull(PaziraeeUnitPerosnelIdIndex)) My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId = (Convert.ToInt32(Reader[PaziraeeUnitPerosnelIdIndex]));
                                if (!Reader.IsDBNull(PaziraeeUnitIdIndex)) My_PaziraeeUnitPerosnel.PaziraeeUnitId = (Convert.ToInt32(Reader[PaziraeeUnitIdIndex]));
                                if (!Reader.IsDBNull(FullNameIndex)) My_PaziraeeUnitPerosnel.FullName = (Convert.ToString(Reader[FullNameIndex]));
                                if (!Reader.IsDBNull(FatherNameIndex)) My_PaziraeeUnitPerosnel.FatherName = Convert.ToString(Reader[FatherNameIndex]);
                                if (!Reader.IsDBNull(ShenasnamehNoIndex)) My_PaziraeeUnitPerosnel.ShenasnamehNo = Convert.ToString(Reader[ShenasnamehNoIndex]);
                                if (!Reader.IsDBNull(CodeMelliIndex)) My_PaziraeeUnitPerosnel.CodeMelli = Convert.ToString(Reader[CodeMelliIndex]);
                                // Tahsilat is read as text here, while GetById reads it as an int
                                // into the DATA class.
                                if (!Reader.IsDBNull(TahsilatIndex)) My_PaziraeeUnitPerosnel.Tahsilat = (Convert.ToString(Reader[TahsilatIndex]));
                                if (!Reader.IsDBNull(ReshtehIndex)) My_PaziraeeUnitPerosnel.Reshteh = (Convert.ToString(Reader[ReshtehIndex]));
                                if (!Reader.IsDBNull(NoeTakhassosIndex)) My_PaziraeeUnitPerosnel.NoeTakhassos = (Convert.ToString(Reader[NoeTakhassosIndex]));
                                if (!Reader.IsDBNull(OnvaneShoghliIndex)) My_PaziraeeUnitPerosnel.OnvaneShoghli = (Convert.ToString(Reader[OnvaneShoghliIndex]));
                                if (!Reader.IsDBNull(MobileIndex)) My_PaziraeeUnitPerosnel.Mobile = (Convert.ToString(Reader[MobileIndex]));

                                liPaziraeeUnitPerosnel.Add(My_PaziraeeUnitPerosnel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows read before an error stay in the returned list, and this message
                        // box has no caption, unlike the other methods.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return liPaziraeeUnitPerosnel;
        }

        /// <summary>
        /// Removes the row by id without a row-version check and without reporting how many rows
        /// were affected, so deleting an id that does not exist passes silently.
        /// </summary>
        public void Delete(int PaziraeeUnitPerosnelId)
        {
            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    My_Command.CommandText = "Delete From PaziraeeUnitPerosnel  where PaziraeeUnitPerosnelId=@PaziraeeUnitPerosnelId";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@PaziraeeUnitPerosnelId", PaziraeeUnitPerosnelId);
                    try
                    {
                        SQL_Connection.Open();
                        My_Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns full DATA records for one unit. Unlike GetById, it does not attach
        /// ThePaziraeeUnit to each record.
        /// </summary>
        public IList<PaziraeeUnitPerosnelDATA> PaziraeeUnitPerosnelListGetByPaziraeeUnitId(int PaziraeeUnitId)
        {

            IList<PaziraeeUnitPerosnelDATA> liPaziraeeUnitPerosnel = new List<PaziraeeUnitPerosnelDATA>();
            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // PaziraeeUnitId is only the filter here and is not selected; each record gets
                    // it from the argument instead.
                    My_Command.CommandText = "SELECT     PaziraeeUnitPerosnelId, FirstName, LastName, FullName, FatherName, ShenasnamehNo,  CodeMelli, Sex, BirthDay, Tahsilat, Reshteh, NoeTakhassos, OnvaneShoghli, StartWorkingDate, MizaneSabegheKar,  NoeMaharat, SatheMaharat, AshnaeeBeZabanType, Bimeh, TaahholStatus, FewFarzand, Mobile, myTimeStamp  FROM         dbo.PaziraeeUnitPerosnel  WHERE     (PaziraeeUnitId = @PaziraeeUnitId)";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@PaziraeeUnitId", PaziraeeUnitId);
                    try
                    {
                        SQL_Connection.Open();

                        using (SqlDataReader Reader = My_Command.ExecuteReader())
                        {
                            // Here index 0 is PaziraeeUnitPerosnelId, so these constants are not
                            // interchangeable with the ones in GetById even though most names
                            // match.
                            const int PaziraeeUnitPerosnelIdIndex = 0;
                            const int FirstNameIndex = 1;
                            const int LastNameIndex = 2;
                            const int FullNameIndex = 3;
                            const int FatherNameIndex = 4;
                            const int ShenasnamehNoIndex = 5;
                            const int CodeMelliIndex = 6;
                            const int SexIndex = 7;
                            const int BirthDayIndex = 8;
                            const int TahsilatIndex = 9;
                            const int ReshtehIndex = 10;
                            const int NoeTakhassosIndex = 11;
                            const int OnvaneShoghliIndex = 12;
                            const int StartWorkingDateIndex = 13;
                            const int MizaneSabegheKarIndex = 14;
                            const int NoeMaharatIndex = 15;
                            const int SatheMaharatIndex = 16;
                            const int AshnaeeBeZabanTypeIndex = 17;
                            const int BimehIndex = 18;
                            const int TaahholStatusIndex = 19;
                            const int FewFarzandIndex = 20;
                            const int MobileIndex = 21;
                            const int MyTimeStampIndex = 22;


                            // Each row gets a new object; with no matching row the loop never runs
                            // and an empty list is returned.
                            while (Reader.Read())
                            {
                                PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel = new PaziraeeUnitPerosnelDATA();
                                My_PaziraeeUnitPerosnel.PaziraeeUnitId = PaziraeeUnitId;
                                if (!Reader.IsDBNull(PaziraeeUnitPerosnelIdIndex)) My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId = (Convert.ToInt32(Reader[PaziraeeUnitPerosnelIdIndex]));
                                if (!Reader.IsDBNull(FirstNameIndex)) My_PaziraeeUnitPerosnel.FirstName = (Reader.GetString(FirstNameIndex));
                                if (!Reader.IsDBNull(LastNameIndex)) My_PaziraeeUnitPerosnel.LastName = (Reader.GetString(LastNameIndex));
                                if (!Reader.IsDBNull(FullNameIndex)) My_PaziraeeUnitPerosnel.FullName = (Reader.GetString(FullNameIndex));
                                if (!Reader.IsDBNull(FatherNameIndex)) My_PaziraeeUnitPerosnel.FatherName = Convert.ToString(Reader[FatherNameIndex]);
                                if (!Reader.IsDBNull(ShenasnamehNoIndex)) My_PaziraeeUnitPerosnel.ShenasnamehNo = Convert.ToString(Reader[ShenasnamehNoIndex]);
                                if (!Reader.IsDBNull(CodeMelliIndex)) My_PaziraeeUnitPerosnel.CodeMelli = Convert.ToString(Reader[CodeMelliIndex]);
                                if (!Reader.IsDBNull(SexIndex)) My_PaziraeeUnitPerosnel.Sex = (Convert.ToInt32(Reader[SexIndex]));
                                if (!Reader.IsDBNull(BirthDayIndex)) My_PaziraeeUnitPerosnel.BirthDay = Convert.ToDateTime(Reader[BirthDayIndex]);
                                if (!Reader.IsDBNull(TahsilatIndex)) My_PaziraeeUnitPerosnel.Tahsilat = (Convert.ToInt32(Reader[TahsilatIndex]));
                                if (!Reader.IsDBNull(ReshtehIndex)) My_PaziraeeUnitPerosnel.Reshteh = (Convert.ToString(Reader[ReshtehIndex]));
                                if (!Reader.IsDBNull(NoeTakhassosIndex)) My_PaziraeeUnitPerosnel.NoeTakhassos = (Convert.ToString(Reader[NoeTakhassosIndex]));
                                if (!Reader.IsDBNull(OnvaneShoghliIndex)) My_PaziraeeUnitPerosnel.OnvaneShoghli = (Convert.ToString(Reader[OnvaneShoghliIndex]));
                                if (!Reader.IsDBNull(StartWorkingDateIndex)) My_PaziraeeUnitPerosnel.StartWorkingDate = Convert.ToDateTime(Reader[StartWorkingDateIndex]);
                                if (!Reader.IsDBNull(MizaneSabegheKarIndex)) My_PaziraeeUnitPerosnel.MizaneSabegheKar = (Convert.ToInt32(Reader[MizaneSabegheKarIndex]));
                                if (!Reader.IsDBNull(NoeMaharatIndex)) My_PaziraeeUnitPerosnel.NoeMaharat = (Convert.ToString(Reader[NoeMaharatIndex]));
                                if (!Reader.IsDBNull(SatheMaharatIndex)) My_PaziraeeUnitPerosnel.SatheMaharat = (Convert.ToString(Reader[SatheMaharatIndex]));
                                if (!Reader.IsDBNull(AshnaeeBeZabanTypeIndex)) My_PaziraeeUnitPerosnel.AshnaeeBeZabanType = (Convert.ToString(Reader[AshnaeeBeZabanTypeIndex]));
                                if (!Reader.IsDBNull(BimehIndex)) My_PaziraeeUnitPerosnel.Bimeh = (Convert.ToString(Reader[BimehIndex]));
                                if (!Reader.IsDBNull(TaahholStatusIndex)) My_PaziraeeUnitPerosnel.TaahholStatus = (Convert.ToInt32(Reader[TaahholStatusIndex]));
                                if (!Reader.IsDBNull(FewFarzandIndex)) My_PaziraeeUnitPerosnel.FewFarzand = (Convert.ToInt32(Reader[FewFarzandIndex]));
                                if (!Reader.IsDBNull(MobileIndex)) My_PaziraeeUnitPerosnel.Mobile = (Convert.ToString(Reader[MobileIndex]));
                                if (!Reader.IsDBNull(MyTimeStampIndex)) My_PaziraeeUnitPerosnel.MyTimeStamp = ((byte[])Reader[MyTimeStampIndex]);

                                liPaziraeeUnitPerosnel.Add(My_PaziraeeUnitPerosnel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If an exception occurs in the try block, the partly filled list is
                        // dropped and an empty one is returned, so this method returns either all
                        // read rows or none.
                        liPaziraeeUnitPerosnel = new List<PaziraeeUnitPerosnelDATA>();
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return liPaziraeeUnitPerosnel;
        }
        #endregion
    }
}
