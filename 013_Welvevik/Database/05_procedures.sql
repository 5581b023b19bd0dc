-- Stored procedures the program calls by name.
CREATE PROCEDURE [dbo].[InsertToAdjustment]
    @AdjustmentTypeId int,
    @SarfaslId int,
    @AdjustmentName nvarchar(100),
    @AdjustmentAliasName nvarchar(100),
    @IsPercent bit,
    @BaseValue decimal(24, 6),
    @AdjustmentId int
AS
BEGIN
    INSERT INTO [dbo].[Adjustment] ([AdjustmentTypeId], [SarfaslId], [AdjustmentName], [AdjustmentAliasName], [IsPercent], [BaseValue], [AdjustmentId])
    VALUES (@AdjustmentTypeId, @SarfaslId, @AdjustmentName, @AdjustmentAliasName, @IsPercent, @BaseValue, @AdjustmentId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToAdvancedPrintSetup]
    @FieldName nvarchar(100),
    @ColName nvarchar(100),
    @OnvaneTitr nvarchar(400),
    @Namayesh bit,
    @Col nvarchar(400),
    @GhalamName nvarchar(100),
    @GhalamSize int,
    @GhalamForeColorCode int,
    @GhalamStyle nvarchar(400),
    @JahateNamayesh int,
    @Pahna nvarchar(400),
    @UserId int,
    @ReportKey nvarchar(400),
    @ReportNameOfUser nvarchar(400)
AS
BEGIN
    INSERT INTO [dbo].[AdvancedPrintSetup] ([FieldName], [ColName], [OnvaneTitr], [Namayesh], [Col], [GhalamName], [GhalamSize], [GhalamForeColorCode], [GhalamStyle], [JahateNamayesh], [Pahna], [UserId], [ReportKey], [ReportNameOfUser])
    VALUES (@FieldName, @ColName, @OnvaneTitr, @Namayesh, @Col, @GhalamName, @GhalamSize, @GhalamForeColorCode, @GhalamStyle, @JahateNamayesh, @Pahna, @UserId, @ReportKey, @ReportNameOfUser)
END
GO
CREATE PROCEDURE [dbo].[InsertToAnbar]
    @AnbarName nvarchar(100),
    @AnbarAddress nvarchar(max),
    @Description nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[Anbar] ([AnbarName], [AnbarAddress], [Description])
    VALUES (@AnbarName, @AnbarAddress, @Description)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToAndroidMasir]
    @MasirCode nvarchar(100),
    @MasirName nvarchar(100),
    @MasirAliasName nvarchar(100),
    @Description nvarchar(max),
    @IsActive bit
AS
BEGIN
    INSERT INTO [dbo].[AndroidMasir] ([MasirCode], [MasirName], [MasirAliasName], [Description], [IsActive])
    VALUES (@MasirCode, @MasirName, @MasirAliasName, @Description, @IsActive)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBankAccounts]
    @BankId int,
    @CustomerId int,
    @AccountNumber nvarchar(100),
    @BranchName nvarchar(100),
    @BranchNumber nvarchar(100),
    @Col_Code nvarchar(100),
    @Moien_Code nvarchar(100),
    @Tafzili_Code nvarchar(100),
    @Jari_Hasaneh bit,
    @Description nvarchar(max),
    @Pos_Connected nvarchar(400),
    @PosSerial nvarchar(100),
    @HazinehId int,
    @Cost decimal(24, 6),
    @MaxCost decimal(24, 6),
    @IsActive bit,
    @CartNumber nvarchar(100),
    @SahebHesab nvarchar(400),
    @Shaba nvarchar(400),
    @HasShaba nvarchar(400),
    @DarJaryanVosoolColCode nvarchar(100),
    @DarJaryanVosoolMoienCode nvarchar(100),
    @DarJaryanVosoolTafziliCode nvarchar(100),
    @DarJaryanVosoolCode nvarchar(100),
    @AsnadPardakhtaniColCode nvarchar(100),
    @AsnadPardakhtaniMoienCode nvarchar(100),
    @AsnadPardakhtaniTafziliCode nvarchar(100),
    @AsnadPardakhtaniCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[BankAccounts] ([BankId], [CustomerId], [AccountNumber], [BranchName], [BranchNumber], [Col_Code], [Moien_Code], [Tafzili_Code], [Jari_Hasaneh], [Description], [Pos_Connected], [PosSerial], [HazinehId], [Cost], [MaxCost], [IsActive], [CartNumber], [SahebHesab], [Shaba], [HasShaba], [DarJaryanVosoolColCode], [DarJaryanVosoolMoienCode], [DarJaryanVosoolTafziliCode], [DarJaryanVosoolCode], [AsnadPardakhtaniColCode], [AsnadPardakhtaniMoienCode], [AsnadPardakhtaniTafziliCode], [AsnadPardakhtaniCode])
    VALUES (@BankId, @CustomerId, @AccountNumber, @BranchName, @BranchNumber, @Col_Code, @Moien_Code, @Tafzili_Code, @Jari_Hasaneh, @Description, @Pos_Connected, @PosSerial, @HazinehId, @Cost, @MaxCost, @IsActive, @CartNumber, @SahebHesab, @Shaba, @HasShaba, @DarJaryanVosoolColCode, @DarJaryanVosoolMoienCode, @DarJaryanVosoolTafziliCode, @DarJaryanVosoolCode, @AsnadPardakhtaniColCode, @AsnadPardakhtaniMoienCode, @AsnadPardakhtaniTafziliCode, @AsnadPardakhtaniCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBanks]
    @BankId int
AS
BEGIN
    INSERT INTO [dbo].[Banks] ([BankId])
    VALUES (@BankId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBarcodeSetting]
    @ReportName nvarchar(100),
    @BarcodeType int,
    @BarcodeSize int,
    @FewCol int,
    @FewRow int,
    @TopMargin int,
    @RightMargin int,
    @BottomMargin int,
    @LeftMargin int,
    @LableWitdh nvarchar(400),
    @LableHeight int,
    @HorGap int,
    @VerGap int,
    @TopLableText nvarchar(max),
    @UnitPrice nvarchar(400),
    @LableBorder bit,
    @PrinterName nvarchar(100),
    @PaperName nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[BarcodeSetting] ([ReportName], [BarcodeType], [BarcodeSize], [FewCol], [FewRow], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [LableWitdh], [LableHeight], [HorGap], [VerGap], [TopLableText], [UnitPrice], [LableBorder], [PrinterName], [PaperName])
    VALUES (@ReportName, @BarcodeType, @BarcodeSize, @FewCol, @FewRow, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @LableWitdh, @LableHeight, @HorGap, @VerGap, @TopLableText, @UnitPrice, @LableBorder, @PrinterName, @PaperName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBranchSefaresh]
    @BranchSerial nvarchar(100),
    @BranchSefareshNumber int,
    @BranchSefareshDate datetime,
    @BranchSefareshTime nvarchar(400),
    @SumMaliat decimal(24, 6),
    @SumAvarez decimal(24, 6),
    @Description nvarchar(max),
    @UserNameOfBranch nvarchar(400),
    @ForBranches bit,
    @SumFewBox int,
    @TotalVazn decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[BranchSefaresh] ([BranchSerial], [BranchSefareshNumber], [BranchSefareshDate], [BranchSefareshTime], [SumMaliat], [SumAvarez], [Description], [UserNameOfBranch], [ForBranches], [SumFewBox], [TotalVazn])
    VALUES (@BranchSerial, @BranchSefareshNumber, @BranchSefareshDate, @BranchSefareshTime, @SumMaliat, @SumAvarez, @Description, @UserNameOfBranch, @ForBranches, @SumFewBox, @TotalVazn)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToBranchSefareshItem]
    @BranchSefareshId int,
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @Few decimal(24, 6),
    @BaseUOMId int,
    @UOMId int,
    @FewInUOM decimal(24, 6),
    @Price decimal(24, 6),
    @SubTotalPrice decimal(24, 6),
    @DiscountPercent decimal(24, 6),
    @DiscountValue decimal(24, 6),
    @Maliat decimal(24, 6),
    @Avarez decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @Description nvarchar(max),
    @RealExistInBranch decimal(24, 6),
    @FewBox int,
    @Vazn decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[BranchSefareshItem] ([BranchSefareshId], [AnbarId], [ProductId], [ProductCode], [Few], [BaseUOMId], [UOMId], [FewInUOM], [Price], [SubTotalPrice], [DiscountPercent], [DiscountValue], [Maliat], [Avarez], [TotalPrice], [Description], [RealExistInBranch], [FewBox], [Vazn])
    VALUES (@BranchSefareshId, @AnbarId, @ProductId, @ProductCode, @Few, @BaseUOMId, @UOMId, @FewInUOM, @Price, @SubTotalPrice, @DiscountPercent, @DiscountValue, @Maliat, @Avarez, @TotalPrice, @Description, @RealExistInBranch, @FewBox, @Vazn)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeKhamehType]
    @CakeKhamehTypeName nvarchar(100),
    @PriceAddedValue decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[CakeKhamehType] ([CakeKhamehTypeName], [PriceAddedValue])
    VALUES (@CakeKhamehTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeMaghzType]
    @CakeMaghzTypeName nvarchar(100),
    @PriceAddedValue decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[CakeMaghzType] ([CakeMaghzTypeName], [PriceAddedValue])
    VALUES (@CakeMaghzTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeSponchType]
    @CakeSponchTypeName nvarchar(100),
    @PriceAddedValue decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[CakeSponchType] ([CakeSponchTypeName], [PriceAddedValue])
    VALUES (@CakeSponchTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCakeType]
    @CakeTypeName nvarchar(100),
    @PriceAddedValue decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[CakeType] ([CakeTypeName], [PriceAddedValue])
    VALUES (@CakeTypeName, @PriceAddedValue)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCallerIdLog]
    @LineNumber int,
    @CustomerId int,
    @TelConnect nvarchar(100),
    @CallDate datetime,
    @CallTime nvarchar(400),
    @UserId int,
    @PazireshShod bit,
    @PcName nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[CallerIdLog] ([LineNumber], [CustomerId], [TelConnect], [CallDate], [CallTime], [UserId], [PazireshShod], [PcName])
    VALUES (@LineNumber, @CustomerId, @TelConnect, @CallDate, @CallTime, @UserId, @PazireshShod, @PcName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCheck]
    @BackNumber int,
    @SodoorDate datetime,
    @SarresidDate datetime,
    @BankId int,
    @BranchName nvarchar(100),
    @BranchNumber nvarchar(100),
    @AccountNumber nvarchar(100),
    @CheckNumber nvarchar(100),
    @Price decimal(24, 6),
    @Comment nvarchar(max),
    @AccountIdSource int,
    @AccountIdDest int,
    @CustomerSourceId int,
    @CustomerDestId int,
    @LandevanSanadId int,
    @PardakhtSanadId int,
    @VosoolSanadId int,
    @KharjSanadId int,
    @BargashtSanadId int,
    @SarfaslDestId int,
    @SarfaslSourceId int,
    @BankToBank bit,
    @ShenasehSayyad nvarchar(100),
    @SahebCheckName nvarchar(100),
    @SahebCheckMobile nvarchar(100),
    @SahebCheckNationCode nvarchar(100),
    @SahebCheckType int
AS
BEGIN
    INSERT INTO [dbo].[Check] ([BackNumber], [SodoorDate], [SarresidDate], [BankId], [BranchName], [BranchNumber], [AccountNumber], [CheckNumber], [Price], [Comment], [AccountIdSource], [AccountIdDest], [CustomerSourceId], [CustomerDestId], [LandevanSanadId], [PardakhtSanadId], [VosoolSanadId], [KharjSanadId], [BargashtSanadId], [SarfaslDestId], [SarfaslSourceId], [BankToBank], [ShenasehSayyad], [SahebCheckName], [SahebCheckMobile], [SahebCheckNationCode], [SahebCheckType])
    VALUES (@BackNumber, @SodoorDate, @SarresidDate, @BankId, @BranchName, @BranchNumber, @AccountNumber, @CheckNumber, @Price, @Comment, @AccountIdSource, @AccountIdDest, @CustomerSourceId, @CustomerDestId, @LandevanSanadId, @PardakhtSanadId, @VosoolSanadId, @KharjSanadId, @BargashtSanadId, @SarfaslDestId, @SarfaslSourceId, @BankToBank, @ShenasehSayyad, @SahebCheckName, @SahebCheckMobile, @SahebCheckNationCode, @SahebCheckType)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCheckDeleted]
    @BackNumber int,
    @SodoorDate datetime,
    @SarresidDate datetime,
    @BankId int,
    @BranchName nvarchar(100),
    @BranchNumber nvarchar(100),
    @AccountNumber nvarchar(100),
    @CheckNumber nvarchar(100),
    @Price decimal(24, 6),
    @Comment nvarchar(max),
    @AccountIdSource int,
    @AccountIdDest int,
    @CustomerSourceId int,
    @CustomerDestId int,
    @LandevanSanadId int,
    @PardakhtSanadId int,
    @SarfaslDestId int,
    @SarfaslSourceId int,
    @BankToBank bit,
    @ShenasehSayyad nvarchar(100),
    @SahebCheckName nvarchar(100),
    @SahebCheckMobile nvarchar(100),
    @SahebCheckNationCode nvarchar(100),
    @SahebCheckType int
AS
BEGIN
    INSERT INTO [dbo].[CheckDeleted] ([BackNumber], [SodoorDate], [SarresidDate], [BankId], [BranchName], [BranchNumber], [AccountNumber], [CheckNumber], [Price], [Comment], [AccountIdSource], [AccountIdDest], [CustomerSourceId], [CustomerDestId], [LandevanSanadId], [PardakhtSanadId], [SarfaslDestId], [SarfaslSourceId], [BankToBank], [ShenasehSayyad], [SahebCheckName], [SahebCheckMobile], [SahebCheckNationCode], [SahebCheckType])
    VALUES (@BackNumber, @SodoorDate, @SarresidDate, @BankId, @BranchName, @BranchNumber, @AccountNumber, @CheckNumber, @Price, @Comment, @AccountIdSource, @AccountIdDest, @CustomerSourceId, @CustomerDestId, @LandevanSanadId, @PardakhtSanadId, @SarfaslDestId, @SarfaslSourceId, @BankToBank, @ShenasehSayyad, @SahebCheckName, @SahebCheckMobile, @SahebCheckNationCode, @SahebCheckType)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCheckPrintTarhSetting]
    @ReportName nvarchar(100),
    @UseFilledChar bit,
    @FilledChar nvarchar(400),
    @FewFilledChar decimal(24, 6),
    @TopMargin decimal(24, 6),
    @RightMargin decimal(24, 6),
    @BottomMargin decimal(24, 6),
    @LeftMargin decimal(24, 6),
    @PrintMoadel bit,
    @Comment1 nvarchar(max),
    @Comment2 nvarchar(max),
    @SaderKonandeh nvarchar(400),
    @CheckImage varbinary(max),
    @CheckWidth decimal(24, 6),
    @CheckHeight decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[CheckPrintTarhSetting] ([ReportName], [UseFilledChar], [FilledChar], [FewFilledChar], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [PrintMoadel], [Comment1], [Comment2], [SaderKonandeh], [CheckImage], [CheckWidth], [CheckHeight])
    VALUES (@ReportName, @UseFilledChar, @FilledChar, @FewFilledChar, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @PrintMoadel, @Comment1, @Comment2, @SaderKonandeh, @CheckImage, @CheckWidth, @CheckHeight)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToClientCash]
    @CashCode nvarchar(100),
    @CashName nvarchar(100),
    @CashPCIp nvarchar(400),
    @CashPcName nvarchar(100),
    @CashDbUserName nvarchar(100),
    @CashDbPassword nvarchar(400),
    @CashDbCompanyName nvarchar(100),
    @IsActive bit
AS
BEGIN
    INSERT INTO [dbo].[ClientCash] ([CashCode], [CashName], [CashPCIp], [CashPcName], [CashDbUserName], [CashDbPassword], [CashDbCompanyName], [IsActive])
    VALUES (@CashCode, @CashName, @CashPCIp, @CashPcName, @CashDbUserName, @CashDbPassword, @CashDbCompanyName, @IsActive)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCustomerGroup]
    @CustomerGroupName nvarchar(100),
    @CustomerGroupCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[CustomerGroup] ([CustomerGroupName], [CustomerGroupCode])
    VALUES (@CustomerGroupName, @CustomerGroupCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToCustomerPakatSetting]
    @ReportName nvarchar(100),
    @TopMargin int,
    @RightMargin int,
    @BottomMargin int,
    @LeftMargin int,
    @Ferestandeh nvarchar(400),
    @Comment nvarchar(max),
    @BackImage varbinary(max),
    @BackWidth int,
    @BackHeight int
AS
BEGIN
    INSERT INTO [dbo].[CustomerPakatSetting] ([ReportName], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [Ferestandeh], [Comment], [BackImage], [BackWidth], [BackHeight])
    VALUES (@ReportName, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @Ferestandeh, @Comment, @BackImage, @BackWidth, @BackHeight)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToDiscountInSeasons]
    @DiscountType int,
    @FromDate datetime,
    @ToDate datetime,
    @DiscountPercent decimal(24, 6),
    @DiscountTypeValue int,
    @DiscountTypeValueText nvarchar(max),
    @DiscountTypeText nvarchar(max),
    @IsActive bit,
    @DiscountBySalePrice bit,
    @SalePriceLowerChecker decimal(24, 6),
    @SalePriceUpperChecker decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[DiscountInSeasons] ([DiscountType], [FromDate], [ToDate], [DiscountPercent], [DiscountTypeValue], [DiscountTypeValueText], [DiscountTypeText], [IsActive], [DiscountBySalePrice], [SalePriceLowerChecker], [SalePriceUpperChecker])
    VALUES (@DiscountType, @FromDate, @ToDate, @DiscountPercent, @DiscountTypeValue, @DiscountTypeValueText, @DiscountTypeText, @IsActive, @DiscountBySalePrice, @SalePriceLowerChecker, @SalePriceUpperChecker)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToExpenseCenter]
    @ExpenseCenterName nvarchar(100),
    @LastDate datetime,
    @CustomerId int
AS
BEGIN
    INSERT INTO [dbo].[ExpenseCenter] ([ExpenseCenterName], [LastDate], [CustomerId])
    VALUES (@ExpenseCenterName, @LastDate, @CustomerId)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhabz]
    @UserId int,
    @GhabzNumber int,
    @GhabzDate datetime,
    @GhabzTime nvarchar(400),
    @TotalProduct decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @Description nvarchar(max),
    @SumMaliat decimal(24, 6),
    @SumAvarez decimal(24, 6),
    @RFIDId int,
    @RFIDId int
AS
BEGIN
    INSERT INTO [dbo].[Ghabz] ([UserId], [GhabzNumber], [GhabzDate], [GhabzTime], [TotalProduct], [TotalPrice], [Description], [SumMaliat], [SumAvarez], [RFIDId], [RFIDId])
    VALUES (@UserId, @GhabzNumber, @GhabzDate, @GhabzTime, @TotalProduct, @TotalPrice, @Description, @SumMaliat, @SumAvarez, @RFIDId, @RFIDId)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhabzItem]
    @GhabzId bigint,
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @UOMId int,
    @BaseUOMId int,
    @FewInUOM decimal(24, 6),
    @Few decimal(24, 6),
    @Price decimal(24, 6),
    @SubTotalPrice decimal(24, 6),
    @DiscountPercent decimal(24, 6),
    @DiscountValue decimal(24, 6),
    @Maliat decimal(24, 6),
    @Avarez decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @Description nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[GhabzItem] ([GhabzId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Price], [SubTotalPrice], [DiscountPercent], [DiscountValue], [Maliat], [Avarez], [TotalPrice], [Description])
    VALUES (@GhabzId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Price, @SubTotalPrice, @DiscountPercent, @DiscountValue, @Maliat, @Avarez, @TotalPrice, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhest]
    @IsOut bit,
    @CustomerId int,
    @GhestDate datetime,
    @Descriptoin nvarchar(400),
    @UserId int,
    @Price decimal(24, 6),
    @Nerkh decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[Ghest] ([IsOut], [CustomerId], [GhestDate], [Descriptoin], [UserId], [Price], [Nerkh])
    VALUES (@IsOut, @CustomerId, @GhestDate, @Descriptoin, @UserId, @Price, @Nerkh)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhestItem]
    @GhestId int,
    @GhestNO int,
    @GhestDate datetime,
    @Price decimal(24, 6),
    @Vosool bit,
    @LandevanSanadId int,
    @TakhirSanadId int,
    @PriceJarimeh decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[GhestItem] ([GhestId], [GhestNO], [GhestDate], [Price], [Vosool], [LandevanSanadId], [TakhirSanadId], [PriceJarimeh])
    VALUES (@GhestId, @GhestNO, @GhestDate, @Price, @Vosool, @LandevanSanadId, @TakhirSanadId, @PriceJarimeh)
END
GO
CREATE PROCEDURE [dbo].[InsertToGhestZamen]
    @GhestId int,
    @ZamenId int,
    @MoarefId int
AS
BEGIN
    INSERT INTO [dbo].[GhestZamen] ([GhestId], [ZamenId], [MoarefId])
    VALUES (@GhestId, @ZamenId, @MoarefId)
END
GO
CREATE PROCEDURE [dbo].[InsertToGroups]
    @GroupsName nvarchar(100),
    @GroupupsideId int,
    @Eccense_GroupId int
AS
BEGIN
    INSERT INTO [dbo].[Groups] ([GroupsName], [GroupUpsideId], [Eccense_GroupId])
    VALUES (@GroupsName, @GroupupsideId, @Eccense_GroupId)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoice]
    @CustomerId int,
    @SanadId int,
    @StatusId int,
    @UserId int,
    @InvoiceType nchar(1),
    @InvoiceNumber int,
    @InvoiceDate datetime,
    @FNaghd decimal(24, 6),
    @FCart decimal(24, 6),
    @FCheck decimal(24, 6),
    @FNesieh decimal(24, 6),
    @SubTotalPrice decimal(24, 6),
    @TotalDiscount decimal(24, 6),
    @TotalCharge decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @TotalProduct decimal(24, 6),
    @Description nvarchar(max),
    @TasviehDate datetime,
    @EndComment nvarchar(max),
    @TimeUser nvarchar(400),
    @HasTasviehDate bit,
    @CaschId int,
    @BankAccountIdForCart int,
    @DeskNumber decimal(24, 6),
    @Outer_Order bit,
    @ShiftId int,
    @RestCustom bit,
    @LocationId int,
    @Bon decimal(24, 6),
    @BonBes decimal(24, 6),
    @SarfaslIdForBon int,
    @FewGuest int,
    @Personeli bit,
    @ExpenseCenterId int,
    @SumMaliat decimal(24, 6),
    @SumAvarez decimal(24, 6),
    @GerdShodeh decimal(24, 6),
    @MohlatTasviyehRaas int,
    @BranchSerial nvarchar(100),
    @RFID nvarchar(400),
    @TakhfifPersent decimal(24, 6),
    @TotalVazn decimal(24, 6),
    @PreInvoiceId int,
    @SumTakhfifSatri decimal(24, 6),
    @SumFewBox int,
    @QC bit,
    @Shenaseh_Taeed int,
    @ShamsiDate nvarchar(400),
    @ShamsiSeasonIndex int,
    @ShamsiSeasonName nvarchar(100),
    @ShamsiMonthIndex int,
    @ShamsiMonthName nvarchar(100),
    @ShamsiDayOfWeekIndex int,
    @ShamsiDayOfWeekName nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[Invoice] ([CustomerId], [SanadId], [StatusId], [UserId], [InvoiceType], [InvoiceNumber], [InvoiceDate], [FNaghd], [Fcart], [FCheck], [FNesieh], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [TotalProduct], [Description], [TasviehDate], [EndComment], [TimeUser], [HasTasviehDate], [CaschId], [BankAccountIdForCart], [DeskNumber], [Outer_Order], [ShiftId], [RestCustom], [LocationId], [Bon], [BonBes], [SarfaslIdForBon], [FewGuest], [Personeli], [ExpenseCenterId], [SumMaliat], [SumAvarez], [GerdShodeh], [MohlatTasviyehRaas], [BranchSerial], [RFID], [TakhfifPersent], [TotalVazn], [PreInvoiceId], [SumTakhfifSatri], [SumFewBox], [QC], [Shenaseh_Taeed], [ShamsiDate], [ShamsiSeasonIndex], [ShamsiSeasonName], [ShamsiMonthIndex], [ShamsiMonthName], [ShamsiDayOfWeekIndex], [ShamsiDayOfWeekName])
    VALUES (@CustomerId, @SanadId, @StatusId, @UserId, @InvoiceType, @InvoiceNumber, @InvoiceDate, @FNaghd, @FCart, @FCheck, @FNesieh, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @TotalProduct, @Description, @TasviehDate, @EndComment, @TimeUser, @HasTasviehDate, @CaschId, @BankAccountIdForCart, @DeskNumber, @Outer_Order, @ShiftId, @RestCustom, @LocationId, @Bon, @BonBes, @SarfaslIdForBon, @FewGuest, @Personeli, @ExpenseCenterId, @SumMaliat, @SumAvarez, @GerdShodeh, @MohlatTasviyehRaas, @BranchSerial, @RFID, @TakhfifPersent, @TotalVazn, @PreInvoiceId, @SumTakhfifSatri, @SumFewBox, @QC, @Shenaseh_Taeed, @ShamsiDate, @ShamsiSeasonIndex, @ShamsiSeasonName, @ShamsiMonthIndex, @ShamsiMonthName, @ShamsiDayOfWeekIndex, @ShamsiDayOfWeekName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoice_Tolid]
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @UOMId int,
    @InvoiceType nchar(1),
    @InvoiceNumber int,
    @InvoiceDate datetime,
    @InvoiceTime nvarchar(400),
    @Few decimal(24, 6),
    @Price decimal(24, 6),
    @Comment nvarchar(max),
    @UserId int,
    @TolidFormulaId int
AS
BEGIN
    INSERT INTO [dbo].[Invoice_Tolid] ([AnbarId], [ProductId], [ProductCode], [UOMId], [InvoiceType], [InvoiceNumber], [InvoiceDate], [InvoiceTime], [Few], [Price], [Comment], [UserId], [TolidFormulaId])
    VALUES (@AnbarId, @ProductId, @ProductCode, @UOMId, @InvoiceType, @InvoiceNumber, @InvoiceDate, @InvoiceTime, @Few, @Price, @Comment, @UserId, @TolidFormulaId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoice_TolidItem]
    @Invoice_TolidId int,
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @UOMId int,
    @BaseUOMId int,
    @FewInUOM decimal(24, 6),
    @Few decimal(24, 6),
    @AvePurchasePrice decimal(24, 6),
    @Description nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[Invoice_TolidItem] ([Invoice_TolidId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [AvePurchasePrice], [Description])
    VALUES (@Invoice_TolidId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @AvePurchasePrice, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoiceAdjustment]
    @InvoiceId int,
    @AdjustmentId int,
    @Ispercent bit,
    @BaseValue decimal(24, 6),
    @Amount decimal(24, 6),
    @CommentLine nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[InvoiceAdjustment] ([InvoiceId], [AdjustmentId], [IsPercent], [BaseValue], [Amount], [CommentLine])
    VALUES (@InvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoiceItem]
    @InvoiceId int,
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @UOMId int,
    @BaseUOMId int,
    @FewInUOM decimal(24, 6),
    @Few decimal(24, 6),
    @Mazad decimal(24, 6),
    @Kasri decimal(24, 6),
    @ProductOrderId int,
    @ProductOrderItemId int,
    @UOM2Value decimal(24, 6),
    @Price decimal(24, 6),
    @DiscountPercent decimal(24, 6),
    @DiscountValue decimal(24, 6),
    @SubTotalPrice decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @Description nvarchar(max),
    @PurchasePrice decimal(24, 6),
    @AvePurchasePrice decimal(24, 6),
    @VasetehId int,
    @SahmVaseteh decimal(24, 6),
    @Porsant decimal(24, 6),
    @ExpenseCenterId int,
    @SarfaslMHazinehId int,
    @UOMId2 int,
    @Maliat decimal(24, 6),
    @Avarez decimal(24, 6),
    @SarfaslIdForHazinehZayeat int,
    @SeriSakht nvarchar(400),
    @PExpireDate datetime,
    @SarfaslIdForMasrafi int,
    @TimeWork nvarchar(20),
    @MohlatTasviyeh nvarchar(400),
    @Vazn decimal(24, 6),
    @FewBox int,
    @ProductArea decimal(24, 6),
    @Arz decimal(24, 6),
    @Tool decimal(24, 6),
    @MasrafkonandehPrice decimal(24, 6),
    @PhiTolidKonandeh decimal(24, 6),
    @TolidKonandehSoodPercent decimal(24, 6),
    @KhordehForoshiSoodPercent decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[InvoiceItem] ([InvoiceId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Mazad], [Kasri], [ProductOrderId], [ProductOrderItemId], [UOM2Value], [Price], [DiscountPercent], [DiscountValue], [SubTotalPrice], [TotalPrice], [Description], [PurchasePrice], [AvePurchasePrice], [VasetehId], [SahmVaseteh], [Porsant], [ExpenseCenterId], [SarfaslMHazinehId], [UOMId2], [Maliat], [Avarez], [SarfaslIdForHazinehZayeat], [SeriSakht], [PExpireDate], [SarfaslIdForMasrafi], [TimeWork], [MohlatTasviyeh], [Vazn], [FewBox], [ProductArea], [Arz], [Tool], [MasrafkonandehPrice], [PhiTolidKonandeh], [TolidKonandehSoodPercent], [KhordehForoshiSoodPercent])
    VALUES (@InvoiceId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Mazad, @Kasri, @ProductOrderId, @ProductOrderItemId, @UOM2Value, @Price, @DiscountPercent, @DiscountValue, @SubTotalPrice, @TotalPrice, @Description, @PurchasePrice, @AvePurchasePrice, @VasetehId, @SahmVaseteh, @Porsant, @ExpenseCenterId, @SarfaslMHazinehId, @UOMId2, @Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @SeriSakht, @PExpireDate, @SarfaslIdForMasrafi, @TimeWork, @MohlatTasviyeh, @Vazn, @FewBox, @ProductArea, @Arz, @Tool, @MasrafkonandehPrice, @PhiTolidKonandeh, @TolidKonandehSoodPercent, @KhordehForoshiSoodPercent)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToInvoiceVaseteh]
    @InvoiceId int,
    @SanadId int,
    @VasetehId int,
    @Darsad_Porsant decimal(24, 6),
    @Price decimal(24, 6),
    @Value_Porsant decimal(24, 6),
    @CommentLinePlus nvarchar(max),
    @HazinehSarfaslCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[InvoiceVaseteh] ([InvoiceId], [SanadId], [VasetehId], [Darsad_Porsant], [Price], [Value_Porsant], [CommentLinePlus], [HazinehSarfaslCode])
    VALUES (@InvoiceId, @SanadId, @VasetehId, @Darsad_Porsant, @Price, @Value_Porsant, @CommentLinePlus, @HazinehSarfaslCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToKar_Spec]
    @Kar_Code nvarchar(100),
    @Kar_Name nvarchar(100),
    @Kar_Mang nvarchar(400),
    @Kar_Adrs nvarchar(400),
    @Kar_Rate int
AS
BEGIN
    INSERT INTO [dbo].[Kar_Spec] ([Kar_Code], [Kar_Name], [Kar_Mang], [Kar_Adrs], [Kar_Rate])
    VALUES (@Kar_Code, @Kar_Name, @Kar_Mang, @Kar_Adrs, @Kar_Rate)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToKitchen]
    @KitchenName nvarchar(100),
    @Description nvarchar(max),
    @PrinterName nvarchar(100),
    @PaperName nvarchar(100),
    @FewPrint int,
    @PrintOtherOrder bit,
    @OrderPrint nvarchar(400),
    @JustPrintInvoiceNumber varbinary(max),
    @EndComment1 nvarchar(max),
    @EndComment1FontName nvarchar(max),
    @EndComment1FontStyle nvarchar(max),
    @EndComment1FontSize decimal(24, 6),
    @EndComment2 nvarchar(max),
    @EndComment2FontName nvarchar(max),
    @EndComment2FontStyle nvarchar(max),
    @EndComment2FontSize decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[Kitchen] ([KitchenName], [Description], [PrinterName], [PaperName], [FewPrint], [PrintOtherOrder], [OrderPrint], [JustPrintInvoiceNumber], [EndComment1], [EndComment1FontName], [EndComment1FontStyle], [EndComment1FontSize], [EndComment2], [EndComment2FontName], [EndComment2FontStyle], [EndComment2FontSize])
    VALUES (@KitchenName, @Description, @PrinterName, @PaperName, @FewPrint, @PrintOtherOrder, @OrderPrint, @JustPrintInvoiceNumber, @EndComment1, @EndComment1FontName, @EndComment1FontStyle, @EndComment1FontSize, @EndComment2, @EndComment2FontName, @EndComment2FontStyle, @EndComment2FontSize)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToLotteryNumbers]
    @IsActive bit,
    @LotteryId int
AS
BEGIN
    INSERT INTO [dbo].[LotteryNumbers] ([IsActive], [LotteryId])
    VALUES (@IsActive, @LotteryId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToMobileNumber]
    @MobileNumber nvarchar(100),
    @Description nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[MobileNumber] ([MobileNumber], [Description])
    VALUES (@MobileNumber, @Description)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPakhshCenter]
    @PakhshCenterName nvarchar(100),
    @PakhshCenterCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[PakhshCenter] ([PakhshCenterName], [PakhshCenterCode])
    VALUES (@PakhshCenterName, @PakhshCenterCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPakhshZone]
    @PakhshZoneName nvarchar(100),
    @PakhshZoneCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[PakhshZone] ([PakhshZoneName], [PakhshZoneCode])
    VALUES (@PakhshZoneName, @PakhshZoneCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnit]
    @PaziraeeUnitCode nvarchar(100),
    @UnitType int,
    @UnitName nvarchar(100),
    @DegreeGroup nvarchar(400),
    @TasisDate datetime,
    @BahrebardariDate datetime,
    @MalekId int,
    @ModirId int,
    @EducationPersonel nvarchar(400),
    @FewBisavad decimal(24, 6),
    @FewKamSavad decimal(24, 6),
    @FewDiplom decimal(24, 6),
    @FewKardan decimal(24, 6),
    @FewKarshenas decimal(24, 6),
    @FewKarshenasArshad decimal(24, 6),
    @FewDoctora decimal(24, 6),
    @UnitZaminArea decimal(24, 6),
    @UnitBanaArea decimal(24, 6),
    @FewSalon decimal(24, 6),
    @FewMizSalon decimal(24, 6),
    @FewSandaliSalon decimal(24, 6),
    @FewRest decimal(24, 6),
    @FewMizRest decimal(24, 6),
    @FewSandaliRest decimal(24, 6),
    @FewFastFood decimal(24, 6),
    @FewMizFastFood decimal(24, 6),
    @FewSandaliFastFood decimal(24, 6),
    @FewCofeeShop decimal(24, 6),
    @FewMizCofeeShop decimal(24, 6),
    @FewSandaliCofeeShop decimal(24, 6),
    @HammamKarkonan nvarchar(400),
    @ServiceBehdashtiOmomi nvarchar(400),
    @NamazKhaneh nvarchar(400),
    @Ashpazkhaneh nvarchar(400),
    @AbdarKhaneh nvarchar(400),
    @SardKhaneh nvarchar(400),
    @AnbarMavadGhazaee nvarchar(400),
    @LebasShooee nvarchar(400),
    @TajhizateImeni nvarchar(400),
    @SafarCartSystem nvarchar(400),
    @Rayaneh nvarchar(400),
    @Parking nvarchar(400),
    @WebSite nvarchar(400),
    @Email nvarchar(400),
    @Internet nvarchar(400),
    @CofeeNet nvarchar(400),
    @AberBank nvarchar(400),
    @Address nvarchar(max),
    @CodePosti nvarchar(100),
    @Tel nvarchar(100),
    @Fax nvarchar(400)
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnit] ([PaziraeeUnitCode], [UnitType], [UnitName], [DegreeGroup], [TasisDate], [BahrebardariDate], [MalekId], [ModirId], [EducationPersonel], [FewBisavad], [FewKamSavad], [FewDiplom], [FewKardan], [FewKarshenas], [FewKarshenasArshad], [FewDoctora], [UnitZaminArea], [UnitBanaArea], [FewSalon], [FewMizSalon], [FewSandaliSalon], [FewRest], [FewMizRest], [FewSandaliRest], [FewFastFood], [FewMizFastFood], [FewSandaliFastFood], [FewCofeeShop], [FewMizCofeeShop], [FewSandaliCofeeShop], [HammamKarkonan], [ServiceBehdashtiOmomi], [NamazKhaneh], [Ashpazkhaneh], [AbdarKhaneh], [SardKhaneh], [AnbarMavadGhazaee], [LebasShooee], [TajhizateImeni], [SafarCartSystem], [Rayaneh], [Parking], [WebSite], [Email], [Internet], [CofeeNet], [AberBank], [Address], [CodePosti], [Tel], [Fax])
    VALUES (@PaziraeeUnitCode, @UnitType, @UnitName, @DegreeGroup, @TasisDate, @BahrebardariDate, @MalekId, @ModirId, @EducationPersonel, @FewBisavad, @FewKamSavad, @FewDiplom, @FewKardan, @FewKarshenas, @FewKarshenasArshad, @FewDoctora, @UnitZaminArea, @UnitBanaArea, @FewSalon, @FewMizSalon, @FewSandaliSalon, @FewRest, @FewMizRest, @FewSandaliRest, @FewFastFood, @FewMizFastFood, @FewSandaliFastFood, @FewCofeeShop, @FewMizCofeeShop, @FewSandaliCofeeShop, @HammamKarkonan, @ServiceBehdashtiOmomi, @NamazKhaneh, @Ashpazkhaneh, @AbdarKhaneh, @SardKhaneh, @AnbarMavadGhazaee, @LebasShooee, @TajhizateImeni, @SafarCartSystem, @Rayaneh, @Parking, @WebSite, @Email, @Internet, @CofeeNet, @AberBank, @Address, @CodePosti, @Tel, @Fax)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitNerkh]
    @NerkhDate datetime,
    @PaziraeeUnitId int
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnitNerkh] ([NerkhDate], [PaziraeeUnitId])
    VALUES (@NerkhDate, @PaziraeeUnitId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitNerkhItem]
    @PaziraeeUnitNerkhId int,
    @FoodName nvarchar(100),
    @Sharh nvarchar(max),
    @Price decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnitNerkhItem] ([PaziraeeUnitNerkhId], [FoodName], [Sharh], [Price])
    VALUES (@PaziraeeUnitNerkhId, @FoodName, @Sharh, @Price)
END
GO
CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitPerosnel]
    @PaziraeeUnitId int,
    @FirstName nvarchar(100),
    @LastName nvarchar(100),
    @FullName nvarchar(100),
    @FatherName nvarchar(100),
    @ShenasnamehNo int,
    @CodeMelli nvarchar(100),
    @Sex nvarchar(400),
    @BirthDay int,
    @Tahsilat nvarchar(400),
    @Reshteh nvarchar(400),
    @NoeTakhassos nvarchar(400),
    @OnvaneShoghli nvarchar(400),
    @StartWorkingDate datetime,
    @MizaneSabegheKar nvarchar(400),
    @NoeMaharat nvarchar(400),
    @SatheMaharat nvarchar(400),
    @AshnaeeBeZabanType int,
    @Bimeh nvarchar(400),
    @TaahholStatus int,
    @FewFarzand decimal(24, 6),
    @Mobile nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[PaziraeeUnitPerosnel] ([PaziraeeUnitId], [FirstName], [LastName], [FullName], [FatherName], [ShenasnamehNo], [CodeMelli], [Sex], [BirthDay], [Tahsilat], [Reshteh], [NoeTakhassos], [OnvaneShoghli], [StartWorkingDate], [MizaneSabegheKar], [NoeMaharat], [SatheMaharat], [AshnaeeBeZabanType], [Bimeh], [TaahholStatus], [FewFarzand], [Mobile])
    VALUES (@PaziraeeUnitId, @FirstName, @LastName, @FullName, @FatherName, @ShenasnamehNo, @CodeMelli, @Sex, @BirthDay, @Tahsilat, @Reshteh, @NoeTakhassos, @OnvaneShoghli, @StartWorkingDate, @MizaneSabegheKar, @NoeMaharat, @SatheMaharat, @AshnaeeBeZabanType, @Bimeh, @TaahholStatus, @FewFarzand, @Mobile)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPPC_ProductMenu]
    @PPC_ProductMenuCategoryId int,
    @TabName nvarchar(100),
    @TabOrder int,
    @IsActive bit,
    @Shenaseh int
AS
BEGIN
    INSERT INTO [dbo].[PPC_ProductMenu] ([PPC_ProductMenuCategoryId], [TabName], [TabOrder], [IsActive], [Shenaseh])
    VALUES (@PPC_ProductMenuCategoryId, @TabName, @TabOrder, @IsActive, @Shenaseh)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPreInvoice]
    @CustomerId int,
    @SanadId int,
    @StatusId int,
    @UserId int,
    @PreInvoiceType nchar(1),
    @PreInvoiceNumber int,
    @PreInvoiceDate datetime,
    @SubTotalPrice decimal(24, 6),
    @TotalDiscount decimal(24, 6),
    @TotalCharge decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @TotalProduct decimal(24, 6),
    @Description nvarchar(max),
    @TimeUser nvarchar(400),
    @VasetehId int,
    @VasetehPorsant decimal(24, 6),
    @TotalVazn decimal(24, 6),
    @SumMaliat decimal(24, 6),
    @SumAvarez decimal(24, 6),
    @CustomerDiscount decimal(24, 6),
    @DiscountHajmi decimal(24, 6),
    @DiscountNaghdi decimal(24, 6),
    @DiscountHajmiPercent decimal(24, 6),
    @CustomerDiscountPercent decimal(24, 6),
    @SumTakhfifSatri decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[PreInvoice] ([CustomerId], [SanadId], [StatusId], [UserId], [PreInvoiceType], [PreInvoiceNumber], [PreInvoiceDate], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [TotalProduct], [Description], [TimeUser], [VasetehId], [VasetehPorsant], [TotalVazn], [SumMaliat], [SumAvarez], [CustomerDiscount], [DiscountHajmi], [DiscountNaghdi], [DiscountHajmiPercent], [CustomerDiscountPercent], [SumTakhfifSatri])
    VALUES (@CustomerId, @SanadId, @StatusId, @UserId, @PreInvoiceType, @PreInvoiceNumber, @PreInvoiceDate, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @TotalProduct, @Description, @TimeUser, @VasetehId, @VasetehPorsant, @TotalVazn, @SumMaliat, @SumAvarez, @CustomerDiscount, @DiscountHajmi, @DiscountNaghdi, @DiscountHajmiPercent, @CustomerDiscountPercent, @SumTakhfifSatri)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPreInvoiceAdjustment]
    @PreInvoiceId int,
    @AdjustmentId int,
    @Ispercent bit,
    @BaseValue decimal(24, 6),
    @Amount decimal(24, 6),
    @CommentLine nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[PreInvoiceAdjustment] ([PreInvoiceId], [AdjustmentId], [IsPercent], [BaseValue], [Amount], [CommentLine])
    VALUES (@PreInvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine)
END
GO
CREATE PROCEDURE [dbo].[InsertToPreInvoiceResid]
    @CustomerId int,
    @Few decimal(24, 6),
    @InvoiceId int,
    @PreInvoiceItemId bigint,
    @PreInvoiceResidDate datetime,
    @PreInvoiceResidNumber int,
    @PreInvoiceResidTime nvarchar(400),
    @Price decimal(24, 6),
    @ResidType nchar(1),
    @UserId int
AS
BEGIN
    INSERT INTO [dbo].[PreInvoiceResid] ([CustomerId], [Few], [InvoiceId], [PreInvoiceItemId], [PreInvoiceResidDate], [PreInvoiceResidNumber], [PreInvoiceResidTime], [Price], [ResidType], [UserId])
    VALUES (@CustomerId, @Few, @InvoiceId, @PreInvoiceItemId, @PreInvoiceResidDate, @PreInvoiceResidNumber, @PreInvoiceResidTime, @Price, @ResidType, @UserId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToPro_SellType]
    @ProductId int,
    @SellTypeId int,
    @Price decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[Pro_SellType] ([ProductId], [SellTypeId], [Price])
    VALUES (@ProductId, @SellTypeId, @Price)
END
GO
CREATE PROCEDURE [dbo].[InsertToPro_UOM]
    @ProductId int,
    @UOMId int,
    @ConvertionFactor decimal(24, 6),
    @SalePrice decimal(24, 6),
    @ProductCode nvarchar(100),
    @PercentDiscount decimal(24, 6),
    @MasrafkonandehPrice decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[Pro_UOM] ([ProductId], [UOMId], [ConvertionFactor], [SalePrice], [ProductCode], [PercentDiscount], [MasrafkonandehPrice])
    VALUES (@ProductId, @UOMId, @ConvertionFactor, @SalePrice, @ProductCode, @PercentDiscount, @MasrafkonandehPrice)
END
GO
CREATE PROCEDURE [dbo].[InsertToProduct]
    @AnbarId int,
    @ProductSubGroupId int,
    @UOMId int,
    @ProductCode nvarchar(100),
    @ProductName nvarchar(100),
    @SalePrice decimal(24, 6),
    @LastSalePrice decimal(24, 6),
    @FirstPurchasePrice decimal(24, 6),
    @PurchasePrice decimal(24, 6),
    @AvePurchasePrice decimal(24, 6),
    @IsActive bit,
    @Model nvarchar(400),
    @P_Country nvarchar(400),
    @Description nvarchar(max),
    @KitchenId int,
    @KitchenId int,
    @DefaultPro_UOMId int,
    @DefaultPro_UOMId int,
    @PlaceId int,
    @UserId int,
    @VasetehPercent decimal(24, 6),
    @IsSaleWithDiscount bit,
    @SalePriceWithDiscount decimal(24, 6),
    @SoodType int,
    @Personeli bit,
    @PluNo int,
    @WeightUnit int,
    @Tarazoee bit,
    @UOMId2 int,
    @UOM2Value decimal(24, 6),
    @Include_MaliatAvarez bit,
    @Maliat decimal(24, 6),
    @Avarez decimal(24, 6),
    @SarfaslIdForHazinehZayeat int,
    @ProductFanniCode nvarchar(100),
    @BarcodeForScale nvarchar(100),
    @Makan nvarchar(400),
    @PercentDiscount decimal(24, 6),
    @PhiTamamShodehAfterMaliatAvarez decimal(24, 6),
    @ProductSize nvarchar(400),
    @ProductColor nvarchar(400),
    @SortCode int,
    @SarfaslIdForForosh int,
    @SarfaslIdForKharid int,
    @SarfaslIdForBarForosh int,
    @SarfaslIdForBarKharid int,
    @MohlatTasviyeh int,
    @HasOtherKitchen bit,
    @OtherKitchenId int,
    @Vazn decimal(24, 6),
    @CountryId int,
    @BrandId int,
    @TaminkonandehBarcode nvarchar(100),
    @Taminkonandehcode nvarchar(100),
    @PagePLU int,
    @PLUKey int,
    @ForFishPrinting bit,
    @ProductArea decimal(24, 6),
    @MasrafkonandehPrice decimal(24, 6),
    @Picture varbinary(max),
    @Picture varbinary(max),
    @SarfaslIdForKhadamat int,
    @SarfaslIdForMasrafi int,
    @Tool decimal(24, 6),
    @Arz decimal(24, 6),
    @Jens nvarchar(400),
    @PaperOfChap bit,
    @IsCake bit,
    @DiscountValue decimal(24, 6),
    @ForceDiscountByValue bit,
    @ProductSizeCode nvarchar(100),
    @ProductColorCode nvarchar(100),
    @SectionOfDibal int,
    @PhiTolidKonandeh decimal(24, 6),
    @TolidKonandehSoodPercent decimal(24, 6),
    @KhordehForoshiSoodPercent decimal(24, 6),
    @Shenaseh nvarchar(100),
    @ProductAgeGroupId int,
    @ProductAgeGroupId int
AS
BEGIN
    INSERT INTO [dbo].[Product] ([AnbarId], [ProductSubGroupId], [UOMId], [ProductCode], [ProductName], [SalePrice], [LastSalePrice], [FirstPurchasePrice], [PurchasePrice], [AvePurchasePrice], [IsActive], [Model], [P_Country], [Description], [KitchenId], [KitchenId], [DefaultPro_UOMId], [DefaultPro_UOMId], [PlaceId], [UserId], [VasetehPercent], [IsSaleWithDiscount], [SalePriceWithDiscount], [SoodType], [Personeli], [PluNo], [WeightUnit], [Tarazoee], [UOMId2], [UOM2Value], [Include_MaliatAvarez], [Maliat], [Avarez], [SarfaslIdForHazinehZayeat], [ProductFanniCode], [BarcodeForScale], [Makan], [PercentDiscount], [PhiTamamShodehAfterMaliatAvarez], [ProductSize], [ProductColor], [SortCode], [SarfaslIdForForosh], [SarfaslIdForKharid], [SarfaslIdForBarForosh], [SarfaslIdForBarKharid], [MohlatTasviyeh], [HasOtherKitchen], [OtherKitchenId], [Vazn], [CountryId], [BrandId], [TaminkonandehBarcode], [Taminkonandehcode], [PagePLU], [PLUKey], [ForFishPrinting], [ProductArea], [MasrafkonandehPrice], [Picture], [Picture], [SarfaslIdForKhadamat], [SarfaslIdForMasrafi], [Tool], [Arz], [Jens], [PaperOfChap], [IsCake], [DiscountValue], [ForceDiscountByValue], [ProductSizeCode], [ProductColorCode], [SectionOfDibal], [PhiTolidKonandeh], [TolidKonandehSoodPercent], [KhordehForoshiSoodPercent], [Shenaseh], [ProductAgeGroupId], [ProductAgeGroupId])
    VALUES (@AnbarId, @ProductSubGroupId, @UOMId, @ProductCode, @ProductName, @SalePrice, @LastSalePrice, @FirstPurchasePrice, @PurchasePrice, @AvePurchasePrice, @IsActive, @Model, @P_Country, @Description, @KitchenId, @KitchenId, @DefaultPro_UOMId, @DefaultPro_UOMId, @PlaceId, @UserId, @VasetehPercent, @IsSaleWithDiscount, @SalePriceWithDiscount, @SoodType, @Personeli, @PluNo, @WeightUnit, @Tarazoee, @UOMId2, @UOM2Value, @Include_MaliatAvarez, @Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @ProductFanniCode, @BarcodeForScale, @Makan, @PercentDiscount, @PhiTamamShodehAfterMaliatAvarez, @ProductSize, @ProductColor, @SortCode, @SarfaslIdForForosh, @SarfaslIdForKharid, @SarfaslIdForBarForosh, @SarfaslIdForBarKharid, @MohlatTasviyeh, @HasOtherKitchen, @OtherKitchenId, @Vazn, @CountryId, @BrandId, @TaminkonandehBarcode, @Taminkonandehcode, @PagePLU, @PLUKey, @ForFishPrinting, @ProductArea, @MasrafkonandehPrice, @Picture, @Picture, @SarfaslIdForKhadamat, @SarfaslIdForMasrafi, @Tool, @Arz, @Jens, @PaperOfChap, @IsCake, @DiscountValue, @ForceDiscountByValue, @ProductSizeCode, @ProductColorCode, @SectionOfDibal, @PhiTolidKonandeh, @TolidKonandehSoodPercent, @KhordehForoshiSoodPercent, @Shenaseh, @ProductAgeGroupId, @ProductAgeGroupId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProduct_Anbar]
    @ProductId int,
    @AnbarId int,
    @FirstExist decimal(24, 6),
    @Exist decimal(24, 6),
    @ReorderPoint decimal(24, 6),
    @MinValue decimal(24, 6),
    @MaxValue decimal(24, 6),
    @FirstDate datetime,
    @FirstExist2 decimal(24, 6),
    @Exist2 decimal(24, 6),
    @AccessInSite bit
AS
BEGIN
    INSERT INTO [dbo].[Product_Anbar] ([ProductId], [AnbarId], [FirstExist], [Exist], [ReorderPoint], [MinValue], [MaxValue], [FirstDate], [FirstExist2], [Exist2], [AccessInSite])
    VALUES (@ProductId, @AnbarId, @FirstExist, @Exist, @ReorderPoint, @MinValue, @MaxValue, @FirstDate, @FirstExist2, @Exist2, @AccessInSite)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductCode]
    @ProductCode nvarchar(100),
    @AnbarId int,
    @ProductId int,
    @OriginalProductCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[ProductCode] ([ProductCode], [AnbarId], [ProductId], [OriginalProductCode])
    VALUES (@ProductCode, @AnbarId, @ProductId, @OriginalProductCode)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductDiscountCartDesign]
    @ReportName nvarchar(100),
    @TopMargin int,
    @RightMargin int,
    @BottomMargin int,
    @LeftMargin int,
    @Text1 nvarchar(max),
    @Text2 nvarchar(max),
    @Text3 nvarchar(max),
    @Text4 nvarchar(max),
    @BackWidth int,
    @BackHeight int,
    @Landscape bit,
    @FewRow int,
    @FewCol int,
    @HorizontalGap int,
    @VerticalGap int,
    @Chideman int,
    @ShowBox bit
AS
BEGIN
    INSERT INTO [dbo].[ProductDiscountCartDesign] ([ReportName], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [Text1], [Text2], [Text3], [Text4], [BackWidth], [BackHeight], [Landscape], [FewRow], [FewCol], [HorizontalGap], [VerticalGap], [Chideman], [ShowBox])
    VALUES (@ReportName, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @Text1, @Text2, @Text3, @Text4, @BackWidth, @BackHeight, @Landscape, @FewRow, @FewCol, @HorizontalGap, @VerticalGap, @Chideman, @ShowBox)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductMainGroup]
    @ProductMainGroupId int,
    @ProductMainGroupName nvarchar(100),
    @ProductMainGroupCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[ProductMainGroup] ([ProductMainGroupId], [ProductMainGroupName], [ProductMainGroupCode])
    VALUES (@ProductMainGroupId, @ProductMainGroupName, @ProductMainGroupCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOrder]
    @OrderNumber int,
    @CustomerId int,
    @UserId int,
    @OrderDate datetime,
    @OrderTime nvarchar(400),
    @OrderType nchar(1),
    @Description nvarchar(max),
    @SumMaliat decimal(24, 6),
    @SumAvarez decimal(24, 6),
    @VasetehId int,
    @TotalPrice decimal(24, 6),
    @TotalProduct decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[ProductOrder] ([OrderNumber], [CustomerId], [UserId], [OrderDate], [OrderTime], [OrderType], [Description], [SumMaliat], [SumAvarez], [VasetehId], [TotalPrice], [TotalProduct])
    VALUES (@OrderNumber, @CustomerId, @UserId, @OrderDate, @OrderTime, @OrderType, @Description, @SumMaliat, @SumAvarez, @VasetehId, @TotalPrice, @TotalProduct)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOrderComments]
    @ProductOrderComment nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[ProductOrderComments] ([ProductOrderComment])
    VALUES (@ProductOrderComment)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOrderItem]
    @ProductOrderId int,
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @Few decimal(24, 6),
    @BaseUOMId int,
    @UOMId int,
    @FewInUOM decimal(24, 6),
    @Price decimal(24, 6),
    @SubTotalPrice decimal(24, 6),
    @DiscountPercent decimal(24, 6),
    @DiscountValue decimal(24, 6),
    @Maliat decimal(24, 6),
    @Avarez decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @Description nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[ProductOrderItem] ([ProductOrderId], [AnbarId], [ProductId], [ProductCode], [Few], [BaseUOMId], [UOMId], [FewInUOM], [Price], [SubTotalPrice], [DiscountPercent], [DiscountValue], [Maliat], [Avarez], [TotalPrice], [Description])
    VALUES (@ProductOrderId, @AnbarId, @ProductId, @ProductCode, @Few, @BaseUOMId, @UOMId, @FewInUOM, @Price, @SubTotalPrice, @DiscountPercent, @DiscountValue, @Maliat, @Avarez, @TotalPrice, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToProductOredrItemInvoice]
    @ProductOrderItemId int,
    @InvoiceId int,
    @ConvertToInvoiceUserId int,
    @ConvertDate datetime,
    @ConvertTime nvarchar(400)
AS
BEGIN
    INSERT INTO [dbo].[ProductOredrItemInvoice] ([ProductOrderItemId], [InvoiceId], [ConvertToInvoiceUserId], [ConvertDate], [ConvertTime])
    VALUES (@ProductOrderItemId, @InvoiceId, @ConvertToInvoiceUserId, @ConvertDate, @ConvertTime)
END
GO
CREATE PROCEDURE [dbo].[InsertToRegion]
    @RegionCode nvarchar(100),
    @RegionName nvarchar(100),
    @HazinehPeik decimal(24, 6),
    @RegionId int
AS
BEGIN
    INSERT INTO [dbo].[Region] ([RegionCode], [RegionName], [HazinehPeik], [RegionId])
    VALUES (@RegionCode, @RegionName, @HazinehPeik, @RegionId)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRemotePrinter]
    @RemotePrinterName nvarchar(100),
    @Description nvarchar(max),
    @PrinterName nvarchar(100),
    @PaperName nvarchar(100),
    @FewPrint int
AS
BEGIN
    INSERT INTO [dbo].[RemotePrinter] ([RemotePrinterName], [Description], [PrinterName], [PaperName], [FewPrint])
    VALUES (@RemotePrinterName, @Description, @PrinterName, @PaperName, @FewPrint)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRest_ProductMenu]
    @TabName nvarchar(100),
    @TabOrder int,
    @IsActive bit,
    @Shenaseh int,
    @BackColorR int,
    @BackColorG int,
    @BackColorB int,
    @PPC_ProductMenuCategoryId int,
    @Picture varbinary(max)
AS
BEGIN
    INSERT INTO [dbo].[Rest_ProductMenu] ([TabName], [TabOrder], [IsActive], [Shenaseh], [BackColorR], [BackColorG], [BackColorB], [PPC_ProductMenuCategoryId], [Picture])
    VALUES (@TabName, @TabOrder, @IsActive, @Shenaseh, @BackColorR, @BackColorG, @BackColorB, @PPC_ProductMenuCategoryId, @Picture)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRest_ProductMenu2]
    @TabName nvarchar(100),
    @TabOrder int,
    @IsActive bit,
    @Shenaseh int,
    @BackColorR int,
    @BackColorG int,
    @BackColorB int,
    @PPC_ProductMenuCategoryId int,
    @Picture varbinary(max)
AS
BEGIN
    INSERT INTO [dbo].[Rest_ProductMenu] ([TabName], [TabOrder], [IsActive], [Shenaseh], [BackColorR], [BackColorG], [BackColorB], [PPC_ProductMenuCategoryId], [Picture])
    VALUES (@TabName, @TabOrder, @IsActive, @Shenaseh, @BackColorR, @BackColorG, @BackColorB, @PPC_ProductMenuCategoryId, @Picture)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRestInvoiceLocation]
    @LocationName nvarchar(100),
    @FewButton int
AS
BEGIN
    INSERT INTO [dbo].[RestInvoiceLocation] ([LocationName], [FewButton])
    VALUES (@LocationName, @FewButton)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToRestShift]
    @ShiftName nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[RestShift] ([ShiftName])
    VALUES (@ShiftName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanad]
    @SanadNumber1 int,
    @SanadNumber2 int,
    @SanadDate datetime,
    @Comment nvarchar(max),
    @End_Save bit,
    @SaveFromInvoice bit,
    @SaveFromAuto bit,
    @UserId int,
    @StatusId int,
    @SanadType int,
    @SanadTime nvarchar(400),
    @VasetehId int,
    @AtfNumber int
AS
BEGIN
    INSERT INTO [dbo].[Sanad] ([SanadNumber1], [sanadnumber2], [SanadDate], [Comment], [End_Save], [SaveFromInvoice], [SaveFromAuto], [UserId], [StatusId], [SanadType], [SanadTime], [VasetehId], [AtfNumber])
    VALUES (@SanadNumber1, @SanadNumber2, @SanadDate, @Comment, @End_Save, @SaveFromInvoice, @SaveFromAuto, @UserId, @StatusId, @SanadType, @SanadTime, @VasetehId, @AtfNumber)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadComments]
    @SanadComment nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[SanadComments] ([SanadComment])
    VALUES (@SanadComment)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDeleted]
    @SanadId int,
    @SanadNumber1 int,
    @SanadNumber2 int,
    @SanadDate datetime,
    @Comment nvarchar(max),
    @End_Save bit,
    @SaveFromInvoice bit,
    @SaveFromAuto bit,
    @UserId int,
    @StatusId int,
    @SanadType int,
    @SanadTime nvarchar(400),
    @VasetehId int,
    @DeletedUserName nvarchar(100),
    @DeletedDate datetime,
    @DeletedTime nvarchar(400),
    @ReasonOfDelete nvarchar(400),
    @DeletedByPcName nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[SanadDeleted] ([SanadId], [SanadNumber1], [SanadNumber2], [SanadDate], [Comment], [End_Save], [SaveFromInvoice], [SaveFromAuto], [UserId], [Statusid], [SanadType], [SanadTime], [VasetehId], [DeletedUserName], [DeletedDate], [DeletedTime], [ReasonOfDelete], [DeletedByPcName])
    VALUES (@SanadId, @SanadNumber1, @SanadNumber2, @SanadDate, @Comment, @End_Save, @SaveFromInvoice, @SaveFromAuto, @UserId, @StatusId, @SanadType, @SanadTime, @VasetehId, @DeletedUserName, @DeletedDate, @DeletedTime, @ReasonOfDelete, @DeletedByPcName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetail]
    @SanadId int,
    @Col_Code nvarchar(100),
    @Moien_Code nvarchar(100),
    @Tafzili_Code nvarchar(100),
    @CommentLine nvarchar(max),
    @Bed decimal(24, 6),
    @Bes decimal(24, 6),
    @TypeLine nvarchar(400),
    @ExpenseCenterId int
AS
BEGIN
    INSERT INTO [dbo].[SanadDetail] ([SanadId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine], [ExpenseCenterId])
    VALUES (@SanadId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine, @ExpenseCenterId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetailComments]
    @SanadDetailComment nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[SanadDetailComments] ([SanadDetailComment])
    VALUES (@SanadDetailComment)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetailDeleted]
    @SanadDeletedId int,
    @Col_Code nvarchar(100),
    @Moien_Code nvarchar(100),
    @Tafzili_Code nvarchar(100),
    @CommentLine nvarchar(max),
    @Bed decimal(24, 6),
    @Bes decimal(24, 6),
    @TypeLine nvarchar(400),
    @ExpenseCenterId int
AS
BEGIN
    INSERT INTO [dbo].[SanadDetailDeleted] ([SanadDeletedId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine], [ExpenseCenterId])
    VALUES (@SanadDeletedId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine, @ExpenseCenterId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadDetailFromBanch]
    @SanadFromBanchId int,
    @Col_Code nvarchar(100),
    @Moien_Code nvarchar(100),
    @Tafzili_Code nvarchar(100),
    @CommentLine nvarchar(max),
    @Bed decimal(24, 6),
    @Bes decimal(24, 6),
    @TypeLine nvarchar(400)
AS
BEGIN
    INSERT INTO [dbo].[SanadDetailFromBanch] ([SanadFromBanchId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine])
    VALUES (@SanadFromBanchId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadFromBanch]
    @BranchSerial nvarchar(100),
    @InvoiceId int,
    @Comment nvarchar(max),
    @SanadDate datetime,
    @SanadTime nvarchar(400),
    @IsSend bit,
    @Flag bit
AS
BEGIN
    INSERT INTO [dbo].[SanadFromBanch] ([BranchSerial], [InvoiceId], [Comment], [SanadDate], [SanadTime], [IsSend], [Flag])
    VALUES (@BranchSerial, @InvoiceId, @Comment, @SanadDate, @SanadTime, @IsSend, @Flag)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadIndex]
    @SanadId int,
    @InvoiceId int,
    @CheckId int
AS
BEGIN
    INSERT INTO [dbo].[SanadIndex] ([SanadId], [InvoiceId], [CheckId])
    VALUES (@SanadId, @InvoiceId, @CheckId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSanadIndexDeleted]
    @SanadDeletedId int,
    @InvoiceDeletedId int,
    @CheckDeletedId int
AS
BEGIN
    INSERT INTO [dbo].[SanadIndexDeleted] ([SanadDeletedId], [InvoiceDeletedId], [CheckDeletedId])
    VALUES (@SanadDeletedId, @InvoiceDeletedId, @CheckDeletedId)
END
GO
CREATE PROCEDURE [dbo].[InsertToSarfasl]
    @SarfaslName nvarchar(100),
    @SarfaslCode nvarchar(100),
    @Eccense_GroupId int,
    @GroupsId int,
    @Col_Code nvarchar(100),
    @Moien_Code nvarchar(100),
    @Tafzili_Code nvarchar(100),
    @CanDelete bit,
    @Mandeh decimal(24, 6),
    @ExpenseCenterId int,
    @Description nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Eccense_GroupId], [GroupsId], [Col_Code], [Moien_Code], [Tafzili_Code], [CanDelete], [Mandeh], [ExpenseCenterId], [Description])
    VALUES (@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSellType]
    @SellTypeName nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[SellType] ([SellTypeName])
    VALUES (@SellTypeName)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoice]
    @CustomerId int,
    @InvoiceVasetehId int,
    @UserId int,
    @StatusId int,
    @StartDate datetime,
    @StartTime nvarchar(400),
    @DeskNumber decimal(24, 6),
    @Outer_Order bit,
    @FNaghd decimal(24, 6),
    @FNesieh decimal(24, 6),
    @Bon decimal(24, 6),
    @BonBes decimal(24, 6),
    @SarfaslIdForBon int,
    @SubTotalPrice decimal(24, 6),
    @TotalDiscount decimal(24, 6),
    @TotalCharge decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @Description nvarchar(max),
    @TotalProduct decimal(24, 6),
    @SaveFlag bit,
    @InvoiceType nchar(1),
    @ShiftId int,
    @LocationId int,
    @Fcart decimal(24, 6),
    @BankAccountIdForCart int,
    @FewGuest int,
    @Personeli bit,
    @GerdShodeh decimal(24, 6),
    @RFID nvarchar(400),
    @SumMaliat decimal(24, 6),
    @SumAvarez decimal(24, 6),
    @TotalVazn decimal(24, 6),
    @SumTakhfifSatri decimal(24, 6),
    @SumFewBox int
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoice] ([CustomerId], [InvoiceVasetehId], [UserId], [StatusId], [StartDate], [StartTime], [DeskNumber], [Outer_Order], [FNaghd], [FNesieh], [Bon], [BonBes], [SarfaslIdForBon], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [Description], [TotalProduct], [SaveFlag], [InvoiceType], [ShiftId], [LocationId], [Fcart], [BankAccountIdForCart], [FewGuest], [Personeli], [GerdShodeh], [RFID], [SumMaliat], [SumAvarez], [TotalVazn], [SumTakhfifSatri], [SumFewBox])
    VALUES (@CustomerId, @InvoiceVasetehId, @UserId, @StatusId, @StartDate, @StartTime, @DeskNumber, @Outer_Order, @FNaghd, @FNesieh, @Bon, @BonBes, @SarfaslIdForBon, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @Description, @TotalProduct, @SaveFlag, @InvoiceType, @ShiftId, @LocationId, @Fcart, @BankAccountIdForCart, @FewGuest, @Personeli, @GerdShodeh, @RFID, @SumMaliat, @SumAvarez, @TotalVazn, @SumTakhfifSatri, @SumFewBox)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceAdjustment]
    @SpeedInvoiceId int,
    @AdjustmentId int,
    @Ispercent bit,
    @BaseValue decimal(24, 6),
    @Amount decimal(24, 6),
    @CommentLine nvarchar(max),
    @SpeedInvoiceAdjustmentModel varbinary(max)
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoiceAdjustment] ([SpeedInvoiceId], [AdjustmentId], [IsPercent], [BaseValue], [Amount], [CommentLine], [SpeedInvoiceAdjustmentModel])
    VALUES (@SpeedInvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine, @SpeedInvoiceAdjustmentModel)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceItem]
    @SpeedInvoiceId int,
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @BaseUOMId int,
    @UOMId int,
    @Few decimal(24, 6),
    @FewInUOM decimal(24, 6),
    @Price decimal(24, 6),
    @TotalPrice decimal(24, 6),
    @Description nvarchar(max),
    @PurchasePrice decimal(24, 6),
    @AvePurchasePrice decimal(24, 6),
    @IsSaleWithDiscount bit,
    @SubTotalPrice decimal(24, 6),
    @DiscountPercent decimal(24, 6),
    @DiscountValue decimal(24, 6),
    @FirstTime nvarchar(400),
    @EndTime nvarchar(400),
    @KitchenId int,
    @KitchenId int,
    @OtherKitchen nvarchar(400),
    @Maliat decimal(24, 6),
    @Avarez decimal(24, 6),
    @PhiTolidKonandeh decimal(24, 6),
    @TolidKonandehSoodPercent decimal(24, 6),
    @KhordehForoshiSoodPercent decimal(24, 6),
    @Vazn decimal(24, 6),
    @FewBox int,
    @MasrafkonandehPrice decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoiceItem] ([SpeedInvoiceId], [AnbarId], [ProductId], [ProductCode], [BaseUOMId], [UOMId], [Few], [FewInUOM], [Price], [TotalPrice], [Description], [PurchasePrice], [AvePurchasePrice], [IsSaleWithDiscount], [SubTotalPrice], [DiscountPercent], [DiscountValue], [FirstTime], [EndTime], [KitchenId], [KitchenId], [OtherKitchen], [Maliat], [Avarez], [PhiTolidKonandeh], [TolidKonandehSoodPercent], [KhordehForoshiSoodPercent], [Vazn], [FewBox], [MasrafkonandehPrice])
    VALUES (@SpeedInvoiceId, @AnbarId, @ProductId, @ProductCode, @BaseUOMId, @UOMId, @Few, @FewInUOM, @Price, @TotalPrice, @Description, @PurchasePrice, @AvePurchasePrice, @IsSaleWithDiscount, @SubTotalPrice, @DiscountPercent, @DiscountValue, @FirstTime, @EndTime, @KitchenId, @KitchenId, @OtherKitchen, @Maliat, @Avarez, @PhiTolidKonandeh, @TolidKonandehSoodPercent, @KhordehForoshiSoodPercent, @Vazn, @FewBox, @MasrafkonandehPrice)
END
GO
CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceVaseteh]
    @SpeedInvoiceId int,
    @SanadId int,
    @VasetehId int,
    @Darsad_Porsant decimal(24, 6),
    @Price decimal(24, 6),
    @Value_Porsant decimal(24, 6)
AS
BEGIN
    INSERT INTO [dbo].[SpeedInvoiceVaseteh] ([SpeedInvoiceId], [SanadId], [VasetehId], [Darsad_Porsant], [Price], [Value_Porsant])
    VALUES (@SpeedInvoiceId, @SanadId, @VasetehId, @Darsad_Porsant, @Price, @Value_Porsant)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToStatus]
    @StatusName nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[Status] ([StatusName])
    VALUES (@StatusName)
END
GO
CREATE PROCEDURE [dbo].[InsertToTableAction_SpeedInvoice]
    @DateUser datetime,
    @TimeUser nvarchar(400),
    @ActionId int,
    @UserName nvarchar(100),
    @CustomerName nvarchar(100),
    @Description nvarchar(max),
    @TableNumber int,
    @TableDate datetime,
    @TableTime nvarchar(400),
    @Comment nvarchar(max),
    @TotalPrice decimal(24, 6),
    @TotalProduct decimal(24, 6),
    @OldUserName nvarchar(100),
    @OrdinalTableActionId int
AS
BEGIN
    INSERT INTO [dbo].[TableAction_SpeedInvoice] ([DateUser], [TimeUser], [ActionId], [UserName], [CustomerName], [Description], [TableNumber], [TableDate], [TableTime], [Comment], [TotalPrice], [TotalProduct], [OldUserName], [OrdinalTableActionId])
    VALUES (@DateUser, @TimeUser, @ActionId, @UserName, @CustomerName, @Description, @TableNumber, @TableDate, @TableTime, @Comment, @TotalPrice, @TotalProduct, @OldUserName, @OrdinalTableActionId)
    SELECT CAST(SCOPE_IDENTITY() AS bigint)
END
GO
CREATE PROCEDURE [dbo].[InsertToTolidFormula]
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @UOMId int,
    @Comment nvarchar(max),
    @UserId int,
    @TypeLine nchar(1)
AS
BEGIN
    INSERT INTO [dbo].[TolidFormula] ([AnbarId], [ProductId], [ProductCode], [UOMId], [Comment], [UserId], [TypeLine])
    VALUES (@AnbarId, @ProductId, @ProductCode, @UOMId, @Comment, @UserId, @TypeLine)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToTolidFormulaItem]
    @TolidFormulaId int,
    @AnbarId int,
    @ProductId int,
    @ProductCode nvarchar(100),
    @UOMId int,
    @BaseUOMId int,
    @FewInUOM decimal(24, 6),
    @Few decimal(24, 6),
    @Description nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[TolidFormulaItem] ([TolidFormulaId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Description])
    VALUES (@TolidFormulaId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Description)
END
GO
CREATE PROCEDURE [dbo].[InsertToVasetehGroup]
    @VasetehGroupName nvarchar(100),
    @VasetehGroupCode nvarchar(100)
AS
BEGIN
    INSERT INTO [dbo].[VasetehGroup] ([VasetehGroupName], [VasetehGroupCode])
    VALUES (@VasetehGroupName, @VasetehGroupCode)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[InsertToYektaNumberInAutoBarcode]
    @UserIdRequest int
AS
BEGIN
    INSERT INTO [dbo].[YektaNumberInAutoBarcode] ([UserIdRequest])
    VALUES (@UserIdRequest)
END
GO
CREATE PROCEDURE [dbo].[usp_InsertToCustomerComments]
    @CustomerComment nvarchar(max)
AS
BEGIN
    INSERT INTO [dbo].[CustomerComments] ([CustomerComment])
    VALUES (@CustomerComment)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[usp_InsertToInvoiceItemHavalehIn]
    @AnbarId int,
    @CustomerId int,
    @UserId int,
    @HavalehNumber int,
    @HavalehDate datetime,
    @HavalehTime nvarchar(400),
    @Description nvarchar(max),
    @TotalVazn decimal(24, 6),
    @SumFewBox int
AS
BEGIN
    INSERT INTO [dbo].[InvoiceItemHavalehIn] ([AnbarId], [CustomerId], [UserId], [HavalehNumber], [HavalehDate], [HavalehTime], [Description], [TotalVazn], [SumFewBox])
    VALUES (@AnbarId, @CustomerId, @UserId, @HavalehNumber, @HavalehDate, @HavalehTime, @Description, @TotalVazn, @SumFewBox)
    SELECT CAST(SCOPE_IDENTITY() AS int)
END
GO
CREATE PROCEDURE [dbo].[usp_InsertToInvoiceItemHavalehOut]
    @CustomerId int,
    @UserId int,
    @HavalehNumber int,
    @HavalehDate datetime,
    @HavalehTime nvarchar(400),
    @Description nvarchar(max),
    @TotalVazn decimal(24, 6),
    @SumFewBox int,
    @TahvilGirandeh nvarchar(400),
    @TahvilGirandehMobile nvarchar(100)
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
    SELECT ISNULL(MAX([CountryCode]), 0) + 1 FROM [dbo].[Country]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_CustomerGroupCode]
AS
BEGIN
    SELECT CAST(ISNULL(MAX(CAST([CustomerGroupCode] AS int)), 0) + 1 AS nvarchar(50)) FROM [dbo].[CustomerGroup]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceAutoSaveNumber]
    @InvoiceType nchar(1)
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
    @InvoiceType nchar(1)
AS
BEGIN
    SELECT ISNULL(MAX([InvoiceNumber]), 0) + 1 FROM [dbo].[Invoice] WHERE [InvoiceType] = @InvoiceType
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceTolidNumber]
    @InvoiceType nchar(1)
AS
BEGIN
    SELECT ISNULL(MAX([InvoiceNumber]), 0) + 1 FROM [dbo].[Invoice_Tolid] WHERE [InvoiceType] = @InvoiceType
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_KartonParvandehRadif]
AS
BEGIN
    SELECT ISNULL(MAX([KartonParvandehRadif]), 0) + 1 FROM [dbo].[KartonParvandeh]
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
    @OrderType nchar(1)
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
    @PreInvoiceType nchar(1)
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
    SELECT ISNULL(MAX([VasetehLevelCode]), 0) + 1 FROM [dbo].[VasetehLevel]
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_MOIENCODE]
    @ColCode nvarchar(50)
AS
BEGIN
    DECLARE @n int
    SELECT @n = ISNULL(MAX(CAST([Moien_Code] AS int)), 0) + 1 FROM [dbo].[Sarfasl] WHERE [Col_Code] = @ColCode AND ISNULL([Moien_Code], '') <> ''
    SELECT REPLICATE('0', 4 - LEN(CAST(@n AS varchar(10)))) + CAST(@n AS varchar(10))
END
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_TAFZILICODE]
    @ColCode nvarchar(50),
    @MoienCode nvarchar(50)
AS
BEGIN
    DECLARE @n int
    SELECT @n = ISNULL(MAX(CAST([Tafzili_Code] AS int)), 0) + 1 FROM [dbo].[Sarfasl] WHERE [Col_Code] = @ColCode AND [Moien_Code] = @MoienCode AND ISNULL([Tafzili_Code], '') <> ''
    SELECT REPLICATE('0', 4 - LEN(CAST(@n AS varchar(10)))) + CAST(@n AS varchar(10))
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
