/*
 * Saves an edited UserDATA back to the Users table and uses an optimistic concurrency check to
 * catch edits made elsewhere. Update first reloads the stored row through GetById and compares its
 * stamp, element by element, with the stamp the caller read earlier. Only when they agree does it
 * open a connection from the class's _ConSTR field and run one UPDATE. That UPDATE's WHERE clause
 * repeats the id-and-stamp test, so a change made between the check and the write is still caught.
 * Each SET column is filled from the UserDATA property of the same name, and the password first
 * passes through EncryptionDA.Encrypt. The outcome comes back only through the out parameter, and
 * database errors are shown in a DevExpress message box instead of being thrown.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
namespace Welvevik.MODEL.DA
{
    public partial class UserDA
    {
        /// <summary>
        /// Takes the caller's edited copy, which must carry both the UserId and the stamp that were
        /// read with it. The method returns nothing, and failures in the database step are not
        /// thrown, so callers have to branch on NetWorkCode. Only the final path writes anything.
        /// The two early exits leave the row untouched and never create a connection. The method
        /// reads myUser but never assigns to it, so the caller's object looks the same after the
        /// call whatever the outcome.
        /// </summary>
        public void Update(UserDATA myUser, out int NetWorkCode)
        {
            // The out code as this method sets it is -1 when the row is gone or the UPDATE throws,
            // 1 when the stored stamp differs from the caller's, and 0 otherwise.
            NetWorkCode = 0;

            // GetById serves two purposes here: it tests that the row still exists and it supplies
            // the stored stamp. The other column values it loads are not used, because the UPDATE
            // writes every column from myUser. This call sits before the try block further down,
            // so an exception raised inside it reaches the caller directly and produces no message
            // box.
            var updateMyUser = GetById(myUser.UserId);
            // A null result is taken to mean that no row with this id exists, for example a user
            // deleted by another session after this copy was loaded. Nothing is written in that
            // case, and the stamp comparison below never runs.
            if (updateMyUser == null)
            {
                // The catch block further down also sets -1. From the code alone, a caller
                // therefore cannot tell a vanished row from a failed UPDATE. Only the failure path
                // also shows a message box to the user.
                NetWorkCode = -1;
                // This return happens before any SqlConnection or SqlCommand is created, so there
                // is nothing to open, close or dispose on this path.
                return;
            }

            // The loop length comes from the stored stamp, not from the caller's copy. The
            // caller's array is read with the same index i, so it must have at least as many
            // elements as the stored one. Elements beyond that count in the caller's copy are not
            // looked at by this loop.
            int n = updateMyUser.MyTimeStamp.GetLength(0);
            // The comparison walks both arrays from index 0 and stops at the first difference.
            // Example: a stored stamp of 0,0,0,0,0,0,7,209 against a caller's 0,0,0,0,0,0,7,208
            // matches through index 6 and differs at index 7. The method then exits with code 1
            // and sends no UPDATE. If all n positions agree, the loop finishes and control reaches
            // the connection block.
            for (int i = 0; i < n; i++)
            {
                // GetValue returns the element as an object, and ToString turns it into text, so
                // the test compares the printed form of each element. For numeric elements, 209
                // against 209 gives equal strings. 209 against 208 gives "209" and "208", which
                // differ. s1 always holds the caller's view of the stamp.
                string s1 = myUser.MyTimeStamp.GetValue(i).ToString();
                // s2 is the database's view as of the GetById call. A change committed after that
                // call is not visible here and is left for the WHERE clause to catch.
                string s2 = updateMyUser.MyTimeStamp.GetValue(i).ToString();

                // A single differing element is enough to reject the save. The method makes no
                // attempt to merge the caller's changes with the newer row, so the caller must
                // reload and reapply its edits before trying again.
                if (s1 != s2)
                {
                    // The final UPDATE sets this same value 1 when it matches no row. So the early
                    // check and the WHERE clause report a stale copy identically, and callers can
                    // handle both with one branch.
                    NetWorkCode = 1;
                    // Leaving before the connection block means a stale copy costs only the
                    // GetById round trip. No write is attempted, and no connection from this
                    // method is ever opened.
                    return;
                }
            }

            // A new connection is created for each call from the _ConSTR connection string. The
            // using block disposes it on every exit from the block, including after the catch has
            // handled an error. Constructing it sits outside the try, so a malformed connection
            // string raises its exception here and reaches the caller.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                // The command starts with no text and no connection and is filled in step by step
                // below. Disposing it at the end of its block does not touch the connection, which
                // has its own using block.
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Assigning the connection only links the command to it. The connection is not
                    // opened until conn.Open inside the try, so the statement and all its
                    // parameters are built while no database link is held.
                    cmd.Connection = conn;
                    // CommandType.Text sends the string below as an ad hoc statement. Every value
                    // reaches the server through a named parameter, so the SQL text itself holds
                    // no user data.
                    cmd.CommandType = CommandType.Text;
                    // Every @name in this text needs a parameter with the same name added below,
                    // or execution fails inside the try and only the message box reports it.
                    // Adding a column takes three edits: a SET entry here, a parameter below, and
                    // a property on UserDATA. The last SET entry must not have a comma before the
                    // WHERE. The WHERE matches on UserId and the caller's stamp, so a stale copy
                    // changes no row and NetWorkCode becomes 1.
                    cmd.CommandText =
      @"update Users set 
UserName=@UserName,
UserPassword=@UserPassword,
Supervisor=@Supervisor,
IsActive=@IsActive ,
FewGuest=@FewGuest ,
FirstDoreh=@FirstDoreh ,
SarfaslHesabDariFirstDoreh=@SarfaslHesabDariFirstDoreh ,
NewSarfaslHesabDariFirstDoreh=@NewSarfaslHesabDariFirstDoreh ,
NewColSarfaslHesabDariFirstDoreh=@NewColSarfaslHesabDariFirstDoreh ,
NewMoienSarfaslHesabDariFirstDoreh=@NewMoienSarfaslHesabDariFirstDoreh ,
NewTafziliSarfaslHesabDariFirstDoreh=@NewTafziliSarfaslHesabDariFirstDoreh ,
EditSarfaslHesabDariFirstDoreh=@EditSarfaslHesabDariFirstDoreh ,
DeleteSarfaslHesabDariFirstDoreh=@DeleteSarfaslHesabDariFirstDoreh ,
PrintSarfaslHesabDariFirstDoreh=@PrintSarfaslHesabDariFirstDoreh ,
CustomerFirstDoreh=@CustomerFirstDoreh ,
NewCustomerFirstDoreh=@NewCustomerFirstDoreh ,
EditCustomerFirstDoreh=@EditCustomerFirstDoreh ,
DeleteCustomerFirstDoreh=@DeleteCustomerFirstDoreh ,
PrintCustomerFirstDoreh=@PrintCustomerFirstDoreh ,
SayerCustomerFirstDoreh=@SayerCustomerFirstDoreh ,
MoienCustomerFirstDoreh=@MoienCustomerFirstDoreh ,
ProductFirstDoreh=@ProductFirstDoreh ,
NewProductFirstDoreh=@NewProductFirstDoreh ,
NewProduct1FirstDoreh=@NewProduct1FirstDoreh ,
NewProduct2FirstDoreh=@NewProduct2FirstDoreh ,
EditProductFirstDoreh=@EditProductFirstDoreh ,
DeleteProductFirstDoreh=@DeleteProductFirstDoreh ,
PrintProductFirstDoreh=@PrintProductFirstDoreh ,
SayerProductFirstDoreh=@SayerProductFirstDoreh ,
OtherAnbarProductFirstDoreh=@OtherAnbarProductFirstDoreh ,
PrintBarcodeProductFirstDoreh=@PrintBarcodeProductFirstDoreh ,
BankAccountFirstDoreh=@BankAccountFirstDoreh ,
BankAccount1FirstDoreh=@BankAccount1FirstDoreh ,
NewBankAccountFirstDoreh=@NewBankAccountFirstDoreh ,
EditBankAccountFirstDoreh=@EditBankAccountFirstDoreh ,
DeleteBankAccountFirstDoreh=@DeleteBankAccountFirstDoreh ,
MojodiBankSandoghFirstDoreh=@MojodiBankSandoghFirstDoreh ,
OldYearCheckInFirstDoreh=@OldYearCheckInFirstDoreh ,
NewOldYearCheckInFirstDoreh=@NewOldYearCheckInFirstDoreh ,
EditOldYearCheckInFirstDoreh=@EditOldYearCheckInFirstDoreh ,
DeleteOldYearCheckInFirstDoreh=@DeleteOldYearCheckInFirstDoreh ,
PrintOldYearCheckInFirstDoreh=@PrintOldYearCheckInFirstDoreh ,
OldYearCheckOutFirstDoreh=@OldYearCheckOutFirstDoreh ,
NewOldYearCheckOutFirstDoreh=@NewOldYearCheckOutFirstDoreh ,
EditOldYearCheckOutFirstDoreh=@EditOldYearCheckOutFirstDoreh ,
DeleteOldYearCheckOutFirstDoreh=@DeleteOldYearCheckOutFirstDoreh ,
PrintOldYearCheckOutFirstDoreh=@PrintOldYearCheckOutFirstDoreh ,
AdjustmentFirstDoreh=@AdjustmentFirstDoreh ,
NewAdjustmentFirstDoreh=@NewAdjustmentFirstDoreh ,
EditAdjustmentFirstDoreh=@EditAdjustmentFirstDoreh ,
DeleteAdjustmentFirstDoreh=@DeleteAdjustmentFirstDoreh ,
KitchenFirstDoreh=@KitchenFirstDoreh ,
NewKitchenFirstDoreh=@NewKitchenFirstDoreh ,
EditKitchenFirstDoreh=@EditKitchenFirstDoreh ,
DeleteKitchenFirstDoreh=@DeleteKitchenFirstDoreh ,
SoftwareSettingFirstDoreh=@SoftwareSettingFirstDoreh ,
EndDorehFirstDoreh=@EndDorehFirstDoreh ,
ExitSoftwareFirstDoreh=@ExitSoftwareFirstDoreh ,
Parvandeh=@Parvandeh ,
Customer=@Customer ,
NewCustomer=@NewCustomer ,
EditCustomer=@EditCustomer ,
DeleteCustomer=@DeleteCustomer ,
PrintCustomer=@PrintCustomer ,
SayerCustomer=@SayerCustomer ,
MoienCustomer=@MoienCustomer ,
EditFirstDorehCustomer=@EditFirstDorehCustomer ,
BankAccount=@BankAccount ,
NewBankAccount=@NewBankAccount ,
EditBankAccount=@EditBankAccount ,
DeleteBankAccount=@DeleteBankAccount ,
SayerBankAccount=@SayerBankAccount ,
RizAmalkardeBank=@RizAmalkardeBank ,
Adjustment=@Adjustment ,
NewAdjustment=@NewAdjustment ,
EditAdjustment=@EditAdjustment ,
DeleteAdjustment=@DeleteAdjustment ,
Kitchen=@Kitchen ,
NewKitchen=@NewKitchen ,
EditKitchen=@EditKitchen ,
DeleteKitchen=@DeleteKitchen ,
Location=@Location ,
NewLocation=@NewLocation ,
EditLocation=@EditLocation ,
DeleteLocation=@DeleteLocation ,
Messages=@Messages ,
NewMessages=@NewMessages ,
EditMessages=@EditMessages ,
DeleteMessages=@DeleteMessages ,
GetBackup=@GetBackup ,
ExitSoftware=@ExitSoftware ,
Product=@Product ,
Product1=@Product1 ,
NewProduct=@NewProduct ,
NewProduct1=@NewProduct1 ,
NewProduct2=@NewProduct2 ,
EditProduct=@EditProduct ,
DeleteProduct=@DeleteProduct ,
PrintProduct=@PrintProduct ,
SayerProduct=@SayerProduct ,
OtherAnbar=@OtherAnbar ,
EditFirstDorehProduct=@EditFirstDorehProduct ,
ShowProductKardex=@ShowProductKardex ,
PrintBarcode=@PrintBarcode ,
UpdateDibal=@UpdateDibal ,
Invoice=@Invoice ,
FKXYZInvoice=@FKXYZInvoice ,
NewInvoice=@NewInvoice ,
NewFInvoice=@NewFInvoice ,
NewKInvoice=@NewKInvoice ,
NewYInvoice=@NewYInvoice ,
NewXInvoice=@NewXInvoice ,
NewZInvoice=@NewZInvoice ,
NewQInvoice=@NewQInvoice ,
NewRInvoice=@NewRInvoice ,
EditInvoice=@EditInvoice ,
EditNameInvoice=@EditNameInvoice ,
EditKolliInvoice=@EditKolliInvoice ,
PrintOneInvoice=@PrintOneInvoice ,
PrintResidInvoice=@PrintResidInvoice ,
PrintSanadInvoice=@PrintSanadInvoice ,
DeleteInvoice=@DeleteInvoice ,
PrintInvoice=@PrintInvoice ,
SayerInvoice=@SayerInvoice ,
SotooniInvoice=@SotooniInvoice ,
AshkhasInvoice=@AshkhasInvoice ,
TasviyehInvoices=@TasviyehInvoices ,
TasviyehOneInvoice=@TasviyehOneInvoice ,
UndoTasviyehOneInvoice=@UndoTasviyehOneInvoice ,
ABPInvoice=@ABPInvoice ,
ABPSodoor=@ABPSodoor ,
AInvoice=@AInvoice ,
BInvoice=@BInvoice ,
PInvoice=@PInvoice ,
ABTasviyeh=@ABTasviyeh ,
ATasviyeh=@ATasviyeh ,
BTasviyeh=@BTasviyeh ,
UndoOdat=@UndoOdat ,
ABUndoOdat=@ABUndoOdat ,
ForiInvoice=@ForiInvoice ,
NewForiInvoice=@NewForiInvoice ,
EditForiInvoice=@EditForiInvoice ,
DeleteForiInvoice=@DeleteForiInvoice ,
PrintSettingForiInvoice=@PrintSettingForiInvoice ,
CustomerPrintSettingForiInvoice=@CustomerPrintSettingForiInvoice ,
CustomerPrintSettingRasmiForiInvoice=@CustomerPrintSettingRasmiForiInvoice ,
SayerForiInvoice=@SayerForiInvoice ,
DelMovaghatForiInvoice=@DelMovaghatForiInvoice ,
SaveForiInvoiceFromUser=@SaveForiInvoiceFromUser ,
TaeedForiInvoiceFromModir=@TaeedForiInvoiceFromModir ,
Tolid=@Tolid ,
Tolid1=@Tolid1 ,
NewTolid=@NewTolid ,
NewTolid1=@NewTolid1 ,
NewTolidFromFormula=@NewTolidFromFormula ,
EditTolid=@EditTolid ,
DeleteTolid=@DeleteTolid ,
PrintTolid=@PrintTolid ,
TolidFormula=@TolidFormula ,
NewTolidFormula=@NewTolidFormula ,
EditTolidFormula=@EditTolidFormula ,
DeleteTolidFormula=@DeleteTolidFormula ,
PrintTolidFormula=@PrintTolidFormula ,
Restoran=@Restoran ,
RestoranInvoice=@RestoranInvoice ,
RestForiInvoice=@RestForiInvoice ,
NewRestForiInvoice=@NewRestForiInvoice ,
EditRestForiInvoice=@EditRestForiInvoice ,
DeleteRestForiInvoice=@DeleteRestForiInvoice ,
PrintSettingRestForiInvoice=@PrintSettingRestForiInvoice ,
CustomerPrintSettingRestForiInvoice=@CustomerPrintSettingRestForiInvoice ,
CustomerPrintSettingRestRasmiForiInvoice=@CustomerPrintSettingRestRasmiForiInvoice ,
KitchenPrintSettingRestForiInvoice=@KitchenPrintSettingRestForiInvoice ,
SayerRestForiInvoice=@SayerRestForiInvoice ,
DelMovaghatRestForiInvoice=@DelMovaghatRestForiInvoice ,
SaveRestForiInvoiceFromUser=@SaveRestForiInvoiceFromUser ,
TaeedRestForiInvoiceFromModir=@TaeedRestForiInvoiceFromModir ,
RestoranSefareshi=@RestoranSefareshi ,
RestInvoiceComment=@RestInvoiceComment ,
Havaleh=@Havaleh ,
NewHavaleh=@NewHavaleh ,
EditHavaleh=@EditHavaleh ,
DeleteHavaleh=@DeleteHavaleh ,
PrintHavaleh=@PrintHavaleh ,
MHazinehHavaleh=@MHazinehHavaleh ,
NewMHazinehHavaleh=@NewMHazinehHavaleh ,
NewInMHazinehHavaleh=@NewInMHazinehHavaleh ,
NewOutMHazinehHavaleh=@NewOutMHazinehHavaleh ,
EditMHazinehHavaleh=@EditMHazinehHavaleh ,
DeleteMHazinehHavaleh=@DeleteMHazinehHavaleh ,
PrintMHazinehHavaleh=@PrintMHazinehHavaleh ,
Mali=@Mali ,
SarfaslHesabdari=@SarfaslHesabdari ,
NewSarfaslHesabdari=@NewSarfaslHesabdari ,
NewColSarfaslHesabdari=@NewColSarfaslHesabdari ,
NewMoienSarfaslHesabdari=@NewMoienSarfaslHesabdari ,
NewTafziliSarfaslHesabdari=@NewTafziliSarfaslHesabdari ,
EditSarfaslHesabdari=@EditSarfaslHesabdari ,
DeleteSarfaslHesabdari=@DeleteSarfaslHesabdari ,
PrintSarfaslHesabdari=@PrintSarfaslHesabdari ,
Asnad=@Asnad ,
NewAsnad=@NewAsnad ,
AutoSanad=@AutoSanad ,
ManualSanad=@ManualSanad ,
EditAsnad=@EditAsnad ,
DeleteAsnad=@DeleteAsnad ,
PrintAsnad=@PrintAsnad ,
SayerAsnad=@SayerAsnad ,
EditDateFirstSanad=@EditDateFirstSanad ,
ConvertMovaghatBeDaem=@ConvertMovaghatBeDaem ,
ConvertDaemBeMovaghat=@ConvertDaemBeMovaghat ,
OmorMali=@OmorMali ,
SodorSanad=@SodorSanad ,
Checkes=@Checkes ,
VosoolCheckes=@VosoolCheckes ,
AmaniCheck=@AmaniCheck ,
NewAmaniCheck=@NewAmaniCheck ,
AmaniCheckIn=@AmaniCheckIn ,
AmaniCheckOut=@AmaniCheckOut ,
EditAmaniCheck=@EditAmaniCheck ,
DeleteAmaniCheck=@DeleteAmaniCheck ,
PrintAmaniCheck=@PrintAmaniCheck ,
Aghsat=@Aghsat ,
NewAghsat=@NewAghsat ,
DeleteAghsat=@DeleteAghsat ,
PrintAghsat=@PrintAghsat ,
PrintAghsatJozee=@PrintAghsatJozee ,
PrintAghsatKolli=@PrintAghsatKolli ,
PrintAghsatNoteBook=@PrintAghsatNoteBook ,
SayerAghsat=@SayerAghsat ,
VosoolGhestNoSabt=@VosoolGhestNoSabt ,
VosoolGhestWithSabt=@VosoolGhestWithSabt ,
DeleteGhest=@DeleteGhest ,
UndoVosoolGhest=@UndoVosoolGhest ,
ModirSetting=@ModirSetting ,
SoftwareSetting=@SoftwareSetting ,
InvoicePrintSetting=@InvoicePrintSetting ,
RestoranPrintSetting=@RestoranPrintSetting ,
FishPrinterSetting=@FishPrinterSetting ,
SMSSetting=@SMSSetting ,
Reports=@Reports ,
CommonReports=@CommonReports ,
AmariReports=@AmariReports ,
MororeHesabha=@MororeHesabha ,
Hesabdari=@Hesabdari ,
Rooznameh=@Rooznameh ,
ColMoienTafzili=@ColMoienTafzili ,
MoienSandogh=@MoienSandogh ,
KholaseVazeiyat=@KholaseVazeiyat ,
MizaneKoleSood=@MizaneKoleSood ,
AzmayeshiTaraz=@AzmayeshiTaraz ,
TarazNameh=@TarazNameh ,
CheckReport=@CheckReport ,
CheckInAndKharji=@CheckInAndKharji ,
CheckOut=@CheckOut ,
ProductReport=@ProductReport ,
MoienProducts=@MoienProducts ,
AmaniOutKardex=@AmaniOutKardex ,
AmaniInKardex=@AmaniInKardex ,
MandehAmaniOut=@MandehAmaniOut ,
MandehAmaniIn=@MandehAmaniIn ,
UsersForosh=@UsersForosh ,
EditFirstDoreh=@EditFirstDoreh ,
AddCheckOut=@AddCheckOut ,
AddCheckIn=@AddCheckIn ,
EditSandoghAndBank=@EditSandoghAndBank ,
myHelp=@myHelp ,
HelpUseOfSoftware=@HelpUseOfSoftware ,
ShenasnamehSoftware=@ShenasnamehSoftware ,
BankToBank=@BankToBank ,
SandoghToBank=@SandoghToBank ,
BankToSandogh=@BankToSandogh ,
GetFromCustomer=@GetFromCustomer ,
PayToCustomer=@PayToCustomer ,
HavaleCustomer=@HavaleCustomer ,
PayTo=@PayTo ,
GetFrom=@GetFrom ,
Bardasht=@Bardasht ,
Sarmayehgozari=@Sarmayehgozari ,
ErsalHavaleh=@ErsalHavaleh ,
KarmozdBank=@KarmozdBank ,
NotAveKharid=@NotAveKharid ,
SelectSandogh=@SelectSandogh ,
SandoghSarfaslCode=@SandoghSarfaslCode ,
EditSahmeVasetehInForm=@EditSahmeVasetehInForm,
EditSahmeVasetehInInvoice=@EditSahmeVasetehInInvoice,
EditPriceInFori=@EditPriceInFori ,
RePrintInFori=@RePrintInFori ,
DelFori=@DelFori ,
CanDiscountFori=@CanDiscountFori ,
CanChargeFori=@CanChargeFori ,
EditPriceInFK=@EditPriceInFK ,
NotSaleChangeInProductForm=@NotSaleChangeInProductForm ,
CanDiscount=@CanDiscount ,
CanCharge=@CanCharge ,
CustomerStatus=@CustomerStatus ,
UserStatus=@UserStatus ,
BankAccountStatus=@BankAccountStatus ,
ProductStatus=@ProductStatus ,
CustomerMandehInInvoice=@CustomerMandehInInvoice ,
UserMiani=@UserMiani ,
MovaghatSpeedInvoice=@MovaghatSpeedInvoice ,
MHazineh=@MHazineh ,
NewMHazineh=@NewMHazineh ,
EditMHazineh=@EditMHazineh ,
DeleteMHazineh=@DeleteMHazineh ,
PrintMHazineh=@PrintMHazineh ,
SayerMHazineh=@SayerMHazineh ,
MavadReportMHazineh=@MavadReportMHazineh ,
KolliReportMHazineh=@KolliReportMHazineh ,
NoLessInEdit=@NoLessInEdit ,
NoDelInEdit=@NoDelInEdit ,
RaasCheck=@RaasCheck ,
Sabtevaghaye=@Sabtevaghaye ,
ViewExist=@ViewExist ,
ViewPhiKharid=@ViewPhiKharid ,
ChangeRowDiscount=@ChangeRowDiscount ,
TasviehPeik=@TasviehPeik ,
CustomerRFID=@CustomerRFID ,
CustomerRFIDNew=@CustomerRFIDNew ,
CustomerRFIDEdit=@CustomerRFIDEdit ,
CustomerRFIDDelete=@CustomerRFIDDelete ,
CheckNumbers=@CheckNumbers ,
NewCheckNumbers=@NewCheckNumbers ,
EditCheckNumbers=@EditCheckNumbers ,
DeleteCheckNumbers=@DeleteCheckNumbers ,
ChangeRoomPrice=@ChangeRoomPrice ,
ProductEditListMenu=@ProductEditListMenu ,
Lottery=@Lottery ,
AllowToUserForm=@AllowToUserForm ,
PazireshHotel=@PazireshHotel ,
NewPazireshHotel=@NewPazireshHotel ,
EditPazireshHotel=@EditPazireshHotel ,
DeletePazireshHotel=@DeletePazireshHotel ,
SayerPazireshHotel=@SayerPazireshHotel ,
TasviyehRoom=@TasviyehRoom ,
ListeAmaken=@ListeAmaken ,
RoomHotel=@RoomHotel ,
NewRoom=@NewRoom ,
EditRoom=@EditRoom ,
DeleteRoom=@DeleteRoom ,
SayerRoom=@SayerRoom ,
ChangeStatusRoom=@ChangeStatusRoom ,
KholaseFY=@KholaseFY ,
MandehRialiAnbarByAve=@MandehRialiAnbarByAve ,
DriverInvoice=@DriverInvoice ,
NewDriverInvoice=@NewDriverInvoice ,
EditDriverInvoice=@EditDriverInvoice ,
DeleteDriverInvoice=@DeleteDriverInvoice ,
PrintDriverInvoice=@PrintDriverInvoice ,
SayerDriverInvoice=@SayerDriverInvoice ,
Sayer1DriverInvoice=@Sayer1DriverInvoice ,
ForoshJustNesieh=@ForoshJustNesieh ,
ImportPakhshCustomerFromExcelFirstDoreh=@ImportPakhshCustomerFromExcelFirstDoreh ,
ImportPakhshCustomerFromExcel=@ImportPakhshCustomerFromExcel ,
EstelamPriceF=@EstelamPriceF ,
EstelamPriceK=@EstelamPriceK ,
EstelamPriceFCustomer=@EstelamPriceFCustomer ,
EstelamPriceKCustomer=@EstelamPriceKCustomer ,
VasetehGroupForosh=@VasetehGroupForosh ,
KharidJustNesieh=@KharidJustNesieh ,
DontShowPriceInOwnSefaresh=@DontShowPriceInOwnSefaresh ,
DontShowPriceInKharidInvoice=@DontShowPriceInKharidInvoice ,
ProductOrder=@ProductOrder ,
NewProductOrder=@NewProductOrder ,
CustomerProductOrder=@CustomerProductOrder ,
OwnProductOrder=@OwnProductOrder ,
EditProductOrder=@EditProductOrder ,
DeleteProductOrder=@DeleteProductOrder ,
PrintProductOrder=@PrintProductOrder ,
DayForEdittingSanad=@DayForEdittingSanad,
ChartReports=@ChartReports ,
MahanehChartReport=@MahanehChartReport ,
DailyChartReport=@DailyChartReport ,
HourlyChartReport=@HourlyChartReport,
ChangeOneMainSubGroup=@ChangeOneMainSubGroup ,
ChangeMultiMainSubGroup=@ChangeMultiMainSubGroup,
Hidden=@Hidden,
UsersKharid=@UsersKharid,
InvisiblePricesInTaeedSandogh=@InvisiblePricesInTaeedSandogh,
UserForoshGroupBySubGroupId=@UserForoshGroupBySubGroupId,
DontEditOtherAsnad=@DontEditOtherAsnad,
DontDeleteOtherAsnad=@DontDeleteOtherAsnad,
MizaneKoleSoodProductGroup=@MizaneKoleSoodProductGroup,
VasetehBedehkaran=@VasetehBedehkaran,
ForiArshiveS=@ForiArshiveS,
AnbarGardani=@AnbarGardani,
NewAnbarGardani=@NewAnbarGardani,
EditAnbarGardani=@EditAnbarGardani,
DeleteAnbarGardani=@DeleteAnbarGardani,
TaeedAnbarGardani=@TaeedAnbarGardani,
TakhfifKolli=@TakhfifKolli,
DontShowPriceInForoshInvoice=@DontShowPriceInForoshInvoice,
LimitPercentTakhfifKolli=@LimitPercentTakhfifKolli,
LimitPercentTakhfifKolliValue=@LimitPercentTakhfifKolliValue,
ForiKamelToNaghes=@ForiKamelToNaghes,
ProductSerial=@ProductSerial,
ProductSerialNew=@ProductSerialNew,
ProductSerialEdit=@ProductSerialEdit,
ProductSerialDelete=@ProductSerialDelete,
ProductSerialKardex=@ProductSerialKardex,
ForiDefaultAnbarId=@ForiDefaultAnbarId,
SeeInvoiceMovaggatOfOtherUsers=@SeeInvoiceMovaggatOfOtherUsers,
NoAccessToInvoiceF=@NoAccessToInvoiceF
,NoAccessToInvoiceY=@NoAccessToInvoiceY
,NoAccessToInvoiceK=@NoAccessToInvoiceK
,NoAccessToInvoiceX=@NoAccessToInvoiceX
,NoAccessToInvoiceZ=@NoAccessToInvoiceZ
,NoAccessToInvoiceQ=@NoAccessToInvoiceQ,
CanResendAnbargardaniFromAndroid=@CanResendAnbargardaniFromAndroid,
ForiArshiveD=@ForiArshiveD,
LimitPercentTakhfifSatriValue=@LimitPercentTakhfifSatriValue,
AutomaliCommentForced=@AutomaliCommentForced,



InvoiceItemHavalehIn=@InvoiceItemHavalehIn,
NewInvoiceItemHavalehIn=@NewInvoiceItemHavalehIn,
EditInvoiceItemHavalehIn=@EditInvoiceItemHavalehIn,
DeleteInvoiceItemHavalehIn=@DeleteInvoiceItemHavalehIn,
PrintInvoiceItemHavalehIn=@PrintInvoiceItemHavalehIn,
SayerInvoiceItemHavalehIn=@SayerInvoiceItemHavalehIn,
AttachmentInvoiceItemHavalehIn=@AttachmentInvoiceItemHavalehIn,
ChangeInvoiceItemHavalehInTime=@ChangeInvoiceItemHavalehInTime,


InvoiceItemHavalehOut=@InvoiceItemHavalehOut,
NewInvoiceItemHavalehOut=@NewInvoiceItemHavalehOut,
EditInvoiceItemHavalehOut=@EditInvoiceItemHavalehOut,
DeleteInvoiceItemHavalehOut=@DeleteInvoiceItemHavalehOut,
PrintInvoiceItemHavalehOut=@PrintInvoiceItemHavalehOut,
SayerInvoiceItemHavalehOut=@SayerInvoiceItemHavalehOut,
AttachmentInvoiceItemHavalehOut=@AttachmentInvoiceItemHavalehOut,
ChangeInvoiceItemHavalehOutTime=@ChangeInvoiceItemHavalehOutTime,


InvoiceItemHavalehAmaniListi=@InvoiceItemHavalehAmaniListi,
PrintInvoiceItemHavalehAmaniListi=@PrintInvoiceItemHavalehAmaniListi,
DayAfterNowSabteSanad=@DayAfterNowSabteSanad,
DayBeforeNowSabteSanad=@DayBeforeNowSabteSanad,
ChangeClockOfInvoice=@ChangeClockOfInvoice,
RakedCustomer=@RakedCustomer,
NoRakedCustomer=@NoRakedCustomer,
CustomerAttachment=@CustomerAttachment,
SingleSMS=@SingleSMS,
GroupSMS=@GroupSMS,
SMSFromTXTFile=@SMSFromTXTFile,
CalcMaliatBarAvarezAfzoodeh=@CalcMaliatBarAvarezAfzoodeh,
UserForooshGroupedByProductAgeGroupName=@UserForooshGroupedByProductAgeGroupName,
LoadInvoiceFromMarkazMoreThanOne=@LoadInvoiceFromMarkazMoreThanOne,
TransferAsnad=@TransferAsnad

 where UserId=@UserId and myTimeStamp=@myTimeStamp";

                    // Emptying the parameter collection before binding means the command carries
                    // exactly the parameters added in this method and nothing more.
                    cmd.Parameters.Clear();

                    // SqlClient binds parameters by name, not by position, so the order of these
                    // AddWithValue calls does not have to follow the SET list. What must match is
                    // each name, character for character, against the @name in the SQL.
                    // AddWithValue picks the SQL type from the runtime type of the value passed,
                    // so each UserDATA property's type decides how its value is sent. A property
                    // holding null instead of DBNull.Value leaves its parameter without a value,
                    // and execution then fails inside the try.
                    cmd.Parameters.AddWithValue("@UserName", myUser.UserName);
                    // The stored password is the output of EncryptionDA.Encrypt applied to
                    // myUser.UserPassword with a fixed key string. The property must therefore
                    // hold the value before encryption: a value that was already encrypted would
                    // be written encrypted twice. The key string is part of what gets stored, so
                    // changing it here changes the stored form of every password saved after that.
                    cmd.Parameters.AddWithValue("@UserPassword",
                    EncryptionDA.Encrypt(myUser.UserPassword, "ENCRYPTION_KEY_PLACEHOLDER"));

                    // Parameter names follow the SQL text, not the C# property names. Here
                    // @Supervisor is filled from myUser.SuperVisor. When renaming either side,
                    // keep the @name in the SET list and the name in this call identical. The
                    // property name is free to differ.
                    cmd.Parameters.AddWithValue("@Supervisor", myUser.SuperVisor);
                    // Every column in the statement is written unconditionally, so this method
                    // cannot update one column on its own. A caller that changes a single field
                    // must still pass a full object with every other property set. Otherwise those
                    // columns are overwritten with whatever the object happens to hold, such as
                    // the default value of an unset property.
                    cmd.Parameters.AddWithValue("@IsActive", myUser.IsActive);
                    cmd.Parameters.AddWithValue("@FewGuest", myUser.FewGuest);
                    // From here down to the ExitSoftwareFirstDoreh call, each line fills one
                    // column whose name ends in FirstDoreh. The calls follow the first block of
                    // the SET list in the same order, which makes the two lists easy to compare
                    // side by side.
                    cmd.Parameters.AddWithValue("@FirstDoreh", myUser.FirstDoreh);
                    // The SQL and the parameter spell HesabDari with a capital D, while the
                    // property is SarfaslHesabdariFirstDoreh. The same split holds for the next
                    // seven calls. Binding only compares the @name with the SQL, so this works,
                    // but a text search for one spelling will not find the other.
                    cmd.Parameters.AddWithValue("@SarfaslHesabDariFirstDoreh", myUser.SarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewSarfaslHesabDariFirstDoreh", myUser.NewSarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewColSarfaslHesabDariFirstDoreh", myUser.NewColSarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewMoienSarfaslHesabDariFirstDoreh", myUser.NewMoienSarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewTafziliSarfaslHesabDariFirstDoreh", myUser.NewTafziliSarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@EditSarfaslHesabDariFirstDoreh", myUser.EditSarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteSarfaslHesabDariFirstDoreh", myUser.DeleteSarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@PrintSarfaslHesabDariFirstDoreh", myUser.PrintSarfaslHesabdariFirstDoreh);
                    cmd.Parameters.AddWithValue("@CustomerFirstDoreh", myUser.CustomerFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewCustomerFirstDoreh", myUser.NewCustomerFirstDoreh);
                    cmd.Parameters.AddWithValue("@EditCustomerFirstDoreh", myUser.EditCustomerFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteCustomerFirstDoreh", myUser.DeleteCustomerFirstDoreh);
                    cmd.Parameters.AddWithValue("@PrintCustomerFirstDoreh", myUser.PrintCustomerFirstDoreh);
                    cmd.Parameters.AddWithValue("@SayerCustomerFirstDoreh", myUser.SayerCustomerFirstDoreh);
                    cmd.Parameters.AddWithValue("@MoienCustomerFirstDoreh", myUser.MoienCustomerFirstDoreh);
                    cmd.Parameters.AddWithValue("@ProductFirstDoreh", myUser.ProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewProductFirstDoreh", myUser.NewProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewProduct1FirstDoreh", myUser.NewProduct1FirstDoreh);
                    cmd.Parameters.AddWithValue("@NewProduct2FirstDoreh", myUser.NewProduct2FirstDoreh);
                    cmd.Parameters.AddWithValue("@EditProductFirstDoreh", myUser.EditProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteProductFirstDoreh", myUser.DeleteProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@PrintProductFirstDoreh", myUser.PrintProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@SayerProductFirstDoreh", myUser.SayerProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@OtherAnbarProductFirstDoreh", myUser.OtherAnbarProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@PrintBarcodeProductFirstDoreh", myUser.PrintBarcodeProductFirstDoreh);
                    cmd.Parameters.AddWithValue("@BankAccountFirstDoreh", myUser.BankAccountFirstDoreh);
                    cmd.Parameters.AddWithValue("@BankAccount1FirstDoreh", myUser.BankAccount1FirstDoreh);
                    cmd.Parameters.AddWithValue("@NewBankAccountFirstDoreh", myUser.NewBankAccountFirstDoreh);
                    cmd.Parameters.AddWithValue("@EditBankAccountFirstDoreh", myUser.EditBankAccountFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteBankAccountFirstDoreh", myUser.DeleteBankAccountFirstDoreh);
                    cmd.Parameters.AddWithValue("@MojodiBankSandoghFirstDoreh", myUser.MojodiBankSandoghFirstDoreh);
                    cmd.Parameters.AddWithValue("@OldYearCheckInFirstDoreh", myUser.OldYearCheckInFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewOldYearCheckInFirstDoreh", myUser.NewOldYearCheckInFirstDoreh);
                    cmd.Parameters.AddWithValue("@EditOldYearCheckInFirstDoreh", myUser.EditOldYearCheckInFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteOldYearCheckInFirstDoreh", myUser.DeleteOldYearCheckInFirstDoreh);
                    cmd.Parameters.AddWithValue("@PrintOldYearCheckInFirstDoreh", myUser.PrintOldYearCheckInFirstDoreh);
                    cmd.Parameters.AddWithValue("@OldYearCheckOutFirstDoreh", myUser.OldYearCheckOutFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewOldYearCheckOutFirstDoreh", myUser.NewOldYearCheckOutFirstDoreh);
                    cmd.Parameters.AddWithValue("@EditOldYearCheckOutFirstDoreh", myUser.EditOldYearCheckOutFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteOldYearCheckOutFirstDoreh", myUser.DeleteOldYearCheckOutFirstDoreh);
                    cmd.Parameters.AddWithValue("@PrintOldYearCheckOutFirstDoreh", myUser.PrintOldYearCheckOutFirstDoreh);
                    cmd.Parameters.AddWithValue("@AdjustmentFirstDoreh", myUser.AdjustmentFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewAdjustmentFirstDoreh", myUser.NewAdjustmentFirstDoreh);
                    cmd.Parameters.AddWithValue("@EditAdjustmentFirstDoreh", myUser.EditAdjustmentFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteAdjustmentFirstDoreh", myUser.DeleteAdjustmentFirstDoreh);
                    cmd.Parameters.AddWithValue("@KitchenFirstDoreh", myUser.KitchenFirstDoreh);
                    cmd.Parameters.AddWithValue("@NewKitchenFirstDoreh", myUser.NewKitchenFirstDoreh);
                    cmd.Parameters.AddWithValue("@EditKitchenFirstDoreh", myUser.EditKitchenFirstDoreh);
                    cmd.Parameters.AddWithValue("@DeleteKitchenFirstDoreh", myUser.DeleteKitchenFirstDoreh);
                    cmd.Parameters.AddWithValue("@SoftwareSettingFirstDoreh", myUser.SoftwareSettingFirstDoreh);
                    cmd.Parameters.AddWithValue("@EndDorehFirstDoreh", myUser.EndDorehFirstDoreh);
                    cmd.Parameters.AddWithValue("@ExitSoftwareFirstDoreh", myUser.ExitSoftwareFirstDoreh);
                    // From Parvandeh onward the names drop the FirstDoreh suffix. Several of them,
                    // such as Customer, NewCustomer and EditCustomer, share stems with the
                    // FirstDoreh columns above. Each is still a separate column, parameter and
                    // property, so editing one block leaves the other exactly as it was.
                    cmd.Parameters.AddWithValue("@Parvandeh", myUser.Parvandeh);
                    cmd.Parameters.AddWithValue("@Customer", myUser.Customer);
                    cmd.Parameters.AddWithValue("@NewCustomer", myUser.NewCustomer);
                    cmd.Parameters.AddWithValue("@EditCustomer", myUser.EditCustomer);
                    cmd.Parameters.AddWithValue("@DeleteCustomer", myUser.DeleteCustomer);
                    cmd.Parameters.AddWithValue("@PrintCustomer", myUser.PrintCustomer);
                    cmd.Parameters.AddWithValue("@SayerCustomer", myUser.SayerCustomer);
                    cmd.Parameters.AddWithValue("@MoienCustomer", myUser.MoienCustomer);
                    cmd.Parameters.AddWithValue("@EditFirstDorehCustomer", myUser.EditFirstDorehCustomer);
                    cmd.Parameters.AddWithValue("@BankAccount", myUser.BankAccount);
                    cmd.Parameters.AddWithValue("@NewBankAccount", myUser.NewBankAccount);
                    cmd.Parameters.AddWithValue("@EditBankAccount", myUser.EditBankAccount);
                    cmd.Parameters.AddWithValue("@DeleteBankAccount", myUser.DeleteBankAccount);
                    cmd.Parameters.AddWithValue("@SayerBankAccount", myUser.SayerBankAccount);
                    cmd.Parameters.AddWithValue("@RizAmalkardeBank", myUser.RizAmalkardeBank);
                    cmd.Parameters.AddWithValue("@Adjustment", myUser.Adjustment);
                    cmd.Parameters.AddWithValue("@NewAdjustment", myUser.NewAdjustment);
                    cmd.Parameters.AddWithValue("@EditAdjustment", myUser.EditAdjustment);
                    cmd.Parameters.AddWithValue("@DeleteAdjustment", myUser.DeleteAdjustment);
                    cmd.Parameters.AddWithValue("@Kitchen", myUser.Kitchen);
                    cmd.Parameters.AddWithValue("@NewKitchen", myUser.NewKitchen);
                    cmd.Parameters.AddWithValue("@EditKitchen", myUser.EditKitchen);
                    cmd.Parameters.AddWithValue("@DeleteKitchen", myUser.DeleteKitchen);
                    cmd.Parameters.AddWithValue("@Location", myUser.Location);
                    cmd.Parameters.AddWithValue("@NewLocation", myUser.NewLocation);
                    cmd.Parameters.AddWithValue("@EditLocation", myUser.EditLocation);
                    cmd.Parameters.AddWithValue("@DeleteLocation", myUser.DeleteLocation);
                    cmd.Parameters.AddWithValue("@Messages", myUser.Messages);
                    cmd.Parameters.AddWithValue("@NewMessages", myUser.NewMessages);
                    cmd.Parameters.AddWithValue("@EditMessages", myUser.EditMessages);
                    cmd.Parameters.AddWithValue("@DeleteMessages", myUser.DeleteMessages);
                    cmd.Parameters.AddWithValue("@GetBackup", myUser.GetBackup);
                    cmd.Parameters.AddWithValue("@ExitSoftware", myUser.ExitSoftware);
                    // Product1, NewProduct1 and NewProduct2 are separate columns from Product and
                    // NewProduct. The digit is part of the name in the SQL, the parameter and the
                    // property alike. Dropping it in any one place binds the value to a different
                    // column or leaves an @name unfilled.
                    cmd.Parameters.AddWithValue("@Product", myUser.Product);
                    cmd.Parameters.AddWithValue("@Product1", myUser.Product1);
                    cmd.Parameters.AddWithValue("@NewProduct", myUser.NewProduct);
                    cmd.Parameters.AddWithValue("@NewProduct1", myUser.NewProduct1);
                    cmd.Parameters.AddWithValue("@NewProduct2", myUser.NewProduct2);
                    cmd.Parameters.AddWithValue("@EditProduct", myUser.EditProduct);
                    cmd.Parameters.AddWithValue("@DeleteProduct", myUser.DeleteProduct);
                    cmd.Parameters.AddWithValue("@PrintProduct", myUser.PrintProduct);
                    cmd.Parameters.AddWithValue("@SayerProduct", myUser.SayerProduct);
                    cmd.Parameters.AddWithValue("@OtherAnbar", myUser.OtherAnbar);
                    cmd.Parameters.AddWithValue("@EditFirstDorehProduct", myUser.EditFirstDorehProduct);
                    cmd.Parameters.AddWithValue("@ShowProductKardex", myUser.ShowProductKardex);
                    cmd.Parameters.AddWithValue("@PrintBarcode", myUser.PrintBarcode);
                    cmd.Parameters.AddWithValue("@UpdateDibal", myUser.UpdateDibal);
                    // The invoice block contains letter-marked names: NewFInvoice, NewKInvoice,
                    // NewYInvoice, NewXInvoice, NewZInvoice, NewQInvoice and NewRInvoice. Each
                    // letter is its own column. The letters here are not the same set as the
                    // NoAccessToInvoice entries near the end, which have F, Y, K, X, Z and Q but
                    // no R.
                    cmd.Parameters.AddWithValue("@Invoice", myUser.Invoice);
                    cmd.Parameters.AddWithValue("@FKXYZInvoice", myUser.FKXYZInvoice);
                    cmd.Parameters.AddWithValue("@NewInvoice", myUser.NewInvoice);
                    cmd.Parameters.AddWithValue("@NewFInvoice", myUser.NewFInvoice);
                    cmd.Parameters.AddWithValue("@NewKInvoice", myUser.NewKInvoice);
                    cmd.Parameters.AddWithValue("@NewYInvoice", myUser.NewYInvoice);
                    cmd.Parameters.AddWithValue("@NewXInvoice", myUser.NewXInvoice);
                    cmd.Parameters.AddWithValue("@NewZInvoice", myUser.NewZInvoice);
                    cmd.Parameters.AddWithValue("@NewQInvoice", myUser.NewQInvoice);
                    cmd.Parameters.AddWithValue("@NewRInvoice", myUser.NewRInvoice);
                    cmd.Parameters.AddWithValue("@EditInvoice", myUser.EditInvoice);
                    cmd.Parameters.AddWithValue("@EditNameInvoice", myUser.EditNameInvoice);
                    cmd.Parameters.AddWithValue("@EditKolliInvoice", myUser.EditKolliInvoice);
                    cmd.Parameters.AddWithValue("@PrintOneInvoice", myUser.PrintOneInvoice);
                    cmd.Parameters.AddWithValue("@PrintResidInvoice", myUser.PrintResidInvoice);
                    cmd.Parameters.AddWithValue("@PrintSanadInvoice", myUser.PrintSanadInvoice);
                    cmd.Parameters.AddWithValue("@DeleteInvoice", myUser.DeleteInvoice);
                    cmd.Parameters.AddWithValue("@PrintInvoice", myUser.PrintInvoice);
                    cmd.Parameters.AddWithValue("@SayerInvoice", myUser.SayerInvoice);
                    cmd.Parameters.AddWithValue("@SotooniInvoice", myUser.SotooniInvoice);
                    cmd.Parameters.AddWithValue("@AshkhasInvoice", myUser.AshkhasInvoice);
                    cmd.Parameters.AddWithValue("@TasviyehInvoices", myUser.TasviyehInvoices);
                    cmd.Parameters.AddWithValue("@TasviyehOneInvoice", myUser.TasviyehOneInvoice);
                    cmd.Parameters.AddWithValue("@UndoTasviyehOneInvoice", myUser.UndoTasviyehOneInvoice);
                    // ABPInvoice, AInvoice, BInvoice and PInvoice are distinct columns, as are
                    // ABTasviyeh, ATasviyeh and BTasviyeh. This method does not derive the
                    // combined name from the single-letter ones. Each is copied straight from its
                    // own property.
                    cmd.Parameters.AddWithValue("@ABPInvoice", myUser.ABPInvoice);
                    cmd.Parameters.AddWithValue("@ABPSodoor", myUser.ABPSodoor);
                    cmd.Parameters.AddWithValue("@AInvoice", myUser.AInvoice);
                    cmd.Parameters.AddWithValue("@BInvoice", myUser.BInvoice);
                    cmd.Parameters.AddWithValue("@PInvoice", myUser.PInvoice);
                    cmd.Parameters.AddWithValue("@ABTasviyeh", myUser.ABTasviyeh);
                    cmd.Parameters.AddWithValue("@ATasviyeh", myUser.ATasviyeh);
                    cmd.Parameters.AddWithValue("@BTasviyeh", myUser.BTasviyeh);
                    cmd.Parameters.AddWithValue("@UndoOdat", myUser.UndoOdat);
                    cmd.Parameters.AddWithValue("@ABUndoOdat", myUser.ABUndoOdat);
                    cmd.Parameters.AddWithValue("@ForiInvoice", myUser.ForiInvoice);
                    cmd.Parameters.AddWithValue("@NewForiInvoice", myUser.NewForiInvoice);
                    cmd.Parameters.AddWithValue("@EditForiInvoice", myUser.EditForiInvoice);
                    cmd.Parameters.AddWithValue("@DeleteForiInvoice", myUser.DeleteForiInvoice);
                    cmd.Parameters.AddWithValue("@PrintSettingForiInvoice", myUser.PrintSettingForiInvoice);
                    cmd.Parameters.AddWithValue("@CustomerPrintSettingForiInvoice", myUser.CustomerPrintSettingForiInvoice);
                    cmd.Parameters.AddWithValue("@CustomerPrintSettingRasmiForiInvoice", myUser.CustomerPrintSettingRasmiForiInvoice);
                    cmd.Parameters.AddWithValue("@SayerForiInvoice", myUser.SayerForiInvoice);
                    cmd.Parameters.AddWithValue("@DelMovaghatForiInvoice", myUser.DelMovaghatForiInvoice);
                    cmd.Parameters.AddWithValue("@SaveForiInvoiceFromUser", myUser.SaveForiInvoiceFromUser);
                    cmd.Parameters.AddWithValue("@TaeedForiInvoiceFromModir", myUser.TaeedForiInvoiceFromModir);
                    // Tolid, Tolid1, NewTolid and NewTolid1 are four separate columns. The
                    // TolidFormula group that follows is a further five, each bound by its own
                    // name.
                    cmd.Parameters.AddWithValue("@Tolid", myUser.Tolid);
                    cmd.Parameters.AddWithValue("@Tolid1", myUser.Tolid1);
                    cmd.Parameters.AddWithValue("@NewTolid", myUser.NewTolid);
                    cmd.Parameters.AddWithValue("@NewTolid1", myUser.NewTolid1);
                    cmd.Parameters.AddWithValue("@NewTolidFromFormula", myUser.NewTolidFromFormula);
                    cmd.Parameters.AddWithValue("@EditTolid", myUser.EditTolid);
                    cmd.Parameters.AddWithValue("@DeleteTolid", myUser.DeleteTolid);
                    cmd.Parameters.AddWithValue("@PrintTolid", myUser.PrintTolid);
                    cmd.Parameters.AddWithValue("@TolidFormula", myUser.TolidFormula);
                    cmd.Parameters.AddWithValue("@NewTolidFormula", myUser.NewTolidFormula);
                    cmd.Parameters.AddWithValue("@EditTolidFormula", myUser.EditTolidFormula);
                    cmd.Parameters.AddWithValue("@DeleteTolidFormula", myUser.DeleteTolidFormula);
                    cmd.Parameters.AddWithValue("@PrintTolidFormula", myUser.PrintTolidFormula);
                    cmd.Parameters.AddWithValue("@Restoran", myUser.Restoran);
                    cmd.Parameters.AddWithValue("@RestoranInvoice", myUser.RestoranInvoice);
                    cmd.Parameters.AddWithValue("@RestForiInvoice", myUser.RestForiInvoice);
                    cmd.Parameters.AddWithValue("@NewRestForiInvoice", myUser.NewRestForiInvoice);
                    cmd.Parameters.AddWithValue("@EditRestForiInvoice", myUser.EditRestForiInvoice);
                    cmd.Parameters.AddWithValue("@DeleteRestForiInvoice", myUser.DeleteRestForiInvoice);
                    cmd.Parameters.AddWithValue("@PrintSettingRestForiInvoice", myUser.PrintSettingRestForiInvoice);
                    cmd.Parameters.AddWithValue("@CustomerPrintSettingRestForiInvoice", myUser.CustomerPrintSettingRestForiInvoice);
                    cmd.Parameters.AddWithValue("@CustomerPrintSettingRestRasmiForiInvoice", myUser.CustomerPrintSettingRestRasmiForiInvoice);
                    // The RestFori block matches the Fori block above it name for name, except for
                    // this one extra entry. KitchenPrintSettingRestForiInvoice has no counterpart
                    // among the Fori names. A change made to one block is not mirrored in the
                    // other.
                    cmd.Parameters.AddWithValue("@KitchenPrintSettingRestForiInvoice", myUser.KitchenPrintSettingRestForiInvoice);
                    cmd.Parameters.AddWithValue("@SayerRestForiInvoice", myUser.SayerRestForiInvoice);
                    cmd.Parameters.AddWithValue("@DelMovaghatRestForiInvoice", myUser.DelMovaghatRestForiInvoice);
                    cmd.Parameters.AddWithValue("@SaveRestForiInvoiceFromUser", myUser.SaveRestForiInvoiceFromUser);
                    cmd.Parameters.AddWithValue("@TaeedRestForiInvoiceFromModir", myUser.TaeedRestForiInvoiceFromModir);
                    cmd.Parameters.AddWithValue("@RestoranSefareshi", myUser.RestoranSefareshi);
                    cmd.Parameters.AddWithValue("@RestInvoiceComment", myUser.RestInvoiceComment);
                    cmd.Parameters.AddWithValue("@Havaleh", myUser.Havaleh);
                    cmd.Parameters.AddWithValue("@NewHavaleh", myUser.NewHavaleh);
                    cmd.Parameters.AddWithValue("@EditHavaleh", myUser.EditHavaleh);
                    // PrintHavaleh is bound before DeleteHavaleh, the reverse of their order in
                    // the SET list. Because binding is by name, reordering calls changes nothing.
                    // Dropping one, though, leaves its @name without a value.
                    cmd.Parameters.AddWithValue("@PrintHavaleh", myUser.PrintHavaleh);
                    cmd.Parameters.AddWithValue("@DeleteHavaleh", myUser.DeleteHavaleh);
                    cmd.Parameters.AddWithValue("@MHazinehHavaleh", myUser.MHazinehHavaleh);
                    cmd.Parameters.AddWithValue("@NewMHazinehHavaleh", myUser.NewMHazinehHavaleh);
                    cmd.Parameters.AddWithValue("@NewInMHazinehHavaleh", myUser.NewInMHazinehHavaleh);
                    cmd.Parameters.AddWithValue("@NewOutMHazinehHavaleh", myUser.NewOutMHazinehHavaleh);
                    cmd.Parameters.AddWithValue("@EditMHazinehHavaleh", myUser.EditMHazinehHavaleh);
                    cmd.Parameters.AddWithValue("@DeleteMHazinehHavaleh", myUser.DeleteMHazinehHavaleh);
                    cmd.Parameters.AddWithValue("@PrintMHazinehHavaleh", myUser.PrintMHazinehHavaleh);
                    // The SarfaslHesabdari block here uses a lowercase d in both the SQL and the
                    // property. The FirstDoreh parameters near the top spell it HesabDari, so a
                    // case-sensitive search for one spelling misses the other block.
                    cmd.Parameters.AddWithValue("@Mali", myUser.Mali);
                    cmd.Parameters.AddWithValue("@SarfaslHesabdari", myUser.SarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@NewSarfaslHesabdari", myUser.NewSarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@NewColSarfaslHesabdari", myUser.NewColSarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@NewMoienSarfaslHesabdari", myUser.NewMoienSarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@NewTafziliSarfaslHesabdari", myUser.NewTafziliSarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@EditSarfaslHesabdari", myUser.EditSarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@DeleteSarfaslHesabdari", myUser.DeleteSarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@PrintSarfaslHesabdari", myUser.PrintSarfaslHesabdari);
                    cmd.Parameters.AddWithValue("@Asnad", myUser.Asnad);
                    cmd.Parameters.AddWithValue("@NewAsnad", myUser.NewAsnad);
                    cmd.Parameters.AddWithValue("@AutoSanad", myUser.AutoSanad);
                    cmd.Parameters.AddWithValue("@ManualSanad", myUser.ManualSanad);
                    cmd.Parameters.AddWithValue("@EditAsnad", myUser.EditAsnad);
                    cmd.Parameters.AddWithValue("@DeleteAsnad", myUser.DeleteAsnad);
                    cmd.Parameters.AddWithValue("@PrintAsnad", myUser.PrintAsnad);
                    cmd.Parameters.AddWithValue("@SayerAsnad", myUser.SayerAsnad);
                    cmd.Parameters.AddWithValue("@EditDateFirstSanad", myUser.EditDateFirstSanad);
                    cmd.Parameters.AddWithValue("@ConvertMovaghatBeDaem", myUser.ConvertMovaghatBeDaem);
                    cmd.Parameters.AddWithValue("@ConvertDaemBeMovaghat", myUser.ConvertDaemBeMovaghat);
                    cmd.Parameters.AddWithValue("@OmorMali", myUser.OmorMali);
                    cmd.Parameters.AddWithValue("@SodorSanad", myUser.SodorSanad);
                    cmd.Parameters.AddWithValue("@Checkes", myUser.Checkes);
                    cmd.Parameters.AddWithValue("@VosoolCheckes", myUser.VosoolCheckes);
                    cmd.Parameters.AddWithValue("@AmaniCheck", myUser.AmaniCheck);
                    cmd.Parameters.AddWithValue("@NewAmaniCheck", myUser.NewAmaniCheck);
                    cmd.Parameters.AddWithValue("@AmaniCheckIn", myUser.AmaniCheckIn);
                    cmd.Parameters.AddWithValue("@AmaniCheckOut", myUser.AmaniCheckOut);
                    cmd.Parameters.AddWithValue("@EditAmaniCheck", myUser.EditAmaniCheck);
                    cmd.Parameters.AddWithValue("@DeleteAmaniCheck", myUser.DeleteAmaniCheck);
                    cmd.Parameters.AddWithValue("@PrintAmaniCheck", myUser.PrintAmaniCheck);
                    // Neither the SET list nor these calls has an Edit entry in the Aghsat group.
                    // New, Delete, the print variants and Sayer are bound, and DeleteGhest and
                    // UndoVosoolGhest follow. Adding another entry takes the three edits described
                    // at the command text.
                    cmd.Parameters.AddWithValue("@Aghsat", myUser.Aghsat);
                    cmd.Parameters.AddWithValue("@NewAghsat", myUser.NewAghsat);
                    cmd.Parameters.AddWithValue("@DeleteAghsat", myUser.DeleteAghsat);
                    cmd.Parameters.AddWithValue("@PrintAghsat", myUser.PrintAghsat);
                    cmd.Parameters.AddWithValue("@PrintAghsatJozee", myUser.PrintAghsatJozee);
                    cmd.Parameters.AddWithValue("@PrintAghsatKolli", myUser.PrintAghsatKolli);
                    cmd.Parameters.AddWithValue("@PrintAghsatNoteBook", myUser.PrintAghsatNoteBook);
                    cmd.Parameters.AddWithValue("@SayerAghsat", myUser.SayerAghsat);
                    cmd.Parameters.AddWithValue("@VosoolGhestNoSabt", myUser.VosoolGhestNoSabt);
                    cmd.Parameters.AddWithValue("@VosoolGhestWithSabt", myUser.VosoolGhestWithSabt);
                    cmd.Parameters.AddWithValue("@DeleteGhest", myUser.DeleteGhest);
                    cmd.Parameters.AddWithValue("@UndoVosoolGhest", myUser.UndoVosoolGhest);
                    // ModirSetting through SMSSetting form a contiguous run in both the SET list
                    // and the calls. Their order matches, which helps when checking that each SET
                    // entry has a parameter.
                    cmd.Parameters.AddWithValue("@ModirSetting", myUser.ModirSetting);
                    cmd.Parameters.AddWithValue("@SoftwareSetting", myUser.SoftwareSetting);
                    cmd.Parameters.AddWithValue("@InvoicePrintSetting", myUser.InvoicePrintSetting);
                    cmd.Parameters.AddWithValue("@RestoranPrintSetting", myUser.RestoranPrintSetting);
                    cmd.Parameters.AddWithValue("@FishPrinterSetting", myUser.FishPrinterSetting);
                    cmd.Parameters.AddWithValue("@SMSSetting", myUser.SMSSetting);
                    cmd.Parameters.AddWithValue("@Reports", myUser.Reports);
                    cmd.Parameters.AddWithValue("@CommonReports", myUser.CommonReports);
                    cmd.Parameters.AddWithValue("@AmariReports", myUser.AmariReports);
                    cmd.Parameters.AddWithValue("@MororeHesabha", myUser.MororeHesabha);
                    cmd.Parameters.AddWithValue("@Hesabdari", myUser.Hesabdari);
                    cmd.Parameters.AddWithValue("@Rooznameh", myUser.Rooznameh);
                    cmd.Parameters.AddWithValue("@ColMoienTafzili", myUser.ColMoienTafzili);
                    cmd.Parameters.AddWithValue("@MoienSandogh", myUser.MoienSandogh);
                    cmd.Parameters.AddWithValue("@KholaseVazeiyat", myUser.KholaseVazeiyat);
                    cmd.Parameters.AddWithValue("@MizaneKoleSood", myUser.MizaneKoleSood);
                    cmd.Parameters.AddWithValue("@AzmayeshiTaraz", myUser.AzmayeshiTaraz);
                    cmd.Parameters.AddWithValue("@TarazNameh", myUser.TarazNameh);
                    cmd.Parameters.AddWithValue("@CheckReport", myUser.CheckReport);
                    cmd.Parameters.AddWithValue("@CheckInAndKharji", myUser.CheckInAndKharji);
                    cmd.Parameters.AddWithValue("@CheckOut", myUser.CheckOut);
                    cmd.Parameters.AddWithValue("@ProductReport", myUser.ProductReport);
                    cmd.Parameters.AddWithValue("@MoienProducts", myUser.MoienProducts);
                    cmd.Parameters.AddWithValue("@AmaniOutKardex", myUser.AmaniOutKardex);
                    cmd.Parameters.AddWithValue("@AmaniInKardex", myUser.AmaniInKardex);
                    cmd.Parameters.AddWithValue("@MandehAmaniOut", myUser.MandehAmaniOut);
                    cmd.Parameters.AddWithValue("@MandehAmaniIn", myUser.MandehAmaniIn);
                    cmd.Parameters.AddWithValue("@UsersForosh", myUser.UsersForosh);
                    cmd.Parameters.AddWithValue("@EditFirstDoreh", myUser.EditFirstDoreh);
                    cmd.Parameters.AddWithValue("@AddCheckOut", myUser.AddCheckOut);
                    cmd.Parameters.AddWithValue("@AddCheckIn", myUser.AddCheckIn);
                    cmd.Parameters.AddWithValue("@EditSandoghAndBank", myUser.EditSandoghAndBank);
                    // @myHelp keeps its lowercase start in the SQL, the parameter and the
                    // property. Keep it that way in all three places whenever any one of them is
                    // touched.
                    cmd.Parameters.AddWithValue("@myHelp", myUser.myHelp);
                    cmd.Parameters.AddWithValue("@HelpUseOfSoftware", myUser.HelpUseOfSoftware);
                    cmd.Parameters.AddWithValue("@ShenasnamehSoftware", myUser.ShenasnamehSoftware);
                    cmd.Parameters.AddWithValue("@BankToBank", myUser.BankToBank);
                    cmd.Parameters.AddWithValue("@SandoghToBank", myUser.SandoghToBank);
                    cmd.Parameters.AddWithValue("@BankToSandogh", myUser.BankToSandogh);
                    cmd.Parameters.AddWithValue("@GetFromCustomer", myUser.GetFromCustomer);
                    cmd.Parameters.AddWithValue("@PayToCustomer", myUser.PayToCustomer);
                    cmd.Parameters.AddWithValue("@HavaleCustomer", myUser.HavaleCustomer);
                    cmd.Parameters.AddWithValue("@PayTo", myUser.PayTo);
                    cmd.Parameters.AddWithValue("@GetFrom", myUser.GetFrom);
                    cmd.Parameters.AddWithValue("@Bardasht", myUser.Bardasht);
                    cmd.Parameters.AddWithValue("@Sarmayehgozari", myUser.Sarmayehgozari);
                    cmd.Parameters.AddWithValue("@ErsalHavaleh", myUser.ErsalHavaleh);
                    cmd.Parameters.AddWithValue("@KarmozdBank", myUser.KarmozdBank);
                    // Names beginning with Not, NoLess, NoDel, Dont or NoAccess are written
                    // exactly as the property holds them. This method inverts nothing, so the
                    // sense of each value is fixed by UserDATA and by the code that reads these
                    // columns.
                    cmd.Parameters.AddWithValue("@NotAveKharid", myUser.NotAveKharid);
                    cmd.Parameters.AddWithValue("@SelectSandogh", myUser.SelectSandogh);
                    cmd.Parameters.AddWithValue("@SandoghSarfaslCode", myUser.SandoghSarfaslCode);
                    // EditSahmeVasetehInForm and EditSahmeVasetehInInvoice are written in the SET
                    // list with no space before their commas. Spacing around commas in the SQL
                    // text does not matter. What matters is that exactly one comma separates
                    // neighbouring entries.
                    cmd.Parameters.AddWithValue("@EditSahmeVasetehInForm", myUser.EditSahmeVasetehInForm);
                    cmd.Parameters.AddWithValue("@EditSahmeVasetehInInvoice", myUser.EditSahmeVasetehInInvoice);
                    cmd.Parameters.AddWithValue("@EditPriceInFori", myUser.EditPriceInFori);
                    cmd.Parameters.AddWithValue("@RePrintInFori", myUser.RePrintInFori);
                    cmd.Parameters.AddWithValue("@DelFori", myUser.DelFori);
                    cmd.Parameters.AddWithValue("@CanDiscountFori", myUser.CanDiscountFori);
                    cmd.Parameters.AddWithValue("@CanChargeFori", myUser.CanChargeFori);
                    cmd.Parameters.AddWithValue("@EditPriceInFK", myUser.EditPriceInFK);
                    cmd.Parameters.AddWithValue("@NotSaleChangeInProductForm", myUser.NotSaleChangeInProductForm);
                    cmd.Parameters.AddWithValue("@CanDiscount", myUser.CanDiscount);
                    cmd.Parameters.AddWithValue("@CanCharge", myUser.CanCharge);
                    cmd.Parameters.AddWithValue("@CustomerStatus", myUser.CustomerStatus);
                    cmd.Parameters.AddWithValue("@UserStatus", myUser.UserStatus);
                    cmd.Parameters.AddWithValue("@BankAccountStatus", myUser.BankAccountStatus);
                    cmd.Parameters.AddWithValue("@ProductStatus", myUser.ProductStatus);
                    cmd.Parameters.AddWithValue("@CustomerMandehInInvoice", myUser.CustomerMandehInInvoice);
                    cmd.Parameters.AddWithValue("@UserMiani", myUser.UserMiani);
                    cmd.Parameters.AddWithValue("@MovaghatSpeedInvoice", myUser.MovaghatSpeedInvoice);
                    // The MHazineh group here is separate from the MHazinehHavaleh group bound
                    // earlier, even though they share a stem. Each of its eight entries is its own
                    // column.
                    cmd.Parameters.AddWithValue("@MHazineh", myUser.MHazineh);
                    cmd.Parameters.AddWithValue("@NewMHazineh", myUser.NewMHazineh);
                    cmd.Parameters.AddWithValue("@EditMHazineh", myUser.EditMHazineh);
                    cmd.Parameters.AddWithValue("@DeleteMHazineh", myUser.DeleteMHazineh);
                    cmd.Parameters.AddWithValue("@PrintMHazineh", myUser.PrintMHazineh);
                    cmd.Parameters.AddWithValue("@SayerMHazineh", myUser.SayerMHazineh);
                    cmd.Parameters.AddWithValue("@MavadReportMHazineh", myUser.MavadReportMHazineh);
                    cmd.Parameters.AddWithValue("@KolliReportMHazineh", myUser.KolliReportMHazineh);
                    cmd.Parameters.AddWithValue("@NoLessInEdit", myUser.NoLessInEdit);
                    cmd.Parameters.AddWithValue("@NoDelInEdit", myUser.NoDelInEdit);
                    cmd.Parameters.AddWithValue("@RaasCheck", myUser.RaasCheck);
                    cmd.Parameters.AddWithValue("@Sabtevaghaye", myUser.Sabtevaghaye);
                    cmd.Parameters.AddWithValue("@ViewExist", myUser.ViewExist);
                    cmd.Parameters.AddWithValue("@ViewPhiKharid", myUser.ViewPhiKharid);
                    cmd.Parameters.AddWithValue("@ChangeRowDiscount", myUser.ChangeRowDiscount);
                    cmd.Parameters.AddWithValue("@TasviehPeik", myUser.TasviehPeik);
                    cmd.Parameters.AddWithValue("@CustomerRFID", myUser.CustomerRFID);
                    cmd.Parameters.AddWithValue("@CustomerRFIDNew", myUser.CustomerRFIDNew);
                    cmd.Parameters.AddWithValue("@CustomerRFIDEdit", myUser.CustomerRFIDEdit);
                    cmd.Parameters.AddWithValue("@CustomerRFIDDelete", myUser.CustomerRFIDDelete);
                    cmd.Parameters.AddWithValue("@CheckNumbers", myUser.CheckNumbers);
                    cmd.Parameters.AddWithValue("@NewCheckNumbers", myUser.NewCheckNumbers);
                    cmd.Parameters.AddWithValue("@EditCheckNumbers", myUser.EditCheckNumbers);
                    cmd.Parameters.AddWithValue("@DeleteCheckNumbers", myUser.DeleteCheckNumbers);
                    cmd.Parameters.AddWithValue("@ChangeRoomPrice", myUser.ChangeRoomPrice);
                    cmd.Parameters.AddWithValue("@ProductEditListMenu", myUser.ProductEditListMenu);
                    cmd.Parameters.AddWithValue("@Lottery", myUser.Lottery);
                    cmd.Parameters.AddWithValue("@AllowToUserForm", myUser.AllowToUserForm);
                    cmd.Parameters.AddWithValue("@PazireshHotel", myUser.PazireshHotel);
                    cmd.Parameters.AddWithValue("@NewPazireshHotel", myUser.NewPazireshHotel);
                    cmd.Parameters.AddWithValue("@EditPazireshHotel", myUser.EditPazireshHotel);
                    cmd.Parameters.AddWithValue("@DeletePazireshHotel", myUser.DeletePazireshHotel);
                    cmd.Parameters.AddWithValue("@SayerPazireshHotel", myUser.SayerPazireshHotel);
                    cmd.Parameters.AddWithValue("@TasviyehRoom", myUser.TasviyehRoom);
                    cmd.Parameters.AddWithValue("@ListeAmaken", myUser.ListeAmaken);
                    cmd.Parameters.AddWithValue("@RoomHotel", myUser.RoomHotel);
                    cmd.Parameters.AddWithValue("@NewRoom", myUser.NewRoom);
                    cmd.Parameters.AddWithValue("@EditRoom", myUser.EditRoom);
                    cmd.Parameters.AddWithValue("@DeleteRoom", myUser.DeleteRoom);
                    cmd.Parameters.AddWithValue("@SayerRoom", myUser.SayerRoom);
                    cmd.Parameters.AddWithValue("@ChangeStatusRoom", myUser.ChangeStatusRoom);
                    cmd.Parameters.AddWithValue("@KholaseFY", myUser.KholaseFY);
                    cmd.Parameters.AddWithValue("@MandehRialiAnbarByAve", myUser.MandehRialiAnbarByAve);
                    cmd.Parameters.AddWithValue("@DriverInvoice", myUser.DriverInvoice);
                    cmd.Parameters.AddWithValue("@NewDriverInvoice", myUser.NewDriverInvoice);
                    cmd.Parameters.AddWithValue("@EditDriverInvoice", myUser.EditDriverInvoice);
                    cmd.Parameters.AddWithValue("@DeleteDriverInvoice", myUser.DeleteDriverInvoice);
                    cmd.Parameters.AddWithValue("@PrintDriverInvoice", myUser.PrintDriverInvoice);
                    cmd.Parameters.AddWithValue("@SayerDriverInvoice", myUser.SayerDriverInvoice);
                    cmd.Parameters.AddWithValue("@Sayer1DriverInvoice", myUser.Sayer1DriverInvoice);
                    cmd.Parameters.AddWithValue("@ForoshJustNesieh", myUser.ForoshJustNesieh);
                    cmd.Parameters.AddWithValue("@ImportPakhshCustomerFromExcelFirstDoreh", myUser.ImportPakhshCustomerFromExcelFirstDoreh);
                    cmd.Parameters.AddWithValue("@ImportPakhshCustomerFromExcel", myUser.ImportPakhshCustomerFromExcel);
                    cmd.Parameters.AddWithValue("@EstelamPriceF", myUser.EstelamPriceF);
                    cmd.Parameters.AddWithValue("@EstelamPriceK", myUser.EstelamPriceK);
                    cmd.Parameters.AddWithValue("@EstelamPriceFCustomer", myUser.EstelamPriceFCustomer);
                    cmd.Parameters.AddWithValue("@EstelamPriceKCustomer", myUser.EstelamPriceKCustomer);
                    cmd.Parameters.AddWithValue("@VasetehGroupForosh", myUser.VasetehGroupForosh);
                    cmd.Parameters.AddWithValue("@KharidJustNesieh", myUser.KharidJustNesieh);
                    cmd.Parameters.AddWithValue("@DontShowPriceInOwnSefaresh", myUser.DontShowPriceInOwnSefaresh);
                    cmd.Parameters.AddWithValue("@DontShowPriceInKharidInvoice", myUser.DontShowPriceInKharidInvoice);
                    cmd.Parameters.AddWithValue("@ProductOrder", myUser.ProductOrder);
                    cmd.Parameters.AddWithValue("@NewProductOrder", myUser.NewProductOrder);
                    cmd.Parameters.AddWithValue("@CustomerProductOrder", myUser.CustomerProductOrder);
                    cmd.Parameters.AddWithValue("@OwnProductOrder", myUser.OwnProductOrder);
                    cmd.Parameters.AddWithValue("@EditProductOrder", myUser.EditProductOrder);
                    cmd.Parameters.AddWithValue("@DeleteProductOrder", myUser.DeleteProductOrder);
                    cmd.Parameters.AddWithValue("@PrintProductOrder", myUser.PrintProductOrder);
                    // DayForEdittingSanad is spelled with a double t in the SQL, the parameter and
                    // the property. Changing the spelling in one place only would leave an @name
                    // with no parameter, or would point the SET list at a column name the table
                    // may not have.
                    cmd.Parameters.AddWithValue("@DayForEdittingSanad", myUser.DayForEdittingSanad);
                    cmd.Parameters.AddWithValue("@ChartReports", myUser.ChartReports);
                    cmd.Parameters.AddWithValue("@MahanehChartReport", myUser.MahanehChartReport);
                    cmd.Parameters.AddWithValue("@DailyChartReport", myUser.DailyChartReport);
                    cmd.Parameters.AddWithValue("@HourlyChartReport", myUser.HourlyChartReport);
                    cmd.Parameters.AddWithValue("@ChangeOneMainSubGroup", myUser.ChangeOneMainSubGroup);
                    cmd.Parameters.AddWithValue("@ChangeMultiMainSubGroup", myUser.ChangeMultiMainSubGroup);
                    cmd.Parameters.AddWithValue("@Hidden", myUser.Hidden);

                    cmd.Parameters.AddWithValue("@UsersKharid", myUser.UsersKharid);
                    cmd.Parameters.AddWithValue("@InvisiblePricesInTaeedSandogh", myUser.InvisiblePricesInTaeedSandogh);
                    cmd.Parameters.AddWithValue("@UserForoshGroupBySubGroupId", myUser.UserForoshGroupBySubGroupId);
                    cmd.Parameters.AddWithValue("@DontEditOtherAsnad", myUser.DontEditOtherAsnad);
                    cmd.Parameters.AddWithValue("@DontDeleteOtherAsnad", myUser.DontDeleteOtherAsnad);

                    cmd.Parameters.AddWithValue("@MizaneKoleSoodProductGroup", myUser.MizaneKoleSoodProductGroup);
                    cmd.Parameters.AddWithValue("@VasetehBedehkaran", myUser.VasetehBedehkaran);
                    cmd.Parameters.AddWithValue("@ForiArshiveS", myUser.ForiArshiveS);
                    // AnbarGardani and its New, Edit, Delete and Taeed entries use a capital G
                    // here. CanResendAnbargardaniFromAndroid, further down, writes it in
                    // lowercase. Each name is used exactly as spelled.
                    cmd.Parameters.AddWithValue("@AnbarGardani", myUser.AnbarGardani);
                    cmd.Parameters.AddWithValue("@NewAnbarGardani", myUser.NewAnbarGardani);
                    cmd.Parameters.AddWithValue("@EditAnbarGardani", myUser.EditAnbarGardani);
                    cmd.Parameters.AddWithValue("@DeleteAnbarGardani", myUser.DeleteAnbarGardani);
                    cmd.Parameters.AddWithValue("@TaeedAnbarGardani", myUser.TaeedAnbarGardani);
                    cmd.Parameters.AddWithValue("@TakhfifKolli", myUser.TakhfifKolli);
                    cmd.Parameters.AddWithValue("@DontShowPriceInForoshInvoice", myUser.DontShowPriceInForoshInvoice);
                    // LimitPercentTakhfifKolli and LimitPercentTakhfifKolliValue are two columns
                    // bound side by side. This method copies both independently and applies no
                    // range check to the Value column. Whatever the property holds is sent as is,
                    // and the same holds for LimitPercentTakhfifSatriValue further down.
                    cmd.Parameters.AddWithValue("@LimitPercentTakhfifKolli", myUser.LimitPercentTakhfifKolli);
                    cmd.Parameters.AddWithValue("@LimitPercentTakhfifKolliValue", myUser.LimitPercentTakhfifKolliValue);
                    cmd.Parameters.AddWithValue("@ForiKamelToNaghes", myUser.ForiKamelToNaghes);
                    cmd.Parameters.AddWithValue("@ProductSerial", myUser.ProductSerial);
                    cmd.Parameters.AddWithValue("@ProductSerialNew", myUser.ProductSerialNew);
                    cmd.Parameters.AddWithValue("@ProductSerialEdit", myUser.ProductSerialEdit);
                    cmd.Parameters.AddWithValue("@ProductSerialDelete", myUser.ProductSerialDelete);
                    cmd.Parameters.AddWithValue("@ProductSerialKardex", myUser.ProductSerialKardex);
                    // ForiDefaultAnbarId is copied from the property unchanged. Nothing in this
                    // method checks that the value refers to an existing row, so any such rule has
                    // to be enforced before Update is called or by the database.
                    cmd.Parameters.AddWithValue("@ForiDefaultAnbarId", myUser.ForiDefaultAnbarId);
                    // The spelling Movaggat here must stay identical in the SQL, the parameter and
                    // the property. Other names in this statement use Movaghat, so a search for
                    // either spelling alone will miss some entries.
                    cmd.Parameters.AddWithValue("@SeeInvoiceMovaggatOfOtherUsers", myUser.SeeInvoiceMovaggatOfOtherUsers);
                    // In the SQL, the NoAccessToInvoice entries after F are written with leading
                    // commas, as in ",NoAccessToInvoiceY=". The last of them, Q, also has a
                    // trailing comma. Any line inserted inside that run must keep exactly one
                    // comma between neighbours. For example, a new entry placed straight after
                    // NoAccessToInvoiceQ needs no leading comma, because Q already ends with one.
                    cmd.Parameters.AddWithValue("@NoAccessToInvoiceF", myUser.NoAccessToInvoiceF);
                    cmd.Parameters.AddWithValue("@NoAccessToInvoiceY", myUser.NoAccessToInvoiceY);
                    cmd.Parameters.AddWithValue("@NoAccessToInvoiceK", myUser.NoAccessToInvoiceK);
                    cmd.Parameters.AddWithValue("@NoAccessToInvoiceX", myUser.NoAccessToInvoiceX);
                    cmd.Parameters.AddWithValue("@NoAccessToInvoiceZ", myUser.NoAccessToInvoiceZ);
                    cmd.Parameters.AddWithValue("@NoAccessToInvoiceQ", myUser.NoAccessToInvoiceQ);
                    // CanResendAnbargardaniFromAndroid writes gardani in lowercase, unlike the
                    // AnbarGardani block above. The parameter name must keep matching the SQL
                    // exactly as written.
                    cmd.Parameters.AddWithValue("@CanResendAnbargardaniFromAndroid", myUser.CanResendAnbargardaniFromAndroid);
                    cmd.Parameters.AddWithValue("@ForiArshiveD", myUser.ForiArshiveD);
                    cmd.Parameters.AddWithValue("@LimitPercentTakhfifSatriValue", myUser.LimitPercentTakhfifSatriValue);
                    // The blank lines after AutomaliCommentForced, both in the SET list and among
                    // these calls, are only spacing. The SQL treats them as whitespace, and the
                    // statement remains a single UPDATE.
                    cmd.Parameters.AddWithValue("@AutomaliCommentForced", myUser.AutomaliCommentForced);



                    // The HavalehIn and HavalehOut blocks carry the same eight names with In and
                    // Out swapped. ChangeInvoiceItemHavalehInTime places In before Time, so a
                    // search for names ending in HavalehIn does not find it.
                    cmd.Parameters.AddWithValue("@InvoiceItemHavalehIn", myUser.InvoiceItemHavalehIn);
                    cmd.Parameters.AddWithValue("@NewInvoiceItemHavalehIn", myUser.NewInvoiceItemHavalehIn);
                    cmd.Parameters.AddWithValue("@EditInvoiceItemHavalehIn", myUser.EditInvoiceItemHavalehIn);
                    cmd.Parameters.AddWithValue("@DeleteInvoiceItemHavalehIn", myUser.DeleteInvoiceItemHavalehIn);
                    cmd.Parameters.AddWithValue("@PrintInvoiceItemHavalehIn", myUser.PrintInvoiceItemHavalehIn);
                    cmd.Parameters.AddWithValue("@SayerInvoiceItemHavalehIn", myUser.SayerInvoiceItemHavalehIn);
                    cmd.Parameters.AddWithValue("@AttachmentInvoiceItemHavalehIn", myUser.AttachmentInvoiceItemHavalehIn);
                    cmd.Parameters.AddWithValue("@ChangeInvoiceItemHavalehInTime", myUser.ChangeInvoiceItemHavalehInTime);


                    cmd.Parameters.AddWithValue("@InvoiceItemHavalehOut", myUser.InvoiceItemHavalehOut);
                    cmd.Parameters.AddWithValue("@NewInvoiceItemHavalehOut", myUser.NewInvoiceItemHavalehOut);
                    cmd.Parameters.AddWithValue("@EditInvoiceItemHavalehOut", myUser.EditInvoiceItemHavalehOut);
                    cmd.Parameters.AddWithValue("@DeleteInvoiceItemHavalehOut", myUser.DeleteInvoiceItemHavalehOut);
                    cmd.Parameters.AddWithValue("@PrintInvoiceItemHavalehOut", myUser.PrintInvoiceItemHavalehOut);
                    cmd.Parameters.AddWithValue("@SayerInvoiceItemHavalehOut", myUser.SayerInvoiceItemHavalehOut);
                    cmd.Parameters.AddWithValue("@AttachmentInvoiceItemHavalehOut", myUser.AttachmentInvoiceItemHavalehOut);
                    cmd.Parameters.AddWithValue("@ChangeInvoiceItemHavalehOutTime", myUser.ChangeInvoiceItemHavalehOutTime);


                    // InvoiceItemHavalehAmaniListi and PrintInvoiceItemHavalehAmaniListi are the
                    // only two entries of their group. There is no New, Edit or Delete counterpart
                    // among them.
                    cmd.Parameters.AddWithValue("@InvoiceItemHavalehAmaniListi", myUser.InvoiceItemHavalehAmaniListi);
                    cmd.Parameters.AddWithValue("@PrintInvoiceItemHavalehAmaniListi", myUser.PrintInvoiceItemHavalehAmaniListi);
                    // DayAfterNowSabteSanad and DayBeforeNowSabteSanad are copied without any
                    // range check. If the property holds 3, the column receives 3. A negative or
                    // very large value is stored just the same, as far as this method is
                    // concerned.
                    cmd.Parameters.AddWithValue("@DayAfterNowSabteSanad", myUser.DayAfterNowSabteSanad);
                    cmd.Parameters.AddWithValue("@DayBeforeNowSabteSanad", myUser.DayBeforeNowSabteSanad);
                    cmd.Parameters.AddWithValue("@ChangeClockOfInvoice", myUser.ChangeClockOfInvoice);
                    cmd.Parameters.AddWithValue("@RakedCustomer", myUser.RakedCustomer);
                    cmd.Parameters.AddWithValue("@NoRakedCustomer", myUser.NoRakedCustomer);
                    cmd.Parameters.AddWithValue("@CustomerAttachment", myUser.CustomerAttachment);
                    cmd.Parameters.AddWithValue("@SingleSMS", myUser.SingleSMS);
                    cmd.Parameters.AddWithValue("@GroupSMS", myUser.GroupSMS);
                    cmd.Parameters.AddWithValue("@SMSFromTXTFile", myUser.SMSFromTXTFile);
                    cmd.Parameters.AddWithValue("@CalcMaliatBarAvarezAfzoodeh", myUser.CalcMaliatBarAvarezAfzoodeh);
                    cmd.Parameters.AddWithValue("@UserForooshGroupedByProductAgeGroupName", myUser.UserForooshGroupedByProductAgeGroupName);
                    cmd.Parameters.AddWithValue("@LoadInvoiceFromMarkazMoreThanOne", myUser.LoadInvoiceFromMarkazMoreThanOne);
                    // TransferAsnad is the last SET entry and the only one with no comma after it,
                    // which is what lets where follow directly. To add a column after it, put a
                    // comma on the TransferAsnad line in the SQL and add the new entry without a
                    // trailing comma. Then bind its parameter here and add the UserDATA property.
                    cmd.Parameters.AddWithValue("@TransferAsnad", myUser.TransferAsnad);



                    // UserId and the stamp are the WHERE clause's parameters. If the row is removed
                    // or changed after the check above, ExecuteNonQuery affects zero rows and
                    // NetWorkCode is set to 1.
                    cmd.Parameters.AddWithValue("@UserId", myUser.UserId);
                    // The stamp is bound from the caller's copy, not from the row GetById loaded.
                    // With the loaded stamp, the WHERE clause would match whatever is currently
                    // stored, and a change committed after the loop above would be overwritten
                    // without notice.
                    cmd.Parameters.AddWithValue("@myTimeStamp", myUser.MyTimeStamp);


                    // The try covers only opening the connection and executing the statement.
                    // Everything before it, including GetById and the stamp loop, runs outside
                    // this handler, so their exceptions reach the caller and show no message box.
                    try
                    {
                        // The connection is opened only after every parameter is in place. It is
                        // therefore held just for the single UPDATE and released in the finally
                        // block.
                        conn.Open();
                        // ExecuteNonQuery returns the number of rows the UPDATE affected. With a
                        // single row per UserId, the expected results are 1, meaning the save went
                        // through, or 0, meaning the id-and-stamp pair matched nothing. Any result
                        // other than 0 leaves NetWorkCode at the 0 it was given at the start.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            // Zero rows is reported as 1 even when the row was deleted after the
                            // GetById check. A deletion caught earlier by GetById gives -1
                            // instead, so the code the caller sees depends on which check notices
                            // the change first.
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // -1 covers every exception from Open or ExecuteNonQuery alike. Examples
                        // include a lost network link, a timeout, a constraint violation, and an
                        // @name whose parameter has no value.
                        NetWorkCode = -1;
                        // The box shows ex.Message with a fixed caption, an OK button and the
                        // error icon. It is modal, so Update does not return to its caller until
                        // the user dismisses it. The exception is not rethrown, so code above sees
                        // only NetWorkCode.
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Closing in finally runs after success and after a handled failure alike.
                        // The enclosing using block then disposes the connection as well. Calling
                        // Close on a SqlConnection that is already closed, or was never opened
                        // because Open failed, does not throw.
                        conn.Close();
                    }
                }
            }
        }

    }
}
