-- Stored procedures the program calls by name.
CREATE PROCEDURE [dbo].[InsertToAdjustment]
    @AdjustmentTypeId int = NULL,
    @SarfaslId int = NULL,
    @AdjustmentName nvarchar(100) = NULL,
    @AdjustmentAliasName nvarchar(100) = NULL,
    @IsPercent bit = NULL,
    @BaseValue decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Adjustment] ([AdjustmentTypeId], [SarfaslId], [AdjustmentName], [AdjustmentAliasName], [IsPercent], [BaseValue])
    VALUES (@AdjustmentTypeId, @SarfaslId, @AdjustmentName, @AdjustmentAliasName, @IsPercent, @BaseValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToAdvancedPrintSetup]
    @FieldName nvarchar(100) = NULL,
    @ColName nvarchar(100) = NULL,
    @OnvaneTitr nvarchar(400) = NULL,
    @Namayesh bit = NULL,
    @Col nvarchar(400) = NULL,
    @GhalamName nvarchar(100) = NULL,
    @GhalamSize int = NULL,
    @GhalamForeColorCode int = NULL,
    @GhalamStyle nvarchar(400) = NULL,
    @JahateNamayesh int = NULL,
    @Pahna nvarchar(400) = NULL,
    @UserId int = NULL,
    @ReportKey nvarchar(400) = NULL,
    @ReportNameOfUser nvarchar(400) = NULL
AS
BEGIN
    INSERT INTO [dbo].[AdvancedPrintSetup] ([FieldName], [ColName], [OnvaneTitr], [Namayesh], [Col], [GhalamName], [GhalamSize], [GhalamForeColorCode], [GhalamStyle], [JahateNamayesh], [Pahna], [UserId], [ReportKey], [ReportNameOfUser])
    VALUES (@FieldName, @ColName, @OnvaneTitr, @Namayesh, @Col, @GhalamName, @GhalamSize, @GhalamForeColorCode, @GhalamStyle, @JahateNamayesh, @Pahna, @UserId, @ReportKey, @ReportNameOfUser)
END
GO
CREATE PROCEDURE [dbo].[InsertToAnbar]
    @AnbarName nvarchar(100) = NULL,
    @AnbarAddress nvarchar(max) = NULL,
    @Description nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Anbar] ([AnbarName], [AnbarAddress], [Description])
    VALUES (@AnbarName, @AnbarAddress, @Description)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToAndroidMasir]
    @MasirCode nvarchar(100) = NULL,
    @MasirName nvarchar(100) = NULL,
    @MasirAliasName nvarchar(100) = NULL,
    @Description nvarchar(max) = NULL,
    @IsActive bit = NULL
AS
BEGIN
    INSERT INTO [dbo].[AndroidMasir] ([MasirCode], [MasirName], [MasirAliasName], [Description], [IsActive])
    VALUES (@MasirCode, @MasirName, @MasirAliasName, @Description, @IsActive)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBankAccounts]
    @BankId int = NULL,
    @CustomerId int = NULL,
    @AccountNumber nvarchar(100) = NULL,
    @BranchName nvarchar(100) = NULL,
    @BranchNumber nvarchar(100) = NULL,
    @Col_Code nvarchar(100) = NULL,
    @Moien_Code nvarchar(100) = NULL,
    @Tafzili_Code nvarchar(100) = NULL,
    @Jari_Hasaneh bit = NULL,
    @Description nvarchar(max) = NULL,
    @Pos_Connected bit = NULL,
    @PosSerial nvarchar(100) = NULL,
    @HazinehId int = NULL,
    @Cost decimal(24, 6) = NULL,
    @MaxCost decimal(24, 6) = NULL,
    @IsActive bit = NULL,
    @CartNumber nvarchar(100) = NULL,
    @SahebHesab nvarchar(400) = NULL,
    @Shaba nvarchar(400) = NULL,
    @HasShaba bit = NULL,
    @DarJaryanVosoolColCode nvarchar(100) = NULL,
    @DarJaryanVosoolMoienCode nvarchar(100) = NULL,
    @DarJaryanVosoolTafziliCode nvarchar(100) = NULL,
    @DarJaryanVosoolCode nvarchar(100) = NULL,
    @AsnadPardakhtaniColCode nvarchar(100) = NULL,
    @AsnadPardakhtaniMoienCode nvarchar(100) = NULL,
    @AsnadPardakhtaniTafziliCode nvarchar(100) = NULL,
    @AsnadPardakhtaniCode nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[BankAccounts] ([BankId], [CustomerId], [AccountNumber], [BranchName], [BranchNumber], [Col_Code], [Moien_Code], [Tafzili_Code], [Jari_Hasaneh], [Description], [Pos_Connected], [PosSerial], [HazinehId], [Cost], [MaxCost], [IsActive], [CartNumber], [SahebHesab], [Shaba], [HasShaba], [DarJaryanVosoolColCode], [DarJaryanVosoolMoienCode], [DarJaryanVosoolTafziliCode], [DarJaryanVosoolCode], [AsnadPardakhtaniColCode], [AsnadPardakhtaniMoienCode], [AsnadPardakhtaniTafziliCode], [AsnadPardakhtaniCode])
    VALUES (@BankId, @CustomerId, @AccountNumber, @BranchName, @BranchNumber, @Col_Code, @Moien_Code, @Tafzili_Code, @Jari_Hasaneh, @Description, @Pos_Connected, @PosSerial, @HazinehId, @Cost, @MaxCost, @IsActive, @CartNumber, @SahebHesab, @Shaba, @HasShaba, @DarJaryanVosoolColCode, @DarJaryanVosoolMoienCode, @DarJaryanVosoolTafziliCode, @DarJaryanVosoolCode, @AsnadPardakhtaniColCode, @AsnadPardakhtaniMoienCode, @AsnadPardakhtaniTafziliCode, @AsnadPardakhtaniCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBanks]
    @BankName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Banks] ([BankName])
    VALUES (@BankName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBarcodeSetting]
    @ReportName nvarchar(100) = NULL,
    @BarcodeType int = NULL,
    @BarcodeSize int = NULL,
    @FewCol int = NULL,
    @FewRow int = NULL,
    @TopMargin int = NULL,
    @RightMargin int = NULL,
    @BottomMargin int = NULL,
    @LeftMargin int = NULL,
    @LableWitdh nvarchar(400) = NULL,
    @LableHeight int = NULL,
    @HorGap int = NULL,
    @VerGap int = NULL,
    @TopLableText nvarchar(max) = NULL,
    @UnitPrice nvarchar(400) = NULL,
    @LableBorder bit = NULL,
    @PrinterName nvarchar(100) = NULL,
    @PaperName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[BarcodeSetting] ([ReportName], [BarcodeType], [BarcodeSize], [FewCol], [FewRow], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [LableWitdh], [LableHeight], [HorGap], [VerGap], [TopLableText], [UnitPrice], [LableBorder], [PrinterName], [PaperName])
    VALUES (@ReportName, @BarcodeType, @BarcodeSize, @FewCol, @FewRow, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @LableWitdh, @LableHeight, @HorGap, @VerGap, @TopLableText, @UnitPrice, @LableBorder, @PrinterName, @PaperName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBranchSefaresh]
    @BranchSerial nvarchar(100) = NULL,
    @BranchSefareshNumber int = NULL,
    @BranchSefareshDate datetime = NULL,
    @BranchSefareshTime nvarchar(400) = NULL,
    @SumMaliat decimal(24, 6) = NULL,
    @SumAvarez decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @UserNameOfBranch nvarchar(400) = NULL,
    @ForBranches bit = NULL,
    @SumFewBox int = NULL,
    @TotalVazn decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[BranchSefaresh] ([BranchSerial], [BranchSefareshNumber], [BranchSefareshDate], [BranchSefareshTime], [SumMaliat], [SumAvarez], [Description], [UserNameOfBranch], [ForBranches], [SumFewBox], [TotalVazn])
    VALUES (@BranchSerial, @BranchSefareshNumber, @BranchSefareshDate, @BranchSefareshTime, @SumMaliat, @SumAvarez, @Description, @UserNameOfBranch, @ForBranches, @SumFewBox, @TotalVazn)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBranchSefareshItem]
    @BranchSefareshId int = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @Few decimal(24, 6) = NULL,
    @BaseUOMId int = NULL,
    @UOMId int = NULL,
    @FewInUOM decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @DiscountPercent decimal(24, 6) = NULL,
    @DiscountValue decimal(24, 6) = NULL,
    @Maliat decimal(24, 6) = NULL,
    @Avarez decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @RealExistInBranch decimal(24, 6) = NULL,
    @FewBox int = NULL,
    @Vazn decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[BranchSefareshItem] ([BranchSefareshId], [AnbarId], [ProductId], [ProductCode], [Few], [BaseUOMId], [UOMId], [FewInUOM], [Price], [SubTotalPrice], [DiscountPercent], [DiscountValue], [Maliat], [Avarez], [TotalPrice], [Description], [RealExistInBranch], [FewBox], [Vazn])
    VALUES (@BranchSefareshId, @AnbarId, @ProductId, @ProductCode, @Few, @BaseUOMId, @UOMId, @FewInUOM, @Price, @SubTotalPrice, @DiscountPercent, @DiscountValue, @Maliat, @Avarez, @TotalPrice, @Description, @RealExistInBranch, @FewBox, @Vazn)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeKhamehType]
    @CakeKhamehTypeName nvarchar(100) = NULL,
    @PriceAddedValue decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CakeKhamehType] ([CakeKhamehTypeName], [PriceAddedValue])
    VALUES (@CakeKhamehTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeMaghzType]
    @CakeMaghzTypeName nvarchar(100) = NULL,
    @PriceAddedValue decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CakeMaghzType] ([CakeMaghzTypeName], [PriceAddedValue])
    VALUES (@CakeMaghzTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeSponchType]
    @CakeSponchTypeName nvarchar(100) = NULL,
    @PriceAddedValue decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CakeSponchType] ([CakeSponchTypeName], [PriceAddedValue])
    VALUES (@CakeSponchTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeType]
    @CakeTypeName nvarchar(100) = NULL,
    @PriceAddedValue decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CakeType] ([CakeTypeName], [PriceAddedValue])
    VALUES (@CakeTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCallerIdLog]
    @LineNumber int = NULL,
    @CustomerId int = NULL,
    @TelConnect nvarchar(100) = NULL,
    @CallDate datetime = NULL,
    @CallTime nvarchar(400) = NULL,
    @UserId int = NULL,
    @PazireshShod bit = NULL,
    @PcName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CallerIdLog] ([LineNumber], [CustomerId], [TelConnect], [CallDate], [CallTime], [UserId], [PazireshShod], [PcName])
    VALUES (@LineNumber, @CustomerId, @TelConnect, @CallDate, @CallTime, @UserId, @PazireshShod, @PcName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCheck]
    @BackNumber int = NULL,
    @SodoorDate datetime = NULL,
    @SarresidDate datetime = NULL,
    @BankId int = NULL,
    @BranchName nvarchar(100) = NULL,
    @BranchNumber nvarchar(100) = NULL,
    @AccountNumber nvarchar(100) = NULL,
    @CheckNumber nvarchar(100) = NULL,
    @Price decimal(24, 6) = NULL,
    @Comment nvarchar(max) = NULL,
    @AccountIdSource int = NULL,
    @AccountIdDest int = NULL,
    @CustomerSourceId int = NULL,
    @CustomerDestId int = NULL,
    @LandevanSanadId int = NULL,
    @PardakhtSanadId int = NULL,
    @VosoolSanadId int = NULL,
    @KharjSanadId int = NULL,
    @BargashtSanadId int = NULL,
    @SarfaslDestId int = NULL,
    @SarfaslSourceId int = NULL,
    @BankToBank bit = NULL,
    @ShenasehSayyad nvarchar(100) = NULL,
    @SahebCheckName nvarchar(100) = NULL,
    @SahebCheckMobile nvarchar(100) = NULL,
    @SahebCheckNationCode nvarchar(100) = NULL,
    @SahebCheckType int = NULL
AS
BEGIN
    INSERT INTO [dbo].[Check] ([BackNumber], [SodoorDate], [SarresidDate], [BankId], [BranchName], [BranchNumber], [AccountNumber], [CheckNumber], [Price], [Comment], [AccountIdSource], [AccountIdDest], [CustomerSourceId], [CustomerDestId], [LandevanSanadId], [PardakhtSanadId], [VosoolSanadId], [KharjSanadId], [BargashtSanadId], [SarfaslDestId], [SarfaslSourceId], [BankToBank], [ShenasehSayyad], [SahebCheckName], [SahebCheckMobile], [SahebCheckNationCode], [SahebCheckType])
    VALUES (@BackNumber, @SodoorDate, @SarresidDate, @BankId, @BranchName, @BranchNumber, @AccountNumber, @CheckNumber, @Price, @Comment, @AccountIdSource, @AccountIdDest, @CustomerSourceId, @CustomerDestId, @LandevanSanadId, @PardakhtSanadId, @VosoolSanadId, @KharjSanadId, @BargashtSanadId, @SarfaslDestId, @SarfaslSourceId, @BankToBank, @ShenasehSayyad, @SahebCheckName, @SahebCheckMobile, @SahebCheckNationCode, @SahebCheckType)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCheckDeleted]
    @BackNumber int = NULL,
    @SodoorDate datetime = NULL,
    @SarresidDate datetime = NULL,
    @BankId int = NULL,
    @BranchName nvarchar(100) = NULL,
    @BranchNumber nvarchar(100) = NULL,
    @AccountNumber nvarchar(100) = NULL,
    @CheckNumber nvarchar(100) = NULL,
    @Price decimal(24, 6) = NULL,
    @Comment nvarchar(max) = NULL,
    @AccountIdSource int = NULL,
    @AccountIdDest int = NULL,
    @CustomerSourceId int = NULL,
    @CustomerDestId int = NULL,
    @LandevanSanadId int = NULL,
    @PardakhtSanadId int = NULL,
    @SarfaslDestId int = NULL,
    @SarfaslSourceId int = NULL,
    @BankToBank bit = NULL,
    @ShenasehSayyad nvarchar(100) = NULL,
    @SahebCheckName nvarchar(100) = NULL,
    @SahebCheckMobile nvarchar(100) = NULL,
    @SahebCheckNationCode nvarchar(100) = NULL,
    @SahebCheckType int = NULL
AS
BEGIN
    INSERT INTO [dbo].[CheckDeleted] ([BackNumber], [SodoorDate], [SarresidDate], [BankId], [BranchName], [BranchNumber], [AccountNumber], [CheckNumber], [Price], [Comment], [AccountIdSource], [AccountIdDest], [CustomerSourceId], [CustomerDestId], [LandevanSanadId], [PardakhtSanadId], [SarfaslDestId], [SarfaslSourceId], [BankToBank], [ShenasehSayyad], [SahebCheckName], [SahebCheckMobile], [SahebCheckNationCode], [SahebCheckType])
    VALUES (@BackNumber, @SodoorDate, @SarresidDate, @BankId, @BranchName, @BranchNumber, @AccountNumber, @CheckNumber, @Price, @Comment, @AccountIdSource, @AccountIdDest, @CustomerSourceId, @CustomerDestId, @LandevanSanadId, @PardakhtSanadId, @SarfaslDestId, @SarfaslSourceId, @BankToBank, @ShenasehSayyad, @SahebCheckName, @SahebCheckMobile, @SahebCheckNationCode, @SahebCheckType)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCheckPrintTarhSetting]
    @ReportName nvarchar(100) = NULL,
    @UseFilledChar bit = NULL,
    @FilledChar nvarchar(400) = NULL,
    @FewFilledChar decimal(24, 6) = NULL,
    @TopMargin decimal(24, 6) = NULL,
    @RightMargin decimal(24, 6) = NULL,
    @BottomMargin decimal(24, 6) = NULL,
    @LeftMargin decimal(24, 6) = NULL,
    @PrintMoadel bit = NULL,
    @Comment1 nvarchar(max) = NULL,
    @Comment2 nvarchar(max) = NULL,
    @SaderKonandeh nvarchar(400) = NULL,
    @CheckImage varbinary(max) = NULL,
    @CheckWidth decimal(24, 6) = NULL,
    @CheckHeight decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CheckPrintTarhSetting] ([ReportName], [UseFilledChar], [FilledChar], [FewFilledChar], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [PrintMoadel], [Comment1], [Comment2], [SaderKonandeh], [CheckImage], [CheckWidth], [CheckHeight])
    VALUES (@ReportName, @UseFilledChar, @FilledChar, @FewFilledChar, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @PrintMoadel, @Comment1, @Comment2, @SaderKonandeh, @CheckImage, @CheckWidth, @CheckHeight)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToClientCash]
    @CashCode nvarchar(100) = NULL,
    @CashName nvarchar(100) = NULL,
    @CashPCIp nvarchar(400) = NULL,
    @CashPcName nvarchar(100) = NULL,
    @CashDbUserName nvarchar(100) = NULL,
    @CashDbPassword nvarchar(400) = NULL,
    @CashDbCompanyName nvarchar(100) = NULL,
    @IsActive bit = NULL
AS
BEGIN
    INSERT INTO [dbo].[ClientCash] ([CashCode], [CashName], [CashPCIp], [CashPcName], [CashDbUserName], [CashDbPassword], [CashDbCompanyName], [IsActive])
    VALUES (@CashCode, @CashName, @CashPCIp, @CashPcName, @CashDbUserName, @CashDbPassword, @CashDbCompanyName, @IsActive)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCustomerGroup]
    @CustomerGroupName nvarchar(100) = NULL,
    @CustomerGroupCode nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CustomerGroup] ([CustomerGroupName], [CustomerGroupCode])
    VALUES (@CustomerGroupName, @CustomerGroupCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCustomerPakatSetting]
    @ReportName nvarchar(100) = NULL,
    @TopMargin int = NULL,
    @RightMargin int = NULL,
    @BottomMargin int = NULL,
    @LeftMargin int = NULL,
    @Ferestandeh nvarchar(400) = NULL,
    @Comment nvarchar(max) = NULL,
    @BackImage varbinary(max) = NULL,
    @BackWidth int = NULL,
    @BackHeight int = NULL
AS
BEGIN
    INSERT INTO [dbo].[CustomerPakatSetting] ([ReportName], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [Ferestandeh], [Comment], [BackImage], [BackWidth], [BackHeight])
    VALUES (@ReportName, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @Ferestandeh, @Comment, @BackImage, @BackWidth, @BackHeight)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToDiscountInSeasons]
    @DiscountType int = NULL,
    @FromDate datetime = NULL,
    @ToDate datetime = NULL,
    @DiscountPercent decimal(24, 6) = NULL,
    @DiscountTypeValue int = NULL,
    @DiscountTypeValueText nvarchar(max) = NULL,
    @DiscountTypeText nvarchar(max) = NULL,
    @IsActive bit = NULL,
    @DiscountBySalePrice bit = NULL,
    @SalePriceLowerChecker decimal(24, 6) = NULL,
    @SalePriceUpperChecker decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[DiscountInSeasons] ([DiscountType], [FromDate], [ToDate], [DiscountPercent], [DiscountTypeValue], [DiscountTypeValueText], [DiscountTypeText], [IsActive], [DiscountBySalePrice], [SalePriceLowerChecker], [SalePriceUpperChecker])
    VALUES (@DiscountType, @FromDate, @ToDate, @DiscountPercent, @DiscountTypeValue, @DiscountTypeValueText, @DiscountTypeText, @IsActive, @DiscountBySalePrice, @SalePriceLowerChecker, @SalePriceUpperChecker)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToExpenseCenter]
    @ExpenseCenterName nvarchar(100) = NULL,
    @LastDate datetime = NULL,
    @CustomerId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[ExpenseCenter] ([ExpenseCenterName], [LastDate], [CustomerId])
    VALUES (@ExpenseCenterName, @LastDate, @CustomerId)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhabz]
    @UserId int = NULL,
    @GhabzNumber int = NULL,
    @GhabzDate datetime = NULL,
    @GhabzTime nvarchar(400) = NULL,
    @TotalProduct decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @SumMaliat decimal(24, 6) = NULL,
    @SumAvarez decimal(24, 6) = NULL,
    @RFIDId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[Ghabz] ([UserId], [GhabzNumber], [GhabzDate], [GhabzTime], [TotalProduct], [TotalPrice], [Description], [SumMaliat], [SumAvarez], [RFIDId])
    VALUES (@UserId, @GhabzNumber, @GhabzDate, @GhabzTime, @TotalProduct, @TotalPrice, @Description, @SumMaliat, @SumAvarez, @RFIDId)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhabzItem]
    @GhabzId bigint = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @UOMId int = NULL,
    @BaseUOMId int = NULL,
    @FewInUOM decimal(24, 6) = NULL,
    @Few decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @DiscountPercent decimal(24, 6) = NULL,
    @DiscountValue decimal(24, 6) = NULL,
    @Maliat decimal(24, 6) = NULL,
    @Avarez decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[GhabzItem] ([GhabzId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Price], [SubTotalPrice], [DiscountPercent], [DiscountValue], [Maliat], [Avarez], [TotalPrice], [Description])
    VALUES (@GhabzId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Price, @SubTotalPrice, @DiscountPercent, @DiscountValue, @Maliat, @Avarez, @TotalPrice, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhest]
    @IsOut bit = NULL,
    @CustomerId int = NULL,
    @GhestDate datetime = NULL,
    @Descriptoin nvarchar(400) = NULL,
    @UserId int = NULL,
    @Price decimal(24, 6) = NULL,
    @Nerkh decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Ghest] ([IsOut], [CustomerId], [GhestDate], [Descriptoin], [UserId], [Price], [Nerkh])
    VALUES (@IsOut, @CustomerId, @GhestDate, @Descriptoin, @UserId, @Price, @Nerkh)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhestItem]
    @GhestId int = NULL,
    @GhestNO int = NULL,
    @GhestDate datetime = NULL,
    @Price decimal(24, 6) = NULL,
    @Vosool bit = NULL,
    @LandevanSanadId int = NULL,
    @TakhirSanadId int = NULL,
    @PriceJarimeh decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[GhestItem] ([GhestId], [GhestNO], [GhestDate], [Price], [Vosool], [LandevanSanadId], [TakhirSanadId], [PriceJarimeh])
    VALUES (@GhestId, @GhestNO, @GhestDate, @Price, @Vosool, @LandevanSanadId, @TakhirSanadId, @PriceJarimeh)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhestZamen]
    @GhestId int = NULL,
    @ZamenId int = NULL,
    @MoarefId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[GhestZamen] ([GhestId], [ZamenId], [MoarefId])
    VALUES (@GhestId, @ZamenId, @MoarefId)
END
GO
CREATE PROCEDURE [dbo].[InsertToGroups]
    @GroupsName nvarchar(100) = NULL,
    @GroupupsideId int = NULL,
    @Eccense_GroupId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[Groups] ([GroupsName], [GroupUpsideId], [Eccense_GroupId])
    VALUES (@GroupsName, @GroupupsideId, @Eccense_GroupId)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoice]
    @CustomerId int = NULL,
    @SanadId int = NULL,
    @StatusId int = NULL,
    @UserId int = NULL,
    @InvoiceType nchar(1) = NULL,
    @InvoiceNumber int = NULL,
    @InvoiceDate datetime = NULL,
    @FNaghd decimal(24, 6) = NULL,
    @FCart decimal(24, 6) = NULL,
    @FCheck decimal(24, 6) = NULL,
    @FNesieh decimal(24, 6) = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @TotalDiscount decimal(24, 6) = NULL,
    @TotalCharge decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @TotalProduct decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @TasviehDate datetime = NULL,
    @EndComment nvarchar(max) = NULL,
    @TimeUser nvarchar(400) = NULL,
    @HasTasviehDate bit = NULL,
    @CaschId int = NULL,
    @BankAccountIdForCart int = NULL,
    @DeskNumber decimal(24, 6) = NULL,
    @Outer_Order bit = NULL,
    @ShiftId int = NULL,
    @RestCustom bit = NULL,
    @LocationId int = NULL,
    @Bon decimal(24, 6) = NULL,
    @BonBes decimal(24, 6) = NULL,
    @SarfaslIdForBon int = NULL,
    @FewGuest int = NULL,
    @Personeli bit = NULL,
    @ExpenseCenterId int = NULL,
    @SumMaliat decimal(24, 6) = NULL,
    @SumAvarez decimal(24, 6) = NULL,
    @GerdShodeh decimal(24, 6) = NULL,
    @MohlatTasviyehRaas int = NULL,
    @BranchSerial nvarchar(100) = NULL,
    @RFID nvarchar(400) = NULL,
    @TakhfifPersent decimal(24, 6) = NULL,
    @TotalVazn decimal(24, 6) = NULL,
    @PreInvoiceId int = NULL,
    @SumTakhfifSatri decimal(24, 6) = NULL,
    @SumFewBox int = NULL,
    @QC bit = NULL,
    @Shenaseh_Taeed int = NULL,
    @ShamsiDate nvarchar(400) = NULL,
    @ShamsiSeasonIndex int = NULL,
    @ShamsiSeasonName nvarchar(100) = NULL,
    @ShamsiMonthIndex int = NULL,
    @ShamsiMonthName nvarchar(100) = NULL,
    @ShamsiDayOfWeekIndex int = NULL,
    @ShamsiDayOfWeekName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Invoice] ([CustomerId], [SanadId], [StatusId], [UserId], [InvoiceType], [InvoiceNumber], [InvoiceDate], [FNaghd], [Fcart], [FCheck], [FNesieh], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [TotalProduct], [Description], [TasviehDate], [EndComment], [TimeUser], [HasTasviehDate], [CaschId], [BankAccountIdForCart], [DeskNumber], [Outer_Order], [ShiftId], [RestCustom], [LocationId], [Bon], [BonBes], [SarfaslIdForBon], [FewGuest], [Personeli], [ExpenseCenterId], [SumMaliat], [SumAvarez], [GerdShodeh], [MohlatTasviyehRaas], [BranchSerial], [RFID], [TakhfifPersent], [TotalVazn], [PreInvoiceId], [SumTakhfifSatri], [SumFewBox], [QC], [Shenaseh_Taeed], [ShamsiDate], [ShamsiSeasonIndex], [ShamsiSeasonName], [ShamsiMonthIndex], [ShamsiMonthName], [ShamsiDayOfWeekIndex], [ShamsiDayOfWeekName])
    VALUES (@CustomerId, @SanadId, @StatusId, @UserId, @InvoiceType, @InvoiceNumber, @InvoiceDate, @FNaghd, @FCart, @FCheck, @FNesieh, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @TotalProduct, @Description, @TasviehDate, @EndComment, @TimeUser, @HasTasviehDate, @CaschId, @BankAccountIdForCart, @DeskNumber, @Outer_Order, @ShiftId, @RestCustom, @LocationId, @Bon, @BonBes, @SarfaslIdForBon, @FewGuest, @Personeli, @ExpenseCenterId, @SumMaliat, @SumAvarez, @GerdShodeh, @MohlatTasviyehRaas, @BranchSerial, @RFID, @TakhfifPersent, @TotalVazn, @PreInvoiceId, @SumTakhfifSatri, @SumFewBox, @QC, @Shenaseh_Taeed, @ShamsiDate, @ShamsiSeasonIndex, @ShamsiSeasonName, @ShamsiMonthIndex, @ShamsiMonthName, @ShamsiDayOfWeekIndex, @ShamsiDayOfWeekName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoice_Tolid]
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @UOMId int = NULL,
    @InvoiceType nchar(1) = NULL,
    @InvoiceNumber int = NULL,
    @InvoiceDate datetime = NULL,
    @InvoiceTime nvarchar(400) = NULL,
    @Few decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @Comment nvarchar(max) = NULL,
    @UserId int = NULL,
    @TolidFormulaId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[Invoice_Tolid] ([AnbarId], [ProductId], [ProductCode], [UOMId], [InvoiceType], [InvoiceNumber], [InvoiceDate], [InvoiceTime], [Few], [Price], [Comment], [UserId], [TolidFormulaId])
    VALUES (@AnbarId, @ProductId, @ProductCode, @UOMId, @InvoiceType, @InvoiceNumber, @InvoiceDate, @InvoiceTime, @Few, @Price, @Comment, @UserId, @TolidFormulaId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoice_TolidItem]
    @Invoice_TolidId int = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @UOMId int = NULL,
    @BaseUOMId int = NULL,
    @FewInUOM decimal(24, 6) = NULL,
    @Few decimal(24, 6) = NULL,
    @AvePurchasePrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Invoice_TolidItem] ([Invoice_TolidId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [AvePurchasePrice], [Description])
    VALUES (@Invoice_TolidId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @AvePurchasePrice, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoiceAdjustment]
    @InvoiceId int = NULL,
    @AdjustmentId int = NULL,
    @Ispercent bit = NULL,
    @BaseValue decimal(24, 6) = NULL,
    @Amount decimal(24, 6) = NULL,
    @CommentLine nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[InvoiceAdjustment] ([InvoiceId], [AdjustmentId], [IsPercent], [BaseValue], [Amount], [CommentLine])
    VALUES (@InvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoiceItem]
    @InvoiceId int = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @UOMId int = NULL,
    @BaseUOMId int = NULL,
    @FewInUOM decimal(24, 6) = NULL,
    @Few decimal(24, 6) = NULL,
    @Mazad decimal(24, 6) = NULL,
    @Kasri decimal(24, 6) = NULL,
    @ProductOrderId int = NULL,
    @ProductOrderItemId int = NULL,
    @UOM2Value decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @DiscountPercent decimal(24, 6) = NULL,
    @DiscountValue decimal(24, 6) = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @PurchasePrice decimal(24, 6) = NULL,
    @AvePurchasePrice decimal(24, 6) = NULL,
    @VasetehId int = NULL,
    @SahmVaseteh decimal(24, 6) = NULL,
    @Porsant decimal(24, 6) = NULL,
    @ExpenseCenterId int = NULL,
    @SarfaslMHazinehId int = NULL,
    @UOMId2 int = NULL,
    @Maliat decimal(24, 6) = NULL,
    @Avarez decimal(24, 6) = NULL,
    @SarfaslIdForHazinehZayeat int = NULL,
    @SeriSakht nvarchar(400) = NULL,
    @PExpireDate datetime = NULL,
    @SarfaslIdForMasrafi int = NULL,
    @TimeWork decimal(24, 6) = NULL,
    @MohlatTasviyeh int = NULL,
    @Vazn decimal(24, 6) = NULL,
    @FewBox int = NULL,
    @ProductArea decimal(24, 6) = NULL,
    @Arz decimal(24, 6) = NULL,
    @Tool decimal(24, 6) = NULL,
    @MasrafkonandehPrice decimal(24, 6) = NULL,
    @PhiTolidKonandeh decimal(24, 6) = NULL,
    @TolidKonandehSoodPercent decimal(24, 6) = NULL,
    @KhordehForoshiSoodPercent decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[InvoiceItem] ([InvoiceId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Mazad], [Kasri], [ProductOrderId], [ProductOrderItemId], [UOM2Value], [Price], [DiscountPercent], [DiscountValue], [SubTotalPrice], [TotalPrice], [Description], [PurchasePrice], [AvePurchasePrice], [VasetehId], [SahmVaseteh], [Porsant], [ExpenseCenterId], [SarfaslMHazinehId], [UOMId2], [Maliat], [Avarez], [SarfaslIdForHazinehZayeat], [SeriSakht], [PExpireDate], [SarfaslIdForMasrafi], [TimeWork], [MohlatTasviyeh], [Vazn], [FewBox], [ProductArea], [Arz], [Tool], [MasrafkonandehPrice], [PhiTolidKonandeh], [TolidKonandehSoodPercent], [KhordehForoshiSoodPercent])
    VALUES (@InvoiceId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Mazad, @Kasri, @ProductOrderId, @ProductOrderItemId, @UOM2Value, @Price, @DiscountPercent, @DiscountValue, @SubTotalPrice, @TotalPrice, @Description, @PurchasePrice, @AvePurchasePrice, @VasetehId, @SahmVaseteh, @Porsant, @ExpenseCenterId, @SarfaslMHazinehId, @UOMId2, @Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @SeriSakht, @PExpireDate, @SarfaslIdForMasrafi, @TimeWork, @MohlatTasviyeh, @Vazn, @FewBox, @ProductArea, @Arz, @Tool, @MasrafkonandehPrice, @PhiTolidKonandeh, @TolidKonandehSoodPercent, @KhordehForoshiSoodPercent)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoiceVaseteh]
    @InvoiceId int = NULL,
    @SanadId int = NULL,
    @VasetehId int = NULL,
    @Darsad_Porsant decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @Value_Porsant decimal(24, 6) = NULL,
    @CommentLinePlus nvarchar(max) = NULL,
    @HazinehSarfaslCode nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[InvoiceVaseteh] ([InvoiceId], [SanadId], [VasetehId], [Darsad_Porsant], [Price], [Value_Porsant], [CommentLinePlus], [HazinehSarfaslCode])
    VALUES (@InvoiceId, @SanadId, @VasetehId, @Darsad_Porsant, @Price, @Value_Porsant, @CommentLinePlus, @HazinehSarfaslCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToKar_Spec]
    @Kar_Code nvarchar(100) = NULL,
    @Kar_Name nvarchar(100) = NULL,
    @Kar_Mang nvarchar(400) = NULL,
    @Kar_Adrs nvarchar(400) = NULL,
    @Kar_Rate int = NULL
AS
BEGIN
    INSERT INTO [dbo].[Kar_Spec] ([Kar_Code], [Kar_Name], [Kar_Mang], [Kar_Adrs], [Kar_Rate])
    VALUES (@Kar_Code, @Kar_Name, @Kar_Mang, @Kar_Adrs, @Kar_Rate)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToKitchen]
    @KitchenName nvarchar(100) = NULL,
    @Description nvarchar(max) = NULL,
    @PrinterName nvarchar(100) = NULL,
    @PaperName nvarchar(100) = NULL,
    @FewPrint int = NULL,
    @PrintOtherOrder bit = NULL,
    @OrderPrint nvarchar(400) = NULL,
    @JustPrintInvoiceNumber int = NULL,
    @EndComment1 nvarchar(max) = NULL,
    @EndComment1FontName nvarchar(max) = NULL,
    @EndComment1FontStyle nvarchar(max) = NULL,
    @EndComment1FontSize decimal(24, 6) = NULL,
    @EndComment2 nvarchar(max) = NULL,
    @EndComment2FontName nvarchar(max) = NULL,
    @EndComment2FontStyle nvarchar(max) = NULL,
    @EndComment2FontSize decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Kitchen] ([KitchenName], [Description], [PrinterName], [PaperName], [FewPrint], [PrintOtherOrder], [OrderPrint], [JustPrintInvoiceNumber], [EndComment1], [EndComment1FontName], [EndComment1FontStyle], [EndComment1FontSize], [EndComment2], [EndComment2FontName], [EndComment2FontStyle], [EndComment2FontSize])
    VALUES (@KitchenName, @Description, @PrinterName, @PaperName, @FewPrint, @PrintOtherOrder, @OrderPrint, @JustPrintInvoiceNumber, @EndComment1, @EndComment1FontName, @EndComment1FontStyle, @EndComment1FontSize, @EndComment2, @EndComment2FontName, @EndComment2FontStyle, @EndComment2FontSize)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToLotteryNumbers]
    @SpeedInvoiceId int = NULL,
    @StartDate datetime = NULL,
    @StartTime nvarchar(20) = NULL,
    @IsActive bit = NULL
AS
BEGIN
    INSERT INTO [dbo].[LotteryNumbers] ([SpeedInvoiceId], [StartDate], [StartTime], [IsActive])
    VALUES (@SpeedInvoiceId, @StartDate, @StartTime, @IsActive)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToMobileNumber]
    @MobileNumber nvarchar(100) = NULL,
    @Description nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[MobileNumber] ([MobileNumber], [Description])
    VALUES (@MobileNumber, @Description)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPakhshCenter]
    @PakhshCenterName nvarchar(100) = NULL,
    @PakhshCenterCode nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[PakhshCenter] ([PakhshCenterName], [PakhshCenterCode])
    VALUES (@PakhshCenterName, @PakhshCenterCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPakhshZone]
    @PakhshZoneName nvarchar(100) = NULL,
    @PakhshZoneCode nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[PakhshZone] ([PakhshZoneName], [PakhshZoneCode])
    VALUES (@PakhshZoneName, @PakhshZoneCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnit]
    @PaziraeeUnitCode nvarchar(100) = NULL,
    @UnitType int = NULL,
    @UnitName nvarchar(100) = NULL,
    @DegreeGroup nvarchar(400) = NULL,
    @TasisDate datetime = NULL,
    @BahrebardariDate datetime = NULL,
    @MalekId int = NULL,
    @ModirId int = NULL,
    @EducationPersonel nvarchar(400) = NULL,
    @FewBisavad decimal(24, 6) = NULL,
    @FewKamSavad decimal(24, 6) = NULL,
    @FewDiplom decimal(24, 6) = NULL,
    @FewKardan decimal(24, 6) = NULL,
    @FewKarshenas decimal(24, 6) = NULL,
    @FewKarshenasArshad decimal(24, 6) = NULL,
    @FewDoctora decimal(24, 6) = NULL,
    @UnitZaminArea decimal(24, 6) = NULL,
    @UnitBanaArea decimal(24, 6) = NULL,
    @FewSalon decimal(24, 6) = NULL,
    @FewMizSalon decimal(24, 6) = NULL,
    @FewSandaliSalon decimal(24, 6) = NULL,
    @FewRest decimal(24, 6) = NULL,
    @FewMizRest decimal(24, 6) = NULL,
    @FewSandaliRest decimal(24, 6) = NULL,
    @FewFastFood decimal(24, 6) = NULL,
    @FewMizFastFood decimal(24, 6) = NULL,
    @FewSandaliFastFood decimal(24, 6) = NULL,
    @FewCofeeShop decimal(24, 6) = NULL,
    @FewMizCofeeShop decimal(24, 6) = NULL,
    @FewSandaliCofeeShop decimal(24, 6) = NULL,
    @HammamKarkonan nvarchar(400) = NULL,
    @ServiceBehdashtiOmomi nvarchar(400) = NULL,
    @NamazKhaneh nvarchar(400) = NULL,
    @Ashpazkhaneh nvarchar(400) = NULL,
    @AbdarKhaneh nvarchar(400) = NULL,
    @SardKhaneh nvarchar(400) = NULL,
    @AnbarMavadGhazaee nvarchar(400) = NULL,
    @LebasShooee nvarchar(400) = NULL,
    @TajhizateImeni nvarchar(400) = NULL,
    @SafarCartSystem nvarchar(400) = NULL,
    @Rayaneh nvarchar(400) = NULL,
    @Parking nvarchar(400) = NULL,
    @WebSite nvarchar(400) = NULL,
    @Email nvarchar(400) = NULL,
    @Internet nvarchar(400) = NULL,
    @CofeeNet nvarchar(400) = NULL,
    @AberBank nvarchar(400) = NULL,
    @Address nvarchar(max) = NULL,
    @CodePosti nvarchar(100) = NULL,
    @Tel nvarchar(100) = NULL,
    @Fax nvarchar(400) = NULL
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnit] ([PaziraeeUnitCode], [UnitType], [UnitName], [DegreeGroup], [TasisDate], [BahrebardariDate], [MalekId], [ModirId], [EducationPersonel], [FewBisavad], [FewKamSavad], [FewDiplom], [FewKardan], [FewKarshenas], [FewKarshenasArshad], [FewDoctora], [UnitZaminArea], [UnitBanaArea], [FewSalon], [FewMizSalon], [FewSandaliSalon], [FewRest], [FewMizRest], [FewSandaliRest], [FewFastFood], [FewMizFastFood], [FewSandaliFastFood], [FewCofeeShop], [FewMizCofeeShop], [FewSandaliCofeeShop], [HammamKarkonan], [ServiceBehdashtiOmomi], [NamazKhaneh], [Ashpazkhaneh], [AbdarKhaneh], [SardKhaneh], [AnbarMavadGhazaee], [LebasShooee], [TajhizateImeni], [SafarCartSystem], [Rayaneh], [Parking], [WebSite], [Email], [Internet], [CofeeNet], [AberBank], [Address], [CodePosti], [Tel], [Fax])
    VALUES (@PaziraeeUnitCode, @UnitType, @UnitName, @DegreeGroup, @TasisDate, @BahrebardariDate, @MalekId, @ModirId, @EducationPersonel, @FewBisavad, @FewKamSavad, @FewDiplom, @FewKardan, @FewKarshenas, @FewKarshenasArshad, @FewDoctora, @UnitZaminArea, @UnitBanaArea, @FewSalon, @FewMizSalon, @FewSandaliSalon, @FewRest, @FewMizRest, @FewSandaliRest, @FewFastFood, @FewMizFastFood, @FewSandaliFastFood, @FewCofeeShop, @FewMizCofeeShop, @FewSandaliCofeeShop, @HammamKarkonan, @ServiceBehdashtiOmomi, @NamazKhaneh, @Ashpazkhaneh, @AbdarKhaneh, @SardKhaneh, @AnbarMavadGhazaee, @LebasShooee, @TajhizateImeni, @SafarCartSystem, @Rayaneh, @Parking, @WebSite, @Email, @Internet, @CofeeNet, @AberBank, @Address, @CodePosti, @Tel, @Fax)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitNerkh]
    @NerkhDate datetime = NULL,
    @PaziraeeUnitId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnitNerkh] ([NerkhDate], [PaziraeeUnitId])
    VALUES (@NerkhDate, @PaziraeeUnitId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitNerkhItem]
    @PaziraeeUnitNerkhId int = NULL,
    @FoodName nvarchar(100) = NULL,
    @Sharh nvarchar(max) = NULL,
    @Price decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnitNerkhItem] ([PaziraeeUnitNerkhId], [FoodName], [Sharh], [Price])
    VALUES (@PaziraeeUnitNerkhId, @FoodName, @Sharh, @Price)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitPerosnel]
    @PaziraeeUnitId int = NULL,
    @FirstName nvarchar(100) = NULL,
    @LastName nvarchar(100) = NULL,
    @FullName nvarchar(100) = NULL,
    @FatherName nvarchar(100) = NULL,
    @ShenasnamehNo int = NULL,
    @CodeMelli nvarchar(100) = NULL,
    @Sex nvarchar(400) = NULL,
    @BirthDay int = NULL,
    @Tahsilat nvarchar(400) = NULL,
    @Reshteh nvarchar(400) = NULL,
    @NoeTakhassos nvarchar(400) = NULL,
    @OnvaneShoghli nvarchar(400) = NULL,
    @StartWorkingDate datetime = NULL,
    @MizaneSabegheKar nvarchar(400) = NULL,
    @NoeMaharat nvarchar(400) = NULL,
    @SatheMaharat nvarchar(400) = NULL,
    @AshnaeeBeZabanType int = NULL,
    @Bimeh nvarchar(400) = NULL,
    @TaahholStatus int = NULL,
    @FewFarzand decimal(24, 6) = NULL,
    @Mobile nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnitPerosnel] ([PaziraeeUnitId], [FirstName], [LastName], [FullName], [FatherName], [ShenasnamehNo], [CodeMelli], [Sex], [BirthDay], [Tahsilat], [Reshteh], [NoeTakhassos], [OnvaneShoghli], [StartWorkingDate], [MizaneSabegheKar], [NoeMaharat], [SatheMaharat], [AshnaeeBeZabanType], [Bimeh], [TaahholStatus], [FewFarzand], [Mobile])
    VALUES (@PaziraeeUnitId, @FirstName, @LastName, @FullName, @FatherName, @ShenasnamehNo, @CodeMelli, @Sex, @BirthDay, @Tahsilat, @Reshteh, @NoeTakhassos, @OnvaneShoghli, @StartWorkingDate, @MizaneSabegheKar, @NoeMaharat, @SatheMaharat, @AshnaeeBeZabanType, @Bimeh, @TaahholStatus, @FewFarzand, @Mobile)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPPC_ProductMenu]
    @PPC_ProductMenuCategoryId int = NULL,
    @TabName nvarchar(100) = NULL,
    @TabOrder int = NULL,
    @IsActive bit = NULL,
    @Shenaseh int = NULL
AS
BEGIN
    INSERT INTO [dbo].[PPC_ProductMenu] ([PPC_ProductMenuCategoryId], [TabName], [TabOrder], [IsActive], [Shenaseh])
    VALUES (@PPC_ProductMenuCategoryId, @TabName, @TabOrder, @IsActive, @Shenaseh)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPreInvoice]
    @CustomerId int = NULL,
    @SanadId int = NULL,
    @StatusId int = NULL,
    @UserId int = NULL,
    @PreInvoiceType nchar(1) = NULL,
    @PreInvoiceNumber int = NULL,
    @PreInvoiceDate datetime = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @TotalDiscount decimal(24, 6) = NULL,
    @TotalCharge decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @TotalProduct decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @TimeUser nvarchar(400) = NULL,
    @VasetehId int = NULL,
    @VasetehPorsant decimal(24, 6) = NULL,
    @TotalVazn decimal(24, 6) = NULL,
    @SumMaliat decimal(24, 6) = NULL,
    @SumAvarez decimal(24, 6) = NULL,
    @CustomerDiscount decimal(24, 6) = NULL,
    @DiscountHajmi decimal(24, 6) = NULL,
    @DiscountNaghdi decimal(24, 6) = NULL,
    @DiscountHajmiPercent decimal(24, 6) = NULL,
    @CustomerDiscountPercent decimal(24, 6) = NULL,
    @SumTakhfifSatri decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[PreInvoice] ([CustomerId], [SanadId], [StatusId], [UserId], [PreInvoiceType], [PreInvoiceNumber], [PreInvoiceDate], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [TotalProduct], [Description], [TimeUser], [VasetehId], [VasetehPorsant], [TotalVazn], [SumMaliat], [SumAvarez], [CustomerDiscount], [DiscountHajmi], [DiscountNaghdi], [DiscountHajmiPercent], [CustomerDiscountPercent], [SumTakhfifSatri])
    VALUES (@CustomerId, @SanadId, @StatusId, @UserId, @PreInvoiceType, @PreInvoiceNumber, @PreInvoiceDate, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @TotalProduct, @Description, @TimeUser, @VasetehId, @VasetehPorsant, @TotalVazn, @SumMaliat, @SumAvarez, @CustomerDiscount, @DiscountHajmi, @DiscountNaghdi, @DiscountHajmiPercent, @CustomerDiscountPercent, @SumTakhfifSatri)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPreInvoiceAdjustment]
    @PreInvoiceId int = NULL,
    @AdjustmentId int = NULL,
    @Ispercent bit = NULL,
    @BaseValue decimal(24, 6) = NULL,
    @Amount decimal(24, 6) = NULL,
    @CommentLine nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[PreInvoiceAdjustment] ([PreInvoiceId], [AdjustmentId], [IsPercent], [BaseValue], [Amount], [CommentLine])
    VALUES (@PreInvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPreInvoiceResid]
    @CustomerId int = NULL,
    @Few decimal(24, 6) = NULL,
    @InvoiceId int = NULL,
    @PreInvoiceItemId bigint = NULL,
    @PreInvoiceResidDate datetime = NULL,
    @PreInvoiceResidNumber int = NULL,
    @PreInvoiceResidTime nvarchar(400) = NULL,
    @Price decimal(24, 6) = NULL,
    @ResidType nchar(1) = NULL,
    @UserId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[PreInvoiceResid] ([CustomerId], [Few], [InvoiceId], [PreInvoiceItemId], [PreInvoiceResidDate], [PreInvoiceResidNumber], [PreInvoiceResidTime], [Price], [ResidType], [UserId])
    VALUES (@CustomerId, @Few, @InvoiceId, @PreInvoiceItemId, @PreInvoiceResidDate, @PreInvoiceResidNumber, @PreInvoiceResidTime, @Price, @ResidType, @UserId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPro_SellType]
    @ProductId int = NULL,
    @SellTypeId int = NULL,
    @Price decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Pro_SellType] ([ProductId], [SellTypeId], [Price])
    VALUES (@ProductId, @SellTypeId, @Price)
END
GO
CREATE PROCEDURE [dbo].[InsertToPro_UOM]
    @ProductId int = NULL,
    @UOMId int = NULL,
    @ConvertionFactor decimal(24, 6) = NULL,
    @SalePrice decimal(24, 6) = NULL,
    @ProductCode nvarchar(100) = NULL,
    @PercentDiscount decimal(24, 6) = NULL,
    @MasrafkonandehPrice decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Pro_UOM] ([ProductId], [UOMId], [ConvertionFactor], [SalePrice], [ProductCode], [PercentDiscount], [MasrafkonandehPrice])
    VALUES (@ProductId, @UOMId, @ConvertionFactor, @SalePrice, @ProductCode, @PercentDiscount, @MasrafkonandehPrice)
END
GO
CREATE PROCEDURE [dbo].[InsertToProduct]
    @AnbarId int = NULL,
    @ProductSubGroupId int = NULL,
    @UOMId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @ProductName nvarchar(100) = NULL,
    @SalePrice decimal(24, 6) = NULL,
    @LastSalePrice decimal(24, 6) = NULL,
    @FirstPurchasePrice decimal(24, 6) = NULL,
    @PurchasePrice decimal(24, 6) = NULL,
    @AvePurchasePrice decimal(24, 6) = NULL,
    @IsActive bit = NULL,
    @Model nvarchar(400) = NULL,
    @P_Country nvarchar(400) = NULL,
    @Description nvarchar(max) = NULL,
    @KitchenId int = NULL,
    @DefaultPro_UOMId int = NULL,
    @PlaceId int = NULL,
    @UserId int = NULL,
    @VasetehPercent decimal(24, 6) = NULL,
    @IsSaleWithDiscount bit = NULL,
    @SalePriceWithDiscount decimal(24, 6) = NULL,
    @SoodType int = NULL,
    @Personeli bit = NULL,
    @PluNo int = NULL,
    @WeightUnit int = NULL,
    @Tarazoee bit = NULL,
    @UOMId2 int = NULL,
    @UOM2Value decimal(24, 6) = NULL,
    @Include_MaliatAvarez bit = NULL,
    @Maliat decimal(24, 6) = NULL,
    @Avarez decimal(24, 6) = NULL,
    @SarfaslIdForHazinehZayeat int = NULL,
    @ProductFanniCode nvarchar(100) = NULL,
    @BarcodeForScale nvarchar(100) = NULL,
    @Makan nvarchar(400) = NULL,
    @PercentDiscount decimal(24, 6) = NULL,
    @PhiTamamShodehAfterMaliatAvarez decimal(24, 6) = NULL,
    @ProductSize nvarchar(400) = NULL,
    @ProductColor nvarchar(400) = NULL,
    @SortCode int = NULL,
    @SarfaslIdForForosh int = NULL,
    @SarfaslIdForKharid int = NULL,
    @SarfaslIdForBarForosh int = NULL,
    @SarfaslIdForBarKharid int = NULL,
    @MohlatTasviyeh int = NULL,
    @HasOtherKitchen bit = NULL,
    @OtherKitchenId int = NULL,
    @Vazn decimal(24, 6) = NULL,
    @CountryId int = NULL,
    @BrandId int = NULL,
    @TaminkonandehBarcode nvarchar(100) = NULL,
    @Taminkonandehcode nvarchar(100) = NULL,
    @PagePLU int = NULL,
    @PLUKey int = NULL,
    @ForFishPrinting bit = NULL,
    @ProductArea decimal(24, 6) = NULL,
    @MasrafkonandehPrice decimal(24, 6) = NULL,
    @Picture varbinary(max) = NULL,
    @SarfaslIdForKhadamat int = NULL,
    @SarfaslIdForMasrafi int = NULL,
    @Tool decimal(24, 6) = NULL,
    @Arz decimal(24, 6) = NULL,
    @Jens nvarchar(400) = NULL,
    @PaperOfChap bit = NULL,
    @IsCake bit = NULL,
    @DiscountValue decimal(24, 6) = NULL,
    @ForceDiscountByValue bit = NULL,
    @ProductSizeCode nvarchar(100) = NULL,
    @ProductColorCode nvarchar(100) = NULL,
    @SectionOfDibal int = NULL,
    @PhiTolidKonandeh decimal(24, 6) = NULL,
    @TolidKonandehSoodPercent decimal(24, 6) = NULL,
    @KhordehForoshiSoodPercent decimal(24, 6) = NULL,
    @Shenaseh nvarchar(100) = NULL,
    @ProductAgeGroupId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[Product] ([AnbarId], [ProductSubGroupId], [UOMId], [ProductCode], [ProductName], [SalePrice], [LastSalePrice], [FirstPurchasePrice], [PurchasePrice], [AvePurchasePrice], [IsActive], [Model], [P_Country], [Description], [KitchenId], [DefaultPro_UOMId], [PlaceId], [UserId], [VasetehPercent], [IsSaleWithDiscount], [SalePriceWithDiscount], [SoodType], [Personeli], [PluNo], [WeightUnit], [Tarazoee], [UOMId2], [UOM2Value], [Include_MaliatAvarez], [Maliat], [Avarez], [SarfaslIdForHazinehZayeat], [ProductFanniCode], [BarcodeForScale], [Makan], [PercentDiscount], [PhiTamamShodehAfterMaliatAvarez], [ProductSize], [ProductColor], [SortCode], [SarfaslIdForForosh], [SarfaslIdForKharid], [SarfaslIdForBarForosh], [SarfaslIdForBarKharid], [MohlatTasviyeh], [HasOtherKitchen], [OtherKitchenId], [Vazn], [CountryId], [BrandId], [TaminkonandehBarcode], [Taminkonandehcode], [PagePLU], [PLUKey], [ForFishPrinting], [ProductArea], [MasrafkonandehPrice], [Picture], [SarfaslIdForKhadamat], [SarfaslIdForMasrafi], [Tool], [Arz], [Jens], [PaperOfChap], [IsCake], [DiscountValue], [ForceDiscountByValue], [ProductSizeCode], [ProductColorCode], [SectionOfDibal], [PhiTolidKonandeh], [TolidKonandehSoodPercent], [KhordehForoshiSoodPercent], [Shenaseh], [ProductAgeGroupId])
    VALUES (@AnbarId, @ProductSubGroupId, @UOMId, @ProductCode, @ProductName, @SalePrice, @LastSalePrice, @FirstPurchasePrice, @PurchasePrice, @AvePurchasePrice, @IsActive, @Model, @P_Country, @Description, @KitchenId, @DefaultPro_UOMId, @PlaceId, @UserId, @VasetehPercent, @IsSaleWithDiscount, @SalePriceWithDiscount, @SoodType, @Personeli, @PluNo, @WeightUnit, @Tarazoee, @UOMId2, @UOM2Value, @Include_MaliatAvarez, @Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @ProductFanniCode, @BarcodeForScale, @Makan, @PercentDiscount, @PhiTamamShodehAfterMaliatAvarez, @ProductSize, @ProductColor, @SortCode, @SarfaslIdForForosh, @SarfaslIdForKharid, @SarfaslIdForBarForosh, @SarfaslIdForBarKharid, @MohlatTasviyeh, @HasOtherKitchen, @OtherKitchenId, @Vazn, @CountryId, @BrandId, @TaminkonandehBarcode, @Taminkonandehcode, @PagePLU, @PLUKey, @ForFishPrinting, @ProductArea, @MasrafkonandehPrice, @Picture, @SarfaslIdForKhadamat, @SarfaslIdForMasrafi, @Tool, @Arz, @Jens, @PaperOfChap, @IsCake, @DiscountValue, @ForceDiscountByValue, @ProductSizeCode, @ProductColorCode, @SectionOfDibal, @PhiTolidKonandeh, @TolidKonandehSoodPercent, @KhordehForoshiSoodPercent, @Shenaseh, @ProductAgeGroupId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProduct_Anbar]
    @ProductId int = NULL,
    @AnbarId int = NULL,
    @FirstExist decimal(24, 6) = NULL,
    @Exist decimal(24, 6) = NULL,
    @ReorderPoint decimal(24, 6) = NULL,
    @MinValue decimal(24, 6) = NULL,
    @MaxValue decimal(24, 6) = NULL,
    @FirstDate datetime = NULL,
    @FirstExist2 decimal(24, 6) = NULL,
    @Exist2 decimal(24, 6) = NULL,
    @AccessInSite bit = NULL
AS
BEGIN
    INSERT INTO [dbo].[Product_Anbar] ([ProductId], [AnbarId], [FirstExist], [Exist], [ReorderPoint], [MinValue], [MaxValue], [FirstDate], [FirstExist2], [Exist2], [AccessInSite])
    VALUES (@ProductId, @AnbarId, @FirstExist, @Exist, @ReorderPoint, @MinValue, @MaxValue, @FirstDate, @FirstExist2, @Exist2, @AccessInSite)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductCode]
    @ProductCode nvarchar(100) = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @OriginalProductCode nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductCodes] ([ProductCode], [AnbarId], [ProductId], [OriginalProductCode])
    VALUES (@ProductCode, @AnbarId, @ProductId, @OriginalProductCode)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductDiscountCartDesign]
    @ReportName nvarchar(100) = NULL,
    @TopMargin int = NULL,
    @RightMargin int = NULL,
    @BottomMargin int = NULL,
    @LeftMargin int = NULL,
    @Text1 nvarchar(max) = NULL,
    @Text2 nvarchar(max) = NULL,
    @Text3 nvarchar(max) = NULL,
    @Text4 nvarchar(max) = NULL,
    @BackWidth int = NULL,
    @BackHeight int = NULL,
    @Landscape bit = NULL,
    @FewRow int = NULL,
    @FewCol int = NULL,
    @HorizontalGap int = NULL,
    @VerticalGap int = NULL,
    @Chideman int = NULL,
    @ShowBox bit = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductDiscountCartDesign] ([ReportName], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [Text1], [Text2], [Text3], [Text4], [BackWidth], [BackHeight], [Landscape], [FewRow], [FewCol], [HorizontalGap], [VerticalGap], [Chideman], [ShowBox])
    VALUES (@ReportName, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @Text1, @Text2, @Text3, @Text4, @BackWidth, @BackHeight, @Landscape, @FewRow, @FewCol, @HorizontalGap, @VerticalGap, @Chideman, @ShowBox)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductMainGroup]
    @ProductMainGroupCode nvarchar(100) = NULL,
    @ProductMainGroupName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductMainGroup] ([ProductMainGroupCode], [ProductMainGroupName])
    VALUES (@ProductMainGroupCode, @ProductMainGroupName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOrder]
    @OrderNumber int = NULL,
    @CustomerId int = NULL,
    @UserId int = NULL,
    @OrderDate datetime = NULL,
    @OrderTime nvarchar(400) = NULL,
    @OrderType nchar(1) = NULL,
    @Description nvarchar(max) = NULL,
    @SumMaliat decimal(24, 6) = NULL,
    @SumAvarez decimal(24, 6) = NULL,
    @VasetehId int = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @TotalProduct decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductOrder] ([OrderNumber], [CustomerId], [UserId], [OrderDate], [OrderTime], [OrderType], [Description], [SumMaliat], [SumAvarez], [VasetehId], [TotalPrice], [TotalProduct])
    VALUES (@OrderNumber, @CustomerId, @UserId, @OrderDate, @OrderTime, @OrderType, @Description, @SumMaliat, @SumAvarez, @VasetehId, @TotalPrice, @TotalProduct)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOrderComments]
    @ProductOrderComment nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductOrderComments] ([ProductOrderComment])
    VALUES (@ProductOrderComment)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOrderItem]
    @ProductOrderId int = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @Few decimal(24, 6) = NULL,
    @BaseUOMId int = NULL,
    @UOMId int = NULL,
    @FewInUOM decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @DiscountPercent decimal(24, 6) = NULL,
    @DiscountValue decimal(24, 6) = NULL,
    @Maliat decimal(24, 6) = NULL,
    @Avarez decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductOrderItem] ([ProductOrderId], [AnbarId], [ProductId], [ProductCode], [Few], [BaseUOMId], [UOMId], [FewInUOM], [Price], [SubTotalPrice], [DiscountPercent], [DiscountValue], [Maliat], [Avarez], [TotalPrice], [Description])
    VALUES (@ProductOrderId, @AnbarId, @ProductId, @ProductCode, @Few, @BaseUOMId, @UOMId, @FewInUOM, @Price, @SubTotalPrice, @DiscountPercent, @DiscountValue, @Maliat, @Avarez, @TotalPrice, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOredrItemInvoice]
    @ProductOrderItemId int = NULL,
    @InvoiceId int = NULL,
    @ConvertToInvoiceUserId int = NULL,
    @ConvertDate datetime = NULL,
    @ConvertTime nvarchar(400) = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductOredrItemInvoice] ([ProductOrderItemId], [InvoiceId], [ConvertToInvoiceUserId], [ConvertDate], [ConvertTime])
    VALUES (@ProductOrderItemId, @InvoiceId, @ConvertToInvoiceUserId, @ConvertDate, @ConvertTime)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductSubGroup]
    @ProductMainGroupId int = NULL,
    @ProductSubGroupCode nvarchar(100) = NULL,
    @ProductSubGroupName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[ProductSubGroup] ([ProductMainGroupId], [ProductSubGroupCode], [ProductSubGroupName])
    VALUES (@ProductMainGroupId, @ProductSubGroupCode, @ProductSubGroupName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRegion]
    @RegionCode nvarchar(100) = NULL,
    @RegionName nvarchar(100) = NULL,
    @HazinehPeik decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Region] ([RegionCode], [RegionName], [HazinehPeik])
    VALUES (@RegionCode, @RegionName, @HazinehPeik)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRemotePrinter]
    @RemotePrinterName nvarchar(100) = NULL,
    @Description nvarchar(max) = NULL,
    @PrinterName nvarchar(100) = NULL,
    @PaperName nvarchar(100) = NULL,
    @FewPrint int = NULL
AS
BEGIN
    INSERT INTO [dbo].[RemotePrinter] ([RemotePrinterName], [Description], [PrinterName], [PaperName], [FewPrint])
    VALUES (@RemotePrinterName, @Description, @PrinterName, @PaperName, @FewPrint)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRest_ProductMenu]
    @TabName nvarchar(100) = NULL,
    @TabOrder int = NULL,
    @IsActive bit = NULL,
    @Shenaseh int = NULL,
    @BackColorR int = NULL,
    @BackColorG int = NULL,
    @BackColorB int = NULL,
    @PPC_ProductMenuCategoryId int = NULL,
    @Picture varbinary(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Rest_ProductMenu] ([TabName], [TabOrder], [IsActive], [Shenaseh], [BackColorR], [BackColorG], [BackColorB], [PPC_ProductMenuCategoryId], [Picture])
    VALUES (@TabName, @TabOrder, @IsActive, @Shenaseh, @BackColorR, @BackColorG, @BackColorB, @PPC_ProductMenuCategoryId, @Picture)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRest_ProductMenu2]
    @TabName nvarchar(100) = NULL,
    @TabOrder int = NULL,
    @IsActive bit = NULL,
    @Shenaseh int = NULL,
    @BackColorR int = NULL,
    @BackColorG int = NULL,
    @BackColorB int = NULL,
    @PPC_ProductMenuCategoryId int = NULL,
    @Picture varbinary(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Rest_ProductMenu] ([TabName], [TabOrder], [IsActive], [Shenaseh], [BackColorR], [BackColorG], [BackColorB], [PPC_ProductMenuCategoryId], [Picture])
    VALUES (@TabName, @TabOrder, @IsActive, @Shenaseh, @BackColorR, @BackColorG, @BackColorB, @PPC_ProductMenuCategoryId, @Picture)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRestInvoiceLocation]
    @LocationName nvarchar(100) = NULL,
    @FewButton int = NULL
AS
BEGIN
    INSERT INTO [dbo].[RestInvoiceLocation] ([LocationName], [FewButton])
    VALUES (@LocationName, @FewButton)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRestShift]
    @ShiftName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[RestShift] ([ShiftName])
    VALUES (@ShiftName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanad]
    @SanadNumber1 int = NULL,
    @SanadNumber2 int = NULL,
    @SanadDate datetime = NULL,
    @Comment nvarchar(max) = NULL,
    @End_Save bit = NULL,
    @SaveFromInvoice bit = NULL,
    @SaveFromAuto bit = NULL,
    @UserId int = NULL,
    @StatusId int = NULL,
    @SanadType int = NULL,
    @SanadTime nvarchar(400) = NULL,
    @VasetehId int = NULL,
    @AtfNumber int = NULL
AS
BEGIN
    INSERT INTO [dbo].[Sanad] ([SanadNumber1], [sanadnumber2], [SanadDate], [Comment], [End_Save], [SaveFromInvoice], [SaveFromAuto], [UserId], [StatusId], [SanadType], [SanadTime], [VasetehId], [AtfNumber])
    VALUES (@SanadNumber1, @SanadNumber2, @SanadDate, @Comment, @End_Save, @SaveFromInvoice, @SaveFromAuto, @UserId, @StatusId, @SanadType, @SanadTime, @VasetehId, @AtfNumber)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadComments]
    @SanadComment nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadComments] ([SanadComment])
    VALUES (@SanadComment)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDeleted]
    @SanadId int = NULL,
    @SanadNumber1 int = NULL,
    @SanadNumber2 int = NULL,
    @SanadDate datetime = NULL,
    @Comment nvarchar(max) = NULL,
    @End_Save bit = NULL,
    @SaveFromInvoice bit = NULL,
    @SaveFromAuto bit = NULL,
    @UserId int = NULL,
    @StatusId int = NULL,
    @SanadType int = NULL,
    @SanadTime nvarchar(400) = NULL,
    @VasetehId int = NULL,
    @DeletedUserName nvarchar(100) = NULL,
    @DeletedDate datetime = NULL,
    @DeletedTime nvarchar(400) = NULL,
    @ReasonOfDelete nvarchar(400) = NULL,
    @DeletedByPcName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadDeleted] ([SanadId], [SanadNumber1], [SanadNumber2], [SanadDate], [Comment], [End_Save], [SaveFromInvoice], [SaveFromAuto], [UserId], [Statusid], [SanadType], [SanadTime], [VasetehId], [DeletedUserName], [DeletedDate], [DeletedTime], [ReasonOfDelete], [DeletedByPcName])
    VALUES (@SanadId, @SanadNumber1, @SanadNumber2, @SanadDate, @Comment, @End_Save, @SaveFromInvoice, @SaveFromAuto, @UserId, @StatusId, @SanadType, @SanadTime, @VasetehId, @DeletedUserName, @DeletedDate, @DeletedTime, @ReasonOfDelete, @DeletedByPcName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetail]
    @SanadId int = NULL,
    @Col_Code nvarchar(100) = NULL,
    @Moien_Code nvarchar(100) = NULL,
    @Tafzili_Code nvarchar(100) = NULL,
    @CommentLine nvarchar(max) = NULL,
    @Bed decimal(24, 6) = NULL,
    @Bes decimal(24, 6) = NULL,
    @TypeLine nvarchar(400) = NULL,
    @ExpenseCenterId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadDetail] ([SanadId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine], [ExpenseCenterId])
    VALUES (@SanadId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine, @ExpenseCenterId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetailComments]
    @SanadDetailComment nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadDetailComments] ([SanadDetailComment])
    VALUES (@SanadDetailComment)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetailDeleted]
    @SanadDeletedId int = NULL,
    @Col_Code nvarchar(100) = NULL,
    @Moien_Code nvarchar(100) = NULL,
    @Tafzili_Code nvarchar(100) = NULL,
    @CommentLine nvarchar(max) = NULL,
    @Bed decimal(24, 6) = NULL,
    @Bes decimal(24, 6) = NULL,
    @TypeLine nvarchar(400) = NULL,
    @ExpenseCenterId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadDetailDeleted] ([SanadDeletedId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine], [ExpenseCenterId])
    VALUES (@SanadDeletedId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine, @ExpenseCenterId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetailFromBanch]
    @SanadFromBanchId int = NULL,
    @Col_Code nvarchar(100) = NULL,
    @Moien_Code nvarchar(100) = NULL,
    @Tafzili_Code nvarchar(100) = NULL,
    @CommentLine nvarchar(max) = NULL,
    @Bed decimal(24, 6) = NULL,
    @Bes decimal(24, 6) = NULL,
    @TypeLine nvarchar(400) = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadDetailFromBanch] ([SanadFromBanchId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine])
    VALUES (@SanadFromBanchId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadFromBanch]
    @BranchSerial nvarchar(100) = NULL,
    @InvoiceId int = NULL,
    @Comment nvarchar(max) = NULL,
    @SanadDate datetime = NULL,
    @SanadTime nvarchar(400) = NULL,
    @IsSend bit = NULL,
    @Flag bit = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadFromBanch] ([BranchSerial], [InvoiceId], [Comment], [SanadDate], [SanadTime], [IsSend], [Flag])
    VALUES (@BranchSerial, @InvoiceId, @Comment, @SanadDate, @SanadTime, @IsSend, @Flag)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadIndex]
    @SanadId int = NULL,
    @InvoiceId int = NULL,
    @CheckId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadIndex] ([SanadId], [InvoiceId], [CheckId])
    VALUES (@SanadId, @InvoiceId, @CheckId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadIndexDeleted]
    @SanadDeletedId int = NULL,
    @InvoiceDeletedId int = NULL,
    @CheckDeletedId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[SanadIndexDeleted] ([SanadDeletedId], [InvoiceDeletedId], [CheckDeletedId])
    VALUES (@SanadDeletedId, @InvoiceDeletedId, @CheckDeletedId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSarfasl]
    @SarfaslName nvarchar(100) = NULL,
    @SarfaslCode nvarchar(100) = NULL,
    @Eccense_GroupId int = NULL,
    @GroupsId int = NULL,
    @Col_Code nvarchar(100) = NULL,
    @Moien_Code nvarchar(100) = NULL,
    @Tafzili_Code nvarchar(100) = NULL,
    @CanDelete bit = NULL,
    @Mandeh decimal(24, 6) = NULL,
    @ExpenseCenterId int = NULL,
    @Description nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Eccense_GroupId], [GroupsId], [Col_Code], [Moien_Code], [Tafzili_Code], [CanDelete], [Mandeh], [ExpenseCenterId], [Description])
    VALUES (@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSellType]
    @SellTypeName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[SellType] ([SellTypeName])
    VALUES (@SellTypeName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoice]
    @CustomerId int = NULL,
    @InvoiceVasetehId int = NULL,
    @UserId int = NULL,
    @StatusId int = NULL,
    @StartDate datetime = NULL,
    @StartTime nvarchar(400) = NULL,
    @DeskNumber decimal(24, 6) = NULL,
    @Outer_Order bit = NULL,
    @FNaghd decimal(24, 6) = NULL,
    @FNesieh decimal(24, 6) = NULL,
    @Bon decimal(24, 6) = NULL,
    @BonBes decimal(24, 6) = NULL,
    @SarfaslIdForBon int = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @TotalDiscount decimal(24, 6) = NULL,
    @TotalCharge decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @TotalProduct decimal(24, 6) = NULL,
    @SaveFlag bit = NULL,
    @InvoiceType nchar(1) = NULL,
    @ShiftId int = NULL,
    @LocationId int = NULL,
    @Fcart decimal(24, 6) = NULL,
    @BankAccountIdForCart int = NULL,
    @FewGuest int = NULL,
    @Personeli bit = NULL,
    @GerdShodeh decimal(24, 6) = NULL,
    @RFID nvarchar(400) = NULL,
    @SumMaliat decimal(24, 6) = NULL,
    @SumAvarez decimal(24, 6) = NULL,
    @TotalVazn decimal(24, 6) = NULL,
    @SumTakhfifSatri decimal(24, 6) = NULL,
    @SumFewBox int = NULL
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoice] ([CustomerId], [InvoiceVasetehId], [UserId], [StatusId], [StartDate], [StartTime], [DeskNumber], [Outer_Order], [FNaghd], [FNesieh], [Bon], [BonBes], [SarfaslIdForBon], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [Description], [TotalProduct], [SaveFlag], [InvoiceType], [ShiftId], [LocationId], [Fcart], [BankAccountIdForCart], [FewGuest], [Personeli], [GerdShodeh], [RFID], [SumMaliat], [SumAvarez], [TotalVazn], [SumTakhfifSatri], [SumFewBox])
    VALUES (@CustomerId, @InvoiceVasetehId, @UserId, @StatusId, @StartDate, @StartTime, @DeskNumber, @Outer_Order, @FNaghd, @FNesieh, @Bon, @BonBes, @SarfaslIdForBon, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @Description, @TotalProduct, @SaveFlag, @InvoiceType, @ShiftId, @LocationId, @Fcart, @BankAccountIdForCart, @FewGuest, @Personeli, @GerdShodeh, @RFID, @SumMaliat, @SumAvarez, @TotalVazn, @SumTakhfifSatri, @SumFewBox)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceAdjustment]
    @SpeedInvoiceId int = NULL,
    @AdjustmentId int = NULL,
    @Ispercent bit = NULL,
    @BaseValue decimal(24, 6) = NULL,
    @Amount decimal(24, 6) = NULL,
    @CommentLine nvarchar(max) = NULL,
    @SpeedInvoiceAdjustmentModel int = NULL
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoiceAdjustment] ([SpeedInvoiceId], [AdjustmentId], [IsPercent], [BaseValue], [Amount], [CommentLine], [SpeedInvoiceAdjustmentModel])
    VALUES (@SpeedInvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine, @SpeedInvoiceAdjustmentModel)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceItem]
    @SpeedInvoiceId int = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @BaseUOMId int = NULL,
    @UOMId int = NULL,
    @Few decimal(24, 6) = NULL,
    @FewInUOM decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL,
    @PurchasePrice decimal(24, 6) = NULL,
    @AvePurchasePrice decimal(24, 6) = NULL,
    @IsSaleWithDiscount bit = NULL,
    @SubTotalPrice decimal(24, 6) = NULL,
    @DiscountPercent decimal(24, 6) = NULL,
    @DiscountValue decimal(24, 6) = NULL,
    @FirstTime nvarchar(400) = NULL,
    @EndTime nvarchar(400) = NULL,
    @KitchenId int = NULL,
    @OtherKitchen int = NULL,
    @Maliat decimal(24, 6) = NULL,
    @Avarez decimal(24, 6) = NULL,
    @PhiTolidKonandeh decimal(24, 6) = NULL,
    @TolidKonandehSoodPercent decimal(24, 6) = NULL,
    @KhordehForoshiSoodPercent decimal(24, 6) = NULL,
    @Vazn decimal(24, 6) = NULL,
    @FewBox int = NULL,
    @MasrafkonandehPrice decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoiceItem] ([SpeedInvoiceId], [AnbarId], [ProductId], [ProductCode], [BaseUOMId], [UOMId], [Few], [FewInUOM], [Price], [TotalPrice], [Description], [PurchasePrice], [AvePurchasePrice], [IsSaleWithDiscount], [SubTotalPrice], [DiscountPercent], [DiscountValue], [FirstTime], [EndTime], [KitchenId], [OtherKitchen], [Maliat], [Avarez], [PhiTolidKonandeh], [TolidKonandehSoodPercent], [KhordehForoshiSoodPercent], [Vazn], [FewBox], [MasrafkonandehPrice])
    VALUES (@SpeedInvoiceId, @AnbarId, @ProductId, @ProductCode, @BaseUOMId, @UOMId, @Few, @FewInUOM, @Price, @TotalPrice, @Description, @PurchasePrice, @AvePurchasePrice, @IsSaleWithDiscount, @SubTotalPrice, @DiscountPercent, @DiscountValue, @FirstTime, @EndTime, @KitchenId, @OtherKitchen, @Maliat, @Avarez, @PhiTolidKonandeh, @TolidKonandehSoodPercent, @KhordehForoshiSoodPercent, @Vazn, @FewBox, @MasrafkonandehPrice)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceVaseteh]
    @SpeedInvoiceId int = NULL,
    @SanadId int = NULL,
    @VasetehId int = NULL,
    @Darsad_Porsant decimal(24, 6) = NULL,
    @Price decimal(24, 6) = NULL,
    @Value_Porsant decimal(24, 6) = NULL
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoiceVaseteh] ([SpeedInvoiceId], [SanadId], [VasetehId], [Darsad_Porsant], [Price], [Value_Porsant])
    VALUES (@SpeedInvoiceId, @SanadId, @VasetehId, @Darsad_Porsant, @Price, @Value_Porsant)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToStatus]
    @StatusName nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[Status] ([StatusName])
    VALUES (@StatusName)
END
GO
CREATE PROCEDURE [dbo].[InsertToTableAction_SpeedInvoice]
    @DateUser datetime = NULL,
    @TimeUser nvarchar(400) = NULL,
    @ActionId int = NULL,
    @UserName nvarchar(100) = NULL,
    @CustomerName nvarchar(100) = NULL,
    @Description nvarchar(max) = NULL,
    @TableNumber int = NULL,
    @TableDate datetime = NULL,
    @TableTime nvarchar(400) = NULL,
    @Comment nvarchar(max) = NULL,
    @TotalPrice decimal(24, 6) = NULL,
    @TotalProduct decimal(24, 6) = NULL,
    @OldUserName nvarchar(100) = NULL,
    @OrdinalTableActionId int = NULL
AS
BEGIN
    INSERT INTO [dbo].[TableAction_SpeedInvoice] ([DateUser], [TimeUser], [ActionId], [UserName], [CustomerName], [Description], [TableNumber], [TableDate], [TableTime], [Comment], [TotalPrice], [TotalProduct], [OldUserName], [OrdinalTableActionId])
    VALUES (@DateUser, @TimeUser, @ActionId, @UserName, @CustomerName, @Description, @TableNumber, @TableDate, @TableTime, @Comment, @TotalPrice, @TotalProduct, @OldUserName, @OrdinalTableActionId)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToTolidFormula]
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @UOMId int = NULL,
    @Comment nvarchar(max) = NULL,
    @UserId int = NULL,
    @TypeLine nchar(1) = NULL
AS
BEGIN
    INSERT INTO [dbo].[TolidFormula] ([AnbarId], [ProductId], [ProductCode], [UOMId], [Comment], [UserId], [TypeLine])
    VALUES (@AnbarId, @ProductId, @ProductCode, @UOMId, @Comment, @UserId, @TypeLine)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToTolidFormulaItem]
    @TolidFormulaId int = NULL,
    @AnbarId int = NULL,
    @ProductId int = NULL,
    @ProductCode nvarchar(100) = NULL,
    @UOMId int = NULL,
    @BaseUOMId int = NULL,
    @FewInUOM decimal(24, 6) = NULL,
    @Few decimal(24, 6) = NULL,
    @Description nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[TolidFormulaItem] ([TolidFormulaId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Description])
    VALUES (@TolidFormulaId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToVasetehGroup]
    @VasetehGroupName nvarchar(100) = NULL,
    @VasetehGroupCode nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[VasetehGroup] ([VasetehGroupName], [VasetehGroupCode])
    VALUES (@VasetehGroupName, @VasetehGroupCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToYektaNumberInAutoBarcode]
    @UserIdRequest int = NULL
AS
BEGIN
    INSERT INTO [dbo].[YektaNumberInAutoBarcode] ([UserIdRequest])
    VALUES (@UserIdRequest)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[usp_InsertToCustomerComments]
    @CustomerComment nvarchar(max) = NULL
AS
BEGIN
    INSERT INTO [dbo].[CustomerComments] ([CustomerComment])
    VALUES (@CustomerComment)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[usp_InsertToInvoiceItemHavalehIn]
    @AnbarId int = NULL,
    @CustomerId int = NULL,
    @UserId int = NULL,
    @HavalehNumber int = NULL,
    @HavalehDate datetime = NULL,
    @HavalehTime nvarchar(400) = NULL,
    @Description nvarchar(max) = NULL,
    @TotalVazn decimal(24, 6) = NULL,
    @SumFewBox int = NULL
AS
BEGIN
    INSERT INTO [dbo].[InvoiceItemHavalehIn] ([AnbarId], [CustomerId], [UserId], [HavalehNumber], [HavalehDate], [HavalehTime], [Description], [TotalVazn], [SumFewBox])
    VALUES (@AnbarId, @CustomerId, @UserId, @HavalehNumber, @HavalehDate, @HavalehTime, @Description, @TotalVazn, @SumFewBox)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[usp_InsertToInvoiceItemHavalehOut]
    @CustomerId int = NULL,
    @UserId int = NULL,
    @HavalehNumber int = NULL,
    @HavalehDate datetime = NULL,
    @HavalehTime nvarchar(400) = NULL,
    @Description nvarchar(max) = NULL,
    @TotalVazn decimal(24, 6) = NULL,
    @SumFewBox int = NULL,
    @TahvilGirandeh nvarchar(400) = NULL,
    @TahvilGirandehMobile nvarchar(100) = NULL
AS
BEGIN
    INSERT INTO [dbo].[InvoiceItemHavalehOut] ([CustomerId], [UserId], [HavalehNumber], [HavalehDate], [HavalehTime], [Description], [TotalVazn], [SumFewBox], [TahvilGirandeh], [TahvilGirandehMobile])
    VALUES (@CustomerId, @UserId, @HavalehNumber, @HavalehDate, @HavalehTime, @Description, @TotalVazn, @SumFewBox, @TahvilGirandeh, @TahvilGirandehMobile)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_BranchSefareshNumber]
AS
BEGIN
    SELECT ISNULL(MAX([BranchSefareshNumber]), 0) + 1 FROM [dbo].[BranchSefaresh]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_BrandCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([BrandCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[Brand]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_CountryCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([CountryCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[Country]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_CustomerGroupCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([CustomerGroupCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[CustomerGroup]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceAutoSaveNumber]
    @InvoiceType nchar(1) = NULL
AS
BEGIN
    SELECT ISNULL(MAX([InvoiceNumber]), 0) + 1 FROM [dbo].[InvoiceAutoSave] WHERE [InvoiceType] = @InvoiceType
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceItemHavalehIn_HavalehNumber]
AS
BEGIN
    SELECT ISNULL(MAX([HavalehNumber]), 0) + 1 FROM [dbo].[InvoiceItemHavalehIn]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceItemHavalehOut_HavalehNumber]
AS
BEGIN
    SELECT ISNULL(MAX([HavalehNumber]), 0) + 1 FROM [dbo].[InvoiceItemHavalehOut]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceNumber]
    @InvoiceType nchar(1) = NULL
AS
BEGIN
    -- a series also holds the types numbered from it: till approvals number the shop's quick sales (S) from F and the
    -- restaurant's (D) from R; quick-sale returns (W) are numbered from Y
    SELECT ISNULL(MAX([InvoiceNumber]), 0) + 1 FROM [dbo].[Invoice] WHERE [InvoiceType] = @InvoiceType
        OR ([InvoiceType] = 'S' AND @InvoiceType = 'F') OR ([InvoiceType] = 'D' AND @InvoiceType = 'R') OR ([InvoiceType] = 'W' AND @InvoiceType = 'Y')
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceTolidNumber]
    @InvoiceType nchar(1) = NULL
AS
BEGIN
    SELECT ISNULL(MAX([InvoiceNumber]), 0) + 1 FROM [dbo].[Invoice_Tolid] WHERE [InvoiceType] = @InvoiceType
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_KartonParvandehRadif]
AS
BEGIN
    SELECT ISNULL(MAX([Radif]), 0) + 1 FROM [dbo].[KartonParvandeh]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_MessageId]
AS
BEGIN
    SELECT ISNULL(MAX([MessageId]), 0) + 1 FROM [dbo].[Messages]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_MozoCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([MozoCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[Mozo]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_OrderNumber]
    @OrderType nchar(1) = NULL
AS
BEGIN
    SELECT ISNULL(MAX([OrderNumber]), 0) + 1 FROM [dbo].[ProductOrder] WHERE [OrderType] = @OrderType
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_PakhshCenterCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([PakhshCenterCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[PakhshCenter]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_PakhshZoneCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([PakhshZoneCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[PakhshZone]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_PreInvoiceNumber]
    @PreInvoiceType nchar(1) = NULL
AS
BEGIN
    SELECT ISNULL(MAX([PreInvoiceNumber]), 0) + 1 FROM [dbo].[PreInvoice] WHERE [PreInvoiceType] = @PreInvoiceType
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_ProductColorCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([ProductColorCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[ProductColor]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_ProductMainGroupCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([ProductMainGroupCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[ProductMainGroup]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_ProductSubGroupCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([ProductSubGroupCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[ProductSubGroup]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_RegionCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([RegionCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[Region]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_SANADNUMBER]
AS
BEGIN
    SELECT ISNULL(MAX([SanadNumber1]), 0) + 1 FROM [dbo].[Sanad]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_SefareshCakeNumber]
AS
BEGIN
    SELECT ISNULL(MAX([SefareshCakeNumber]), 0) + 1 FROM [dbo].[SefareshCake]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_SpeedInvoiceNumber]
AS
BEGIN
    SELECT ISNULL(MAX([SpeedInvoiceId]), 0) + 1 FROM [dbo].[SpeedInvoice]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_VasetehGroupCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([VasetehGroupCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[VasetehGroup]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_VasetehLevelCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([LevelCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[VasetehLevel]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_MOIENCODE]
    @ColCode nvarchar(50)
AS
BEGIN
    SELECT REPLICATE('0', 4 - LEN(CAST(ISNULL(MAX(CAST([Moien_Code] AS int)), 0) + 1 AS varchar(10)))) + CAST(ISNULL(MAX(CAST([Moien_Code] AS int)), 0) + 1 AS varchar(10))
    FROM [dbo].[Sarfasl] WHERE [Col_Code] = @ColCode AND ISNULL([Moien_Code], '') <> ''
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_TAFZILICODE]
    @ColCode nvarchar(50),
    @MoienCode nvarchar(50)
AS
BEGIN
    SELECT REPLICATE('0', 4 - LEN(CAST(ISNULL(MAX(CAST([Tafzili_Code] AS int)), 0) + 1 AS varchar(10)))) + CAST(ISNULL(MAX(CAST([Tafzili_Code] AS int)), 0) + 1 AS varchar(10))
    FROM [dbo].[Sarfasl] WHERE [Col_Code] = @ColCode AND [Moien_Code] = @MoienCode AND ISNULL([Tafzili_Code], '') <> ''
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_RestInvoiceNumber]
    @InvoiceDate datetime
AS
BEGIN
    SELECT ISNULL(MAX([InvoiceNumber]), 0) + 1 FROM [dbo].[Invoice] WHERE [InvoiceType] = 'R' AND [InvoiceDate] = @InvoiceDate
END
GO
CREATE PROCEDURE [dbo].[sp_Inv_Invoice_TolidInnerFormulItemList_GetByInvoice_TolidInnerFormulId]
    @Invoice_TolidInnerFormulId int
AS
BEGIN
    SELECT * FROM [dbo].[Invoice_TolidInnerFormulItem] WHERE [Invoice_TolidInnerFormulId] = @Invoice_TolidInnerFormulId ORDER BY [Invoice_TolidInnerFormulId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_GhabzItem_GetByGhabzId]
    @GhabzId int
AS
BEGIN
    SELECT * FROM [dbo].[GhabzItem] WHERE [GhabzId] = @GhabzId ORDER BY [GhabzItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_GhestItem_GetByGhestId]
    @GhestID int
AS
BEGIN
    SELECT * FROM [dbo].[GhestItem] WHERE [GhestId] = @GhestID ORDER BY [GhestItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_Invoice_TolidHazinehSarfasl_GetByInvoice_TolidId]
    @Invoice_TolidId int
AS
BEGIN
    SELECT * FROM [dbo].[Invoice_TolidHazinehSarfasl] WHERE [Invoice_TolidId] = @Invoice_TolidId ORDER BY [Invoice_TolidHazinehSarfaslId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_InvoiceItem_GetByInvoiceId]
    @InvoiceID int
AS
BEGIN
    SELECT * FROM [dbo].[InvoiceItem] WHERE [InvoiceId] = @InvoiceID ORDER BY [InvoiceItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_InvoiceTolidItem_GetByInvoiceTolidId]
    @Invoice_TolidID int
AS
BEGIN
    SELECT * FROM [dbo].[Invoice_TolidItem] WHERE [Invoice_TolidId] = @Invoice_TolidID ORDER BY [Invoice_TolidItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_PaziraeeUnitNerkhItem_GetByPaziraeeUnitNerkhId]
    @PaziraeeUnitNerkhId int
AS
BEGIN
    SELECT * FROM [dbo].[PaziraeeUnitNerkhItem] WHERE [PaziraeeUnitNerkhId] = @PaziraeeUnitNerkhId ORDER BY [PaziraeeUnitNerkhItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_PPC_ProductMenuItem_GetByPPC_ProductMenuId]
    @PPC_ProductMenuId int
AS
BEGIN
    SELECT * FROM [dbo].[PPC_ProductMenuItem] WHERE [PPC_ProductMenuId] = @PPC_ProductMenuId ORDER BY [PPC_ProductMenuItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_PreInvoiceItem_GetByPreInvoiceId]
    @PreInvoiceID int
AS
BEGIN
    SELECT * FROM [dbo].[PreInvoiceItem] WHERE [PreInvoiceId] = @PreInvoiceID ORDER BY [PreInvoiceItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_ProductOrderItem_GetByProductOrderId]
    @ProductOrderId int
AS
BEGIN
    SELECT * FROM [dbo].[ProductOrderItem] WHERE [ProductOrderId] = @ProductOrderId ORDER BY [ProductOrderItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_RemotOrderItem_GetByRemoteOrderId]
    @RemoteOrderId int
AS
BEGIN
    SELECT * FROM [dbo].[RemoteOrderItem] WHERE [RemoteOrderId] = @RemoteOrderId ORDER BY [RemoteOrderItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_RestInvoiceCommentMenuItem_GetByRestInvoiceCommentMenuId]
    @RestInvoiceCommentMenuId int
AS
BEGIN
    SELECT * FROM [dbo].[RestInvoiceCommentMenuItem] WHERE [RestInvoiceCommentMenuId] = @RestInvoiceCommentMenuId ORDER BY [RestInvoiceCommentMenuItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_Room_Customer_Hamrah_GetByRoom_CustomerId]
    @Room_CustomerId int
AS
BEGIN
    SELECT * FROM [dbo].[Room_Customer_Hamrah] WHERE [Room_CustomerId] = @Room_CustomerId ORDER BY [Room_Customer_HamrahId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_SpeedInvoiceDeletedItem_GetBySpeedInvoiceDeletedId]
    @SpeedInvoiceDeletedId int
AS
BEGIN
    SELECT * FROM [dbo].[SpeedInvoiceDeletedItem] WHERE [SpeedInvoiceDeletedId] = @SpeedInvoiceDeletedId ORDER BY [SpeedInvoiceDeletedItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_SpeedInvoiceEditedDestItem_GetBySpeedInvoiceEditedDestId]
    @SpeedInvoiceEditedDestId int
AS
BEGIN
    SELECT * FROM [dbo].[SpeedInvoiceEditedDestItem] WHERE [SpeedInvoiceEditedDestId] = @SpeedInvoiceEditedDestId ORDER BY [SpeedInvoiceEditedDestItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_SpeedInvoiceItem_GetBySpeedInvoiceId]
    @SpeedInvoiceID int
AS
BEGIN
    SELECT * FROM [dbo].[SpeedInvoiceItem] WHERE [SpeedInvoiceId] = @SpeedInvoiceID ORDER BY [SpeedInvoiceItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_TolidFormula_HazinehSarfasl_GetByTolidFormulaId]
    @TolidFormulaId int
AS
BEGIN
    SELECT * FROM [dbo].[TolidFormula_HazinehSarfasl] WHERE [TolidFormulaId] = @TolidFormulaId ORDER BY [TolidFormula_HazinehSarfaslId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_TolidFormulaItem_GetByTolidFormulaId]
    @TolidFormulaId int
AS
BEGIN
    SELECT * FROM [dbo].[TolidFormulaItem] WHERE [TolidFormulaId] = @TolidFormulaId ORDER BY [TolidFormulaItemId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_TolidFormulInFormulaList_GetByTolidFormulaId]
    @TolidFormulaId int
AS
BEGIN
    SELECT * FROM [dbo].[TolidFormulInFormula] WHERE [TolidFormulaId] = @TolidFormulaId ORDER BY [TolidFormulInFormulaId]
END
GO
CREATE PROCEDURE [dbo].[usp_Inv_TolidFormulItemInFormulaList_GetByTolidFormulInFormulaId]
    @TolidFormulInFormulaId int
AS
BEGIN
    SELECT * FROM [dbo].[TolidFormulInFormulaItem] WHERE [TolidFormulInFormulaId] = @TolidFormulInFormulaId ORDER BY [TolidFormulInFormulaId]
END
GO
CREATE PROCEDURE [dbo].[usp_SqlDBBackup]
    @myDatabase nvarchar(128),
    @path nvarchar(400)
AS
BEGIN
    BACKUP DATABASE @myDatabase TO DISK = @path
END
GO
