/*
 * Reads and writes rows of the SanadDetail table in SQL Server and edits related tables. Most
 * failures are reported with DevExpress message boxes rather than thrown. Query methods open their
 * own connection from the string captured at construction, copy each non-NULL column into
 * SanadDetailDATA or SanadDetailDTO objects, and after an error dialog return null, an empty or
 * partial list, or zero. Methods that take a SqlCommand run on the caller's command, so the caller
 * owns the connection, the transaction and the order of calls, and each of these overwrites
 * CommandText and Parameters. The account-move and code-change methods group several updates in
 * one SqlTransaction so they commit or roll back together.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    
    /// <summary>
    /// Data-access class for SanadDetail rows. Each public method is independent; apart from the
    /// connection string field, no state is kept between calls, so one instance can serve several
    /// calls in a row.
    /// </summary>
    public class SanadDetailDA
    {
        /// <summary>
        /// Connection string used by every method that opens its own SqlConnection. Only the
        /// FindDTO overload with a connectionString argument and the methods that receive a ready
        /// SqlCommand ignore it.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Reads SplashForm.ConStr once, when the instance is built. If that value is replaced
        /// later, instances created earlier keep using the old string.
        /// </summary>
        public SanadDetailDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one SanadDetail row by its SanadDetailId and, when the row names an expense
        /// center, also loads that ExpenseCenterDATA through ExpenseCenterDA. It returns null after
        /// showing an error dialog if anything in the read fails.
        /// </summary>
        public SanadDetailDATA GetById(long SanadDetail_Id)
        {
            SanadDetailDATA SanadDetail_Data=new SanadDetailDATA();
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // The WHERE clause matches on SanadDetailId only. If several rows matched,
                    // only the first one returned would be read.
                    myCommand.CommandText = @"SELECT     dbo.SanadDetail.SanadId,  dbo.SanadDetail.SanadDetailId,
                                              dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, 
                                              dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, 
                                              dbo.SanadDetail.CommentLine, dbo.SanadDetail.TypeLine , dbo.SanadDetail.ExpenseCenterId 
                                              FROM       dbo.SanadDetail 
                                              where SanadDetailId=@SanadDetailId";
                    myCommand.Parameters.Clear(); 
                    myCommand.Parameters.AddWithValue("@SanadDetailId",SanadDetail_Id);
                    
                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When the id matches no row,
                            // GetOrdinal still succeeds, but the first IsDBNull call throws
                            // because there is no current row. The catch below then turns the
                            // result into null.
                            myReader.Read();
                            // Column ordinals are looked up by name, so reordering the SELECT list
                            // does not break the mapping. Renaming or removing a column does,
                            // because GetOrdinal throws for an unknown name.
                            int posColCode= myReader.GetOrdinal("Col_Code");
                            int posMoienCode = myReader.GetOrdinal("Moien_Code");
                            int posTafziliCode = myReader.GetOrdinal("Tafzili_Code");
                            int posBed = myReader.GetOrdinal("Bed");
                            int posBes = myReader.GetOrdinal("Bes");
                            int posCommentLine = myReader.GetOrdinal("CommentLine");
                            int posTypeLine = myReader.GetOrdinal("TypeLine");
                            int posExpenseCenterId = myReader.GetOrdinal("ExpenseCenterId");

                            // The id comes from the argument rather than the reader, so the
                            // returned object carries the requested key even though it is not
                            // mapped from the row.
                            SanadDetail_Data.SanadDetailId = SanadDetail_Id;

                            // Each column is copied only when it is not DBNull. A NULL column
                            // leaves the property at whatever default SanadDetailDATA gives it,
                            // such as null for strings or 0 for numbers.
                            if (!myReader.IsDBNull(posColCode))
                            {
                                SanadDetail_Data.Col_Code=myReader[posColCode].ToString();
                            }
                            if (!myReader.IsDBNull(posMoienCode))
                            {
                                SanadDetail_Data.Moien_Code = myReader[posMoienCode].ToString();
                            }
                            if (!myReader.IsDBNull(posTafziliCode))
                            {
                                SanadDetail_Data.Tafzili_Code = myReader[posTafziliCode].ToString();
                            }
                            if (!myReader.IsDBNull(posBed))
                            {
                                // This is a direct unboxing cast, so Bed must arrive from SQL
                                // Server as a decimal-mapped type such as decimal, numeric or
                                // money. A float or int column would throw InvalidCastException
                                // here.
                                SanadDetail_Data.Bed = (decimal)myReader[posBed];
                            }
                            if (!myReader.IsDBNull(posBes))
                            {
                                SanadDetail_Data.Bes = (decimal)myReader[posBes];
                            }
                            if (!myReader.IsDBNull(posCommentLine))
                            {
                                SanadDetail_Data.CommentLine = myReader[posCommentLine].ToString();
                            }
                            if (!myReader.IsDBNull(posTypeLine))
                            {
                                SanadDetail_Data.TypeLine = myReader[posTypeLine].ToString();
                            }
                            if (!myReader.IsDBNull(posExpenseCenterId))
                            {
                                // A direct unboxing cast as well: ExpenseCenterId must be an SQL
                                // int. A bigint or smallint column would make this line throw.
                                SanadDetail_Data.ExpenseCenterId =(int)myReader[posExpenseCenterId];
                            }

                        }
                    }
                    catch (Exception Exp)
                    {
                        // On any failure the half-filled object is discarded, so callers can tell
                        // an error from a found row only by testing for null. The
                        // Persian-captioned error dialog is shown before the method returns.
                        SanadDetail_Data = null;

                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Runs after the connection has been disposed, so the expense-center lookup does not
            // share it. ExpenseCenterId of 0, whether from NULL or a stored 0, means no lookup,
            // and TheExpenseCenter stays unset.
            if (SanadDetail_Data != null && SanadDetail_Data.ExpenseCenterId > 0)
            {
                ExpenseCenterDA myExpenseCenterDA = new ExpenseCenterDA();
                SanadDetail_Data.TheExpenseCenter = myExpenseCenterDA.GetById(SanadDetail_Data.ExpenseCenterId);
            }
            return SanadDetail_Data;
            
        }
        /// <summary>
        /// Returns every SanadDetail row of one Sanad, ordered by SanadDetailId, with
        /// TheExpenseCenter filled for rows that name one. An unknown Sanad_Id gives an empty list,
        /// and an error gives the rows read so far.
        /// </summary>
        public IList<SanadDetailDATA> GetBySanadId(int Sanad_Id)
        {
            IList<SanadDetailDATA> NewSanadDetailDataList = new List<SanadDetailDATA>();
            // A single ExpenseCenterDA serves all rows of the loop instead of being created per
            // row.
            ExpenseCenterDA myExpenseCenterDA = new ExpenseCenterDA();
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // The INNER JOIN to Sanad means detail rows whose SanadId has no matching
                    // Sanad row are not returned. ORDER BY SanadDetailId keeps the list in row-id
                    // order, which is the order callers receive.
                    myCommand.CommandText = @"SELECT     dbo.Sanad.SanadId,  dbo.SanadDetail.SanadDetailId,
                                              dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, 
                                              dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, 
                                              dbo.SanadDetail.CommentLine, dbo.SanadDetail.TypeLine, 
                                              dbo.SanadDetail.ExpenseCenterId 
                                              FROM         dbo.Sanad INNER JOIN
                                             dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId 
                                              where dbo.SanadDetail.SanadId=@SanadId   Order  by dbo.SanadDetail.SanadDetailId ";
                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // One SanadDetailDATA is built per row. Each object is added to the
                            // list only after all its columns have been copied.
                            while (myReader.Read())
                            {
                                SanadDetailDATA SanadDetail_Data=new SanadDetailDATA();
                                // The ordinals are recomputed for every row; they are the same
                                // each time because the SELECT list is fixed.
                                int posSanadDetailId = myReader.GetOrdinal("SanadDetailId");
                                int posColCode = myReader.GetOrdinal("Col_Code");
                                int posMoienCode = myReader.GetOrdinal("Moien_Code");
                                int posTafziliCode = myReader.GetOrdinal("Tafzili_Code");
                                int posBed = myReader.GetOrdinal("Bed");
                                int posBes = myReader.GetOrdinal("Bes");
                                int posCommentLine = myReader.GetOrdinal("CommentLine");
                                int posTypeLine = myReader.GetOrdinal("TypeLine");
                                int posExpenseCenterId = myReader.GetOrdinal("ExpenseCenterId");
                                // SanadId is taken from the argument, not from the reader. The
                                // query's WHERE guarantees that every returned row has this
                                // SanadId.
                                SanadDetail_Data.SanadId = Sanad_Id;
                                if (!myReader.IsDBNull(posSanadDetailId))
                                {
                                    // Convert.ToInt64 accepts an SQL int or bigint, unlike the
                                    // direct casts used for Bed and ExpenseCenterId.
                                    SanadDetail_Data.SanadDetailId = Convert.ToInt64(myReader[posSanadDetailId]);
                                }

                                if (!myReader.IsDBNull(posColCode))
                                {
                                    SanadDetail_Data.Col_Code = myReader[posColCode].ToString();
                                }
                                if (!myReader.IsDBNull(posMoienCode))
                                {
                                    SanadDetail_Data.Moien_Code = myReader[posMoienCode].ToString();
                                }
                                if (!myReader.IsDBNull(posTafziliCode))
                                {
                                    SanadDetail_Data.Tafzili_Code = myReader[posTafziliCode].ToString();
                                }
                                if (!myReader.IsDBNull(posBed))
                                {
                                    SanadDetail_Data.Bed = (decimal)myReader[posBed];
                                }
                                if (!myReader.IsDBNull(posBes))
                                {
                                    SanadDetail_Data.Bes = (decimal)myReader[posBes];
                                }
                                if (!myReader.IsDBNull(posCommentLine))
                                {
                                    SanadDetail_Data.CommentLine = myReader[posCommentLine].ToString();
                                }
                                if (!myReader.IsDBNull(posTypeLine))
                                {
                                    SanadDetail_Data.TypeLine = myReader[posTypeLine].ToString();
                                }
                                if (!myReader.IsDBNull(posExpenseCenterId))
                                {
                                    SanadDetail_Data.ExpenseCenterId = (int)myReader[posExpenseCenterId];
                                }
                                // The expense center is loaded while this method's reader is still
                                // open, one lookup per row that has a positive ExpenseCenterId.
                                // For example, 20 lines naming centers mean 20 extra lookups.
                                if (SanadDetail_Data.ExpenseCenterId > 0)
                                {
                                    SanadDetail_Data.TheExpenseCenter = myExpenseCenterDA.GetById(SanadDetail_Data.ExpenseCenterId);
                                }
                                NewSanadDetailDataList.Add(SanadDetail_Data);

                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        // The exception is not rethrown. Rows added before the failure stay in the
                        // returned list, so a caller may get a partial Sanad without any other
                        // signal than the dialog.
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

            return NewSanadDetailDataList;

        }
        /// <summary>
        /// Runs the Sanad/SanadDetail join with a caller-supplied tail and a caller-supplied
        /// connection string, returning one SanadDetailDTO per row. When withMessage is false,
        /// errors are swallowed silently and the rows read so far are returned.
        /// </summary>
        public IList<SanadDetailDTO> FindDTO(String connectionString, String Criteria,bool withMessage)
        {
            IList<SanadDetailDTO> NewSanadDetailList = new List<SanadDetailDTO>();
            // Uses the connectionString argument rather than _ConSTR, so this overload can query a
            // different database from the one the instance was built for.
            using (SqlConnection myConn = new SqlConnection(connectionString))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // The fixed text ends in a space after the ON condition, so the appended
                    // Criteria can begin directly with WHERE or ORDER BY.
                    myCommand.CommandText = @"SELECT     dbo.SanadDetail.SanadDetailId, dbo.SanadDetail.SanadId, dbo.SanadDetail.Col_Code, 
                                              dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, 
                                              dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.CommentLine, dbo.Sanad.SanadNumber1, 
                                              dbo.Sanad.SanadNumber2, 
                                              dbo.Sanad.SanadDate, dbo.Sanad.Comment 
                                              FROM         dbo.Sanad INNER JOIN
                                              dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
                    // Criteria is appended verbatim with no parameters. For example, " Where
                    // SanadDetail.SanadId=5 Order by SanadDetailId" yields the join filtered to
                    // Sanad 5. An empty string returns every joined row.
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                // The DTO combines line fields from SanadDetail with header fields
                                // (numbers, date, comment) from the joined Sanad row.
                                SanadDetailDTO mySanadDetailDTO = new SanadDetailDTO();

                                int posSanadDetailId = myReader.GetOrdinal("SanadDetailId");
                                int posSanadId = myReader.GetOrdinal("SanadId");
                                int posColCode = myReader.GetOrdinal("Col_Code");
                                int posMoienCode = myReader.GetOrdinal("Moien_Code");
                                int posTafziliCode = myReader.GetOrdinal("Tafzili_Code");
                                int posBed = myReader.GetOrdinal("Bed");
                                int posBes = myReader.GetOrdinal("Bes");
                                int posCommentLine = myReader.GetOrdinal("CommentLine");
                                int posSanadNumber1 = myReader.GetOrdinal("SanadNumber1");
                                int posSanadNumber2 = myReader.GetOrdinal("SanadNumber2");
                                int posSanadDate = myReader.GetOrdinal("SanadDate");
                                int posComment = myReader.GetOrdinal("Comment");
                                if (!myReader.IsDBNull(posSanadDetailId))
                                {
                                    mySanadDetailDTO.SanadDetailId = Convert.ToInt64(myReader[posSanadDetailId]);
                                }
                                if (!myReader.IsDBNull(posSanadId))
                                {
                                    // Direct unboxing cast: SanadId must be an SQL int here, while
                                    // SanadDetailId above is converted with Convert.ToInt64.
                                    mySanadDetailDTO.SanadId = (int)myReader[posSanadId];
                                }
                                if (!myReader.IsDBNull(posColCode))
                                {
                                    mySanadDetailDTO.Col_Code = myReader[posColCode].ToString();
                                }
                                if (!myReader.IsDBNull(posMoienCode))
                                {
                                    mySanadDetailDTO.Moien_Code = myReader[posMoienCode].ToString();
                                }
                                if (!myReader.IsDBNull(posTafziliCode))
                                {
                                    mySanadDetailDTO.Tafzili_Code = myReader[posTafziliCode].ToString();
                                }
                                if (!myReader.IsDBNull(posBed))
                                {
                                    mySanadDetailDTO.Bed = (decimal)myReader[posBed];
                                }
                                if (!myReader.IsDBNull(posBes))
                                {
                                    mySanadDetailDTO.Bes = (decimal)myReader[posBes];
                                }
                                if (!myReader.IsDBNull(posCommentLine))
                                {
                                    mySanadDetailDTO.CommentLine = myReader[posCommentLine].ToString();
                                }
                                if (!myReader.IsDBNull(posSanadNumber1))
                                {
                                    // Convert.ToInt32 accepts any numeric SQL type for
                                    // SanadNumber1 that fits in 32 bits. A larger value throws
                                    // OverflowException, which the catch below handles.
                                    mySanadDetailDTO.SanadNumber1 = Convert.ToInt32(myReader[posSanadNumber1]);
                                }
                                if (!myReader.IsDBNull(posSanadNumber2))
                                {
                                    mySanadDetailDTO.SanadNumber2 = Convert.ToInt32(myReader[posSanadNumber2]);
                                }
                                if (!myReader.IsDBNull(posSanadDate))
                                {
                                    // SanadDate is converted with Convert.ToDateTime, which
                                    // accepts SQL date, datetime or datetime2 values as they
                                    // arrive from the reader.
                                    mySanadDetailDTO.SanadDate = Convert.ToDateTime(myReader[posSanadDate]);
                                }
                                if (!myReader.IsDBNull(posComment))
                                {
                                    mySanadDetailDTO.Comment = myReader[posComment].ToString();
                                }


                                NewSanadDetailList.Add(mySanadDetailDTO);

                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        // withMessage only controls the dialog; in both cases the exception stops
                        // reading and the method returns what it has collected.
                        if (withMessage)
                        {
                            XtraMessageBox.Show(Exp.Message);
                        }
                    }
                }
            }

            // An empty list means either no matching row or a failure before the first row.
            // Callers cannot tell these apart from the return value.
            return NewSanadDetailList;

        }
        /// <summary>
        /// Same query and mapping as the three-argument overload, but it always uses _ConSTR and
        /// always shows the error dialog. GetTekrariSarfaslCodeInSanad and
        /// GetTekrariSarfaslBesCodeInSanad call this overload.
        /// </summary>
        public IList<SanadDetailDTO> FindDTO( String Criteria)
        {
            IList<SanadDetailDTO> NewSanadDetailList = new List<SanadDetailDTO>();
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"SELECT     dbo.SanadDetail.SanadDetailId, dbo.SanadDetail.SanadId, dbo.SanadDetail.Col_Code, 
                                              dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, 
                                              dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.CommentLine, dbo.Sanad.SanadNumber1, 
                                              dbo.Sanad.SanadNumber2, 
                                              dbo.Sanad.SanadDate, dbo.Sanad.Comment 
                                              FROM         dbo.Sanad INNER JOIN
                                              dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                SanadDetailDTO mySanadDetailDTO = new SanadDetailDTO();


                                int posSanadDetailId = myReader.GetOrdinal("SanadDetailId");
                                int posSanadId = myReader.GetOrdinal("SanadId");
                                int posColCode = myReader.GetOrdinal("Col_Code");
                                int posMoienCode = myReader.GetOrdinal("Moien_Code");
                                int posTafziliCode = myReader.GetOrdinal("Tafzili_Code");
                                int posBed = myReader.GetOrdinal("Bed");
                                int posBes = myReader.GetOrdinal("Bes");
                                int posCommentLine = myReader.GetOrdinal("CommentLine");
                                int posSanadNumber1 = myReader.GetOrdinal("SanadNumber1");
                                int posSanadNumber2 = myReader.GetOrdinal("SanadNumber2");
                                int posSanadDate = myReader.GetOrdinal("SanadDate");
                                int posComment = myReader.GetOrdinal("Comment");
                                if (!myReader.IsDBNull(posSanadDetailId))
                                {
                                    mySanadDetailDTO.SanadDetailId = Convert.ToInt64(myReader[posSanadDetailId]);
                                }
                                if (!myReader.IsDBNull(posSanadId))
                                {
                                    mySanadDetailDTO.SanadId = (int)myReader[posSanadId];
                                }
                                if (!myReader.IsDBNull(posColCode))
                                {
                                    mySanadDetailDTO.Col_Code = myReader[posColCode].ToString();
                                }
                                if (!myReader.IsDBNull(posMoienCode))
                                {
                                    mySanadDetailDTO.Moien_Code = myReader[posMoienCode].ToString();
                                }
                                if (!myReader.IsDBNull(posTafziliCode))
                                {
                                    mySanadDetailDTO.Tafzili_Code = myReader[posTafziliCode].ToString();
                                }
                                if (!myReader.IsDBNull(posBed))
                                {
                                    mySanadDetailDTO.Bed = (decimal)myReader[posBed];
                                }
                                if (!myReader.IsDBNull(posBes))
                                {
                                    mySanadDetailDTO.Bes = (decimal)myReader[posBes];
                                }
                                if (!myReader.IsDBNull(posCommentLine))
                                {
                                    mySanadDetailDTO.CommentLine = myReader[posCommentLine].ToString();
                                }
                                if (!myReader.IsDBNull(posSanadNumber1))
                                {
                                    mySanadDetailDTO.SanadNumber1 = Convert.ToInt32(myReader[posSanadNumber1]);
                                }
                                if (!myReader.IsDBNull(posSanadNumber2))
                                {
                                    mySanadDetailDTO.SanadNumber2 = Convert.ToInt32(myReader[posSanadNumber2]);
                                }
                                if (!myReader.IsDBNull(posSanadDate))
                                {
                                    mySanadDetailDTO.SanadDate = Convert.ToDateTime(myReader[posSanadDate]);
                                }
                                if (!myReader.IsDBNull(posComment))
                                {
                                    mySanadDetailDTO.Comment = myReader[posComment].ToString();
                                }

                                NewSanadDetailList.Add(mySanadDetailDTO);

                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

            return NewSanadDetailList;

        }
        /// <summary>
        /// Returns SUM(SanadDetail.Bed) over the Sanad/SanadDetail join, filtered by the appended
        /// Criteria. It returns 0 when nothing matches or on error.
        /// </summary>
        public decimal GetManghoolBedValueMoien(String Criteria)
        {
            decimal Value = 0;
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // Without GROUP BY in Criteria, SUM yields exactly one row. That row holds
                    // NULL when no detail row matched, and the NULL check below turns it into 0.
                    myCommand.CommandText = @"SELECT    Sum(dbo.SanadDetail.Bed) AS BedValue
 
 
                                              FROM         dbo.Sanad INNER JOIN
                                              dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();



                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Only the first row is read. If Criteria adds a GROUP BY, just the
                            // first group's sum is returned; if it yields no rows, reading the
                            // column throws and the method returns 0 after the dialog.
                            myReader.Read();
                            int posBedValue = myReader.GetOrdinal("BedValue");

                            // Convert.ToDecimal accepts whatever numeric type SUM returns for the
                            // Bed column.
                            if (!myReader.IsDBNull(posBedValue))
                            {
                                Value = Convert.ToDecimal(myReader[posBedValue]);
                            }



                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

            // Value starts at 0 and changes only on a successful non-NULL read, so 0 covers three
            // cases: a real zero sum, no matching rows, and a failure.
            return Value;

        }
        /// <summary>
        /// Mirror of GetManghoolBedValueMoien that sums SanadDetail.Bes instead of Bed. The same
        /// single-row, NULL-to-zero and error-to-zero rules apply.
        /// </summary>
        public decimal GetManghoolBesValueMoien(String Criteria)
        {
            decimal Value = 0;
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"SELECT    Sum(dbo.SanadDetail.Bes) AS BesValue
 
 
                                              FROM         dbo.Sanad INNER JOIN
                                              dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  ";
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();



                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int posBesValue = myReader.GetOrdinal("BesValue");

                            if (!myReader.IsDBNull(posBesValue))
                            {
                                Value = Convert.ToDecimal(myReader[posBesValue]);
                            }



                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

            return Value;

        }
        /// <summary>
        /// Inserts one SanadDetail row through the stored procedure InsertToSanadDetail on its own
        /// connection, outside any caller transaction. Unlike most methods here, it rethrows after
        /// showing the error.
        /// </summary>
        public void Insert(SanadDetailDATA SanadDetail_Data)
        {

            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    // In StoredProcedure mode, the parameter names added below must match the
                    // procedure's parameter names exactly. SanadDetailId is not passed; the
                    // procedure or table is left to produce it.
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = @"InsertToSanadDetail";
                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@SanadId", SanadDetail_Data.SanadId);
                    myCommand.Parameters.AddWithValue("@Col_Code", SanadDetail_Data.Col_Code);
                    myCommand.Parameters.AddWithValue("@Moien_Code", SanadDetail_Data.Moien_Code);
                    myCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetail_Data.Tafzili_Code);
                    // A null CommentLine, code or TypeLine string becomes a parameter whose Value
                    // is null. SqlClient does not send such a parameter, so the procedure's own
                    // default for it, if any, applies.
                    myCommand.Parameters.AddWithValue("@CommentLine", SanadDetail_Data.CommentLine);
                    myCommand.Parameters.AddWithValue("@Bed", SanadDetail_Data.Bed);
                    myCommand.Parameters.AddWithValue("@Bes", SanadDetail_Data.Bes);
                    myCommand.Parameters.AddWithValue("@TypeLine", SanadDetail_Data.TypeLine);
                    // ExpenseCenterId is sent as a number even when it is 0. The 0-means-none
                    // convention used by GetById is therefore stored as 0, not as NULL.
                    myCommand.Parameters.AddWithValue("@ExpenseCenterId", SanadDetail_Data.ExpenseCenterId);

                    try
                    {
                        myConn.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception Exp)
                    {
                        // The dialog is shown first and then the same exception propagates. A
                        // caller in a loop therefore sees one dialog per failed row and still has
                        // to handle the exception.
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        throw;
                    }
                }

            }
        }
        /// <summary>
        /// Same insert as above, but on a command the caller prepared. theCommand's connection must
        /// already be open, and any transaction set on it by the caller also covers this insert.
        /// </summary>
        public void Insert(SanadDetailDATA SanadDetail_Data, SqlCommand theCommand)
        {

               // CommandType, CommandText and Parameters are all overwritten. A caller reusing the
               // command afterwards must set them again, and Update in this class does not reset
               // CommandType.
               theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = @"InsertToSanadDetail";
                   theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SanadId", SanadDetail_Data.SanadId);
                    theCommand.Parameters.AddWithValue("@Col_Code", SanadDetail_Data.Col_Code);
                    theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetail_Data.Moien_Code);
                    theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetail_Data.Tafzili_Code);
                    theCommand.Parameters.AddWithValue("@CommentLine", SanadDetail_Data.CommentLine);
                    theCommand.Parameters.AddWithValue("@Bed", SanadDetail_Data.Bed);
                    theCommand.Parameters.AddWithValue("@Bes", SanadDetail_Data.Bes);
                    theCommand.Parameters.AddWithValue("@TypeLine", SanadDetail_Data.TypeLine);
                    theCommand.Parameters.AddWithValue("@ExpenseCenterId", SanadDetail_Data.ExpenseCenterId);

                    // No try/catch here: any SQL error reaches the caller, which decides whether
                    // to roll back its transaction.
                    theCommand.ExecuteNonQuery();


        
        }
        /// <summary>
        /// Removes every SanadDetail row of one Sanad on the caller's command. When used with
        /// Insert(…, theCommand), the usual order is Delete and then Insert, so the lines are
        /// rewritten inside one caller transaction.
        /// </summary>
        public void Delete(int Sanad_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete  From SanadDetail where SanadId=@SanadId";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            // A Sanad with no lines is not an error; ExecuteNonQuery simply affects zero rows.
            theCommand.ExecuteNonQuery(); 
        }
        /// <summary>
        /// Replaces the three account codes on the lines of one Sanad whose Col_Code is 103 or 401
        /// and whose CommentLine has no hyphen. The hyphen marks the lines that
        /// ChangeCommentLineTextBySanadId writes with its commission text, so those lines keep
        /// their codes.
        /// </summary>
        public void Change_ColMoienTafziliCodeBySanadId(int Sanad_Id,string NewColCode,string NewMoienCode,string NewTafziliCode, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // NOT LIKE on a NULL CommentLine gives UNKNOWN in SQL, so lines with a NULL comment
            // are not changed either.
            theCommand.CommandText = @"update SanadDetail set Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code 
                                        where SanadId=@SanadId AND ( Col_Code='103' OR Col_Code='401') 
                                        AND  (CommentLine NOT LIKE '%-%') ";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Col_Code", NewColCode);
            theCommand.Parameters.AddWithValue("@Moien_Code", NewMoienCode);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", NewTafziliCode);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Rewrites CommentLine on the lines of one Sanad in five UPDATE statements, each choosing
        /// lines by Col_Code. The texts are built from the invoice number, the invoice type and the
        /// customer's first and last names. All statements run on the caller's command, so the
        /// caller's transaction, if any, covers them together.
        /// </summary>
        public void ChangeCommentLineTextBySanadId(int Sanad_Id,InvoiceData myInvoiceData,CustomerData myCustomerData, SqlCommand theCommand)
        {
            // First text: a fixed Persian word, then the invoice number, the first name and the
            // last name, separated by single spaces. For example, invoice 25 gives the word, then
            // "25", then the two names.
            string CommentLineText = "شماره";
            CommentLineText = CommentLineText + " " + myInvoiceData.InvoiceNumber.ToString();
            CommentLineText = CommentLineText + " " + myCustomerData.FirstName;
            CommentLineText = CommentLineText + " " + myCustomerData.LastName;
            theCommand.CommandType = CommandType.Text;
            // The first text goes to lines with Col_Code 901, 902, 801 or 802.
            theCommand.CommandText = @"update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and ( Col_Code='901' or Col_Code='902' OR Col_Code='801' OR Col_Code='802') ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CommentLine", CommentLineText);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();


            // Second text: a fixed prefix followed by a phrase chosen by InvoiceType. The phrase
            // itself ends with a word that precedes the number.
            CommentLineText = "بابت";
            // InvoiceType is compared as a char. Any value other than F, K, X or Y matches no
            // case, so the text keeps only the prefix before the number and names are added.
            switch (myInvoiceData.InvoiceType)
            {
                case 'F':
                    CommentLineText = CommentLineText + " فروش شماره";
                    break;
                case 'K':
                    CommentLineText = CommentLineText + " خرید شماره";
                    break;
                case 'X':
                    CommentLineText = CommentLineText + " برگشت از خرید شماره";
                    break;
                case 'Y':
                    CommentLineText = CommentLineText + " برگشت از فروش شماره";
                    break;
            }

            CommentLineText = CommentLineText + " " + myInvoiceData.InvoiceNumber.ToString();
            CommentLineText = CommentLineText + " " + myCustomerData.FirstName;
            CommentLineText = CommentLineText + " " + myCustomerData.LastName;
            theCommand.CommandType = CommandType.Text;
            // The second text goes to lines with Col_Code 101, 903 or 803.
            theCommand.CommandText = @"update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and ( Col_Code='101' or Col_Code='903' or Col_Code='803') ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CommentLine", CommentLineText);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();

            // CommentLineText1 keeps the second text, so that both check texts below are built
            // from it and not from each other. For example, the 402 text is prefix A plus text 2,
            // and the 104 text is prefix B plus text 2, not prefix B plus prefix A plus text 2.
            string CommentLineText1 = CommentLineText;
            CommentLineText = "پرداخت چک " + CommentLineText1;
            theCommand.CommandType = CommandType.Text;
            // Lines with Col_Code 402 get the second text with the first check prefix.
            theCommand.CommandText = @"update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and Col_Code='402'  ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CommentLine", CommentLineText);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();

            CommentLineText = "دریافت چک " + CommentLineText1;
            theCommand.CommandType = CommandType.Text;
            // Lines with Col_Code 104 get the second text with the second check prefix.
            theCommand.CommandText = @"update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and Col_Code='104'  ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CommentLine", CommentLineText);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();


            // Commission text: a fixed word plus a phrase chosen by the same InvoiceType switch.
            // An unmatched type leaves only the word.
            CommentLineText = "کمیسیون";
            switch (myInvoiceData.InvoiceType) 
            {
                case 'F':
                    CommentLineText = CommentLineText + " فروش ";
                    break;
                case 'K':
                    CommentLineText = CommentLineText + " خرید ";
                    break;
                case 'X':
                    CommentLineText = CommentLineText + " برگشت از خرید ";
                    break;
                case 'Y':
                    CommentLineText = CommentLineText + " برگشت از فروش ";
                    break;
            }

            // The " - " inserted after the invoice number is the marker that the next UPDATE and
            // Change_ColMoienTafziliCodeBySanadId test with LIKE '%-%'. For invoice 25 the text
            // contains "25 - " and then the names, so the line still matches on the next run.
            CommentLineText = CommentLineText + " " + myInvoiceData.InvoiceNumber.ToString()+" - " ;
            CommentLineText = CommentLineText + " " + myCustomerData.FirstName;
            CommentLineText = CommentLineText + " " + myCustomerData.LastName;
            theCommand.CommandType = CommandType.Text;
            // Only lines with Col_Code 103 or 401 that already contain a hyphen are rewritten. The
            // other 103/401 lines are left for Change_ColMoienTafziliCodeBySanadId.
            theCommand.CommandText = @"update SanadDetail set CommentLine=@CommentLine where (SanadId=@SanadId) and 
                                     (Col_Code='103' OR Col_Code='401') AND  (CommentLine LIKE '%-%') ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CommentLine", CommentLineText);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();


        }

        /// <summary>
        /// Returns the distinct SanadId values of SanadDetail rows that match the appended
        /// Criteria. For example, " Where Col_Code='103'" lists each Sanad with such a line once.
        /// </summary>
        public IList<int> FindSanadId(String Criteria)
        {
            IList<int> NewSanadList = new List<int>();
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // The base text queries SanadDetail alone and ends with a space, so Criteria
                    // may refer only to SanadDetail columns, unlike FindDTO, which can also use
                    // Sanad columns.
                    myCommand.CommandText = @"SELECT DISTINCT SanadId 
                                                 FROM    SanadDetail ";
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                int SanadId = 0;
                                // Convert.ToInt32 reads the column by name; a NULL SanadId would
                                // throw here and end the loop through the catch.
                                SanadId = Convert.ToInt32(myReader["SanadId"]);
                                NewSanadList.Add(SanadId);



                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

            return NewSanadList;

        }
        /// <summary>
        /// Finds the Sanads of invoices that sell Product_Id while the product's
        /// SarfaslIdForKhadamat equals Sarfasl_Id. In each such Sanad, it moves lines carrying
        /// OldHesab's three codes to NewHesab's codes. The read and the updates share one
        /// connection, and the updates run in one transaction.
        /// </summary>
        public void UpdateSarfaslIdForKhadamatDTO(int Product_Id, int Sarfasl_Id, SarfaslDATA OldHesab, SarfaslDATA NewHesab)
        {
            IList<int> SanadIdList = new List<int>();
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // There is no DISTINCT, so a Sanad whose invoice has several matching items is
                    // listed more than once. The repeated update then finds no lines still
                    // carrying the old codes, unless the old and new codes are equal.
                    myCommand.CommandText = @"SELECT     dbo.Invoice.SanadId
                                              FROM         dbo.Invoice INNER JOIN
                                              dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
                                              dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN
                                              dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId
                                              WHERE     (dbo.InvoiceItem.ProductId = @ProductId)  AND (dbo.Sarfasl.SarfaslId = @SarfaslId)";
                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    myCommand.Parameters.AddWithValue("@SarfaslId", Sarfasl_Id);

                    try
                    {
                        // Only Sarfasl_Id and Product_Id filter the SELECT. OldHesab is used only
                        // in the UPDATE's WHERE, so a Sanad with no line on the old codes is
                        // visited but not changed.
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                int SanadId = 0;
                                SanadId = Convert.ToInt32(myReader["SanadId"]);
                                // All ids are collected first, and the reader's using block ends
                                // before the updates. The connection therefore has no open reader
                                // while the transactional commands run on it.
                                SanadIdList.Add(SanadId);
                            }
                        }
                        
                        //--Update Sanad Detail--
                        using (SqlTransaction sqlTransaction = myConn.BeginTransaction())
                        {
                        // Each Sanad gets its own command bound to the same transaction. An
                        // exception in any iteration skips Commit, and disposing the uncommitted
                        // SqlTransaction rolls back all earlier updates.
                        for (int i = 0; i < SanadIdList.Count; i++)
                        {
                            using (SqlCommand myCommand1 = new SqlCommand())
                            {
                                myCommand1.Connection = myConn; 
                                myCommand1.Transaction = sqlTransaction;
                                myCommand1.CommandType = CommandType.Text;
                                // All three old codes must match exactly. A line that shares
                                // Col_Code and Moien_Code but has a different Tafzili_Code is not
                                // moved.
                                myCommand1.CommandText = @"Update     dbo.SanadDetail  Set Col_Code=@Col_CodeNew,Moien_Code=@Moien_CodeNew,Tafzili_Code=@Tafzili_CodeNew
                                                       WHERE     (SanadId = @SanadId) AND (Col_Code=@Col_CodeOld) AND 
                                                      (Moien_Code=@Moien_CodeOld) AND (Tafzili_Code=@Tafzili_CodeOld)";
                                myCommand1.Parameters.Clear();

                                myCommand1.Parameters.AddWithValue("@Col_CodeNew", NewHesab.Col_Code);
                                myCommand1.Parameters.AddWithValue("@Moien_CodeNew", NewHesab.Moien_Code);
                                myCommand1.Parameters.AddWithValue("@Tafzili_CodeNew", NewHesab.Tafzili_Code);
                                myCommand1.Parameters.AddWithValue("@SanadId", SanadIdList[i]);
                                myCommand1.Parameters.AddWithValue("@Col_CodeOld", OldHesab.Col_Code);
                                myCommand1.Parameters.AddWithValue("@Moien_CodeOld", OldHesab.Moien_Code);
                                myCommand1.Parameters.AddWithValue("@Tafzili_CodeOld", OldHesab.Tafzili_Code);
                                myCommand1.ExecuteNonQuery();

                            }
                        }
                        // Commit happens only after every Sanad in the list has been updated, so
                        // either all of them change or none do.
                        sqlTransaction.Commit();
                        }



                    }
                    catch (Exception Exp)
                    {
                        // Errors from the SELECT, BeginTransaction or any update end in this
                        // dialog without rethrowing. The caller cannot tell success from failure.
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

 

        }

        /// <summary>
        /// Rewrites every column of one SanadDetail row, chosen by SanadDetailId, on the caller's
        /// command. The SanadId column itself is also set from the object, so this call can move a
        /// line to another Sanad.
        /// </summary>
        public void Update(SanadDetailDATA SanadDetail_Data, SqlCommand theCommand)
        {

               // CommandType is not set here, so the caller must leave the command in Text mode.
               // After Insert(…, theCommand) it is in StoredProcedure mode and has to be switched
               // back first.
               theCommand.CommandText = @"Update SanadDetail  Set SanadId=@SanadId,Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code 
                                    ,Bed=@Bed,Bes=@Bes,CommentLine=@CommentLine ,TypeLine=@TypeLine 
                                    , ExpenseCenterId=@ExpenseCenterId 
                                    WHERE   SanadDetailId=@SanadDetailId";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SanadId", SanadDetail_Data.SanadId);
                    theCommand.Parameters.AddWithValue("@Col_Code", SanadDetail_Data.Col_Code);
                    theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetail_Data.Moien_Code);
                    theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetail_Data.Tafzili_Code);
                    theCommand.Parameters.AddWithValue("@Bed", SanadDetail_Data.Bed);
                    theCommand.Parameters.AddWithValue("@Bes", SanadDetail_Data.Bes);
                    theCommand.Parameters.AddWithValue("@CommentLine", SanadDetail_Data.CommentLine);
                    // SanadDetailId is only the key in WHERE; if it matches no row, nothing is
                    // updated and no error is raised.
                    theCommand.Parameters.AddWithValue("@SanadDetailId", SanadDetail_Data.SanadDetailId);
                    theCommand.Parameters.AddWithValue("@TypeLine", SanadDetail_Data.TypeLine);
                    theCommand.Parameters.AddWithValue("@ExpenseCenterId", SanadDetail_Data.ExpenseCenterId);

                        theCommand.ExecuteNonQuery();
                 
                       
        }
        /// <summary>
        /// Returns true when no SanadDetail row uses the account code built from Sarfasl_Code, and
        /// false when one does or when the query fails.
        /// </summary>
        public bool CanDeleteOneSarfasl(string Sarfasl_Code)
        {
            bool CanDelete=false;
            // The code is sliced into a 3-character Col_Code, then a 4-character Moien_Code from
            // index 3, then a 4-character Tafzili_Code from index 7. Lengths 3, 7 and 11 or more
            // work; for example "1030001" gives "103", "0001" and "". Lengths below 3, and 4 to 6
            // or 8 to 10, throw from Substring before the try, so the exception reaches the
            // caller.
            string Col_Code=Sarfasl_Code.Substring(0,3);
            string Moien_code="";
            string Tafzili_code="";

            if (Sarfasl_Code.Length > 3)
            {
                Moien_code = Sarfasl_Code.Substring(3,4);
            }
            if (Sarfasl_Code.Length > 7)
            {
                Tafzili_code = Sarfasl_Code.Substring(7, 4);
            }


            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // All three columns are compared with '=', so a 3-character code matches only
                    // rows whose Moien_Code and Tafzili_Code are empty strings, not NULL.
                    myCommand.CommandText = "SELECT  * FROM SanadDetail " +
                                            " WHERE (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code = @Tafzili_Code)";
                                          
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Col_Code", Col_Code);
                    myCommand.Parameters.AddWithValue("@Moien_Code", Moien_code);
                    myCommand.Parameters.AddWithValue("@Tafzili_Code", Tafzili_code);

                    try
                    {
                        myConn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                          
                            // The result of Read does not matter here; HasRows reports whether the
                            // query returned any row at all.
                            myReader.Read();

                            if (myReader.HasRows)
                            {
                                CanDelete = false;
                            }
                            else
                            {
                                CanDelete = true;
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

            // CanDelete starts false and becomes true only after a successful empty query, so a
            // database error also blocks deletion.
            return CanDelete;
        }
        /// <summary>
        /// Moves every SanadDetail line from a source account code to a destination code, then
        /// repoints references across many tables. In the customer branch, customer-id columns are
        /// repointed from the source customer to the destination customer; in the other branch,
        /// Sarfasl-id columns are repointed from the source account to the destination account. It
        /// validates first, then asks the user to confirm inside an open transaction, and commits
        /// only on Yes. All outcomes are reported by dialogs, and the method returns nothing.
        /// </summary>
        public void UpdateSanadForAzadSazi(SarfaslDATA theSarfasl1Data,
            string SourceColCode,string SourceMoienCode,string SourceTafziliCode,
             SarfaslDATA theSarfasl2Data,
            string DestColCode, string DestMoienCode, string DestTafziliCode)
        {

            CustomerData SourceCustomerData = null;
            CustomerData DestCustomerData = null;
            SarfaslDATA SourceSarfaslData = null;
            SarfaslDATA DestSarfaslData = null;
            CustomerDA myCustomerDA = new CustomerDA();
            SarfaslDA mySarfaslDA=new SarfaslDA();
            // Seven Col_Code values are rejected on either side, and the method returns before any
            // database work.
            if (SourceColCode == "005" ||
                SourceColCode == "006" ||
                SourceColCode == "102" ||
                SourceColCode == "104" ||
                SourceColCode == "105" ||
                SourceColCode == "106" ||
                SourceColCode == "402"||

                DestColCode== "005" ||
                DestColCode == "006" ||
                DestColCode == "102" ||
                DestColCode == "104" ||
                DestColCode == "105" ||
                DestColCode == "106" ||
                DestColCode == "402")
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nسرفصل انتخاب شده قابل تغییر نمی باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // A non-blank Description on the first account plus Col_Code 103 or 401 selects the
            // customer path. Description must not be null, because Trim on null throws before any
            // check.
            if (theSarfasl1Data.Description.Trim() != "")
            {
                if (SourceColCode == "103" || SourceColCode == "401")
                {

                    // A source customer account may only move to another 103 or 401 account.
                    // Anything else stops with a warning.
                    if (DestColCode != "103" && DestColCode != "401")
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nسرفصل مربوط به طرف حساب را فقط می توانید به یک طرف حساب نسبت دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }


                    // Col_Code 103 is looked up through the Bedehkaran finder and 401 through the
                    // Bestankaran finder, each by the full three-part code.
                    if (SourceColCode == "103")
                    {
                        SourceCustomerData = myCustomerDA.GetByColMoienTafziliBedehkaran(SourceColCode,SourceMoienCode,SourceTafziliCode);
                    }
                    else
                    {
                        SourceCustomerData = myCustomerDA.GetByColMoienTafziliBestankaran(SourceColCode,SourceMoienCode,SourceTafziliCode);
                    }

                }
            }
            // The destination customer is also loaded whenever a source customer was found, even
            // if the second Description is blank. This matters because the customer branch later
            // reads DestCustomerData.CustomerId.
            if (theSarfasl2Data.Description.Trim() != "" || SourceCustomerData != null)
            {
                if (DestColCode == "103" || DestColCode == "401")
                {
                    // The reverse rule: a destination 103 or 401 account accepts only a source
                    // that is also 103 or 401.
                    if (SourceColCode != "103" && SourceColCode != "401")
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nسرفصل مربوط به طرف حساب را فقط می توانید به یک طرف حساب نسبت دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (DestColCode == "103")
                    {
                        DestCustomerData = myCustomerDA.GetByColMoienTafziliBedehkaran(DestColCode, DestMoienCode, DestTafziliCode);
                    }
                    else
                    {
                        DestCustomerData = myCustomerDA.GetByColMoienTafziliBestankaran(DestColCode, DestMoienCode, DestTafziliCode);
                    }

                }
            }

            // A source customer that has both Col_Code_Bed and Col_Code_Bes non-empty cannot be
            // moved. This check runs only after both lookups, and before any write.
            if (theSarfasl1Data.Description.Trim() != "")
            {
                if (SourceColCode == "103" || SourceColCode == "401")
                {
                    if (SourceCustomerData.Col_Code_Bed != "" && SourceCustomerData.Col_Code_Bes != "")
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nبعلت اینکه طرف حساب اول دارای کد بدهکاری و نیز کد بستانکاری می باشد ، نمی توانید عملیات جابجایی را انجام دهید  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            // The same both-codes rule applied to the destination customer. It is checked only
            // when the second Description is non-blank.
            if (theSarfasl2Data.Description.Trim() != "")
            {
                if (DestColCode == "103" || DestColCode == "401")
                {
                    if (DestCustomerData.Col_Code_Bed != "" && DestCustomerData.Col_Code_Bes != "")
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nبعلت اینکه طرف حساب دوم دارای کد بدهکاری و نیز کد بستانکاری می باشد ، نمی توانید عملیات جابجایی را انجام دهید  ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }






            // Nothing has been written before this point, so every validation exit above leaves
            // the database unchanged.
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    // Every SanadDetail row in the database with the source triple is rewritten,
                    // not just the rows of one Sanad.
                    myCommand.CommandText = @"Update SanadDetail  Set Col_Code=@DestColCode,Moien_Code=@DestMoienCode,Tafzili_Code=@DestTafziliCode 
                        WHERE   (Col_Code=@SourceColCode) AND  (Moien_Code=@SourceMoienCode) AND  (Tafzili_Code=@SourceTafziliCode) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@DestColCode", DestColCode);
                    myCommand.Parameters.AddWithValue("@DestMoienCode", DestMoienCode);
                    myCommand.Parameters.AddWithValue("@DestTafziliCode", DestTafziliCode);
                    myCommand.Parameters.AddWithValue("@SourceColCode", SourceColCode);
                    myCommand.Parameters.AddWithValue("@SourceMoienCode", SourceMoienCode);
                    myCommand.Parameters.AddWithValue("@SourceTafziliCode", SourceTafziliCode);
                     
                    try
                    {
                        myConn.Open();

                        using (SqlTransaction sqlTransaction = myConn.BeginTransaction())
                        {
                            myCommand.Transaction = sqlTransaction;

                            try
                            {

                                // The SanadDetail update runs before the confirmation dialog.
                                // Answering No later rolls it back together with everything else,
                                // so the user's choice decides the whole operation.
                                myCommand.ExecuteNonQuery();

                                // This repeats the condition that loaded SourceCustomerData, so in
                                // this branch the source customer is known. The else branch is
                                // used when the first Description is blank or the source is not
                                // 103 or 401.
                                if (theSarfasl1Data.Description.Trim() != "" && (SourceColCode == "103" || SourceColCode == "401"))
                                {

                                    // The dialog defaults to its second button, No. The
                                    // transaction stays open, with the SanadDetail rows already
                                    // changed, until the user answers.
                                    if (XtraMessageBox.Show("کاربر گرامی : \n\nاز آنجائیکه قصد آزاد سازی طرف حساب را دارید ، لذا تمامی فاکتورها و چکهای طرف اول به نام طرف دوم تغییر خواهد یافت . \n\nآیا از ادامه عملیات مطمئن هستید ؟ ", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {

                                        // The destination customer's Vaseteh flag is set to 1 only
                                        // when the source has it and the destination does not, so
                                        // the flag is never cleared by this move.
                                        if (SourceCustomerData.Vaseteh == true && DestCustomerData.Vaseteh == false)
                                        {
                                            using (SqlCommand Command = new SqlCommand())
                                            {

                                                Command.Transaction = sqlTransaction;
                                                Command.Connection = myConn;
                                                Command.CommandType = CommandType.Text;
                                                Command.CommandText = "Update Customer  Set Vaseteh = 1  WHERE   (CustomerId=@CustomerId)";
                                    
                                                Command.Parameters.Clear();
                                                Command.Parameters.AddWithValue("@CustomerId", DestCustomerData.CustomerId);
                                                Command.ExecuteNonQuery();



                                            }
                                        }

                                        // The source customer's FirstBedBes is overwritten with
                                        // the destination customer's value. The source row is
                                        // updated; the destination row is not touched.
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update Customer  Set FirstBedBes=@FirstBedBes" +
                                                                     " WHERE   (CustomerId=@CustomerId)";
                                          
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@FirstBedBes", DestCustomerData.FirstBedBes);
                                            myCommand2.Parameters.AddWithValue("@CustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();



                                        }
                                        //آزاد سازی طرف حساب همانه پاک کردن 
                                        //کد تفصیلی قبلی است الرم به انتقال می باشیم
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // From here to the commit, each block repoints one
                                            // column in one table from the source CustomerId to
                                            // the destination CustomerId. Each uses a new command
                                            // bound to the same connection and transaction. Rows
                                            // already holding the destination id are unaffected,
                                            // so the two customers' rows are merged under one id.
                                            myCommand2.CommandText = "Update AndroidInvoice  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();
                                            
                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // Android check rows are keyed by CustomerSourceId
                                            // rather than CustomerId, so this block updates that
                                            // column.
                                            myCommand2.CommandText = "Update AndroidInvoiceCheck  Set CustomerSourceId=@NewCustomerId" +
                                                                     " WHERE   (CustomerSourceId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // Item-level references use VasetehId. The destination
                                            // customer becomes the Vaseteh on every item that
                                            // named the source.
                                            myCommand2.CommandText = "Update AndroidInvoiceItem  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update AndroidVasetehProductPermisions  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // Bank accounts of the source customer move to the
                                            // destination customer in the same transaction.
                                            myCommand2.CommandText = "Update BankAccounts  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update CallerIdLog  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // Check is a reserved word in T-SQL, so the table name
                                            // is bracketed.
                                            myCommand2.CommandText = "Update [Check]  Set CustomerSourceId=@NewCustomerId" +
                                                                     " WHERE   (CustomerSourceId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // A second statement on [Check] covers the
                                            // CustomerDestId column. A check whose source and
                                            // destination were both the old customer ends up with
                                            // both columns pointing to the new one.
                                            myCommand2.CommandText = "Update [Check]  Set CustomerDestId=@NewCustomerId" +
                                                                     " WHERE   (CustomerDestId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update CheckTazmini  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update CustomerRFID  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update ExpenseCenter  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update Ghest  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // GhestZamen holds customer ids in two columns,
                                            // ZamenId here and MoarefId below, so each is
                                            // repointed by its own statement.
                                            myCommand2.CommandText = "Update GhestZamen  Set ZamenId=@NewCustomerId" +
                                                                     " WHERE   (ZamenId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update GhestZamen  Set MoarefId=@NewCustomerId" +
                                                                     " WHERE   (MoarefId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update Invoice  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update InvoiceItem  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update InvoiceVaseteh  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update OldSpeedInvoice  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // OldSpeedInvoice is updated twice, once for
                                            // CustomerId and once for InvoiceVasetehId. The same
                                            // pattern is used for the other SpeedInvoice tables
                                            // below.
                                            myCommand2.CommandText = "Update OldSpeedInvoice  Set InvoiceVasetehId=@NewCustomerId" +
                                                                     " WHERE   (InvoiceVasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update OldSpeedInvoiceVaseteh  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update PreInvoice  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update PreInvoice  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update PreInvoiceResid  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update RemoteOrder  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update Room_Customer  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoice  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoice  Set InvoiceVasetehId=@NewCustomerId" +
                                                                     " WHERE   (InvoiceVasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceDeleted  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceDeleted  Set InvoiceVasetehId=@NewCustomerId" +
                                                                     " WHERE   (InvoiceVasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceDeletedVaseteh  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceEditedDest  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceEditedDest  Set InvoiceVasetehId=@NewCustomerId" +
                                                                     " WHERE   (InvoiceVasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceEditedSource  Set CustomerId=@NewCustomerId" +
                                                                     " WHERE   (CustomerId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceEditedSource  Set InvoiceVasetehId=@NewCustomerId" +
                                                                     " WHERE   (InvoiceVasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceVaseteh  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceVasetehEditedDest  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update SpeedInvoiceVasetehEditedSource  Set VasetehId=@NewCustomerId" +
                                                                     " WHERE   (VasetehId=@OldCustomerId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewCustomerId", DestCustomerData.CustomerId);
                                            myCommand2.Parameters.AddWithValue("@OldCustomerId", SourceCustomerData.CustomerId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        // Commit makes the SanadDetail move and every repointing
                                        // above permanent together. The completion dialog appears
                                        // only after the commit succeeds.
                                        sqlTransaction.Commit();
                                        XtraMessageBox.Show("پایان عملیات");
                                    }
                                    else
                                    {
                                        // On No, the SanadDetail update made before the dialog is
                                        // undone, a cancellation dialog is shown, and the method
                                        // returns.
                                        sqlTransaction.Rollback();
                                        XtraMessageBox.Show("لغو عملیات");
                                        return;
                                    }
                                }
                                else 
                                {
                                    // Non-customer path: after the same style of confirmation,
                                    // tables that store Sarfasl ids are repointed from the source
                                    // account to the destination account.
                                    if (XtraMessageBox.Show("کاربر گرامی : \n\nآیا از ادامه عملیات مطمئن هستید ؟ ", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        // Each account is looked up by concatenating its three
                                        // codes, in the same 3+4+4 layout that CanDeleteOneSarfasl
                                        // slices. For example, "103", "0001" and "0002" give
                                        // "10300010002".
                                        SourceSarfaslData = mySarfaslDA.GetSarfaslByCode(SourceColCode+SourceMoienCode+SourceTafziliCode);
                                        DestSarfaslData = mySarfaslDA.GetSarfaslByCode(DestColCode + DestMoienCode + DestTafziliCode);
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // Each block from here to the commit moves one
                                            // Sarfasl-id column from the source account's
                                            // SarfaslId to the destination's. Every block uses the
                                            // same transaction.
                                            myCommand2.CommandText = "Update Adjustment  Set SarfaslId=@NewSarfaslId" +
                                                                     " WHERE   (SarfaslId=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update BankAccounts  Set HazinehId=@NewSarfaslId" +
                                                                     " WHERE   (HazinehId=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // [Check] again holds two account columns,
                                            // SarfaslSourceId and SarfaslDestId, each updated
                                            // separately.
                                            myCommand2.CommandText = "Update [Check]  Set SarfaslSourceId=@NewSarfaslId" +
                                                                     " WHERE   (SarfaslSourceId=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update [Check]  Set SarfaslDestId=@NewSarfaslId" +
                                                                     " WHERE   (SarfaslDestId=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update Invoice_TolidHazinehSarfasl  Set HazinehSarfaslId=@NewSarfaslId" +
                                                                     " WHERE   (HazinehSarfaslId=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            // InvoiceItem and Product each carry two Sarfasl-id
                                            // columns. Both columns are repointed in each table,
                                            // so the item rows and the product definitions stay on
                                            // the same account.
                                            myCommand2.CommandText = "Update InvoiceItem  Set SarfaslIdForHazinehZayeat=@NewSarfaslId" +
                                                                     " WHERE   (SarfaslIdForHazinehZayeat=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update InvoiceItem  Set SarfaslIdForMasrafi=@NewSarfaslId" +
                                                                     " WHERE   (SarfaslIdForMasrafi=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update Product  Set SarfaslIdForHazinehZayeat=@NewSarfaslId" +
                                                                     " WHERE   (SarfaslIdForHazinehZayeat=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }
                                        using (SqlCommand myCommand2 = new SqlCommand())
                                        {

                                            myCommand2.Transaction = sqlTransaction;
                                            myCommand2.Connection = myConn;
                                            myCommand2.CommandType = CommandType.Text;
                                            myCommand2.CommandText = "Update Product  Set SarfaslIdForMasrafi=@NewSarfaslId" +
                                                                     " WHERE   (SarfaslIdForMasrafi=@OldSarfaslId)";
                                            myCommand2.Parameters.Clear();
                                            myCommand2.Parameters.AddWithValue("@NewSarfaslId", DestSarfaslData.SarfaslId);
                                            myCommand2.Parameters.AddWithValue("@OldSarfaslId", SourceSarfaslData.SarfaslId);
                                            myCommand2.ExecuteNonQuery();

                                        }

                                        // As in the customer branch, the SanadDetail move and the
                                        // Sarfasl-id changes commit together.
                                        sqlTransaction.Commit();
                                        XtraMessageBox.Show("پایان عملیات");
                                    }
                                    else
                                    {
                                        sqlTransaction.Rollback();
                                        XtraMessageBox.Show("لغو عملیات");
                                        return;
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Any SQL error after BeginTransaction, in either branch, rolls
                                // back every statement run so far, including the SanadDetail
                                // update, and then returns.
                                sqlTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                                return;
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        // This outer catch handles failures of Open or BeginTransaction, which
                        // happen before any statement has run.
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }

      
        }

        /// <summary>
        /// For each SanadDetail line with a positive Bed on the given account, compares Bed with
        /// the total price of the checks linked to that line's Sanad. It shows the SanadId when the
        /// amounts differ, and a separate dialog when the Sanad has no checks. Nothing is returned
        /// or written.
        /// </summary>
        public void GetTekrariSarfaslCodeInSanad(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            CheckDA myCheckDA = new CheckDA();
             // Null codes become empty strings, and each single quote is doubled before the value
             // is placed inside quotes. For example, O'x becomes O''x. The text is passed to
             // FindDTO(Criteria), whose base query already joins Sanad.
             string CriteriaSanadDetail = " Where (Bed>0) AND (Col_Code='" + (Col_Code ?? "").Replace("'", "''") + "') AND (Moien_Code='" + (Moien_Code ?? "").Replace("'", "''") + "') AND (Tafzili_Code='" + (Tafzili_Code ?? "").Replace("'", "''") + "')";
            IList<SanadDetailDTO> SanadDetailDTOList = FindDTO(CriteriaSanadDetail);
            for (int i = 0; i < SanadDetailDTOList.Count; i++)
            {
                decimal TotalBed = 0;
                decimal TotalCheck = 0;
                TotalBed = SanadDetailDTOList[i].Bed;

                //آیا سند دارای چک می باشد
                IList<int> ListCheckId = mySanadIndexDA.FindCheckIdForSanad(SanadDetailDTOList[i].SanadId);
                // Check ids come from SanadIndexDA for the whole Sanad. If one Sanad has two
                // matching lines, each line is compared with the same check total.
                if (ListCheckId.Count > 0)
                {
                    for (int j = 0; j < ListCheckId.Count; j++)
                    {
                        int CheckId = 0; ;
                        CheckId = ListCheckId[j];


                        try
                        {
                            // A check that fails to load shows its id and is left out of
                            // TotalCheck. The sum may therefore come out lower and trigger a
                            // mismatch dialog below.
                            CheckDATA myCheckData = myCheckDA.GetByIdByDapper(CheckId);
                            TotalCheck = TotalCheck + myCheckData.Price;
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message + "\nCheckId= " + CheckId.ToString());
                        }
                    }

                    // For example, Bed 500 with checks of 200 and 300 gives 500 and no dialog;
                    // with only the 200 check, the SanadId is shown.
                    if (TotalBed != TotalCheck)
                    {
                        XtraMessageBox.Show("SanadId= " + SanadDetailDTOList[i].SanadId.ToString());
                    }
                }
                else
                {
                    // A Sanad with no linked checks is reported with its id and a Persian note,
                    // and no comparison is made.
                    XtraMessageBox.Show("برای سند " + SanadDetailDTOList[i].SanadId.ToString()+ "\nچکی درج نشده است");
                }

            }

        }
        /// <summary>
        /// Same comparison as GetTekrariSarfaslCodeInSanad, but for lines with a positive Bes on
        /// the given account.
        /// </summary>
        public void GetTekrariSarfaslBesCodeInSanad(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            CheckDA myCheckDA = new CheckDA();
            string CriteriaSanadDetail = " Where (Bes>0) AND (Col_Code='" + (Col_Code ?? "").Replace("'", "''") + "') AND (Moien_Code='" + (Moien_Code ?? "").Replace("'", "''") + "') AND (Tafzili_Code='" + (Tafzili_Code ?? "").Replace("'", "''") + "')";
            IList<SanadDetailDTO> SanadDetailDTOList = FindDTO(CriteriaSanadDetail);
            for (int i = 0; i < SanadDetailDTOList.Count; i++)
            {
                decimal TotalBed = 0;
                decimal TotalCheck = 0;
                // TotalBed here holds the line's Bes amount, and it is compared with the check
                // total exactly as in the Bed version.
                TotalBed = SanadDetailDTOList[i].Bes;

                //آیا سند دارای چک می باشد
                IList<int> ListCheckId = mySanadIndexDA.FindCheckIdForSanad(SanadDetailDTOList[i].SanadId);
                if (ListCheckId.Count > 0)
                {
                    for (int j = 0; j < ListCheckId.Count; j++)
                    {
                        int CheckId = 0; ;
                        CheckId = ListCheckId[j];


                        try
                        {
                            CheckDATA myCheckData = myCheckDA.GetByIdByDapper(CheckId);
                            TotalCheck = TotalCheck + myCheckData.Price;
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message + "\nCheckId= " + CheckId.ToString());
                        }
                    }

                    if (TotalBed != TotalCheck)
                    {
                        XtraMessageBox.Show("SanadId= " + SanadDetailDTOList[i].SanadId.ToString());
                    }
                }
                else
                {
                    XtraMessageBox.Show("برای سند " + SanadDetailDTOList[i].SanadId.ToString() + "\nچکی درج نشده است");
                }

            }

        }
        /// <summary>
        /// Replaces the CommentLine of one SanadDetail row, chosen by SanadDetailId, on its own
        /// connection. An id with no row changes nothing, and errors show a dialog without being
        /// rethrown.
        /// </summary>
        public void UpdateCommentLineAfterSefareshChap(Int64 SanadDetailId,string CommentLine)
        {
            using (SqlConnection myConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"Update SanadDetail  set CommentLine=@CommentLine  where SanadDetailId=@SanadDetailId ";
                    myCommand.Parameters.Clear();

                    // SanadDetailId is passed as Int64, matching the long ids used by GetById and
                    // the DTOs.
                    myCommand.Parameters.AddWithValue("@SanadDetailId", SanadDetailId);
                    myCommand.Parameters.AddWithValue("@CommentLine", CommentLine);
 

                    try
                    {
                        myConn.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }

            }

        }
    }

}
