/*
 * Copies one user account, with its full set of per-feature columns, into the Users table of
 * whichever SQL Server database the given connection string points at, and keeps the caller's
 * UserId instead of letting the table number the row. InsertInTarget builds one three-statement
 * batch: it switches identity insertion on, inserts the row, then switches it off. Every VALUES
 * placeholder is bound by name from the like-named property of the UserDATA object, and the
 * password first passes through EncryptionDA.Encrypt. Database errors appear in a DevExpress
 * message box and reach the caller only as a false return.
 */
using System;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public partial class UserDA
    {
        /// <summary>
        /// Returns true when the batch ran without an exception, and false when opening the
        /// connection or executing the batch threw. The work has three phases: build the SQL text,
        /// bind 445 parameters from myUser, then open and execute. Only the last phase is guarded,
        /// so a null myUser, a throwing property getter or a failure inside EncryptionDA.Encrypt
        /// escapes as an exception rather than a false return. connectionString alone picks the
        /// destination, so the same UserDATA can be written to any database whose Users table
        /// accepts this column list.
        /// </summary>
        public bool InsertInTarget(string connectionString, UserDATA myUser)
        {
            // Starts pessimistic, so any path that ends in the catch block returns false. The
            // number of affected rows is never looked at, so true means only that no exception was
            // raised, not that a certain count of rows was written.
            bool result = false;

            // The constructor parses the connection string at once, so a malformed string throws
            // here, outside the try, and propagates to the caller. The connection stays closed
            // until the try block, after all binding is done, so no server connection is held
            // while the long binding list runs. The using block closes and disposes it on every
            // exit: after success, after the catch, and when an exception from the binding phase
            // leaves the method.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // The command starts empty and gets its connection, type and text separately
                // below. Because this using block is nested inside the connection's, the command
                // is disposed before the connection.
                using (SqlCommand command = new SqlCommand())
                {
                    // A still-closed connection may be attached. SqlCommand needs it open only
                    // when ExecuteNonQuery runs, and the try block opens it just before that call.
                    command.Connection = connection;
                    // Text makes SqlClient send CommandText as a batch of T-SQL statements rather
                    // than treat it as a stored procedure name. The three statements in that text
                    // must run together, in one batch and one session, for the identity switch to
                    // cover the insert.
                    command.CommandType = CommandType.Text;
                    // The batch runs three statements in order on one session: IDENTITY_INSERT ON
                    // for dbo.Users, the INSERT, then IDENTITY_INSERT OFF. With the switch off,
                    // SQL Server rejects an insert that supplies an explicit value for an identity
                    // column. With it on, an explicit column list is required, and the INSERT
                    // provides one. Only one table per session may have the switch on at a time,
                    // which is why the batch turns it off again. Columns and placeholders pair by
                    // position: the nth column name receives the nth VALUES placeholder.
                    command.CommandText = "SET IDENTITY_INSERT dbo.Users ON Insert Into Users " +
                        " (UserId,UserName,UserPassword,SuperVisor,IsActive,FewGuest" +
                        ",FirstDoreh" +
                        ",SarfaslHesabDariFirstDoreh ,NewSarfaslHesabDariFirstDoreh,NewColSarfaslHesabDariFirstDoreh,NewMoienSarfaslHesabDariFirstDoreh " +
                        ",NewTafziliSarfaslHesabDariFirstDoreh,EditSarfaslHesabDariFirstDoreh,DeleteSarfaslHesabDariFirstDoreh " +
                        ",PrintSarfaslHesabDariFirstDoreh,CustomerFirstDoreh,NewCustomerFirstDoreh " +
                        ",EditCustomerFirstDoreh " +
                        ",DeleteCustomerFirstDoreh,PrintCustomerFirstDoreh,SayerCustomerFirstDoreh " +
                        ",MoienCustomerFirstDoreh,ProductFirstDoreh,NewProductFirstDoreh,NewProduct1FirstDoreh,NewProduct2FirstDoreh " +
                        ",EditProductFirstDoreh,DeleteProductFirstDoreh,PrintProductFirstDoreh,SayerProductFirstDoreh,OtherAnbarProductFirstDoreh " +
                        ",PrintBarcodeProductFirstDoreh,BankAccountFirstDoreh,BankAccount1FirstDoreh,NewBankAccountFirstDoreh,EditBankAccountFirstDoreh " +
                        ",DeleteBankAccountFirstDoreh,MojodiBankSandoghFirstDoreh,OldYearCheckInFirstDoreh,NewOldYearCheckInFirstDoreh " +
                        ",EditOldYearCheckInFirstDoreh,DeleteOldYearCheckInFirstDoreh,PrintOldYearCheckInFirstDoreh,OldYearCheckOutFirstDoreh " +
                        ",NewOldYearCheckOutFirstDoreh,EditOldYearCheckOutFirstDoreh,DeleteOldYearCheckOutFirstDoreh,PrintOldYearCheckOutFirstDoreh " +
                        ",AdjustmentFirstDoreh,NewAdjustmentFirstDoreh,EditAdjustmentFirstDoreh,DeleteAdjustmentFirstDoreh,KitchenFirstDoreh " +
                        ",NewKitchenFirstDoreh,EditKitchenFirstDoreh,DeleteKitchenFirstDoreh,SoftwareSettingFirstDoreh,EndDorehFirstDoreh " +
                        ",ExitSoftwareFirstDoreh" +
                        ",Parvandeh,Customer,NewCustomer,EditCustomer,DeleteCustomer,PrintCustomer,SayerCustomer " +
                        ",MoienCustomer,EditFirstDorehCustomer,BankAccount,NewBankAccount,EditBankAccount,DeleteBankAccount,SayerBankAccount " +
                        ",RizAmalkardeBank,Adjustment,NewAdjustment,EditAdjustment,DeleteAdjustment,Kitchen,NewKitchen,EditKitchen,DeleteKitchen " +
                        ",Location,NewLocation,EditLocation,DeleteLocation,Messages,NewMessages,EditMessages,DeleteMessages,GetBackup,ExitSoftware" +
                        ",Product,Product1,NewProduct,NewProduct1 " +
                        ",NewProduct2,EditProduct,DeleteProduct,PrintProduct,SayerProduct,OtherAnbar,EditFirstDorehProduct,ShowProductKardex " +
                        ",PrintBarcode,UpdateDibal " +
                        ",Invoice" +
                        ",FKXYZInvoice,NewInvoice,NewFInvoice,NewKInvoice,NewYInvoice,NewXInvoice,NewZInvoice,NewQInvoice,NewRInvoice " +
                        ",EditInvoice,EditNameInvoice,EditKolliInvoice,PrintOneInvoice,PrintResidInvoice,PrintSanadInvoice,DeleteInvoice,PrintInvoice " +
                        ",SayerInvoice,SotooniInvoice,AshkhasInvoice,TasviyehInvoices,TasviyehOneInvoice,UndoTasviyehOneInvoice,ABPInvoice,ABPSodoor " +
                        ",AInvoice,BInvoice,PInvoice,ABTasviyeh,ATasviyeh,BTasviyeh,UndoOdat,ABUndoOdat" +
                        ",ForiInvoice,NewForiInvoice,EditForiInvoice " +
                        ",DeleteForiInvoice,PrintSettingForiInvoice,CustomerPrintSettingForiInvoice,CustomerPrintSettingRasmiForiInvoice,SayerForiInvoice,DelMovaghatForiInvoice,SaveForiInvoiceFromUser,TaeedForiInvoiceFromModir " +
                        ",Tolid,Tolid1,NewTolid,NewTolid1,NewTolidFromFormula,EditTolid,DeleteTolid,PrintTolid,TolidFormula,NewTolidFormula,EditTolidFormula " +
                        ",DeleteTolidFormula,PrintTolidFormula,Restoran" +
                        ",RestoranInvoice,RestForiInvoice,NewRestForiInvoice,EditRestForiInvoice,DeleteRestForiInvoice " +
                        ",PrintSettingRestForiInvoice,CustomerPrintSettingRestForiInvoice,CustomerPrintSettingRestRasmiForiInvoice,KitchenPrintSettingRestForiInvoice,SayerRestForiInvoice,DelMovaghatRestForiInvoice " +
                        ",SaveRestForiInvoiceFromUser,TaeedRestForiInvoiceFromModir,RestoranSefareshi,RestInvoiceComment" +
                        ",Havaleh,NewHavaleh,EditHavaleh,DeleteHavaleh,PrintHavaleh,MHazinehHavaleh,NewMHazinehHavaleh,NewInMHazinehHavaleh,NewOutMHazinehHavaleh,EditMHazinehHavaleh,DeleteMHazinehHavaleh,PrintMHazinehHavaleh" +
                        ",Mali,SarfaslHesabdari,NewSarfaslHesabdari,NewColSarfaslHesabdari " +
                        ",NewMoienSarfaslHesabdari,NewTafziliSarfaslHesabdari,EditSarfaslHesabdari,DeleteSarfaslHesabdari,PrintSarfaslHesabdari " +
                        ",Asnad,NewAsnad,AutoSanad,ManualSanad,EditAsnad,DeleteAsnad,PrintAsnad,SayerAsnad,EditDateFirstSanad,ConvertMovaghatBeDaem " +
                        ",ConvertDaemBeMovaghat,OmorMali" +
                        ",SodorSanad,Checkes,VosoolCheckes,AmaniCheck,NewAmaniCheck,AmaniCheckIn,AmaniCheckOut,EditAmaniCheck " +
                        ",DeleteAmaniCheck,PrintAmaniCheck,Aghsat,NewAghsat,DeleteAghsat,PrintAghsat,PrintAghsatJozee,PrintAghsatKolli,PrintAghsatNoteBook " +
                        ",SayerAghsat,VosoolGhestNoSabt,VosoolGhestWithSabt,DeleteGhest,UndoVosoolGhest,ModirSetting,SoftwareSetting,InvoicePrintSetting, RestoranPrintSetting " +
                        ",FishPrinterSetting,SMSSetting,Reports,CommonReports,AmariReports,MororeHesabha,Hesabdari,Rooznameh,ColMoienTafzili,MoienSandogh,KholaseVazeiyat,MizaneKoleSood " +
                        ",AzmayeshiTaraz,TarazNameh,CheckReport,CheckInAndKharji,CheckOut,ProductReport,MoienProducts,AmaniOutKardex,AmaniInKardex " +
                        ",MandehAmaniOut,MandehAmaniIn,UsersForosh,EditFirstDoreh,AddCheckOut,AddCheckIn,EditSandoghAndBank,myHelp,HelpUseOfSoftware,ShenasnamehSoftware " +
                        ",BankToBank,SandoghToBank,BankToSandogh,GetFromCustomer,PayToCustomer,HavaleCustomer,PayTo,GetFrom,Bardasht,Sarmayehgozari,ErsalHavaleh " +
                        ",KarmozdBank,NotAveKharid,SelectSandogh,SandoghSarfaslCode,EditSahmeVasetehInForm,EditSahmeVasetehInInvoice,EditPriceInFori,RePrintInFori,DelFori,CanDiscountFori,CanChargeFori " +
                        ",EditPriceInFK,NotSaleChangeInProductForm,CanDiscount,CanCharge,CustomerStatus,UserStatus,BankAccountStatus,ProductStatus,CustomerMandehInInvoice " +
                        ",UserMiani,MovaghatSpeedInvoice,MHazineh,NewMHazineh,EditMHazineh,DeleteMHazineh,PrintMHazineh,SayerMHazineh,MavadReportMHazineh,KolliReportMHazineh,NoLessInEdit,NoDelInEdit,RaasCheck,Sabtevaghaye,ViewExist,ViewPhiKharid,ChangeRowDiscount,TasviehPeik" +
                        ",CustomerRFID,CustomerRFIDNew,CustomerRFIDEdit,CustomerRFIDDelete" +
                        ",CheckNumbers,NewCheckNumbers,EditCheckNumbers,DeleteCheckNumbers,ChangeRoomPrice ,ProductEditListMenu,Lottery,AllowToUserForm " +
                        ",PazireshHotel,NewPazireshHotel,EditPazireshHotel,DeletePazireshHotel,SayerPazireshHotel,TasviyehRoom,ListeAmaken " +
                        ",RoomHotel,NewRoom,EditRoom,DeleteRoom,SayerRoom,ChangeStatusRoom" +
                        ",KholaseFY,MandehRialiAnbarByAve " +
                        ",DriverInvoice " +
                        ",NewDriverInvoice " +
                        ",EditDriverInvoice,DeleteDriverInvoice,PrintDriverInvoice,SayerDriverInvoice,Sayer1DriverInvoice " +
                        ",ForoshJustNesieh" +
                        ",ImportPakhshCustomerFromExcelFirstDoreh,ImportPakhshCustomerFromExcel" +
                        ",EstelamPriceF,EstelamPriceK,EstelamPriceFCustomer,EstelamPriceKCustomer" +
                        ",VasetehGroupForosh " +
                        ",KharidJustNesieh, DontShowPriceInOwnSefaresh,DontShowPriceInKharidInvoice " +
                        ",ProductOrder,NewProductOrder,CustomerProductOrder,OwnProductOrder,EditProductOrder,DeleteProductOrder,PrintProductOrder,DayForEdittingSanad " +
                        ",ChartReports,MahanehChartReport,DailyChartReport,HourlyChartReport " +
                        ",ChangeOneMainSubGroup,ChangeMultiMainSubGroup,Hidden,UsersKharid " +
                        ",InvisiblePricesInTaeedSandogh,UserForoshGroupBySubGroupId,DontEditOtherAsnad,DontDeleteOtherAsnad,MizaneKoleSoodProductGroup,VasetehBedehkaran" +
                        ",ForiArshiveS,AnbarGardani,NewAnbarGardani,EditAnbarGardani,DeleteAnbarGardani,TaeedAnbarGardani,TakhfifKolli,DontShowPriceInForoshInvoice,LimitPercentTakhfifKolli" +
                            ",LimitPercentTakhfifKolliValue,ForiKamelToNaghes,ProductSerial,ProductSerialNew,ProductSerialEdit,ProductSerialDelete,ProductSerialKardex,ForiDefaultAnbarId" +
                            ",SeeInvoiceMovaggatOfOtherUsers ,NoAccessToInvoiceF,NoAccessToInvoiceY,NoAccessToInvoiceK,NoAccessToInvoiceX,NoAccessToInvoiceZ" +
                        ",NoAccessToInvoiceQ,CanResendAnbargardaniFromAndroid,ForiArshiveD,LimitPercentTakhfifSatriValue,AutomaliCommentForced " +
                        ",InvoiceItemHavalehIn,NewInvoiceItemHavalehIn,EditInvoiceItemHavalehIn,DeleteInvoiceItemHavalehIn,PrintInvoiceItemHavalehIn,SayerInvoiceItemHavalehIn,AttachmentInvoiceItemHavalehIn,ChangeInvoiceItemHavalehInTime " +
                        ",InvoiceItemHavalehOut,NewInvoiceItemHavalehOut,EditInvoiceItemHavalehOut,DeleteInvoiceItemHavalehOut,PrintInvoiceItemHavalehOut,SayerInvoiceItemHavalehOut,AttachmentInvoiceItemHavalehOut,ChangeInvoiceItemHavalehOutTime,InvoiceItemHavalehAmaniListi,PrintInvoiceItemHavalehAmaniListi" +
                        ",DayAfterNowSabteSanad,DayBeforeNowSabteSanad,ChangeClockOfInvoice" +
                        ",RakedCustomer,NoRakedCustomer,CustomerAttachment" +
                        ",SingleSMS,GroupSMS,SMSFromTXTFile" +
                        ",CalcMaliatBarAvarezAfzoodeh" +
                        ",UserForooshGroupedByProductAgeGroupName" +
                        ",LoadInvoiceFromMarkazMoreThanOne" +
                        ",TransferAsnad" +
                        ") values " +
                        " (@UserId,@UserName,@UserPassword,@SuperVisor,@IsActive,@FewGuest" +
                        ",@FirstDoreh" +
                        ",@SarfaslHesabDariFirstDoreh ,@NewSarfaslHesabDariFirstDoreh,@NewColSarfaslHesabDariFirstDoreh,@NewMoienSarfaslHesabDariFirstDoreh " +
                        ",@NewTafziliSarfaslHesabDariFirstDoreh,@EditSarfaslHesabDariFirstDoreh,@DeleteSarfaslHesabDariFirstDoreh " +
                        ",@PrintSarfaslHesabDariFirstDoreh,@CustomerFirstDoreh,@NewCustomerFirstDoreh " +
                        ",@EditCustomerFirstDoreh " +
                        ",@DeleteCustomerFirstDoreh,@PrintCustomerFirstDoreh,@SayerCustomerFirstDoreh " +
                        ",@MoienCustomerFirstDoreh,@ProductFirstDoreh,@NewProductFirstDoreh,@NewProduct1FirstDoreh,@NewProduct2FirstDoreh " +
                        ",@EditProductFirstDoreh,@DeleteProductFirstDoreh,@PrintProductFirstDoreh,@SayerProductFirstDoreh,@OtherAnbarProductFirstDoreh " +
                        ",@PrintBarcodeProductFirstDoreh,@BankAccountFirstDoreh,@BankAccount1FirstDoreh,@NewBankAccountFirstDoreh,@EditBankAccountFirstDoreh " +
                        ",@DeleteBankAccountFirstDoreh,@MojodiBankSandoghFirstDoreh,@OldYearCheckInFirstDoreh,@NewOldYearCheckInFirstDoreh " +
                        ",@EditOldYearCheckInFirstDoreh,@DeleteOldYearCheckInFirstDoreh,@PrintOldYearCheckInFirstDoreh,@OldYearCheckOutFirstDoreh " +
                        ",@NewOldYearCheckOutFirstDoreh,@EditOldYearCheckOutFirstDoreh,@DeleteOldYearCheckOutFirstDoreh,@PrintOldYearCheckOutFirstDoreh " +
                        ",@AdjustmentFirstDoreh,@NewAdjustmentFirstDoreh,@EditAdjustmentFirstDoreh,@DeleteAdjustmentFirstDoreh,@KitchenFirstDoreh " +
                        ",@NewKitchenFirstDoreh,@EditKitchenFirstDoreh,@DeleteKitchenFirstDoreh,@SoftwareSettingFirstDoreh,@EndDorehFirstDoreh " +
                        ",@ExitSoftwareFirstDoreh" +
                        ",@Parvandeh,@Customer,@NewCustomer,@EditCustomer,@DeleteCustomer,@PrintCustomer,@SayerCustomer " +
                        ",@MoienCustomer,@EditFirstDorehCustomer,@BankAccount,@NewBankAccount,@EditBankAccount,@DeleteBankAccount,@SayerBankAccount " +
                        ",@RizAmalkardeBank,@Adjustment,@NewAdjustment,@EditAdjustment,@DeleteAdjustment,@Kitchen,@NewKitchen,@EditKitchen,@DeleteKitchen " +
                        ",@Location,@NewLocation,@EditLocation,@DeleteLocation,@Messages,@NewMessages,@EditMessages,@DeleteMessages,@GetBackup,@ExitSoftware" +
                        ",@Product,@Product1,@NewProduct,@NewProduct1 " +
                        ",@NewProduct2,@EditProduct,@DeleteProduct,@PrintProduct,@SayerProduct,@OtherAnbar,@EditFirstDorehProduct,@ShowProductKardex " +
                        ",@PrintBarcode,@UpdateDibal " +
                        ",@Invoice" +
                        ",@FKXYZInvoice,@NewInvoice,@NewFInvoice,@NewKInvoice,@NewYInvoice,@NewXInvoice,@NewZInvoice,@NewQInvoice,@NewRInvoice " +
                        ",@EditInvoice,@EditNameInvoice,@EditKolliInvoice,@PrintOneInvoice,@PrintResidInvoice,@PrintSanadInvoice,@DeleteInvoice,@PrintInvoice " +
                        ",@SayerInvoice,@SotooniInvoice,@AshkhasInvoice,@TasviyehInvoices,@TasviyehOneInvoice,@UndoTasviyehOneInvoice,@ABPInvoice,@ABPSodoor " +
                        ",@AInvoice,@BInvoice,@PInvoice,@ABTasviyeh,@ATasviyeh,@BTasviyeh,@UndoOdat,@ABUndoOdat" +
                        ",@ForiInvoice,@NewForiInvoice,@EditForiInvoice " +
                        ",@DeleteForiInvoice,@PrintSettingForiInvoice,@CustomerPrintSettingForiInvoice,@CustomerPrintSettingRasmiForiInvoice,@SayerForiInvoice,@DelMovaghatForiInvoice,@SaveForiInvoiceFromUser,@TaeedForiInvoiceFromModir " +
                        ",@Tolid,@Tolid1,@NewTolid,@NewTolid1,@NewTolidFromFormula,@EditTolid,@DeleteTolid,@PrintTolid,@TolidFormula,@NewTolidFormula,@EditTolidFormula " +
                        ",@DeleteTolidFormula,@PrintTolidFormula,@Restoran" +
                        ",@RestoranInvoice,@RestForiInvoice,@NewRestForiInvoice,@EditRestForiInvoice,@DeleteRestForiInvoice " +
                        ",@PrintSettingRestForiInvoice,@CustomerPrintSettingRestForiInvoice,@CustomerPrintSettingRestRasmiForiInvoice,@KitchenPrintSettingRestForiInvoice,@SayerRestForiInvoice,@DelMovaghatRestForiInvoice " +
                        ",@SaveRestForiInvoiceFromUser,@TaeedRestForiInvoiceFromModir,@RestoranSefareshi,@RestInvoiceComment,@Havaleh,@NewHavaleh,@EditHavaleh,@DeleteHavaleh,@PrintHavaleh,@MHazinehHavaleh,@NewMHazinehHavaleh,@NewInMHazinehHavaleh,@NewOutMHazinehHavaleh,@EditMHazinehHavaleh,@DeleteMHazinehHavaleh,@PrintMHazinehHavaleh" +
                        ",@Mali,@SarfaslHesabdari,@NewSarfaslHesabdari,@NewColSarfaslHesabdari " +
                        ",@NewMoienSarfaslHesabdari,@NewTafziliSarfaslHesabdari,@EditSarfaslHesabdari,@DeleteSarfaslHesabdari,@PrintSarfaslHesabdari " +
                        ",@Asnad,@NewAsnad,@AutoSanad,@ManualSanad,@EditAsnad,@DeleteAsnad,@PrintAsnad,@SayerAsnad,@EditDateFirstSanad,@ConvertMovaghatBeDaem " +
                        ",@ConvertDaemBeMovaghat,@OmorMali" +
                        ",@SodorSanad,@Checkes,@VosoolCheckes,@AmaniCheck,@NewAmaniCheck,@AmaniCheckIn,@AmaniCheckOut,@EditAmaniCheck " +
                        ",@DeleteAmaniCheck,@PrintAmaniCheck,@Aghsat,@NewAghsat,@DeleteAghsat,@PrintAghsat,@PrintAghsatJozee,@PrintAghsatKolli,@PrintAghsatNoteBook " +
                        ",@SayerAghsat,@VosoolGhestNoSabt,@VosoolGhestWithSabt,@DeleteGhest,@UndoVosoolGhest,@ModirSetting,@SoftwareSetting,@InvoicePrintSetting, @RestoranPrintSetting " +
                        ",@FishPrinterSetting,@SMSSetting,@Reports,@CommonReports,@AmariReports,@MororeHesabha,@Hesabdari,@Rooznameh,@ColMoienTafzili,@MoienSandogh,@KholaseVazeiyat,@MizaneKoleSood " +
                        ",@AzmayeshiTaraz,@TarazNameh,@CheckReport,@CheckInAndKharji,@CheckOut,@ProductReport,@MoienProducts,@AmaniOutKardex,@AmaniInKardex " +
                        ",@MandehAmaniOut,@MandehAmaniIn,@UsersForosh,@EditFirstDoreh,@AddCheckOut,@AddCheckIn,@EditSandoghAndBank,@myHelp,@HelpUseOfSoftware,@ShenasnamehSoftware " +
                        ",@BankToBank,@SandoghToBank,@BankToSandogh,@GetFromCustomer,@PayToCustomer,@HavaleCustomer,@PayTo,@GetFrom,@Bardasht,@Sarmayehgozari,@ErsalHavaleh " +
                        ",@KarmozdBank,@NotAveKharid,@SelectSandogh,@SandoghSarfaslCode,@EditSahmeVasetehInForm,@EditSahmeVasetehInInvoice,@EditPriceInFori,@RePrintInFori,@DelFori,@CanDiscountFori,@CanChargeFori " +
                        ",@EditPriceInFK,@NotSaleChangeInProductForm,@CanDiscount,@CanCharge,@CustomerStatus,@UserStatus,@BankAccountStatus,@ProductStatus,@CustomerMandehInInvoice " +
                        ",@UserMiani,@MovaghatSpeedInvoice,@MHazineh,@NewMHazineh,@EditMHazineh,@DeleteMHazineh,@PrintMHazineh,@SayerMHazineh,@MavadReportMHazineh,@KolliReportMHazineh,@NoLessInEdit,@NoDelInEdit,@RaasCheck,@Sabtevaghaye,@ViewExist,@ViewPhiKharid,@ChangeRowDiscount,@TasviehPeik" +
                        ",@CustomerRFID,@CustomerRFIDNew,@CustomerRFIDEdit,@CustomerRFIDDelete" +
                        ",@CheckNumbers,@NewCheckNumbers,@EditCheckNumbers,@DeleteCheckNumbers,@ChangeRoomPrice ,@ProductEditListMenu,@Lottery,@AllowToUserForm " +
                        ",@PazireshHotel,@NewPazireshHotel,@EditPazireshHotel,@DeletePazireshHotel,@SayerPazireshHotel,@TasviyehRoom,@ListeAmaken " +
                        ",@RoomHotel,@NewRoom,@EditRoom,@DeleteRoom,@SayerRoom,@ChangeStatusRoom" +
                        ",@KholaseFY,@MandehRialiAnbarByAve " +
                        ",@DriverInvoice " +
                        ",@NewDriverInvoice " +
                        ",@EditDriverInvoice,@DeleteDriverInvoice,@PrintDriverInvoice,@SayerDriverInvoice,@Sayer1DriverInvoice " +
                        ",@ForoshJustNesieh " +
                        ",@ImportPakhshCustomerFromExcelFirstDoreh,@ImportPakhshCustomerFromExcel" +
                        ",@EstelamPriceF,@EstelamPriceK,@EstelamPriceFCustomer,@EstelamPriceKCustomer" +
                        ",@VasetehGroupForosh " +
                        ",@KharidJustNesieh, @DontShowPriceInOwnSefaresh,@DontShowPriceInKharidInvoice " +
                        ",@ProductOrder,@NewProductOrder,@CustomerProductOrder,@OwnProductOrder,@EditProductOrder,@DeleteProductOrder,@PrintProductOrder,@DayForEdittingSanad " +
                        ",@ChartReports,@MahanehChartReport,@DailyChartReport,@HourlyChartReport " +
                        ",@ChangeOneMainSubGroup,@ChangeMultiMainSubGroup,@Hidden,@UsersKharid " +
                        ",@InvisiblePricesInTaeedSandogh,@UserForoshGroupBySubGroupId,@DontEditOtherAsnad,@DontDeleteOtherAsnad,@MizaneKoleSoodProductGroup,@VasetehBedehkaran" +
                        ",@ForiArshiveS,@AnbarGardani,@NewAnbarGardani,@EditAnbarGardani,@DeleteAnbarGardani,@TaeedAnbarGardani,@TakhfifKolli,@DontShowPriceInForoshInvoice,@LimitPercentTakhfifKolli" +
                            ",@LimitPercentTakhfifKolliValue,@ForiKamelToNaghes,@ProductSerial,@ProductSerialNew,@ProductSerialEdit,@ProductSerialDelete,@ProductSerialKardex,@ForiDefaultAnbarId" +
                            ",@SeeInvoiceMovaggatOfOtherUsers ,@NoAccessToInvoiceF,@NoAccessToInvoiceY,@NoAccessToInvoiceK,@NoAccessToInvoiceX,@NoAccessToInvoiceZ" +
                        ",@NoAccessToInvoiceQ,@CanResendAnbargardaniFromAndroid,@ForiArshiveD,@LimitPercentTakhfifSatriValue,@AutomaliCommentForced " +
                        ",@InvoiceItemHavalehIn,@NewInvoiceItemHavalehIn,@EditInvoiceItemHavalehIn,@DeleteInvoiceItemHavalehIn,@PrintInvoiceItemHavalehIn,@SayerInvoiceItemHavalehIn,@AttachmentInvoiceItemHavalehIn,@ChangeInvoiceItemHavalehInTime " +
                        ",@InvoiceItemHavalehOut,@NewInvoiceItemHavalehOut,@EditInvoiceItemHavalehOut,@DeleteInvoiceItemHavalehOut,@PrintInvoiceItemHavalehOut,@SayerInvoiceItemHavalehOut,@AttachmentInvoiceItemHavalehOut,@ChangeInvoiceItemHavalehOutTime,@InvoiceItemHavalehAmaniListi,@PrintInvoiceItemHavalehAmaniListi" +
                        ",@DayAfterNowSabteSanad,@DayBeforeNowSabteSanad,@ChangeClockOfInvoice" +
                        ",@RakedCustomer,@NoRakedCustomer,@CustomerAttachment" +
                        ",@SingleSMS,@GroupSMS,@SMSFromTXTFile" +
                        ",@CalcMaliatBarAvarezAfzoodeh" +
                        ",@UserForooshGroupedByProductAgeGroupName" +
                        ",@LoadInvoiceFromMarkazMoreThanOne" +
                        ",@TransferAsnad" +
                        ") " +
                        " SET IDENTITY_INSERT dbo.Users OFF ";

                    // The collection is empty already, since the command was only just created.
                    // Every placeholder written in the SQL text still needs exactly one
                    // AddWithValue below. An unbound placeholder makes SQL Server report an
                    // undeclared scalar variable, and the catch then turns that error into a
                    // message box and a false return.
                    command.Parameters.Clear();



                    // UserId is written explicitly, which the IDENTITY_INSERT switch in the batch
                    // makes possible, so the row gets the same id value myUser carries. For
                    // example, a myUser.UserId of 12 produces a row with UserId 12. If 12 is above
                    // the table's current identity value, SQL Server raises that value to 12, and
                    // rows later inserted without an explicit id are numbered after it. If the
                    // table rejects the value, for example through a unique key, the server error
                    // ends up in the catch below.
                    command.Parameters.AddWithValue("@UserId", myUser.UserId);
                    // AddWithValue infers each parameter's SQL type from the runtime type of the
                    // value. A property that yields null is not turned into DBNull, and SqlClient
                    // then treats the parameter as not supplied. The server raises an error, and
                    // the method shows the message box and returns false. This holds for every
                    // binding in the list, not just this one.
                    command.Parameters.AddWithValue("@UserName", myUser.UserName);
                    // EncryptionDA.Encrypt transforms the password with the fixed key literal
                    // before binding, so the column receives only the encrypted form. The caller
                    // must pass the value as it stands before encryption, because a value that is
                    // already encrypted would be encrypted a second time. Encrypt runs during
                    // binding, outside the try block, so any exception it throws leaves this
                    // method instead of producing a false return.
                    command.Parameters.AddWithValue("@UserPassword", EncryptionDA.Encrypt(myUser.UserPassword, "ENCRYPTION_KEY_PLACEHOLDER"));
                    // Supervisor, IsActive and FewGuest are copied exactly as they stand on
                    // myUser, with no defaulting or validation. Whatever the source object holds
                    // for these three columns is what the destination row receives.
                    command.Parameters.AddWithValue("@Supervisor", myUser.SuperVisor);
                    command.Parameters.AddWithValue("@IsActive", myUser.IsActive);
                    command.Parameters.AddWithValue("@FewGuest", myUser.FewGuest);
                    // FirstDoreh opens a block of 53 bindings that ends with
                    // ExitSoftwareFirstDoreh. The block mirrors, in the same order, the first
                    // block after FewGuest in the column list. Binding goes by name, so keeping
                    // this order is not required, but it lets a maintainer check this list side by
                    // side against the SQL text when a column is added or removed.
                    command.Parameters.AddWithValue("@FirstDoreh", myUser.FirstDoreh);
                    // In this block the placeholder names spell SarfaslHesabDari with a capital D,
                    // while the UserDATA properties they read spell it SarfaslHesabdari. Each name
                    // string follows the SQL text and each property follows the class, so each
                    // side keeps its own spelling. The same split runs through the seven New,
                    // NewCol, NewMoien, NewTafzili, Edit, Delete and Print variants that follow.
                    command.Parameters.AddWithValue("@SarfaslHesabDariFirstDoreh", myUser.SarfaslHesabdariFirstDoreh);
                    command.Parameters.AddWithValue("@NewSarfaslHesabDariFirstDoreh", myUser.NewSarfaslHesabdariFirstDoreh);
                    command.Parameters.AddWithValue("@NewColSarfaslHesabDariFirstDoreh", myUser.NewColSarfaslHesabdariFirstDoreh);
                    command.Parameters.AddWithValue("@NewMoienSarfaslHesabDariFirstDoreh", myUser.NewMoienSarfaslHesabdariFirstDoreh);
                    command.Parameters.AddWithValue("@NewTafziliSarfaslHesabDariFirstDoreh", myUser.NewTafziliSarfaslHesabdariFirstDoreh);
                    command.Parameters.AddWithValue("@EditSarfaslHesabDariFirstDoreh", myUser.EditSarfaslHesabdariFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteSarfaslHesabDariFirstDoreh", myUser.DeleteSarfaslHesabdariFirstDoreh);
                    command.Parameters.AddWithValue("@PrintSarfaslHesabDariFirstDoreh", myUser.PrintSarfaslHesabdariFirstDoreh);
                    // Seven bindings follow, CustomerFirstDoreh through MoienCustomerFirstDoreh,
                    // and here placeholder and property names agree exactly. A typo in a property
                    // name fails at compile time. A typo in a placeholder string compiles fine and
                    // fails only when the batch runs, as an unbound placeholder.
                    command.Parameters.AddWithValue("@CustomerFirstDoreh", myUser.CustomerFirstDoreh);
                    command.Parameters.AddWithValue("@NewCustomerFirstDoreh", myUser.NewCustomerFirstDoreh);
                    command.Parameters.AddWithValue("@EditCustomerFirstDoreh", myUser.EditCustomerFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteCustomerFirstDoreh", myUser.DeleteCustomerFirstDoreh);
                    command.Parameters.AddWithValue("@PrintCustomerFirstDoreh", myUser.PrintCustomerFirstDoreh);
                    command.Parameters.AddWithValue("@SayerCustomerFirstDoreh", myUser.SayerCustomerFirstDoreh);
                    command.Parameters.AddWithValue("@MoienCustomerFirstDoreh", myUser.MoienCustomerFirstDoreh);
                    // Ten Product bindings run through PrintBarcodeProductFirstDoreh.
                    // NewProduct1FirstDoreh and NewProduct2FirstDoreh are columns and properties
                    // in their own right, not aliases of NewProductFirstDoreh. Each needs its own
                    // column name, its own placeholder and its own binding, and dropping any one
                    // of the three breaks the insert.
                    command.Parameters.AddWithValue("@ProductFirstDoreh", myUser.ProductFirstDoreh);
                    command.Parameters.AddWithValue("@NewProductFirstDoreh", myUser.NewProductFirstDoreh);
                    command.Parameters.AddWithValue("@NewProduct1FirstDoreh", myUser.NewProduct1FirstDoreh);
                    command.Parameters.AddWithValue("@NewProduct2FirstDoreh", myUser.NewProduct2FirstDoreh);
                    command.Parameters.AddWithValue("@EditProductFirstDoreh", myUser.EditProductFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteProductFirstDoreh", myUser.DeleteProductFirstDoreh);
                    command.Parameters.AddWithValue("@PrintProductFirstDoreh", myUser.PrintProductFirstDoreh);
                    command.Parameters.AddWithValue("@SayerProductFirstDoreh", myUser.SayerProductFirstDoreh);
                    command.Parameters.AddWithValue("@OtherAnbarProductFirstDoreh", myUser.OtherAnbarProductFirstDoreh);
                    command.Parameters.AddWithValue("@PrintBarcodeProductFirstDoreh", myUser.PrintBarcodeProductFirstDoreh);
                    // Six bindings run from BankAccountFirstDoreh to MojodiBankSandoghFirstDoreh.
                    // If one were dropped from this list alone, the VALUES text would still name
                    // it and the server would refuse the whole batch. The insert is
                    // all-or-nothing, so none of the other 444 values would be written either.
                    command.Parameters.AddWithValue("@BankAccountFirstDoreh", myUser.BankAccountFirstDoreh);
                    command.Parameters.AddWithValue("@BankAccount1FirstDoreh", myUser.BankAccount1FirstDoreh);
                    command.Parameters.AddWithValue("@NewBankAccountFirstDoreh", myUser.NewBankAccountFirstDoreh);
                    command.Parameters.AddWithValue("@EditBankAccountFirstDoreh", myUser.EditBankAccountFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteBankAccountFirstDoreh", myUser.DeleteBankAccountFirstDoreh);
                    command.Parameters.AddWithValue("@MojodiBankSandoghFirstDoreh", myUser.MojodiBankSandoghFirstDoreh);
                    // OldYearCheckIn and OldYearCheckOut each get five bindings: the base column
                    // plus New, Edit, Delete and Print. That makes ten in total, ending at
                    // PrintOldYearCheckOutFirstDoreh.
                    command.Parameters.AddWithValue("@OldYearCheckInFirstDoreh", myUser.OldYearCheckInFirstDoreh);
                    command.Parameters.AddWithValue("@NewOldYearCheckInFirstDoreh", myUser.NewOldYearCheckInFirstDoreh);
                    command.Parameters.AddWithValue("@EditOldYearCheckInFirstDoreh", myUser.EditOldYearCheckInFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteOldYearCheckInFirstDoreh", myUser.DeleteOldYearCheckInFirstDoreh);
                    command.Parameters.AddWithValue("@PrintOldYearCheckInFirstDoreh", myUser.PrintOldYearCheckInFirstDoreh);
                    command.Parameters.AddWithValue("@OldYearCheckOutFirstDoreh", myUser.OldYearCheckOutFirstDoreh);
                    command.Parameters.AddWithValue("@NewOldYearCheckOutFirstDoreh", myUser.NewOldYearCheckOutFirstDoreh);
                    command.Parameters.AddWithValue("@EditOldYearCheckOutFirstDoreh", myUser.EditOldYearCheckOutFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteOldYearCheckOutFirstDoreh", myUser.DeleteOldYearCheckOutFirstDoreh);
                    command.Parameters.AddWithValue("@PrintOldYearCheckOutFirstDoreh", myUser.PrintOldYearCheckOutFirstDoreh);
                    // The Adjustment and Kitchen FirstDoreh blocks take four bindings each (base,
                    // New, Edit, Delete) and have no Print variant. The column list names them the
                    // same way, so the two lists stay aligned.
                    command.Parameters.AddWithValue("@AdjustmentFirstDoreh", myUser.AdjustmentFirstDoreh);
                    command.Parameters.AddWithValue("@NewAdjustmentFirstDoreh", myUser.NewAdjustmentFirstDoreh);
                    command.Parameters.AddWithValue("@EditAdjustmentFirstDoreh", myUser.EditAdjustmentFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteAdjustmentFirstDoreh", myUser.DeleteAdjustmentFirstDoreh);
                    command.Parameters.AddWithValue("@KitchenFirstDoreh", myUser.KitchenFirstDoreh);
                    command.Parameters.AddWithValue("@NewKitchenFirstDoreh", myUser.NewKitchenFirstDoreh);
                    command.Parameters.AddWithValue("@EditKitchenFirstDoreh", myUser.EditKitchenFirstDoreh);
                    command.Parameters.AddWithValue("@DeleteKitchenFirstDoreh", myUser.DeleteKitchenFirstDoreh);
                    // These three bindings close the FirstDoreh block. ExitSoftwareFirstDoreh is
                    // the last name before the SQL text moves on to Parvandeh.
                    command.Parameters.AddWithValue("@SoftwareSettingFirstDoreh", myUser.SoftwareSettingFirstDoreh);
                    command.Parameters.AddWithValue("@EndDorehFirstDoreh", myUser.EndDorehFirstDoreh);
                    command.Parameters.AddWithValue("@ExitSoftwareFirstDoreh", myUser.ExitSoftwareFirstDoreh);
                    // Each concatenated piece of the SQL text begins with its own comma, as
                    // ',ExitSoftwareFirstDoreh' is followed by ',Parvandeh', so joining the pieces
                    // never fuses two names. A new piece added without that leading comma would
                    // merge two column names into one unknown name, and the server would reject
                    // the batch. From Parvandeh on, the bindings cover the columns without the
                    // FirstDoreh suffix.
                    command.Parameters.AddWithValue("@Parvandeh", myUser.Parvandeh);
                    command.Parameters.AddWithValue("@Customer", myUser.Customer);
                    command.Parameters.AddWithValue("@NewCustomer", myUser.NewCustomer);
                    command.Parameters.AddWithValue("@EditCustomer", myUser.EditCustomer);
                    command.Parameters.AddWithValue("@DeleteCustomer", myUser.DeleteCustomer);
                    command.Parameters.AddWithValue("@PrintCustomer", myUser.PrintCustomer);
                    command.Parameters.AddWithValue("@SayerCustomer", myUser.SayerCustomer);
                    command.Parameters.AddWithValue("@MoienCustomer", myUser.MoienCustomer);
                    command.Parameters.AddWithValue("@EditFirstDorehCustomer", myUser.EditFirstDorehCustomer);
                    // Six bindings run from BankAccount to RizAmalkardeBank. In the column list
                    // RizAmalkardeBank starts a new string piece rather than sitting with the
                    // other bank names. How the text is split into pieces has no effect; only the
                    // order of the commas counts.
                    command.Parameters.AddWithValue("@BankAccount", myUser.BankAccount);
                    command.Parameters.AddWithValue("@NewBankAccount", myUser.NewBankAccount);
                    command.Parameters.AddWithValue("@EditBankAccount", myUser.EditBankAccount);
                    command.Parameters.AddWithValue("@DeleteBankAccount", myUser.DeleteBankAccount);
                    command.Parameters.AddWithValue("@SayerBankAccount", myUser.SayerBankAccount);
                    command.Parameters.AddWithValue("@RizAmalkardeBank", myUser.RizAmalkardeBank);
                    // Adjustment, Kitchen, Location and Messages take four bindings each (base,
                    // New, Edit, Delete). That is sixteen in a row, from Adjustment to
                    // DeleteMessages.
                    command.Parameters.AddWithValue("@Adjustment", myUser.Adjustment);
                    command.Parameters.AddWithValue("@NewAdjustment", myUser.NewAdjustment);
                    command.Parameters.AddWithValue("@EditAdjustment", myUser.EditAdjustment);
                    command.Parameters.AddWithValue("@DeleteAdjustment", myUser.DeleteAdjustment);
                    command.Parameters.AddWithValue("@Kitchen", myUser.Kitchen);
                    command.Parameters.AddWithValue("@NewKitchen", myUser.NewKitchen);
                    command.Parameters.AddWithValue("@EditKitchen", myUser.EditKitchen);
                    command.Parameters.AddWithValue("@DeleteKitchen", myUser.DeleteKitchen);
                    command.Parameters.AddWithValue("@Location", myUser.Location);
                    command.Parameters.AddWithValue("@NewLocation", myUser.NewLocation);
                    command.Parameters.AddWithValue("@EditLocation", myUser.EditLocation);
                    command.Parameters.AddWithValue("@DeleteLocation", myUser.DeleteLocation);
                    command.Parameters.AddWithValue("@Messages", myUser.Messages);
                    command.Parameters.AddWithValue("@NewMessages", myUser.NewMessages);
                    command.Parameters.AddWithValue("@EditMessages", myUser.EditMessages);
                    command.Parameters.AddWithValue("@DeleteMessages", myUser.DeleteMessages);
                    command.Parameters.AddWithValue("@GetBackup", myUser.GetBackup);
                    command.Parameters.AddWithValue("@ExitSoftware", myUser.ExitSoftware);
                    // Fourteen Product bindings run through UpdateDibal. Product1, NewProduct1 and
                    // NewProduct2 are separate from Product and NewProduct, so each carries its
                    // own value from myUser.
                    command.Parameters.AddWithValue("@Product", myUser.Product);
                    command.Parameters.AddWithValue("@Product1", myUser.Product1);
                    command.Parameters.AddWithValue("@NewProduct", myUser.NewProduct);
                    command.Parameters.AddWithValue("@NewProduct1", myUser.NewProduct1);
                    command.Parameters.AddWithValue("@NewProduct2", myUser.NewProduct2);
                    command.Parameters.AddWithValue("@EditProduct", myUser.EditProduct);
                    command.Parameters.AddWithValue("@DeleteProduct", myUser.DeleteProduct);
                    command.Parameters.AddWithValue("@PrintProduct", myUser.PrintProduct);
                    command.Parameters.AddWithValue("@SayerProduct", myUser.SayerProduct);
                    command.Parameters.AddWithValue("@OtherAnbar", myUser.OtherAnbar);
                    command.Parameters.AddWithValue("@EditFirstDorehProduct", myUser.EditFirstDorehProduct);
                    command.Parameters.AddWithValue("@ShowProductKardex", myUser.ShowProductKardex);
                    command.Parameters.AddWithValue("@PrintBarcode", myUser.PrintBarcode);
                    command.Parameters.AddWithValue("@UpdateDibal", myUser.UpdateDibal);
                    command.Parameters.AddWithValue("@Invoice", myUser.Invoice);
                    command.Parameters.AddWithValue("@FKXYZInvoice", myUser.FKXYZInvoice);
                    // NewInvoice is followed by seven single-letter variants: F, K, Y, X, Z, Q and
                    // R. Each is its own column and its own property, and this method copies each
                    // value exactly as it stands.
                    command.Parameters.AddWithValue("@NewInvoice", myUser.NewInvoice);
                    command.Parameters.AddWithValue("@NewFInvoice", myUser.NewFInvoice);
                    command.Parameters.AddWithValue("@NewKInvoice", myUser.NewKInvoice);
                    command.Parameters.AddWithValue("@NewYInvoice", myUser.NewYInvoice);
                    command.Parameters.AddWithValue("@NewXInvoice", myUser.NewXInvoice);
                    command.Parameters.AddWithValue("@NewZInvoice", myUser.NewZInvoice);
                    command.Parameters.AddWithValue("@NewQInvoice", myUser.NewQInvoice);
                    command.Parameters.AddWithValue("@NewRInvoice", myUser.NewRInvoice);
                    command.Parameters.AddWithValue("@EditInvoice", myUser.EditInvoice);
                    command.Parameters.AddWithValue("@EditNameInvoice", myUser.EditNameInvoice);
                    command.Parameters.AddWithValue("@EditKolliInvoice", myUser.EditKolliInvoice);
                    command.Parameters.AddWithValue("@PrintOneInvoice", myUser.PrintOneInvoice);
                    command.Parameters.AddWithValue("@PrintResidInvoice", myUser.PrintResidInvoice);
                    command.Parameters.AddWithValue("@PrintSanadInvoice", myUser.PrintSanadInvoice);
                    command.Parameters.AddWithValue("@DeleteInvoice", myUser.DeleteInvoice);
                    command.Parameters.AddWithValue("@PrintInvoice", myUser.PrintInvoice);
                    command.Parameters.AddWithValue("@SayerInvoice", myUser.SayerInvoice);
                    command.Parameters.AddWithValue("@SotooniInvoice", myUser.SotooniInvoice);
                    command.Parameters.AddWithValue("@AshkhasInvoice", myUser.AshkhasInvoice);
                    command.Parameters.AddWithValue("@TasviyehInvoices", myUser.TasviyehInvoices);
                    command.Parameters.AddWithValue("@TasviyehOneInvoice", myUser.TasviyehOneInvoice);
                    command.Parameters.AddWithValue("@UndoTasviyehOneInvoice", myUser.UndoTasviyehOneInvoice);
                    // Ten bindings run from ABPInvoice to ABUndoOdat. The letter prefixes A, B, P
                    // and AB are part of distinct column names, so for example ATasviyeh and
                    // ABTasviyeh each need their own placeholder and value.
                    command.Parameters.AddWithValue("@ABPInvoice", myUser.ABPInvoice);
                    command.Parameters.AddWithValue("@ABPSodoor", myUser.ABPSodoor);
                    command.Parameters.AddWithValue("@AInvoice", myUser.AInvoice);
                    command.Parameters.AddWithValue("@BInvoice", myUser.BInvoice);
                    command.Parameters.AddWithValue("@PInvoice", myUser.PInvoice);
                    command.Parameters.AddWithValue("@ABTasviyeh", myUser.ABTasviyeh);
                    command.Parameters.AddWithValue("@ATasviyeh", myUser.ATasviyeh);
                    command.Parameters.AddWithValue("@BTasviyeh", myUser.BTasviyeh);
                    command.Parameters.AddWithValue("@UndoOdat", myUser.UndoOdat);
                    command.Parameters.AddWithValue("@ABUndoOdat", myUser.ABUndoOdat);
                    // Eleven Fori bindings run from ForiInvoice to TaeedForiInvoiceFromModir. The
                    // three print-setting columns (PrintSetting, CustomerPrintSetting and
                    // CustomerPrintSettingRasmi) are stored separately.
                    command.Parameters.AddWithValue("@ForiInvoice", myUser.ForiInvoice);
                    command.Parameters.AddWithValue("@NewForiInvoice", myUser.NewForiInvoice);
                    command.Parameters.AddWithValue("@EditForiInvoice", myUser.EditForiInvoice);
                    command.Parameters.AddWithValue("@DeleteForiInvoice", myUser.DeleteForiInvoice);
                    command.Parameters.AddWithValue("@PrintSettingForiInvoice", myUser.PrintSettingForiInvoice);
                    command.Parameters.AddWithValue("@CustomerPrintSettingForiInvoice", myUser.CustomerPrintSettingForiInvoice);
                    command.Parameters.AddWithValue("@CustomerPrintSettingRasmiForiInvoice", myUser.CustomerPrintSettingRasmiForiInvoice);
                    command.Parameters.AddWithValue("@SayerForiInvoice", myUser.SayerForiInvoice);
                    command.Parameters.AddWithValue("@DelMovaghatForiInvoice", myUser.DelMovaghatForiInvoice);
                    command.Parameters.AddWithValue("@SaveForiInvoiceFromUser", myUser.SaveForiInvoiceFromUser);
                    command.Parameters.AddWithValue("@TaeedForiInvoiceFromModir", myUser.TaeedForiInvoiceFromModir);
                    // Thirteen Tolid bindings run through PrintTolidFormula. Tolid1 and NewTolid1
                    // are separate columns from Tolid and NewTolid, and the TolidFormula group has
                    // its own New, Edit, Delete and Print columns.
                    command.Parameters.AddWithValue("@Tolid", myUser.Tolid);
                    command.Parameters.AddWithValue("@Tolid1", myUser.Tolid1);
                    command.Parameters.AddWithValue("@NewTolid", myUser.NewTolid);
                    command.Parameters.AddWithValue("@NewTolid1", myUser.NewTolid1);
                    command.Parameters.AddWithValue("@NewTolidFromFormula", myUser.NewTolidFromFormula);
                    command.Parameters.AddWithValue("@EditTolid", myUser.EditTolid);
                    command.Parameters.AddWithValue("@DeleteTolid", myUser.DeleteTolid);
                    command.Parameters.AddWithValue("@PrintTolid", myUser.PrintTolid);
                    command.Parameters.AddWithValue("@TolidFormula", myUser.TolidFormula);
                    command.Parameters.AddWithValue("@NewTolidFormula", myUser.NewTolidFormula);
                    command.Parameters.AddWithValue("@EditTolidFormula", myUser.EditTolidFormula);
                    command.Parameters.AddWithValue("@DeleteTolidFormula", myUser.DeleteTolidFormula);
                    command.Parameters.AddWithValue("@PrintTolidFormula", myUser.PrintTolidFormula);
                    // Restoran opens sixteen bindings that end at RestInvoiceComment. The RestFori
                    // names mirror the Fori block, plus KitchenPrintSettingRestForiInvoice, which
                    // has no Fori counterpart.
                    command.Parameters.AddWithValue("@Restoran", myUser.Restoran);
                    command.Parameters.AddWithValue("@RestoranInvoice", myUser.RestoranInvoice);
                    command.Parameters.AddWithValue("@RestForiInvoice", myUser.RestForiInvoice);
                    command.Parameters.AddWithValue("@NewRestForiInvoice", myUser.NewRestForiInvoice);
                    command.Parameters.AddWithValue("@EditRestForiInvoice", myUser.EditRestForiInvoice);
                    command.Parameters.AddWithValue("@DeleteRestForiInvoice", myUser.DeleteRestForiInvoice);
                    command.Parameters.AddWithValue("@PrintSettingRestForiInvoice", myUser.PrintSettingRestForiInvoice);
                    command.Parameters.AddWithValue("@CustomerPrintSettingRestForiInvoice", myUser.CustomerPrintSettingRestForiInvoice);
                    command.Parameters.AddWithValue("@CustomerPrintSettingRestRasmiForiInvoice", myUser.CustomerPrintSettingRestRasmiForiInvoice);
                    command.Parameters.AddWithValue("@KitchenPrintSettingRestForiInvoice", myUser.KitchenPrintSettingRestForiInvoice);
                    command.Parameters.AddWithValue("@SayerRestForiInvoice", myUser.SayerRestForiInvoice);
                    command.Parameters.AddWithValue("@DelMovaghatRestForiInvoice", myUser.DelMovaghatRestForiInvoice);
                    command.Parameters.AddWithValue("@SaveRestForiInvoiceFromUser", myUser.SaveRestForiInvoiceFromUser);
                    command.Parameters.AddWithValue("@TaeedRestForiInvoiceFromModir", myUser.TaeedRestForiInvoiceFromModir);
                    command.Parameters.AddWithValue("@RestoranSefareshi", myUser.RestoranSefareshi);
                    command.Parameters.AddWithValue("@RestInvoiceComment", myUser.RestInvoiceComment);
                    // Twelve Havaleh and MHazinehHavaleh bindings run through
                    // PrintMHazinehHavaleh. In the VALUES text these placeholders share one string
                    // piece with @RestInvoiceComment, while the column list starts a new piece at
                    // ',Havaleh'. The pairing still holds because both lists keep the same comma
                    // order.
                    command.Parameters.AddWithValue("@Havaleh", myUser.Havaleh);
                    command.Parameters.AddWithValue("@NewHavaleh", myUser.NewHavaleh);
                    command.Parameters.AddWithValue("@EditHavaleh", myUser.EditHavaleh);
                    command.Parameters.AddWithValue("@DeleteHavaleh", myUser.DeleteHavaleh);
                    command.Parameters.AddWithValue("@PrintHavaleh", myUser.PrintHavaleh);
                    command.Parameters.AddWithValue("@MHazinehHavaleh", myUser.MHazinehHavaleh);
                    command.Parameters.AddWithValue("@NewMHazinehHavaleh", myUser.NewMHazinehHavaleh);
                    command.Parameters.AddWithValue("@NewInMHazinehHavaleh", myUser.NewInMHazinehHavaleh);
                    command.Parameters.AddWithValue("@NewOutMHazinehHavaleh", myUser.NewOutMHazinehHavaleh);
                    command.Parameters.AddWithValue("@EditMHazinehHavaleh", myUser.EditMHazinehHavaleh);
                    command.Parameters.AddWithValue("@DeleteMHazinehHavaleh", myUser.DeleteMHazinehHavaleh);
                    command.Parameters.AddWithValue("@PrintMHazinehHavaleh", myUser.PrintMHazinehHavaleh);
                    // Unlike the FirstDoreh block, these SarfaslHesabdari placeholders use exactly
                    // the spelling of the properties they read, with a lower-case d.
                    command.Parameters.AddWithValue("@Mali", myUser.Mali);
                    command.Parameters.AddWithValue("@SarfaslHesabdari", myUser.SarfaslHesabdari);
                    command.Parameters.AddWithValue("@NewSarfaslHesabdari", myUser.NewSarfaslHesabdari);
                    command.Parameters.AddWithValue("@NewColSarfaslHesabdari", myUser.NewColSarfaslHesabdari);
                    command.Parameters.AddWithValue("@NewMoienSarfaslHesabdari", myUser.NewMoienSarfaslHesabdari);
                    command.Parameters.AddWithValue("@NewTafziliSarfaslHesabdari", myUser.NewTafziliSarfaslHesabdari);
                    command.Parameters.AddWithValue("@EditSarfaslHesabdari", myUser.EditSarfaslHesabdari);
                    command.Parameters.AddWithValue("@DeleteSarfaslHesabdari", myUser.DeleteSarfaslHesabdari);
                    command.Parameters.AddWithValue("@PrintSarfaslHesabdari", myUser.PrintSarfaslHesabdari);
                    // Twelve bindings run from Asnad to OmorMali. ConvertMovaghatBeDaem and
                    // ConvertDaemBeMovaghat are two independent columns, and each is copied from
                    // its own property.
                    command.Parameters.AddWithValue("@Asnad", myUser.Asnad);
                    command.Parameters.AddWithValue("@NewAsnad", myUser.NewAsnad);
                    command.Parameters.AddWithValue("@AutoSanad", myUser.AutoSanad);
                    command.Parameters.AddWithValue("@ManualSanad", myUser.ManualSanad);
                    command.Parameters.AddWithValue("@EditAsnad", myUser.EditAsnad);
                    command.Parameters.AddWithValue("@DeleteAsnad", myUser.DeleteAsnad);
                    command.Parameters.AddWithValue("@PrintAsnad", myUser.PrintAsnad);
                    command.Parameters.AddWithValue("@SayerAsnad", myUser.SayerAsnad);
                    command.Parameters.AddWithValue("@EditDateFirstSanad", myUser.EditDateFirstSanad);
                    command.Parameters.AddWithValue("@ConvertMovaghatBeDaem", myUser.ConvertMovaghatBeDaem);
                    command.Parameters.AddWithValue("@ConvertDaemBeMovaghat", myUser.ConvertDaemBeMovaghat);
                    command.Parameters.AddWithValue("@OmorMali", myUser.OmorMali);
                    // SodorSanad, Checkes and VosoolCheckes come first, then seven AmaniCheck
                    // bindings. AmaniCheckIn and AmaniCheckOut are separate columns alongside
                    // NewAmaniCheck.
                    command.Parameters.AddWithValue("@SodorSanad", myUser.SodorSanad);
                    command.Parameters.AddWithValue("@Checkes", myUser.Checkes);
                    command.Parameters.AddWithValue("@VosoolCheckes", myUser.VosoolCheckes);
                    command.Parameters.AddWithValue("@AmaniCheck", myUser.AmaniCheck);
                    command.Parameters.AddWithValue("@NewAmaniCheck", myUser.NewAmaniCheck);
                    command.Parameters.AddWithValue("@AmaniCheckIn", myUser.AmaniCheckIn);
                    command.Parameters.AddWithValue("@AmaniCheckOut", myUser.AmaniCheckOut);
                    command.Parameters.AddWithValue("@EditAmaniCheck", myUser.EditAmaniCheck);
                    command.Parameters.AddWithValue("@DeleteAmaniCheck", myUser.DeleteAmaniCheck);
                    command.Parameters.AddWithValue("@PrintAmaniCheck", myUser.PrintAmaniCheck);
                    // Twelve bindings run from Aghsat to UndoVosoolGhest. The three print variants
                    // (Jozee, Kolli, NoteBook) and the two Vosool variants (NoSabt, WithSabt) are
                    // stored as separate columns.
                    command.Parameters.AddWithValue("@Aghsat", myUser.Aghsat);
                    command.Parameters.AddWithValue("@NewAghsat", myUser.NewAghsat);
                    command.Parameters.AddWithValue("@DeleteAghsat", myUser.DeleteAghsat);
                    command.Parameters.AddWithValue("@PrintAghsat", myUser.PrintAghsat);
                    command.Parameters.AddWithValue("@PrintAghsatJozee", myUser.PrintAghsatJozee);
                    command.Parameters.AddWithValue("@PrintAghsatKolli", myUser.PrintAghsatKolli);
                    command.Parameters.AddWithValue("@PrintAghsatNoteBook", myUser.PrintAghsatNoteBook);
                    command.Parameters.AddWithValue("@SayerAghsat", myUser.SayerAghsat);
                    command.Parameters.AddWithValue("@VosoolGhestNoSabt", myUser.VosoolGhestNoSabt);
                    command.Parameters.AddWithValue("@VosoolGhestWithSabt", myUser.VosoolGhestWithSabt);
                    command.Parameters.AddWithValue("@DeleteGhest", myUser.DeleteGhest);
                    command.Parameters.AddWithValue("@UndoVosoolGhest", myUser.UndoVosoolGhest);
                    // Six setting bindings run from ModirSetting to SMSSetting. In both SQL lists
                    // a space follows the comma before RestoranPrintSetting, and SQL Server
                    // ignores whitespace between list items.
                    command.Parameters.AddWithValue("@ModirSetting", myUser.ModirSetting);
                    command.Parameters.AddWithValue("@SoftwareSetting", myUser.SoftwareSetting);
                    command.Parameters.AddWithValue("@InvoicePrintSetting", myUser.InvoicePrintSetting);
                    command.Parameters.AddWithValue("@RestoranPrintSetting", myUser.RestoranPrintSetting);
                    command.Parameters.AddWithValue("@FishPrinterSetting", myUser.FishPrinterSetting);
                    command.Parameters.AddWithValue("@SMSSetting", myUser.SMSSetting);
                    // Twenty-one bindings run from Reports to MandehAmaniIn, and each is a
                    // straight copy of the same-named property.
                    command.Parameters.AddWithValue("@Reports", myUser.Reports);
                    command.Parameters.AddWithValue("@CommonReports", myUser.CommonReports);
                    command.Parameters.AddWithValue("@AmariReports", myUser.AmariReports);
                    command.Parameters.AddWithValue("@MororeHesabha", myUser.MororeHesabha);
                    command.Parameters.AddWithValue("@Hesabdari", myUser.Hesabdari);
                    command.Parameters.AddWithValue("@Rooznameh", myUser.Rooznameh);
                    command.Parameters.AddWithValue("@ColMoienTafzili", myUser.ColMoienTafzili);
                    command.Parameters.AddWithValue("@MoienSandogh", myUser.MoienSandogh);
                    command.Parameters.AddWithValue("@KholaseVazeiyat", myUser.KholaseVazeiyat);
                    command.Parameters.AddWithValue("@MizaneKoleSood", myUser.MizaneKoleSood);
                    command.Parameters.AddWithValue("@AzmayeshiTaraz", myUser.AzmayeshiTaraz);
                    command.Parameters.AddWithValue("@TarazNameh", myUser.TarazNameh);
                    command.Parameters.AddWithValue("@CheckReport", myUser.CheckReport);
                    command.Parameters.AddWithValue("@CheckInAndKharji", myUser.CheckInAndKharji);
                    command.Parameters.AddWithValue("@CheckOut", myUser.CheckOut);
                    command.Parameters.AddWithValue("@ProductReport", myUser.ProductReport);
                    command.Parameters.AddWithValue("@MoienProducts", myUser.MoienProducts);
                    command.Parameters.AddWithValue("@AmaniOutKardex", myUser.AmaniOutKardex);
                    command.Parameters.AddWithValue("@AmaniInKardex", myUser.AmaniInKardex);
                    command.Parameters.AddWithValue("@MandehAmaniOut", myUser.MandehAmaniOut);
                    command.Parameters.AddWithValue("@MandehAmaniIn", myUser.MandehAmaniIn);
                    command.Parameters.AddWithValue("@UsersForosh", myUser.UsersForosh);
                    command.Parameters.AddWithValue("@EditFirstDoreh", myUser.EditFirstDoreh);
                    command.Parameters.AddWithValue("@AddCheckOut", myUser.AddCheckOut);
                    command.Parameters.AddWithValue("@AddCheckIn", myUser.AddCheckIn);
                    command.Parameters.AddWithValue("@EditSandoghAndBank", myUser.EditSandoghAndBank);
                    // myHelp is the only name in the list that starts with a lower-case letter.
                    // The column, the placeholder and the property all use that same casing.
                    command.Parameters.AddWithValue("@myHelp", myUser.myHelp);
                    command.Parameters.AddWithValue("@HelpUseOfSoftware", myUser.HelpUseOfSoftware);
                    command.Parameters.AddWithValue("@ShenasnamehSoftware", myUser.ShenasnamehSoftware);
                    command.Parameters.AddWithValue("@BankToBank", myUser.BankToBank);
                    command.Parameters.AddWithValue("@SandoghToBank", myUser.SandoghToBank);
                    command.Parameters.AddWithValue("@BankToSandogh", myUser.BankToSandogh);
                    command.Parameters.AddWithValue("@GetFromCustomer", myUser.GetFromCustomer);
                    command.Parameters.AddWithValue("@PayToCustomer", myUser.PayToCustomer);
                    command.Parameters.AddWithValue("@HavaleCustomer", myUser.HavaleCustomer);
                    command.Parameters.AddWithValue("@PayTo", myUser.PayTo);
                    command.Parameters.AddWithValue("@GetFrom", myUser.GetFrom);
                    command.Parameters.AddWithValue("@Bardasht", myUser.Bardasht);
                    command.Parameters.AddWithValue("@Sarmayehgozari", myUser.Sarmayehgozari);
                    command.Parameters.AddWithValue("@ErsalHavaleh", myUser.ErsalHavaleh);
                    command.Parameters.AddWithValue("@KarmozdBank", myUser.KarmozdBank);
                    command.Parameters.AddWithValue("@NotAveKharid", myUser.NotAveKharid);
                    command.Parameters.AddWithValue("@SelectSandogh", myUser.SelectSandogh);
                    command.Parameters.AddWithValue("@SandoghSarfaslCode", myUser.SandoghSarfaslCode);
                    command.Parameters.AddWithValue("@EditSahmeVasetehInForm", myUser.EditSahmeVasetehInForm);
                    command.Parameters.AddWithValue("@EditSahmeVasetehInInvoice", myUser.EditSahmeVasetehInInvoice);
                    command.Parameters.AddWithValue("@EditPriceInFori", myUser.EditPriceInFori);
                    command.Parameters.AddWithValue("@RePrintInFori", myUser.RePrintInFori);
                    command.Parameters.AddWithValue("@DelFori", myUser.DelFori);
                    command.Parameters.AddWithValue("@CanDiscountFori", myUser.CanDiscountFori);
                    command.Parameters.AddWithValue("@CanChargeFori", myUser.CanChargeFori);
                    command.Parameters.AddWithValue("@EditPriceInFK", myUser.EditPriceInFK);
                    command.Parameters.AddWithValue("@NotSaleChangeInProductForm", myUser.NotSaleChangeInProductForm);
                    // CanCharge is bound before CanDiscount, although the column list names
                    // CanDiscount first. Parameters are matched by name, so the order of
                    // AddWithValue calls never has to follow the SQL text, and swapping these two
                    // lines would change nothing.
                    command.Parameters.AddWithValue("@CanCharge", myUser.CanCharge);
                    command.Parameters.AddWithValue("@CanDiscount", myUser.CanDiscount);
                    command.Parameters.AddWithValue("@CustomerStatus", myUser.CustomerStatus);
                    command.Parameters.AddWithValue("@UserStatus", myUser.UserStatus);
                    command.Parameters.AddWithValue("@BankAccountStatus", myUser.BankAccountStatus);
                    command.Parameters.AddWithValue("@ProductStatus", myUser.ProductStatus);
                    command.Parameters.AddWithValue("@CustomerMandehInInvoice", myUser.CustomerMandehInInvoice);
                    command.Parameters.AddWithValue("@UserMiani", myUser.UserMiani);
                    command.Parameters.AddWithValue("@MovaghatSpeedInvoice", myUser.MovaghatSpeedInvoice);
                    command.Parameters.AddWithValue("@MHazineh", myUser.MHazineh);
                    command.Parameters.AddWithValue("@NewMHazineh", myUser.NewMHazineh);
                    command.Parameters.AddWithValue("@EditMHazineh", myUser.EditMHazineh);
                    command.Parameters.AddWithValue("@DeleteMHazineh", myUser.DeleteMHazineh);
                    command.Parameters.AddWithValue("@PrintMHazineh", myUser.PrintMHazineh);
                    command.Parameters.AddWithValue("@SayerMHazineh", myUser.SayerMHazineh);
                    command.Parameters.AddWithValue("@MavadReportMHazineh", myUser.MavadReportMHazineh);
                    command.Parameters.AddWithValue("@KolliReportMHazineh", myUser.KolliReportMHazineh);
                    // NoLessInEdit through TasviehPeik are eight standalone columns with no New,
                    // Edit or Delete siblings. Each is copied from its own property.
                    command.Parameters.AddWithValue("@NoLessInEdit", myUser.NoLessInEdit);
                    command.Parameters.AddWithValue("@NoDelInEdit", myUser.NoDelInEdit);
                    command.Parameters.AddWithValue("@RaasCheck", myUser.RaasCheck);
                    command.Parameters.AddWithValue("@Sabtevaghaye", myUser.Sabtevaghaye);
                    command.Parameters.AddWithValue("@ViewExist", myUser.ViewExist);
                    command.Parameters.AddWithValue("@ViewPhiKharid", myUser.ViewPhiKharid);
                    command.Parameters.AddWithValue("@ChangeRowDiscount", myUser.ChangeRowDiscount);
                    command.Parameters.AddWithValue("@TasviehPeik", myUser.TasviehPeik);
                    // CustomerRFID and CheckNumbers get four bindings each. The RFID block puts
                    // its suffix after the name (CustomerRFIDNew), while CheckNumbers puts it
                    // before (NewCheckNumbers), and each placeholder copies its exact column name.
                    command.Parameters.AddWithValue("@CustomerRFID", myUser.CustomerRFID);
                    command.Parameters.AddWithValue("@CustomerRFIDNew", myUser.CustomerRFIDNew);
                    command.Parameters.AddWithValue("@CustomerRFIDEdit", myUser.CustomerRFIDEdit);
                    command.Parameters.AddWithValue("@CustomerRFIDDelete", myUser.CustomerRFIDDelete);
                    command.Parameters.AddWithValue("@CheckNumbers", myUser.CheckNumbers);
                    command.Parameters.AddWithValue("@NewCheckNumbers", myUser.NewCheckNumbers);
                    command.Parameters.AddWithValue("@EditCheckNumbers", myUser.EditCheckNumbers);
                    command.Parameters.AddWithValue("@DeleteCheckNumbers", myUser.DeleteCheckNumbers);
                    command.Parameters.AddWithValue("@ChangeRoomPrice", myUser.ChangeRoomPrice);
                    command.Parameters.AddWithValue("@ProductEditListMenu", myUser.ProductEditListMenu);
                    command.Parameters.AddWithValue("@Lottery", myUser.Lottery);
                    command.Parameters.AddWithValue("@AllowToUserForm", myUser.AllowToUserForm);
                    // Seven PazireshHotel bindings run through ListeAmaken, then six room bindings
                    // run through ChangeStatusRoom.
                    command.Parameters.AddWithValue("@PazireshHotel", myUser.PazireshHotel);
                    command.Parameters.AddWithValue("@NewPazireshHotel", myUser.NewPazireshHotel);
                    command.Parameters.AddWithValue("@EditPazireshHotel", myUser.EditPazireshHotel);
                    command.Parameters.AddWithValue("@DeletePazireshHotel", myUser.DeletePazireshHotel);
                    command.Parameters.AddWithValue("@SayerPazireshHotel", myUser.SayerPazireshHotel);
                    command.Parameters.AddWithValue("@TasviyehRoom", myUser.TasviyehRoom);
                    command.Parameters.AddWithValue("@ListeAmaken", myUser.ListeAmaken);
                    command.Parameters.AddWithValue("@RoomHotel", myUser.RoomHotel);
                    command.Parameters.AddWithValue("@NewRoom", myUser.NewRoom);
                    command.Parameters.AddWithValue("@EditRoom", myUser.EditRoom);
                    command.Parameters.AddWithValue("@DeleteRoom", myUser.DeleteRoom);
                    command.Parameters.AddWithValue("@SayerRoom", myUser.SayerRoom);
                    command.Parameters.AddWithValue("@ChangeStatusRoom", myUser.ChangeStatusRoom);
                    command.Parameters.AddWithValue("@KholaseFY", myUser.KholaseFY);
                    command.Parameters.AddWithValue("@MandehRialiAnbarByAve", myUser.MandehRialiAnbarByAve);
                    // Seven DriverInvoice bindings follow. SayerDriverInvoice and
                    // Sayer1DriverInvoice are separate columns with separate values.
                    command.Parameters.AddWithValue("@DriverInvoice", myUser.DriverInvoice);
                    command.Parameters.AddWithValue("@NewDriverInvoice", myUser.NewDriverInvoice);
                    command.Parameters.AddWithValue("@EditDriverInvoice", myUser.EditDriverInvoice);
                    command.Parameters.AddWithValue("@DeleteDriverInvoice", myUser.DeleteDriverInvoice);
                    command.Parameters.AddWithValue("@PrintDriverInvoice", myUser.PrintDriverInvoice);
                    command.Parameters.AddWithValue("@SayerDriverInvoice", myUser.SayerDriverInvoice);
                    command.Parameters.AddWithValue("@Sayer1DriverInvoice", myUser.Sayer1DriverInvoice);
                    command.Parameters.AddWithValue("@ForoshJustNesieh", myUser.ForoshJustNesieh);
                    command.Parameters.AddWithValue("@ImportPakhshCustomerFromExcelFirstDoreh", myUser.ImportPakhshCustomerFromExcelFirstDoreh);
                    command.Parameters.AddWithValue("@ImportPakhshCustomerFromExcel", myUser.ImportPakhshCustomerFromExcel);
                    // Four EstelamPrice bindings cover F and K, each with and without the Customer
                    // suffix.
                    command.Parameters.AddWithValue("@EstelamPriceF", myUser.EstelamPriceF);
                    command.Parameters.AddWithValue("@EstelamPriceK", myUser.EstelamPriceK);
                    command.Parameters.AddWithValue("@EstelamPriceFCustomer", myUser.EstelamPriceFCustomer);
                    command.Parameters.AddWithValue("@EstelamPriceKCustomer", myUser.EstelamPriceKCustomer);
                    command.Parameters.AddWithValue("@VasetehGroupForosh", myUser.VasetehGroupForosh);
                    command.Parameters.AddWithValue("@KharidJustNesieh", myUser.KharidJustNesieh);
                    command.Parameters.AddWithValue("@DontShowPriceInOwnSefaresh", myUser.DontShowPriceInOwnSefaresh);
                    command.Parameters.AddWithValue("@DontShowPriceInKharidInvoice", myUser.DontShowPriceInKharidInvoice);
                    command.Parameters.AddWithValue("@ProductOrder", myUser.ProductOrder);
                    command.Parameters.AddWithValue("@NewProductOrder", myUser.NewProductOrder);
                    command.Parameters.AddWithValue("@CustomerProductOrder", myUser.CustomerProductOrder);
                    command.Parameters.AddWithValue("@OwnProductOrder", myUser.OwnProductOrder);
                    command.Parameters.AddWithValue("@EditProductOrder", myUser.EditProductOrder);
                    command.Parameters.AddWithValue("@DeleteProductOrder", myUser.DeleteProductOrder);
                    command.Parameters.AddWithValue("@PrintProductOrder", myUser.PrintProductOrder);
                    // DayForEdittingSanad, like every value here, is copied without a range check
                    // in this method. Any value the column accepts is stored, and one it rejects
                    // fails the whole insert.
                    command.Parameters.AddWithValue("@DayForEdittingSanad", myUser.DayForEdittingSanad);
                    command.Parameters.AddWithValue("@ChartReports", myUser.ChartReports);
                    command.Parameters.AddWithValue("@MahanehChartReport", myUser.MahanehChartReport);
                    command.Parameters.AddWithValue("@DailyChartReport", myUser.DailyChartReport);
                    command.Parameters.AddWithValue("@HourlyChartReport", myUser.HourlyChartReport);
                    command.Parameters.AddWithValue("@ChangeOneMainSubGroup", myUser.ChangeOneMainSubGroup);
                    command.Parameters.AddWithValue("@ChangeMultiMainSubGroup", myUser.ChangeMultiMainSubGroup);
                    command.Parameters.AddWithValue("@Hidden", myUser.Hidden);
                    command.Parameters.AddWithValue("@UsersKharid", myUser.UsersKharid);
                    command.Parameters.AddWithValue("@InvisiblePricesInTaeedSandogh", myUser.InvisiblePricesInTaeedSandogh);
                    command.Parameters.AddWithValue("@UserForoshGroupBySubGroupId", myUser.UserForoshGroupBySubGroupId);
                    command.Parameters.AddWithValue("@DontEditOtherAsnad", myUser.DontEditOtherAsnad);
                    command.Parameters.AddWithValue("@DontDeleteOtherAsnad", myUser.DontDeleteOtherAsnad);
                    command.Parameters.AddWithValue("@MizaneKoleSoodProductGroup", myUser.MizaneKoleSoodProductGroup);
                    command.Parameters.AddWithValue("@VasetehBedehkaran", myUser.VasetehBedehkaran);
                    // ForiArshiveS comes first, then the five AnbarGardani bindings: base, New,
                    // Edit, Delete and Taeed.
                    command.Parameters.AddWithValue("@ForiArshiveS", myUser.ForiArshiveS);
                    command.Parameters.AddWithValue("@AnbarGardani", myUser.AnbarGardani);
                    command.Parameters.AddWithValue("@NewAnbarGardani", myUser.NewAnbarGardani);
                    command.Parameters.AddWithValue("@EditAnbarGardani", myUser.EditAnbarGardani);
                    command.Parameters.AddWithValue("@DeleteAnbarGardani", myUser.DeleteAnbarGardani);
                    command.Parameters.AddWithValue("@TaeedAnbarGardani", myUser.TaeedAnbarGardani);
                    command.Parameters.AddWithValue("@TakhfifKolli", myUser.TakhfifKolli);
                    command.Parameters.AddWithValue("@DontShowPriceInForoshInvoice", myUser.DontShowPriceInForoshInvoice);
                    // LimitPercentTakhfifKolli and LimitPercentTakhfifKolliValue are separate
                    // columns bound one after another. This method copies both as they stand and
                    // does not check one against the other.
                    command.Parameters.AddWithValue("@LimitPercentTakhfifKolli", myUser.LimitPercentTakhfifKolli);
                    command.Parameters.AddWithValue("@LimitPercentTakhfifKolliValue", myUser.LimitPercentTakhfifKolliValue);
                    command.Parameters.AddWithValue("@ForiKamelToNaghes", myUser.ForiKamelToNaghes);
                    command.Parameters.AddWithValue("@ProductSerial", myUser.ProductSerial);
                    command.Parameters.AddWithValue("@ProductSerialNew", myUser.ProductSerialNew);
                    command.Parameters.AddWithValue("@ProductSerialEdit", myUser.ProductSerialEdit);
                    command.Parameters.AddWithValue("@ProductSerialDelete", myUser.ProductSerialDelete);
                    command.Parameters.AddWithValue("@ProductSerialKardex", myUser.ProductSerialKardex);
                    // ForiDefaultAnbarId is copied as is. Whether it must refer to an existing row
                    // is left to the destination table's own constraints, if it has any.
                    command.Parameters.AddWithValue("@ForiDefaultAnbarId", myUser.ForiDefaultAnbarId);
                    // In the column list, SeeInvoiceMovaggatOfOtherUsers is followed by a space
                    // before its comma, and SQL Server ignores that space. The name string bound
                    // here carries no such space, since a parameter name has to match the
                    // placeholder exactly.
                    command.Parameters.AddWithValue("@SeeInvoiceMovaggatOfOtherUsers", myUser.SeeInvoiceMovaggatOfOtherUsers);
                    // The NoAccessToInvoice bindings cover six letters, F, Y, K, X, Z and Q, in
                    // the same order as the column list.
                    command.Parameters.AddWithValue("@NoAccessToInvoiceF", myUser.NoAccessToInvoiceF);
                    command.Parameters.AddWithValue("@NoAccessToInvoiceY", myUser.NoAccessToInvoiceY);
                    command.Parameters.AddWithValue("@NoAccessToInvoiceK", myUser.NoAccessToInvoiceK);
                    command.Parameters.AddWithValue("@NoAccessToInvoiceX", myUser.NoAccessToInvoiceX);
                    command.Parameters.AddWithValue("@NoAccessToInvoiceZ", myUser.NoAccessToInvoiceZ);
                    command.Parameters.AddWithValue("@NoAccessToInvoiceQ", myUser.NoAccessToInvoiceQ);
                    command.Parameters.AddWithValue("@CanResendAnbargardaniFromAndroid", myUser.CanResendAnbargardaniFromAndroid);
                    command.Parameters.AddWithValue("@ForiArshiveD", myUser.ForiArshiveD);
                    command.Parameters.AddWithValue("@LimitPercentTakhfifSatriValue", myUser.LimitPercentTakhfifSatriValue);
                    command.Parameters.AddWithValue("@AutomaliCommentForced", myUser.AutomaliCommentForced);
                    // InvoiceItemHavalehIn and InvoiceItemHavalehOut get eight bindings each, in
                    // the same pattern: base, New, Edit, Delete, Print, Sayer, Attachment and a
                    // Change...Time column. Two AmaniListi bindings follow the Out block.
                    command.Parameters.AddWithValue("@InvoiceItemHavalehIn", myUser.InvoiceItemHavalehIn);
                    command.Parameters.AddWithValue("@NewInvoiceItemHavalehIn", myUser.NewInvoiceItemHavalehIn);
                    command.Parameters.AddWithValue("@EditInvoiceItemHavalehIn", myUser.EditInvoiceItemHavalehIn);
                    command.Parameters.AddWithValue("@DeleteInvoiceItemHavalehIn", myUser.DeleteInvoiceItemHavalehIn);
                    command.Parameters.AddWithValue("@PrintInvoiceItemHavalehIn", myUser.PrintInvoiceItemHavalehIn);
                    command.Parameters.AddWithValue("@SayerInvoiceItemHavalehIn", myUser.SayerInvoiceItemHavalehIn);
                    command.Parameters.AddWithValue("@AttachmentInvoiceItemHavalehIn", myUser.AttachmentInvoiceItemHavalehIn);
                    command.Parameters.AddWithValue("@ChangeInvoiceItemHavalehInTime", myUser.ChangeInvoiceItemHavalehInTime);
                    command.Parameters.AddWithValue("@InvoiceItemHavalehOut", myUser.InvoiceItemHavalehOut);
                    command.Parameters.AddWithValue("@NewInvoiceItemHavalehOut", myUser.NewInvoiceItemHavalehOut);
                    command.Parameters.AddWithValue("@EditInvoiceItemHavalehOut", myUser.EditInvoiceItemHavalehOut);
                    command.Parameters.AddWithValue("@DeleteInvoiceItemHavalehOut", myUser.DeleteInvoiceItemHavalehOut);
                    command.Parameters.AddWithValue("@PrintInvoiceItemHavalehOut", myUser.PrintInvoiceItemHavalehOut);
                    command.Parameters.AddWithValue("@SayerInvoiceItemHavalehOut", myUser.SayerInvoiceItemHavalehOut);
                    command.Parameters.AddWithValue("@AttachmentInvoiceItemHavalehOut", myUser.AttachmentInvoiceItemHavalehOut);
                    command.Parameters.AddWithValue("@ChangeInvoiceItemHavalehOutTime", myUser.ChangeInvoiceItemHavalehOutTime);
                    command.Parameters.AddWithValue("@InvoiceItemHavalehAmaniListi", myUser.InvoiceItemHavalehAmaniListi);
                    command.Parameters.AddWithValue("@PrintInvoiceItemHavalehAmaniListi", myUser.PrintInvoiceItemHavalehAmaniListi);
                    // DayAfterNowSabteSanad and DayBeforeNowSabteSanad are independent columns.
                    // This method neither compares them nor checks their signs.
                    command.Parameters.AddWithValue("@DayAfterNowSabteSanad", myUser.DayAfterNowSabteSanad);
                    command.Parameters.AddWithValue("@DayBeforeNowSabteSanad", myUser.DayBeforeNowSabteSanad);
                    command.Parameters.AddWithValue("@ChangeClockOfInvoice", myUser.ChangeClockOfInvoice);
                    command.Parameters.AddWithValue("@RakedCustomer", myUser.RakedCustomer);
                    command.Parameters.AddWithValue("@NoRakedCustomer", myUser.NoRakedCustomer);
                    command.Parameters.AddWithValue("@CustomerAttachment", myUser.CustomerAttachment);
                    command.Parameters.AddWithValue("@SingleSMS", myUser.SingleSMS);
                    command.Parameters.AddWithValue("@GroupSMS", myUser.GroupSMS);
                    command.Parameters.AddWithValue("@SMSFromTXTFile", myUser.SMSFromTXTFile);
                    command.Parameters.AddWithValue("@CalcMaliatBarAvarezAfzoodeh", myUser.CalcMaliatBarAvarezAfzoodeh);
                    command.Parameters.AddWithValue("@UserForooshGroupedByProductAgeGroupName", myUser.UserForooshGroupedByProductAgeGroupName);
                    command.Parameters.AddWithValue("@LoadInvoiceFromMarkazMoreThanOne", myUser.LoadInvoiceFromMarkazMoreThanOne);
                    // TransferAsnad is the last of the 445 bindings, and it pairs with the last
                    // column and the last placeholder in the batch. A new column can be added
                    // anywhere, as long as the column list and VALUES list stay aligned by
                    // position and the new placeholder gets a binding.
                    command.Parameters.AddWithValue("@TransferAsnad", myUser.TransferAsnad);
                    // The try wraps exactly the two calls that reach the server. The outcomes the
                    // caller can tell apart are therefore a completed batch (true) and a
                    // connection or server failure (false).
                    try
                    {
                        // Open can fail for an unreachable server or rejected credentials, and
                        // either failure is caught below. For example, with the server down, Open
                        // throws, ExecuteNonQuery never runs, result stays false, the message box
                        // shows the error text, and the method returns false.
                        connection.Open();
                        // The whole three-statement batch goes to the server in a single call. The
                        // count of affected rows it returns is discarded, so any batch that
                        // completes counts as success.
                        command.ExecuteNonQuery();
                        // This line is reached only when ExecuteNonQuery returns normally, and it
                        // is the only place where result becomes true.
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from Open or ExecuteNonQuery, such as a SqlException for a
                        // constraint violation, is shown in a modal DevExpress message box with an
                        // error icon and then swallowed. The message box call does not return
                        // until the user dismisses it, so this method does not return before then
                        // either. The caller learns only that the result is false, not why.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }

            // This line is reached both on success and after any caught failure. The command and
            // the connection have already been disposed by the time the flag is returned.
            return result;
        }
    }
}
