/*
 * Loads one row of the Users table by its integer key and copies it into a new UserDATA object,
 * nearly all of whose properties are boolean flags. GetById opens its own connection from the
 * class field _ConSTR and runs a parameterized select. It turns each needed column name into an
 * ordinal once, then copies every non-NULL column into the same-named property through a Convert
 * call that fits that property. The caller gets the filled object, or null when no row matches, or
 * null after a failure inside the try, whose message has already been shown in a DevExpress
 * message box. No state is kept between calls.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public partial class UserDA
    {
        /// <summary>
        /// Takes the value to match against the UserId column. Any int is accepted, including zero
        /// and negative numbers. Such a value finds no row unless the table holds it, and the
        /// method then returns null. There is no cache, so two calls with the same id run two
        /// queries and return two separate objects. A change made to one returned object is not
        /// visible through the other, and a change saved to the table after a call is not reflected
        /// in an object already returned.
        /// </summary>
        public UserDATA GetById(int User_Id)
        {
            // The object is created before the query runs so the reading code can assign into it
            // directly. Only a fully successful read hands this instance to the caller. The no-row
            // branch returns null without using it, and the catch block replaces it with null.
            // Properties whose columns turn out NULL keep whatever value UserDATA's constructor or
            // property initializers gave them, so NULL does not necessarily mean false.
            UserDATA obj = new UserDATA();
            // The connection belongs to this call alone and is disposed at the closing brace. That
            // closes it on every way out of the block: the normal end, the early no-row return and
            // the end of the catch block. The SqlConnection constructor parses _ConSTR. Because
            // that happens before the try, a malformed connection string throws to the caller
            // instead of producing a message box and a null result.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                // The command starts empty and is configured step by step below. Using blocks
                // unwind innermost first, so the reader is disposed before the command and the
                // command before the connection, whichever path ends the method.
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Assigning the connection while it is still closed is allowed. SqlCommand
                    // only needs it open when ExecuteReader runs, and the try block opens it just
                    // before that call.
                    cmd.Connection = con;
                    // Text makes the server run CommandText as an ad hoc SQL batch. With
                    // StoredProcedure instead, the whole select statement would be treated as the
                    // name of a procedure and the call would fail.
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The interpolated verbatim literal contains no interpolation holes, so it is
                    // a constant string, and the id reaches the server only through the @id
                    // parameter. select * returns every column of Users. The GetOrdinal calls
                    // below fix which of those columns must exist: a column dropped or renamed in
                    // the table surfaces as an exception at its own GetOrdinal call.
                    string str = $@"select * from Users where UserId=@id";
                    cmd.CommandText = str;
                    cmd.Parameters.Clear();
                    // AddWithValue infers the parameter type from the CLR value, so the int
                    // becomes SqlDbType.Int and UserId=@id is compared as an integer. For example,
                    // a call with 42 sends @id = 42, and the server returns the row whose UserId
                    // is 42 or an empty result. The parameter name must match the @id in the text
                    // exactly, or the server reports an undeclared variable and the catch block
                    // handles it.
                    cmd.Parameters.AddWithValue("@id", User_Id);
                    // The try covers everything from opening the connection to the last property
                    // assignment. A login failure, a missing column, a value that cannot be
                    // converted, or an exception raised inside the decryption call all end in the
                    // same catch block. They all give the same null result, which the caller
                    // cannot tell apart from the no-row case except by the message box having
                    // appeared.
                    try
                    {
                        // Opening inside the try turns an unreachable server or a rejected login
                        // into a message box and a null return rather than an exception for the
                        // caller.
                        con.Open();
                        // ExecuteReader uses the default behavior, not SequentialAccess, so the
                        // current row's columns can be read in any order and more than once. The
                        // code depends on this twice. Each guard calls IsDBNull and then reads the
                        // same column again. The assignments also follow neither the table's
                        // column order nor the order of the ordinal lookups.
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is read. UserId is expected to match at most one
                            // row.
                            // When no row matches, null is returned without showing a message.
                            if (!reader.Read()) return null;
                            // Each GetOrdinal turns a column name into its position in the result
                            // set once, so every later read uses an integer index instead of
                            // searching by name again. The lookup tries an exact, case-sensitive
                            // match first and then falls back to a case-insensitive one. A name
                            // that matches no column throws IndexOutOfRangeException at its own
                            // lookup, before any property has been set, and control goes to the
                            // catch block.
                            int UserName = reader.GetOrdinal("UserName");
                            // Only the position is taken here. The value is read later and passed
                            // through the decryption call before it reaches the object.
                            int UserPassword = reader.GetOrdinal("UserPassword");
                            int SuperVisor = reader.GetOrdinal("SuperVisor");
                            int IsActive = reader.GetOrdinal("IsActive");
                            int FewGuest = reader.GetOrdinal("FewGuest");
                            int FirstDoreh = reader.GetOrdinal("FirstDoreh");
                            // The string passed here spells the column with a capital D, while the
                            // local variable uses a lowercase d. Only the string is matched
                            // against the result set. The local's spelling matters only to the
                            // assignment below that uses it, and the case-insensitive fallback
                            // lets a column whose letter case differs from the string still
                            // resolve.
                            int SarfaslHesabdariFirstDoreh = reader.GetOrdinal("SarfaslHesabDariFirstDoreh");
                            int NewSarfaslHesabdariFirstDoreh = reader.GetOrdinal("NewSarfaslHesabDariFirstDoreh");
                            int NewColSarfaslHesabdariFirstDoreh = reader.GetOrdinal("NewColSarfaslHesabDariFirstDoreh");
                            int NewMoienSarfaslHesabdariFirstDoreh = reader.GetOrdinal("NewMoienSarfaslHesabDariFirstDoreh");
                            int NewTafziliSarfaslHesabdariFirstDoreh = reader.GetOrdinal("NewTafziliSarfaslHesabDariFirstDoreh");
                            int EditSarfaslHesabdariFirstDoreh = reader.GetOrdinal("EditSarfaslHesabDariFirstDoreh");
                            int DeleteSarfaslHesabdariFirstDoreh = reader.GetOrdinal("DeleteSarfaslHesabDariFirstDoreh");
                            int PrintSarfaslHesabdariFirstDoreh = reader.GetOrdinal("PrintSarfaslHesabDariFirstDoreh");
                            // Every local in this run pairs with exactly one same-named assignment
                            // further down. Adding a column therefore takes two edits: a lookup
                            // here and a guarded assignment below. A lookup without an assignment
                            // still makes the method require that column to exist. An assignment
                            // without its lookup does not compile, because the local it indexes
                            // with would not exist.
                            int CustomerFirstDoreh = reader.GetOrdinal("CustomerFirstDoreh");
                            int NewCustomerFirstDoreh = reader.GetOrdinal("NewCustomerFirstDoreh");
                            int EditCustomerFirstDoreh = reader.GetOrdinal("EditCustomerFirstDoreh");
                            int DeleteCustomerFirstDoreh = reader.GetOrdinal("DeleteCustomerFirstDoreh");
                            int PrintCustomerFirstDoreh = reader.GetOrdinal("PrintCustomerFirstDoreh");
                            int SayerCustomerFirstDoreh = reader.GetOrdinal("SayerCustomerFirstDoreh");
                            int MoienCustomerFirstDoreh = reader.GetOrdinal("MoienCustomerFirstDoreh");
                            int ProductFirstDoreh = reader.GetOrdinal("ProductFirstDoreh");
                            int NewProductFirstDoreh = reader.GetOrdinal("NewProductFirstDoreh");
                            int NewProduct1FirstDoreh = reader.GetOrdinal("NewProduct1FirstDoreh");
                            int NewProduct2FirstDoreh = reader.GetOrdinal("NewProduct2FirstDoreh");
                            int EditProductFirstDoreh = reader.GetOrdinal("EditProductFirstDoreh");
                            int DeleteProductFirstDoreh = reader.GetOrdinal("DeleteProductFirstDoreh");
                            int PrintProductFirstDoreh = reader.GetOrdinal("PrintProductFirstDoreh");
                            int SayerProductFirstDoreh = reader.GetOrdinal("SayerProductFirstDoreh");
                            int OtherAnbarProductFirstDoreh = reader.GetOrdinal("OtherAnbarProductFirstDoreh");
                            int PrintBarcodeProductFirstDoreh = reader.GetOrdinal("PrintBarcodeProductFirstDoreh");
                            // BankAccountFirstDoreh and BankAccount1FirstDoreh are separate
                            // columns with separate locals and properties. The lookup treats the
                            // digit as part of the name, so the two never share a value. For
                            // example, a row with 1 in the first and 0 in the second yields true
                            // and false on the object.
                            int BankAccountFirstDoreh = reader.GetOrdinal("BankAccountFirstDoreh");
                            int BankAccount1FirstDoreh = reader.GetOrdinal("BankAccount1FirstDoreh");
                            int NewBankAccountFirstDoreh = reader.GetOrdinal("NewBankAccountFirstDoreh");
                            int EditBankAccountFirstDoreh = reader.GetOrdinal("EditBankAccountFirstDoreh");
                            int DeleteBankAccountFirstDoreh = reader.GetOrdinal("DeleteBankAccountFirstDoreh");
                            int MojodiBankSandoghFirstDoreh = reader.GetOrdinal("MojodiBankSandoghFirstDoreh");
                            int OldYearCheckInFirstDoreh = reader.GetOrdinal("OldYearCheckInFirstDoreh");
                            int NewOldYearCheckInFirstDoreh = reader.GetOrdinal("NewOldYearCheckInFirstDoreh");
                            int EditOldYearCheckInFirstDoreh = reader.GetOrdinal("EditOldYearCheckInFirstDoreh");
                            int DeleteOldYearCheckInFirstDoreh = reader.GetOrdinal("DeleteOldYearCheckInFirstDoreh");
                            int PrintOldYearCheckInFirstDoreh = reader.GetOrdinal("PrintOldYearCheckInFirstDoreh");
                            int OldYearCheckOutFirstDoreh = reader.GetOrdinal("OldYearCheckOutFirstDoreh");
                            int NewOldYearCheckOutFirstDoreh = reader.GetOrdinal("NewOldYearCheckOutFirstDoreh");
                            int EditOldYearCheckOutFirstDoreh = reader.GetOrdinal("EditOldYearCheckOutFirstDoreh");
                            int PrintOldYearCheckOutFirstDoreh = reader.GetOrdinal("PrintOldYearCheckOutFirstDoreh");
                            int DeleteOldYearCheckOutFirstDoreh = reader.GetOrdinal("DeleteOldYearCheckOutFirstDoreh");
                            int AdjustmentFirstDoreh = reader.GetOrdinal("AdjustmentFirstDoreh");
                            int NewAdjustmentFirstDoreh = reader.GetOrdinal("NewAdjustmentFirstDoreh");
                            int EditAdjustmentFirstDoreh = reader.GetOrdinal("EditAdjustmentFirstDoreh");
                            int DeleteAdjustmentFirstDoreh = reader.GetOrdinal("DeleteAdjustmentFirstDoreh");
                            int KitchenFirstDoreh = reader.GetOrdinal("KitchenFirstDoreh");
                            int NewKitchenFirstDoreh = reader.GetOrdinal("NewKitchenFirstDoreh");
                            int EditKitchenFirstDoreh = reader.GetOrdinal("EditKitchenFirstDoreh");
                            int DeleteKitchenFirstDoreh = reader.GetOrdinal("DeleteKitchenFirstDoreh");
                            int SoftwareSettingFirstDoreh = reader.GetOrdinal("SoftwareSettingFirstDoreh");
                            int EndDorehFirstDoreh = reader.GetOrdinal("EndDorehFirstDoreh");
                            int ExitSoftwareFirstDoreh = reader.GetOrdinal("ExitSoftwareFirstDoreh");
                            // From here the lookups move to the columns without the FirstDoreh
                            // suffix. Each local is a plain int position, such as 60 for Customer
                            // in a given result set, and it is not the value itself. obj.Customer
                            // later receives the value converted from reader[60], not the number
                            // 60.
                            int Parvandeh = reader.GetOrdinal("Parvandeh");
                            int Customer = reader.GetOrdinal("Customer");
                            int NewCustomer = reader.GetOrdinal("NewCustomer");
                            int EditCustomer = reader.GetOrdinal("EditCustomer");
                            int DeleteCustomer = reader.GetOrdinal("DeleteCustomer");
                            int PrintCustomer = reader.GetOrdinal("PrintCustomer");
                            int SayerCustomer = reader.GetOrdinal("SayerCustomer");
                            int MoienCustomer = reader.GetOrdinal("MoienCustomer");
                            int EditFirstDorehCustomer = reader.GetOrdinal("EditFirstDorehCustomer");
                            int BankAccount = reader.GetOrdinal("BankAccount");
                            int NewBankAccount = reader.GetOrdinal("NewBankAccount");
                            int EditBankAccount = reader.GetOrdinal("EditBankAccount");
                            int DeleteBankAccount = reader.GetOrdinal("DeleteBankAccount");
                            int SayerBankAccount = reader.GetOrdinal("SayerBankAccount");
                            int RizAmalkardeBank = reader.GetOrdinal("RizAmalkardeBank");
                            int Adjustment = reader.GetOrdinal("Adjustment");
                            int NewAdjustment = reader.GetOrdinal("NewAdjustment");
                            int EditAdjustment = reader.GetOrdinal("EditAdjustment");
                            int DeleteAdjustment = reader.GetOrdinal("DeleteAdjustment");
                            int Kitchen = reader.GetOrdinal("Kitchen");
                            int NewKitchen = reader.GetOrdinal("NewKitchen");
                            int EditKitchen = reader.GetOrdinal("EditKitchen");
                            int DeleteKitchen = reader.GetOrdinal("DeleteKitchen");
                            int Location = reader.GetOrdinal("Location");
                            int NewLocation = reader.GetOrdinal("NewLocation");
                            int EditLocation = reader.GetOrdinal("EditLocation");
                            int DeleteLocation = reader.GetOrdinal("DeleteLocation");
                            int Messages = reader.GetOrdinal("Messages");
                            int NewMessages = reader.GetOrdinal("NewMessages");
                            int EditMessages = reader.GetOrdinal("EditMessages");
                            int DeleteMessages = reader.GetOrdinal("DeleteMessages");
                            int GetBackup = reader.GetOrdinal("GetBackup");
                            int ExitSoftware = reader.GetOrdinal("ExitSoftware");
                            int Product = reader.GetOrdinal("Product");
                            int Product1 = reader.GetOrdinal("Product1");
                            int NewProduct = reader.GetOrdinal("NewProduct");
                            int NewProduct1 = reader.GetOrdinal("NewProduct1");
                            int NewProduct2 = reader.GetOrdinal("NewProduct2");
                            int EditProduct = reader.GetOrdinal("EditProduct");
                            int DeleteProduct = reader.GetOrdinal("DeleteProduct");
                            int PrintProduct = reader.GetOrdinal("PrintProduct");
                            int SayerProduct = reader.GetOrdinal("SayerProduct");
                            int OtherAnbar = reader.GetOrdinal("OtherAnbar");
                            int EditFirstDorehProduct = reader.GetOrdinal("EditFirstDorehProduct");
                            int ShowProductKardex = reader.GetOrdinal("ShowProductKardex");
                            int PrintBarcode = reader.GetOrdinal("PrintBarcode");
                            int UpdateDibal = reader.GetOrdinal("UpdateDibal");
                            // The invoice-related names in this run, including the single-letter
                            // variants like NewFInvoice or NewQInvoice, are each looked up as
                            // their own column. Nothing groups them, so a table that lacks just
                            // one of them, such as NewRInvoice, fails the whole call at that one
                            // lookup.
                            int Invoice = reader.GetOrdinal("Invoice");
                            int FKXYZInvoice = reader.GetOrdinal("FKXYZInvoice");
                            int NewInvoice = reader.GetOrdinal("NewInvoice");
                            int NewFInvoice = reader.GetOrdinal("NewFInvoice");
                            int NewKInvoice = reader.GetOrdinal("NewKInvoice");
                            int NewYInvoice = reader.GetOrdinal("NewYInvoice");
                            int NewXInvoice = reader.GetOrdinal("NewXInvoice");
                            int NewZInvoice = reader.GetOrdinal("NewZInvoice");
                            int NewQInvoice = reader.GetOrdinal("NewQInvoice");
                            int NewRInvoice = reader.GetOrdinal("NewRInvoice");
                            int EditInvoice = reader.GetOrdinal("EditInvoice");
                            int EditNameInvoice = reader.GetOrdinal("EditNameInvoice");
                            int EditKolliInvoice = reader.GetOrdinal("EditKolliInvoice");
                            int PrintOneInvoice = reader.GetOrdinal("PrintOneInvoice");
                            int PrintResidInvoice = reader.GetOrdinal("PrintResidInvoice");
                            int PrintSanadInvoice = reader.GetOrdinal("PrintSanadInvoice");
                            int DeleteInvoice = reader.GetOrdinal("DeleteInvoice");
                            int PrintInvoice = reader.GetOrdinal("PrintInvoice");
                            int SayerInvoice = reader.GetOrdinal("SayerInvoice");
                            int SotooniInvoice = reader.GetOrdinal("SotooniInvoice");
                            int AshkhasInvoice = reader.GetOrdinal("AshkhasInvoice");
                            int TasviyehInvoices = reader.GetOrdinal("TasviyehInvoices");
                            int TasviyehOneInvoice = reader.GetOrdinal("TasviyehOneInvoice");
                            int UndoTasviyehOneInvoice = reader.GetOrdinal("UndoTasviyehOneInvoice");
                            int ABPInvoice = reader.GetOrdinal("ABPInvoice");
                            int ABPSodoor = reader.GetOrdinal("ABPSodoor");
                            int AInvoice = reader.GetOrdinal("AInvoice");
                            int BInvoice = reader.GetOrdinal("BInvoice");
                            int PInvoice = reader.GetOrdinal("PInvoice");
                            int ABTasviyeh = reader.GetOrdinal("ABTasviyeh");
                            int ATasviyeh = reader.GetOrdinal("ATasviyeh");
                            int BTasviyeh = reader.GetOrdinal("BTasviyeh");
                            int UndoOdat = reader.GetOrdinal("UndoOdat");
                            int ABUndoOdat = reader.GetOrdinal("ABUndoOdat");
                            int ForiInvoice = reader.GetOrdinal("ForiInvoice");
                            int NewForiInvoice = reader.GetOrdinal("NewForiInvoice");
                            int EditForiInvoice = reader.GetOrdinal("EditForiInvoice");
                            int DeleteForiInvoice = reader.GetOrdinal("DeleteForiInvoice");
                            int PrintSettingForiInvoice = reader.GetOrdinal("PrintSettingForiInvoice");
                            // These three print-setting ordinals are resolved here with their
                            // neighbors, but their values are copied much later, after UserMiani.
                            // The distance is harmless because the reader stays on the same row.
                            // Both the lookup and the assignment only have to stay inside the
                            // reader block and after the successful Read.
                            int CustomerPrintSettingForiInvoice = reader.GetOrdinal("CustomerPrintSettingForiInvoice");
                            int CustomerPrintSettingRasmiForiInvoice = reader.GetOrdinal("CustomerPrintSettingRasmiForiInvoice");
                            int SayerForiInvoice = reader.GetOrdinal("SayerForiInvoice");
                            int DelMovaghatForiInvoice = reader.GetOrdinal("DelMovaghatForiInvoice");
                            int SaveForiInvoiceFromUser = reader.GetOrdinal("SaveForiInvoiceFromUser");
                            int TaeedForiInvoiceFromModir = reader.GetOrdinal("TaeedForiInvoiceFromModir");
                            int Tolid = reader.GetOrdinal("Tolid");
                            int Tolid1 = reader.GetOrdinal("Tolid1");
                            int NewTolid = reader.GetOrdinal("NewTolid");
                            int NewTolid1 = reader.GetOrdinal("NewTolid1");
                            int NewTolidFromFormula = reader.GetOrdinal("NewTolidFromFormula");
                            int EditTolid = reader.GetOrdinal("EditTolid");
                            int DeleteTolid = reader.GetOrdinal("DeleteTolid");
                            int PrintTolid = reader.GetOrdinal("PrintTolid");
                            int TolidFormula = reader.GetOrdinal("TolidFormula");
                            int NewTolidFormula = reader.GetOrdinal("NewTolidFormula");
                            int EditTolidFormula = reader.GetOrdinal("EditTolidFormula");
                            int DeleteTolidFormula = reader.GetOrdinal("DeleteTolidFormula");
                            int PrintTolidFormula = reader.GetOrdinal("PrintTolidFormula");
                            int Restoran = reader.GetOrdinal("Restoran");
                            int RestoranInvoice = reader.GetOrdinal("RestoranInvoice");
                            int RestForiInvoice = reader.GetOrdinal("RestForiInvoice");
                            int NewRestForiInvoice = reader.GetOrdinal("NewRestForiInvoice");
                            int EditRestForiInvoice = reader.GetOrdinal("EditRestForiInvoice");
                            int DeleteRestForiInvoice = reader.GetOrdinal("DeleteRestForiInvoice");
                            int PrintSettingRestForiInvoice = reader.GetOrdinal("PrintSettingRestForiInvoice");
                            int CustomerPrintSettingRestForiInvoice = reader.GetOrdinal("CustomerPrintSettingRestForiInvoice");
                            int CustomerPrintSettingRestRasmiForiInvoice = reader.GetOrdinal("CustomerPrintSettingRestRasmiForiInvoice");
                            int KitchenPrintSettingRestForiInvoice = reader.GetOrdinal("KitchenPrintSettingRestForiInvoice");
                            int SayerRestForiInvoice = reader.GetOrdinal("SayerRestForiInvoice");
                            int DelMovaghatRestForiInvoice = reader.GetOrdinal("DelMovaghatRestForiInvoice");
                            int SaveRestForiInvoiceFromUser = reader.GetOrdinal("SaveRestForiInvoiceFromUser");
                            int TaeedRestForiInvoiceFromModir = reader.GetOrdinal("TaeedRestForiInvoiceFromModir");
                            int RestoranSefareshi = reader.GetOrdinal("RestoranSefareshi");
                            int RestInvoiceComment = reader.GetOrdinal("RestInvoiceComment");
                            int Havaleh = reader.GetOrdinal("Havaleh");
                            int NewHavaleh = reader.GetOrdinal("NewHavaleh");
                            int EditHavaleh = reader.GetOrdinal("EditHavaleh");
                            int DeleteHavaleh = reader.GetOrdinal("DeleteHavaleh");
                            int PrintHavaleh = reader.GetOrdinal("PrintHavaleh");
                            int MHazinehHavaleh = reader.GetOrdinal("MHazinehHavaleh");
                            int NewMHazinehHavaleh = reader.GetOrdinal("NewMHazinehHavaleh");
                            int NewInMHazinehHavaleh = reader.GetOrdinal("NewInMHazinehHavaleh");
                            int NewOutMHazinehHavaleh = reader.GetOrdinal("NewOutMHazinehHavaleh");
                            int EditMHazinehHavaleh = reader.GetOrdinal("EditMHazinehHavaleh");
                            int DeleteMHazinehHavaleh = reader.GetOrdinal("DeleteMHazinehHavaleh");
                            int PrintMHazinehHavaleh = reader.GetOrdinal("PrintMHazinehHavaleh");
                            int Mali = reader.GetOrdinal("Mali");
                            int SarfaslHesabdari = reader.GetOrdinal("SarfaslHesabdari");
                            int NewSarfaslHesabdari = reader.GetOrdinal("NewSarfaslHesabdari");
                            int NewColSarfaslHesabdari = reader.GetOrdinal("NewColSarfaslHesabdari");
                            int NewMoienSarfaslHesabdari = reader.GetOrdinal("NewMoienSarfaslHesabdari");
                            int NewTafziliSarfaslHesabdari = reader.GetOrdinal("NewTafziliSarfaslHesabdari");
                            int EditSarfaslHesabdari = reader.GetOrdinal("EditSarfaslHesabdari");
                            int DeleteSarfaslHesabdari = reader.GetOrdinal("DeleteSarfaslHesabdari");
                            int PrintSarfaslHesabdari = reader.GetOrdinal("PrintSarfaslHesabdari");
                            int Asnad = reader.GetOrdinal("Asnad");
                            int NewAsnad = reader.GetOrdinal("NewAsnad");
                            int AutoSanad = reader.GetOrdinal("AutoSanad");
                            int ManualSanad = reader.GetOrdinal("ManualSanad");
                            int EditAsnad = reader.GetOrdinal("EditAsnad");
                            int DeleteAsnad = reader.GetOrdinal("DeleteAsnad");
                            int PrintAsnad = reader.GetOrdinal("PrintAsnad");
                            int SayerAsnad = reader.GetOrdinal("SayerAsnad");
                            int EditDateFirstSanad = reader.GetOrdinal("EditDateFirstSanad");
                            int ConvertMovaghatBeDaem = reader.GetOrdinal("ConvertMovaghatBeDaem");
                            int ConvertDaemBeMovaghat = reader.GetOrdinal("ConvertDaemBeMovaghat");
                            int OmorMali = reader.GetOrdinal("OmorMali");
                            int SodorSanad = reader.GetOrdinal("SodorSanad");
                            int Checkes = reader.GetOrdinal("Checkes");
                            int VosoolCheckes = reader.GetOrdinal("VosoolCheckes");
                            int AmaniCheck = reader.GetOrdinal("AmaniCheck");
                            int NewAmaniCheck = reader.GetOrdinal("NewAmaniCheck");
                            int AmaniCheckIn = reader.GetOrdinal("AmaniCheckIn");
                            int AmaniCheckOut = reader.GetOrdinal("AmaniCheckOut");
                            int EditAmaniCheck = reader.GetOrdinal("EditAmaniCheck");
                            int DeleteAmaniCheck = reader.GetOrdinal("DeleteAmaniCheck");
                            int PrintAmaniCheck = reader.GetOrdinal("PrintAmaniCheck");
                            int Aghsat = reader.GetOrdinal("Aghsat");
                            int NewAghsat = reader.GetOrdinal("NewAghsat");
                            int DeleteAghsat = reader.GetOrdinal("DeleteAghsat");
                            int PrintAghsat = reader.GetOrdinal("PrintAghsat");
                            int PrintAghsatJozee = reader.GetOrdinal("PrintAghsatJozee");
                            int PrintAghsatKolli = reader.GetOrdinal("PrintAghsatKolli");
                            int PrintAghsatNoteBook = reader.GetOrdinal("PrintAghsatNoteBook");
                            int SayerAghsat = reader.GetOrdinal("SayerAghsat");
                            int VosoolGhestNoSabt = reader.GetOrdinal("VosoolGhestNoSabt");
                            int VosoolGhestWithSabt = reader.GetOrdinal("VosoolGhestWithSabt");
                            int DeleteGhest = reader.GetOrdinal("DeleteGhest");
                            int UndoVosoolGhest = reader.GetOrdinal("UndoVosoolGhest");
                            int ModirSetting = reader.GetOrdinal("ModirSetting");
                            int SoftwareSetting = reader.GetOrdinal("SoftwareSetting");
                            int InvoicePrintSetting = reader.GetOrdinal("InvoicePrintSetting");
                            int RestoranPrintSetting = reader.GetOrdinal("RestoranPrintSetting");
                            int FishPrinterSetting = reader.GetOrdinal("FishPrinterSetting");
                            int SMSSetting = reader.GetOrdinal("SMSSetting");
                            int Reports = reader.GetOrdinal("Reports");
                            int CommonReports = reader.GetOrdinal("CommonReports");
                            int AmariReports = reader.GetOrdinal("AmariReports");
                            int MororeHesabha = reader.GetOrdinal("MororeHesabha");
                            int Hesabdari = reader.GetOrdinal("Hesabdari");
                            int Rooznameh = reader.GetOrdinal("Rooznameh");
                            int ColMoienTafzili = reader.GetOrdinal("ColMoienTafzili");
                            int MoienSandogh = reader.GetOrdinal("MoienSandogh");
                            int KholaseVazeiyat = reader.GetOrdinal("KholaseVazeiyat");
                            int MizaneKoleSood = reader.GetOrdinal("MizaneKoleSood");
                            int AzmayeshiTaraz = reader.GetOrdinal("AzmayeshiTaraz");
                            int TarazNameh = reader.GetOrdinal("TarazNameh");
                            int CheckReport = reader.GetOrdinal("CheckReport");
                            int CheckInAndKharji = reader.GetOrdinal("CheckInAndKharji");
                            int CheckOut = reader.GetOrdinal("CheckOut");
                            int ProductReport = reader.GetOrdinal("ProductReport");
                            int MoienProducts = reader.GetOrdinal("MoienProducts");
                            int AmaniOutKardex = reader.GetOrdinal("AmaniOutKardex");
                            int AmaniInKardex = reader.GetOrdinal("AmaniInKardex");
                            int MandehAmaniOut = reader.GetOrdinal("MandehAmaniOut");
                            int MandehAmaniIn = reader.GetOrdinal("MandehAmaniIn");
                            int UsersForosh = reader.GetOrdinal("UsersForosh");
                            int EditFirstDoreh = reader.GetOrdinal("EditFirstDoreh");
                            int AddCheckOut = reader.GetOrdinal("AddCheckOut");
                            int AddCheckIn = reader.GetOrdinal("AddCheckIn");
                            int EditSandoghAndBank = reader.GetOrdinal("EditSandoghAndBank");
                            int myHelp = reader.GetOrdinal("myHelp");
                            int HelpUseOfSoftware = reader.GetOrdinal("HelpUseOfSoftware");
                            int ShenasnamehSoftware = reader.GetOrdinal("ShenasnamehSoftware");
                            int BankToBank = reader.GetOrdinal("BankToBank");
                            int SandoghToBank = reader.GetOrdinal("SandoghToBank");
                            int BankToSandogh = reader.GetOrdinal("BankToSandogh");
                            int GetFromCustomer = reader.GetOrdinal("GetFromCustomer");
                            int PayToCustomer = reader.GetOrdinal("PayToCustomer");
                            int HavaleCustomer = reader.GetOrdinal("HavaleCustomer");
                            int PayTo = reader.GetOrdinal("PayTo");
                            int GetFrom = reader.GetOrdinal("GetFrom");
                            int Bardasht = reader.GetOrdinal("Bardasht");
                            int Sarmayehgozari = reader.GetOrdinal("Sarmayehgozari");
                            int ErsalHavaleh = reader.GetOrdinal("ErsalHavaleh");
                            int KarmozdBank = reader.GetOrdinal("KarmozdBank");
                            int NotAveKharid = reader.GetOrdinal("NotAveKharid");
                            int SelectSandogh = reader.GetOrdinal("SelectSandogh");
                            // This is the only column among the later lookups whose value is
                            // copied as text rather than as a flag. Its assignment uses
                            // Convert.ToString, so a numeric column here would also be accepted
                            // and turned into its digits.
                            int SandoghSarfaslCode = reader.GetOrdinal("SandoghSarfaslCode");
                            int EditSahmeVasetehInForm = reader.GetOrdinal("EditSahmeVasetehInForm");
                            int EditSahmeVasetehInInvoice = reader.GetOrdinal("EditSahmeVasetehInInvoice");
                            int EditPriceInFori = reader.GetOrdinal("EditPriceInFori");
                            int RePrintInFori = reader.GetOrdinal("RePrintInFori");
                            int DelFori = reader.GetOrdinal("DelFori");
                            int CanDiscountFori = reader.GetOrdinal("CanDiscountFori");
                            int CanChargeFori = reader.GetOrdinal("CanChargeFori");
                            int EditPriceInFK = reader.GetOrdinal("EditPriceInFK");
                            int NotSaleChangeInProductForm = reader.GetOrdinal("NotSaleChangeInProductForm");
                            int CanDiscount = reader.GetOrdinal("CanDiscount");
                            int CanCharge = reader.GetOrdinal("CanCharge");
                            int CustomerStatus = reader.GetOrdinal("CustomerStatus");
                            int UserStatus = reader.GetOrdinal("UserStatus");
                            int BankAccountStatus = reader.GetOrdinal("BankAccountStatus");
                            int ProductStatus = reader.GetOrdinal("ProductStatus");
                            int CustomerMandehInInvoice = reader.GetOrdinal("CustomerMandehInInvoice");
                            int UserMiani = reader.GetOrdinal("UserMiani");
                            int MovaghatSpeedInvoice = reader.GetOrdinal("MovaghatSpeedInvoice");
                            int MHazineh = reader.GetOrdinal("MHazineh");
                            int NewMHazineh = reader.GetOrdinal("NewMHazineh");
                            int EditMHazineh = reader.GetOrdinal("EditMHazineh");
                            int DeleteMHazineh = reader.GetOrdinal("DeleteMHazineh");
                            int PrintMHazineh = reader.GetOrdinal("PrintMHazineh");
                            int SayerMHazineh = reader.GetOrdinal("SayerMHazineh");
                            int MavadReportMHazineh = reader.GetOrdinal("MavadReportMHazineh");
                            int KolliReportMHazineh = reader.GetOrdinal("KolliReportMHazineh");
                            int NoLessInEdit = reader.GetOrdinal("NoLessInEdit");
                            int NoDelInEdit = reader.GetOrdinal("NoDelInEdit");
                            int RaasCheck = reader.GetOrdinal("RaasCheck");
                            int Sabtevaghaye = reader.GetOrdinal("Sabtevaghaye");
                            int ViewExist = reader.GetOrdinal("ViewExist");
                            int ViewPhiKharid = reader.GetOrdinal("ViewPhiKharid");
                            int ChangeRowDiscount = reader.GetOrdinal("ChangeRowDiscount");
                            int TasviehPeik = reader.GetOrdinal("TasviehPeik");
                            int CustomerRFID = reader.GetOrdinal("CustomerRFID");
                            int CustomerRFIDNew = reader.GetOrdinal("CustomerRFIDNew");
                            int CustomerRFIDEdit = reader.GetOrdinal("CustomerRFIDEdit");
                            int CustomerRFIDDelete = reader.GetOrdinal("CustomerRFIDDelete");
                            int CheckNumbers = reader.GetOrdinal("CheckNumbers");
                            int NewCheckNumbers = reader.GetOrdinal("NewCheckNumbers");
                            int EditCheckNumbers = reader.GetOrdinal("EditCheckNumbers");
                            int DeleteCheckNumbers = reader.GetOrdinal("DeleteCheckNumbers");
                            int ChangeRoomPrice = reader.GetOrdinal("ChangeRoomPrice");
                            int ProductEditListMenu = reader.GetOrdinal("ProductEditListMenu");
                            int Lottery = reader.GetOrdinal("Lottery");
                            int AllowToUserForm = reader.GetOrdinal("AllowToUserForm");
                            int PazireshHotel = reader.GetOrdinal("PazireshHotel");
                            int NewPazireshHotel = reader.GetOrdinal("NewPazireshHotel");
                            int EditPazireshHotel = reader.GetOrdinal("EditPazireshHotel");
                            int DeletePazireshHotel = reader.GetOrdinal("DeletePazireshHotel");
                            int SayerPazireshHotel = reader.GetOrdinal("SayerPazireshHotel");
                            int TasviyehRoom = reader.GetOrdinal("TasviyehRoom");
                            int ListeAmaken = reader.GetOrdinal("ListeAmaken");
                            int RoomHotel = reader.GetOrdinal("RoomHotel");
                            int NewRoom = reader.GetOrdinal("NewRoom");
                            int EditRoom = reader.GetOrdinal("EditRoom");
                            int DeleteRoom = reader.GetOrdinal("DeleteRoom");
                            int SayerRoom = reader.GetOrdinal("SayerRoom");
                            int ChangeStatusRoom = reader.GetOrdinal("ChangeStatusRoom");
                            int KholaseFY = reader.GetOrdinal("KholaseFY");
                            int MandehRialiAnbarByAve = reader.GetOrdinal("MandehRialiAnbarByAve");
                            int DriverInvoice = reader.GetOrdinal("DriverInvoice");
                            int NewDriverInvoice = reader.GetOrdinal("NewDriverInvoice");
                            int EditDriverInvoice = reader.GetOrdinal("EditDriverInvoice");
                            int DeleteDriverInvoice = reader.GetOrdinal("DeleteDriverInvoice");
                            int PrintDriverInvoice = reader.GetOrdinal("PrintDriverInvoice");
                            int SayerDriverInvoice = reader.GetOrdinal("SayerDriverInvoice");
                            int Sayer1DriverInvoice = reader.GetOrdinal("Sayer1DriverInvoice");
                            int ForoshJustNesieh = reader.GetOrdinal("ForoshJustNesieh");
                            int ImportPakhshCustomerFromExcelFirstDoreh = reader.GetOrdinal("ImportPakhshCustomerFromExcelFirstDoreh");
                            int ImportPakhshCustomerFromExcel = reader.GetOrdinal("ImportPakhshCustomerFromExcel");
                            int EstelamPriceF = reader.GetOrdinal("EstelamPriceF");
                            int EstelamPriceK = reader.GetOrdinal("EstelamPriceK");
                            int EstelamPriceFCustomer = reader.GetOrdinal("EstelamPriceFCustomer");
                            int EstelamPriceKCustomer = reader.GetOrdinal("EstelamPriceKCustomer");
                            int VasetehGroupForosh = reader.GetOrdinal("VasetehGroupForosh");
                            // The local is spelled myTimeStamp, matching the column string, while
                            // the property it fills is MyTimeStamp. The difference is in the
                            // letter case of the property name only, and the column is found by
                            // the string shown here.
                            int myTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int KharidJustNesieh = reader.GetOrdinal("KharidJustNesieh");
                            int DontShowPriceInOwnSefaresh = reader.GetOrdinal("DontShowPriceInOwnSefaresh");
                            int DontShowPriceInKharidInvoice = reader.GetOrdinal("DontShowPriceInKharidInvoice");
                            int ProductOrder = reader.GetOrdinal("ProductOrder");
                            int NewProductOrder = reader.GetOrdinal("NewProductOrder");
                            int CustomerProductOrder = reader.GetOrdinal("CustomerProductOrder");
                            int OwnProductOrder = reader.GetOrdinal("OwnProductOrder");
                            int EditProductOrder = reader.GetOrdinal("EditProductOrder");
                            int DeleteProductOrder = reader.GetOrdinal("DeleteProductOrder");
                            int PrintProductOrder = reader.GetOrdinal("PrintProductOrder");
                            // The ordinal is taken here, and the value gets special NULL handling
                            // at its assignment. Its position among the chart-report lookups has
                            // no effect on how it is read.
                            int DayForEdittingSanad = reader.GetOrdinal("DayForEdittingSanad");
                            int ChartReports = reader.GetOrdinal("ChartReports");
                            int MahanehChartReport = reader.GetOrdinal("MahanehChartReport");
                            int DailyChartReport = reader.GetOrdinal("DailyChartReport");
                            int HourlyChartReport = reader.GetOrdinal("HourlyChartReport");
                            int ChangeOneMainSubGroup = reader.GetOrdinal("ChangeOneMainSubGroup");
                            int ChangeMultiMainSubGroup = reader.GetOrdinal("ChangeMultiMainSubGroup");
                            int Hidden = reader.GetOrdinal("Hidden");
                            int UsersKharid = reader.GetOrdinal("UsersKharid");
                            int InvisiblePricesInTaeedSandogh = reader.GetOrdinal("InvisiblePricesInTaeedSandogh");
                            int UserForoshGroupBySubGroupId = reader.GetOrdinal("UserForoshGroupBySubGroupId");
                            int DontEditOtherAsnad = reader.GetOrdinal("DontEditOtherAsnad");
                            int DontDeleteOtherAsnad = reader.GetOrdinal("DontDeleteOtherAsnad");
                            int MizaneKoleSoodProductGroup = reader.GetOrdinal("MizaneKoleSoodProductGroup");
                            int VasetehBedehkaran = reader.GetOrdinal("VasetehBedehkaran");
                            int ForiArshiveS = reader.GetOrdinal("ForiArshiveS");
                            int AnbarGardani = reader.GetOrdinal("AnbarGardani");
                            int NewAnbarGardani = reader.GetOrdinal("NewAnbarGardani");
                            int EditAnbarGardani = reader.GetOrdinal("EditAnbarGardani");
                            int DeleteAnbarGardani = reader.GetOrdinal("DeleteAnbarGardani");
                            int TaeedAnbarGardani = reader.GetOrdinal("TaeedAnbarGardani");
                            int TakhfifKolli = reader.GetOrdinal("TakhfifKolli");
                            int DontShowPriceInForoshInvoice = reader.GetOrdinal("DontShowPriceInForoshInvoice");
                            // Two related columns are resolved side by side: a flag and a numeric
                            // value. They are read and converted independently below. A row can
                            // hold a value in the second while the first is false or NULL, and the
                            // code does not tie them together.
                            int LimitPercentTakhfifKolli = reader.GetOrdinal("LimitPercentTakhfifKolli");
                            int LimitPercentTakhfifKolliValue = reader.GetOrdinal("LimitPercentTakhfifKolliValue");
                            int ForiKamelToNaghes = reader.GetOrdinal("ForiKamelToNaghes");
                            int ProductSerial = reader.GetOrdinal("ProductSerial");
                            int ProductSerialNew = reader.GetOrdinal("ProductSerialNew");
                            int ProductSerialEdit = reader.GetOrdinal("ProductSerialEdit");
                            int ProductSerialDelete = reader.GetOrdinal("ProductSerialDelete");
                            int ProductSerialKardex = reader.GetOrdinal("ProductSerialKardex");
                            // One of the few integer columns in the lookup stage. At its
                            // assignment it goes through Convert.ToInt32 rather than
                            // Convert.ToBoolean.
                            int ForiDefaultAnbarId = reader.GetOrdinal("ForiDefaultAnbarId");
                            int SeeInvoiceMovaggatOfOtherUsers = reader.GetOrdinal("SeeInvoiceMovaggatOfOtherUsers");
                            int NoAccessToInvoiceF = reader.GetOrdinal("NoAccessToInvoiceF");
                            int NoAccessToInvoiceY = reader.GetOrdinal("NoAccessToInvoiceY");
                            int NoAccessToInvoiceK = reader.GetOrdinal("NoAccessToInvoiceK");
                            int NoAccessToInvoiceX = reader.GetOrdinal("NoAccessToInvoiceX");
                            int NoAccessToInvoiceZ = reader.GetOrdinal("NoAccessToInvoiceZ");
                            int NoAccessToInvoiceQ = reader.GetOrdinal("NoAccessToInvoiceQ");
                            int CanResendAnbargardaniFromAndroid = reader.GetOrdinal("CanResendAnbargardaniFromAndroid");
                            int ForiArshiveD = reader.GetOrdinal("ForiArshiveD");
                            int LimitPercentTakhfifSatriValue = reader.GetOrdinal("LimitPercentTakhfifSatriValue");
                            int AutomaliCommentForced = reader.GetOrdinal("AutomaliCommentForced");
                            int InvoiceItemHavalehIn = reader.GetOrdinal("InvoiceItemHavalehIn");
                            int NewInvoiceItemHavalehIn = reader.GetOrdinal("NewInvoiceItemHavalehIn");
                            int EditInvoiceItemHavalehIn = reader.GetOrdinal("EditInvoiceItemHavalehIn");
                            int DeleteInvoiceItemHavalehIn = reader.GetOrdinal("DeleteInvoiceItemHavalehIn");
                            int PrintInvoiceItemHavalehIn = reader.GetOrdinal("PrintInvoiceItemHavalehIn");
                            int SayerInvoiceItemHavalehIn = reader.GetOrdinal("SayerInvoiceItemHavalehIn");
                            int AttachmentInvoiceItemHavalehIn = reader.GetOrdinal("AttachmentInvoiceItemHavalehIn");
                            int ChangeInvoiceItemHavalehInTime = reader.GetOrdinal("ChangeInvoiceItemHavalehInTime");
                            int InvoiceItemHavalehOut = reader.GetOrdinal("InvoiceItemHavalehOut");
                            int NewInvoiceItemHavalehOut = reader.GetOrdinal("NewInvoiceItemHavalehOut");
                            int EditInvoiceItemHavalehOut = reader.GetOrdinal("EditInvoiceItemHavalehOut");
                            int DeleteInvoiceItemHavalehOut = reader.GetOrdinal("DeleteInvoiceItemHavalehOut");
                            int PrintInvoiceItemHavalehOut = reader.GetOrdinal("PrintInvoiceItemHavalehOut");
                            int SayerInvoiceItemHavalehOut = reader.GetOrdinal("SayerInvoiceItemHavalehOut");
                            int AttachmentInvoiceItemHavalehOut = reader.GetOrdinal("AttachmentInvoiceItemHavalehOut");
                            int ChangeInvoiceItemHavalehOutTime = reader.GetOrdinal("ChangeInvoiceItemHavalehOutTime");
                            int InvoiceItemHavalehAmaniListi = reader.GetOrdinal("InvoiceItemHavalehAmaniListi");
                            int PrintInvoiceItemHavalehAmaniListi = reader.GetOrdinal("PrintInvoiceItemHavalehAmaniListi");
                            // Both of these columns hold whole numbers and are converted with
                            // Convert.ToInt32 below. Unlike DayForEdittingSanad, they get no
                            // fallback value when NULL.
                            int DayAfterNowSabteSanad = reader.GetOrdinal("DayAfterNowSabteSanad");
                            int DayBeforeNowSabteSanad = reader.GetOrdinal("DayBeforeNowSabteSanad");
                            int ChangeClockOfInvoice = reader.GetOrdinal("ChangeClockOfInvoice");
                            int RakedCustomer = reader.GetOrdinal("RakedCustomer");
                            int NoRakedCustomer = reader.GetOrdinal("NoRakedCustomer");
                            int CustomerAttachment = reader.GetOrdinal("CustomerAttachment");
                            int SingleSMS = reader.GetOrdinal("SingleSMS");
                            int GroupSMS = reader.GetOrdinal("GroupSMS");
                            int SMSFromTXTFile = reader.GetOrdinal("SMSFromTXTFile");
                            int CalcMaliatBarAvarezAfzoodeh = reader.GetOrdinal("CalcMaliatBarAvarezAfzoodeh");
                            int UserForooshGroupedByProductAgeGroupName = reader.GetOrdinal("UserForooshGroupedByProductAgeGroupName");
                            int LoadInvoiceFromMarkazMoreThanOne = reader.GetOrdinal("LoadInvoiceFromMarkazMoreThanOne");
                            // The lookup stage ends here. Once control passes this point, every
                            // column named above exists in the result set. From here on the method
                            // can fail only on a non-NULL value that its Convert call rejects, or
                            // inside the decryption call.
                            int TransferAsnad = reader.GetOrdinal("TransferAsnad");

                            // The key comes from the parameter rather than from the row, because
                            // no ordinal was taken for UserId. The WHERE clause matched on integer
                            // equality, so this is the same number the matched row holds. For
                            // example, GetById(42) sets obj.UserId to 42.
                            obj.UserId = User_Id;
                            // The IsDBNull guard matters even for text. Calling ToString on
                            // DBNull.Value returns an empty string, so without the guard a NULL
                            // user name would become "" instead of leaving the property at its
                            // initial value.
                            if (!reader.IsDBNull(UserName)) obj.UserName = reader[UserName].ToString();
                            // The stored column text is passed to EncryptionDA.Decrypt together
                            // with a fixed key string, and obj.UserPassword holds whatever Decrypt
                            // returns, not the stored text. Changing that literal changes the
                            // input to Decrypt for every user read by this method. If Decrypt
                            // throws, the exception is caught below, and the whole call returns
                            // null even though the row was found.
                            if (!reader.IsDBNull(UserPassword)) obj.UserPassword = EncryptionDA.Decrypt(reader[UserPassword].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                            // Convert.ToBoolean accepts what the reader returns for a bit column,
                            // a System.Boolean, and passes it through unchanged. An integer column
                            // would also work: 0 becomes false and any other value, such as 2,
                            // becomes true. Text works only as "True" or "False" in any letter
                            // case with optional surrounding spaces. A text value like "1" throws
                            // FormatException, which ends the call through the catch block.
                            if (!reader.IsDBNull(SuperVisor)) obj.SuperVisor = Convert.ToBoolean(reader[SuperVisor]);
                            // The flag is only copied. The query filters by UserId alone, so a row
                            // whose IsActive is false is still returned as a populated object, and
                            // any decision based on it is left to the caller.
                            if (!reader.IsDBNull(IsActive)) obj.IsActive = Convert.ToBoolean(reader[IsActive]);
                            if (!reader.IsDBNull(FewGuest)) obj.FewGuest = Convert.ToBoolean(reader[FewGuest]);
                            if (!reader.IsDBNull(FirstDoreh)) obj.FirstDoreh = Convert.ToBoolean(reader[FirstDoreh]);
                            // From here the FirstDoreh permission columns are copied one by one.
                            // No assignment looks at another, so a row can, for example, grant
                            // NewSarfaslHesabdariFirstDoreh while SarfaslHesabdariFirstDoreh is
                            // false. The object reproduces that combination as stored.
                            if (!reader.IsDBNull(SarfaslHesabdariFirstDoreh)) obj.SarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[SarfaslHesabdariFirstDoreh]);
                            if (!reader.IsDBNull(NewSarfaslHesabdariFirstDoreh)) obj.NewSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[NewSarfaslHesabdariFirstDoreh]);
                            if (!reader.IsDBNull(NewColSarfaslHesabdariFirstDoreh)) obj.NewColSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[NewColSarfaslHesabdariFirstDoreh]);
                            if (!reader.IsDBNull(NewMoienSarfaslHesabdariFirstDoreh)) obj.NewMoienSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[NewMoienSarfaslHesabdariFirstDoreh]);
                            if (!reader.IsDBNull(NewTafziliSarfaslHesabdariFirstDoreh)) obj.NewTafziliSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[NewTafziliSarfaslHesabdariFirstDoreh]);
                            if (!reader.IsDBNull(EditSarfaslHesabdariFirstDoreh)) obj.EditSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[EditSarfaslHesabdariFirstDoreh]);
                            if (!reader.IsDBNull(DeleteSarfaslHesabdariFirstDoreh)) obj.DeleteSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[DeleteSarfaslHesabdariFirstDoreh]);
                            if (!reader.IsDBNull(PrintSarfaslHesabdariFirstDoreh)) obj.PrintSarfaslHesabdariFirstDoreh = Convert.ToBoolean(reader[PrintSarfaslHesabdariFirstDoreh]);
                            // Every assignment is guarded because Convert.ToBoolean(DBNull.Value)
                            // throws InvalidCastException. Without the guard, a single NULL column
                            // anywhere in the row would turn the whole call into a message box and
                            // a null result.
                            if (!reader.IsDBNull(CustomerFirstDoreh)) obj.CustomerFirstDoreh = Convert.ToBoolean(reader[CustomerFirstDoreh]);
                            if (!reader.IsDBNull(NewCustomerFirstDoreh)) obj.NewCustomerFirstDoreh = Convert.ToBoolean(reader[NewCustomerFirstDoreh]);
                            if (!reader.IsDBNull(EditCustomerFirstDoreh)) obj.EditCustomerFirstDoreh = Convert.ToBoolean(reader[EditCustomerFirstDoreh]);
                            if (!reader.IsDBNull(DeleteCustomerFirstDoreh)) obj.DeleteCustomerFirstDoreh = Convert.ToBoolean(reader[DeleteCustomerFirstDoreh]);
                            if (!reader.IsDBNull(PrintCustomerFirstDoreh)) obj.PrintCustomerFirstDoreh = Convert.ToBoolean(reader[PrintCustomerFirstDoreh]);
                            if (!reader.IsDBNull(SayerCustomerFirstDoreh)) obj.SayerCustomerFirstDoreh = Convert.ToBoolean(reader[SayerCustomerFirstDoreh]);
                            if (!reader.IsDBNull(MoienCustomerFirstDoreh)) obj.MoienCustomerFirstDoreh = Convert.ToBoolean(reader[MoienCustomerFirstDoreh]);
                            if (!reader.IsDBNull(ProductFirstDoreh)) obj.ProductFirstDoreh = Convert.ToBoolean(reader[ProductFirstDoreh]);
                            if (!reader.IsDBNull(NewProductFirstDoreh)) obj.NewProductFirstDoreh = Convert.ToBoolean(reader[NewProductFirstDoreh]);
                            if (!reader.IsDBNull(NewProduct1FirstDoreh)) obj.NewProduct1FirstDoreh = Convert.ToBoolean(reader[NewProduct1FirstDoreh]);
                            if (!reader.IsDBNull(NewProduct2FirstDoreh)) obj.NewProduct2FirstDoreh = Convert.ToBoolean(reader[NewProduct2FirstDoreh]);
                            if (!reader.IsDBNull(EditProductFirstDoreh)) obj.EditProductFirstDoreh = Convert.ToBoolean(reader[EditProductFirstDoreh]);
                            if (!reader.IsDBNull(DeleteProductFirstDoreh)) obj.DeleteProductFirstDoreh = Convert.ToBoolean(reader[DeleteProductFirstDoreh]);
                            if (!reader.IsDBNull(PrintProductFirstDoreh)) obj.PrintProductFirstDoreh = Convert.ToBoolean(reader[PrintProductFirstDoreh]);
                            if (!reader.IsDBNull(SayerProductFirstDoreh)) obj.SayerProductFirstDoreh = Convert.ToBoolean(reader[SayerProductFirstDoreh]);
                            // The value is addressed by the ordinal computed earlier, not by the
                            // column name. If the lookup stage and this line ever referred to
                            // different locals, the property would silently receive another
                            // column's value. Keeping the local, the column string and the
                            // property on the same name is what keeps them aligned.
                            if (!reader.IsDBNull(OtherAnbarProductFirstDoreh)) obj.OtherAnbarProductFirstDoreh = Convert.ToBoolean(reader[OtherAnbarProductFirstDoreh]);
                            if (!reader.IsDBNull(PrintBarcodeProductFirstDoreh)) obj.PrintBarcodeProductFirstDoreh = Convert.ToBoolean(reader[PrintBarcodeProductFirstDoreh]);
                            if (!reader.IsDBNull(BankAccountFirstDoreh)) obj.BankAccountFirstDoreh = Convert.ToBoolean(reader[BankAccountFirstDoreh]);
                            if (!reader.IsDBNull(BankAccount1FirstDoreh)) obj.BankAccount1FirstDoreh = Convert.ToBoolean(reader[BankAccount1FirstDoreh]);
                            if (!reader.IsDBNull(NewBankAccountFirstDoreh)) obj.NewBankAccountFirstDoreh = Convert.ToBoolean(reader[NewBankAccountFirstDoreh]);
                            if (!reader.IsDBNull(EditBankAccountFirstDoreh)) obj.EditBankAccountFirstDoreh = Convert.ToBoolean(reader[EditBankAccountFirstDoreh]);
                            if (!reader.IsDBNull(DeleteBankAccountFirstDoreh)) obj.DeleteBankAccountFirstDoreh = Convert.ToBoolean(reader[DeleteBankAccountFirstDoreh]);
                            // Each guard and read touches the same column twice, once for IsDBNull
                            // and once through the indexer, and both return the same row's data.
                            // Without SequentialAccess, the second access does not advance or
                            // consume anything.
                            if (!reader.IsDBNull(MojodiBankSandoghFirstDoreh)) obj.MojodiBankSandoghFirstDoreh = Convert.ToBoolean(reader[MojodiBankSandoghFirstDoreh]);
                            if (!reader.IsDBNull(OldYearCheckInFirstDoreh)) obj.OldYearCheckInFirstDoreh = Convert.ToBoolean(reader[OldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(NewOldYearCheckInFirstDoreh)) obj.NewOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[NewOldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(EditOldYearCheckInFirstDoreh)) obj.EditOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[EditOldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(DeleteOldYearCheckInFirstDoreh)) obj.DeleteOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[DeleteOldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(PrintOldYearCheckInFirstDoreh)) obj.PrintOldYearCheckInFirstDoreh = Convert.ToBoolean(reader[PrintOldYearCheckInFirstDoreh]);
                            if (!reader.IsDBNull(OldYearCheckOutFirstDoreh)) obj.OldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[OldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(NewOldYearCheckOutFirstDoreh)) obj.NewOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[NewOldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(EditOldYearCheckOutFirstDoreh)) obj.EditOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[EditOldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(PrintOldYearCheckOutFirstDoreh)) obj.PrintOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[PrintOldYearCheckOutFirstDoreh]);
                            if (!reader.IsDBNull(DeleteOldYearCheckOutFirstDoreh)) obj.DeleteOldYearCheckOutFirstDoreh = Convert.ToBoolean(reader[DeleteOldYearCheckOutFirstDoreh]);
                            // A failure in any later conversion still discards the values already
                            // copied here. The catch block sets the whole object to null, so
                            // callers never see a partly filled user.
                            if (!reader.IsDBNull(AdjustmentFirstDoreh)) obj.AdjustmentFirstDoreh = Convert.ToBoolean(reader[AdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(NewAdjustmentFirstDoreh)) obj.NewAdjustmentFirstDoreh = Convert.ToBoolean(reader[NewAdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(EditAdjustmentFirstDoreh)) obj.EditAdjustmentFirstDoreh = Convert.ToBoolean(reader[EditAdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(DeleteAdjustmentFirstDoreh)) obj.DeleteAdjustmentFirstDoreh = Convert.ToBoolean(reader[DeleteAdjustmentFirstDoreh]);
                            if (!reader.IsDBNull(KitchenFirstDoreh)) obj.KitchenFirstDoreh = Convert.ToBoolean(reader[KitchenFirstDoreh]);
                            if (!reader.IsDBNull(NewKitchenFirstDoreh)) obj.NewKitchenFirstDoreh = Convert.ToBoolean(reader[NewKitchenFirstDoreh]);
                            if (!reader.IsDBNull(EditKitchenFirstDoreh)) obj.EditKitchenFirstDoreh = Convert.ToBoolean(reader[EditKitchenFirstDoreh]);
                            if (!reader.IsDBNull(DeleteKitchenFirstDoreh)) obj.DeleteKitchenFirstDoreh = Convert.ToBoolean(reader[DeleteKitchenFirstDoreh]);
                            if (!reader.IsDBNull(SoftwareSettingFirstDoreh)) obj.SoftwareSettingFirstDoreh = Convert.ToBoolean(reader[SoftwareSettingFirstDoreh]);
                            if (!reader.IsDBNull(EndDorehFirstDoreh)) obj.EndDorehFirstDoreh = Convert.ToBoolean(reader[EndDorehFirstDoreh]);
                            if (!reader.IsDBNull(ExitSoftwareFirstDoreh)) obj.ExitSoftwareFirstDoreh = Convert.ToBoolean(reader[ExitSoftwareFirstDoreh]);
                            // From here the non-FirstDoreh columns are copied into their own
                            // properties. A name appearing in both sets, such as
                            // CustomerFirstDoreh and Customer, maps to two different columns and
                            // two different properties, so the two can differ on the same user.
                            if (!reader.IsDBNull(Parvandeh)) obj.Parvandeh = Convert.ToBoolean(reader[Parvandeh]);
                            if (!reader.IsDBNull(Customer)) obj.Customer = Convert.ToBoolean(reader[Customer]);
                            // The general flag and its New, Edit, Delete and Print variants are
                            // copied with no dependency between them. A row with Customer = 1 and
                            // NewCustomer NULL gives obj.Customer true, while obj.NewCustomer
                            // keeps its initial value.
                            if (!reader.IsDBNull(NewCustomer)) obj.NewCustomer = Convert.ToBoolean(reader[NewCustomer]);
                            if (!reader.IsDBNull(EditCustomer)) obj.EditCustomer = Convert.ToBoolean(reader[EditCustomer]);
                            if (!reader.IsDBNull(DeleteCustomer)) obj.DeleteCustomer = Convert.ToBoolean(reader[DeleteCustomer]);
                            if (!reader.IsDBNull(PrintCustomer)) obj.PrintCustomer = Convert.ToBoolean(reader[PrintCustomer]);
                            if (!reader.IsDBNull(SayerCustomer)) obj.SayerCustomer = Convert.ToBoolean(reader[SayerCustomer]);
                            if (!reader.IsDBNull(MoienCustomer)) obj.MoienCustomer = Convert.ToBoolean(reader[MoienCustomer]);
                            if (!reader.IsDBNull(EditFirstDorehCustomer)) obj.EditFirstDorehCustomer = Convert.ToBoolean(reader[EditFirstDorehCustomer]);
                            // Columns are read by position into properties of the same name.
                            // Renaming a property on UserDATA breaks compilation here, while
                            // renaming a column in the table breaks only the lookup at run time.
                            if (!reader.IsDBNull(BankAccount)) obj.BankAccount = Convert.ToBoolean(reader[BankAccount]);
                            if (!reader.IsDBNull(NewBankAccount)) obj.NewBankAccount = Convert.ToBoolean(reader[NewBankAccount]);
                            if (!reader.IsDBNull(EditBankAccount)) obj.EditBankAccount = Convert.ToBoolean(reader[EditBankAccount]);
                            if (!reader.IsDBNull(DeleteBankAccount)) obj.DeleteBankAccount = Convert.ToBoolean(reader[DeleteBankAccount]);
                            if (!reader.IsDBNull(SayerBankAccount)) obj.SayerBankAccount = Convert.ToBoolean(reader[SayerBankAccount]);
                            if (!reader.IsDBNull(RizAmalkardeBank)) obj.RizAmalkardeBank = Convert.ToBoolean(reader[RizAmalkardeBank]);
                            if (!reader.IsDBNull(Adjustment)) obj.Adjustment = Convert.ToBoolean(reader[Adjustment]);
                            if (!reader.IsDBNull(NewAdjustment)) obj.NewAdjustment = Convert.ToBoolean(reader[NewAdjustment]);
                            if (!reader.IsDBNull(EditAdjustment)) obj.EditAdjustment = Convert.ToBoolean(reader[EditAdjustment]);
                            if (!reader.IsDBNull(DeleteAdjustment)) obj.DeleteAdjustment = Convert.ToBoolean(reader[DeleteAdjustment]);
                            if (!reader.IsDBNull(Kitchen)) obj.Kitchen = Convert.ToBoolean(reader[Kitchen]);
                            if (!reader.IsDBNull(NewKitchen)) obj.NewKitchen = Convert.ToBoolean(reader[NewKitchen]);
                            if (!reader.IsDBNull(EditKitchen)) obj.EditKitchen = Convert.ToBoolean(reader[EditKitchen]);
                            if (!reader.IsDBNull(DeleteKitchen)) obj.DeleteKitchen = Convert.ToBoolean(reader[DeleteKitchen]);
                            if (!reader.IsDBNull(Location)) obj.Location = Convert.ToBoolean(reader[Location]);
                            if (!reader.IsDBNull(NewLocation)) obj.NewLocation = Convert.ToBoolean(reader[NewLocation]);
                            if (!reader.IsDBNull(EditLocation)) obj.EditLocation = Convert.ToBoolean(reader[EditLocation]);
                            if (!reader.IsDBNull(DeleteLocation)) obj.DeleteLocation = Convert.ToBoolean(reader[DeleteLocation]);
                            // The assignments follow the lookup order closely in this stretch, but
                            // the order is not required. Any assignment could move elsewhere after
                            // the successful Read and before the reader block closes without
                            // changing the result.
                            if (!reader.IsDBNull(Messages)) obj.Messages = Convert.ToBoolean(reader[Messages]);
                            if (!reader.IsDBNull(NewMessages)) obj.NewMessages = Convert.ToBoolean(reader[NewMessages]);
                            if (!reader.IsDBNull(EditMessages)) obj.EditMessages = Convert.ToBoolean(reader[EditMessages]);
                            if (!reader.IsDBNull(DeleteMessages)) obj.DeleteMessages = Convert.ToBoolean(reader[DeleteMessages]);
                            if (!reader.IsDBNull(GetBackup)) obj.GetBackup = Convert.ToBoolean(reader[GetBackup]);
                            if (!reader.IsDBNull(ExitSoftware)) obj.ExitSoftware = Convert.ToBoolean(reader[ExitSoftware]);
                            // Product and Product1 are separate columns, as are NewProduct,
                            // NewProduct1 and NewProduct2. Each digit-suffixed name is copied to
                            // its own property, and none is derived from another.
                            if (!reader.IsDBNull(Product)) obj.Product = Convert.ToBoolean(reader[Product]);
                            if (!reader.IsDBNull(Product1)) obj.Product1 = Convert.ToBoolean(reader[Product1]);
                            if (!reader.IsDBNull(NewProduct)) obj.NewProduct = Convert.ToBoolean(reader[NewProduct]);
                            if (!reader.IsDBNull(NewProduct1)) obj.NewProduct1 = Convert.ToBoolean(reader[NewProduct1]);
                            if (!reader.IsDBNull(NewProduct2)) obj.NewProduct2 = Convert.ToBoolean(reader[NewProduct2]);
                            if (!reader.IsDBNull(EditProduct)) obj.EditProduct = Convert.ToBoolean(reader[EditProduct]);
                            if (!reader.IsDBNull(DeleteProduct)) obj.DeleteProduct = Convert.ToBoolean(reader[DeleteProduct]);
                            if (!reader.IsDBNull(PrintProduct)) obj.PrintProduct = Convert.ToBoolean(reader[PrintProduct]);
                            if (!reader.IsDBNull(SayerProduct)) obj.SayerProduct = Convert.ToBoolean(reader[SayerProduct]);
                            if (!reader.IsDBNull(OtherAnbar)) obj.OtherAnbar = Convert.ToBoolean(reader[OtherAnbar]);
                            if (!reader.IsDBNull(EditFirstDorehProduct)) obj.EditFirstDorehProduct = Convert.ToBoolean(reader[EditFirstDorehProduct]);
                            if (!reader.IsDBNull(ShowProductKardex)) obj.ShowProductKardex = Convert.ToBoolean(reader[ShowProductKardex]);
                            if (!reader.IsDBNull(PrintBarcode)) obj.PrintBarcode = Convert.ToBoolean(reader[PrintBarcode]);
                            if (!reader.IsDBNull(UpdateDibal)) obj.UpdateDibal = Convert.ToBoolean(reader[UpdateDibal]);
                            // The invoice permission flags, from the general Invoice flag to the
                            // single-letter variants, are copied independently. Nothing here
                            // relates them to the NoAccessToInvoice flags read further down, so a
                            // row can set both NewFInvoice and NoAccessToInvoiceF, and both values
                            // reach the object.
                            if (!reader.IsDBNull(Invoice)) obj.Invoice = Convert.ToBoolean(reader[Invoice]);
                            if (!reader.IsDBNull(FKXYZInvoice)) obj.FKXYZInvoice = Convert.ToBoolean(reader[FKXYZInvoice]);
                            if (!reader.IsDBNull(NewInvoice)) obj.NewInvoice = Convert.ToBoolean(reader[NewInvoice]);
                            if (!reader.IsDBNull(NewFInvoice)) obj.NewFInvoice = Convert.ToBoolean(reader[NewFInvoice]);
                            if (!reader.IsDBNull(NewKInvoice)) obj.NewKInvoice = Convert.ToBoolean(reader[NewKInvoice]);
                            if (!reader.IsDBNull(NewYInvoice)) obj.NewYInvoice = Convert.ToBoolean(reader[NewYInvoice]);
                            if (!reader.IsDBNull(NewXInvoice)) obj.NewXInvoice = Convert.ToBoolean(reader[NewXInvoice]);
                            if (!reader.IsDBNull(NewZInvoice)) obj.NewZInvoice = Convert.ToBoolean(reader[NewZInvoice]);
                            if (!reader.IsDBNull(NewQInvoice)) obj.NewQInvoice = Convert.ToBoolean(reader[NewQInvoice]);
                            if (!reader.IsDBNull(NewRInvoice)) obj.NewRInvoice = Convert.ToBoolean(reader[NewRInvoice]);
                            if (!reader.IsDBNull(EditInvoice)) obj.EditInvoice = Convert.ToBoolean(reader[EditInvoice]);
                            if (!reader.IsDBNull(EditNameInvoice)) obj.EditNameInvoice = Convert.ToBoolean(reader[EditNameInvoice]);
                            if (!reader.IsDBNull(EditKolliInvoice)) obj.EditKolliInvoice = Convert.ToBoolean(reader[EditKolliInvoice]);
                            if (!reader.IsDBNull(PrintOneInvoice)) obj.PrintOneInvoice = Convert.ToBoolean(reader[PrintOneInvoice]);
                            if (!reader.IsDBNull(PrintResidInvoice)) obj.PrintResidInvoice = Convert.ToBoolean(reader[PrintResidInvoice]);
                            if (!reader.IsDBNull(PrintSanadInvoice)) obj.PrintSanadInvoice = Convert.ToBoolean(reader[PrintSanadInvoice]);
                            if (!reader.IsDBNull(DeleteInvoice)) obj.DeleteInvoice = Convert.ToBoolean(reader[DeleteInvoice]);
                            if (!reader.IsDBNull(PrintInvoice)) obj.PrintInvoice = Convert.ToBoolean(reader[PrintInvoice]);
                            if (!reader.IsDBNull(SayerInvoice)) obj.SayerInvoice = Convert.ToBoolean(reader[SayerInvoice]);
                            if (!reader.IsDBNull(SotooniInvoice)) obj.SotooniInvoice = Convert.ToBoolean(reader[SotooniInvoice]);
                            if (!reader.IsDBNull(AshkhasInvoice)) obj.AshkhasInvoice = Convert.ToBoolean(reader[AshkhasInvoice]);
                            if (!reader.IsDBNull(TasviyehInvoices)) obj.TasviyehInvoices = Convert.ToBoolean(reader[TasviyehInvoices]);
                            if (!reader.IsDBNull(TasviyehOneInvoice)) obj.TasviyehOneInvoice = Convert.ToBoolean(reader[TasviyehOneInvoice]);
                            if (!reader.IsDBNull(UndoTasviyehOneInvoice)) obj.UndoTasviyehOneInvoice = Convert.ToBoolean(reader[UndoTasviyehOneInvoice]);
                            // These columns are looked up under exactly the names shown and copied
                            // as plain flags. The letter prefixes are part of each column name,
                            // and no prefix-based grouping takes place.
                            if (!reader.IsDBNull(ABPInvoice)) obj.ABPInvoice = Convert.ToBoolean(reader[ABPInvoice]);
                            if (!reader.IsDBNull(ABPSodoor)) obj.ABPSodoor = Convert.ToBoolean(reader[ABPSodoor]);
                            if (!reader.IsDBNull(AInvoice)) obj.AInvoice = Convert.ToBoolean(reader[AInvoice]);
                            if (!reader.IsDBNull(BInvoice)) obj.BInvoice = Convert.ToBoolean(reader[BInvoice]);
                            if (!reader.IsDBNull(PInvoice)) obj.PInvoice = Convert.ToBoolean(reader[PInvoice]);
                            if (!reader.IsDBNull(ABTasviyeh)) obj.ABTasviyeh = Convert.ToBoolean(reader[ABTasviyeh]);
                            if (!reader.IsDBNull(ATasviyeh)) obj.ATasviyeh = Convert.ToBoolean(reader[ATasviyeh]);
                            if (!reader.IsDBNull(BTasviyeh)) obj.BTasviyeh = Convert.ToBoolean(reader[BTasviyeh]);
                            if (!reader.IsDBNull(UndoOdat)) obj.UndoOdat = Convert.ToBoolean(reader[UndoOdat]);
                            if (!reader.IsDBNull(ABUndoOdat)) obj.ABUndoOdat = Convert.ToBoolean(reader[ABUndoOdat]);
                            // From here the fast-invoice flags are copied. The print-setting flags
                            // of this group are not copied here; they are copied after UserMiani
                            // further down, which gives the same result because the reader stays
                            // on one row.
                            if (!reader.IsDBNull(ForiInvoice)) obj.ForiInvoice = Convert.ToBoolean(reader[ForiInvoice]);
                            if (!reader.IsDBNull(NewForiInvoice)) obj.NewForiInvoice = Convert.ToBoolean(reader[NewForiInvoice]);
                            if (!reader.IsDBNull(EditForiInvoice)) obj.EditForiInvoice = Convert.ToBoolean(reader[EditForiInvoice]);
                            if (!reader.IsDBNull(DeleteForiInvoice)) obj.DeleteForiInvoice = Convert.ToBoolean(reader[DeleteForiInvoice]);
                            if (!reader.IsDBNull(PrintSettingForiInvoice)) obj.PrintSettingForiInvoice = Convert.ToBoolean(reader[PrintSettingForiInvoice]);
                            if (!reader.IsDBNull(SayerForiInvoice)) obj.SayerForiInvoice = Convert.ToBoolean(reader[SayerForiInvoice]);
                            if (!reader.IsDBNull(ForiInvoice)) obj.ForiInvoice = Convert.ToBoolean(reader[ForiInvoice]);
                            if (!reader.IsDBNull(DelMovaghatForiInvoice)) obj.DelMovaghatForiInvoice = Convert.ToBoolean(reader[DelMovaghatForiInvoice]);
                            if (!reader.IsDBNull(SaveForiInvoiceFromUser)) obj.SaveForiInvoiceFromUser = Convert.ToBoolean(reader[SaveForiInvoiceFromUser]);
                            if (!reader.IsDBNull(TaeedForiInvoiceFromModir)) obj.TaeedForiInvoiceFromModir = Convert.ToBoolean(reader[TaeedForiInvoiceFromModir]);
                            // Tolid and Tolid1, like NewTolid and NewTolid1, are distinct columns
                            // with distinct properties, so each must be present in the table, and
                            // each keeps its own value.
                            if (!reader.IsDBNull(Tolid)) obj.Tolid = Convert.ToBoolean(reader[Tolid]);
                            if (!reader.IsDBNull(Tolid1)) obj.Tolid1 = Convert.ToBoolean(reader[Tolid1]);
                            if (!reader.IsDBNull(NewTolid)) obj.NewTolid = Convert.ToBoolean(reader[NewTolid]);
                            if (!reader.IsDBNull(NewTolid1)) obj.NewTolid1 = Convert.ToBoolean(reader[NewTolid1]);
                            if (!reader.IsDBNull(NewTolidFromFormula)) obj.NewTolidFromFormula = Convert.ToBoolean(reader[NewTolidFromFormula]);
                            if (!reader.IsDBNull(EditTolid)) obj.EditTolid = Convert.ToBoolean(reader[EditTolid]);
                            if (!reader.IsDBNull(DeleteTolid)) obj.DeleteTolid = Convert.ToBoolean(reader[DeleteTolid]);
                            if (!reader.IsDBNull(PrintTolid)) obj.PrintTolid = Convert.ToBoolean(reader[PrintTolid]);
                            if (!reader.IsDBNull(TolidFormula)) obj.TolidFormula = Convert.ToBoolean(reader[TolidFormula]);
                            if (!reader.IsDBNull(NewTolidFormula)) obj.NewTolidFormula = Convert.ToBoolean(reader[NewTolidFormula]);
                            if (!reader.IsDBNull(EditTolidFormula)) obj.EditTolidFormula = Convert.ToBoolean(reader[EditTolidFormula]);
                            if (!reader.IsDBNull(DeleteTolidFormula)) obj.DeleteTolidFormula = Convert.ToBoolean(reader[DeleteTolidFormula]);
                            if (!reader.IsDBNull(PrintTolidFormula)) obj.PrintTolidFormula = Convert.ToBoolean(reader[PrintTolidFormula]);
                            // The restaurant fast-invoice flags follow, including
                            // KitchenPrintSettingRestForiInvoice. Its sibling
                            // CustomerPrintSettingRestRasmiForiInvoice is copied later with the
                            // other customer print settings, not here.
                            if (!reader.IsDBNull(Restoran)) obj.Restoran = Convert.ToBoolean(reader[Restoran]);
                            if (!reader.IsDBNull(RestoranInvoice)) obj.RestoranInvoice = Convert.ToBoolean(reader[RestoranInvoice]);
                            if (!reader.IsDBNull(RestForiInvoice)) obj.RestForiInvoice = Convert.ToBoolean(reader[RestForiInvoice]);
                            if (!reader.IsDBNull(NewRestForiInvoice)) obj.NewRestForiInvoice = Convert.ToBoolean(reader[NewRestForiInvoice]);
                            if (!reader.IsDBNull(EditRestForiInvoice)) obj.EditRestForiInvoice = Convert.ToBoolean(reader[EditRestForiInvoice]);
                            if (!reader.IsDBNull(DeleteRestForiInvoice)) obj.DeleteRestForiInvoice = Convert.ToBoolean(reader[DeleteRestForiInvoice]);
                            if (!reader.IsDBNull(PrintSettingRestForiInvoice)) obj.PrintSettingRestForiInvoice = Convert.ToBoolean(reader[PrintSettingRestForiInvoice]);
                            if (!reader.IsDBNull(CustomerPrintSettingRestForiInvoice)) obj.CustomerPrintSettingRestForiInvoice = Convert.ToBoolean(reader[CustomerPrintSettingRestForiInvoice]);
                            if (!reader.IsDBNull(KitchenPrintSettingRestForiInvoice)) obj.KitchenPrintSettingRestForiInvoice = Convert.ToBoolean(reader[KitchenPrintSettingRestForiInvoice]);
                            if (!reader.IsDBNull(SayerRestForiInvoice)) obj.SayerRestForiInvoice = Convert.ToBoolean(reader[SayerRestForiInvoice]);
                            if (!reader.IsDBNull(DelMovaghatRestForiInvoice)) obj.DelMovaghatRestForiInvoice = Convert.ToBoolean(reader[DelMovaghatRestForiInvoice]);
                            if (!reader.IsDBNull(SaveRestForiInvoiceFromUser)) obj.SaveRestForiInvoiceFromUser = Convert.ToBoolean(reader[SaveRestForiInvoiceFromUser]);
                            if (!reader.IsDBNull(TaeedRestForiInvoiceFromModir)) obj.TaeedRestForiInvoiceFromModir = Convert.ToBoolean(reader[TaeedRestForiInvoiceFromModir]);
                            if (!reader.IsDBNull(RestoranSefareshi)) obj.RestoranSefareshi = Convert.ToBoolean(reader[RestoranSefareshi]);
                            if (!reader.IsDBNull(RestInvoiceComment)) obj.RestInvoiceComment = Convert.ToBoolean(reader[RestInvoiceComment]);
                            // Each guarded assignment reads one column and sets one property. A
                            // NULL in any of these columns leaves only that property untouched,
                            // and the rest of the row is still copied.
                            if (!reader.IsDBNull(Havaleh)) obj.Havaleh = Convert.ToBoolean(reader[Havaleh]);
                            if (!reader.IsDBNull(NewHavaleh)) obj.NewHavaleh = Convert.ToBoolean(reader[NewHavaleh]);
                            if (!reader.IsDBNull(EditHavaleh)) obj.EditHavaleh = Convert.ToBoolean(reader[EditHavaleh]);
                            if (!reader.IsDBNull(DeleteHavaleh)) obj.DeleteHavaleh = Convert.ToBoolean(reader[DeleteHavaleh]);
                            if (!reader.IsDBNull(PrintHavaleh)) obj.PrintHavaleh = Convert.ToBoolean(reader[PrintHavaleh]);
                            if (!reader.IsDBNull(MHazinehHavaleh)) obj.MHazinehHavaleh = Convert.ToBoolean(reader[MHazinehHavaleh]);
                            if (!reader.IsDBNull(NewMHazinehHavaleh)) obj.NewMHazinehHavaleh = Convert.ToBoolean(reader[NewMHazinehHavaleh]);
                            if (!reader.IsDBNull(NewInMHazinehHavaleh)) obj.NewInMHazinehHavaleh = Convert.ToBoolean(reader[NewInMHazinehHavaleh]);
                            if (!reader.IsDBNull(NewOutMHazinehHavaleh)) obj.NewOutMHazinehHavaleh = Convert.ToBoolean(reader[NewOutMHazinehHavaleh]);
                            if (!reader.IsDBNull(EditMHazinehHavaleh)) obj.EditMHazinehHavaleh = Convert.ToBoolean(reader[EditMHazinehHavaleh]);
                            if (!reader.IsDBNull(DeleteMHazinehHavaleh)) obj.DeleteMHazinehHavaleh = Convert.ToBoolean(reader[DeleteMHazinehHavaleh]);
                            if (!reader.IsDBNull(PrintMHazinehHavaleh)) obj.PrintMHazinehHavaleh = Convert.ToBoolean(reader[PrintMHazinehHavaleh]);
                            // SarfaslHesabdari and its New, Edit, Delete and Print columns are
                            // separate from the FirstDoreh columns of similar names read earlier.
                            // The lookup strings even differ in letter case, with Hesabdari here
                            // and HesabDari there, but each resolves to its own column.
                            if (!reader.IsDBNull(Mali)) obj.Mali = Convert.ToBoolean(reader[Mali]);
                            if (!reader.IsDBNull(SarfaslHesabdari)) obj.SarfaslHesabdari = Convert.ToBoolean(reader[SarfaslHesabdari]);
                            if (!reader.IsDBNull(NewSarfaslHesabdari)) obj.NewSarfaslHesabdari = Convert.ToBoolean(reader[NewSarfaslHesabdari]);
                            if (!reader.IsDBNull(NewColSarfaslHesabdari)) obj.NewColSarfaslHesabdari = Convert.ToBoolean(reader[NewColSarfaslHesabdari]);
                            if (!reader.IsDBNull(NewMoienSarfaslHesabdari)) obj.NewMoienSarfaslHesabdari = Convert.ToBoolean(reader[NewMoienSarfaslHesabdari]);
                            if (!reader.IsDBNull(NewTafziliSarfaslHesabdari)) obj.NewTafziliSarfaslHesabdari = Convert.ToBoolean(reader[NewTafziliSarfaslHesabdari]);
                            if (!reader.IsDBNull(EditSarfaslHesabdari)) obj.EditSarfaslHesabdari = Convert.ToBoolean(reader[EditSarfaslHesabdari]);
                            if (!reader.IsDBNull(DeleteSarfaslHesabdari)) obj.DeleteSarfaslHesabdari = Convert.ToBoolean(reader[DeleteSarfaslHesabdari]);
                            if (!reader.IsDBNull(PrintSarfaslHesabdari)) obj.PrintSarfaslHesabdari = Convert.ToBoolean(reader[PrintSarfaslHesabdari]);
                            // A row can set AutoSanad and ManualSanad independently. The code
                            // copies both without requiring one to follow from NewAsnad.
                            if (!reader.IsDBNull(Asnad)) obj.Asnad = Convert.ToBoolean(reader[Asnad]);
                            if (!reader.IsDBNull(NewAsnad)) obj.NewAsnad = Convert.ToBoolean(reader[NewAsnad]);
                            if (!reader.IsDBNull(AutoSanad)) obj.AutoSanad = Convert.ToBoolean(reader[AutoSanad]);
                            if (!reader.IsDBNull(ManualSanad)) obj.ManualSanad = Convert.ToBoolean(reader[ManualSanad]);
                            if (!reader.IsDBNull(EditAsnad)) obj.EditAsnad = Convert.ToBoolean(reader[EditAsnad]);
                            if (!reader.IsDBNull(DeleteAsnad)) obj.DeleteAsnad = Convert.ToBoolean(reader[DeleteAsnad]);
                            if (!reader.IsDBNull(PrintAsnad)) obj.PrintAsnad = Convert.ToBoolean(reader[PrintAsnad]);
                            if (!reader.IsDBNull(SayerAsnad)) obj.SayerAsnad = Convert.ToBoolean(reader[SayerAsnad]);
                            if (!reader.IsDBNull(EditDateFirstSanad)) obj.EditDateFirstSanad = Convert.ToBoolean(reader[EditDateFirstSanad]);
                            if (!reader.IsDBNull(ConvertMovaghatBeDaem)) obj.ConvertMovaghatBeDaem = Convert.ToBoolean(reader[ConvertMovaghatBeDaem]);
                            if (!reader.IsDBNull(ConvertDaemBeMovaghat)) obj.ConvertDaemBeMovaghat = Convert.ToBoolean(reader[ConvertDaemBeMovaghat]);
                            if (!reader.IsDBNull(OmorMali)) obj.OmorMali = Convert.ToBoolean(reader[OmorMali]);
                            if (!reader.IsDBNull(SodorSanad)) obj.SodorSanad = Convert.ToBoolean(reader[SodorSanad]);
                            // If the table changes one of these columns to a non-numeric,
                            // non-boolean type, such as a date, Convert.ToBoolean throws
                            // InvalidCastException for any non-NULL value. That ends the call in
                            // the catch block and leaves no partly filled object.
                            if (!reader.IsDBNull(Checkes)) obj.Checkes = Convert.ToBoolean(reader[Checkes]);
                            if (!reader.IsDBNull(VosoolCheckes)) obj.VosoolCheckes = Convert.ToBoolean(reader[VosoolCheckes]);
                            if (!reader.IsDBNull(AmaniCheck)) obj.AmaniCheck = Convert.ToBoolean(reader[AmaniCheck]);
                            if (!reader.IsDBNull(NewAmaniCheck)) obj.NewAmaniCheck = Convert.ToBoolean(reader[NewAmaniCheck]);
                            if (!reader.IsDBNull(AmaniCheckIn)) obj.AmaniCheckIn = Convert.ToBoolean(reader[AmaniCheckIn]);
                            if (!reader.IsDBNull(AmaniCheckOut)) obj.AmaniCheckOut = Convert.ToBoolean(reader[AmaniCheckOut]);
                            if (!reader.IsDBNull(EditAmaniCheck)) obj.EditAmaniCheck = Convert.ToBoolean(reader[EditAmaniCheck]);
                            if (!reader.IsDBNull(DeleteAmaniCheck)) obj.DeleteAmaniCheck = Convert.ToBoolean(reader[DeleteAmaniCheck]);
                            if (!reader.IsDBNull(PrintAmaniCheck)) obj.PrintAmaniCheck = Convert.ToBoolean(reader[PrintAmaniCheck]);
                            // For a decimal or float column, Convert.ToBoolean treats any non-zero
                            // value as true. For example, 0.5 becomes true and 0.0 becomes false.
                            // A column type change between bit and a numeric type therefore does
                            // not break these assignments.
                            if (!reader.IsDBNull(Aghsat)) obj.Aghsat = Convert.ToBoolean(reader[Aghsat]);
                            if (!reader.IsDBNull(NewAghsat)) obj.NewAghsat = Convert.ToBoolean(reader[NewAghsat]);
                            if (!reader.IsDBNull(DeleteAghsat)) obj.DeleteAghsat = Convert.ToBoolean(reader[DeleteAghsat]);
                            if (!reader.IsDBNull(PrintAghsat)) obj.PrintAghsat = Convert.ToBoolean(reader[PrintAghsat]);
                            if (!reader.IsDBNull(PrintAghsatJozee)) obj.PrintAghsatJozee = Convert.ToBoolean(reader[PrintAghsatJozee]);
                            if (!reader.IsDBNull(PrintAghsatKolli)) obj.PrintAghsatKolli = Convert.ToBoolean(reader[PrintAghsatKolli]);
                            if (!reader.IsDBNull(PrintAghsatNoteBook)) obj.PrintAghsatNoteBook = Convert.ToBoolean(reader[PrintAghsatNoteBook]);
                            if (!reader.IsDBNull(SayerAghsat)) obj.SayerAghsat = Convert.ToBoolean(reader[SayerAghsat]);
                            if (!reader.IsDBNull(VosoolGhestNoSabt)) obj.VosoolGhestNoSabt = Convert.ToBoolean(reader[VosoolGhestNoSabt]);
                            if (!reader.IsDBNull(VosoolGhestWithSabt)) obj.VosoolGhestWithSabt = Convert.ToBoolean(reader[VosoolGhestWithSabt]);
                            if (!reader.IsDBNull(DeleteGhest)) obj.DeleteGhest = Convert.ToBoolean(reader[DeleteGhest]);
                            if (!reader.IsDBNull(UndoVosoolGhest)) obj.UndoVosoolGhest = Convert.ToBoolean(reader[UndoVosoolGhest]);
                            // The setting flags are copied in the same guarded way as the menu
                            // flags. This method does not read or apply the settings themselves;
                            // the object only carries the stored flags.
                            if (!reader.IsDBNull(ModirSetting)) obj.ModirSetting = Convert.ToBoolean(reader[ModirSetting]);
                            if (!reader.IsDBNull(SoftwareSetting)) obj.SoftwareSetting = Convert.ToBoolean(reader[SoftwareSetting]);
                            if (!reader.IsDBNull(InvoicePrintSetting)) obj.InvoicePrintSetting = Convert.ToBoolean(reader[InvoicePrintSetting]);
                            if (!reader.IsDBNull(RestoranPrintSetting)) obj.RestoranPrintSetting = Convert.ToBoolean(reader[RestoranPrintSetting]);
                            if (!reader.IsDBNull(FishPrinterSetting)) obj.FishPrinterSetting = Convert.ToBoolean(reader[FishPrinterSetting]);
                            if (!reader.IsDBNull(SMSSetting)) obj.SMSSetting = Convert.ToBoolean(reader[SMSSetting]);
                            // The report flags are copied as stored. The general Reports flag does
                            // not gate the more specific report flags that follow.
                            if (!reader.IsDBNull(Reports)) obj.Reports = Convert.ToBoolean(reader[Reports]);
                            if (!reader.IsDBNull(CommonReports)) obj.CommonReports = Convert.ToBoolean(reader[CommonReports]);
                            if (!reader.IsDBNull(AmariReports)) obj.AmariReports = Convert.ToBoolean(reader[AmariReports]);
                            if (!reader.IsDBNull(MororeHesabha)) obj.MororeHesabha = Convert.ToBoolean(reader[MororeHesabha]);
                            if (!reader.IsDBNull(Hesabdari)) obj.Hesabdari = Convert.ToBoolean(reader[Hesabdari]);
                            if (!reader.IsDBNull(Rooznameh)) obj.Rooznameh = Convert.ToBoolean(reader[Rooznameh]);
                            if (!reader.IsDBNull(ColMoienTafzili)) obj.ColMoienTafzili = Convert.ToBoolean(reader[ColMoienTafzili]);
                            if (!reader.IsDBNull(MoienSandogh)) obj.MoienSandogh = Convert.ToBoolean(reader[MoienSandogh]);
                            if (!reader.IsDBNull(KholaseVazeiyat)) obj.KholaseVazeiyat = Convert.ToBoolean(reader[KholaseVazeiyat]);
                            if (!reader.IsDBNull(MizaneKoleSood)) obj.MizaneKoleSood = Convert.ToBoolean(reader[MizaneKoleSood]);
                            if (!reader.IsDBNull(AzmayeshiTaraz)) obj.AzmayeshiTaraz = Convert.ToBoolean(reader[AzmayeshiTaraz]);
                            if (!reader.IsDBNull(TarazNameh)) obj.TarazNameh = Convert.ToBoolean(reader[TarazNameh]);
                            if (!reader.IsDBNull(CheckReport)) obj.CheckReport = Convert.ToBoolean(reader[CheckReport]);
                            // CheckOut is copied before CheckInAndKharji, the reverse of their
                            // lookup order. This works because columns are read by stored
                            // position, not by walking the row.
                            if (!reader.IsDBNull(CheckOut)) obj.CheckOut = Convert.ToBoolean(reader[CheckOut]);
                            if (!reader.IsDBNull(CheckInAndKharji)) obj.CheckInAndKharji = Convert.ToBoolean(reader[CheckInAndKharji]);
                            if (!reader.IsDBNull(ProductReport)) obj.ProductReport = Convert.ToBoolean(reader[ProductReport]);
                            if (!reader.IsDBNull(MoienProducts)) obj.MoienProducts = Convert.ToBoolean(reader[MoienProducts]);
                            if (!reader.IsDBNull(AmaniOutKardex)) obj.AmaniOutKardex = Convert.ToBoolean(reader[AmaniOutKardex]);
                            if (!reader.IsDBNull(AmaniInKardex)) obj.AmaniInKardex = Convert.ToBoolean(reader[AmaniInKardex]);
                            if (!reader.IsDBNull(MandehAmaniOut)) obj.MandehAmaniOut = Convert.ToBoolean(reader[MandehAmaniOut]);
                            if (!reader.IsDBNull(MandehAmaniIn)) obj.MandehAmaniIn = Convert.ToBoolean(reader[MandehAmaniIn]);
                            if (!reader.IsDBNull(UsersForosh)) obj.UsersForosh = Convert.ToBoolean(reader[UsersForosh]);
                            if (!reader.IsDBNull(EditFirstDoreh)) obj.EditFirstDoreh = Convert.ToBoolean(reader[EditFirstDoreh]);
                            if (!reader.IsDBNull(AddCheckOut)) obj.AddCheckOut = Convert.ToBoolean(reader[AddCheckOut]);
                            if (!reader.IsDBNull(AddCheckIn)) obj.AddCheckIn = Convert.ToBoolean(reader[AddCheckIn]);
                            if (!reader.IsDBNull(EditSandoghAndBank)) obj.EditSandoghAndBank = Convert.ToBoolean(reader[EditSandoghAndBank]);
                            if (!reader.IsDBNull(myHelp)) obj.myHelp = Convert.ToBoolean(reader[myHelp]);
                            if (!reader.IsDBNull(HelpUseOfSoftware)) obj.HelpUseOfSoftware = Convert.ToBoolean(reader[HelpUseOfSoftware]);
                            if (!reader.IsDBNull(ShenasnamehSoftware)) obj.ShenasnamehSoftware = Convert.ToBoolean(reader[ShenasnamehSoftware]);
                            // Each transfer direction has its own column, so BankToSandogh and
                            // SandoghToBank are independent flags on the object, and neither
                            // implies the other.
                            if (!reader.IsDBNull(BankToBank)) obj.BankToBank = Convert.ToBoolean(reader[BankToBank]);
                            if (!reader.IsDBNull(SandoghToBank)) obj.SandoghToBank = Convert.ToBoolean(reader[SandoghToBank]);
                            if (!reader.IsDBNull(BankToSandogh)) obj.BankToSandogh = Convert.ToBoolean(reader[BankToSandogh]);
                            if (!reader.IsDBNull(GetFromCustomer)) obj.GetFromCustomer = Convert.ToBoolean(reader[GetFromCustomer]);
                            if (!reader.IsDBNull(PayToCustomer)) obj.PayToCustomer = Convert.ToBoolean(reader[PayToCustomer]);
                            if (!reader.IsDBNull(HavaleCustomer)) obj.HavaleCustomer = Convert.ToBoolean(reader[HavaleCustomer]);
                            if (!reader.IsDBNull(PayTo)) obj.PayTo = Convert.ToBoolean(reader[PayTo]);
                            if (!reader.IsDBNull(GetFrom)) obj.GetFrom = Convert.ToBoolean(reader[GetFrom]);
                            if (!reader.IsDBNull(Bardasht)) obj.Bardasht = Convert.ToBoolean(reader[Bardasht]);
                            // KarmozdBank is copied ahead of Sarmayehgozari and ErsalHavaleh,
                            // unlike their lookup order. The order of independent guarded
                            // assignments has no effect on the resulting object.
                            if (!reader.IsDBNull(KarmozdBank)) obj.KarmozdBank = Convert.ToBoolean(reader[KarmozdBank]);
                            if (!reader.IsDBNull(Sarmayehgozari)) obj.Sarmayehgozari = Convert.ToBoolean(reader[Sarmayehgozari]);
                            if (!reader.IsDBNull(ErsalHavaleh)) obj.ErsalHavaleh = Convert.ToBoolean(reader[ErsalHavaleh]);
                            if (!reader.IsDBNull(NotAveKharid)) obj.NotAveKharid = Convert.ToBoolean(reader[NotAveKharid]);
                            if (!reader.IsDBNull(SelectSandogh)) obj.SelectSandogh = Convert.ToBoolean(reader[SelectSandogh]);
                            // Unlike its neighbors, this value is kept as text. Convert.ToString
                            // on a non-NULL value returns its string form, so a numeric code such
                            // as 1010 becomes "1010". The IsDBNull guard keeps a NULL from turning
                            // into an empty string.
                            if (!reader.IsDBNull(SandoghSarfaslCode)) obj.SandoghSarfaslCode = Convert.ToString(reader[SandoghSarfaslCode]);
                            if (!reader.IsDBNull(EditSahmeVasetehInForm)) obj.EditSahmeVasetehInForm = Convert.ToBoolean(reader[EditSahmeVasetehInForm]);
                            if (!reader.IsDBNull(EditSahmeVasetehInInvoice)) obj.EditSahmeVasetehInInvoice = Convert.ToBoolean(reader[EditSahmeVasetehInInvoice]);
                            // These fast-invoice option flags are copied exactly as stored. No
                            // range or consistency check is applied, so DelFori can be true while
                            // EditPriceInFori is false.
                            if (!reader.IsDBNull(EditPriceInFori)) obj.EditPriceInFori = Convert.ToBoolean(reader[EditPriceInFori]);
                            if (!reader.IsDBNull(RePrintInFori)) obj.RePrintInFori = Convert.ToBoolean(reader[RePrintInFori]);
                            if (!reader.IsDBNull(DelFori)) obj.DelFori = Convert.ToBoolean(reader[DelFori]);
                            if (!reader.IsDBNull(CanDiscountFori)) obj.CanDiscountFori = Convert.ToBoolean(reader[CanDiscountFori]);
                            if (!reader.IsDBNull(CanChargeFori)) obj.CanChargeFori = Convert.ToBoolean(reader[CanChargeFori]);
                            if (!reader.IsDBNull(EditPriceInFK)) obj.EditPriceInFK = Convert.ToBoolean(reader[EditPriceInFK]);
                            if (!reader.IsDBNull(NotSaleChangeInProductForm)) obj.NotSaleChangeInProductForm = Convert.ToBoolean(reader[NotSaleChangeInProductForm]);
                            if (!reader.IsDBNull(CanDiscount)) obj.CanDiscount = Convert.ToBoolean(reader[CanDiscount]);
                            if (!reader.IsDBNull(CanCharge)) obj.CanCharge = Convert.ToBoolean(reader[CanCharge]);
                            // These status columns are read as flags through the same
                            // Convert.ToBoolean path, so a bit value of 1 sets the property to
                            // true and 0 sets it to false.
                            if (!reader.IsDBNull(CustomerStatus)) obj.CustomerStatus = Convert.ToBoolean(reader[CustomerStatus]);
                            if (!reader.IsDBNull(UserStatus)) obj.UserStatus = Convert.ToBoolean(reader[UserStatus]);
                            if (!reader.IsDBNull(BankAccountStatus)) obj.BankAccountStatus = Convert.ToBoolean(reader[BankAccountStatus]);
                            if (!reader.IsDBNull(ProductStatus)) obj.ProductStatus = Convert.ToBoolean(reader[ProductStatus]);
                            if (!reader.IsDBNull(CustomerMandehInInvoice)) obj.CustomerMandehInInvoice = Convert.ToBoolean(reader[CustomerMandehInInvoice]);
                            if (!reader.IsDBNull(UserMiani)) obj.UserMiani = Convert.ToBoolean(reader[UserMiani]);

                            // These three customer print-setting flags were looked up earlier with
                            // their groups and are copied here. Moving them back beside their
                            // groups, or keeping them here, gives the same object.
                            if (!reader.IsDBNull(CustomerPrintSettingForiInvoice)) obj.CustomerPrintSettingForiInvoice = Convert.ToBoolean(reader[CustomerPrintSettingForiInvoice]);
                            if (!reader.IsDBNull(CustomerPrintSettingRasmiForiInvoice)) obj.CustomerPrintSettingRasmiForiInvoice = Convert.ToBoolean(reader[CustomerPrintSettingRasmiForiInvoice]);
                            if (!reader.IsDBNull(CustomerPrintSettingRestRasmiForiInvoice)) obj.CustomerPrintSettingRestRasmiForiInvoice = Convert.ToBoolean(reader[CustomerPrintSettingRestRasmiForiInvoice]);

                            // A NULL anywhere in this block skips only the affected property. For
                            // example, a row with NULL in PrintMHazineh and 1 elsewhere leaves
                            // obj.PrintMHazineh at its initial value and sets the others.
                            if (!reader.IsDBNull(MovaghatSpeedInvoice)) obj.MovaghatSpeedInvoice = Convert.ToBoolean(reader[MovaghatSpeedInvoice]);
                            if (!reader.IsDBNull(MHazineh)) obj.MHazineh = Convert.ToBoolean(reader[MHazineh]);
                            if (!reader.IsDBNull(NewMHazineh)) obj.NewMHazineh = Convert.ToBoolean(reader[NewMHazineh]);
                            if (!reader.IsDBNull(EditMHazineh)) obj.EditMHazineh = Convert.ToBoolean(reader[EditMHazineh]);
                            if (!reader.IsDBNull(DeleteMHazineh)) obj.DeleteMHazineh = Convert.ToBoolean(reader[DeleteMHazineh]);
                            if (!reader.IsDBNull(PrintMHazineh)) obj.PrintMHazineh = Convert.ToBoolean(reader[PrintMHazineh]);
                            if (!reader.IsDBNull(SayerMHazineh)) obj.SayerMHazineh = Convert.ToBoolean(reader[SayerMHazineh]);
                            if (!reader.IsDBNull(MavadReportMHazineh)) obj.MavadReportMHazineh = Convert.ToBoolean(reader[MavadReportMHazineh]);
                            if (!reader.IsDBNull(KolliReportMHazineh)) obj.KolliReportMHazineh = Convert.ToBoolean(reader[KolliReportMHazineh]);
                            // Like the other flags, these are copied without interpretation.
                            // Whatever editing limits they describe are enforced elsewhere, if at
                            // all, and not in this method.
                            if (!reader.IsDBNull(NoLessInEdit)) obj.NoLessInEdit = Convert.ToBoolean(reader[NoLessInEdit]);
                            if (!reader.IsDBNull(NoDelInEdit)) obj.NoDelInEdit = Convert.ToBoolean(reader[NoDelInEdit]);
                            if (!reader.IsDBNull(RaasCheck)) obj.RaasCheck = Convert.ToBoolean(reader[RaasCheck]);
                            if (!reader.IsDBNull(Sabtevaghaye)) obj.Sabtevaghaye = Convert.ToBoolean(reader[Sabtevaghaye]);
                            if (!reader.IsDBNull(ViewExist)) obj.ViewExist = Convert.ToBoolean(reader[ViewExist]);
                            if (!reader.IsDBNull(ViewPhiKharid)) obj.ViewPhiKharid = Convert.ToBoolean(reader[ViewPhiKharid]);
                            if (!reader.IsDBNull(ChangeRowDiscount)) obj.ChangeRowDiscount = Convert.ToBoolean(reader[ChangeRowDiscount]);
                            if (!reader.IsDBNull(TasviehPeik)) obj.TasviehPeik = Convert.ToBoolean(reader[TasviehPeik]);
                            // Each of these columns maps to the property of the same name. A
                            // column and property named differently would need its lookup string
                            // and assignment target changed together.
                            if (!reader.IsDBNull(CustomerRFID)) obj.CustomerRFID = Convert.ToBoolean(reader[CustomerRFID]);
                            if (!reader.IsDBNull(CustomerRFIDNew)) obj.CustomerRFIDNew = Convert.ToBoolean(reader[CustomerRFIDNew]);
                            if (!reader.IsDBNull(CustomerRFIDEdit)) obj.CustomerRFIDEdit = Convert.ToBoolean(reader[CustomerRFIDEdit]);
                            if (!reader.IsDBNull(CustomerRFIDDelete)) obj.CustomerRFIDDelete = Convert.ToBoolean(reader[CustomerRFIDDelete]);
                            if (!reader.IsDBNull(CheckNumbers)) obj.CheckNumbers = Convert.ToBoolean(reader[CheckNumbers]);
                            if (!reader.IsDBNull(NewCheckNumbers)) obj.NewCheckNumbers = Convert.ToBoolean(reader[NewCheckNumbers]);
                            if (!reader.IsDBNull(EditCheckNumbers)) obj.EditCheckNumbers = Convert.ToBoolean(reader[EditCheckNumbers]);
                            if (!reader.IsDBNull(DeleteCheckNumbers)) obj.DeleteCheckNumbers = Convert.ToBoolean(reader[DeleteCheckNumbers]);
                            if (!reader.IsDBNull(ChangeRoomPrice)) obj.ChangeRoomPrice = Convert.ToBoolean(reader[ChangeRoomPrice]);
                            if (!reader.IsDBNull(ProductEditListMenu)) obj.ProductEditListMenu = Convert.ToBoolean(reader[ProductEditListMenu]);
                            if (!reader.IsDBNull(Lottery)) obj.Lottery = Convert.ToBoolean(reader[Lottery]);
                            if (!reader.IsDBNull(AllowToUserForm)) obj.AllowToUserForm = Convert.ToBoolean(reader[AllowToUserForm]);
                            // These flags come from the same single row as every other value here.
                            // GetById never joins or combines data from another row or table.
                            if (!reader.IsDBNull(PazireshHotel)) obj.PazireshHotel = Convert.ToBoolean(reader[PazireshHotel]);
                            if (!reader.IsDBNull(NewPazireshHotel)) obj.NewPazireshHotel = Convert.ToBoolean(reader[NewPazireshHotel]);
                            if (!reader.IsDBNull(EditPazireshHotel)) obj.EditPazireshHotel = Convert.ToBoolean(reader[EditPazireshHotel]);
                            if (!reader.IsDBNull(DeletePazireshHotel)) obj.DeletePazireshHotel = Convert.ToBoolean(reader[DeletePazireshHotel]);
                            if (!reader.IsDBNull(SayerPazireshHotel)) obj.SayerPazireshHotel = Convert.ToBoolean(reader[SayerPazireshHotel]);
                            if (!reader.IsDBNull(TasviyehRoom)) obj.TasviyehRoom = Convert.ToBoolean(reader[TasviyehRoom]);
                            if (!reader.IsDBNull(ListeAmaken)) obj.ListeAmaken = Convert.ToBoolean(reader[ListeAmaken]);
                            if (!reader.IsDBNull(RoomHotel)) obj.RoomHotel = Convert.ToBoolean(reader[RoomHotel]);
                            if (!reader.IsDBNull(NewRoom)) obj.NewRoom = Convert.ToBoolean(reader[NewRoom]);
                            if (!reader.IsDBNull(EditRoom)) obj.EditRoom = Convert.ToBoolean(reader[EditRoom]);
                            if (!reader.IsDBNull(DeleteRoom)) obj.DeleteRoom = Convert.ToBoolean(reader[DeleteRoom]);
                            if (!reader.IsDBNull(SayerRoom)) obj.SayerRoom = Convert.ToBoolean(reader[SayerRoom]);
                            if (!reader.IsDBNull(ChangeStatusRoom)) obj.ChangeStatusRoom = Convert.ToBoolean(reader[ChangeStatusRoom]);
                            if (!reader.IsDBNull(KholaseFY)) obj.KholaseFY = Convert.ToBoolean(reader[KholaseFY]);
                            if (!reader.IsDBNull(MandehRialiAnbarByAve)) obj.MandehRialiAnbarByAve = Convert.ToBoolean(reader[MandehRialiAnbarByAve]);
                            // SayerDriverInvoice and Sayer1DriverInvoice are separate columns and
                            // separate properties, copied independently.
                            if (!reader.IsDBNull(DriverInvoice)) obj.DriverInvoice = Convert.ToBoolean(reader[DriverInvoice]);
                            if (!reader.IsDBNull(NewDriverInvoice)) obj.NewDriverInvoice = Convert.ToBoolean(reader[NewDriverInvoice]);
                            if (!reader.IsDBNull(EditDriverInvoice)) obj.EditDriverInvoice = Convert.ToBoolean(reader[EditDriverInvoice]);
                            if (!reader.IsDBNull(DeleteDriverInvoice)) obj.DeleteDriverInvoice = Convert.ToBoolean(reader[DeleteDriverInvoice]);
                            if (!reader.IsDBNull(PrintDriverInvoice)) obj.PrintDriverInvoice = Convert.ToBoolean(reader[PrintDriverInvoice]);
                            if (!reader.IsDBNull(SayerDriverInvoice)) obj.SayerDriverInvoice = Convert.ToBoolean(reader[SayerDriverInvoice]);
                            if (!reader.IsDBNull(Sayer1DriverInvoice)) obj.Sayer1DriverInvoice = Convert.ToBoolean(reader[Sayer1DriverInvoice]);
                            if (!reader.IsDBNull(ForoshJustNesieh)) obj.ForoshJustNesieh = Convert.ToBoolean(reader[ForoshJustNesieh]);
                            // Both import flags, with and without the FirstDoreh suffix, are read
                            // from their own columns, and neither value is derived from the other.
                            if (!reader.IsDBNull(ImportPakhshCustomerFromExcelFirstDoreh)) obj.ImportPakhshCustomerFromExcelFirstDoreh = Convert.ToBoolean(reader[ImportPakhshCustomerFromExcelFirstDoreh]);
                            if (!reader.IsDBNull(ImportPakhshCustomerFromExcel)) obj.ImportPakhshCustomerFromExcel = Convert.ToBoolean(reader[ImportPakhshCustomerFromExcel]);
                            if (!reader.IsDBNull(EstelamPriceF)) obj.EstelamPriceF = Convert.ToBoolean(reader[EstelamPriceF]);
                            if (!reader.IsDBNull(EstelamPriceK)) obj.EstelamPriceK = Convert.ToBoolean(reader[EstelamPriceK]);
                            if (!reader.IsDBNull(EstelamPriceFCustomer)) obj.EstelamPriceFCustomer = Convert.ToBoolean(reader[EstelamPriceFCustomer]);
                            if (!reader.IsDBNull(EstelamPriceKCustomer)) obj.EstelamPriceKCustomer = Convert.ToBoolean(reader[EstelamPriceKCustomer]);
                            if (!reader.IsDBNull(VasetehGroupForosh)) obj.VasetehGroupForosh = Convert.ToBoolean(reader[VasetehGroupForosh]);

                            // This stretch follows the same rule as everywhere else: one guarded
                            // read per column and no cross-checks between related flags such as
                            // KharidJustNesieh and ForoshJustNesieh.
                            if (!reader.IsDBNull(KharidJustNesieh)) obj.KharidJustNesieh = Convert.ToBoolean(reader[KharidJustNesieh]);
                            if (!reader.IsDBNull(DontShowPriceInOwnSefaresh)) obj.DontShowPriceInOwnSefaresh = Convert.ToBoolean(reader[DontShowPriceInOwnSefaresh]);
                            if (!reader.IsDBNull(DontShowPriceInKharidInvoice)) obj.DontShowPriceInKharidInvoice = Convert.ToBoolean(reader[DontShowPriceInKharidInvoice]);

                            // The order flags are copied independently. For example,
                            // OwnProductOrder true with CustomerProductOrder false is reproduced
                            // on the object as stored.
                            if (!reader.IsDBNull(ProductOrder)) obj.ProductOrder = Convert.ToBoolean(reader[ProductOrder]);
                            if (!reader.IsDBNull(NewProductOrder)) obj.NewProductOrder = Convert.ToBoolean(reader[NewProductOrder]);
                            if (!reader.IsDBNull(CustomerProductOrder)) obj.CustomerProductOrder = Convert.ToBoolean(reader[CustomerProductOrder]);
                            if (!reader.IsDBNull(OwnProductOrder)) obj.OwnProductOrder = Convert.ToBoolean(reader[OwnProductOrder]);
                            if (!reader.IsDBNull(EditProductOrder)) obj.EditProductOrder = Convert.ToBoolean(reader[EditProductOrder]);
                            if (!reader.IsDBNull(DeleteProductOrder)) obj.DeleteProductOrder = Convert.ToBoolean(reader[DeleteProductOrder]);
                            if (!reader.IsDBNull(PrintProductOrder)) obj.PrintProductOrder = Convert.ToBoolean(reader[PrintProductOrder]);

                            // This is the only column given an explicit value when NULL. A stored
                            // 7 gives 7, and a NULL gives -1, so callers can recognize "no value"
                            // as -1. A decimal column would be rounded to the nearest whole
                            // number, with ties going to the even number: 2.5 becomes 2. A value
                            // beyond the int range throws OverflowException, which is caught
                            // below.
                            if (!reader.IsDBNull(DayForEdittingSanad)) obj.DayForEdittingSanad = Convert.ToInt32(reader[DayForEdittingSanad]);
                            else obj.DayForEdittingSanad = -1;
                            // The value is cast directly, not converted, so the column must come
                            // back as a byte array, as binary, varbinary and rowversion columns
                            // do. Any other type throws InvalidCastException, which is caught
                            // below. The property receives the array the reader produced for this
                            // row.
                            if (!reader.IsDBNull(myTimeStamp)) obj.MyTimeStamp = (Byte[])reader[myTimeStamp];
                            // The chart-report flags are copied after DayForEdittingSanad even
                            // though their lookups come first. Because all ordinals were resolved
                            // earlier, the order of these reads does not matter.
                            if (!reader.IsDBNull(ChartReports)) obj.ChartReports = Convert.ToBoolean(reader[ChartReports]);
                            if (!reader.IsDBNull(MahanehChartReport)) obj.MahanehChartReport = Convert.ToBoolean(reader[MahanehChartReport]);
                            if (!reader.IsDBNull(DailyChartReport)) obj.DailyChartReport = Convert.ToBoolean(reader[DailyChartReport]);
                            if (!reader.IsDBNull(HourlyChartReport)) obj.HourlyChartReport = Convert.ToBoolean(reader[HourlyChartReport]);
                            if (!reader.IsDBNull(ChangeOneMainSubGroup)) obj.ChangeOneMainSubGroup = Convert.ToBoolean(reader[ChangeOneMainSubGroup]);
                            if (!reader.IsDBNull(ChangeMultiMainSubGroup)) obj.ChangeMultiMainSubGroup = Convert.ToBoolean(reader[ChangeMultiMainSubGroup]);
                            // Hidden is copied as a plain flag. GetById does not use it to exclude
                            // the row, so a row with Hidden true is still returned.
                            if (!reader.IsDBNull(Hidden)) obj.Hidden = Convert.ToBoolean(reader[Hidden]);

                            // These flags are read through the same guard and conversion as the
                            // rest. The Dont prefix is just part of the column name, and the value
                            // is copied as stored, without being negated.
                            if (!reader.IsDBNull(UsersKharid)) obj.UsersKharid = Convert.ToBoolean(reader[UsersKharid]);
                            if (!reader.IsDBNull(InvisiblePricesInTaeedSandogh)) obj.InvisiblePricesInTaeedSandogh = Convert.ToBoolean(reader[InvisiblePricesInTaeedSandogh]);
                            if (!reader.IsDBNull(UserForoshGroupBySubGroupId)) obj.UserForoshGroupBySubGroupId = Convert.ToBoolean(reader[UserForoshGroupBySubGroupId]);
                            if (!reader.IsDBNull(DontEditOtherAsnad)) obj.DontEditOtherAsnad = Convert.ToBoolean(reader[DontEditOtherAsnad]);
                            if (!reader.IsDBNull(DontDeleteOtherAsnad)) obj.DontDeleteOtherAsnad = Convert.ToBoolean(reader[DontDeleteOtherAsnad]);
                            if (!reader.IsDBNull(MizaneKoleSoodProductGroup)) obj.MizaneKoleSoodProductGroup = Convert.ToBoolean(reader[MizaneKoleSoodProductGroup]);
                            if (!reader.IsDBNull(VasetehBedehkaran)) obj.VasetehBedehkaran = Convert.ToBoolean(reader[VasetehBedehkaran]);
                            if (!reader.IsDBNull(ForiArshiveS)) obj.ForiArshiveS = Convert.ToBoolean(reader[ForiArshiveS]);

                            // The stock-count flags are copied as a block. A NULL in one leaves
                            // only that property at its initial value.
                            if (!reader.IsDBNull(AnbarGardani)) obj.AnbarGardani = Convert.ToBoolean(reader[AnbarGardani]);
                            if (!reader.IsDBNull(NewAnbarGardani)) obj.NewAnbarGardani = Convert.ToBoolean(reader[NewAnbarGardani]);
                            if (!reader.IsDBNull(EditAnbarGardani)) obj.EditAnbarGardani = Convert.ToBoolean(reader[EditAnbarGardani]);
                            if (!reader.IsDBNull(DeleteAnbarGardani)) obj.DeleteAnbarGardani = Convert.ToBoolean(reader[DeleteAnbarGardani]);
                            if (!reader.IsDBNull(TaeedAnbarGardani)) obj.TaeedAnbarGardani = Convert.ToBoolean(reader[TaeedAnbarGardani]);
                            if (!reader.IsDBNull(TakhfifKolli)) obj.TakhfifKolli = Convert.ToBoolean(reader[TakhfifKolli]);
                            if (!reader.IsDBNull(DontShowPriceInForoshInvoice)) obj.DontShowPriceInForoshInvoice = Convert.ToBoolean(reader[DontShowPriceInForoshInvoice]);
                            // The flag and its value are copied separately, so
                            // obj.LimitPercentTakhfifKolli can be false while
                            // obj.LimitPercentTakhfifKolliValue still holds a number.
                            if (!reader.IsDBNull(LimitPercentTakhfifKolli)) obj.LimitPercentTakhfifKolli = Convert.ToBoolean(reader[LimitPercentTakhfifKolli]);
                            // Convert.ToDecimal returns a decimal column's value unchanged and
                            // widens integer or float columns. For example, a stored 12.5 gives
                            // 12.5m. A NULL leaves the property at its initial value, because
                            // there is no fallback as there is for DayForEdittingSanad.
                            if (!reader.IsDBNull(LimitPercentTakhfifKolliValue)) obj.LimitPercentTakhfifKolliValue = Convert.ToDecimal(reader[LimitPercentTakhfifKolliValue]);

                            // The serial-number flags are each copied from their own column.
                            // ProductSerialKardex does not depend on ProductSerial.
                            if (!reader.IsDBNull(ForiKamelToNaghes)) obj.ForiKamelToNaghes = Convert.ToBoolean(reader[ForiKamelToNaghes]);
                            if (!reader.IsDBNull(ProductSerial)) obj.ProductSerial = Convert.ToBoolean(reader[ProductSerial]);
                            if (!reader.IsDBNull(ProductSerialNew)) obj.ProductSerialNew = Convert.ToBoolean(reader[ProductSerialNew]);
                            if (!reader.IsDBNull(ProductSerialEdit)) obj.ProductSerialEdit = Convert.ToBoolean(reader[ProductSerialEdit]);
                            if (!reader.IsDBNull(ProductSerialDelete)) obj.ProductSerialDelete = Convert.ToBoolean(reader[ProductSerialDelete]);
                            if (!reader.IsDBNull(ProductSerialKardex)) obj.ProductSerialKardex = Convert.ToBoolean(reader[ProductSerialKardex]);
                            // Convert.ToInt32 turns a stored int or smallint into an int directly.
                            // A bigint above Int32.MaxValue throws OverflowException, which is
                            // caught below. A NULL leaves the property at its initial value
                            // instead of setting an id.
                            if (!reader.IsDBNull(ForiDefaultAnbarId)) obj.ForiDefaultAnbarId = Convert.ToInt32(reader[ForiDefaultAnbarId]);

                            // Each NoAccessToInvoice flag is copied independently. The code does
                            // not clear any of the NewXInvoice-style flags when the matching
                            // NoAccess flag is true.
                            if (!reader.IsDBNull(SeeInvoiceMovaggatOfOtherUsers)) obj.SeeInvoiceMovaggatOfOtherUsers = Convert.ToBoolean(reader[SeeInvoiceMovaggatOfOtherUsers]);
                            if (!reader.IsDBNull(NoAccessToInvoiceF)) obj.NoAccessToInvoiceF = Convert.ToBoolean(reader[NoAccessToInvoiceF]);
                            if (!reader.IsDBNull(NoAccessToInvoiceY)) obj.NoAccessToInvoiceY = Convert.ToBoolean(reader[NoAccessToInvoiceY]);
                            if (!reader.IsDBNull(NoAccessToInvoiceK)) obj.NoAccessToInvoiceK = Convert.ToBoolean(reader[NoAccessToInvoiceK]);
                            if (!reader.IsDBNull(NoAccessToInvoiceX)) obj.NoAccessToInvoiceX = Convert.ToBoolean(reader[NoAccessToInvoiceX]);
                            if (!reader.IsDBNull(NoAccessToInvoiceZ)) obj.NoAccessToInvoiceZ = Convert.ToBoolean(reader[NoAccessToInvoiceZ]);
                            if (!reader.IsDBNull(NoAccessToInvoiceQ)) obj.NoAccessToInvoiceQ = Convert.ToBoolean(reader[NoAccessToInvoiceQ]);

                            if (!reader.IsDBNull(CanResendAnbargardaniFromAndroid)) obj.CanResendAnbargardaniFromAndroid = Convert.ToBoolean(reader[CanResendAnbargardaniFromAndroid]);
                            if (!reader.IsDBNull(ForiArshiveD)) obj.ForiArshiveD = Convert.ToBoolean(reader[ForiArshiveD]);
                            // Converted the same way as LimitPercentTakhfifKolliValue, as a
                            // decimal with no range check. A stored value above 100 or below 0
                            // would be copied unchanged.
                            if (!reader.IsDBNull(LimitPercentTakhfifSatriValue)) obj.LimitPercentTakhfifSatriValue = Convert.ToDecimal(reader[LimitPercentTakhfifSatriValue]);

                            if (!reader.IsDBNull(AutomaliCommentForced)) obj.AutomaliCommentForced = Convert.ToBoolean(reader[AutomaliCommentForced]);
                            // The incoming and outgoing groups that follow are separate columns
                            // with parallel names. Each assignment refers to its own ordinal, so
                            // copying one group by editing the other must change every In or Out
                            // in both the local and the property name.
                            if (!reader.IsDBNull(InvoiceItemHavalehIn)) obj.InvoiceItemHavalehIn = Convert.ToBoolean(reader[InvoiceItemHavalehIn]);
                            if (!reader.IsDBNull(NewInvoiceItemHavalehIn)) obj.NewInvoiceItemHavalehIn = Convert.ToBoolean(reader[NewInvoiceItemHavalehIn]);
                            if (!reader.IsDBNull(EditInvoiceItemHavalehIn)) obj.EditInvoiceItemHavalehIn = Convert.ToBoolean(reader[EditInvoiceItemHavalehIn]);
                            if (!reader.IsDBNull(DeleteInvoiceItemHavalehIn)) obj.DeleteInvoiceItemHavalehIn = Convert.ToBoolean(reader[DeleteInvoiceItemHavalehIn]);
                            if (!reader.IsDBNull(PrintInvoiceItemHavalehIn)) obj.PrintInvoiceItemHavalehIn = Convert.ToBoolean(reader[PrintInvoiceItemHavalehIn]);
                            if (!reader.IsDBNull(SayerInvoiceItemHavalehIn)) obj.SayerInvoiceItemHavalehIn = Convert.ToBoolean(reader[SayerInvoiceItemHavalehIn]);
                            if (!reader.IsDBNull(AttachmentInvoiceItemHavalehIn)) obj.AttachmentInvoiceItemHavalehIn = Convert.ToBoolean(reader[AttachmentInvoiceItemHavalehIn]);
                            if (!reader.IsDBNull(ChangeInvoiceItemHavalehInTime)) obj.ChangeInvoiceItemHavalehInTime = Convert.ToBoolean(reader[ChangeInvoiceItemHavalehInTime]);
                            if (!reader.IsDBNull(InvoiceItemHavalehOut)) obj.InvoiceItemHavalehOut = Convert.ToBoolean(reader[InvoiceItemHavalehOut]);
                            if (!reader.IsDBNull(NewInvoiceItemHavalehOut)) obj.NewInvoiceItemHavalehOut = Convert.ToBoolean(reader[NewInvoiceItemHavalehOut]);
                            if (!reader.IsDBNull(EditInvoiceItemHavalehOut)) obj.EditInvoiceItemHavalehOut = Convert.ToBoolean(reader[EditInvoiceItemHavalehOut]);
                            if (!reader.IsDBNull(DeleteInvoiceItemHavalehOut)) obj.DeleteInvoiceItemHavalehOut = Convert.ToBoolean(reader[DeleteInvoiceItemHavalehOut]);
                            if (!reader.IsDBNull(PrintInvoiceItemHavalehOut)) obj.PrintInvoiceItemHavalehOut = Convert.ToBoolean(reader[PrintInvoiceItemHavalehOut]);
                            if (!reader.IsDBNull(SayerInvoiceItemHavalehOut)) obj.SayerInvoiceItemHavalehOut = Convert.ToBoolean(reader[SayerInvoiceItemHavalehOut]);
                            if (!reader.IsDBNull(AttachmentInvoiceItemHavalehOut)) obj.AttachmentInvoiceItemHavalehOut = Convert.ToBoolean(reader[AttachmentInvoiceItemHavalehOut]);
                            if (!reader.IsDBNull(ChangeInvoiceItemHavalehOutTime)) obj.ChangeInvoiceItemHavalehOutTime = Convert.ToBoolean(reader[ChangeInvoiceItemHavalehOutTime]);
                            if (!reader.IsDBNull(InvoiceItemHavalehAmaniListi)) obj.InvoiceItemHavalehAmaniListi = Convert.ToBoolean(reader[InvoiceItemHavalehAmaniListi]);
                            if (!reader.IsDBNull(PrintInvoiceItemHavalehAmaniListi)) obj.PrintInvoiceItemHavalehAmaniListi = Convert.ToBoolean(reader[PrintInvoiceItemHavalehAmaniListi]);

                            // Both day counts are copied as integers without a fallback. A NULL
                            // leaves the initial value, unlike DayForEdittingSanad's -1. A stored
                            // 3 gives 3, and a stored negative number is copied unchanged because
                            // no range is enforced here.
                            if (!reader.IsDBNull(DayAfterNowSabteSanad)) obj.DayAfterNowSabteSanad = Convert.ToInt32(reader[DayAfterNowSabteSanad]);
                            if (!reader.IsDBNull(DayBeforeNowSabteSanad)) obj.DayBeforeNowSabteSanad = Convert.ToInt32(reader[DayBeforeNowSabteSanad]);
                            // The remaining flags follow the common pattern: one guard, one
                            // Convert.ToBoolean, one property.
                            if (!reader.IsDBNull(ChangeClockOfInvoice)) obj.ChangeClockOfInvoice = Convert.ToBoolean(reader[ChangeClockOfInvoice]);
                            if (!reader.IsDBNull(RakedCustomer)) obj.RakedCustomer = Convert.ToBoolean(reader[RakedCustomer]);
                            if (!reader.IsDBNull(NoRakedCustomer)) obj.NoRakedCustomer = Convert.ToBoolean(reader[NoRakedCustomer]);
                            if (!reader.IsDBNull(CustomerAttachment)) obj.CustomerAttachment = Convert.ToBoolean(reader[CustomerAttachment]);
                            if (!reader.IsDBNull(SingleSMS)) obj.SingleSMS = Convert.ToBoolean(reader[SingleSMS]);
                            if (!reader.IsDBNull(GroupSMS)) obj.GroupSMS = Convert.ToBoolean(reader[GroupSMS]);
                            if (!reader.IsDBNull(SMSFromTXTFile)) obj.SMSFromTXTFile = Convert.ToBoolean(reader[SMSFromTXTFile]);
                            if (!reader.IsDBNull(CalcMaliatBarAvarezAfzoodeh)) obj.CalcMaliatBarAvarezAfzoodeh = Convert.ToBoolean(reader[CalcMaliatBarAvarezAfzoodeh]);
                            if (!reader.IsDBNull(UserForooshGroupedByProductAgeGroupName)) obj.UserForooshGroupedByProductAgeGroupName = Convert.ToBoolean(reader[UserForooshGroupedByProductAgeGroupName]);
                            if (!reader.IsDBNull(LoadInvoiceFromMarkazMoreThanOne)) obj.LoadInvoiceFromMarkazMoreThanOne = Convert.ToBoolean(reader[LoadInvoiceFromMarkazMoreThanOne]);
                            // The last assignment of the reader block. Once it completes, the
                            // reader is disposed and the filled object is returned. A failure here
                            // still discards everything copied above.
                            if (!reader.IsDBNull(TransferAsnad)) obj.TransferAsnad = Convert.ToBoolean(reader[TransferAsnad]);
                        }
                    }
                    catch (Exception err)
                    {
                        // Setting obj to null means an exception at any point returns null, never
                        // a partly filled user. An error after hundreds of properties have been
                        // assigned still gives the caller nothing.
                        obj = null;
                        // The message box shows only the exception's Message text, without its
                        // type or stack trace. This catch runs inside the connection's using
                        // block, so the connection is closed only after the message box returns.
                        // The reader has already been disposed by its own using block.
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            // The method ends with one of three results: the populated object, null from the
            // no-row branch, or null from the catch block. A caller that needs to tell failure
            // from absence has only the message box, which appears in the failure case alone.
            return obj;
        }
    }
}
