/*
 * Adds one row to the Users table from a UserDATA object. The row holds the user's name, the
 * password, and a long set of per-feature access values. Insert builds a parameterized INSERT
 * whose column list and VALUES list run in the same order. It then binds each @name parameter to
 * the UserDATA property of matching meaning, passing the password through EncryptionDA.Encrypt
 * first. Finally it opens a fresh connection from the class's _ConSTR field and executes the
 * statement once. Database errors are caught and shown in a DevExpress message box instead of
 * being raised to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA {
    public partial class UserDA {
        /// <summary>
        /// Writes myUser as a new Users row and returns nothing, so a caller cannot learn from the
        /// return value whether the row was added. If myUser is null, the first property read while
        /// binding parameters throws NullReferenceException. That read is outside the try block, so
        /// the exception reaches the caller rather than the message box. Any exception thrown by
        /// EncryptionDA.Encrypt likewise escapes to the caller.
        /// </summary>
        public void Insert(UserDATA myUser) {
            // Each call builds its own SqlConnection from _ConSTR rather than sharing one, so
            // calls do not depend on each other's connection state. The using block closes and
            // disposes the connection even when the insert fails. A malformed connection string
            // throws here, outside the try block, and so reaches the caller.
            using (SqlConnection myConn = new SqlConnection(_ConSTR)) {
                // The command is disposed by its own using block before the connection. Both are
                // released on every exit path, including the path where the catch block has shown
                // a message.
                using (SqlCommand myCmd = new SqlCommand()) {
                    // The command is tied to the connection before the connection is opened.
                    // Opening happens only inside the try block, so no network work is done while
                    // the parameters are being built.
                    myCmd.Connection = myConn;
                    // CommandType.Text makes SqlClient send the string below as an ad hoc batch
                    // with its parameters. It is not treated as the name of a stored procedure.
                    myCmd.CommandType = CommandType.Text;
                    // The column list and the VALUES list are matched by position, not by name.
                    // The nth column receives the nth value expression. For example, UserName is
                    // first in both lists, so it gets @UserName, and TransferAsnad is last in
                    // both, so it gets @TransferAsnad. Adding, removing or reordering an entry in
                    // one list without the same change in the other silently shifts later values
                    // into the wrong columns. Every @name used here must also be bound below, or
                    // SQL Server rejects the batch with a "must declare the scalar variable"
                    // error.
                    myCmd.CommandText = @"Insert Into Users  (UserName,UserPassword,SuperVisor,IsActive,
FewGuest,FirstDoreh,SarfaslHesabDariFirstDoreh 
,NewSarfaslHesabDariFirstDoreh,NewColSarfaslHesabDariFirstDoreh,NewMoienSarfaslHesabDariFirstDoreh 
,NewTafziliSarfaslHesabDariFirstDoreh,EditSarfaslHesabDariFirstDoreh,DeleteSarfaslHesabDariFirstDoreh 
,PrintSarfaslHesabDariFirstDoreh,CustomerFirstDoreh,NewCustomerFirstDoreh 
,EditCustomerFirstDoreh ,DeleteCustomerFirstDoreh,PrintCustomerFirstDoreh,SayerCustomerFirstDoreh 
,MoienCustomerFirstDoreh,ProductFirstDoreh,NewProductFirstDoreh,NewProduct1FirstDoreh,NewProduct2FirstDoreh 
,EditProductFirstDoreh,DeleteProductFirstDoreh,PrintProductFirstDoreh,SayerProductFirstDoreh,OtherAnbarProductFirstDoreh 
,PrintBarcodeProductFirstDoreh,BankAccountFirstDoreh,BankAccount1FirstDoreh,NewBankAccountFirstDoreh,EditBankAccountFirstDoreh 
,DeleteBankAccountFirstDoreh,MojodiBankSandoghFirstDoreh,OldYearCheckInFirstDoreh,NewOldYearCheckInFirstDoreh 
,EditOldYearCheckInFirstDoreh,DeleteOldYearCheckInFirstDoreh,PrintOldYearCheckInFirstDoreh,OldYearCheckOutFirstDoreh 
,NewOldYearCheckOutFirstDoreh,EditOldYearCheckOutFirstDoreh,DeleteOldYearCheckOutFirstDoreh,PrintOldYearCheckOutFirstDoreh 
,AdjustmentFirstDoreh,NewAdjustmentFirstDoreh,EditAdjustmentFirstDoreh,DeleteAdjustmentFirstDoreh,KitchenFirstDoreh 
,NewKitchenFirstDoreh,EditKitchenFirstDoreh,DeleteKitchenFirstDoreh,SoftwareSettingFirstDoreh,EndDorehFirstDoreh 
,ExitSoftwareFirstDoreh,Parvandeh,Customer,NewCustomer,EditCustomer,DeleteCustomer,PrintCustomer,SayerCustomer 
,MoienCustomer,EditFirstDorehCustomer,BankAccount,NewBankAccount,EditBankAccount,DeleteBankAccount,SayerBankAccount 
,RizAmalkardeBank,Adjustment,NewAdjustment,EditAdjustment,DeleteAdjustment,Kitchen,NewKitchen,EditKitchen,DeleteKitchen 
,Location,NewLocation,EditLocation,DeleteLocation,Messages,NewMessages,EditMessages,DeleteMessages,GetBackup,ExitSoftware
,Product,Product1,NewProduct,NewProduct1 
,NewProduct2,EditProduct,DeleteProduct,PrintProduct,SayerProduct,OtherAnbar,EditFirstDorehProduct,ShowProductKardex 
,PrintBarcode,UpdateDibal,Invoice,FKXYZInvoice
,NewInvoice,NewFInvoice,NewKInvoice,NewYInvoice,NewXInvoice,NewZInvoice,NewQInvoice,NewRInvoice 
,EditInvoice,EditNameInvoice,EditKolliInvoice,PrintOneInvoice,PrintResidInvoice,PrintSanadInvoice,DeleteInvoice,PrintInvoice 
,SayerInvoice,SotooniInvoice,AshkhasInvoice,TasviyehInvoices,TasviyehOneInvoice,UndoTasviyehOneInvoice,ABPInvoice,ABPSodoor 
,AInvoice,BInvoice,PInvoice,ABTasviyeh,ATasviyeh,BTasviyeh,UndoOdat,ABUndoOdat,ForiInvoice,NewForiInvoice,EditForiInvoice 
,DeleteForiInvoice,PrintSettingForiInvoice,CustomerPrintSettingForiInvoice,CustomerPrintSettingRasmiForiInvoice,SayerForiInvoice,DelMovaghatForiInvoice,SaveForiInvoiceFromUser,TaeedForiInvoiceFromModir 
,Tolid,Tolid1,NewTolid,NewTolid1,NewTolidFromFormula,EditTolid,DeleteTolid,PrintTolid,TolidFormula,NewTolidFormula,EditTolidFormula 
,DeleteTolidFormula,PrintTolidFormula,Restoran,RestoranInvoice,RestForiInvoice,NewRestForiInvoice,EditRestForiInvoice,DeleteRestForiInvoice 
,PrintSettingRestForiInvoice,CustomerPrintSettingRestForiInvoice,CustomerPrintSettingRestRasmiForiInvoice,KitchenPrintSettingRestForiInvoice,SayerRestForiInvoice,DelMovaghatRestForiInvoice 
,SaveRestForiInvoiceFromUser,TaeedRestForiInvoiceFromModir,RestoranSefareshi,RestInvoiceComment
,Havaleh,NewHavaleh,EditHavaleh,DeleteHavaleh,PrintHavaleh,MHazinehHavaleh,NewMHazinehHavaleh
,NewInMHazinehHavaleh,NewOutMHazinehHavaleh,EditMHazinehHavaleh,DeleteMHazinehHavaleh,PrintMHazinehHavaleh,Mali
,SarfaslHesabdari,NewSarfaslHesabdari,NewColSarfaslHesabdari 
,NewMoienSarfaslHesabdari,NewTafziliSarfaslHesabdari,EditSarfaslHesabdari,DeleteSarfaslHesabdari,PrintSarfaslHesabdari 
,Asnad,NewAsnad,AutoSanad,ManualSanad,EditAsnad,DeleteAsnad,PrintAsnad,SayerAsnad,EditDateFirstSanad,ConvertMovaghatBeDaem 
,ConvertDaemBeMovaghat,OmorMali,SodorSanad,Checkes,VosoolCheckes,AmaniCheck,NewAmaniCheck,AmaniCheckIn,AmaniCheckOut,EditAmaniCheck 
,DeleteAmaniCheck,PrintAmaniCheck,Aghsat,NewAghsat,DeleteAghsat,PrintAghsat,PrintAghsatJozee,PrintAghsatKolli,PrintAghsatNoteBook 
,SayerAghsat,VosoolGhestNoSabt,VosoolGhestWithSabt,DeleteGhest,UndoVosoolGhest,ModirSetting,SoftwareSetting,InvoicePrintSetting
, RestoranPrintSetting
,FishPrinterSetting,SMSSetting,Reports,CommonReports,AmariReports,MororeHesabha,Hesabdari,Rooznameh,ColMoienTafzili,MoienSandogh,KholaseVazeiyat,MizaneKoleSood 
,AzmayeshiTaraz,TarazNameh,CheckReport,CheckInAndKharji,CheckOut,ProductReport,MoienProducts,AmaniOutKardex,AmaniInKardex 
,MandehAmaniOut,MandehAmaniIn,UsersForosh,EditFirstDoreh,AddCheckOut,AddCheckIn,EditSandoghAndBank,myHelp,HelpUseOfSoftware,ShenasnamehSoftware 
,BankToBank,SandoghToBank,BankToSandogh,GetFromCustomer,PayToCustomer,HavaleCustomer,PayTo,GetFrom,Bardasht,Sarmayehgozari,ErsalHavaleh 
,KarmozdBank,NotAveKharid,SelectSandogh,SandoghSarfaslCode,EditSahmeVasetehInForm,EditSahmeVasetehInInvoice,EditPriceInFori,RePrintInFori,DelFori,CanDiscountFori,CanChargeFori 
,EditPriceInFK,NotSaleChangeInProductForm,CanDiscount,CanCharge,CustomerStatus,UserStatus,BankAccountStatus,ProductStatus,CustomerMandehInInvoice 
,UserMiani,MovaghatSpeedInvoice,MHazineh,NewMHazineh,EditMHazineh,DeleteMHazineh,PrintMHazineh,SayerMHazineh,MavadReportMHazineh,KolliReportMHazineh,NoLessInEdit,NoDelInEdit,RaasCheck,Sabtevaghaye,ViewExist,ViewPhiKharid,ChangeRowDiscount,TasviehPeik,CustomerRFID,CustomerRFIDNew,CustomerRFIDEdit,CustomerRFIDDelete,CheckNumbers,NewCheckNumbers,EditCheckNumbers,DeleteCheckNumbers,ChangeRoomPrice
,ProductEditListMenu,Lottery,AllowToUserForm 
,PazireshHotel,NewPazireshHotel,EditPazireshHotel,DeletePazireshHotel,SayerPazireshHotel,TasviyehRoom,ListeAmaken 
,RoomHotel,NewRoom,EditRoom,DeleteRoom,SayerRoom,ChangeStatusRoom,KholaseFY,MandehRialiAnbarByAve 
,DriverInvoice
,NewDriverInvoice
,EditDriverInvoice,DeleteDriverInvoice,PrintDriverInvoice,SayerDriverInvoice,Sayer1DriverInvoice 
,ForoshJustNesieh
,ImportPakhshCustomerFromExcelFirstDoreh,ImportPakhshCustomerFromExcel,EstelamPriceF,EstelamPriceK,EstelamPriceFCustomer,EstelamPriceKCustomer,VasetehGroupForosh
,KharidJustNesieh
, DontShowPriceInOwnSefaresh,DontShowPriceInKharidInvoice,ProductOrder,NewProductOrder,CustomerProductOrder,OwnProductOrder,EditProductOrder,DeleteProductOrder,PrintProductOrder,DayForEdittingSanad,ChartReports,MahanehChartReport,DailyChartReport,HourlyChartReport,ChangeOneMainSubGroup,ChangeMultiMainSubGroup,Hidden,UsersKharid 
,InvisiblePricesInTaeedSandogh,UserForoshGroupBySubGroupId,DontEditOtherAsnad,DontDeleteOtherAsnad,MizaneKoleSoodProductGroup,VasetehBedehkaran,ForiArshiveS,AnbarGardani,NewAnbarGardani,EditAnbarGardani,DeleteAnbarGardani,TaeedAnbarGardani,TakhfifKolli,DontShowPriceInForoshInvoice,LimitPercentTakhfifKolli,LimitPercentTakhfifKolliValue,ForiKamelToNaghes,ProductSerial,ProductSerialNew,ProductSerialEdit,ProductSerialDelete,ProductSerialKardex,ForiDefaultAnbarId,SeeInvoiceMovaggatOfOtherUsers
,NoAccessToInvoiceF,NoAccessToInvoiceY,NoAccessToInvoiceK,NoAccessToInvoiceX,NoAccessToInvoiceZ,NoAccessToInvoiceQ,CanResendAnbargardaniFromAndroid,ForiArshiveD,LimitPercentTakhfifSatriValue,AutomaliCommentForced 
,InvoiceItemHavalehIn,NewInvoiceItemHavalehIn,EditInvoiceItemHavalehIn,DeleteInvoiceItemHavalehIn,PrintInvoiceItemHavalehIn,SayerInvoiceItemHavalehIn,AttachmentInvoiceItemHavalehIn,ChangeInvoiceItemHavalehInTime
,InvoiceItemHavalehOut,NewInvoiceItemHavalehOut,EditInvoiceItemHavalehOut,DeleteInvoiceItemHavalehOut,PrintInvoiceItemHavalehOut,SayerInvoiceItemHavalehOut,AttachmentInvoiceItemHavalehOut,ChangeInvoiceItemHavalehOutTime
,InvoiceItemHavalehAmaniListi,PrintInvoiceItemHavalehAmaniListi,DayAfterNowSabteSanad,DayBeforeNowSabteSanad,ChangeClockOfInvoice,RakedCustomer,NoRakedCustomer,CustomerAttachment,SingleSMS,GroupSMS,SMSFromTXTFile,CalcMaliatBarAvarezAfzoodeh,UserForooshGroupedByProductAgeGroupName,LoadInvoiceFromMarkazMoreThanOne,TransferAsnad
) values 
(@UserName,@UserPassword,@SuperVisor,@IsActive,@FewGuest,@FirstDoreh,@SarfaslHesabDariFirstDoreh 
,@NewSarfaslHesabDariFirstDoreh,@NewColSarfaslHesabDariFirstDoreh,@NewMoienSarfaslHesabDariFirstDoreh 
,@NewTafziliSarfaslHesabDariFirstDoreh,@EditSarfaslHesabDariFirstDoreh,@DeleteSarfaslHesabDariFirstDoreh 
,@PrintSarfaslHesabDariFirstDoreh,@CustomerFirstDoreh,@NewCustomerFirstDoreh 
,@EditCustomerFirstDoreh ,@DeleteCustomerFirstDoreh,@PrintCustomerFirstDoreh,@SayerCustomerFirstDoreh 
,@MoienCustomerFirstDoreh,@ProductFirstDoreh,@NewProductFirstDoreh,@NewProduct1FirstDoreh,@NewProduct2FirstDoreh 
,@EditProductFirstDoreh,@DeleteProductFirstDoreh,@PrintProductFirstDoreh,@SayerProductFirstDoreh,@OtherAnbarProductFirstDoreh 
,@PrintBarcodeProductFirstDoreh,@BankAccountFirstDoreh,@BankAccount1FirstDoreh,@NewBankAccountFirstDoreh,@EditBankAccountFirstDoreh 
,@DeleteBankAccountFirstDoreh,@MojodiBankSandoghFirstDoreh,@OldYearCheckInFirstDoreh,@NewOldYearCheckInFirstDoreh 
,@EditOldYearCheckInFirstDoreh,@DeleteOldYearCheckInFirstDoreh,@PrintOldYearCheckInFirstDoreh,@OldYearCheckOutFirstDoreh 
,@NewOldYearCheckOutFirstDoreh,@EditOldYearCheckOutFirstDoreh,@DeleteOldYearCheckOutFirstDoreh,@PrintOldYearCheckOutFirstDoreh 
,@AdjustmentFirstDoreh,@NewAdjustmentFirstDoreh,@EditAdjustmentFirstDoreh,@DeleteAdjustmentFirstDoreh,@KitchenFirstDoreh 
,@NewKitchenFirstDoreh,@EditKitchenFirstDoreh,@DeleteKitchenFirstDoreh,@SoftwareSettingFirstDoreh,@EndDorehFirstDoreh 
,@ExitSoftwareFirstDoreh,@Parvandeh,@Customer,@NewCustomer,@EditCustomer,@DeleteCustomer,@PrintCustomer,@SayerCustomer 
,@MoienCustomer,@EditFirstDorehCustomer,@BankAccount,@NewBankAccount,@EditBankAccount,@DeleteBankAccount,@SayerBankAccount 
,@RizAmalkardeBank,@Adjustment,@NewAdjustment,@EditAdjustment,@DeleteAdjustment,@Kitchen,@NewKitchen,@EditKitchen,@DeleteKitchen 
,@Location,@NewLocation,@EditLocation,@DeleteLocation,@Messages,@NewMessages,@EditMessages,@DeleteMessages,@GetBackup,@ExitSoftware
,@Product,@Product1,@NewProduct,@NewProduct1 
,@NewProduct2,@EditProduct,@DeleteProduct,@PrintProduct,@SayerProduct,@OtherAnbar,@EditFirstDorehProduct,@ShowProductKardex 
,@PrintBarcode,@UpdateDibal,@Invoice,@FKXYZInvoice
,@NewInvoice,@NewFInvoice,@NewKInvoice,@NewYInvoice,@NewXInvoice,@NewZInvoice,@NewQInvoice,@NewRInvoice 
,@EditInvoice,@EditNameInvoice,@EditKolliInvoice,@PrintOneInvoice,@PrintResidInvoice,@PrintSanadInvoice,@DeleteInvoice,@PrintInvoice 
,@SayerInvoice,@SotooniInvoice,@AshkhasInvoice,@TasviyehInvoices,@TasviyehOneInvoice,@UndoTasviyehOneInvoice,@ABPInvoice,@ABPSodoor 
,@AInvoice,@BInvoice,@PInvoice,@ABTasviyeh,@ATasviyeh,@BTasviyeh,@UndoOdat,@ABUndoOdat,@ForiInvoice,@NewForiInvoice,@EditForiInvoice 
,@DeleteForiInvoice,@PrintSettingForiInvoice,@CustomerPrintSettingForiInvoice,@CustomerPrintSettingRasmiForiInvoice,@SayerForiInvoice,@DelMovaghatForiInvoice,@SaveForiInvoiceFromUser,@TaeedForiInvoiceFromModir 
,@Tolid,@Tolid1,@NewTolid,@NewTolid1,@NewTolidFromFormula,@EditTolid,@DeleteTolid,@PrintTolid,@TolidFormula,@NewTolidFormula,@EditTolidFormula 
,@DeleteTolidFormula,@PrintTolidFormula,@Restoran,@RestoranInvoice,@RestForiInvoice,@NewRestForiInvoice,@EditRestForiInvoice,@DeleteRestForiInvoice 
,@PrintSettingRestForiInvoice,@CustomerPrintSettingRestForiInvoice,@CustomerPrintSettingRestRasmiForiInvoice,@KitchenPrintSettingRestForiInvoice,@SayerRestForiInvoice,@DelMovaghatRestForiInvoice 
,@SaveRestForiInvoiceFromUser,@TaeedRestForiInvoiceFromModir,@RestoranSefareshi,@RestInvoiceComment
,@Havaleh,@NewHavaleh,@EditHavaleh,@DeleteHavaleh,@PrintHavaleh,@MHazinehHavaleh,@NewMHazinehHavaleh
,@NewInMHazinehHavaleh,@NewOutMHazinehHavaleh,@EditMHazinehHavaleh,@DeleteMHazinehHavaleh,@PrintMHazinehHavaleh,@Mali
,@SarfaslHesabdari,@NewSarfaslHesabdari,@NewColSarfaslHesabdari 
,@NewMoienSarfaslHesabdari,@NewTafziliSarfaslHesabdari,@EditSarfaslHesabdari,@DeleteSarfaslHesabdari,@PrintSarfaslHesabdari 
,@Asnad,@NewAsnad,@AutoSanad,@ManualSanad,@EditAsnad,@DeleteAsnad,@PrintAsnad,@SayerAsnad,@EditDateFirstSanad,@ConvertMovaghatBeDaem 
,@ConvertDaemBeMovaghat,@OmorMali,@SodorSanad,@Checkes,@VosoolCheckes,@AmaniCheck,@NewAmaniCheck,@AmaniCheckIn,@AmaniCheckOut,@EditAmaniCheck 
,@DeleteAmaniCheck,@PrintAmaniCheck,@Aghsat,@NewAghsat,@DeleteAghsat,@PrintAghsat,@PrintAghsatJozee,@PrintAghsatKolli,@PrintAghsatNoteBook 
,@SayerAghsat,@VosoolGhestNoSabt,@VosoolGhestWithSabt,@DeleteGhest,@UndoVosoolGhest,@ModirSetting,@SoftwareSetting,@InvoicePrintSetting, 
@RestoranPrintSetting
,@FishPrinterSetting,@SMSSetting,@Reports,@CommonReports,@AmariReports,@MororeHesabha,@Hesabdari,@Rooznameh,@ColMoienTafzili,@MoienSandogh,@KholaseVazeiyat,@MizaneKoleSood 
,@AzmayeshiTaraz,@TarazNameh,@CheckReport,@CheckInAndKharji,@CheckOut,@ProductReport,@MoienProducts,@AmaniOutKardex,@AmaniInKardex 
,@MandehAmaniOut,@MandehAmaniIn,@UsersForosh,@EditFirstDoreh,@AddCheckOut,@AddCheckIn,@EditSandoghAndBank,@myHelp,@HelpUseOfSoftware,@ShenasnamehSoftware 
,@BankToBank,@SandoghToBank,@BankToSandogh,@GetFromCustomer,@PayToCustomer,@HavaleCustomer,@PayTo,@GetFrom,@Bardasht,@Sarmayehgozari,@ErsalHavaleh 
,@KarmozdBank,@NotAveKharid,@SelectSandogh,@SandoghSarfaslCode,@EditSahmeVasetehInForm,@EditSahmeVasetehInInvoice,@EditPriceInFori,@RePrintInFori,@DelFori,@CanDiscountFori,@CanChargeFori 
,@EditPriceInFK,@NotSaleChangeInProductForm,@CanDiscount,@CanCharge,@CustomerStatus,@UserStatus,@BankAccountStatus,@ProductStatus,@CustomerMandehInInvoice 
,@UserMiani,@MovaghatSpeedInvoice,@MHazineh,@NewMHazineh,@EditMHazineh,@DeleteMHazineh,@PrintMHazineh,@SayerMHazineh,@MavadReportMHazineh,@KolliReportMHazineh,@NoLessInEdit,@NoDelInEdit,@RaasCheck,@Sabtevaghaye,@ViewExist,@ViewPhiKharid,@ChangeRowDiscount,@TasviehPeik,@CustomerRFID,@CustomerRFIDNew,@CustomerRFIDEdit,@CustomerRFIDDelete,@CheckNumbers,@NewCheckNumbers,@EditCheckNumbers,@DeleteCheckNumbers,@ChangeRoomPrice
,@ProductEditListMenu,@Lottery,@AllowToUserForm 
,@PazireshHotel,@NewPazireshHotel,@EditPazireshHotel,@DeletePazireshHotel,@SayerPazireshHotel,@TasviyehRoom,@ListeAmaken 
,@RoomHotel,@NewRoom,@EditRoom,@DeleteRoom,@SayerRoom,@ChangeStatusRoom,@KholaseFY,@MandehRialiAnbarByAve 
,@DriverInvoice
,@NewDriverInvoice
,@EditDriverInvoice,@DeleteDriverInvoice,@PrintDriverInvoice,@SayerDriverInvoice,@Sayer1DriverInvoice 
,@ForoshJustNesieh
,@ImportPakhshCustomerFromExcelFirstDoreh,@ImportPakhshCustomerFromExcel,@EstelamPriceF,@EstelamPriceK,@EstelamPriceFCustomer,@EstelamPriceKCustomer,@VasetehGroupForosh
,@KharidJustNesieh
, @DontShowPriceInOwnSefaresh,@DontShowPriceInKharidInvoice,@ProductOrder,@NewProductOrder,@CustomerProductOrder,@OwnProductOrder,@EditProductOrder,@DeleteProductOrder,@PrintProductOrder,@DayForEdittingSanad,@ChartReports,@MahanehChartReport,@DailyChartReport,@HourlyChartReport,@ChangeOneMainSubGroup,@ChangeMultiMainSubGroup,@Hidden,@UsersKharid 
,@InvisiblePricesInTaeedSandogh,@UserForoshGroupBySubGroupId,@DontEditOtherAsnad,@DontDeleteOtherAsnad,@MizaneKoleSoodProductGroup,@VasetehBedehkaran,@ForiArshiveS,@AnbarGardani,@NewAnbarGardani,@EditAnbarGardani,@DeleteAnbarGardani,@TaeedAnbarGardani,@TakhfifKolli,@DontShowPriceInForoshInvoice,@LimitPercentTakhfifKolli,@LimitPercentTakhfifKolliValue,@ForiKamelToNaghes,@ProductSerial,@ProductSerialNew,@ProductSerialEdit,@ProductSerialDelete,@ProductSerialKardex,@ForiDefaultAnbarId,@SeeInvoiceMovaggatOfOtherUsers
,@NoAccessToInvoiceF,@NoAccessToInvoiceY,@NoAccessToInvoiceK,@NoAccessToInvoiceX,@NoAccessToInvoiceZ,@NoAccessToInvoiceQ,@CanResendAnbargardaniFromAndroid,@ForiArshiveD,@LimitPercentTakhfifSatriValue,@AutomaliCommentForced
,@InvoiceItemHavalehIn,@NewInvoiceItemHavalehIn,@EditInvoiceItemHavalehIn,@DeleteInvoiceItemHavalehIn,@PrintInvoiceItemHavalehIn,@SayerInvoiceItemHavalehIn,@AttachmentInvoiceItemHavalehIn,@ChangeInvoiceItemHavalehInTime
,@InvoiceItemHavalehOut,@NewInvoiceItemHavalehOut,@EditInvoiceItemHavalehOut,@DeleteInvoiceItemHavalehOut,@PrintInvoiceItemHavalehOut,@SayerInvoiceItemHavalehOut,@AttachmentInvoiceItemHavalehOut,@ChangeInvoiceItemHavalehOutTime
,@InvoiceItemHavalehAmaniListi,@PrintInvoiceItemHavalehAmaniListi,@DayAfterNowSabteSanad,@DayBeforeNowSabteSanad,@ChangeClockOfInvoice,@RakedCustomer,@NoRakedCustomer,@CustomerAttachment,@SingleSMS,@GroupSMS,@SMSFromTXTFile,@CalcMaliatBarAvarezAfzoodeh,@UserForooshGroupedByProductAgeGroupName,@LoadInvoiceFromMarkazMoreThanOne,@TransferAsnad)";

                    myCmd.Parameters.Clear();
                    // From here on each AddWithValue call binds by parameter name. The order of
                    // these calls therefore need not follow the order of the VALUES list.
                    // AddWithValue infers the SqlDbType from the runtime type of each value, so
                    // the property types on UserDATA decide how each value is sent. If a property
                    // holds a C# null rather than DBNull.Value, SqlClient treats that parameter as
                    // not supplied, and ExecuteNonQuery throws into the catch block.
                    myCmd.Parameters.AddWithValue("@UserName", myUser.UserName);
                    // The password is not stored as given. It is passed to EncryptionDA.Encrypt
                    // with a fixed key string, and only that result is bound to @UserPassword. Any
                    // code that later checks or reads UserPassword from this table must apply the
                    // same Encrypt call and key, or a matching decrypt, or the values will not
                    // line up.
                    myCmd.Parameters.AddWithValue("@UserPassword", EncryptionDA.Encrypt(myUser.UserPassword, "ENCRYPTION_KEY_PLACEHOLDER"));
                    myCmd.Parameters.AddWithValue("@Supervisor", myUser.SuperVisor);
                    // IsActive is written exactly as the caller set it. Nothing in this method
                    // forces a new user to be active or inactive.
                    myCmd.Parameters.AddWithValue("@IsActive", myUser.IsActive);
                    myCmd.Parameters.AddWithValue("@FewGuest", myUser.FewGuest);
                    // FirstDoreh opens a long run of parameters whose names end in FirstDoreh.
                    // They are bound in the same order as they appear in the SQL lists, which
                    // keeps the two easy to compare side by side when editing.
                    myCmd.Parameters.AddWithValue("@FirstDoreh", myUser.FirstDoreh);
                    // The parameter names here spell HesabDari with a capital D, matching the SQL
                    // text. The UserDATA properties read use Hesabdari with a lower-case d. C#
                    // property names are case-sensitive, so these reads must keep the spelling
                    // that UserDATA actually declares.
                    myCmd.Parameters.AddWithValue("@SarfaslHesabDariFirstDoreh", myUser.SarfaslHesabdariFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewSarfaslHesabDariFirstDoreh", myUser.NewSarfaslHesabdariFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewColSarfaslHesabDariFirstDoreh", myUser.NewColSarfaslHesabdariFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewMoienSarfaslHesabDariFirstDoreh", myUser.NewMoienSarfaslHesabdariFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewTafziliSarfaslHesabDariFirstDoreh", myUser.NewTafziliSarfaslHesabdariFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditSarfaslHesabDariFirstDoreh", myUser.EditSarfaslHesabdariFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteSarfaslHesabDariFirstDoreh", myUser.DeleteSarfaslHesabdariFirstDoreh);
                    myCmd.Parameters.AddWithValue("@PrintSarfaslHesabDariFirstDoreh", myUser.PrintSarfaslHesabdariFirstDoreh);
                    // This customer group, ending in FirstDoreh, runs from CustomerFirstDoreh to
                    // MoienCustomerFirstDoreh in both SQL lists. Each parameter is tied to the
                    // property with the same name, so renaming a property requires changing only
                    // the right-hand side of its line.
                    myCmd.Parameters.AddWithValue("@CustomerFirstDoreh", myUser.CustomerFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewCustomerFirstDoreh", myUser.NewCustomerFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditCustomerFirstDoreh", myUser.EditCustomerFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteCustomerFirstDoreh", myUser.DeleteCustomerFirstDoreh);
                    myCmd.Parameters.AddWithValue("@PrintCustomerFirstDoreh", myUser.PrintCustomerFirstDoreh);
                    myCmd.Parameters.AddWithValue("@SayerCustomerFirstDoreh", myUser.SayerCustomerFirstDoreh);
                    myCmd.Parameters.AddWithValue("@MoienCustomerFirstDoreh", myUser.MoienCustomerFirstDoreh);
                    // The product group ending in FirstDoreh includes two numbered variants,
                    // NewProduct1FirstDoreh and NewProduct2FirstDoreh. Each variant is a separate
                    // column, parameter and property. Dropping the digit from one of them would
                    // bind it to a different column.
                    myCmd.Parameters.AddWithValue("@ProductFirstDoreh", myUser.ProductFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewProductFirstDoreh", myUser.NewProductFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewProduct1FirstDoreh", myUser.NewProduct1FirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewProduct2FirstDoreh", myUser.NewProduct2FirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditProductFirstDoreh", myUser.EditProductFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteProductFirstDoreh", myUser.DeleteProductFirstDoreh);
                    myCmd.Parameters.AddWithValue("@PrintProductFirstDoreh", myUser.PrintProductFirstDoreh);
                    myCmd.Parameters.AddWithValue("@SayerProductFirstDoreh", myUser.SayerProductFirstDoreh);
                    myCmd.Parameters.AddWithValue("@OtherAnbarProductFirstDoreh", myUser.OtherAnbarProductFirstDoreh);
                    myCmd.Parameters.AddWithValue("@PrintBarcodeProductFirstDoreh", myUser.PrintBarcodeProductFirstDoreh);
                    // BankAccountFirstDoreh and BankAccount1FirstDoreh are distinct columns. They
                    // sit next to each other in both SQL lists, so swapping these two lines
                    // changes nothing. Swapping the two names inside only one SQL list would cross
                    // their values.
                    myCmd.Parameters.AddWithValue("@BankAccountFirstDoreh", myUser.BankAccountFirstDoreh);
                    myCmd.Parameters.AddWithValue("@BankAccount1FirstDoreh", myUser.BankAccount1FirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewBankAccountFirstDoreh", myUser.NewBankAccountFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditBankAccountFirstDoreh", myUser.EditBankAccountFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteBankAccountFirstDoreh", myUser.DeleteBankAccountFirstDoreh);
                    // MojodiBankSandoghFirstDoreh is a single column, not part of a
                    // New/Edit/Delete set. Its neighbours in both SQL lists are
                    // DeleteBankAccountFirstDoreh and OldYearCheckInFirstDoreh, which helps to
                    // locate it when editing either list.
                    myCmd.Parameters.AddWithValue("@MojodiBankSandoghFirstDoreh", myUser.MojodiBankSandoghFirstDoreh);
                    // The OldYearCheckIn group and the OldYearCheckOut group below it each carry
                    // base, New, Edit, Delete and Print entries. The two groups differ only by In
                    // versus Out, so a copied line must have that word changed in both the
                    // parameter name and the property name.
                    myCmd.Parameters.AddWithValue("@OldYearCheckInFirstDoreh", myUser.OldYearCheckInFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewOldYearCheckInFirstDoreh", myUser.NewOldYearCheckInFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditOldYearCheckInFirstDoreh", myUser.EditOldYearCheckInFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteOldYearCheckInFirstDoreh", myUser.DeleteOldYearCheckInFirstDoreh);
                    myCmd.Parameters.AddWithValue("@PrintOldYearCheckInFirstDoreh", myUser.PrintOldYearCheckInFirstDoreh);
                    myCmd.Parameters.AddWithValue("@OldYearCheckOutFirstDoreh", myUser.OldYearCheckOutFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewOldYearCheckOutFirstDoreh", myUser.NewOldYearCheckOutFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditOldYearCheckOutFirstDoreh", myUser.EditOldYearCheckOutFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteOldYearCheckOutFirstDoreh", myUser.DeleteOldYearCheckOutFirstDoreh);
                    myCmd.Parameters.AddWithValue("@PrintOldYearCheckOutFirstDoreh", myUser.PrintOldYearCheckOutFirstDoreh);
                    // This Adjustment group, ending in FirstDoreh, has base, New, Edit and Delete
                    // entries but no Print entry. This matches the SQL lists, where
                    // DeleteAdjustmentFirstDoreh is followed directly by KitchenFirstDoreh.
                    myCmd.Parameters.AddWithValue("@AdjustmentFirstDoreh", myUser.AdjustmentFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewAdjustmentFirstDoreh", myUser.NewAdjustmentFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditAdjustmentFirstDoreh", myUser.EditAdjustmentFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteAdjustmentFirstDoreh", myUser.DeleteAdjustmentFirstDoreh);
                    // The Kitchen group ending in FirstDoreh repeats the Adjustment pattern
                    // without a Print entry. A Print line added here would need a matching column
                    // and value expression in both SQL lists before it had any effect on the row.
                    myCmd.Parameters.AddWithValue("@KitchenFirstDoreh", myUser.KitchenFirstDoreh);
                    myCmd.Parameters.AddWithValue("@NewKitchenFirstDoreh", myUser.NewKitchenFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EditKitchenFirstDoreh", myUser.EditKitchenFirstDoreh);
                    myCmd.Parameters.AddWithValue("@DeleteKitchenFirstDoreh", myUser.DeleteKitchenFirstDoreh);
                    // These three close the FirstDoreh block. In the SQL text,
                    // ExitSoftwareFirstDoreh is followed by Parvandeh on the same line, which
                    // marks where the second block of access values begins.
                    myCmd.Parameters.AddWithValue("@SoftwareSettingFirstDoreh", myUser.SoftwareSettingFirstDoreh);
                    myCmd.Parameters.AddWithValue("@EndDorehFirstDoreh", myUser.EndDorehFirstDoreh);
                    myCmd.Parameters.AddWithValue("@ExitSoftwareFirstDoreh", myUser.ExitSoftwareFirstDoreh);
                    // Parvandeh starts the block of columns that have no FirstDoreh suffix.
                    // Several names from the earlier block appear again here without the suffix,
                    // such as Customer, BankAccount, Adjustment and Kitchen. Each of these is a
                    // separate column with its own property.
                    myCmd.Parameters.AddWithValue("@Parvandeh", myUser.Parvandeh);
                    // The unsuffixed Customer group adds EditFirstDorehCustomer after
                    // MoienCustomer. In that name FirstDoreh sits in the middle rather than at the
                    // end, so it is not a member of the earlier suffixed block.
                    myCmd.Parameters.AddWithValue("@Customer", myUser.Customer);
                    myCmd.Parameters.AddWithValue("@NewCustomer", myUser.NewCustomer);
                    myCmd.Parameters.AddWithValue("@EditCustomer", myUser.EditCustomer);
                    myCmd.Parameters.AddWithValue("@DeleteCustomer", myUser.DeleteCustomer);
                    myCmd.Parameters.AddWithValue("@PrintCustomer", myUser.PrintCustomer);
                    myCmd.Parameters.AddWithValue("@SayerCustomer", myUser.SayerCustomer);
                    myCmd.Parameters.AddWithValue("@MoienCustomer", myUser.MoienCustomer);
                    myCmd.Parameters.AddWithValue("@EditFirstDorehCustomer", myUser.EditFirstDorehCustomer);
                    // The unsuffixed BankAccount group adds SayerBankAccount, and RizAmalkardeBank
                    // follows it. Both SQL lists keep these in this same order.
                    myCmd.Parameters.AddWithValue("@BankAccount", myUser.BankAccount);
                    myCmd.Parameters.AddWithValue("@NewBankAccount", myUser.NewBankAccount);
                    myCmd.Parameters.AddWithValue("@EditBankAccount", myUser.EditBankAccount);
                    myCmd.Parameters.AddWithValue("@DeleteBankAccount", myUser.DeleteBankAccount);
                    myCmd.Parameters.AddWithValue("@SayerBankAccount", myUser.SayerBankAccount);
                    myCmd.Parameters.AddWithValue("@RizAmalkardeBank", myUser.RizAmalkardeBank);
                    // Adjustment and Kitchen are bound again here without a suffix. Their values
                    // come from properties other than the FirstDoreh ones above, so the two blocks
                    // can hold different settings for the same user.
                    myCmd.Parameters.AddWithValue("@Adjustment", myUser.Adjustment);
                    myCmd.Parameters.AddWithValue("@NewAdjustment", myUser.NewAdjustment);
                    myCmd.Parameters.AddWithValue("@EditAdjustment", myUser.EditAdjustment);
                    myCmd.Parameters.AddWithValue("@DeleteAdjustment", myUser.DeleteAdjustment);
                    myCmd.Parameters.AddWithValue("@Kitchen", myUser.Kitchen);
                    myCmd.Parameters.AddWithValue("@NewKitchen", myUser.NewKitchen);
                    myCmd.Parameters.AddWithValue("@EditKitchen", myUser.EditKitchen);
                    myCmd.Parameters.AddWithValue("@DeleteKitchen", myUser.DeleteKitchen);
                    // Location and the Messages group below it each carry base, New, Edit and
                    // Delete entries. In the SQL text they share a single line, which ends with
                    // GetBackup and ExitSoftware.
                    myCmd.Parameters.AddWithValue("@Location", myUser.Location);
                    myCmd.Parameters.AddWithValue("@NewLocation", myUser.NewLocation);
                    myCmd.Parameters.AddWithValue("@EditLocation", myUser.EditLocation);
                    myCmd.Parameters.AddWithValue("@DeleteLocation", myUser.DeleteLocation);
                    // DeleteMessages is followed by GetBackup and then ExitSoftware in both SQL
                    // lists. ExitSoftware is a separate column from ExitSoftwareFirstDoreh, bound
                    // earlier.
                    myCmd.Parameters.AddWithValue("@Messages", myUser.Messages);
                    myCmd.Parameters.AddWithValue("@NewMessages", myUser.NewMessages);
                    myCmd.Parameters.AddWithValue("@EditMessages", myUser.EditMessages);
                    myCmd.Parameters.AddWithValue("@DeleteMessages", myUser.DeleteMessages);
                    // GetBackup and ExitSoftware are single values rather than members of a group.
                    // Each still needs its own column name, value expression and binding, like
                    // every other entry.
                    myCmd.Parameters.AddWithValue("@GetBackup", myUser.GetBackup);
                    myCmd.Parameters.AddWithValue("@ExitSoftware", myUser.ExitSoftware);
                    // The unsuffixed Product group includes Product1, NewProduct1 and NewProduct2.
                    // It then continues with OtherAnbar, EditFirstDorehProduct and
                    // ShowProductKardex before PrintBarcode.
                    myCmd.Parameters.AddWithValue("@Product", myUser.Product);
                    myCmd.Parameters.AddWithValue("@Product1", myUser.Product1);
                    myCmd.Parameters.AddWithValue("@NewProduct", myUser.NewProduct);
                    myCmd.Parameters.AddWithValue("@NewProduct1", myUser.NewProduct1);
                    myCmd.Parameters.AddWithValue("@NewProduct2", myUser.NewProduct2);
                    myCmd.Parameters.AddWithValue("@EditProduct", myUser.EditProduct);
                    myCmd.Parameters.AddWithValue("@DeleteProduct", myUser.DeleteProduct);
                    myCmd.Parameters.AddWithValue("@PrintProduct", myUser.PrintProduct);
                    myCmd.Parameters.AddWithValue("@SayerProduct", myUser.SayerProduct);
                    // OtherAnbar here corresponds to OtherAnbarProductFirstDoreh in the earlier
                    // block, but it is a separate column with a shorter name. Searching for one
                    // name will not find the other.
                    myCmd.Parameters.AddWithValue("@OtherAnbar", myUser.OtherAnbar);
                    myCmd.Parameters.AddWithValue("@EditFirstDorehProduct", myUser.EditFirstDorehProduct);
                    myCmd.Parameters.AddWithValue("@ShowProductKardex", myUser.ShowProductKardex);
                    // PrintBarcode and UpdateDibal close the product entries. In the SQL text they
                    // sit on the same line as Invoice and FKXYZInvoice, just before the long list
                    // of invoice columns.
                    myCmd.Parameters.AddWithValue("@PrintBarcode", myUser.PrintBarcode);
                    myCmd.Parameters.AddWithValue("@UpdateDibal", myUser.UpdateDibal);
                    // Invoice and FKXYZInvoice begin the invoice columns. The names are used
                    // exactly as they stand, and each is bound only from the UserDATA property of
                    // the same name.
                    myCmd.Parameters.AddWithValue("@Invoice", myUser.Invoice);
                    myCmd.Parameters.AddWithValue("@FKXYZInvoice", myUser.FKXYZInvoice);
                    // The New…Invoice entries differ by a single letter: F, K, Y, X, Z, Q and R. A
                    // one-letter typo in either the SQL lists or the parameter names binds a value
                    // to a neighbouring column without any error being raised.
                    myCmd.Parameters.AddWithValue("@NewInvoice", myUser.NewInvoice);
                    myCmd.Parameters.AddWithValue("@NewFInvoice", myUser.NewFInvoice);
                    myCmd.Parameters.AddWithValue("@NewKInvoice", myUser.NewKInvoice);
                    myCmd.Parameters.AddWithValue("@NewYInvoice", myUser.NewYInvoice);
                    myCmd.Parameters.AddWithValue("@NewXInvoice", myUser.NewXInvoice);
                    myCmd.Parameters.AddWithValue("@NewZInvoice", myUser.NewZInvoice);
                    myCmd.Parameters.AddWithValue("@NewQInvoice", myUser.NewQInvoice);
                    myCmd.Parameters.AddWithValue("@NewRInvoice", myUser.NewRInvoice);
                    // The Edit and Print invoice entries follow, with DeleteInvoice placed between
                    // PrintSanadInvoice and PrintInvoice. Both SQL lists use exactly this order,
                    // and the binding order below copies it.
                    myCmd.Parameters.AddWithValue("@EditInvoice", myUser.EditInvoice);
                    myCmd.Parameters.AddWithValue("@EditNameInvoice", myUser.EditNameInvoice);
                    myCmd.Parameters.AddWithValue("@EditKolliInvoice", myUser.EditKolliInvoice);
                    myCmd.Parameters.AddWithValue("@PrintOneInvoice", myUser.PrintOneInvoice);
                    myCmd.Parameters.AddWithValue("@PrintResidInvoice", myUser.PrintResidInvoice);
                    myCmd.Parameters.AddWithValue("@PrintSanadInvoice", myUser.PrintSanadInvoice);
                    myCmd.Parameters.AddWithValue("@DeleteInvoice", myUser.DeleteInvoice);
                    myCmd.Parameters.AddWithValue("@PrintInvoice", myUser.PrintInvoice);
                    // These continue the invoice columns up to UndoTasviyehOneInvoice.
                    // TasviyehInvoices, with a plural s, and TasviyehOneInvoice are distinct
                    // columns.
                    myCmd.Parameters.AddWithValue("@SayerInvoice", myUser.SayerInvoice);
                    myCmd.Parameters.AddWithValue("@SotooniInvoice", myUser.SotooniInvoice);
                    myCmd.Parameters.AddWithValue("@AshkhasInvoice", myUser.AshkhasInvoice);
                    myCmd.Parameters.AddWithValue("@TasviyehInvoices", myUser.TasviyehInvoices);
                    myCmd.Parameters.AddWithValue("@TasviyehOneInvoice", myUser.TasviyehOneInvoice);
                    myCmd.Parameters.AddWithValue("@UndoTasviyehOneInvoice", myUser.UndoTasviyehOneInvoice);
                    // ABPInvoice through ABUndoOdat are short, similar names: AInvoice, BInvoice
                    // and PInvoice, then ABTasviyeh, ATasviyeh and BTasviyeh. Each maps only to
                    // its identically named property, so care is needed when copying lines within
                    // this run.
                    myCmd.Parameters.AddWithValue("@ABPInvoice", myUser.ABPInvoice);
                    myCmd.Parameters.AddWithValue("@ABPSodoor", myUser.ABPSodoor);
                    myCmd.Parameters.AddWithValue("@AInvoice", myUser.AInvoice);
                    myCmd.Parameters.AddWithValue("@BInvoice", myUser.BInvoice);
                    myCmd.Parameters.AddWithValue("@PInvoice", myUser.PInvoice);
                    myCmd.Parameters.AddWithValue("@ABTasviyeh", myUser.ABTasviyeh);
                    myCmd.Parameters.AddWithValue("@ATasviyeh", myUser.ATasviyeh);
                    myCmd.Parameters.AddWithValue("@BTasviyeh", myUser.BTasviyeh);
                    // UndoOdat and ABUndoOdat are two separate columns. In the SQL lists they come
                    // after BTasviyeh and before ForiInvoice.
                    myCmd.Parameters.AddWithValue("@UndoOdat", myUser.UndoOdat);
                    myCmd.Parameters.AddWithValue("@ABUndoOdat", myUser.ABUndoOdat);
                    // The Fori invoice group runs from ForiInvoice to TaeedForiInvoiceFromModir.
                    // It includes two customer print-setting entries, one with Rasmi in its name,
                    // and the two are bound separately.
                    myCmd.Parameters.AddWithValue("@ForiInvoice", myUser.ForiInvoice);
                    myCmd.Parameters.AddWithValue("@NewForiInvoice", myUser.NewForiInvoice);
                    myCmd.Parameters.AddWithValue("@EditForiInvoice", myUser.EditForiInvoice);
                    myCmd.Parameters.AddWithValue("@DeleteForiInvoice", myUser.DeleteForiInvoice);
                    myCmd.Parameters.AddWithValue("@PrintSettingForiInvoice", myUser.PrintSettingForiInvoice);
                    myCmd.Parameters.AddWithValue("@CustomerPrintSettingForiInvoice", myUser.CustomerPrintSettingForiInvoice);
                    myCmd.Parameters.AddWithValue("@CustomerPrintSettingRasmiForiInvoice", myUser.CustomerPrintSettingRasmiForiInvoice);
                    myCmd.Parameters.AddWithValue("@SayerForiInvoice", myUser.SayerForiInvoice);
                    // DelMovaghatForiInvoice, SaveForiInvoiceFromUser and
                    // TaeedForiInvoiceFromModir end the Fori group. In the SQL text they close the
                    // same line that begins with DeleteForiInvoice.
                    myCmd.Parameters.AddWithValue("@DelMovaghatForiInvoice", myUser.DelMovaghatForiInvoice);
                    myCmd.Parameters.AddWithValue("@SaveForiInvoiceFromUser", myUser.SaveForiInvoiceFromUser);
                    myCmd.Parameters.AddWithValue("@TaeedForiInvoiceFromModir", myUser.TaeedForiInvoiceFromModir);

                    // The Tolid group includes numbered forms, Tolid1 and NewTolid1, as well as
                    // NewTolidFromFormula. The TolidFormula subgroup that follows has its own New,
                    // Edit, Delete and Print entries.
                    myCmd.Parameters.AddWithValue("@Tolid", myUser.Tolid);
                    myCmd.Parameters.AddWithValue("@Tolid1", myUser.Tolid1);
                    myCmd.Parameters.AddWithValue("@NewTolid", myUser.NewTolid);
                    myCmd.Parameters.AddWithValue("@NewTolid1", myUser.NewTolid1);
                    myCmd.Parameters.AddWithValue("@NewTolidFromFormula", myUser.NewTolidFromFormula);
                    myCmd.Parameters.AddWithValue("@EditTolid", myUser.EditTolid);
                    myCmd.Parameters.AddWithValue("@DeleteTolid", myUser.DeleteTolid);
                    myCmd.Parameters.AddWithValue("@PrintTolid", myUser.PrintTolid);
                    // The TolidFormula entries are distinct from the Tolid entries above, even
                    // though every name contains Tolid. The SQL lists place DeleteTolidFormula and
                    // PrintTolidFormula on the next line, together with Restoran.
                    myCmd.Parameters.AddWithValue("@TolidFormula", myUser.TolidFormula);
                    myCmd.Parameters.AddWithValue("@NewTolidFormula", myUser.NewTolidFormula);
                    myCmd.Parameters.AddWithValue("@EditTolidFormula", myUser.EditTolidFormula);
                    myCmd.Parameters.AddWithValue("@DeleteTolidFormula", myUser.DeleteTolidFormula);
                    myCmd.Parameters.AddWithValue("@PrintTolidFormula", myUser.PrintTolidFormula);

                    // Restoran and RestoranInvoice come before the RestFori group. RestFori
                    // mirrors the Fori group and adds KitchenPrintSettingRestForiInvoice, which
                    // has no Fori counterpart.
                    myCmd.Parameters.AddWithValue("@Restoran", myUser.Restoran);
                    myCmd.Parameters.AddWithValue("@RestoranInvoice", myUser.RestoranInvoice);
                    myCmd.Parameters.AddWithValue("@RestForiInvoice", myUser.RestForiInvoice);
                    myCmd.Parameters.AddWithValue("@NewRestForiInvoice", myUser.NewRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@EditRestForiInvoice", myUser.EditRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@DeleteRestForiInvoice", myUser.DeleteRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@PrintSettingRestForiInvoice", myUser.PrintSettingRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@CustomerPrintSettingRestForiInvoice", myUser.CustomerPrintSettingRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@CustomerPrintSettingRestRasmiForiInvoice", myUser.CustomerPrintSettingRestRasmiForiInvoice);
                    // KitchenPrintSettingRestForiInvoice appears only in the RestFori group. The
                    // Fori group above has no matching entry, so copying one group to the other
                    // does not produce the same set of columns.
                    myCmd.Parameters.AddWithValue("@KitchenPrintSettingRestForiInvoice", myUser.KitchenPrintSettingRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@SayerRestForiInvoice", myUser.SayerRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@DelMovaghatRestForiInvoice", myUser.DelMovaghatRestForiInvoice);
                    myCmd.Parameters.AddWithValue("@SaveRestForiInvoiceFromUser", myUser.SaveRestForiInvoiceFromUser);
                    // TaeedRestForiInvoiceFromModir ends the RestFori group. The next two entries,
                    // RestoranSefareshi and RestInvoiceComment, are single values that close that
                    // SQL line.
                    myCmd.Parameters.AddWithValue("@TaeedRestForiInvoiceFromModir", myUser.TaeedRestForiInvoiceFromModir);

                    myCmd.Parameters.AddWithValue("@RestoranSefareshi", myUser.RestoranSefareshi);
                    myCmd.Parameters.AddWithValue("@RestInvoiceComment", myUser.RestInvoiceComment);

                    // The Havaleh group has base, New, Edit, Delete and Print entries. The
                    // MHazinehHavaleh group that follows is separate and adds New entries for In
                    // and Out.
                    myCmd.Parameters.AddWithValue("@Havaleh", myUser.Havaleh);
                    myCmd.Parameters.AddWithValue("@NewHavaleh", myUser.NewHavaleh);
                    myCmd.Parameters.AddWithValue("@EditHavaleh", myUser.EditHavaleh);
                    myCmd.Parameters.AddWithValue("@DeleteHavaleh", myUser.DeleteHavaleh);
                    myCmd.Parameters.AddWithValue("@PrintHavaleh", myUser.PrintHavaleh);

                    // NewInMHazinehHavaleh and NewOutMHazinehHavaleh sit beside
                    // NewMHazinehHavaleh, with no space in any of the names. All three must stay
                    // aligned in both SQL lists, where the In and Out pair opens a new line.
                    myCmd.Parameters.AddWithValue("@MHazinehHavaleh", myUser.MHazinehHavaleh);
                    myCmd.Parameters.AddWithValue("@NewMHazinehHavaleh", myUser.NewMHazinehHavaleh);
                    myCmd.Parameters.AddWithValue("@NewInMHazinehHavaleh", myUser.NewInMHazinehHavaleh);
                    myCmd.Parameters.AddWithValue("@NewOutMHazinehHavaleh", myUser.NewOutMHazinehHavaleh);
                    myCmd.Parameters.AddWithValue("@EditMHazinehHavaleh", myUser.EditMHazinehHavaleh);
                    myCmd.Parameters.AddWithValue("@DeleteMHazinehHavaleh", myUser.DeleteMHazinehHavaleh);
                    myCmd.Parameters.AddWithValue("@PrintMHazinehHavaleh", myUser.PrintMHazinehHavaleh);

                    // Mali stands alone on the line before the SarfaslHesabdari group, ending the
                    // previous SQL line. The unsuffixed SarfaslHesabdari names use a lower-case d
                    // in both the SQL and the properties, unlike the FirstDoreh block.
                    myCmd.Parameters.AddWithValue("@Mali", myUser.Mali);
                    myCmd.Parameters.AddWithValue("@SarfaslHesabdari", myUser.SarfaslHesabdari);
                    myCmd.Parameters.AddWithValue("@NewSarfaslHesabdari", myUser.NewSarfaslHesabdari);
                    myCmd.Parameters.AddWithValue("@NewColSarfaslHesabdari", myUser.NewColSarfaslHesabdari);
                    myCmd.Parameters.AddWithValue("@NewMoienSarfaslHesabdari", myUser.NewMoienSarfaslHesabdari);
                    myCmd.Parameters.AddWithValue("@NewTafziliSarfaslHesabdari", myUser.NewTafziliSarfaslHesabdari);
                    myCmd.Parameters.AddWithValue("@EditSarfaslHesabdari", myUser.EditSarfaslHesabdari);
                    myCmd.Parameters.AddWithValue("@DeleteSarfaslHesabdari", myUser.DeleteSarfaslHesabdari);
                    myCmd.Parameters.AddWithValue("@PrintSarfaslHesabdari", myUser.PrintSarfaslHesabdari);
                    // The Asnad group includes AutoSanad and ManualSanad after NewAsnad. It runs
                    // on through EditDateFirstSanad and the two conversion entries to OmorMali and
                    // SodorSanad, all in the same order in both lists.
                    myCmd.Parameters.AddWithValue("@Asnad", myUser.Asnad);
                    myCmd.Parameters.AddWithValue("@NewAsnad", myUser.NewAsnad);
                    myCmd.Parameters.AddWithValue("@AutoSanad", myUser.AutoSanad);
                    myCmd.Parameters.AddWithValue("@ManualSanad", myUser.ManualSanad);
                    myCmd.Parameters.AddWithValue("@EditAsnad", myUser.EditAsnad);
                    myCmd.Parameters.AddWithValue("@DeleteAsnad", myUser.DeleteAsnad);
                    myCmd.Parameters.AddWithValue("@PrintAsnad", myUser.PrintAsnad);
                    myCmd.Parameters.AddWithValue("@SayerAsnad", myUser.SayerAsnad);
                    myCmd.Parameters.AddWithValue("@EditDateFirstSanad", myUser.EditDateFirstSanad);
                    // ConvertMovaghatBeDaem and ConvertDaemBeMovaghat have their name parts in
                    // opposite order and are two separate columns. Swapping which property feeds
                    // which parameter would store each value in the other column.
                    myCmd.Parameters.AddWithValue("@ConvertMovaghatBeDaem", myUser.ConvertMovaghatBeDaem);
                    myCmd.Parameters.AddWithValue("@ConvertDaemBeMovaghat", myUser.ConvertDaemBeMovaghat);
                    myCmd.Parameters.AddWithValue("@OmorMali", myUser.OmorMali);
                    myCmd.Parameters.AddWithValue("@SodorSanad", myUser.SodorSanad);

                    // Checkes and VosoolCheckes are bound as single values. In the SQL text,
                    // OmorMali and SodorSanad come right before them on the same line.
                    myCmd.Parameters.AddWithValue("@Checkes", myUser.Checkes);
                    myCmd.Parameters.AddWithValue("@VosoolCheckes", myUser.VosoolCheckes);

                    // The AmaniCheck group includes AmaniCheckIn and AmaniCheckOut between
                    // NewAmaniCheck and EditAmaniCheck. Both SQL lists keep that position.
                    myCmd.Parameters.AddWithValue("@AmaniCheck", myUser.AmaniCheck);
                    myCmd.Parameters.AddWithValue("@NewAmaniCheck", myUser.NewAmaniCheck);
                    myCmd.Parameters.AddWithValue("@AmaniCheckIn", myUser.AmaniCheckIn);
                    myCmd.Parameters.AddWithValue("@AmaniCheckOut", myUser.AmaniCheckOut);
                    myCmd.Parameters.AddWithValue("@EditAmaniCheck", myUser.EditAmaniCheck);
                    myCmd.Parameters.AddWithValue("@DeleteAmaniCheck", myUser.DeleteAmaniCheck);
                    myCmd.Parameters.AddWithValue("@PrintAmaniCheck", myUser.PrintAmaniCheck);

                    // The Aghsat group has three print variants after PrintAghsat: Jozee, Kolli
                    // and NoteBook. Later entries switch to the singular Ghest in
                    // VosoolGhestNoSabt, VosoolGhestWithSabt, DeleteGhest and UndoVosoolGhest.
                    myCmd.Parameters.AddWithValue("@Aghsat", myUser.Aghsat);
                    myCmd.Parameters.AddWithValue("@NewAghsat", myUser.NewAghsat);
                    myCmd.Parameters.AddWithValue("@DeleteAghsat", myUser.DeleteAghsat);
                    myCmd.Parameters.AddWithValue("@PrintAghsat", myUser.PrintAghsat);
                    myCmd.Parameters.AddWithValue("@PrintAghsatJozee", myUser.PrintAghsatJozee);
                    myCmd.Parameters.AddWithValue("@PrintAghsatKolli", myUser.PrintAghsatKolli);
                    myCmd.Parameters.AddWithValue("@PrintAghsatNoteBook", myUser.PrintAghsatNoteBook);
                    myCmd.Parameters.AddWithValue("@SayerAghsat", myUser.SayerAghsat);
                    // VosoolGhestNoSabt and VosoolGhestWithSabt differ only in No versus With.
                    // They are adjacent columns that are easy to mix up when editing.
                    myCmd.Parameters.AddWithValue("@VosoolGhestNoSabt", myUser.VosoolGhestNoSabt);
                    myCmd.Parameters.AddWithValue("@VosoolGhestWithSabt", myUser.VosoolGhestWithSabt);
                    myCmd.Parameters.AddWithValue("@DeleteGhest", myUser.DeleteGhest);
                    myCmd.Parameters.AddWithValue("@UndoVosoolGhest", myUser.UndoVosoolGhest);

                    // The setting entries run from ModirSetting to SMSSetting. In the SQL column
                    // list, RestoranPrintSetting stands on its own line after a leading comma. In
                    // the VALUES list, the comma comes at the end of the line before
                    // @RestoranPrintSetting. Either layout yields one item in the same position.
                    myCmd.Parameters.AddWithValue("@ModirSetting", myUser.ModirSetting);
                    myCmd.Parameters.AddWithValue("@SoftwareSetting", myUser.SoftwareSetting);
                    myCmd.Parameters.AddWithValue("@InvoicePrintSetting", myUser.InvoicePrintSetting);
                    myCmd.Parameters.AddWithValue("@RestoranPrintSetting", myUser.RestoranPrintSetting);
                    myCmd.Parameters.AddWithValue("@FishPrinterSetting", myUser.FishPrinterSetting);
                    myCmd.Parameters.AddWithValue("@SMSSetting", myUser.SMSSetting);

                    // The report entries run from Reports to MandehAmaniIn. These are all single
                    // values with no New, Edit or Delete pattern, so their order in the SQL lists
                    // is the only guide to matching them up.
                    myCmd.Parameters.AddWithValue("@Reports", myUser.Reports);
                    myCmd.Parameters.AddWithValue("@CommonReports", myUser.CommonReports);
                    myCmd.Parameters.AddWithValue("@AmariReports", myUser.AmariReports);
                    myCmd.Parameters.AddWithValue("@MororeHesabha", myUser.MororeHesabha);
                    myCmd.Parameters.AddWithValue("@Hesabdari", myUser.Hesabdari);
                    myCmd.Parameters.AddWithValue("@Rooznameh", myUser.Rooznameh);
                    myCmd.Parameters.AddWithValue("@ColMoienTafzili", myUser.ColMoienTafzili);
                    myCmd.Parameters.AddWithValue("@MoienSandogh", myUser.MoienSandogh);
                    myCmd.Parameters.AddWithValue("@KholaseVazeiyat", myUser.KholaseVazeiyat);
                    // MizaneKoleSood here is a separate column from MizaneKoleSoodProductGroup,
                    // which is bound much later. Both names must be kept distinct in the SQL text.
                    myCmd.Parameters.AddWithValue("@MizaneKoleSood", myUser.MizaneKoleSood);
                    myCmd.Parameters.AddWithValue("@AzmayeshiTaraz", myUser.AzmayeshiTaraz);
                    myCmd.Parameters.AddWithValue("@TarazNameh", myUser.TarazNameh);
                    myCmd.Parameters.AddWithValue("@CheckReport", myUser.CheckReport);
                    myCmd.Parameters.AddWithValue("@CheckInAndKharji", myUser.CheckInAndKharji);
                    myCmd.Parameters.AddWithValue("@CheckOut", myUser.CheckOut);
                    myCmd.Parameters.AddWithValue("@ProductReport", myUser.ProductReport);
                    myCmd.Parameters.AddWithValue("@MoienProducts", myUser.MoienProducts);
                    myCmd.Parameters.AddWithValue("@AmaniOutKardex", myUser.AmaniOutKardex);
                    myCmd.Parameters.AddWithValue("@AmaniInKardex", myUser.AmaniInKardex);
                    myCmd.Parameters.AddWithValue("@MandehAmaniOut", myUser.MandehAmaniOut);
                    myCmd.Parameters.AddWithValue("@MandehAmaniIn", myUser.MandehAmaniIn);

                    // UsersForosh, EditFirstDoreh, AddCheckOut, AddCheckIn and EditSandoghAndBank
                    // come between the report entries and the help entries. EditFirstDoreh is its
                    // own column, not part of the FirstDoreh block at the top.
                    myCmd.Parameters.AddWithValue("@UsersForosh", myUser.UsersForosh);
                    myCmd.Parameters.AddWithValue("@EditFirstDoreh", myUser.EditFirstDoreh);
                    myCmd.Parameters.AddWithValue("@AddCheckOut", myUser.AddCheckOut);
                    myCmd.Parameters.AddWithValue("@AddCheckIn", myUser.AddCheckIn);
                    myCmd.Parameters.AddWithValue("@EditSandoghAndBank", myUser.EditSandoghAndBank);

                    // myHelp begins with a lower-case letter in the column name, the parameter and
                    // the property. The UserDATA property must be read with exactly that casing.
                    myCmd.Parameters.AddWithValue("@myHelp", myUser.myHelp);
                    myCmd.Parameters.AddWithValue("@HelpUseOfSoftware", myUser.HelpUseOfSoftware);
                    myCmd.Parameters.AddWithValue("@ShenasnamehSoftware", myUser.ShenasnamehSoftware);

                    // The transfer and payment entries run from BankToBank to SandoghSarfaslCode
                    // in both SQL lists. PayTo and GetFrom are separate columns from PayToCustomer
                    // and GetFromCustomer.
                    myCmd.Parameters.AddWithValue("@BankToBank", myUser.BankToBank);
                    myCmd.Parameters.AddWithValue("@SandoghToBank", myUser.SandoghToBank);
                    myCmd.Parameters.AddWithValue("@BankToSandogh", myUser.BankToSandogh);
                    myCmd.Parameters.AddWithValue("@GetFromCustomer", myUser.GetFromCustomer);
                    myCmd.Parameters.AddWithValue("@PayToCustomer", myUser.PayToCustomer);
                    myCmd.Parameters.AddWithValue("@HavaleCustomer", myUser.HavaleCustomer);
                    myCmd.Parameters.AddWithValue("@PayTo", myUser.PayTo);
                    myCmd.Parameters.AddWithValue("@GetFrom", myUser.GetFrom);
                    myCmd.Parameters.AddWithValue("@Bardasht", myUser.Bardasht);
                    myCmd.Parameters.AddWithValue("@Sarmayehgozari", myUser.Sarmayehgozari);
                    myCmd.Parameters.AddWithValue("@ErsalHavaleh", myUser.ErsalHavaleh);
                    myCmd.Parameters.AddWithValue("@KarmozdBank", myUser.KarmozdBank);
                    // NotAveKharid, SelectSandogh and SandoghSarfaslCode end this line of the SQL
                    // lists. SandoghSarfaslCode is bound straight from its property like every
                    // other entry, so whatever type the property holds decides its SqlDbType.
                    myCmd.Parameters.AddWithValue("@NotAveKharid", myUser.NotAveKharid);
                    myCmd.Parameters.AddWithValue("@SelectSandogh", myUser.SelectSandogh);
                    myCmd.Parameters.AddWithValue("@SandoghSarfaslCode", myUser.SandoghSarfaslCode);

                    // These entries cover the editing and pricing permissions, from
                    // EditSahmeVasetehInForm to CanCharge. EditPriceInFori and EditPriceInFK are
                    // separate columns.
                    myCmd.Parameters.AddWithValue("@EditSahmeVasetehInForm", myUser.EditSahmeVasetehInForm);
                    myCmd.Parameters.AddWithValue("@EditSahmeVasetehInInvoice", myUser.EditSahmeVasetehInInvoice);
                    myCmd.Parameters.AddWithValue("@EditPriceInFori", myUser.EditPriceInFori);
                    myCmd.Parameters.AddWithValue("@RePrintInFori", myUser.RePrintInFori);
                    myCmd.Parameters.AddWithValue("@DelFori", myUser.DelFori);
                    myCmd.Parameters.AddWithValue("@CanDiscountFori", myUser.CanDiscountFori);
                    myCmd.Parameters.AddWithValue("@CanChargeFori", myUser.CanChargeFori);
                    myCmd.Parameters.AddWithValue("@EditPriceInFK", myUser.EditPriceInFK);
                    myCmd.Parameters.AddWithValue("@NotSaleChangeInProductForm", myUser.NotSaleChangeInProductForm);
                    // CanCharge is bound before CanDiscount here, but the SQL lists have
                    // CanDiscount first. Named binding still sends each value to its own column:
                    // @CanDiscount goes to the position of CanDiscount, whatever order the calls
                    // are made in.
                    myCmd.Parameters.AddWithValue("@CanCharge", myUser.CanCharge);
                    myCmd.Parameters.AddWithValue("@CanDiscount", myUser.CanDiscount);

                    // The status entries and CustomerMandehInInvoice start a new SQL line.
                    // UserMiani and MovaghatSpeedInvoice begin the line after it.
                    myCmd.Parameters.AddWithValue("@CustomerStatus", myUser.CustomerStatus);
                    myCmd.Parameters.AddWithValue("@UserStatus", myUser.UserStatus);
                    myCmd.Parameters.AddWithValue("@BankAccountStatus", myUser.BankAccountStatus);
                    myCmd.Parameters.AddWithValue("@ProductStatus", myUser.ProductStatus);
                    myCmd.Parameters.AddWithValue("@CustomerMandehInInvoice", myUser.CustomerMandehInInvoice);
                    myCmd.Parameters.AddWithValue("@UserMiani", myUser.UserMiani);
                    myCmd.Parameters.AddWithValue("@MovaghatSpeedInvoice", myUser.MovaghatSpeedInvoice);

                    // The MHazineh group runs from MHazineh to KolliReportMHazineh. In the SQL
                    // text, this group and everything through ChangeRoomPrice share one very long
                    // line, so count positions carefully when inserting an entry there.
                    myCmd.Parameters.AddWithValue("@MHazineh", myUser.MHazineh);
                    myCmd.Parameters.AddWithValue("@NewMHazineh", myUser.NewMHazineh);
                    myCmd.Parameters.AddWithValue("@EditMHazineh", myUser.EditMHazineh);
                    myCmd.Parameters.AddWithValue("@DeleteMHazineh", myUser.DeleteMHazineh);
                    myCmd.Parameters.AddWithValue("@PrintMHazineh", myUser.PrintMHazineh);
                    myCmd.Parameters.AddWithValue("@SayerMHazineh", myUser.SayerMHazineh);
                    myCmd.Parameters.AddWithValue("@MavadReportMHazineh", myUser.MavadReportMHazineh);
                    myCmd.Parameters.AddWithValue("@KolliReportMHazineh", myUser.KolliReportMHazineh);
                    // NoLessInEdit through ChangeRowDiscount are single values, and each is bound
                    // to the property with the same name. The SQL text lists them in the same
                    // order as these calls.
                    myCmd.Parameters.AddWithValue("@NoLessInEdit", myUser.NoLessInEdit);
                    myCmd.Parameters.AddWithValue("@NoDelInEdit", myUser.NoDelInEdit);
                    myCmd.Parameters.AddWithValue("@RaasCheck", myUser.RaasCheck);
                    myCmd.Parameters.AddWithValue("@Sabtevaghaye", myUser.Sabtevaghaye);
                    myCmd.Parameters.AddWithValue("@ViewExist", myUser.ViewExist);
                    myCmd.Parameters.AddWithValue("@ViewPhiKharid", myUser.ViewPhiKharid);
                    myCmd.Parameters.AddWithValue("@ChangeRowDiscount", myUser.ChangeRowDiscount);
                    // The CustomerRFID group uses New, Edit and Delete as suffixes, not prefixes.
                    // The CheckNumbers group that follows goes back to prefixes, so the two
                    // patterns differ when new entries are added.
                    myCmd.Parameters.AddWithValue("@TasviehPeik", myUser.TasviehPeik);
                    myCmd.Parameters.AddWithValue("@CustomerRFID", myUser.CustomerRFID);
                    myCmd.Parameters.AddWithValue("@CustomerRFIDNew", myUser.CustomerRFIDNew);
                    myCmd.Parameters.AddWithValue("@CustomerRFIDEdit", myUser.CustomerRFIDEdit);
                    myCmd.Parameters.AddWithValue("@CustomerRFIDDelete", myUser.CustomerRFIDDelete);
                    myCmd.Parameters.AddWithValue("@CheckNumbers", myUser.CheckNumbers);
                    myCmd.Parameters.AddWithValue("@NewCheckNumbers", myUser.NewCheckNumbers);
                    myCmd.Parameters.AddWithValue("@EditCheckNumbers", myUser.EditCheckNumbers);
                    myCmd.Parameters.AddWithValue("@DeleteCheckNumbers", myUser.DeleteCheckNumbers);
                    // ChangeRoomPrice is the last entry on the long SQL line. ProductEditListMenu
                    // begins the next line in both lists.
                    myCmd.Parameters.AddWithValue("@ChangeRoomPrice", myUser.ChangeRoomPrice);

                    // ProductEditListMenu, Lottery and AllowToUserForm sit on a line of their own
                    // in both SQL lists, between ChangeRoomPrice and PazireshHotel.
                    myCmd.Parameters.AddWithValue("@ProductEditListMenu", myUser.ProductEditListMenu);
                    myCmd.Parameters.AddWithValue("@Lottery", myUser.Lottery);
                    myCmd.Parameters.AddWithValue("@AllowToUserForm", myUser.AllowToUserForm);

                    // The PazireshHotel group, TasviyehRoom and ListeAmaken come first. They are
                    // followed by the RoomHotel group, whose members are named NewRoom, EditRoom,
                    // DeleteRoom and SayerRoom rather than carrying a RoomHotel suffix.
                    myCmd.Parameters.AddWithValue("@PazireshHotel", myUser.PazireshHotel);
                    myCmd.Parameters.AddWithValue("@NewPazireshHotel", myUser.NewPazireshHotel);
                    myCmd.Parameters.AddWithValue("@EditPazireshHotel", myUser.EditPazireshHotel);
                    myCmd.Parameters.AddWithValue("@DeletePazireshHotel", myUser.DeletePazireshHotel);
                    myCmd.Parameters.AddWithValue("@SayerPazireshHotel", myUser.SayerPazireshHotel);
                    myCmd.Parameters.AddWithValue("@TasviyehRoom", myUser.TasviyehRoom);
                    myCmd.Parameters.AddWithValue("@ListeAmaken", myUser.ListeAmaken);
                    myCmd.Parameters.AddWithValue("@RoomHotel", myUser.RoomHotel);
                    myCmd.Parameters.AddWithValue("@NewRoom", myUser.NewRoom);
                    myCmd.Parameters.AddWithValue("@EditRoom", myUser.EditRoom);
                    myCmd.Parameters.AddWithValue("@DeleteRoom", myUser.DeleteRoom);
                    myCmd.Parameters.AddWithValue("@SayerRoom", myUser.SayerRoom);
                    // ChangeStatusRoom and KholaseFY end the room-related entries.
                    // MandehRialiAnbarByAve follows on the same SQL line.
                    myCmd.Parameters.AddWithValue("@ChangeStatusRoom", myUser.ChangeStatusRoom);
                    myCmd.Parameters.AddWithValue("@KholaseFY", myUser.KholaseFY);

                    myCmd.Parameters.AddWithValue("@MandehRialiAnbarByAve", myUser.MandehRialiAnbarByAve);

                    // The DriverInvoice group spreads across several short lines in both SQL
                    // lists. Line breaks inside the SQL string do not affect position, so only the
                    // comma-separated order matters.
                    myCmd.Parameters.AddWithValue("@DriverInvoice", myUser.DriverInvoice);
                    
                    myCmd.Parameters.AddWithValue("@NewDriverInvoice", myUser.NewDriverInvoice);
                    
                    myCmd.Parameters.AddWithValue("@EditDriverInvoice", myUser.EditDriverInvoice);
                    myCmd.Parameters.AddWithValue("@DeleteDriverInvoice", myUser.DeleteDriverInvoice);
                    myCmd.Parameters.AddWithValue("@PrintDriverInvoice", myUser.PrintDriverInvoice);
                    myCmd.Parameters.AddWithValue("@SayerDriverInvoice", myUser.SayerDriverInvoice);
                    // SayerDriverInvoice and Sayer1DriverInvoice are separate columns, and the
                    // only difference between them is the digit.
                    myCmd.Parameters.AddWithValue("@Sayer1DriverInvoice", myUser.Sayer1DriverInvoice);

                    // ForoshJustNesieh is bound here. Its partner KharidJustNesieh is bound a few
                    // lines later, after the EstelamPrice entries, which matches where it sits in
                    // the SQL lists.
                    myCmd.Parameters.AddWithValue("@ForoshJustNesieh", myUser.ForoshJustNesieh);
                    
                    // ImportPakhshCustomerFromExcelFirstDoreh is bound here, far from the
                    // FirstDoreh block at the top. Its position in the SQL lists, just before
                    // ImportPakhshCustomerFromExcel, is what counts, not its suffix.
                    myCmd.Parameters.AddWithValue("@ImportPakhshCustomerFromExcelFirstDoreh", myUser.ImportPakhshCustomerFromExcelFirstDoreh);
                    myCmd.Parameters.AddWithValue("@ImportPakhshCustomerFromExcel", myUser.ImportPakhshCustomerFromExcel);

                    // EstelamPriceF and EstelamPriceK each have a Customer variant.
                    // VasetehGroupForosh closes this SQL line.
                    myCmd.Parameters.AddWithValue("@EstelamPriceF", myUser.EstelamPriceF);
                    myCmd.Parameters.AddWithValue("@EstelamPriceK", myUser.EstelamPriceK);
                    myCmd.Parameters.AddWithValue("@EstelamPriceFCustomer", myUser.EstelamPriceFCustomer);
                    myCmd.Parameters.AddWithValue("@EstelamPriceKCustomer", myUser.EstelamPriceKCustomer);
                    myCmd.Parameters.AddWithValue("@VasetehGroupForosh", myUser.VasetehGroupForosh);
                    myCmd.Parameters.AddWithValue("@KharidJustNesieh", myUser.KharidJustNesieh);

                    // DontShowPriceInOwnSefaresh follows a line that starts with a comma and a
                    // space in both SQL lists. Whitespace between items is ignored, so the space
                    // has no effect on the mapping.
                    myCmd.Parameters.AddWithValue("@DontShowPriceInOwnSefaresh", myUser.DontShowPriceInOwnSefaresh);
                    
                    myCmd.Parameters.AddWithValue("@DontShowPriceInKharidInvoice", myUser.DontShowPriceInKharidInvoice);

                    // The ProductOrder group includes CustomerProductOrder and OwnProductOrder
                    // between NewProductOrder and EditProductOrder, in the same order in both
                    // lists.
                    myCmd.Parameters.AddWithValue("@ProductOrder", myUser.ProductOrder);
                    myCmd.Parameters.AddWithValue("@NewProductOrder", myUser.NewProductOrder);
                    myCmd.Parameters.AddWithValue("@CustomerProductOrder", myUser.CustomerProductOrder);
                    myCmd.Parameters.AddWithValue("@OwnProductOrder", myUser.OwnProductOrder);
                    myCmd.Parameters.AddWithValue("@EditProductOrder", myUser.EditProductOrder);
                    myCmd.Parameters.AddWithValue("@DeleteProductOrder", myUser.DeleteProductOrder);
                    myCmd.Parameters.AddWithValue("@PrintProductOrder", myUser.PrintProductOrder);
                    
                    // DayForEdittingSanad is bound straight from its property, and its spelling
                    // must match the SQL text exactly. No range check is applied here, so whatever
                    // value the caller set is written unchanged.
                    myCmd.Parameters.AddWithValue("@DayForEdittingSanad", myUser.DayForEdittingSanad);

                    // The chart report entries come next, then the two ChangeMainSubGroup entries
                    // and finally Hidden and UsersKharid. Together these end the SQL line that
                    // begins with DontShowPriceInOwnSefaresh.
                    myCmd.Parameters.AddWithValue("@ChartReports", myUser.ChartReports);
                    myCmd.Parameters.AddWithValue("@MahanehChartReport", myUser.MahanehChartReport);
                    myCmd.Parameters.AddWithValue("@DailyChartReport", myUser.DailyChartReport);
                    myCmd.Parameters.AddWithValue("@HourlyChartReport", myUser.HourlyChartReport);
                    myCmd.Parameters.AddWithValue("@ChangeOneMainSubGroup", myUser.ChangeOneMainSubGroup);
                    myCmd.Parameters.AddWithValue("@ChangeMultiMainSubGroup", myUser.ChangeMultiMainSubGroup);

                    // Hidden is written exactly as supplied. Nothing in this method derives it
                    // from other values.
                    myCmd.Parameters.AddWithValue("@Hidden", myUser.Hidden);
                    myCmd.Parameters.AddWithValue("@UsersKharid", myUser.UsersKharid);
                    myCmd.Parameters.AddWithValue("@InvisiblePricesInTaeedSandogh", myUser.InvisiblePricesInTaeedSandogh);
                    myCmd.Parameters.AddWithValue("@UserForoshGroupBySubGroupId", myUser.UserForoshGroupBySubGroupId);
                    // DontEditOtherAsnad and DontDeleteOtherAsnad are separate columns. Each takes
                    // its own property.
                    myCmd.Parameters.AddWithValue("@DontEditOtherAsnad", myUser.DontEditOtherAsnad);
                    myCmd.Parameters.AddWithValue("@DontDeleteOtherAsnad", myUser.DontDeleteOtherAsnad);
                    myCmd.Parameters.AddWithValue("@MizaneKoleSoodProductGroup", myUser.MizaneKoleSoodProductGroup);
                    myCmd.Parameters.AddWithValue("@VasetehBedehkaran", myUser.VasetehBedehkaran);
                    myCmd.Parameters.AddWithValue("@ForiArshiveS", myUser.ForiArshiveS);
                    myCmd.Parameters.AddWithValue("@AnbarGardani", myUser.AnbarGardani);
                    myCmd.Parameters.AddWithValue("@NewAnbarGardani", myUser.NewAnbarGardani);
                    myCmd.Parameters.AddWithValue("@EditAnbarGardani", myUser.EditAnbarGardani);
                    myCmd.Parameters.AddWithValue("@DeleteAnbarGardani", myUser.DeleteAnbarGardani);
                    myCmd.Parameters.AddWithValue("@TaeedAnbarGardani", myUser.TaeedAnbarGardani);
                    myCmd.Parameters.AddWithValue("@TakhfifKolli", myUser.TakhfifKolli);
                    myCmd.Parameters.AddWithValue("@DontShowPriceInForoshInvoice", myUser.DontShowPriceInForoshInvoice);
                    // LimitPercentTakhfifKolli and LimitPercentTakhfifKolliValue are two columns,
                    // one being the base name plus Value. No limit or range is enforced here; both
                    // values are stored exactly as set on myUser.
                    myCmd.Parameters.AddWithValue("@LimitPercentTakhfifKolli", myUser.LimitPercentTakhfifKolli);
                    myCmd.Parameters.AddWithValue("@LimitPercentTakhfifKolliValue", myUser.LimitPercentTakhfifKolliValue);
                    myCmd.Parameters.AddWithValue("@ForiKamelToNaghes", myUser.ForiKamelToNaghes);
                    myCmd.Parameters.AddWithValue("@ProductSerial", myUser.ProductSerial);
                    myCmd.Parameters.AddWithValue("@ProductSerialNew", myUser.ProductSerialNew);
                    myCmd.Parameters.AddWithValue("@ProductSerialEdit", myUser.ProductSerialEdit);
                    myCmd.Parameters.AddWithValue("@ProductSerialDelete", myUser.ProductSerialDelete);
                    myCmd.Parameters.AddWithValue("@ProductSerialKardex", myUser.ProductSerialKardex);
                    // ForiDefaultAnbarId is bound like every other entry, without any lookup or
                    // validation against another table. Any constraint on it is left to the
                    // database.
                    myCmd.Parameters.AddWithValue("@ForiDefaultAnbarId", myUser.ForiDefaultAnbarId);
                    myCmd.Parameters.AddWithValue("@SeeInvoiceMovaggatOfOtherUsers", myUser.SeeInvoiceMovaggatOfOtherUsers);
                    // The NoAccessToInvoice entries use the letters F, Y, K, X, Z and Q, in that
                    // order. Both SQL lists follow the same order, which differs from the order of
                    // the New…Invoice entries earlier.
                    myCmd.Parameters.AddWithValue("@NoAccessToInvoiceF", myUser.NoAccessToInvoiceF);
                    myCmd.Parameters.AddWithValue("@NoAccessToInvoiceY", myUser.NoAccessToInvoiceY);
                    myCmd.Parameters.AddWithValue("@NoAccessToInvoiceK", myUser.NoAccessToInvoiceK);
                    myCmd.Parameters.AddWithValue("@NoAccessToInvoiceX", myUser.NoAccessToInvoiceX);
                    myCmd.Parameters.AddWithValue("@NoAccessToInvoiceZ", myUser.NoAccessToInvoiceZ);
                    myCmd.Parameters.AddWithValue("@NoAccessToInvoiceQ", myUser.NoAccessToInvoiceQ);
                    myCmd.Parameters.AddWithValue("@CanResendAnbargardaniFromAndroid", myUser.CanResendAnbargardaniFromAndroid);
                    myCmd.Parameters.AddWithValue("@ForiArshiveD", myUser.ForiArshiveD);
                    // LimitPercentTakhfifSatriValue has no matching base column without Value,
                    // unlike LimitPercentTakhfifKolli. It is written unchanged.
                    myCmd.Parameters.AddWithValue("@LimitPercentTakhfifSatriValue", myUser.LimitPercentTakhfifSatriValue);
                    myCmd.Parameters.AddWithValue("@AutomaliCommentForced", myUser.AutomaliCommentForced);

                    // The InvoiceItemHavalehIn group and the Out group below it each hold eight
                    // entries, ending with Attachment and Change…Time. They differ only in the In
                    // or Out part of each name.
                    myCmd.Parameters.AddWithValue("@InvoiceItemHavalehIn", myUser.InvoiceItemHavalehIn);
                    myCmd.Parameters.AddWithValue("@NewInvoiceItemHavalehIn", myUser.NewInvoiceItemHavalehIn);
                    myCmd.Parameters.AddWithValue("@EditInvoiceItemHavalehIn", myUser.EditInvoiceItemHavalehIn);
                    myCmd.Parameters.AddWithValue("@DeleteInvoiceItemHavalehIn", myUser.DeleteInvoiceItemHavalehIn);
                    myCmd.Parameters.AddWithValue("@PrintInvoiceItemHavalehIn", myUser.PrintInvoiceItemHavalehIn);
                    myCmd.Parameters.AddWithValue("@SayerInvoiceItemHavalehIn", myUser.SayerInvoiceItemHavalehIn);
                    myCmd.Parameters.AddWithValue("@AttachmentInvoiceItemHavalehIn", myUser.AttachmentInvoiceItemHavalehIn);
                    myCmd.Parameters.AddWithValue("@ChangeInvoiceItemHavalehInTime", myUser.ChangeInvoiceItemHavalehInTime);

                    // The Out group mirrors the In group line for line. When a line is copied
                    // between the groups, every In must become Out in both the parameter name and
                    // the property name.
                    myCmd.Parameters.AddWithValue("@InvoiceItemHavalehOut", myUser.InvoiceItemHavalehOut);
                    myCmd.Parameters.AddWithValue("@NewInvoiceItemHavalehOut", myUser.NewInvoiceItemHavalehOut);
                    myCmd.Parameters.AddWithValue("@EditInvoiceItemHavalehOut", myUser.EditInvoiceItemHavalehOut);
                    myCmd.Parameters.AddWithValue("@DeleteInvoiceItemHavalehOut", myUser.DeleteInvoiceItemHavalehOut);
                    myCmd.Parameters.AddWithValue("@PrintInvoiceItemHavalehOut", myUser.PrintInvoiceItemHavalehOut);
                    myCmd.Parameters.AddWithValue("@SayerInvoiceItemHavalehOut", myUser.SayerInvoiceItemHavalehOut);
                    myCmd.Parameters.AddWithValue("@AttachmentInvoiceItemHavalehOut", myUser.AttachmentInvoiceItemHavalehOut);
                    myCmd.Parameters.AddWithValue("@ChangeInvoiceItemHavalehOutTime", myUser.ChangeInvoiceItemHavalehOutTime);

                    // InvoiceItemHavalehAmaniListi and PrintInvoiceItemHavalehAmaniListi begin the
                    // last SQL line. DayAfterNowSabteSanad and DayBeforeNowSabteSanad follow them.
                    myCmd.Parameters.AddWithValue("@InvoiceItemHavalehAmaniListi", myUser.InvoiceItemHavalehAmaniListi);
                    myCmd.Parameters.AddWithValue("@PrintInvoiceItemHavalehAmaniListi", myUser.PrintInvoiceItemHavalehAmaniListi);

                    // DayAfterNowSabteSanad and DayBeforeNowSabteSanad differ only in After versus
                    // Before. They are written as supplied, with no check that one is smaller or
                    // larger than the other.
                    myCmd.Parameters.AddWithValue("@DayAfterNowSabteSanad", myUser.DayAfterNowSabteSanad);
                    myCmd.Parameters.AddWithValue("@DayBeforeNowSabteSanad", myUser.DayBeforeNowSabteSanad);
                    myCmd.Parameters.AddWithValue("@ChangeClockOfInvoice", myUser.ChangeClockOfInvoice);
                    myCmd.Parameters.AddWithValue("@RakedCustomer", myUser.RakedCustomer);
                    myCmd.Parameters.AddWithValue("@NoRakedCustomer", myUser.NoRakedCustomer);
                    myCmd.Parameters.AddWithValue("@CustomerAttachment", myUser.CustomerAttachment);
                    // SingleSMS, GroupSMS and SMSFromTXTFile are separate columns, each bound from
                    // its own property.
                    myCmd.Parameters.AddWithValue("@SingleSMS", myUser.SingleSMS);
                    myCmd.Parameters.AddWithValue("@GroupSMS", myUser.GroupSMS);
                    myCmd.Parameters.AddWithValue("@SMSFromTXTFile", myUser.SMSFromTXTFile);
                    myCmd.Parameters.AddWithValue("@CalcMaliatBarAvarezAfzoodeh", myUser.CalcMaliatBarAvarezAfzoodeh);
                    myCmd.Parameters.AddWithValue("@UserForooshGroupedByProductAgeGroupName", myUser.UserForooshGroupedByProductAgeGroupName);
                    myCmd.Parameters.AddWithValue("@LoadInvoiceFromMarkazMoreThanOne", myUser.LoadInvoiceFromMarkazMoreThanOne);
                    // TransferAsnad is the last column and the last value expression, closing both
                    // SQL lists. An entry added after it must go before the closing parenthesis in
                    // both lists and be bound here.
                    myCmd.Parameters.AddWithValue("@TransferAsnad", myUser.TransferAsnad);

                    // Only opening the connection and executing the command are guarded. Errors
                    // raised while building the command or reading myUser escape this method
                    // unchanged.
                    try {
                        // The connection is opened only after every parameter is bound. Failures
                        // such as an unreachable server or bad credentials are therefore caught
                        // below, just like errors from the INSERT itself.
                        myConn.Open();
                        // ExecuteNonQuery returns the number of affected rows, and that count is
                        // discarded. A single INSERT either adds the whole row or none of it, so a
                        // failure leaves no partial row behind.
                        myCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex) {
                        // The exception's message is shown in a modal DevExpress error box with a
                        // fixed caption, and the exception is then dropped. The method returns
                        // normally, so a caller goes on as if the insert had succeeded. Failures
                        // such as a rejected duplicate UserName are visible only to the person who
                        // sees the box.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
