/*
 * Writes rows into the Sarfasl table and decides whether a row may be removed. The hierarchical
 * Insert uses the code length (3, 7 or 11 characters) to decide how many levels to write. It
 * inserts any missing parent rows passed in as ColSarfasl and MoienSarfasl before the row itself,
 * each on its own connection with IDENTITY_INSERT turned on so the caller's SarfaslId is kept. The
 * other Insert overloads call the InsertToSarfasl stored procedure instead, either on a connection
 * built from _ConSTR or on a command the caller supplies. DeleteBySarfaslCode checks references
 * from bank accounts, products, invoice items and adjustments, then the flag-and-balance rule in
 * CanDeleteBySarfaslCode, then SanadDetail rows, and finally asks the user about similar-code
 * links. Most failures are shown in an XtraMessageBox and become a false or zero result rather
 * than an exception.
 */
using System;




using System.Data.SqlClient;

using System.Data;

using Welvevik.MODEL.DATA;

using Welvevik.WinUI.Forms;

using DevExpress.XtraEditors;


using System.Windows.Forms;



namespace Welvevik.MODEL.DA

{
    public partial class SarfaslDA

    {

        /// <summary>
        /// Writes one account row and, for 7- and 11-character codes, the parent rows above it.
        /// Codes of any other length fall through the switch and return false. Parent inserts are
        /// not tied to the child insert: a parent failure only shows a message (when withMessage is
        /// true) and the child insert still runs. The return value reflects only the last insert.
        /// No transaction spans the steps, so parents already written stay in place if the child
        /// insert fails.
        /// </summary>
        public bool Insert(string connectionString, SarfaslDATA Sarfasl_Data,SarfaslDATA ColSarfasl,SarfaslDATA MoienSarfasl, bool withMessage = true)

        {

            // Stays false unless the final insert of the chosen case succeeds; the parent inserts
            // never set it.
            bool result = false;

            // Nothing is written unless Description is exactly the empty string. String equality
            // with "" is false for null, so a null Description returns false just like a filled
            // one.
            if (Sarfasl_Data.Description == "")

            {



                // The length selects the level: 3 characters for a Col row, 7 for Col plus a
                // 4-character Moien part, and 11 for Col, Moien and a 4-character Tafzili part.
                // For example, a 7-character code such as 1010001 holds 101 and 0001, the same
                // split DeleteBySarfaslCode applies.
                switch (Sarfasl_Data.SarfaslCode.Length)

                {

                    // Top-level code: there is no parent, so only Sarfasl_Data is inserted.
                    case 3:

                        // Each insert opens and disposes its own connection, and the using blocks
                        // close it even when the command throws.
                        using (SqlConnection con2 = new SqlConnection(connectionString))

                        {

                            using (SqlCommand theCommand = new SqlCommand())

                            {

                                theCommand.Connection = con2;

                                theCommand.CommandType = CommandType.Text;

                                // The batch switches IDENTITY_INSERT on, inserts with the explicit
                                // SarfaslId, and switches it off again, so the table stores the
                                // caller's id instead of generating one. The SET statements share
                                // the batch with the insert because the setting only lasts for the
                                // session that issued it.
                                theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +

                                                         "Insert Into Sarfasl " +

                                                         " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +

                                                         " values " +

                                                         " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) \r\n     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                // Every parameter added below must match a placeholder in the
                                // command text by name, or the batch fails when it runs.
                                theCommand.Parameters.Clear();

                                theCommand.Parameters.AddWithValue("@SarfaslId", Sarfasl_Data.SarfaslId);

                                theCommand.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);

                                theCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);

                                theCommand.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);

                                theCommand.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);

                                theCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);

                                theCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);

                                theCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);

                                theCommand.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);

                                // Mandeh is always written as 0 here, whatever Sarfasl_Data.Mandeh
                                // holds. A new row therefore starts with the zero balance that
                                // CanDeleteBySarfaslCode requires for deletion.
                                theCommand.Parameters.AddWithValue("@Mandeh", 0);

                                theCommand.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);

                                theCommand.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);

                                try

                                {



                                    // The connection is opened inside try so that a failed open is
                                    // reported the same way as a failed insert.
                                    con2.Open();

                                    theCommand.ExecuteNonQuery();

                                    // Reached only when ExecuteNonQuery returns without throwing;
                                    // the affected-row count is not checked.
                                    result = true;

                                }

                                catch (Exception ex)

                                {

                                    // With withMessage false the failure is silent. In both cases
                                    // the exception is swallowed and result stays false.
                                    if (withMessage == true)

                                    {

                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);



                                    }



                                }

                            }

                        }

                        break;

                    // Second-level code: the Col parent is written first when needed, then the row
                    // itself.
                    case 7:



                        //inserting col

                        if (IsValidSarfaslId(connectionString, ColSarfasl.SarfaslId, false) == false)

                        {

                            // Parent insert for ColSarfasl, run only when IsValidSarfaslId with
                            // false as its last argument returns false for that SarfaslId. A
                            // failure here is shown or hidden according to withMessage but does
                            // not stop the child insert below.
                            using (SqlConnection con2 = new SqlConnection(connectionString))

                            {

                                using (SqlCommand theCommand = new SqlCommand())

                                {

                                    theCommand.Connection = con2;

                                    theCommand.CommandType = CommandType.Text;

                                    theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +

                                                             "Insert Into Sarfasl " +

                                                             " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +

                                                             " values " +

                                                             " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) \r\n     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                    theCommand.Parameters.Clear();

                                    theCommand.Parameters.AddWithValue("@SarfaslId", ColSarfasl.SarfaslId);

                                    theCommand.Parameters.AddWithValue("@SarfaslName", ColSarfasl.SarfaslName);

                                    theCommand.Parameters.AddWithValue("@SarfaslCode", ColSarfasl.SarfaslCode);

                                    theCommand.Parameters.AddWithValue("@Eccense_GroupId", ColSarfasl.Eccense_GroupId);

                                    theCommand.Parameters.AddWithValue("@GroupsId", ColSarfasl.GroupsId);

                                    theCommand.Parameters.AddWithValue("@Col_Code", ColSarfasl.Col_Code);

                                    theCommand.Parameters.AddWithValue("@Moien_Code", ColSarfasl.Moien_Code);

                                    theCommand.Parameters.AddWithValue("@Tafzili_Code", ColSarfasl.Tafzili_Code);

                                    theCommand.Parameters.AddWithValue("@CanDelete", ColSarfasl.CanDelete);

                                    theCommand.Parameters.AddWithValue("@Mandeh", 0);

                                    theCommand.Parameters.AddWithValue("@ExpenseCenterId", ColSarfasl.ExpenseCenterId);

                                    theCommand.Parameters.AddWithValue("@Description", ColSarfasl.Description);

                                    try

                                    {



                                        con2.Open();

                                        // No result = true here, so the success of the parent does
                                        // not affect the return value.
                                        theCommand.ExecuteNonQuery();

                                    }

                                    catch (Exception ex)

                                    {

                                        if (withMessage == true)

                                        {

                                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);



                                        }



                                    }

                                }

                            }



                        }



                        // Child insert for Sarfasl_Data; it runs whether or not the parent step
                        // above ran or succeeded.
                        using (SqlConnection con2 = new SqlConnection(connectionString))

                        {

                            using (SqlCommand theCommand = new SqlCommand())

                            {

                                theCommand.Connection = con2;

                                theCommand.CommandType = CommandType.Text;

                                theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +

                                                         "Insert Into Sarfasl " +

                                                         " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +

                                                         " values " +

                                                         " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) \r\n     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                theCommand.Parameters.Clear();

                                theCommand.Parameters.AddWithValue("@SarfaslId", Sarfasl_Data.SarfaslId);

                                theCommand.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);

                                theCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);

                                theCommand.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);

                                theCommand.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);

                                theCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);

                                theCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);

                                theCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);

                                theCommand.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);

                                theCommand.Parameters.AddWithValue("@Mandeh", 0);

                                theCommand.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);

                                theCommand.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);

                                try

                                {



                                    con2.Open();

                                    theCommand.ExecuteNonQuery();

                                    // The return value of the 7-character case depends only on
                                    // this insert.
                                    result = true;

                                }

                                catch (Exception ex)

                                {

                                    if (withMessage == true)

                                    {

                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);



                                    }



                                }

                            }

                        }

                        break;

                    // Third-level code: up to two parents, Col and then Moien, are written before
                    // the row itself, each gated separately.
                    case 11:

                        //inserting col

                        if (IsValidSarfaslId(connectionString, ColSarfasl.SarfaslId, false) == false)

                        {

                            // Same Col parent step as in the 7-character case; a failure here does
                            // not stop the Moien or Tafzili steps.
                            using (SqlConnection con2 = new SqlConnection(connectionString))

                            {

                                using (SqlCommand theCommand = new SqlCommand())

                                {

                                    theCommand.Connection = con2;

                                    theCommand.CommandType = CommandType.Text;

                                    theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +

                                                             "Insert Into Sarfasl " +

                                                             " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +

                                                             " values " +

                                                             " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) \r\n     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                    theCommand.Parameters.Clear();

                                    theCommand.Parameters.AddWithValue("@SarfaslId", ColSarfasl.SarfaslId);

                                    theCommand.Parameters.AddWithValue("@SarfaslName", ColSarfasl.SarfaslName);

                                    theCommand.Parameters.AddWithValue("@SarfaslCode", ColSarfasl.SarfaslCode);

                                    theCommand.Parameters.AddWithValue("@Eccense_GroupId", ColSarfasl.Eccense_GroupId);

                                    theCommand.Parameters.AddWithValue("@GroupsId", ColSarfasl.GroupsId);

                                    theCommand.Parameters.AddWithValue("@Col_Code", ColSarfasl.Col_Code);

                                    theCommand.Parameters.AddWithValue("@Moien_Code", ColSarfasl.Moien_Code);

                                    theCommand.Parameters.AddWithValue("@Tafzili_Code", ColSarfasl.Tafzili_Code);

                                    theCommand.Parameters.AddWithValue("@CanDelete", ColSarfasl.CanDelete);

                                    theCommand.Parameters.AddWithValue("@Mandeh", 0);

                                    theCommand.Parameters.AddWithValue("@ExpenseCenterId", ColSarfasl.ExpenseCenterId);

                                    theCommand.Parameters.AddWithValue("@Description", ColSarfasl.Description);

                                    try

                                    {



                                        con2.Open();

                                        theCommand.ExecuteNonQuery();

                                    }

                                    catch (Exception ex)

                                    {

                                        if (withMessage == true)

                                        {

                                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);



                                        }



                                    }

                                }

                            }



                        }



                        //inserting Moien

                        if (IsValidSarfaslId(connectionString, MoienSarfasl.SarfaslId, false) == false)

                        {

                            // The Moien parent insert has its own IsValidSarfaslId gate. An
                            // existing Col row therefore does not stop a missing Moien row from
                            // being written, and an existing Moien row does not stop a missing Col
                            // row.
                            using (SqlConnection con2 = new SqlConnection(connectionString))

                            {

                                using (SqlCommand theCommand = new SqlCommand())

                                {

                                    theCommand.Connection = con2;

                                    theCommand.CommandType = CommandType.Text;

                                    theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +

                                                             "Insert Into Sarfasl " +

                                                             " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +

                                                             " values " +

                                                             " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) \r\n     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                    theCommand.Parameters.Clear();

                                    theCommand.Parameters.AddWithValue("@SarfaslId", MoienSarfasl.SarfaslId);

                                    theCommand.Parameters.AddWithValue("@SarfaslName", MoienSarfasl.SarfaslName);

                                    theCommand.Parameters.AddWithValue("@SarfaslCode", MoienSarfasl.SarfaslCode);

                                    theCommand.Parameters.AddWithValue("@Eccense_GroupId", MoienSarfasl.Eccense_GroupId);

                                    theCommand.Parameters.AddWithValue("@GroupsId", MoienSarfasl.GroupsId);

                                    theCommand.Parameters.AddWithValue("@Col_Code", MoienSarfasl.Col_Code);

                                    theCommand.Parameters.AddWithValue("@Moien_Code", MoienSarfasl.Moien_Code);

                                    theCommand.Parameters.AddWithValue("@Tafzili_Code", MoienSarfasl.Tafzili_Code);

                                    theCommand.Parameters.AddWithValue("@CanDelete", MoienSarfasl.CanDelete);

                                    theCommand.Parameters.AddWithValue("@Mandeh", 0);

                                    theCommand.Parameters.AddWithValue("@ExpenseCenterId", MoienSarfasl.ExpenseCenterId);

                                    theCommand.Parameters.AddWithValue("@Description", MoienSarfasl.Description);

                                    try

                                    {



                                        con2.Open();

                                        theCommand.ExecuteNonQuery();

                                    }

                                    catch (Exception ex)

                                    {

                                        if (withMessage == true)

                                        {

                                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);



                                        }



                                    }

                                }

                            }



                        }



                        //inserting tafzili

                        using (SqlConnection con2 = new SqlConnection(connectionString))

                        {

                            // The Tafzili row for Sarfasl_Data is written last, after both parent
                            // steps have had their turn.
                            using (SqlCommand theCommand = new SqlCommand())

                            {

                                theCommand.Connection = con2;

                                theCommand.CommandType = CommandType.Text;

                                theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +

                                                         "Insert Into Sarfasl " +

                                                         " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +

                                                         " values " +

                                                         " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) \r\n     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                theCommand.Parameters.Clear();

                                theCommand.Parameters.AddWithValue("@SarfaslId", Sarfasl_Data.SarfaslId);

                                theCommand.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);

                                theCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);

                                theCommand.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);

                                theCommand.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);

                                theCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);

                                theCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);

                                theCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);

                                theCommand.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);

                                theCommand.Parameters.AddWithValue("@Mandeh", 0);

                                theCommand.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);

                                theCommand.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);

                                try

                                {



                                    con2.Open();

                                    theCommand.ExecuteNonQuery();

                                    // The return value of the 11-character case comes from this
                                    // insert alone.
                                    result = true;

                                }

                                catch (Exception ex)

                                {

                                    if (withMessage == true)

                                    {

                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);



                                    }



                                }

                            }

                        }

                        break;

                }



            }

            // False for a non-empty or null Description, for any code length other than 3, 7 or
            // 11, and when the last insert of the case failed.
            return result;



        }





        /// <summary>
        /// Inserts only Sarfasl_Data with its explicit SarfaslId, with no parent handling and no
        /// Description gate. Returns true when the insert runs without throwing. On failure it
        /// shows the message only if withMessage is true and returns false.
        /// </summary>
        public bool InsertJustOneSarfasl(string connectionString, SarfaslDATA Sarfasl_Data, bool withMessage)

        {

            bool result = false;

            using (SqlConnection con2 = new SqlConnection(connectionString))

            {

                using (SqlCommand theCommand = new SqlCommand())

                {

                    theCommand.Connection = con2;

                    theCommand.CommandType = CommandType.Text;

                    // Same IDENTITY_INSERT batch as the hierarchical Insert, so the row keeps the
                    // caller's SarfaslId.
                    theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +

                                             "Insert Into Sarfasl " +

                                             " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +

                                             " values " +

                                             " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) \r\n     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SarfaslId", Sarfasl_Data.SarfaslId);

                    theCommand.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);

                    theCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);

                    theCommand.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);

                    theCommand.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);

                    theCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);

                    theCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);

                    theCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);

                    theCommand.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);

                    // The balance is forced to 0 here as well, regardless of the data object.
                    theCommand.Parameters.AddWithValue("@Mandeh", 0);

                    theCommand.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);

                    theCommand.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);

                    try

                    {



                        con2.Open();

                        theCommand.ExecuteNonQuery();

                        result = true;

                    }

                    catch (Exception ex)

                    {

                        if (withMessage == true)

                        {

                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);



                        }



                    }

                }

            }

            return result;

        }

        /// <summary>
        /// Inserts through the InsertToSarfasl stored procedure on a connection built from the
        /// _ConSTR field. No SarfaslId is passed, and Mandeh is taken from the data object rather
        /// than forced to 0. Returns the first column of the first row the procedure yields,
        /// converted to int, or 0 when the call fails.
        /// </summary>
        public int Insert(SarfaslDATA Sarfasl_Data)

        {

            int result = 0;

            using (SqlConnection _con = new SqlConnection(_ConSTR))

            {

                using (SqlCommand theCommand = new SqlCommand())

                {

                    theCommand.Connection = _con;

                    theCommand.CommandType = CommandType.StoredProcedure;

                    theCommand.CommandText = "InsertToSarfasl";



                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);

                    theCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);

                    theCommand.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);

                    theCommand.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);

                    theCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);

                    theCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);

                    theCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);

                    theCommand.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);

                    theCommand.Parameters.AddWithValue("@Mandeh", Sarfasl_Data.Mandeh);

                    theCommand.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);

                    theCommand.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);

                    try

                    {



                        _con.Open();

                        // ExecuteScalar returns null when the procedure yields no rows, and
                        // Convert.ToInt32(null) gives 0. A DBNull value makes the conversion
                        // throw, which the catch turns into a dialog and a 0 result, so a returned
                        // 0 covers both outcomes.
                        result = System.Convert.ToInt32(theCommand.ExecuteScalar());

                    }

                    catch (Exception ex)

                    {



                        // Shown unconditionally, because this overload has no withMessage switch.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);





                    }

                }

            }

            return result;

        }



        /// <summary>
        /// Runs InsertToSarfasl on a command the caller owns, so the connection, its open state and
        /// any transaction come from the caller. CommandType, CommandText and the parameter list
        /// are overwritten, so anything set on the command before is replaced. Exceptions are not
        /// caught here and propagate to the caller.
        /// </summary>
        public void Insert(SarfaslDATA Sarfasl_Data, SqlCommand theCommand)

        {

            theCommand.CommandType = CommandType.StoredProcedure;

            theCommand.CommandText = "InsertToSarfasl";



            // Clear matters here because the caller may reuse the command. Without it, a second
            // call would add parameters with names already present in the collection.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);

            theCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);

            theCommand.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);

            theCommand.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);

            theCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);

            theCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);

            theCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);

            theCommand.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);

            theCommand.Parameters.AddWithValue("@Mandeh", Sarfasl_Data.Mandeh);

            theCommand.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);

            theCommand.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);



            // Whatever the procedure returns is discarded; no id is read back here.
            theCommand.ExecuteNonQuery();

        }



        /// <summary>

        /// شرایط حذف یک کد را از جدول حساب ها برمی گرداند

        /// </summary>

        public bool CanDeleteBySarfaslCode(string Sarfasl_Code)

        {

            // Deletion is allowed only when the row's CanDelete flag is true, the child-level
            // check passes, and the balance is zero. A positive or negative Mandeh blocks
            // deletion.
            bool result = false;

            // Starts at 0, so when the lookup fails the final balance check does not change
            // anything; result is already false in that case.
            decimal Mandeh;

            Mandeh = new decimal();

            using (SqlConnection _con = new SqlConnection(_ConSTR))

            {

                using (SqlCommand theCommand = new SqlCommand())

                {

                    theCommand.Connection = _con;

                    theCommand.CommandType = CommandType.Text;

                    // Reads the flag and balance of the row with this exact code; only the first
                    // returned row is used.
                    theCommand.CommandText = "SELECT     CanDelete ,Mandeh" +

                                            "  FROM         Sarfasl" +

                                            "  WHERE     (SarfaslCode = @SarfaslCode)";



                    theCommand.Parameters.Clear();

                    // A null code is sent as DBNull. SarfaslCode = NULL matches no row, so the
                    // read below fails and the method returns false without touching
                    // Sarfasl_Code.Length.
                    theCommand.Parameters.AddWithValue("@SarfaslCode", (object)Sarfasl_Code ?? DBNull.Value);

                    try

                    {

                        _con.Open();



                        using (SqlDataReader reader = theCommand.ExecuteReader())

                        {



                            // The return value of Read is not checked. When no row matches, the
                            // column access below throws, the catch shows the message, and result
                            // stays false.
                            reader.Read();

                            // The flag is converted through its string form, so Convert.ToBoolean
                            // needs text such as True or False. A DBNull flag becomes an empty
                            // string, which throws into the catch.
                            result = System.Convert.ToBoolean(reader["CanDelete"].ToString());

                            // Read after result is set, so if only this conversion throws, result
                            // keeps the flag value and Mandeh stays 0.
                            Mandeh = System.Convert.ToDecimal(reader["Mandeh"]);

                        }

                    }

                    catch (Exception ex)

                    {



                        // This dialog uses the default caption and buttons and is always shown.
                        XtraMessageBox.Show(ex.Message);

                    }

                }

            }

            // The child-level checks run only when the row's own flag allows deletion.
            if (result == true)

            {

                // A 3-character code is a Col row and a 7-character code a Moien row, and each
                // gets its child check from CanDeleteCol or CanDeleteMoien. An 11-character code
                // has no extra check here and depends on the flag and balance alone.
                if (Sarfasl_Code.Length == 3)

                {

                    result = CanDeleteCol(Sarfasl_Code);

                }

                else if (Sarfasl_Code.Length == 7)

                {

                    // Splits the 7-character code into its 3-character Col part and 4-character
                    // Moien part; for example, 1010001 becomes 101 and 0001.
                    result = CanDeleteMoien(Sarfasl_Code.Substring(0, 3), Sarfasl_Code.Substring(3, 4));

                }

            }

            // This check runs last, so a non-zero balance overrides every earlier true.
            if (Mandeh != 0)

            {

                result = false;

            }

            


            return result;



        }



        /// <summary>

        /// حذف یک کد ر ا از جدول حس بها برمی گرداند

        /// </summary>

        public bool DeleteBySarfaslCode(string Sarfasl_Code)

        {

            // The method runs no DELETE on the Sarfasl table itself. It returns true only when
            // every check below passes and, for a linked 11-character code, the user confirms; by
            // then the similar-code link has already been removed. Every early return gives false.
            bool result = false;

            // Loaded first because the reference checks filter other tables by the row's SarfaslId
            // rather than by its code.
            SarfaslDATA SarfaslData = GetSarfaslByCode(Sarfasl_Code);

            // Each check below returns false as soon as another table still refers to this
            // SarfaslId. They run before the flag, balance and SanadDetail checks, so a referenced
            // row is refused without querying those.
            BankAccountsDA BankAccounts_DA = new BankAccountsDA();



            // حذف بودن حسا بانک یا تنخواه



            if (BankAccounts_DA.FindDTO(" Where HazinehId=" + SarfaslData.SarfaslId).Count > 0)

            {

                return false;

            }



            // One ProductDA instance serves the three product column checks below.
            ProductDA Product_DA = new ProductDA();



            //حذف بودن کالا یا خدمت



            if (Product_DA.FindDTO(" Where SarfaslIdForKhadamat=" + SarfaslData.SarfaslId).Count > 0)

            {

                return false;

            }

            //حذف بودن قلم هزینه مصرفی کالا



            if (Product_DA.FindDTO(" Where SarfaslIdForMasrafi=" + SarfaslData.SarfaslId).Count > 0)

            {

                return false;

            }

            //حذف بودن قلم هزینه جاری کالا

            if (Product_DA.FindDTO(" Where SarfaslIdForHazinehZayeat=" + SarfaslData.SarfaslId).Count > 0)

            {

                return false;

            }



            // Invoice items are checked on two columns, SarfaslIdForHazinehZayeat and
            // SarfaslIdForMasrafi.
            InvoiceItemDA InvoiceItem_DA = new InvoiceItemDA();

            //حذف بودن قلم هزینه جاری هزینه های اداری



            if (InvoiceItem_DA.FindDATA(" Where SarfaslIdForHazinehZayeat=" + SarfaslData.SarfaslId).Count > 0)

            {

                return false;

            }

            //حذف بودن قلم هزینه مصرفی هزینه های اداری





            if (InvoiceItem_DA.FindDATA(" Where SarfaslIdForMasrafi=" + SarfaslData.SarfaslId).Count > 0)

            {

                return false;

            }



            AdjustmentDA Adjustment_DA = new AdjustmentDA();

            // The adjustment lookup goes through a Dapper-based finder, and its filter qualifies
            // the column with the table name.
            if (Adjustment_DA.FindDTOByDapper(" Where dbo.Adjustment.SarfaslId=" + SarfaslData.SarfaslId).Count > 0)

            {

                return false;

            }



            // The reference checks passed. Now the row's CanDelete flag, its child check and a
            // zero balance are required before journal rows are examined.
            if (CanDeleteBySarfaslCode(Sarfasl_Code) == true)

            {

                // Starts false, so a failed SanadDetail query counts as not deletable.
                bool CanDeleteSarfasl = false;

                // Splits the code into its levels, and parts a shorter code lacks stay empty. For
                // example, 10100010005 gives 101, 0001 and 0005, while 1010001 gives 101, 0001 and
                // an empty Tafzili part. A 3-character code therefore searches for rows with empty
                // Moien_Code and Tafzili_Code.
                string ColCode = Sarfasl_Code.Substring(0, 3);

                string MoienCode = "";

                string TafziliCode = "";



                if (Sarfasl_Code.Length > 3)

                {

                    MoienCode = Sarfasl_Code.Substring(3, 4);

                }



                if (Sarfasl_Code.Length > 7)

                {

                    TafziliCode = Sarfasl_Code.Substring(7, 4);

                }



                using (SqlConnection _con = new SqlConnection(_ConSTR))

                {

                    using (SqlCommand theCommand = new SqlCommand())

                    {

                        theCommand.Connection = _con;

                        theCommand.CommandType = CommandType.Text;

                        // Looks for any SanadDetail row with exactly this Col, Moien and Tafzili
                        // combination; a single such row is enough to refuse deletion.
                        theCommand.CommandText = "SELECT  * " +

                                                "  FROM SanadDetail" +

                                                "  WHERE (Col_Code = @ColCode) AND (Moien_Code = @MoienCode) AND (Tafzili_Code = @TafziliCode)";



                        theCommand.Parameters.Clear();

                        theCommand.Parameters.AddWithValue("@ColCode", ColCode);

                        theCommand.Parameters.AddWithValue("@MoienCode", MoienCode);

                        theCommand.Parameters.AddWithValue("@TafziliCode", TafziliCode);

                        try

                        {

                            _con.Open();



                            using (SqlDataReader reader = theCommand.ExecuteReader())

                            {



                                // HasRows reports whether the query returned any row regardless of
                                // this Read call, so the Read only advances the reader.
                                reader.Read();



                                if (reader.HasRows)

                                {

                                    CanDeleteSarfasl = false;

                                }

                                else

                                {

                                    CanDeleteSarfasl = true;

                                }



                            }



                        }

                        catch (Exception ex)

                        {

                            // A failed query is treated as not deletable, and the error is shown
                            // to the user.
                            CanDeleteSarfasl = false;

                            XtraMessageBox.Show(ex.Message);

                        }

                    }

                }





                // The similar-code step runs only when all of these hold: every earlier check
                // passed, the code has 11 characters, and _Kit contains SimilarSarfasl at a
                // position after its first character, since IndexOf must be greater than 0.
                if (CanDeleteSarfasl == true && SplashForm._Kit.IndexOf("SimilarSarfasl") > 0 && Sarfasl_Code.Length == 11)

                {

                    // Same 3/4/4 split as above, repeated for this branch.
                    string Col_Code = Sarfasl_Code.Substring(0, 3);

                    string Moien_Code = Sarfasl_Code.Substring(3, 4);

                    string Tafzili_Code = Sarfasl_Code.Substring(7, 4);



                    SilmilarSarfaslCodeDA SilmilarSarfaslCodeDA = new SilmilarSarfaslCodeDA();

                    // A null result means the code has no similar-code link, and the earlier
                    // verdict stands unchanged.
                    SilmilarSarfaslCodeDATA SilmilarSarfaslCodeDATA = SilmilarSarfaslCodeDA.FindSourceSarfasl(Col_Code, Moien_Code, Tafzili_Code);



                    if (SilmilarSarfaslCodeDATA != null)

                    {

                        // Concatenating the three source parts and comparing them with this code's
                        // parts tells whether this code is itself the source of a link or a member
                        // linked to another source.
                        if (SilmilarSarfaslCodeDATA.SourceCol_Code + SilmilarSarfaslCodeDATA.SourceMoien_Code + SilmilarSarfaslCodeDATA.SourceTafzili_Code == Col_Code + Moien_Code + Tafzili_Code)

                        {



                            // This code is a source. Yes removes its source link through
                            // DeleteSourceSarfaslCode and keeps the verdict true; No turns it to
                            // false. The removal happens here, before the caller acts on the
                            // returned value.
                            if (XtraMessageBox.Show("کاربر گرامی : \n\nسرفصل انتخاب شده ،  قبلا بعنوان سرفصل مرجع انتخاب شده است \nآیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                            {

                                SilmilarSarfaslCodeDA.DeleteSourceSarfaslCode(Col_Code, Moien_Code, Tafzili_Code);



                            }

                            else

                            {

                                CanDeleteSarfasl = false;

                            }

                        }

                        else

                        {

                            // This code is linked to a different source, whose row is loaded so
                            // that its code and name can appear in the question.
                            SarfaslDATA SourceSarfaslData = GetSarfaslByCode(SilmilarSarfaslCodeDATA.SourceCol_Code + SilmilarSarfaslCodeDATA.SourceMoien_Code + SilmilarSarfaslCodeDATA.SourceTafzili_Code);



                            if (XtraMessageBox.Show("کاربر گرامی : \n\nسرفصل انتخاب شده، قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر ، انتخاب شده است \n\nسرفصل مرجع : \nکد حساب : " + SourceSarfaslData.SarfaslCode + "\nعنوان حساب : " + SourceSarfaslData.SarfaslName + "\n\nآیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                            {

                                // Yes removes only this code's link entry through Delete; No
                                // refuses deletion.
                                SilmilarSarfaslCodeDA.Delete(Col_Code, Moien_Code, Tafzili_Code);

                            }

                            else

                            {

                                CanDeleteSarfasl = false;

                            }

                        }



                    }



                }



                // The assignment to result only mirrors the value being returned.
                return result = CanDeleteSarfasl;

            }

            else

            {

                // CanDeleteBySarfaslCode refused deletion, through the flag, a child check or a
                // non-zero balance, or its lookup failed.
                return result = false;

            }

        }

    }

}
