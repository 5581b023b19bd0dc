/*
 * Reads one invoice row by its Sanad id and builds an InvoiceData from it, along with many related
 * objects. The first phase runs a parameterized SELECT on dbo.Invoice and copies each non-null
 * column into the object. The second phase runs after that connection is disposed: it calls other
 * data-access classes to attach the customer, status, sanad, user, items, checks, cash account,
 * bank account, shift, location and attachments. The check totals are recomputed from the loaded
 * checks and replace the stored FCheck value. Any exception in either phase, including finding no
 * matching row, makes the method return null instead of a partly filled object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns null on any failure, so callers must test for null. A non-null result means both
        /// the row copy and every related lookup finished without throwing.
        /// </summary>
        public InvoiceData GetBySanadId(int Sanad_Id)
        {
            // This object is created before the query runs. The catch blocks set it to null, and
            // the check at the end of the first phase reads that null as the failure signal.
            InvoiceData theData = new InvoiceData();

            // The connection and command are disposed before the related lookups begin, so this
            // connection is never held open while those other data-access calls run.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The column names here must match the GetOrdinal names below. A column that
                    // is missing from this list makes GetOrdinal throw, and the method then
                    // returns null. ISNULL makes BranchSerial, RFID, TasviehShodeh,
                    // TasviehKonandehName and QC non-null, so their IsDBNull checks always pass.
                    // SanadId is selected but never read back.
                    myCommand.CommandText = @"SELECT     InvoiceId,CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, SumTakhfifSatri, TotalDiscount, TotalCharge, TotalPrice, TotalProduct,SumFewBox, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId , BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId,GerdShodeh,MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp, ISNULL(RFID, '') as RFID ,  TakhfifPersent, TotalVazn , SumMaliat, SumAvarez, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName , ISNULL(QC , 0 ) AS QC  FROM         dbo.Invoice where SanadId=@SanadId";
                    myCommand.Parameters.Clear();
                    // The id is passed as a parameter through the ToDbNullValueIfZero extension
                    // rather than being concatenated into the SQL text.
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Id.ToDbNullValueIfZero());
                    // Opening the connection, running the reader and every column conversion are
                    // all inside this try. A failure at any of these steps becomes a null result
                    // rather than an exception for the caller.
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            // The return value of Read is ignored. When no row matches, the first
                            // IsDBNull call throws InvalidOperationException, and the catch turns
                            // that into null. When several rows match, only the first one is
                            // copied.
                            reader.Read();

                            #region Fill data

                            // Each ordinal is looked up by name once and then reused for both
                            // IsDBNull and the indexer. Because of this, the order of the SELECT
                            // list does not matter here.
                            int customerId = reader.GetOrdinal("CustomerId");
                            int invoiceId = reader.GetOrdinal("InvoiceId");
                            int statusId = reader.GetOrdinal("StatusId");
                            int userId = reader.GetOrdinal("UserId");
                            int invoiceType = reader.GetOrdinal("InvoiceType");
                            int invoiceNumber = reader.GetOrdinal("InvoiceNumber");
                            int invoiceDate = reader.GetOrdinal("InvoiceDate");
                            int fNaghd = reader.GetOrdinal("FNaghd");
                            int bon = reader.GetOrdinal("Bon");
                            int bonBes = reader.GetOrdinal("BonBes");
                            int sarfaslIdForBon = reader.GetOrdinal("SarfaslIdForBon");
                            int fCart = reader.GetOrdinal("FCart");
                            int fCheck = reader.GetOrdinal("FCheck");
                            int fNesieh = reader.GetOrdinal("FNesieh");
                            int subTotalPrice = reader.GetOrdinal("SubTotalPrice");
                            int sumTakhfifSatri = reader.GetOrdinal("SumTakhfifSatri");
                            int totalDiscount = reader.GetOrdinal("TotalDiscount");
                            int totalCharge = reader.GetOrdinal("TotalCharge");
                            int totalPrice = reader.GetOrdinal("TotalPrice");
                            int totalProduct = reader.GetOrdinal("TotalProduct");

                            int sumFewBox = reader.GetOrdinal("SumFewBox");

                            int description = reader.GetOrdinal("Description");
                            int tasviehDate = reader.GetOrdinal("TasviehDate");
                            int endComment = reader.GetOrdinal("EndComment");
                            int timeUser = reader.GetOrdinal("TimeUser");
                            int hasTasviehDate = reader.GetOrdinal("HasTasviehDate");
                            int caschId = reader.GetOrdinal("CaschId");
                            int bankAccountIdForCart = reader.GetOrdinal("BankAccountIdForCart");
                            int deskNumber = reader.GetOrdinal("DeskNumber");
                            int outer_Order = reader.GetOrdinal("Outer_Order");
                            int shiftId = reader.GetOrdinal("ShiftId");
                            int restCustom = reader.GetOrdinal("RestCustom");
                            int locationId = reader.GetOrdinal("LocationId");
                            int personeli = reader.GetOrdinal("Personeli");                            
                            int expenseCenterId = reader.GetOrdinal("ExpenseCenterId");
                            int gerdShodeh = reader.GetOrdinal("GerdShodeh");
                            int mohlatTasviyehRaas = reader.GetOrdinal("MohlatTasviyehRaas");
                            int branchSerial = reader.GetOrdinal("BranchSerial");
                            int rfid = reader.GetOrdinal("RFID");
                            int takhfifPersent = reader.GetOrdinal("TakhfifPersent");
                            int totalVazn = reader.GetOrdinal("TotalVazn");
                            int sumMaliat = reader.GetOrdinal("SumMaliat");
                            int sumAvarez = reader.GetOrdinal("SumAvarez");
                            int preInvoiceId = reader.GetOrdinal("PreInvoiceId");
                            int myTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int tasviehShodeh = reader.GetOrdinal("TasviehShodeh");
                            int tasviehKonandehName = reader.GetOrdinal("TasviehKonandehName");
                            int qC = reader.GetOrdinal("QC");

                            // SanadId comes from the argument instead of the row. The row was
                            // selected by that same value, so the two agree.
                            theData.SanadId = Sanad_Id;
                           // Each field is assigned only when its column is non-null. A NULL
                           // column leaves the property at whatever value InvoiceData gives it on
                           // construction.
                           if (!reader.IsDBNull(customerId))
                                theData.CustomerId = Convert.ToInt32(reader[customerId]);
                            if (!reader.IsDBNull(invoiceId))
                                theData.InvoiceId = Convert.ToInt32(reader[invoiceId]);
                            if (!reader.IsDBNull(statusId))
                                theData.StatusId = Convert.ToInt32(reader[statusId]);                            

                            if (!reader.IsDBNull(userId))
                                theData.UserId = Convert.ToInt32(reader[userId]);
                            // If the column holds a string, Convert.ToChar accepts it only when it
                            // is exactly one character long. Any other length throws, and the
                            // method returns null. The letter read here later decides which
                            // lookups run and where checks are filed.
                            if (!reader.IsDBNull(invoiceType))
                                theData.InvoiceType = Convert.ToChar(reader[invoiceType]);
                            if (!reader.IsDBNull(invoiceNumber))
                                theData.InvoiceNumber =Convert.ToInt32(reader[invoiceNumber]);
                            if (!reader.IsDBNull(invoiceDate))
                                theData.InvoiceDate = Convert.ToDateTime(reader[invoiceDate]);
                            if (!reader.IsDBNull(fNaghd))
                                theData.FNaghd = Convert.ToDecimal(reader[fNaghd]);
                            if (!reader.IsDBNull(bon))
                                theData.Bon = Convert.ToDecimal(reader[bon]);
                            if (!reader.IsDBNull(bonBes))
                                theData.BonBes = Convert.ToDecimal(reader[bonBes]);
                            if (!reader.IsDBNull(sarfaslIdForBon))
                                theData.SarfaslIdForBon = Convert.ToInt32(reader[sarfaslIdForBon]);
                            if (!reader.IsDBNull(fCart))
                                theData.FCart = Convert.ToDecimal(reader[fCart]);
                            if (!reader.IsDBNull(fCheck))
                                theData.FCheck = Convert.ToDecimal(reader[fCheck]);
                            if (!reader.IsDBNull(fNesieh))
                                theData.FNesieh = Convert.ToDecimal(reader[fNesieh]);

                            if (!reader.IsDBNull(subTotalPrice))
                                theData.SubTotalPrice = Convert.ToDecimal(reader[subTotalPrice]);
                            if (!reader.IsDBNull(sumTakhfifSatri))
                                theData.SumTakhfifSatri = Convert.ToDecimal(reader[sumTakhfifSatri]);
                            if (!reader.IsDBNull(totalDiscount))
                                theData.TotalDiscount = Convert.ToDecimal(reader[totalDiscount]);
                            if (!reader.IsDBNull(totalCharge))
                                theData.TotalCharge = Convert.ToDecimal(reader[totalCharge]);
                            if (!reader.IsDBNull(totalPrice))
                                theData.TotalPrice = Convert.ToDecimal(reader[totalPrice]);
                            if (!reader.IsDBNull(totalProduct))
                                theData.TotalProduct = Convert.ToDecimal(reader[totalProduct]);
                            if (!reader.IsDBNull(sumFewBox))
                                theData.SumFewBox = Convert.ToInt32(reader[sumFewBox]);
                            if (!reader.IsDBNull(description))
                                theData.Description = reader[description].ToString();
                            // TasviehDate is only assigned when non-null. HasTasviehDate is read
                            // as a separate column and is not derived from it.
                            if (!reader.IsDBNull(tasviehDate))
                                theData.TasviehDate =Convert.ToDateTime(reader[tasviehDate]);
                            if (!reader.IsDBNull(endComment))
                                theData.EndComment = reader[endComment].ToString();                            
                            if (!reader.IsDBNull(timeUser))
                                theData.TimeUser = reader[timeUser].ToString();                            
                            if (!reader.IsDBNull(hasTasviehDate))
                                theData.HasTasviehDate =Convert.ToBoolean(reader[hasTasviehDate]);
                            if (!reader.IsDBNull(caschId))
                                theData.CaschId =Convert.ToInt32(reader[caschId]);
                            if (!reader.IsDBNull(bankAccountIdForCart))
                                theData.BankAccountIdForCart =Convert.ToInt32(reader[bankAccountIdForCart]);
                            if (!reader.IsDBNull(deskNumber))
                                theData.DeskNumber =Convert.ToDecimal(reader[deskNumber]);
                            if (!reader.IsDBNull(outer_Order))
                                theData.Outer_Order =Convert.ToBoolean(reader[outer_Order]);
                            if (!reader.IsDBNull(shiftId))
                                theData.ShiftId =Convert.ToInt32(reader[shiftId]);
                            if (!reader.IsDBNull(restCustom))
                                theData.RestCustom =Convert.ToBoolean(reader[restCustom]);
                            if (!reader.IsDBNull(locationId))
                                theData.LocationId =Convert.ToInt32(reader[locationId]);
                            if (!reader.IsDBNull(personeli))
                                theData.Personeli =Convert.ToBoolean(reader[personeli]);
                            
                            if (!reader.IsDBNull(expenseCenterId))
                                theData.ExpenseCenterId =Convert.ToInt32(reader[expenseCenterId]);
                            if (!reader.IsDBNull(gerdShodeh))
                                theData.GerdShodeh =Convert.ToDecimal(reader[gerdShodeh]);
                            if (!reader.IsDBNull(mohlatTasviyehRaas))
                                theData.MohlatTasviyehRaas =Convert.ToInt32(reader[mohlatTasviyehRaas]);
                            // BranchSerial is never NULL because of the ISNULL in the query. An
                            // empty string therefore stands for a missing value, and the
                            // MainServer branch below checks for it.
                            if (!reader.IsDBNull(branchSerial))
                                theData.BranchSerial =Convert.ToString(reader[branchSerial]);
                            if (!reader.IsDBNull(rfid))
                                theData.RFID =Convert.ToString(reader[rfid]);
                            if (!reader.IsDBNull(takhfifPersent))
                                theData.TakhfifPersent =Convert.ToDecimal(reader[takhfifPersent]);
                            if (!reader.IsDBNull(totalVazn))
                                theData.TotalVazn =Convert.ToDecimal(reader[totalVazn]);
                            // The SumMaliat and SumAvarez columns are stored in the properties
                            // SumMaliatSatri and SumAvarezSatri.
                            if (!reader.IsDBNull(sumMaliat))
                                theData.SumMaliatSatri =Convert.ToDecimal(reader[sumMaliat]);
                            if (!reader.IsDBNull(sumAvarez))
                                theData.SumAvarezSatri =Convert.ToDecimal(reader[sumAvarez]);
                            if (!reader.IsDBNull(preInvoiceId))
                                theData.PreInvoiceId =Convert.ToInt32(reader[preInvoiceId]);


                            // The direct cast requires the column value to be a byte array. Any
                            // other type throws InvalidCastException, and the method returns null.
                            if (!reader.IsDBNull(myTimeStamp))
                                theData.MyTimeStamp =(byte[]) reader[myTimeStamp];
                            if (!reader.IsDBNull(tasviehShodeh))
                                theData.TasviehShodeh = Convert.ToBoolean(reader[tasviehShodeh]);
                            if (!reader.IsDBNull(tasviehKonandehName))
                                theData.TasviehKonandehName = Convert.ToString(reader[tasviehKonandehName]);
                            if (!reader.IsDBNull(qC))
                                theData.QC = Convert.ToBoolean(reader[qC]);
                            #endregion
                        }


                    }
                    catch (Exception)
                    {
                        // Any failure while reading the row, including finding no row, lands here.
                        // The exception is discarded and nothing is logged.
                        theData = null;
                    }

                    
                }
            }
            // This guard keeps the second phase from running on a failed read. Without it, the
            // first property access below would throw inside the second try.
            if (theData == null)
                return null;
            // Every related lookup shares this single try. If any one of them throws, the whole
            // invoice is discarded, not just that one piece.
            try
            {
                // The letters Z, Q, G, H, M and N skip the customer lookup. Every other type loads
                // the customer by CustomerId, which stays at its default if the column was NULL.
                switch (theData.InvoiceType)
                {
                    case 'Z':
                    case 'Q':
                    case 'G':
                    case 'H':
                    case 'M':
                    case 'N':
                        
                        break;
                    default:
                        theData.theCustomer = new CustomerDA().GetByIdByDapper(theData.CustomerId);
                        break;
                }

                StatusDA st = new StatusDA();
                // Status and user are looked up unconditionally, even when their ids were NULL in
                // the row and kept their default values.
                theData.theStatus = st.GetById(theData.StatusId);

                // The sanad is only fetched for a positive id. Zero or a negative id leaves
                // theSanad unset.
                if (theData.SanadId > 0)
                {
                    SanadDA s = new SanadDA();
                    theData.theSanad = s.GetById(theData.SanadId);
                }

                UserDA u = new UserDA();
                theData.theUsers = u.GetById(theData.UserId);

                InvoiceItemDA InvoiceItem = new InvoiceItemDA();
                // The items are loaded by InvoiceId, not SanadId, so this depends on the InvoiceId
                // column having been read.
                theData.InvoiceItem = InvoiceItem.FillInvoiceList(theData.InvoiceId);

                SanadIndexDA sanadIndex = new SanadIndexDA();
                // FindCheckId returns the ids of checks linked to this sanad and invoice. Each id
                // is loaded separately in the loop below.
                IList<Int32> list = sanadIndex.FindCheckId(theData.SanadId, theData.InvoiceId);

                CheckDA checkDa = new CheckDA();
                for (int i = 0; i < list.Count; i++)
                {
                    CheckDATA theCheck =checkDa .GetByIdByDapper(list[i]);
                    // A positive KharjSanadId sends the check to theFCheckKharji, except for
                    // invoice types F and X, which keep it in theFCheck. Every check with a
                    // KharjSanadId of zero or less goes to theFCheck. For example, on a type S
                    // invoice, a check with KharjSanadId 7 ends up in theFCheckKharji.
                    if (theCheck.KharjSanadId > 0)
                    {
                        if ((theData.InvoiceType == 'F') || (theData.InvoiceType == 'X'))
                            theData.theFCheck.Add(theCheck);
                        else
                            theData.theFCheckKharji.Add(theCheck);
                    }
                    else
                        theData.theFCheck.Add(theCheck);
                }


                // This uses the same letter set as the customer switch above. For those types the
                // cash account is not loaded, and for all others it is loaded by CaschId.
                switch (theData.InvoiceType)
                {
                    case 'Z':
                    case 'Q':
                    case 'G':
                    case 'H':
                    case 'M':
                    case 'N':

                        break;
                    default:
                        theData.theCasch = new SarfaslDA().GetByIdByDapper(theData.CaschId);
                        break;
                }

                // The stored FCheck value read from the row is overwritten here. For example, two
                // checks in theFCheck with prices 100 and 50 give FCheck 150, whatever the column
                // held. FCheckKharji is built up the same way from theFCheckKharji.
                theData.FCheck = 0;
                theData.FCheckKharji = 0;
                for (int i = 0; i < theData.theFCheck.Count; i++)
                    theData.FCheck += theData.theFCheck[i].Price;

                for (int i = 0; i < theData.theFCheckKharji.Count; i++)
                    theData.FCheckKharji += theData.theFCheckKharji[i].Price;

                // The sarfasl for the bon is only loaded when its id is positive, so a NULL or
                // zero column skips the lookup.
                if (theData.SarfaslIdForBon > 0)
                {
                    SarfaslDA tSarfaslDA = new SarfaslDA();

                    theData.TheSarfaslForBon = tSarfaslDA.GetByIdByDapper(theData.SarfaslIdForBon); 
                }
                // The bank account is only loaded for a positive id. The same zero-means-absent
                // rule applies to the shift and location lookups below.
                if (theData.BankAccountIdForCart > 0)
                {
                    BankAccountsDA tBankAccountsDA = new BankAccountsDA();

                    theData.TheBankAccountForCart = tBankAccountsDA.GetById(theData.BankAccountIdForCart); 
                }

                // The vaseteh lookup takes both InvoiceId and SanadId, while the adjustments that
                // follow are keyed by InvoiceId alone.
                InvoiceVasetehDA InvoiceVasetehDA = new InvoiceVasetehDA();
                theData.TheInvoiceVaseteh = InvoiceVasetehDA.GetVasetehhaByInvoiceId(theData.InvoiceId, theData.SanadId);


                InvoiceAdjustmentDA InvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                theData.TheInvoiceAdjustment = InvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(theData.InvoiceId);

                if (theData.ShiftId > 0)
                {
                    RestShiftDA RestShiftDA=new  RestShiftDA();
                    theData.TheShist = RestShiftDA.GetById(theData.ShiftId);
                }
                if (theData.LocationId > 0)
                {
                    RestInvoiceLocationDA RestInvoiceLocationDA = new RestInvoiceLocationDA();
                    theData.TheLocation = RestInvoiceLocationDA.GetById(theData.LocationId);
                }
                // IndexOf returns -1 when the text is absent, and this test also rejects a match
                // at index 0. All three conditions must hold: a qualifying MainServer match,
                // invoice type F and a non-empty BranchSerial. Only then is the branch invoice
                // loaded.
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && theData.InvoiceType == 'F' && theData.BranchSerial != "")
                {
                    BranchInvoiceDA BranchInvoiceDA = new BranchInvoiceDA();
                    theData.TheBranchInvoice = BranchInvoiceDA.GetByInvoiceId(theData.InvoiceId);
                }
                // The attachments and the multi-card entries are keyed by SanadId, and both are
                // loaded unconditionally.
                SanadAttachmentDA tSanadAttachmentDA = new SanadAttachmentDA();
                theData.TheSanadAttachment = tSanadAttachmentDA.FillSanadAttachmentList(theData.SanadId);

                MultiCardInSanadDA tMultiCardInSanadDA = new MultiCardInSanadDA();
                theData.TheMultiCardInSanad = tMultiCardInSanadDA.GetMultiCardInSanadList(theData.SanadId);

            }
            catch (Exception)
            {
                // A failure in any related lookup discards the whole object, so the caller sees
                // the same null as it does for a missing row.
                theData = null;
            }
            // At this point theData is either fully assembled or null. It is never partly filled,
            // because both failure paths reset it.
            return theData;

        }
    }
}
