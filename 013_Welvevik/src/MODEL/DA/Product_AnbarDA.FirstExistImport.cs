/*
 * Rewrites the FirstExist quantities of Product_Anbar rows and the FirstPurchasePrice of products,
 * then rebuilds the detail lines of the Sanad records with ids 1 and 2 so that their totals follow
 * the new stock value. It also offers three read queries that aggregate InvoiceItem figures per
 * product. EdittingFirstExist replaces each row's FirstExist, while AddingFirstExist adds to it.
 * Both then run the same rebuild inside one SqlTransaction on a single SqlCommand, which is passed
 * to SanadDetailDA.Delete, SanadDetailDA.Insert and SumAvvaleDroreh so that every statement shares
 * the transaction. The order matters: product rows are updated first, SumAvvaleDroreh then reads
 * those updated values through the same command, and record 1's grand total feeds the balancing
 * lines of record 2. The Find methods each open their own connection, splice the caller's Criteria
 * and OrderSTR text into a UNION ALL query, and show errors in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;


namespace Welvevik.MODEL.DA
{

    public partial class Product_AnbarDA 
    {



        /// <summary>
        /// Sets each listed Product_Anbar row's FirstExist to the given value, shifts Exist by the
        /// difference, stores FirstPurchasePrice on the product, and then rebuilds the detail lines
        /// of records 1 and 2. It returns true only when the transaction commits. A null list
        /// throws inside the transaction and is rolled back. An empty list skips the row updates
        /// but still rebuilds both records.
        /// </summary>
        public bool EdittingFirstExist(IList<ProductFromTextfileForAvvaleDorehDTO> myList)
        {
            bool result = false;

            // SanadDA reads the two records. SanadDetailDA deletes and inserts their lines through
            // the shared command, which is how it joins the transaction opened below.
            SanadDA sanadDA = new SanadDA();
            SanadDetailDA sanadDetailDA = new SanadDetailDA();
            Product_AnbarDA product_AnbarDA = new Product_AnbarDA();
            ProductDA productDA = new ProductDA();

            // Both ids are fixed, so every call rebuilds the same two records.
            int firstSanadId = 1;//avvale doreh
            int secondSanadId = 2;

            // Both records are read before the connection below opens, so their lines come from
            // outside the transaction and serve as the template for the rebuilt lines.
            SanadDATA firstSanadDetailDATA = sanadDA.GetById(firstSanadId);
            SanadDATA secondSanadDATA = sanadDA.GetById(secondSanadId);


            // If either record is missing, nothing is written: a message box is shown and false is
            // returned before any connection is opened.
            if (firstSanadDetailDATA == null || secondSanadDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
                return result;
            }

            // The rebuilt lines of each record are collected in these objects and inserted only
            // after all of them have been built.
            SanadDATA theFirstNewSanadDATA = new SanadDATA();

            SanadDATA thesecondNewSanadNewSanadDATA = new SanadDATA();


            // One connection and one command carry every statement of the method, so the row
            // updates, the sum query and the detail deletes and inserts all run in the same
            // transaction.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = theConnection;
                    cmd.CommandType = CommandType.Text;

                    // This outer try catches failures of Open or BeginTransaction, and anything
                    // thrown by Rollback itself. It only shows the message and leaves result
                    // false.
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            // Every command run on this connection must carry this transaction,
                            // because SqlClient refuses to execute a command on a connection with
                            // a pending local transaction unless the command's Transaction is set.
                            cmd.Transaction = theTransaction;

                            try
                            {



                                // Every listed row is written before any record work, so the sum
                                // taken later reflects all of them.
                                for (int i = 0; i < myList.Count; i++)
                                {
                                    // A value that Convert cannot turn into a number throws here,
                                    // which rolls back every row already updated in this loop.
                                    int anbarId = Convert.ToInt32(myList[i].AnbarId);
                                    int productId = Convert.ToInt32(myList[i].ProductId);
                                    decimal firstExist = Convert.ToDecimal(myList[i].FirstExist);
                                    decimal firstPurchasePrice = Convert.ToDecimal(myList[i].FirstPurchasePrice);

                                    // Exist moves by the change in FirstExist. With Exist 50,
                                    // stored FirstExist 10 and a new value of 15, Exist becomes 50
                                    // - 10 + 15 = 55 and FirstExist becomes 15. ISNULL treats
                                    // missing values as 0. A duplicate pair in the list ends with
                                    // its last value, because each pass subtracts what the
                                    // previous pass wrote. A pair with no matching row changes
                                    // nothing and raises no error.
                                    cmd.CommandText = "update Product_Anbar  Set Exist=ISNULL(Exist,0)-ISNULL(FirstExist,0)+@FirstExist,FirstExist=@FirstExist  Where AnbarId=@AnbarId AND ProductId=@ProductId";
                                    // Parameters are cleared before each statement because the
                                    // same command object is reused for every query in the
                                    // transaction.
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@FirstExist", firstExist);
                                    cmd.Parameters.AddWithValue("@AnbarId", anbarId);
                                    cmd.Parameters.AddWithValue("@ProductId", productId);
                                    cmd.ExecuteNonQuery();



                                    // FirstPurchasePrice is stored per product, not per
                                    // Product_Anbar row, so when one product appears under several
                                    // AnbarId values the last listed price is the one kept.
                                    cmd.CommandText = "update Product  Set FirstPurchasePrice=@FirstPurchasePrice  Where ProductId=@ProductId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@FirstPurchasePrice", firstPurchasePrice);
                                    cmd.Parameters.AddWithValue("@ProductId", productId);
                                    cmd.ExecuteNonQuery();



                                }


                                // The old detail lines of both records are deleted before the new
                                // ones are inserted. The in-memory copies read earlier are the
                                // only source for the lines that are carried over, and a rollback
                                // restores the deleted lines.
                                sanadDetailDA.Delete(firstSanadId, cmd);
                                sanadDetailDA.Delete(secondSanadId, cmd);




                                // totalNewAnbar accumulates the Bed of every line placed in the
                                // new record 1. It becomes the Bes of record 1's closing 005 line
                                // and the Bed of record 2's 005 line.
                                SanadDetailDATA firstNewSanadDataAnbar = new SanadDetailDATA();
                                decimal totalNewAnbar = 0;
                                // Lines with Col_Code 104 and Moien_Code 0001 are copied with Bed
                                // kept and Bes forced to 0. Running this loop before the 0002 loop
                                // puts all 0001 lines ahead of the 0002 lines, whatever their
                                // stored order.
                                for (int f = 0; f < firstSanadDetailDATA.SanadDetails.Count; f++)
                                {
                                    if (firstSanadDetailDATA.SanadDetails[f].Col_Code == "104" && firstSanadDetailDATA.SanadDetails[f].Moien_Code == "0001")
                                    {
                                        firstNewSanadDataAnbar = new SanadDetailDATA();
                                        firstNewSanadDataAnbar.SanadId = firstSanadId;
                                        firstNewSanadDataAnbar.Col_Code = firstSanadDetailDATA.SanadDetails[f].Col_Code;
                                        firstNewSanadDataAnbar.Moien_Code = firstSanadDetailDATA.SanadDetails[f].Moien_Code;
                                        firstNewSanadDataAnbar.Tafzili_Code = firstSanadDetailDATA.SanadDetails[f].Tafzili_Code;
                                        firstNewSanadDataAnbar.Bed = firstSanadDetailDATA.SanadDetails[f].Bed;
                                        firstNewSanadDataAnbar.Bes = 0;
                                        firstNewSanadDataAnbar.CommentLine = firstSanadDetailDATA.SanadDetails[f].CommentLine;
                                        theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAnbar);
                                        totalNewAnbar = totalNewAnbar + firstNewSanadDataAnbar.Bed;
                                    }
                                }

                                // Second pass, for Col_Code 104 lines with Moien_Code 0002,
                                // treated the same way. Lines with Col_Code 104 and any other
                                // Moien_Code are copied neither here nor by the catch-all loop
                                // below, so they drop out of the rebuilt record.
                                for (int t = 0; t < firstSanadDetailDATA.SanadDetails.Count; t++)
                                {
                                    if (firstSanadDetailDATA.SanadDetails[t].Col_Code == "104" && firstSanadDetailDATA.SanadDetails[t].Moien_Code == "0002")
                                    {
                                        firstNewSanadDataAnbar = new SanadDetailDATA();
                                        firstNewSanadDataAnbar.SanadId = firstSanadId;
                                        firstNewSanadDataAnbar.Col_Code = firstSanadDetailDATA.SanadDetails[t].Col_Code;
                                        firstNewSanadDataAnbar.Moien_Code = firstSanadDetailDATA.SanadDetails[t].Moien_Code;
                                        firstNewSanadDataAnbar.Tafzili_Code = firstSanadDetailDATA.SanadDetails[t].Tafzili_Code;
                                        firstNewSanadDataAnbar.Bed = firstSanadDetailDATA.SanadDetails[t].Bed;
                                        firstNewSanadDataAnbar.Bes = 0;
                                        firstNewSanadDataAnbar.CommentLine = firstSanadDetailDATA.SanadDetails[t].CommentLine;
                                        theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAnbar);
                                        totalNewAnbar = totalNewAnbar + firstNewSanadDataAnbar.Bed;
                                    }
                                }

                                // Any previous 106 lines are replaced by this single line, whose
                                // Bed is the rounded sum computed from the rows just updated.
                                SanadDetailDATA firstNewSanadDataAmval = new SanadDetailDATA();
                                firstNewSanadDataAmval.SanadId = firstSanadId;
                                firstNewSanadDataAmval.Col_Code = "106";
                                firstNewSanadDataAmval.Moien_Code = "";
                                firstNewSanadDataAmval.Tafzili_Code = "";
                                // SumAvvaleDroreh runs through the same command and transaction,
                                // so it sees the FirstExist and FirstPurchasePrice values written
                                // in the loop above; called before that loop, it would price the
                                // old quantities. It also overwrites CommandText and clears the
                                // parameters on cmd.
                                firstNewSanadDataAmval.Bed = SumAvvaleDroreh(cmd);
                                firstNewSanadDataAmval.Bes = 0;
                                firstNewSanadDataAmval.CommentLine = "سند افتتاحیه - اصلاحی";
                                theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAmval);
                                totalNewAnbar = totalNewAnbar + firstNewSanadDataAmval.Bed;


                                // All remaining lines except those with Col_Code 104, 106 and 005
                                // are carried over. Only their Bed is added to the total.
                                for (int f = 0; f < firstSanadDetailDATA.SanadDetails.Count; f++)
                                {
                                    if (firstSanadDetailDATA.SanadDetails[f].Col_Code != "104" && firstSanadDetailDATA.SanadDetails[f].Col_Code != "106" && firstSanadDetailDATA.SanadDetails[f].Col_Code != "005")
                                    {
                                        // The original line object is reused rather than copied,
                                        // so it keeps the SanadId, Bes and other values it was
                                        // read with.
                                        theFirstNewSanadDATA.SanadDetails.Add(firstSanadDetailDATA.SanadDetails[f]);
                                        totalNewAnbar = totalNewAnbar + firstSanadDetailDATA.SanadDetails[f].Bed;
                                    }
                                }


                                // The closing 005 line carries the total as Bes. For example, a
                                // 0001 line with Bed 300, a 0002 line with Bed 200, a sum of 1000
                                // and one other line with Bed 50 give totalNewAnbar 1550, so this
                                // line gets Bes 1550.
                                firstNewSanadDataAnbar = new SanadDetailDATA();
                                firstNewSanadDataAnbar.SanadId = firstSanadId;
                                firstNewSanadDataAnbar.Col_Code = "005";
                                firstNewSanadDataAnbar.Moien_Code = "";
                                firstNewSanadDataAnbar.Tafzili_Code = "";
                                firstNewSanadDataAnbar.Bed = 0;
                                firstNewSanadDataAnbar.Bes = totalNewAnbar;
                                firstNewSanadDataAnbar.CommentLine = "سند افتتاحیه";
                                theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAnbar);




                                // Lines are inserted in list order through the shared command. A
                                // failure on any insert also rolls back the deletes and the
                                // product updates.
                                for (int i = 0; i < theFirstNewSanadDATA.SanadDetails.Count; i++)
                                {
                                    sanadDetailDA.Insert(theFirstNewSanadDATA.SanadDetails[i], cmd);
                                }











                                // Record 2 is rebuilt the same way but on the Bes side. Lines with
                                // Col_Code 402 are copied with Bed zeroed and Bes kept, and
                                // totalNewAnbarFor2 collects their Bes.
                                SanadDetailDATA secondNewSanadDataAnbar = new SanadDetailDATA();
                                decimal totalNewAnbarFor2 = 0;
                                for (int f = 0; f < secondSanadDATA.SanadDetails.Count; f++)
                                {
                                    if (secondSanadDATA.SanadDetails[f].Col_Code == "402")
                                    {
                                        secondNewSanadDataAnbar = new SanadDetailDATA();
                                        secondNewSanadDataAnbar.SanadId = secondSanadId;
                                        secondNewSanadDataAnbar.Col_Code = secondSanadDATA.SanadDetails[f].Col_Code;
                                        secondNewSanadDataAnbar.Moien_Code = secondSanadDATA.SanadDetails[f].Moien_Code;
                                        secondNewSanadDataAnbar.Tafzili_Code = secondSanadDATA.SanadDetails[f].Tafzili_Code;
                                        secondNewSanadDataAnbar.Bed = 0;
                                        secondNewSanadDataAnbar.Bes = secondSanadDATA.SanadDetails[f].Bes;
                                        secondNewSanadDataAnbar.CommentLine = secondSanadDATA.SanadDetails[f].CommentLine;
                                        thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondNewSanadDataAnbar);

                                        totalNewAnbarFor2 = totalNewAnbarFor2 + secondNewSanadDataAnbar.Bes;
                                    }
                                }
                                // Lines other than 402, 506 and 005 are reused unchanged and only
                                // their Bes is added. The old 506 and 005 lines are replaced by
                                // the two lines built below.
                                for (int f = 0; f < secondSanadDATA.SanadDetails.Count; f++)
                                {
                                    if (secondSanadDATA.SanadDetails[f].Col_Code != "402" && secondSanadDATA.SanadDetails[f].Col_Code != "506" && secondSanadDATA.SanadDetails[f].Col_Code != "005")
                                    {
                                        thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondSanadDATA.SanadDetails[f]);
                                        totalNewAnbarFor2 = totalNewAnbarFor2 + secondSanadDATA.SanadDetails[f].Bes;
                                    }
                                }

                                // The 506 line absorbs the gap between record 1's total and record
                                // 2's Bes total.
                                SanadDetailDATA secondNewSanadDataAmval = new SanadDetailDATA();
                                secondNewSanadDataAmval.SanadId = secondSanadId;
                                secondNewSanadDataAmval.Col_Code = "506";
                                secondNewSanadDataAmval.Moien_Code = "";
                                secondNewSanadDataAmval.Tafzili_Code = "";

                                // With totalNewAnbar 1550 and totalNewAnbarFor2 1200, the 506 line
                                // gets Bes 350. With 1700 instead, it gets Bed 150. When both
                                // totals are equal, the else branch yields a 506 line with Bed 0
                                // and Bes 0, which is still inserted.
                                if (totalNewAnbar > totalNewAnbarFor2)
                                {
                                    secondNewSanadDataAmval.Bed = 0;
                                    secondNewSanadDataAmval.Bes = totalNewAnbar - totalNewAnbarFor2;

                                }
                                else
                                {
                                    secondNewSanadDataAmval.Bed = totalNewAnbarFor2 - totalNewAnbar;
                                    secondNewSanadDataAmval.Bes = 0;

                                }


                                secondNewSanadDataAmval.CommentLine = "سند افتتاحیه";
                                thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondNewSanadDataAmval);



                                // Record 2's 005 line carries record 1's total as Bed, mirroring
                                // the Bes of record 1's 005 line.
                                SanadDetailDATA secondNewSanadDataAnbar2 = new SanadDetailDATA();
                                secondNewSanadDataAnbar2.SanadId = secondSanadId;
                                secondNewSanadDataAnbar2.Col_Code = "005";
                                secondNewSanadDataAnbar2.Moien_Code = "";
                                secondNewSanadDataAnbar2.Tafzili_Code = "";
                                secondNewSanadDataAnbar2.Bed = totalNewAnbar;
                                secondNewSanadDataAnbar2.Bes = 0;
                                secondNewSanadDataAnbar2.CommentLine = "سند افتتاحیه";
                                thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondNewSanadDataAnbar2);

                                for (int i = 0; i < thesecondNewSanadNewSanadDATA.SanadDetails.Count; i++)
                                {
                                    sanadDetailDA.Insert(thesecondNewSanadNewSanadDATA.SanadDetails[i], cmd);

                                }





                                // Commit happens only after both records are fully inserted, so
                                // the product updates and both rebuilt records become visible
                                // together or not at all.
                                theTransaction.Commit();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                result = false;

                                // Any failure inside the transaction rolls back every product
                                // update, delete and insert made so far, before the message is
                                // shown.
                                theTransaction.Rollback();

                                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات با موفقیت انجام نشد " + ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;

                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            return result;



        }

        /// <summary>
        /// Follows the same flow as EdittingFirstExist, except that each listed quantity is added
        /// to FirstExist and Exist instead of replacing FirstExist. A zero quantity also sets the
        /// product's FirstPurchasePrice to 0. It returns true only on commit.
        /// </summary>
        public bool AddingFirstExist(IList<ProductFromTextfileForAvvaleDorehDTO> myList)
        {
            bool result = false;

            SanadDA sanadDA = new SanadDA();
            SanadDetailDA sanadDetailDA = new SanadDetailDA();
            Product_AnbarDA product_AnbarDA = new Product_AnbarDA();
            ProductDA productDA = new ProductDA();

            int firstSanadId = 1;//avvale doreh
            int secondSanadId = 2;

            // As in the edit path, both records are loaded before the transaction, and a missing
            // one ends the call with false.
            SanadDATA firstSanadDetailDATA = sanadDA.GetById(firstSanadId);
            SanadDATA secondSanadDATA = sanadDA.GetById(secondSanadId);


            if (firstSanadDetailDATA == null || secondSanadDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
                return result;
            }

            SanadDATA theFirstNewSanadDATA = new SanadDATA();

            SanadDATA thesecondNewSanadNewSanadDATA = new SanadDATA();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = theConnection;
                    cmd.CommandType = CommandType.Text;

                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            cmd.Transaction = theTransaction;

                            try
                            {



                                for (int i = 0; i < myList.Count; i++)
                                {
                                    int anbarId = Convert.ToInt32(myList[i].AnbarId);
                                    int productId = Convert.ToInt32(myList[i].ProductId);
                                    decimal firstExist = Convert.ToDecimal(myList[i].FirstExist);
                                    decimal firstPurchasePrice = Convert.ToDecimal(myList[i].FirstPurchasePrice);

                                    // A zero quantity writes 0 as the product's FirstPurchasePrice
                                    // below, even though the row quantities themselves stay as
                                    // they were.
                                    if(firstExist==0)
                                    {
                                        firstPurchasePrice = 0;
                                    }

                                    // Both columns grow by the same amount: Exist 50, FirstExist
                                    // 10 and a listed 5 give 55 and 15. Unlike the edit path, no
                                    // ISNULL is used, so under SQL arithmetic a NULL column stays
                                    // NULL. Duplicate pairs in the list add up.
                                    cmd.CommandText = "update Product_Anbar  Set Exist=Exist+@Few,FirstExist=FirstExist+@Few  Where AnbarId=@AnbarId AND ProductId=@ProductId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Few", firstExist);
                                    cmd.Parameters.AddWithValue("@AnbarId", anbarId);
                                    cmd.Parameters.AddWithValue("@ProductId", productId);
                                    cmd.ExecuteNonQuery();


                                    // The price update uses a second command on the same
                                    // connection. It gets the transaction too, since SqlClient
                                    // refuses to run a command without it while the transaction is
                                    // pending.
                                    using (SqlCommand cmd2 = new SqlCommand())
                                    {
                                        cmd2.Transaction = theTransaction;
                                        cmd2.Connection = theConnection;
                                        cmd2.CommandType = CommandType.Text;
                                        cmd2.CommandText = "update Product  set FirstPurchasePrice=@FirstPurchasePrice  where ProductId=@ProductId ";
                                        cmd2.Parameters.Clear();
                                        cmd2.Parameters.AddWithValue("@FirstPurchasePrice", firstPurchasePrice);
                                        cmd2.Parameters.AddWithValue("@ProductId", productId);
                                        cmd2.ExecuteNonQuery();


                                    }


                                }


                                // From here on, the rebuild of records 1 and 2 matches
                                // EdittingFirstExist line for line, so a change to the line rules
                                // has to be made in both methods.
                                sanadDetailDA.Delete(firstSanadId, cmd);
                                sanadDetailDA.Delete(secondSanadId, cmd);




                                SanadDetailDATA firstNewSanadDataAnbar = new SanadDetailDATA();
                                decimal totalNewAnbar = 0;
                                for (int f = 0; f < firstSanadDetailDATA.SanadDetails.Count; f++)
                                {
                                    if (firstSanadDetailDATA.SanadDetails[f].Col_Code == "104" && firstSanadDetailDATA.SanadDetails[f].Moien_Code == "0001")
                                    {
                                        firstNewSanadDataAnbar = new SanadDetailDATA();
                                        firstNewSanadDataAnbar.SanadId = firstSanadId;
                                        firstNewSanadDataAnbar.Col_Code = firstSanadDetailDATA.SanadDetails[f].Col_Code;
                                        firstNewSanadDataAnbar.Moien_Code = firstSanadDetailDATA.SanadDetails[f].Moien_Code;
                                        firstNewSanadDataAnbar.Tafzili_Code = firstSanadDetailDATA.SanadDetails[f].Tafzili_Code;
                                        firstNewSanadDataAnbar.Bed = firstSanadDetailDATA.SanadDetails[f].Bed;
                                        firstNewSanadDataAnbar.Bes = 0;
                                        firstNewSanadDataAnbar.CommentLine = firstSanadDetailDATA.SanadDetails[f].CommentLine;
                                        theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAnbar);
                                        totalNewAnbar = totalNewAnbar + firstNewSanadDataAnbar.Bed;
                                    }
                                }

                                for (int t = 0; t < firstSanadDetailDATA.SanadDetails.Count; t++)
                                {
                                    if (firstSanadDetailDATA.SanadDetails[t].Col_Code == "104" && firstSanadDetailDATA.SanadDetails[t].Moien_Code == "0002")
                                    {
                                        firstNewSanadDataAnbar = new SanadDetailDATA();
                                        firstNewSanadDataAnbar.SanadId = firstSanadId;
                                        firstNewSanadDataAnbar.Col_Code = firstSanadDetailDATA.SanadDetails[t].Col_Code;
                                        firstNewSanadDataAnbar.Moien_Code = firstSanadDetailDATA.SanadDetails[t].Moien_Code;
                                        firstNewSanadDataAnbar.Tafzili_Code = firstSanadDetailDATA.SanadDetails[t].Tafzili_Code;
                                        firstNewSanadDataAnbar.Bed = firstSanadDetailDATA.SanadDetails[t].Bed;
                                        firstNewSanadDataAnbar.Bes = 0;
                                        firstNewSanadDataAnbar.CommentLine = firstSanadDetailDATA.SanadDetails[t].CommentLine;
                                        theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAnbar);
                                        totalNewAnbar = totalNewAnbar + firstNewSanadDataAnbar.Bed;
                                    }
                                }

                                SanadDetailDATA firstNewSanadDataAmval = new SanadDetailDATA();
                                firstNewSanadDataAmval.SanadId = firstSanadId;
                                firstNewSanadDataAmval.Col_Code = "106";
                                firstNewSanadDataAmval.Moien_Code = "";
                                firstNewSanadDataAmval.Tafzili_Code = "";
                                // The sum is taken after the additive updates above, so it prices
                                // the accumulated FirstExist values.
                                firstNewSanadDataAmval.Bed = SumAvvaleDroreh(cmd);
                                firstNewSanadDataAmval.Bes = 0;
                                firstNewSanadDataAmval.CommentLine = "سند افتتاحیه - اصلاحی";
                                theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAmval);
                                totalNewAnbar = totalNewAnbar + firstNewSanadDataAmval.Bed;



                                for (int f = 0; f < firstSanadDetailDATA.SanadDetails.Count; f++)
                                {
                                    if (firstSanadDetailDATA.SanadDetails[f].Col_Code != "104" && firstSanadDetailDATA.SanadDetails[f].Col_Code != "106" && firstSanadDetailDATA.SanadDetails[f].Col_Code != "005")
                                    {
                                        theFirstNewSanadDATA.SanadDetails.Add(firstSanadDetailDATA.SanadDetails[f]);
                                        totalNewAnbar = totalNewAnbar + firstSanadDetailDATA.SanadDetails[f].Bed;
                                    }
                                }


                                firstNewSanadDataAnbar = new SanadDetailDATA();
                                firstNewSanadDataAnbar.SanadId = firstSanadId;
                                firstNewSanadDataAnbar.Col_Code = "005";
                                firstNewSanadDataAnbar.Moien_Code = "";
                                firstNewSanadDataAnbar.Tafzili_Code = "";
                                firstNewSanadDataAnbar.Bed = 0;
                                firstNewSanadDataAnbar.Bes = totalNewAnbar;
                                firstNewSanadDataAnbar.CommentLine = "سند افتتاحیه";
                                theFirstNewSanadDATA.SanadDetails.Add(firstNewSanadDataAnbar);




                                for (int i = 0; i < theFirstNewSanadDATA.SanadDetails.Count; i++)
                                {
                                    sanadDetailDA.Insert(theFirstNewSanadDATA.SanadDetails[i], cmd);
                                }











                                SanadDetailDATA secondNewSanadDataAnbar = new SanadDetailDATA();
                                decimal totalNewAnbarFor2 = 0;
                                for (int f = 0; f < secondSanadDATA.SanadDetails.Count; f++)
                                {
                                    if (secondSanadDATA.SanadDetails[f].Col_Code == "402")
                                    {
                                        secondNewSanadDataAnbar = new SanadDetailDATA();
                                        secondNewSanadDataAnbar.SanadId = secondSanadId;
                                        secondNewSanadDataAnbar.Col_Code = secondSanadDATA.SanadDetails[f].Col_Code;
                                        secondNewSanadDataAnbar.Moien_Code = secondSanadDATA.SanadDetails[f].Moien_Code;
                                        secondNewSanadDataAnbar.Tafzili_Code = secondSanadDATA.SanadDetails[f].Tafzili_Code;
                                        secondNewSanadDataAnbar.Bed = 0;
                                        secondNewSanadDataAnbar.Bes = secondSanadDATA.SanadDetails[f].Bes;
                                        secondNewSanadDataAnbar.CommentLine = secondSanadDATA.SanadDetails[f].CommentLine;
                                        thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondNewSanadDataAnbar);

                                        totalNewAnbarFor2 = totalNewAnbarFor2 + secondNewSanadDataAnbar.Bes;
                                    }
                                }
                                for (int f = 0; f < secondSanadDATA.SanadDetails.Count; f++)
                                {
                                    if (secondSanadDATA.SanadDetails[f].Col_Code != "402" && secondSanadDATA.SanadDetails[f].Col_Code != "506" && secondSanadDATA.SanadDetails[f].Col_Code != "005")
                                    {
                                        thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondSanadDATA.SanadDetails[f]);
                                        totalNewAnbarFor2 = totalNewAnbarFor2 + secondSanadDATA.SanadDetails[f].Bes;
                                    }
                                }

                                SanadDetailDATA secondNewSanadDataAmval = new SanadDetailDATA();
                                secondNewSanadDataAmval.SanadId = secondSanadId;
                                secondNewSanadDataAmval.Col_Code = "506";
                                secondNewSanadDataAmval.Moien_Code = "";
                                secondNewSanadDataAmval.Tafzili_Code = "";

                                // Same balancing rule as in EdittingFirstExist: when record 1's
                                // total is larger, the 506 line takes the positive difference as
                                // Bes; otherwise it takes it as Bed.
                                if (totalNewAnbar > totalNewAnbarFor2)
                                {
                                    secondNewSanadDataAmval.Bed = 0;
                                    secondNewSanadDataAmval.Bes = totalNewAnbar - totalNewAnbarFor2;

                                }
                                else
                                {
                                    secondNewSanadDataAmval.Bed = totalNewAnbarFor2 - totalNewAnbar;
                                    secondNewSanadDataAmval.Bes = 0;

                                }


                                secondNewSanadDataAmval.CommentLine = "سند افتتاحیه";
                                thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondNewSanadDataAmval);



                                SanadDetailDATA secondNewSanadDataAnbar2 = new SanadDetailDATA();
                                secondNewSanadDataAnbar2.SanadId = secondSanadId;
                                secondNewSanadDataAnbar2.Col_Code = "005";
                                secondNewSanadDataAnbar2.Moien_Code = "";
                                secondNewSanadDataAnbar2.Tafzili_Code = "";
                                secondNewSanadDataAnbar2.Bed = totalNewAnbar;
                                secondNewSanadDataAnbar2.Bes = 0;
                                secondNewSanadDataAnbar2.CommentLine = "سند افتتاحیه";
                                thesecondNewSanadNewSanadDATA.SanadDetails.Add(secondNewSanadDataAnbar2);

                                for (int i = 0; i < thesecondNewSanadNewSanadDATA.SanadDetails.Count; i++)
                                {
                                    sanadDetailDA.Insert(thesecondNewSanadNewSanadDATA.SanadDetails[i], cmd);

                                }




                                // Commit makes the added quantities, the prices and both rebuilt
                                // records visible together.
                                theTransaction.Commit();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                result = false;

                                theTransaction.Rollback();

                                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات با موفقیت انجام نشد " + ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;

                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            return result;



        }




        /// <summary>
        /// Returns the sum of FirstExist times FirstPurchasePrice over all Product_Anbar rows
        /// joined to their product, rounded to a whole number. The caller must pass a command whose
        /// connection is open, and the query runs inside whatever transaction that command carries.
        /// </summary>
        decimal SumAvvaleDroreh(SqlCommand theCommand)
        {
            decimal result;
            result = 0;

            theCommand.CommandType = CommandType.Text;
            // Products whose Model equals the marker string are excluded, and under SQL comparison
            // rules a NULL Model is excluded as well. ISNULL turns a NULL product of the two
            // columns into 0 for that row.
            theCommand.CommandText = "SELECT     SUM(ISNULL(dbo.Product_Anbar.FirstExist * dbo.Product.FirstPurchasePrice, 0)) AS SumAvvaleDroreh   FROM         dbo.Product INNER JOIN   dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId  WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";
            theCommand.Parameters.Clear();
            // ExecuteReader sits outside the try below, so a failing query still throws to the
            // caller and rolls back its transaction. The using closes the reader before the caller
            // reuses the connection, which allows only one open reader unless multiple active
            // result sets are enabled.
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                // Only errors raised while reading are caught here, and they leave result at 0.
                try
                {
                    // An aggregate without GROUP BY always returns exactly one row, so the result
                    // of Read is not checked. When no rows match, SUM yields NULL and result stays
                    // 0.
                    theReader.Read();

                    int SumAvvaleDroreh = theReader.GetOrdinal("SumAvvaleDroreh");
                    if (!theReader.IsDBNull(SumAvvaleDroreh))
                    {
                        result = Convert.ToDecimal(theReader[SumAvvaleDroreh]);
                    }


                }
                catch (Exception)
                {


                }
            }

            // Math.Round without a mode rounds halves to the nearest even number: 1234.5 becomes
            // 1234 and 1235.5 becomes 1236.
            result = Math.Round(result);
            return result;
        }




        /// <summary>
        /// Returns per-product sums of quantity (Few times FewInUOM), DiscountValue, SubTotalPrice
        /// and TotalPrice from invoice lines, plus a zero row for every product that never appears
        /// in InvoiceItem. On error, a message box is shown and the rows read so far are returned.
        /// </summary>
        public IList<AmarProductDTO> FindAmarProductDTO(string Criteria, string OrderSTR)
        {
            IList<AmarProductDTO> myList = new List<AmarProductDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = theConnection;
                    cmd.CommandType = CommandType.Text;
                    // Criteria is placed right after the last join with no WHERE of its own, so it
                    // must be empty or begin with WHERE. It filters only the invoiced branch, not
                    // the zero rows after UNION ALL. OrderSTR follows ORDER BY, must be non-empty,
                    // and orders the combined result. Invoiced rows are grouped by
                    // InvoiceItem.ProductCode.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0)   AS SumFew, ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscount,  ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice), 0) AS SumSubTotalPrice,  ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice  FROM         dbo.Invoice INNER JOIN    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Product_Anbar ON dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId AND dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId INNER JOIN    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " + Criteria +
                                          " GROUP BY dbo.InvoiceItem.ProductCode, dbo.Product.ProductName  union all  SELECT    DISTINCT  ProductCode, ProductName, 0 AS SumFew, 0 AS SumDiscount, 0 AS SumSubTotalPrice, 0 AS SumTotalPrice  FROM         dbo.Product  WHERE     (ProductId NOT IN                            (SELECT     ProductId                               FROM         dbo.InvoiceItem AS item))  ORDER BY " + OrderSTR;
                    cmd.Parameters.Clear();
                    try
                    {
                        // Opening inside the try means a connection failure also ends in the
                        // message box, with an empty list returned.
                        theConnection.Open();
                        using (SqlDataReader theReader = cmd.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                AmarProductDTO theProductDTO = new AmarProductDTO();
                                theProductDTO.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                theProductDTO.ProductName = Convert.ToString(theReader["ProductName"]);
                                // The ISNULL wrappers in the query make these sums 0 rather than
                                // NULL, so Convert.ToDecimal never receives DBNull, which it would
                                // reject.
                                theProductDTO.SumFew = Convert.ToDecimal(theReader["SumFew"]);
                                theProductDTO.SumDiscount = Convert.ToDecimal(theReader["SumDiscount"]);
                                theProductDTO.SumSubTotalPrice = Convert.ToDecimal(theReader["SumSubTotalPrice"]);
                                theProductDTO.SumTotalPrice = Convert.ToDecimal(theReader["SumTotalPrice"]);
                                myList.Add(theProductDTO);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }

            }

            return myList;


        }

        /// <summary>
        /// Fills a DataSet table named AmarProduct with sums per AnbarName, main group, subgroup,
        /// product code and unit, including Vazn figures and the current Exist. It adds zero rows
        /// for products never used in InvoiceItem. On error, a message box is shown and the DataSet
        /// is returned as filled so far, possibly empty.
        /// </summary>
        public DataSet FindAmarProductDataSetDTO(string Criteria, string OrderSTR)
        {

            DataSet myDatabase2 = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = theConnection;
                    cmd.CommandType = CommandType.Text;
                    // Unlike FindAmarProductDTO, this query already contains Where (1=1), so
                    // Criteria must be empty or begin with AND. The per-unit Vazn expression is
                    // part of the GROUP BY, so lines of one product with different Vazn per unit
                    // form separate rows; for example, Vazn 30 over Few 3 times FewInUOM 5 gives
                    // 2. The invoiced branch takes the unit name from InvoiceItem.BaseUOMId, while
                    // the zero branch takes it from Product.UOMId.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName,  ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0.0) AS SumFew, ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0.0) AS SumDiscount, ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice), 0.0)   AS SumSubTotalPrice, ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0.0) AS SumTotalPrice, ISNULL(dbo.InvoiceItem.Vazn, 0.0) / (dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS Vazn, ISNULL(SUM(dbo.InvoiceItem.Vazn), 0.0) AS SumVazn, dbo.UOM.UOMName AS BaseUOMName, dbo.Product_Anbar.Exist  FROM dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId AND dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId  Where (1=1) " + Criteria + " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, ISNULL(dbo.InvoiceItem.Vazn, 0.0) / (dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), dbo.UOM.UOMName, dbo.Product_Anbar.Exist  union all  SELECT    DISTINCT   dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Product.ProductCode, dbo.Product.ProductName,   0.0 AS SumFew, 0.0 AS SumDiscount, 0.0 AS SumSubTotalPrice, 0.0 AS SumTotalPrice, 0.0 AS Vazn, 0.0 AS SumVazn, dbo.UOM.UOMName AS BaseUOMName, dbo.Product_Anbar.Exist  FROM dbo.Product_Anbar INNER JOIN  dbo.Product ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  WHERE(dbo.Product.ProductId NOT IN  (SELECT     ProductId   FROM dbo.InvoiceItem AS item))  ORDER BY " + OrderSTR;
                    cmd.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fill adds rows to the AmarProduct table of the DataSet. Because the
                            // connection was opened above, Fill leaves it open, and the using
                            // block closes it.
                            adapter.Fill(myDatabase2, "AmarProduct");
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }

            }

            return myDatabase2;


        }


        /// <summary>
        /// Same as FindAmarProductDTO, except the invoiced branch groups by Product.ProductCode, so
        /// invoice lines are merged under the product's current code rather than the code stored on
        /// each line. Criteria must again be empty or begin with WHERE, and OrderSTR must be
        /// non-empty.
        /// </summary>
        public IList<AmarProductDTO> FindAmarMergedProductCodeProductDTO(string Criteria, string OrderSTR)
        {
            IList<AmarProductDTO> myList = new List<AmarProductDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = theConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Product.ProductCode, dbo.Product.ProductName, ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0)   AS SumFew, ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscount,  ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice), 0) AS SumSubTotalPrice,  ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice  FROM         dbo.Invoice INNER JOIN    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Product_Anbar ON dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId AND dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId INNER JOIN    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " + Criteria +
                                          " GROUP BY dbo.Product.ProductCode, dbo.Product.ProductName  union all  SELECT    DISTINCT  ProductCode, ProductName, 0 AS SumFew, 0 AS SumDiscount, 0 AS SumSubTotalPrice, 0 AS SumTotalPrice  FROM         dbo.Product  WHERE     (ProductId NOT IN                            (SELECT     ProductId                               FROM         dbo.InvoiceItem AS item))  ORDER BY " + OrderSTR;
                    cmd.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = cmd.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                AmarProductDTO theProductDTO = new AmarProductDTO();
                                theProductDTO.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                theProductDTO.ProductName = Convert.ToString(theReader["ProductName"]);
                                theProductDTO.SumFew = Convert.ToDecimal(theReader["SumFew"]);
                                theProductDTO.SumDiscount = Convert.ToDecimal(theReader["SumDiscount"]);
                                theProductDTO.SumSubTotalPrice = Convert.ToDecimal(theReader["SumSubTotalPrice"]);
                                // Each row of either UNION ALL branch becomes one DTO, so an
                                // invoiced product appears once per grouped code and name.
                                theProductDTO.SumTotalPrice = Convert.ToDecimal(theReader["SumTotalPrice"]);
                                myList.Add(theProductDTO);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }

            }

            return myList;


        }
    }
}
