-- Company database tables: the columns and types the program's SQL reads and writes.
CREATE TABLE [dbo].[Adjustment] (
    [AdjustmentId] int IDENTITY(1, 1) NOT NULL,
    [SarfaslId] int NULL,
    [AdjustmentName] nvarchar(100) NULL,
    [AdjustmentTypeId] int NULL,
    [AdjustmentAliasName] nvarchar(100) NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Adjustment] PRIMARY KEY ([AdjustmentId])
)
GO
CREATE TABLE [dbo].[AdjustmentType] (
    [AdjustmentTypeId] int NOT NULL,
    [AdjustmentTypeName] nvarchar(100) NULL,
    CONSTRAINT [PK_AdjustmentType] PRIMARY KEY ([AdjustmentTypeId])
)
GO
CREATE TABLE [dbo].[AdvancedPrintSetup] (
    [UserId] int NULL,
    [ReportKey] nvarchar(400) NULL,
    [ReportNameOfUser] nvarchar(400) NULL,
    [FieldName] nvarchar(100) NULL,
    [ColName] nvarchar(100) NULL,
    [OnvaneTitr] nvarchar(400) NULL,
    [Namayesh] bit NULL DEFAULT (0),
    [Col] nvarchar(400) NULL,
    [GhalamName] nvarchar(100) NULL,
    [GhalamSize] int NULL,
    [GhalamForeColorCode] int NULL,
    [GhalamStyle] nvarchar(400) NULL,
    [JahateNamayesh] int NULL,
    [Pahna] nvarchar(400) NULL
)
GO
CREATE TABLE [dbo].[AdvancedPrintSetupSaveDetail] (
    [UserId] int NULL,
    [ReportKey] nvarchar(400) NULL,
    [FieldName] nvarchar(100) NULL,
    [Condition] nvarchar(400) NULL,
    [ConditionValue] nvarchar(400) NULL,
    [ConditionText] nvarchar(max) NULL,
    [IdValue] nvarchar(400) NULL
)
GO
CREATE TABLE [dbo].[Anbar] (
    [AnbarId] int IDENTITY(1, 1) NOT NULL,
    [AnbarName] nvarchar(100) NULL,
    [AnbarAddress] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Anbar] PRIMARY KEY ([AnbarId])
)
GO
CREATE TABLE [dbo].[AnbarGardani] (
    [AnbarGardaniId] int IDENTITY(1, 1) NOT NULL,
    [SabtDate] datetime NULL,
    [UserId] int NULL,
    [Description] nvarchar(max) NULL,
    [TaeedShodeh] bit NULL DEFAULT (0),
    [ForoshInvoiceId] int NULL,
    [KharidInvoiceId] int NULL,
    [myTimeStamp] rowversion,
    [HasExistDate] bit NULL DEFAULT (0),
    [ExistDate] datetime NULL,
    CONSTRAINT [PK_AnbarGardani] PRIMARY KEY ([AnbarGardaniId])
)
GO
CREATE TABLE [dbo].[AnbargardaniFromAndroid] (
    [AnbargardaniFromAndroidId] int NOT NULL,
    [AnbargardaniNumber] int NULL,
    [AnbargadaniDate] datetime NULL,
    [AnbargardaniTime] nvarchar(400) NULL,
    [Shenaseh] int NULL,
    [SabtShodeh] bit NULL DEFAULT (0),
    [FewRadif] int NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    [UserId] int NULL,
    [SabtkonandehUserId] int NULL,
    CONSTRAINT [PK_AnbargardaniFromAndroid] PRIMARY KEY ([AnbargardaniFromAndroidId])
)
GO
CREATE TABLE [dbo].[AnbarGardaniItem] (
    [AnbarGardaniItemId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [AnbarGardaniId] int NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [Exist] decimal(24, 6) NULL DEFAULT (0),
    [Shomaresh] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_AnbarGardaniItem] PRIMARY KEY ([AnbarGardaniItemId])
)
GO
CREATE TABLE [dbo].[AnbargardaniItemFromAndroid] (
    [AnbargardaniItemFromAndroidId] int NOT NULL,
    [AnbargardaniFromAndroidId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [Shomaresh] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_AnbargardaniItemFromAndroid] PRIMARY KEY ([AnbargardaniItemFromAndroidId])
)
GO
CREATE TABLE [dbo].[AnbargardaniTajmiTemp] (
    [AnbargardaniTajmiTempId] int IDENTITY(1, 1) NOT NULL,
    [PcName] nvarchar(100) NULL,
    [ProductId] int NULL,
    [ProductMainGroupName] nvarchar(100) NULL,
    [ProductSubGroupName] nvarchar(100) NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [UOMName] nvarchar(100) NULL,
    [Exist] decimal(24, 6) NULL DEFAULT (0),
    [Shomaresh] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_AnbargardaniTajmiTemp] PRIMARY KEY ([AnbargardaniTajmiTempId])
)
GO
CREATE TABLE [dbo].[Android_VisitorMasir] (
    [MasirId] int NULL,
    [VasetehId] int NULL
)
GO
CREATE TABLE [dbo].[AndroidDevices] (
    [AndroidDeviceId] nvarchar(100) NOT NULL,
    [TabadolKey] nvarchar(100) NOT NULL,
    [ProduceTabadolDate] datetime NULL,
    [ProduceTabadolTime] nvarchar(400) NULL,
    [Lastlatitude] decimal(24, 6) NULL DEFAULT (0),
    [Lastlongitude] decimal(24, 6) NULL DEFAULT (0),
    [VisitorId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_AndroidDevices] PRIMARY KEY ([AndroidDeviceId], [TabadolKey])
)
GO
CREATE TABLE [dbo].[AndroidDevicesLocationInMoreTimes] (
    [AndroidDeviceId] nvarchar(100) NOT NULL,
    [Latitude] decimal(24, 6) NULL DEFAULT (0),
    [Longitude] decimal(24, 6) NULL DEFAULT (0),
    [Provider] nvarchar(400) NULL,
    [LocTime] nvarchar(400) NULL,
    [LocDate] datetime NULL,
    CONSTRAINT [PK_AndroidDevicesLocationInMoreTimes] PRIMARY KEY ([AndroidDeviceId])
)
GO
CREATE TABLE [dbo].[AndroidDevicesPermision] (
    [AndroidDevicesPermisionId] int IDENTITY(1, 1) NOT NULL,
    [AndroidDeviceId] nvarchar(100) NULL,
    [TabadolKey] nvarchar(100) NULL,
    [VasetehId] int NULL,
    [NewInvoice] bit NULL DEFAULT (0),
    [EditInvoice] bit NULL DEFAULT (0),
    [DeleteInvoice] bit NULL DEFAULT (0),
    [NewInvoiceY] bit NULL DEFAULT (0),
    [EditInvoiceY] bit NULL DEFAULT (0),
    [DeleteInvoiceY] bit NULL DEFAULT (0),
    [NewPreInvoice] bit NULL DEFAULT (0),
    [EditPreInvoice] bit NULL DEFAULT (0),
    [DeletePreInvoice] bit NULL DEFAULT (0),
    [NewGetFromCustomer] bit NULL DEFAULT (0),
    [EditGetFromCustomer] bit NULL DEFAULT (0),
    [DeleteGetFromCustomer] bit NULL DEFAULT (0),
    [ChangeSalePrice] bit NULL DEFAULT (0),
    [MoavvaghCustomer] bit NULL DEFAULT (0),
    [MojodiAnbar] bit NULL DEFAULT (0),
    [PrintMandehOnPrint] bit NULL DEFAULT (0),
    [HavalehAnbar] bit NULL DEFAULT (0),
    [ManualEshantion] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_AndroidDevicesPermision] PRIMARY KEY ([AndroidDevicesPermisionId])
)
GO
CREATE TABLE [dbo].[AndroidGetFromCustomer] (
    [AndroidGetFromCustomerId] int NOT NULL,
    [VisitorId] int NULL,
    [GetFromCustomerDate] datetime NULL,
    [GetFromCustomerTime] nvarchar(400) NULL,
    [CustomerId] int NULL,
    [StatusId] int NULL,
    [TotalLandevani] decimal(24, 6) NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FCart] decimal(24, 6) NULL DEFAULT (0),
    [BankAccountIdForCart] int NULL,
    [FCheck] decimal(24, 6) NULL DEFAULT (0),
    [Discount] decimal(24, 6) NULL DEFAULT (0),
    [Comment] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    [GetFromCustomerId] int NULL,
    CONSTRAINT [PK_AndroidGetFromCustomer] PRIMARY KEY ([AndroidGetFromCustomerId]),
    CONSTRAINT [UQ_AndroidGetFromCustomer_GetFromCustomerId] UNIQUE ([GetFromCustomerId])
)
GO
CREATE TABLE [dbo].[AndroidGetFromCustomerCheck] (
    [SodoorDate] nvarchar(400) NULL,
    [SarresidDate] nvarchar(400) NULL,
    [CheckNumber] nvarchar(100) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [AccountNumber] nvarchar(100) NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [Comment] nvarchar(max) NULL,
    [GetFromCustomerId] int NULL,
    [BankId] int NULL
)
GO
CREATE TABLE [dbo].[AndroidGetFromCustomerMultiCart] (
    [GetFromCustomerId] int NULL,
    [BankAccountIdForCart] int NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[AndroidHavaleh] (
    [AndroidHavalehId] int NOT NULL,
    [VisitorId] int NULL,
    [StatusId] int NULL,
    [HavalehDate] datetime NULL,
    [HavalehTime] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [InvoiceIdAfterTaeed] int NULL,
    [TotalRow] int NULL,
    [HavalehId] int NULL,
    CONSTRAINT [PK_AndroidHavaleh] PRIMARY KEY ([AndroidHavalehId]),
    CONSTRAINT [UQ_AndroidHavaleh_HavalehId] UNIQUE ([HavalehId])
)
GO
CREATE TABLE [dbo].[AndroidHavalehItem] (
    [HavalehItemId] int NOT NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [BaseUOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [HavalehId] int NULL,
    CONSTRAINT [PK_AndroidHavalehItem] PRIMARY KEY ([HavalehItemId])
)
GO
CREATE TABLE [dbo].[AndroidInvoice] (
    [AndroidInvoiceId] int NOT NULL,
    [CustomerId] int NULL,
    [VisitorId] int NULL,
    [InvoiceId] int NULL,
    [SanadId] int NULL,
    [StatusId] int NULL,
    [UserId] int NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumber] int NULL,
    [InvoiceDate] datetime NULL,
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FCart] decimal(24, 6) NULL DEFAULT (0),
    [FCheck] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TasviehDate] datetime NULL,
    [EndComment] nvarchar(max) NULL,
    [TimeUser] nvarchar(400) NULL,
    [HasTasviehDate] bit NULL DEFAULT (0),
    [CaschId] int NULL,
    [BankAccountIdForCart] int NULL,
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalRow] int NULL,
    [myTimeStamp] rowversion,
    [NahveyehPardakht] int NULL,
    CONSTRAINT [PK_AndroidInvoice] PRIMARY KEY ([AndroidInvoiceId]),
    CONSTRAINT [UQ_AndroidInvoice_InvoiceId] UNIQUE ([InvoiceId])
)
GO
CREATE TABLE [dbo].[AndroidInvoiceCheck] (
    [CheckId] int NOT NULL,
    [CustomerSourceId] int NULL,
    [InvoiceId] int NULL,
    [BackNumber] int NULL,
    [SodoorDate] nvarchar(400) NULL,
    [SarresidDate] nvarchar(400) NULL,
    [BankId] int NULL,
    [AccountNumber] nvarchar(100) NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [CheckNumber] nvarchar(100) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Comment] nvarchar(max) NULL,
    CONSTRAINT [PK_AndroidInvoiceCheck] PRIMARY KEY ([CheckId])
)
GO
CREATE TABLE [dbo].[AndroidInvoiceItem] (
    [InvoiceItemId] bigint NOT NULL,
    [VasetehId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [SahmVaseteh] decimal(24, 6) NULL DEFAULT (0),
    [Porsant] decimal(24, 6) NULL DEFAULT (0),
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [InvoiceId] int NULL,
    CONSTRAINT [PK_AndroidInvoiceItem] PRIMARY KEY ([InvoiceItemId])
)
GO
CREATE TABLE [dbo].[AndroidMasir] (
    [MasirId] int IDENTITY(1, 1) NOT NULL,
    [MasirCode] nvarchar(100) NULL,
    [MasirName] nvarchar(100) NULL,
    [MasirAliasName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_AndroidMasir] PRIMARY KEY ([MasirId])
)
GO
CREATE TABLE [dbo].[AndroidVasetehProductPermisions] (
    [PermisionId] int NOT NULL,
    [VasetehId] int NULL,
    [PermisionType] int NULL,
    CONSTRAINT [PK_AndroidVasetehProductPermisions] PRIMARY KEY ([PermisionId])
)
GO
CREATE TABLE [dbo].[AndroidVisitorMasirInWeek] (
    [AndroidVisitorMasirInWeekId] int IDENTITY(1, 1) NOT NULL,
    [VisitorId] int NULL,
    [DayIndex] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_AndroidVisitorMasirInWeek] PRIMARY KEY ([AndroidVisitorMasirInWeekId])
)
GO
CREATE TABLE [dbo].[AndroidVisitorMasirInWeekItems] (
    [AndroidVisitorMasirInWeekItemsId] int IDENTITY(1, 1) NOT NULL,
    [AndroidVisitorMasirInWeekId] int NULL,
    [MasirId] int NULL,
    CONSTRAINT [PK_AndroidVisitorMasirInWeekItems] PRIMARY KEY ([AndroidVisitorMasirInWeekItemsId])
)
GO
CREATE TABLE [dbo].[ArshiveSentCustomerBirthdayMessage] (
    [ArshiveSentCustomerBirthdayMessageId] int IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [Mobile] nvarchar(100) NULL,
    [BirthDay] datetime NULL,
    [ShamsiYearOfSendingBirthdayMessage] int NULL,
    [SmsBody] nvarchar(max) NULL,
    [SendingMessageTime] nvarchar(20) NULL,
    [UserId] int NULL,
    CONSTRAINT [PK_ArshiveSentCustomerBirthdayMessage] PRIMARY KEY ([ArshiveSentCustomerBirthdayMessageId])
)
GO
CREATE TABLE [dbo].[BankAccount_Pos] (
    [AccountId] int NOT NULL,
    [ConnectionType] int NULL,
    [ComPort] nvarchar(400) NULL,
    [LanIP] nvarchar(400) NULL,
    [LanPort] nvarchar(400) NULL,
    [IsOnline] bit NULL DEFAULT (0),
    [PosName] nvarchar(100) NULL,
    [SerialNumber] nvarchar(100) NULL,
    [AcceptorId] nvarchar(100) NULL,
    [TerminalId] nvarchar(100) NULL,
    [Shenaseh] nvarchar(100) NULL,
    [PcName] nvarchar(100) NULL,
    CONSTRAINT [PK_BankAccount_Pos] PRIMARY KEY ([AccountId])
)
GO
CREATE TABLE [dbo].[BankAccounts] (
    [AccountId] int IDENTITY(1, 1) NOT NULL,
    [BankId] int NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [CustomerId] int NULL,
    [AccountNumber] nvarchar(100) NULL,
    [Jari_Hasaneh] bit NULL DEFAULT (0),
    [CartNumber] nvarchar(100) NULL,
    [SahebHesab] nvarchar(400) NULL,
    [HazinehId] int NULL,
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [Pos_Connected] bit NULL,
    [PosSerial] nvarchar(100) NULL,
    [Cost] decimal(24, 6) NULL DEFAULT (0),
    [MaxCost] decimal(24, 6) NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    [Shaba] nvarchar(400) NULL,
    [HasShaba] bit NULL,
    [DarJaryanVosoolColCode] nvarchar(100) NULL,
    [DarJaryanVosoolMoienCode] nvarchar(100) NULL,
    [DarJaryanVosoolTafziliCode] nvarchar(100) NULL,
    [DarJaryanVosoolCode] nvarchar(100) NULL,
    [AsnadPardakhtaniColCode] nvarchar(100) NULL,
    [AsnadPardakhtaniMoienCode] nvarchar(100) NULL,
    [AsnadPardakhtaniTafziliCode] nvarchar(100) NULL,
    [AsnadPardakhtaniCode] nvarchar(100) NULL,
    CONSTRAINT [PK_BankAccounts] PRIMARY KEY ([AccountId])
)
GO
CREATE TABLE [dbo].[Banks] (
    [BankId] int IDENTITY(1, 1) NOT NULL,
    [BankName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Banks] PRIMARY KEY ([BankId])
)
GO
CREATE TABLE [dbo].[BarcodeSetting] (
    [BarcodeSettingId] int IDENTITY(1, 1) NOT NULL,
    [BarcodeType] int NULL,
    [BarcodeSize] int NULL,
    [FewCol] int NULL,
    [FewRow] int NULL,
    [TopMargin] int NULL,
    [RightMargin] int NULL,
    [BottomMargin] int NULL,
    [LeftMargin] int NULL,
    [LableWitdh] nvarchar(400) NULL,
    [LableHeight] int NULL,
    [HorGap] int NULL,
    [VerGap] int NULL,
    [TopLableText] nvarchar(max) NULL,
    [UnitPrice] nvarchar(400) NULL,
    [LableBorder] bit NULL DEFAULT (0),
    [PrinterName] nvarchar(100) NULL,
    [PaperName] nvarchar(100) NULL,
    [ReportName] nvarchar(100) NULL,
    CONSTRAINT [PK_BarcodeSetting] PRIMARY KEY ([BarcodeSettingId])
)
GO
CREATE TABLE [dbo].[BarcodeSettingItems] (
    [BarcodeSettingItemsId] int IDENTITY(1, 1) NOT NULL,
    [BarcodeSettingId] int NULL,
    [Radif] int NULL,
    [Namayesh] bit NULL DEFAULT (0),
    [GhalamName] nvarchar(100) NULL,
    [GhalamSize] int NULL,
    [GhalamStyle] nvarchar(400) NULL,
    [JahateNamayesh] int NULL,
    [Witdh] int NULL,
    [Height] int NULL,
    [FromLeft] int NULL,
    [FromTop] int NULL,
    CONSTRAINT [PK_BarcodeSettingItems] PRIMARY KEY ([BarcodeSettingItemsId])
)
GO
CREATE TABLE [dbo].[BaskulInvoice] (
    [BaskulInvoiceId] int IDENTITY(1, 1) NOT NULL,
    [MachinId] int NULL,
    [DriverName] nvarchar(100) NULL,
    [DriverMobile] nvarchar(100) NULL,
    [EmptyWeight] decimal(24, 6) NULL DEFAULT (0),
    [FullWeight] decimal(24, 6) NULL DEFAULT (0),
    [InvoiceId] int NULL,
    CONSTRAINT [PK_BaskulInvoice] PRIMARY KEY ([BaskulInvoiceId])
)
GO
CREATE TABLE [dbo].[Bim_Spec] (
    [Per_Bim] nvarchar(400) NULL,
    [Per_ID] bigint NULL,
    [CustomerId] int NULL,
    [Per_Pers] nvarchar(400) NULL,
    [Per_DName] nvarchar(100) NULL,
    [Per_IdNo] int NULL,
    [Per_IdPl1] nvarchar(400) NULL,
    [Per_BDate] datetime NULL,
    [Per_Sex] bit NULL,
    [Per_Nat] nvarchar(400) NULL,
    [Job_Id] int NULL
)
GO
CREATE TABLE [dbo].[Bim_Wage] (
    [Per_ID] bigint NULL,
    [Per_YY] nvarchar(400) NULL,
    [Per_MM] nvarchar(400) NULL,
    [Per_Wage] decimal(24, 6) NULL DEFAULT (0),
    [Per_RMaz] decimal(24, 6) NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[Branches] (
    [BranchSerial] nvarchar(100) NOT NULL,
    [CustomerId] int NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchAddress] nvarchar(max) NULL,
    [BranchDistanceByKM] decimal(24, 6) NULL DEFAULT (0),
    [WelvevikDbName] nvarchar(100) NULL,
    [BranchIp] nvarchar(400) NULL,
    [BranchPort] nvarchar(400) NULL,
    [InstanceName] nvarchar(100) NULL,
    [DbUserId] nvarchar(400) NULL,
    [DbPassword] nvarchar(400) NULL,
    [BranchTel1] nvarchar(100) NULL,
    [BranchTel2] nvarchar(100) NULL,
    [BranchFax] nvarchar(400) NULL,
    [SalePercent] decimal(24, 6) NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [GetBranchInvoicesOffline] bit NULL DEFAULT (0),
    [GetBranchSpeedInvoicesOffline] bit NULL DEFAULT (0),
    [GetBranchOldSpeedInvoicesOffline] bit NULL DEFAULT (0),
    [BranchOfflineDatabaseName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Branches] PRIMARY KEY ([BranchSerial])
)
GO
CREATE TABLE [dbo].[BranchInvoice] (
    [BranchSerial] nvarchar(100) NULL,
    [InvoiceId] int NULL,
    [Receipt] bit NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[BranchMessage] (
    [BranchMessageId] bigint IDENTITY(1, 1) NOT NULL,
    [SenderBranchMessageId] bigint NULL,
    [SenderSerial] nvarchar(100) NULL,
    [SenderUserName] nvarchar(100) NULL,
    [MessageBody] nvarchar(max) NULL,
    [MessageBody2] nvarchar(max) NULL,
    [SendDate] datetime NULL,
    [SendTime] nvarchar(400) NULL,
    [ReaderSerial] nvarchar(100) NULL,
    [ReaderUserName] nvarchar(100) NULL,
    [ReadDate] datetime NULL,
    [ReadTime] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_BranchMessage] PRIMARY KEY ([BranchMessageId])
)
GO
CREATE TABLE [dbo].[BranchProductExist] (
    [BranchProductExistId] bigint IDENTITY(1, 1) NOT NULL,
    [BranchSerialRequest] nvarchar(100) NULL,
    [ProductCode] nvarchar(100) NULL,
    [SelfExist] decimal(24, 6) NULL DEFAULT (0),
    [RequestDate] datetime NULL,
    [RequestTime] nvarchar(400) NULL,
    [UserNameOfRequester] nvarchar(400) NULL,
    [Sent] bit NULL DEFAULT (0),
    CONSTRAINT [PK_BranchProductExist] PRIMARY KEY ([BranchProductExistId])
)
GO
CREATE TABLE [dbo].[BranchSefaresh] (
    [BranchSefareshId] int IDENTITY(1, 1) NOT NULL,
    [BranchSerial] nvarchar(100) NULL,
    [BranchSefareshNumber] int NULL,
    [BranchSefareshDate] datetime NULL,
    [BranchSefareshTime] nvarchar(400) NULL,
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [UserNameOfBranch] nvarchar(400) NULL,
    [LoadBranchSefareshInMarkaz] bit NULL DEFAULT (0),
    [InvoiceIdInserting] int NULL,
    [UserOfLoadingBranchSefaresh] nvarchar(400) NULL,
    [LastLoadingDate] datetime NULL,
    [LastLoadingTime] nvarchar(400) NULL,
    [ForBranches] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    [SumFewBox] int NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SabtInMarkaz] nvarchar(400) NULL,
    [SabtInMarkazDate] datetime NULL,
    [SabtInMarkazTime] nvarchar(20) NULL,
    CONSTRAINT [PK_BranchSefaresh] PRIMARY KEY ([BranchSefareshId])
)
GO
CREATE TABLE [dbo].[BranchSefareshAttachment] (
    [BranchSefareshAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [BranchSefareshId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    [AttachmentExcell] varbinary(max) NULL,
    CONSTRAINT [PK_BranchSefareshAttachment] PRIMARY KEY ([BranchSefareshAttachmentId])
)
GO
CREATE TABLE [dbo].[BranchSefareshItem] (
    [BranchSefareshItemId] int IDENTITY(1, 1) NOT NULL,
    [BranchSefareshId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [FewBox] int NULL,
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [RealExistInBranch] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_BranchSefareshItem] PRIMARY KEY ([BranchSefareshItemId])
)
GO
CREATE TABLE [dbo].[Brand] (
    [BrandId] int IDENTITY(1, 1) NOT NULL,
    [BrandCode] nvarchar(100) NULL,
    [BrandName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Brand] PRIMARY KEY ([BrandId])
)
GO
CREATE TABLE [dbo].[CakeKhamehType] (
    [CakeKhamehTypeId] int IDENTITY(1, 1) NOT NULL,
    [CakeKhamehTypeName] nvarchar(100) NULL,
    [PriceAddedValue] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CakeKhamehType] PRIMARY KEY ([CakeKhamehTypeId])
)
GO
CREATE TABLE [dbo].[CakeMaghzType] (
    [CakeMaghzTypeId] int IDENTITY(1, 1) NOT NULL,
    [CakeMaghzTypeName] nvarchar(100) NULL,
    [PriceAddedValue] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CakeMaghzType] PRIMARY KEY ([CakeMaghzTypeId])
)
GO
CREATE TABLE [dbo].[CakeSponchType] (
    [CakeSponchTypeId] int IDENTITY(1, 1) NOT NULL,
    [CakeSponchTypeName] nvarchar(100) NULL,
    [PriceAddedValue] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CakeSponchType] PRIMARY KEY ([CakeSponchTypeId])
)
GO
CREATE TABLE [dbo].[CakeType] (
    [CakeTypeId] int IDENTITY(1, 1) NOT NULL,
    [CakeTypeName] nvarchar(100) NULL,
    [PriceAddedValue] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CakeType] PRIMARY KEY ([CakeTypeId])
)
GO
CREATE TABLE [dbo].[CallerIdLog] (
    [CallerIdLogId] int IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [PazireshShod] bit NULL DEFAULT (0),
    [LineNumber] int NULL,
    [TelConnect] nvarchar(100) NULL,
    [CallDate] datetime NULL,
    [CallTime] nvarchar(400) NULL,
    [UserId] int NULL,
    [PcName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CallerIdLog] PRIMARY KEY ([CallerIdLogId])
)
GO
CREATE TABLE [dbo].[CashBackEvent] (
    [CashBackEventId] int IDENTITY(1, 1) NOT NULL,
    [BranchSerial] nvarchar(100) NULL,
    [CashBackEventIndex] int NULL,
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [BaseValueType] int NULL,
    [CashBackProductSettingFlag] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [MyTimeStamp] rowversion,
    CONSTRAINT [PK_CashBackEvent] PRIMARY KEY ([CashBackEventId])
)
GO
CREATE TABLE [dbo].[CashBackProductItems] (
    [CashBackProductItemsId] bigint IDENTITY(1, 1) NOT NULL,
    [ProductId] int NULL,
    [CashBackSettingId] int NULL,
    CONSTRAINT [PK_CashBackProductItems] PRIMARY KEY ([CashBackProductItemsId])
)
GO
CREATE TABLE [dbo].[CashBackProductMainGroupItems] (
    [CashBackProductMainGroupItemsId] bigint IDENTITY(1, 1) NOT NULL,
    [ProductMainGroupId] int NULL,
    [CashBackSettingId] int NULL,
    CONSTRAINT [PK_CashBackProductMainGroupItems] PRIMARY KEY ([CashBackProductMainGroupItemsId])
)
GO
CREATE TABLE [dbo].[CashBackProductSubGroupItems] (
    [CashBackProductSubGroupItemsId] bigint IDENTITY(1, 1) NOT NULL,
    [ProductSubGroupId] int NULL,
    [CashBackSettingId] int NULL,
    CONSTRAINT [PK_CashBackProductSubGroupItems] PRIMARY KEY ([CashBackProductSubGroupItemsId])
)
GO
CREATE TABLE [dbo].[CashBackSetting] (
    [CashBackSettingId] int IDENTITY(1, 1) NOT NULL,
    [BranchSerial] nvarchar(100) NULL,
    [CashBackProductSettingFlag] int NULL,
    [ActiveCashBack] bit NULL DEFAULT (0),
    [MyTimeStamp] rowversion,
    CONSTRAINT [PK_CashBackSetting] PRIMARY KEY ([CashBackSettingId])
)
GO
CREATE TABLE [dbo].[Check] (
    [CheckId] int IDENTITY(1, 1) NOT NULL,
    [LandevanSanadId] int NULL,
    [PardakhtSanadId] int NULL,
    [KharjSanadId] int NULL,
    [myTimeStamp] rowversion,
    [BackNumber] int NULL,
    [SodoorDate] datetime NULL,
    [SarresidDate] datetime NULL,
    [BankId] int NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [AccountNumber] nvarchar(100) NULL,
    [CheckNumber] nvarchar(100) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Comment] nvarchar(max) NULL,
    [AccountIdSource] int NULL,
    [AccountIdDest] int NULL,
    [CustomerSourceId] int NULL,
    [CustomerDestId] int NULL,
    [VosoolSanadId] int NULL,
    [BargashtSanadId] int NULL,
    [ShenasehSayyad] nvarchar(100) NULL,
    [SahebCheckName] nvarchar(100) NULL,
    [SahebCheckMobile] nvarchar(100) NULL,
    [SahebCheckNationCode] nvarchar(100) NULL,
    [SahebCheckType] int NULL,
    [KharjiDate] datetime NULL,
    [VosoolDate] datetime NULL,
    [BargashtDate] datetime NULL,
    [BankToBank] bit NULL DEFAULT (0),
    [SarfaslSourceId] int NULL,
    [SarfaslDestId] int NULL,
    [DarjaryanDate] datetime NULL,
    [BeHesabKhabandanSanadId] int NULL,
    [BeHesabKhabandanDate] datetime NULL,
    CONSTRAINT [PK_Check] PRIMARY KEY ([CheckId])
)
GO
CREATE TABLE [dbo].[CheckDeleted] (
    [CheckDeletedId] int IDENTITY(1, 1) NOT NULL,
    [BackNumber] int NULL,
    [SodoorDate] datetime NULL,
    [SarresidDate] datetime NULL,
    [AccountNumber] nvarchar(100) NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [CheckNumber] nvarchar(100) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Comment] nvarchar(max) NULL,
    [ShenasehSayyad] nvarchar(100) NULL,
    [SahebCheckName] nvarchar(100) NULL,
    [SahebCheckMobile] nvarchar(100) NULL,
    [BankId] int NULL,
    [AccountIdSource] int NULL,
    [AccountIdDest] int NULL,
    [CustomerSourceId] int NULL,
    [CustomerDestId] int NULL,
    [LandevanSanadId] int NULL,
    [PardakhtSanadId] int NULL,
    [SarfaslDestId] int NULL,
    [SarfaslSourceId] int NULL,
    [BankToBank] bit NULL DEFAULT (0),
    [SahebCheckNationCode] nvarchar(100) NULL,
    [SahebCheckType] int NULL,
    [DarjaryanDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CheckDeleted] PRIMARY KEY ([CheckDeletedId])
)
GO
CREATE TABLE [dbo].[CheckEditedDest] (
    [CheckEditedDestId] int IDENTITY(1, 1) NOT NULL,
    [BackNumber] int NULL,
    [SodoorDate] datetime NULL,
    [SarresidDate] datetime NULL,
    [BankId] int NULL,
    [AccountNumber] nvarchar(100) NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [CheckNumber] nvarchar(100) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Comment] nvarchar(max) NULL,
    [AccountIdSource] int NULL,
    [AccountIdDest] int NULL,
    [CustomerSourceId] int NULL,
    [CustomerDestId] int NULL,
    [LandevanSanadId] int NULL,
    [PardakhtSanadId] int NULL,
    [SarfaslSourceId] int NULL,
    [SarfaslDestId] int NULL,
    [DarjaryanDate] datetime NULL,
    [ShenasehSayyad] nvarchar(100) NULL,
    [SahebCheckName] nvarchar(100) NULL,
    [SahebCheckMobile] nvarchar(100) NULL,
    [SahebCheckNationCode] nvarchar(100) NULL,
    [SahebCheckType] int NULL,
    CONSTRAINT [PK_CheckEditedDest] PRIMARY KEY ([CheckEditedDestId])
)
GO
CREATE TABLE [dbo].[CheckEditedSource] (
    [CheckEditedSourceId] int IDENTITY(1, 1) NOT NULL,
    [BackNumber] int NULL,
    [SodoorDate] datetime NULL,
    [SarresidDate] datetime NULL,
    [BankId] int NULL,
    [AccountNumber] nvarchar(100) NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [CheckNumber] nvarchar(100) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Comment] nvarchar(max) NULL,
    [AccountIdSource] int NULL,
    [AccountIdDest] int NULL,
    [CustomerSourceId] int NULL,
    [CustomerDestId] int NULL,
    [LandevanSanadId] int NULL,
    [PardakhtSanadId] int NULL,
    [SarfaslSourceId] int NULL,
    [SarfaslDestId] int NULL,
    [DarjaryanDate] datetime NULL,
    [ShenasehSayyad] nvarchar(100) NULL,
    [SahebCheckName] nvarchar(100) NULL,
    [SahebCheckMobile] nvarchar(100) NULL,
    [SahebCheckNationCode] nvarchar(100) NULL,
    [SahebCheckType] int NULL,
    CONSTRAINT [PK_CheckEditedSource] PRIMARY KEY ([CheckEditedSourceId])
)
GO
CREATE TABLE [dbo].[CheckNumbers] (
    [CheckNumber] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [AccountId] int NULL,
    [UserId] int NULL,
    [SanadId] int NULL,
    [BargashtSanadId] int NULL,
    [VosoolSanadId] int NULL,
    [myTimeStamp] rowversion
)
GO
CREATE TABLE [dbo].[CheckPrintTarhSetting] (
    [CheckPrintTarhSettingId] int IDENTITY(1, 1) NOT NULL,
    [ReportName] nvarchar(100) NULL,
    [UseFilledChar] bit NULL DEFAULT (0),
    [FilledChar] nvarchar(400) NULL,
    [FewFilledChar] decimal(24, 6) NULL DEFAULT (0),
    [TopMargin] decimal(24, 6) NULL DEFAULT (0),
    [RightMargin] decimal(24, 6) NULL DEFAULT (0),
    [BottomMargin] decimal(24, 6) NULL DEFAULT (0),
    [LeftMargin] decimal(24, 6) NULL DEFAULT (0),
    [PrintMoadel] bit NULL DEFAULT (0),
    [Comment1] nvarchar(max) NULL,
    [Comment2] nvarchar(max) NULL,
    [SaderKonandeh] nvarchar(400) NULL,
    [CheckImage] varbinary(max) NULL,
    [CheckWidth] decimal(24, 6) NULL DEFAULT (0),
    [CheckHeight] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_CheckPrintTarhSetting] PRIMARY KEY ([CheckPrintTarhSettingId])
)
GO
CREATE TABLE [dbo].[CheckPrintTarhSettingItems] (
    [CheckPrintTarhSettingItemsId] int IDENTITY(1, 1) NOT NULL,
    [CheckPrintTarhSettingId] int NULL,
    [Radif] int NULL,
    [Namayesh] bit NULL DEFAULT (0),
    [GhalamName] nvarchar(100) NULL,
    [GhalamSize] int NULL,
    [GhalamStyle] nvarchar(400) NULL,
    [JahateNamayesh] int NULL,
    [Witdh] int NULL,
    [Height] int NULL,
    [FromLeft] int NULL,
    [FromTop] int NULL,
    CONSTRAINT [PK_CheckPrintTarhSettingItems] PRIMARY KEY ([CheckPrintTarhSettingItemsId])
)
GO
CREATE TABLE [dbo].[CheckTazmini] (
    [CheckTazminiId] int IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [BackNumber] int NULL,
    [CheckNumber] nvarchar(100) NULL,
    [BankId] int NULL,
    [AccountNumber] nvarchar(100) NULL,
    [BranchName] nvarchar(100) NULL,
    [BranchNumber] nvarchar(100) NULL,
    [SarresidDate] datetime NULL,
    [SodoorDate] datetime NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [In_Out] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [Amani_Bargashti] nvarchar(400) NULL,
    [ReturnDate] datetime NULL,
    [UserId] int NULL,
    [LastUpdateByUserId] int NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] datetime NULL,
    [myTimeStamp] rowversion,
    [ShenasehSayyad] nvarchar(100) NULL,
    [SahebCheckName] nvarchar(100) NULL,
    [SahebCheckMobile] nvarchar(100) NULL,
    [SahebCheckNationCode] nvarchar(100) NULL,
    [SahebCheckType] int NULL,
    CONSTRAINT [PK_CheckTazmini] PRIMARY KEY ([CheckTazminiId])
)
GO
CREATE TABLE [dbo].[City] (
    [CityCode] int NOT NULL,
    [StateName] nvarchar(100) NULL,
    [CityName] nvarchar(100) NULL,
    [StateCode] int NULL,
    CONSTRAINT [PK_City] PRIMARY KEY ([CityCode])
)
GO
CREATE TABLE [dbo].[ClientCash] (
    [CashId] int IDENTITY(1, 1) NOT NULL,
    [CashName] nvarchar(100) NULL,
    [CashCode] nvarchar(100) NULL,
    [CashPCIp] nvarchar(400) NULL,
    [CashPcName] nvarchar(100) NULL,
    [CashDbUserName] nvarchar(100) NULL,
    [CashDbPassword] nvarchar(400) NULL,
    [CashDbCompanyName] nvarchar(100) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ClientCash] PRIMARY KEY ([CashId])
)
GO
CREATE TABLE [dbo].[CommonStatus] (
    [CommonStatusId] int IDENTITY(1, 1) NOT NULL,
    [CommonStatusName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CommonStatus] PRIMARY KEY ([CommonStatusId])
)
GO
CREATE TABLE [dbo].[Country] (
    [CountryId] int IDENTITY(1, 1) NOT NULL,
    [CountryName] nvarchar(100) NULL,
    [CountryCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Country] PRIMARY KEY ([CountryId])
)
GO
CREATE TABLE [dbo].[Customer] (
    [CustomerId] int IDENTITY(1, 1) NOT NULL,
    [CustomerCode] nvarchar(100) NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [Col_Code_Bes] nvarchar(100) NULL,
    [Moien_Code_Bes] nvarchar(100) NULL,
    [Tafzili_Code_Bes] nvarchar(100) NULL,
    [FullName] nvarchar(100) NULL,
    [OfficeTel] nvarchar(100) NULL,
    [AliasName] nvarchar(100) NULL,
    [Address] nvarchar(max) NULL,
    [PersoneliCode] nvarchar(100) NULL,
    [Job] nvarchar(400) NULL,
    [WorkingStartDate] datetime NULL,
    [DailyPrice] decimal(24, 6) NULL DEFAULT (0),
    [HourlyPrice] decimal(24, 6) NULL DEFAULT (0),
    [FixedMonthlyPrice] decimal(24, 6) NULL DEFAULT (0),
    [WorkType] int NULL,
    [CanMamoriyat] bit NULL DEFAULT (0),
    [CanEzafehKari] bit NULL DEFAULT (0),
    [HagheJazbType] int NULL,
    [HagheJazbValue] decimal(24, 6) NULL DEFAULT (0),
    [HagheMasooliyatType] int NULL,
    [HagheMasooliyatValue] decimal(24, 6) NULL DEFAULT (0),
    [HagheSarparastiType] int NULL,
    [HagheSarparastiValue] decimal(24, 6) NULL DEFAULT (0),
    [HagheSakhtikarType] int NULL,
    [HagheSakhtikarValue] decimal(24, 6) NULL DEFAULT (0),
    [HaghePostType] int NULL,
    [HaghePostValue] decimal(24, 6) NULL DEFAULT (0),
    [HagheBadiAboHavaType] int NULL,
    [HagheBadiAboHavaValue] decimal(24, 6) NULL DEFAULT (0),
    [HagheAyabozahabType] int NULL,
    [HagheAyabozahabValue] decimal(24, 6) NULL DEFAULT (0),
    [HagheSayer1Type] int NULL,
    [HagheSayer1Value] decimal(24, 6) NULL DEFAULT (0),
    [HagheSayer2Type] int NULL,
    [HagheSayer2Value] decimal(24, 6) NULL DEFAULT (0),
    [HagheSayer3Type] int NULL,
    [HagheSayer3Value] decimal(24, 6) NULL DEFAULT (0),
    [FewChildBimehshodeh] int NULL,
    [SingleIndex] int NULL,
    [FewPersonsOfBimehTakmili] int NULL,
    [FewSahmOfSandogh] int NULL,
    [Personel] bit NULL DEFAULT (0),
    [OfficeMobile] nvarchar(100) NULL,
    [FaxNo] nvarchar(400) NULL,
    [EconomicCode] nvarchar(100) NULL,
    [NationCode] nvarchar(100) NULL,
    [Email] nvarchar(400) NULL,
    [WebSite] nvarchar(400) NULL,
    [CodePosti] nvarchar(100) NULL,
    [CityCode] int NULL,
    [PakhshCenterId] int NULL,
    [Col_Code_Bed] nvarchar(100) NULL,
    [Moien_Code_Bed] nvarchar(100) NULL,
    [Tafzili_Code_Bed] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [ContactDate] datetime NULL,
    [ConnectCustName] nvarchar(100) NULL,
    [ConnectCustTel] nvarchar(100) NULL,
    [ConnectCustMobile] nvarchar(100) NULL,
    [TakhfifPersent] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyeh] int NULL,
    [Etebar] decimal(24, 6) NULL DEFAULT (0),
    [FactOutOfEtebar] bit NULL DEFAULT (0),
    [SumTakhfif] decimal(24, 6) NULL DEFAULT (0),
    [FirstBedBes] decimal(24, 6) NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [Kharid] bit NULL DEFAULT (0),
    [Foroosh] bit NULL DEFAULT (0),
    [Vaseteh] bit NULL DEFAULT (0),
    [Porsant] decimal(24, 6) NULL DEFAULT (0),
    [VasetehCode] int NULL,
    [VasetehPorsant] decimal(24, 6) NULL DEFAULT (0),
    [InBlackList] bit NULL DEFAULT (0),
    [SellTypeId] int NULL,
    [NoNesieh] bit NULL DEFAULT (0),
    [SendSms] bit NULL DEFAULT (0),
    [ActiveRamz] bit NULL DEFAULT (0),
    [CustomerRamz] int NULL,
    [UseSMSTankYou] bit NULL DEFAULT (0),
    [PrintCode] bit NULL DEFAULT (0),
    [PrintAddress] bit NULL DEFAULT (0),
    [SmsToMobileJanebi] bit NULL DEFAULT (0),
    [RemoteOrderRamz] nvarchar(400) NULL,
    [IsMalek] bit NULL DEFAULT (0),
    [IsSaken] bit NULL DEFAULT (0),
    [MalekId] int NULL,
    [PriceByLastKharid] bit NULL DEFAULT (0),
    [MasirId] int NULL,
    [RegionId] int NULL,
    [Reserve1] nvarchar(400) NULL,
    [Reserve2] nvarchar(400) NULL,
    [Reserve3] nvarchar(400) NULL,
    [Reserve4] nvarchar(400) NULL,
    [Melliyat] bit NULL DEFAULT (0),
    [ShakhsType] int NULL,
    [KharidarType] int NULL,
    [ForoshandehType] int NULL,
    [Col_Code_BesInMarkaz] nvarchar(100) NULL,
    [Moien_Code_BesInMarkaz] nvarchar(100) NULL,
    [Tafzili_Code_BesInMarkaz] nvarchar(100) NULL,
    [CustomerGroupId] int NULL,
    [CustomerWorkTypeId] int NULL,
    [CustomerWorkId] int NULL,
    [PakhshZoneId] int NULL,
    [Mobile2] nvarchar(100) NULL,
    [Mobile3] nvarchar(100) NULL,
    [VasetehGroupId] int NULL,
    [Picture] varbinary(max) NULL,
    [HasBirthDay] bit NULL DEFAULT (0),
    [BirthDay] datetime NULL,
    [CreateByUserId] int NULL,
    [DigitalSignature] varbinary(max) NULL,
    [CustomerType] nvarchar(100) NULL,
    [ShenasnamehNo] nvarchar(400) NULL,
    [FatherName] nvarchar(100) NULL,
    [BimehNo] nvarchar(400) NULL,
    [HasWorkingEndDate] bit NULL DEFAULT (0),
    [WorkingEndDate] datetime NULL,
    [EstekhdamType] int NULL,
    [EstekhdamStatus] int NULL,
    [MainKhedmatPlace] nvarchar(400) NULL,
    [SubKhedmatPlace] nvarchar(400) NULL,
    [CartePayaneKhedmat] bit NULL DEFAULT (0),
    [SalaryAccountNumber] nvarchar(100) NULL,
    [SalaryAccountOwner] nvarchar(400) NULL,
    [MashmoolBimeh] bit NULL DEFAULT (0),
    [ReasonDontMashmoolBimeh] nvarchar(400) NULL,
    [MashmoolMaliat] bit NULL DEFAULT (0),
    [ReasonDontMashmoolMaliat] nvarchar(400) NULL,
    [SalaryMosaedehSarfaslId] int NULL,
    [SalaryVamSherkatSarfaslId] int NULL,
    [SalaryVamSandoghSarfaslId] int NULL,
    [SalaryKharidSarfaslId] int NULL,
    [SalaryJaraem1SarfaslId] int NULL,
    [SalaryJaraem2SarfaslId] int NULL,
    [SalarySayerSarfaslId] int NULL,
    [SalaryHagheOzviyateSandoghSarfaslId] int NULL,
    [SalaryHoghoghPardakhtaniSarfaslId] int NULL,
    [SalaryEydiPadashSarfaslId] int NULL,
    [SalarySanavaatSarfaslId] int NULL,
    [SalarySayer1SarfaslId] int NULL,
    [SalarySayer2SarfaslId] int NULL,
    [SalarySayer3SarfaslId] int NULL,
    [LastUpdateByUserId] int NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [ID] bigint NULL,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(100) NULL,
    [Telephone] nvarchar(100) NULL,
    [Telephone2] nvarchar(100) NULL,
    [Comment] nvarchar(max) NULL,
    [Longitude] float NULL,
    [Latitude] float NULL,
    [myTimeStamp] rowversion,
    [CustomerName] nvarchar(100) NULL,
    CONSTRAINT [PK_Customer] PRIMARY KEY ([CustomerId])
)
GO
CREATE TABLE [dbo].[CustomerAttachment] (
    [CustomerAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    [AttachmentName] nvarchar(100) NULL,
    CONSTRAINT [PK_CustomerAttachment] PRIMARY KEY ([CustomerAttachmentId])
)
GO
CREATE TABLE [dbo].[CustomerComments] (
    [CustomerCommentId] int IDENTITY(1, 1) NOT NULL,
    [CustomerComment] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CustomerComments] PRIMARY KEY ([CustomerCommentId])
)
GO
CREATE TABLE [dbo].[CustomerGroup] (
    [CustomerGroupId] int IDENTITY(1, 1) NOT NULL,
    [CustomerGroupName] nvarchar(100) NULL,
    [CustomerGroupCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CustomerGroup] PRIMARY KEY ([CustomerGroupId])
)
GO
CREATE TABLE [dbo].[CustomerPakatItemsSetting] (
    [CustomerPakatItemsSettingId] int IDENTITY(1, 1) NOT NULL,
    [CustomerPakatSettingId] int NULL,
    [Radif] int NULL,
    [Namayesh] bit NULL DEFAULT (0),
    [GhalamName] nvarchar(100) NULL,
    [GhalamSize] int NULL,
    [GhalamStyle] nvarchar(400) NULL,
    [JahateNamayesh] int NULL,
    [Witdh] int NULL,
    [Height] int NULL,
    [FromLeft] int NULL,
    [FromTop] int NULL,
    CONSTRAINT [PK_CustomerPakatItemsSetting] PRIMARY KEY ([CustomerPakatItemsSettingId])
)
GO
CREATE TABLE [dbo].[CustomerPakatSetting] (
    [CustomerPakatSettingId] int IDENTITY(1, 1) NOT NULL,
    [ReportName] nvarchar(100) NULL,
    [TopMargin] int NULL,
    [RightMargin] int NULL,
    [BottomMargin] int NULL,
    [LeftMargin] int NULL,
    [Ferestandeh] nvarchar(400) NULL,
    [Comment] nvarchar(max) NULL,
    [BackImage] varbinary(max) NULL,
    [BackWidth] int NULL,
    [BackHeight] int NULL,
    CONSTRAINT [PK_CustomerPakatSetting] PRIMARY KEY ([CustomerPakatSettingId])
)
GO
CREATE TABLE [dbo].[CustomerRFID] (
    [RFID] nvarchar(100) NOT NULL,
    [CustomerId] int NULL,
    [TakhfifPersent] decimal(24, 6) NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [DefineDate] datetime NULL,
    [DefineUserId] int NULL,
    [InActiveReason] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CustomerRFID] PRIMARY KEY ([RFID])
)
GO
CREATE TABLE [dbo].[CustomerSalaryItems] (
    [CustomerSalaryItemsId] int IDENTITY(1, 1) NOT NULL,
    [SalaryItemsId] int NULL,
    [CustomerId] int NULL,
    CONSTRAINT [PK_CustomerSalaryItems] PRIMARY KEY ([CustomerSalaryItemsId])
)
GO
CREATE TABLE [dbo].[CustomerWork] (
    [CustomerWorkId] int NOT NULL,
    [CustomerWorkName] nvarchar(100) NULL,
    [CustomerWorkCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CustomerWork] PRIMARY KEY ([CustomerWorkId])
)
GO
CREATE TABLE [dbo].[CustomerWorkType] (
    [CustomerWorkTypeId] int NOT NULL,
    [CustomerWorkTypeName] nvarchar(100) NULL,
    [CustomerWorkTypeCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_CustomerWorkType] PRIMARY KEY ([CustomerWorkTypeId])
)
GO
CREATE TABLE [dbo].[daramadlist] (
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [Value] decimal(24, 6) NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[DashboardRemoteDevices] (
    [AndroidDeviceId] nvarchar(400) NULL,
    [TabadolKey] nvarchar(400) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [ProduceTabadolDate] datetime NULL,
    [ProduceTabadolTime] nvarchar(400) NULL,
    [myTimeStamp] rowversion
)
GO
CREATE TABLE [dbo].[DigitalMenuSerialAttachment] (
    [DigitalMenuSerialAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [AttachmentType] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    CONSTRAINT [PK_DigitalMenuSerialAttachment] PRIMARY KEY ([DigitalMenuSerialAttachmentId])
)
GO
CREATE TABLE [dbo].[DiscountCode] (
    [DiscountCodeId] int IDENTITY(1, 1) NOT NULL,
    [DiscountGroupId] int NULL,
    [PreText] nvarchar(max) NULL,
    [PostText] nvarchar(max) NULL,
    [DiscountCodeTolidTypeIndex] int NULL,
    [FewCode] int NULL,
    [StartNumberCode] bigint NULL,
    [DiscountCodeTolidFile] varbinary(max) NULL,
    [DiscountCodeTolidFileType] nvarchar(100) NULL,
    [CreatedDate] datetime NULL,
    [CreatedTime] nvarchar(400) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [DeactiveReason] nvarchar(400) NULL,
    [UserId] int NULL,
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    [AutomaticDiscountCodeTolidType] int NULL,
    CONSTRAINT [PK_DiscountCode] PRIMARY KEY ([DiscountCodeId])
)
GO
CREATE TABLE [dbo].[DiscountCodeCusomer] (
    [DiscountCodeCusomerId] int IDENTITY(1, 1) NOT NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [FullName] nvarchar(100) NULL,
    [UsedMobileNumber] nvarchar(100) NULL,
    [MoarrefMobileNumber] nvarchar(100) NULL,
    [HasBirthDay] bit NULL DEFAULT (0),
    [BirthDay] datetime NULL,
    [SexIndex] int NULL,
    [SexCaption] nvarchar(400) NULL,
    [FirstDefinedByBranchSerial] nvarchar(100) NULL,
    [FirstDefinedDate] datetime NULL,
    [FirstDefinedTime] nvarchar(400) NULL,
    [FirstDefinedUserName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_DiscountCodeCusomer] PRIMARY KEY ([DiscountCodeCusomerId])
)
GO
CREATE TABLE [dbo].[DiscountCodeFinal] (
    [DiscountCodeFinalId] bigint IDENTITY(1, 1) NOT NULL,
    [DiscountCodeItemId] bigint NULL,
    [DiscountCodeCusomerId] int NULL,
    [TotalPriceBeforeDiscount] decimal(24, 6) NULL DEFAULT (0),
    [DiscountByPercent] bit NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [TotalPriceAfterDiscount] decimal(24, 6) NULL DEFAULT (0),
    [UsedBranchSerial] nvarchar(100) NULL,
    [UsedUserName] nvarchar(100) NULL,
    [UsedDate] datetime NULL,
    [UsedTime] nvarchar(400) NULL,
    [InvoiceId] int NULL,
    [SpeedInvoiceId] int NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(400) NULL,
    [Bed] decimal(24, 6) NULL DEFAULT (0),
    [Bes] decimal(24, 6) NULL DEFAULT (0),
    [Mandeh] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_DiscountCodeFinal] PRIMARY KEY ([DiscountCodeFinalId])
)
GO
CREATE TABLE [dbo].[DiscountCodeFinalItem] (
    [DiscountCodeFinalItemId] bigint IDENTITY(1, 1) NOT NULL,
    [DiscountCodeFinalId] bigint NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [BaseUOMName] nvarchar(100) NULL,
    [UOMName] nvarchar(100) NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_DiscountCodeFinalItem] PRIMARY KEY ([DiscountCodeFinalItemId])
)
GO
CREATE TABLE [dbo].[DiscountCodeItem] (
    [DiscountCodeItemId] bigint IDENTITY(1, 1) NOT NULL,
    [DiscountCode] nvarchar(100) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [DiscountCodeId] int NULL,
    CONSTRAINT [PK_DiscountCodeItem] PRIMARY KEY ([DiscountCodeItemId])
)
GO
CREATE TABLE [dbo].[DiscountCodeSMS] (
    [DiscountCodeSMSId] int IDENTITY(1, 1) NOT NULL,
    [DiscountCodeId] int NULL,
    [SmsTypeIndex] int NULL,
    [SMSBody] nvarchar(max) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_DiscountCodeSMS] PRIMARY KEY ([DiscountCodeSMSId])
)
GO
CREATE TABLE [dbo].[DiscountGroup] (
    [DiscountGroupId] int IDENTITY(1, 1) NOT NULL,
    [DiscountGroupName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [DiscountTarhId] int NULL,
    [FewMasraf] int NULL,
    [Expireday] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [DiscountByPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [MaxTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [UserId] int NULL,
    [CreateDate] datetime NULL,
    [CreateTime] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_DiscountGroup] PRIMARY KEY ([DiscountGroupId])
)
GO
CREATE TABLE [dbo].[DiscountInSeasons] (
    [DiscountId] bigint IDENTITY(1, 1) NOT NULL,
    [DiscountType] int NULL,
    [DiscountTypeValue] int NULL,
    [DiscountTypeText] nvarchar(max) NULL,
    [DiscountTypeValueText] nvarchar(max) NULL,
    [FromDate] datetime NULL,
    [ToDate] datetime NULL,
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [DiscountBySalePrice] bit NULL DEFAULT (0),
    [SalePriceLowerChecker] decimal(24, 6) NULL DEFAULT (0),
    [SalePriceUpperChecker] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_DiscountInSeasons] PRIMARY KEY ([DiscountId])
)
GO
CREATE TABLE [dbo].[DiscountTarh] (
    [DiscountTarhId] int IDENTITY(1, 1) NOT NULL,
    [DiscountTarhName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_DiscountTarh] PRIMARY KEY ([DiscountTarhId])
)
GO
CREATE TABLE [dbo].[DriverInvoice] (
    [DriverInvoiceId] int IDENTITY(1, 1) NOT NULL,
    [DriverId] int NULL,
    [VisitorId] int NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(400) NULL,
    [UserId] int NULL,
    [Pelak] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [VasetehTypeSearch] int NULL,
    [MovazzeId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_DriverInvoice] PRIMARY KEY ([DriverInvoiceId])
)
GO
CREATE TABLE [dbo].[DriverInvoiceItem] (
    [DriverInvoiceItemId] int IDENTITY(1, 1) NOT NULL,
    [DriverInvoiceId] int NULL,
    [InvoiceId] int NULL,
    CONSTRAINT [PK_DriverInvoiceItem] PRIMARY KEY ([DriverInvoiceItemId])
)
GO
CREATE TABLE [dbo].[DriverInvoiceY] (
    [DriverInvoiceYId] int IDENTITY(1, 1) NOT NULL,
    [VisitorId] int NULL,
    [DriverId] int NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(20) NULL,
    [UserId] int NULL,
    [Pelak] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [VasetehTypeSearch] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_DriverInvoiceY] PRIMARY KEY ([DriverInvoiceYId])
)
GO
CREATE TABLE [dbo].[DriverInvoiceYItem] (
    [DriverInvoiceYItemId] int IDENTITY(1, 1) NOT NULL,
    [DriverInvoiceYId] int NULL,
    [InvoiceId] int NULL,
    CONSTRAINT [PK_DriverInvoiceYItem] PRIMARY KEY ([DriverInvoiceYItemId])
)
GO
CREATE TABLE [dbo].[DriverPreInvoice] (
    [DriverPreInvoiceId] int IDENTITY(1, 1) NOT NULL,
    [DriverId] int NULL,
    [VisitorId] int NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(20) NULL,
    [UserId] int NULL,
    [Pelak] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [VasetehTypeSearch] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_DriverPreInvoice] PRIMARY KEY ([DriverPreInvoiceId])
)
GO
CREATE TABLE [dbo].[DriverPreInvoiceItem] (
    [DriverPreInvoiceItemId] int IDENTITY(1, 1) NOT NULL,
    [DriverPreInvoiceId] int NULL,
    [PreInvoiceId] int NULL,
    CONSTRAINT [PK_DriverPreInvoiceItem] PRIMARY KEY ([DriverPreInvoiceItemId])
)
GO
CREATE TABLE [dbo].[EdariReport] (
    [EdariReportId] int IDENTITY(1, 1) NOT NULL,
    [EdariReportBaseId] int NULL,
    [Number1] int NULL,
    [Number2] nvarchar(100) NULL,
    [DaftarNumber] int NULL,
    [CreateDay] nvarchar(400) NULL,
    [CreateTime] nvarchar(20) NULL,
    [CreateDate] datetime NULL,
    [CreatorId] int NULL,
    [EdariReportMozoName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [SabtDay] nvarchar(400) NULL,
    [SabtTime] nvarchar(20) NULL,
    [SabtDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_EdariReport] PRIMARY KEY ([EdariReportId])
)
GO
CREATE TABLE [dbo].[EdariReportAttachment] (
    [EdariReportAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [EdariReportId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    [AttachmentExcell] varbinary(max) NULL,
    CONSTRAINT [PK_EdariReportAttachment] PRIMARY KEY ([EdariReportAttachmentId])
)
GO
CREATE TABLE [dbo].[EdariReportBase] (
    [EdariReportBaseId] int IDENTITY(1, 1) NOT NULL,
    [EdariReportBaseName] nvarchar(100) NULL,
    [EdariReportBaseCreatorName] nvarchar(100) NULL,
    [EdariReportBaseMozoName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_EdariReportBase] PRIMARY KEY ([EdariReportBaseId])
)
GO
CREATE TABLE [dbo].[EdariReportErjaPasokh] (
    [EdariReportErjaPasokhId] int IDENTITY(1, 1) NOT NULL,
    [EdariReportErjaToKarmandId] int NULL,
    [Pasokh] nvarchar(400) NULL,
    [PasokhDay] nvarchar(400) NULL,
    [PasokhTime] nvarchar(20) NULL,
    [PasokhDate] datetime NULL,
    [PasokhNumber] int NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [SabtDay] nvarchar(400) NULL,
    [SabtTime] nvarchar(20) NULL,
    [Finished] bit NULL,
    [SabtDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_EdariReportErjaPasokh] PRIMARY KEY ([EdariReportErjaPasokhId])
)
GO
CREATE TABLE [dbo].[EdariReportErjaPasokhAttachment] (
    [EdariReportErjaPasokhAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [EdariReportErjaPasokhId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    [AttachmentExcell] varbinary(max) NULL,
    CONSTRAINT [PK_EdariReportErjaPasokhAttachment] PRIMARY KEY ([EdariReportErjaPasokhAttachmentId])
)
GO
CREATE TABLE [dbo].[EdariReportErjaToKarmand] (
    [EdariReportErjaToKarmandId] int IDENTITY(1, 1) NOT NULL,
    [KarmandId] int NULL,
    [EdariReportId] int NULL,
    [UserDailyNoteId] int NULL,
    [ErjaDay] nvarchar(400) NULL,
    [ErjaTime] nvarchar(20) NULL,
    [ErjaDate] datetime NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [SabtDay] nvarchar(400) NULL,
    [SabtTime] nvarchar(20) NULL,
    [SabtDate] datetime NULL,
    [myTimeStamp] rowversion,
    [ErjaNumber] int NULL,
    CONSTRAINT [PK_EdariReportErjaToKarmand] PRIMARY KEY ([EdariReportErjaToKarmandId])
)
GO
CREATE TABLE [dbo].[EdariSection] (
    [EdariSectionId] int IDENTITY(1, 1) NOT NULL,
    [EdariSectionName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [myTimeStamp] rowversion,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(20) NULL,
    [SabtDay] nvarchar(400) NULL,
    CONSTRAINT [PK_EdariSection] PRIMARY KEY ([EdariSectionId])
)
GO
CREATE TABLE [dbo].[EdariSectionErjaaatOfSefareshChap] (
    [EdariSectionErjaaatOfSefareshChapId] int IDENTITY(1, 1) NOT NULL,
    [SefareshChapId] int NULL,
    [EdariSectionId] int NULL,
    [EdariSubSectionId] int NULL,
    [ErjaDescription] nvarchar(max) NULL,
    [ErjaDay] int NULL,
    [ErjaDate] datetime NULL,
    [ErjaTime] nvarchar(20) NULL,
    [UserId] int NULL,
    [PreviousEdariSectionErjaaatOfSefareshChapId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_EdariSectionErjaaatOfSefareshChap] PRIMARY KEY ([EdariSectionErjaaatOfSefareshChapId])
)
GO
CREATE TABLE [dbo].[EdariSectionErjaaatOfSefareshChapIndex] (
    [EdariSectionErjaaatOfSefareshChapId] int NOT NULL,
    [NextEdariSectionErjaaatOfSefareshChapId] int NULL,
    CONSTRAINT [PK_EdariSectionErjaaatOfSefareshChapIndex] PRIMARY KEY ([EdariSectionErjaaatOfSefareshChapId])
)
GO
CREATE TABLE [dbo].[EdariSectionErjaaatOfSefareshChapResult] (
    [EdariSectionErjaaatOfSefareshChapResultId] int IDENTITY(1, 1) NOT NULL,
    [EdariSectionErjaaatOfSefareshChapId] int NULL,
    [IsBargashti] bit NULL DEFAULT (0),
    [ReasonOfBargashti] nvarchar(400) NULL,
    [MyDay] int NULL,
    [MyDate] datetime NULL,
    [MyTime] nvarchar(20) NULL,
    [UserId] int NULL,
    CONSTRAINT [PK_EdariSectionErjaaatOfSefareshChapResult] PRIMARY KEY ([EdariSectionErjaaatOfSefareshChapResultId])
)
GO
CREATE TABLE [dbo].[EdariSubSection] (
    [EdariSubSectionId] int NOT NULL,
    [EdariSubSectionName] nvarchar(100) NULL,
    [SubSectionDescription] nvarchar(max) NULL,
    [EdariSectionId] int NULL,
    [UserId] int NULL,
    [SabtDay] nvarchar(400) NULL,
    [SabtTime] nvarchar(400) NULL,
    [SabtDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_EdariSubSection] PRIMARY KEY ([EdariSubSectionId])
)
GO
CREATE TABLE [dbo].[Essence_Groups] (
    [Eccense_GroupId] int NOT NULL,
    [Eccense_GroupName] nvarchar(100) NULL,
    CONSTRAINT [PK_Essence_Groups] PRIMARY KEY ([Eccense_GroupId])
)
GO
CREATE TABLE [dbo].[EventViewer] (
    [EventId] int NOT NULL,
    [Comment] nvarchar(max) NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(400) NULL,
    [UserId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_EventViewer] PRIMARY KEY ([EventId])
)
GO
CREATE TABLE [dbo].[ExpenseCenter] (
    [ExpenseCenterId] int IDENTITY(1, 1) NOT NULL,
    [ExpenseCenterName] nvarchar(100) NULL,
    [LastDate] datetime NULL,
    [CustomerId] int NULL,
    CONSTRAINT [PK_ExpenseCenter] PRIMARY KEY ([ExpenseCenterId])
)
GO
CREATE TABLE [dbo].[EzharNameh] (
    [EzharNamehId] bigint IDENTITY(1, 1) NOT NULL,
    [TaxAdvantageId] bigint NULL,
    [EzharNamehDate] datetime NULL,
    [TaslimNumber] decimal(24, 6) NULL DEFAULT (0),
    [TaslimDate] datetime NULL,
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_EzharNameh] PRIMARY KEY ([EzharNamehId])
)
GO
CREATE TABLE [dbo].[FirstDorehEditedArshive] (
    [EditedId] int IDENTITY(1, 1) NOT NULL,
    [EditedType] int NULL,
    [CustomerId] int NULL,
    [OldFirstBedBes] decimal(24, 6) NULL DEFAULT (0),
    [NewFirstBedBes] decimal(24, 6) NULL DEFAULT (0),
    [InsertDate] datetime NULL,
    [InsertTime] nvarchar(400) NULL,
    [UserId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [OldFirstExist] decimal(24, 6) NULL DEFAULT (0),
    [NewFirstExist] decimal(24, 6) NULL DEFAULT (0),
    [OldFirstPurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [NewFirstPurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_FirstDorehEditedArshive] PRIMARY KEY ([EditedId])
)
GO
CREATE TABLE [dbo].[Ghabz] (
    [GhabzId] bigint IDENTITY(1, 1) NOT NULL,
    [UserId] int NULL,
    [GhabzNumber] int NULL,
    [GhabzDate] datetime NULL,
    [GhabzTime] nvarchar(400) NULL,
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    [RFIDId] int NULL,
    [Scanded] bit NULL DEFAULT (0),
    CONSTRAINT [PK_Ghabz] PRIMARY KEY ([GhabzId])
)
GO
CREATE TABLE [dbo].[GhabzItem] (
    [GhabzItemId] bigint IDENTITY(1, 1) NOT NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [GhabzId] bigint NULL,
    [BaseUOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_GhabzItem] PRIMARY KEY ([GhabzItemId])
)
GO
CREATE TABLE [dbo].[Ghest] (
    [GhestId] int IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [SanadId] int NULL,
    [IsOut] bit NULL DEFAULT (0),
    [GhestDate] datetime NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Descriptoin] nvarchar(400) NULL,
    [UserId] int NULL,
    [Nerkh] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Ghest] PRIMARY KEY ([GhestId])
)
GO
CREATE TABLE [dbo].[GhestItem] (
    [GhestItemId] bigint IDENTITY(1, 1) NOT NULL,
    [GhestId] int NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Vosool] bit NULL DEFAULT (0),
    [VosoolDate] datetime NULL,
    [LandevanSanadId] int NULL,
    [TakhirSanadId] int NULL,
    [PriceJarimeh] decimal(24, 6) NULL DEFAULT (0),
    [GhestDate] datetime NULL,
    [GhestNO] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_GhestItem] PRIMARY KEY ([GhestItemId])
)
GO
CREATE TABLE [dbo].[GhestZamen] (
    [GhestZamenId] int IDENTITY(1, 1) NOT NULL,
    [ZamenId] int NULL,
    [MoarefId] int NULL,
    [GhestId] int NULL,
    CONSTRAINT [PK_GhestZamen] PRIMARY KEY ([GhestZamenId])
)
GO
CREATE TABLE [dbo].[Groups] (
    [GroupsId] int IDENTITY(1, 1) NOT NULL,
    [GroupsName] nvarchar(100) NULL,
    [GroupUpsideId] int NULL,
    [Eccense_GroupId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Groups] PRIMARY KEY ([GroupsId])
)
GO
CREATE TABLE [dbo].[GroupType] (
    [GroupTypeId] int NOT NULL,
    CONSTRAINT [PK_GroupType] PRIMARY KEY ([GroupTypeId])
)
GO
CREATE TABLE [dbo].[GroupUpside] (
    [GroupUpsideId] int NOT NULL,
    [GroupUpsideName] nvarchar(100) NULL,
    [GroupTypeId] int NULL,
    CONSTRAINT [PK_GroupUpside] PRIMARY KEY ([GroupUpsideId])
)
GO
CREATE TABLE [dbo].[HavalehComments] (
    [HavalehCommentId] int IDENTITY(1, 1) NOT NULL,
    [HavalehComment] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_HavalehComments] PRIMARY KEY ([HavalehCommentId])
)
GO
CREATE TABLE [dbo].[hazineList] (
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [Value] decimal(24, 6) NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[HoghoghColFormul] (
    [Id] bigint NOT NULL,
    [HoghoghColumnId] int NULL,
    [Type] int NULL,
    [IndexNumber] int NULL,
    [Value] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_HoghoghColFormul] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[HoghoghColFormulDefault] (
    [Id] bigint NOT NULL,
    [IndexNumber] int NULL,
    [Type] int NULL,
    [Value] decimal(24, 6) NULL DEFAULT (0),
    [HoghoghColumnId] int NULL,
    CONSTRAINT [PK_HoghoghColFormulDefault] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[HoghoghColumn] (
    [HoghoghColumnId] int IDENTITY(1, 1) NOT NULL,
    [AliasName] nvarchar(100) NULL,
    [LatinTitleName] nvarchar(100) NULL,
    [ColumnCode] nvarchar(100) NULL,
    [Year] int NULL,
    [Month] int NULL,
    [TilteName] nvarchar(100) NULL,
    [ColumnType] int NULL,
    [MashmooleBimeh] nvarchar(400) NULL,
    [MashmooleMaliat] decimal(24, 6) NULL DEFAULT (0),
    [ShowInHoghoghFish] bit NULL DEFAULT (0),
    [TitleInHoghoghFish] decimal(24, 6) NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    CONSTRAINT [PK_HoghoghColumn] PRIMARY KEY ([HoghoghColumnId])
)
GO
CREATE TABLE [dbo].[HoghoghColumnDefault] (
    [HoghoghColumnId] int NOT NULL,
    CONSTRAINT [PK_HoghoghColumnDefault] PRIMARY KEY ([HoghoghColumnId])
)
GO
CREATE TABLE [dbo].[HoghoghDastmozd] (
    [HoghoghDastmozdId] int IDENTITY(1, 1) NOT NULL,
    [Year] int NULL,
    [Month] int NULL,
    [TanzimDate] datetime NULL,
    [MoafAzMaliatValue] decimal(24, 6) NULL DEFAULT (0),
    [ZaribMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SaghfeBimeh] decimal(24, 6) NULL DEFAULT (0),
    [UserId] int NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_HoghoghDastmozd] PRIMARY KEY ([HoghoghDastmozdId])
)
GO
CREATE TABLE [dbo].[HoghoghDastmozdItem] (
    [HoghoghDastmozdItemId] int IDENTITY(1, 1) NOT NULL,
    [HoghoghDastmozdId] int NULL,
    [HoghoghRoozaneh] decimal(24, 6) NULL DEFAULT (0),
    [RoozKar] decimal(24, 6) NULL DEFAULT (0),
    [HoghoghMahaneh] decimal(24, 6) NULL DEFAULT (0),
    [TimeEzafehKar] decimal(24, 6) NULL DEFAULT (0),
    [PriceEzafehKar] decimal(24, 6) NULL DEFAULT (0),
    [Maskan] decimal(24, 6) NULL DEFAULT (0),
    [Jazb] decimal(24, 6) NULL DEFAULT (0),
    [Olad] decimal(24, 6) NULL DEFAULT (0),
    [Maz1] decimal(24, 6) NULL DEFAULT (0),
    [Maz2] decimal(24, 6) NULL DEFAULT (0),
    [Maz3] decimal(24, 6) NULL DEFAULT (0),
    [Maz4] decimal(24, 6) NULL DEFAULT (0),
    [Maz5] decimal(24, 6) NULL DEFAULT (0),
    [Maz6] decimal(24, 6) NULL DEFAULT (0),
    [Maz7] decimal(24, 6) NULL DEFAULT (0),
    [Maz8] decimal(24, 6) NULL DEFAULT (0),
    [Maz9] decimal(24, 6) NULL DEFAULT (0),
    [Maz10] decimal(24, 6) NULL DEFAULT (0),
    [Maz11] decimal(24, 6) NULL DEFAULT (0),
    [Maz12] decimal(24, 6) NULL DEFAULT (0),
    [Maz13] decimal(24, 6) NULL DEFAULT (0),
    [Maz14] decimal(24, 6) NULL DEFAULT (0),
    [Maz15] decimal(24, 6) NULL DEFAULT (0),
    [Maz16] decimal(24, 6) NULL DEFAULT (0),
    [Maz17] decimal(24, 6) NULL DEFAULT (0),
    [Maz18] decimal(24, 6) NULL DEFAULT (0),
    [Maz19] decimal(24, 6) NULL DEFAULT (0),
    [Maz20] decimal(24, 6) NULL DEFAULT (0),
    [SumHoghoghMazaya] decimal(24, 6) NULL DEFAULT (0),
    [SumHoghoghMashmoolMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumHoghoghMashmoolBimeh] decimal(24, 6) NULL DEFAULT (0),
    [SahmeBimeh] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Mosaedeh] decimal(24, 6) NULL DEFAULT (0),
    [Vam] decimal(24, 6) NULL DEFAULT (0),
    [Kasr1] decimal(24, 6) NULL DEFAULT (0),
    [Kasr2] decimal(24, 6) NULL DEFAULT (0),
    [Kasr3] decimal(24, 6) NULL DEFAULT (0),
    [Kasr4] decimal(24, 6) NULL DEFAULT (0),
    [Kasr5] decimal(24, 6) NULL DEFAULT (0),
    [Kasr6] decimal(24, 6) NULL DEFAULT (0),
    [Kasr7] decimal(24, 6) NULL DEFAULT (0),
    [Kasr8] decimal(24, 6) NULL DEFAULT (0),
    [Kasr9] decimal(24, 6) NULL DEFAULT (0),
    [Kasr10] decimal(24, 6) NULL DEFAULT (0),
    [Kasr11] decimal(24, 6) NULL DEFAULT (0),
    [Kasr12] decimal(24, 6) NULL DEFAULT (0),
    [Kasr13] decimal(24, 6) NULL DEFAULT (0),
    [Kasr14] decimal(24, 6) NULL DEFAULT (0),
    [Kasr15] decimal(24, 6) NULL DEFAULT (0),
    [Kasr16] decimal(24, 6) NULL DEFAULT (0),
    [Kasr17] decimal(24, 6) NULL DEFAULT (0),
    [Kasr18] decimal(24, 6) NULL DEFAULT (0),
    [Kasr19] decimal(24, 6) NULL DEFAULT (0),
    [Kasr20] decimal(24, 6) NULL DEFAULT (0),
    [SumMaz] decimal(24, 6) NULL DEFAULT (0),
    [SumKasr] decimal(24, 6) NULL DEFAULT (0),
    [KhalesePardakhti] decimal(24, 6) NULL DEFAULT (0),
    [CustomerId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_HoghoghDastmozdItem] PRIMARY KEY ([HoghoghDastmozdItemId])
)
GO
CREATE TABLE [dbo].[Invoice] (
    [InvoiceId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceDate] datetime NULL,
    [InvoiceNumber] int NULL,
    [InvoiceType] nchar(1) NULL,
    [TaxId] nvarchar(400) NULL,
    [Inno] int NULL,
    [ErrorCode] nvarchar(100) NULL,
    [ErrorMessage] nvarchar(max) NULL,
    [Status] int NULL,
    [SendToTaxDateTime] datetime NULL,
    [SendUserId] int NULL,
    [Irtaxid] nvarchar(400) NULL,
    [UpdatedManualtaxid] nvarchar(400) NULL,
    [UpdateManualtaxidUserId] int NULL,
    [UpdateManualtaxidDate] nvarchar(400) NULL,
    [UpdateManualtaxidTime] nvarchar(400) NULL,
    [LastUpdateTaxId] nvarchar(400) NULL,
    [LastEbtaalTaxId] nvarchar(400) NULL,
    [LastEbtaalDateTime] datetime NULL,
    [LastEbtaalUserId] int NULL,
    [LastUpdateSendDateTime] datetime NULL,
    [LastUpdateUserId] int NULL,
    [TimeUser] nvarchar(400) NULL,
    [SanadNumber] nvarchar(100) NULL,
    [CustomerId] int NULL,
    [SanadId] int NULL,
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [FCheck] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Bon] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [EndComment] nvarchar(max) NULL,
    [UserId] int NULL,
    [StatusId] int NULL,
    [BonBes] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForBon] int NULL,
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [TasviehDate] datetime NULL,
    [HasTasviehDate] bit NULL DEFAULT (0),
    [CaschId] int NULL,
    [BankAccountIdForCart] int NULL,
    [DeskNumber] decimal(24, 6) NULL DEFAULT (0),
    [Outer_Order] bit NULL DEFAULT (0),
    [ShiftId] int NULL,
    [RestCustom] bit NULL DEFAULT (0),
    [LocationId] int NULL,
    [Personeli] bit NULL DEFAULT (0),
    [ExpenseCenterId] int NULL,
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyehRaas] int NULL,
    [BranchSerial] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    [RFID] nvarchar(400) NULL,
    [TakhfifPersent] decimal(24, 6) NULL DEFAULT (0),
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [PreInvoiceId] int NULL,
    [TasviehShodeh] bit NULL DEFAULT (0),
    [TasviehKonandehName] nvarchar(100) NULL,
    [ExtraComment] nvarchar(max) NULL,
    [QC] bit NULL DEFAULT (0),
    [SumFewBox] int NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [Shenaseh_Taeed] int NULL,
    [LastUpdateByUserId] int NULL,
    [CorrectTasviehDate] datetime NULL,
    [FewGuest] int NULL,
    [GetFromMarkaz] bit NULL DEFAULT (0),
    [ShamsiDate] nvarchar(400) NULL,
    [ShamsiSeasonIndex] int NULL,
    [ShamsiSeasonName] nvarchar(100) NULL,
    [ShamsiMonthIndex] int NULL,
    [ShamsiMonthName] nvarchar(100) NULL,
    [ShamsiDayOfWeekIndex] int NULL,
    [ShamsiDayOfWeekName] nvarchar(100) NULL,
    [SumMaliatSatri] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarezSatri] decimal(24, 6) NULL DEFAULT (0),
    [SpeedInvoiceMobileId] int NULL,
    CONSTRAINT [PK_Invoice] PRIMARY KEY ([InvoiceId])
)
GO
CREATE TABLE [dbo].[Invoice_Tolid] (
    [Invoice_TolidId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceDate] datetime NULL,
    [InvoiceTime] nvarchar(400) NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [UOMId] int NULL,
    [InvoiceNumber] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Comment] nvarchar(max) NULL,
    [UserId] int NULL,
    [TolidFormulaId] int NULL,
    [myTimeStamp] rowversion,
    [SanadId] int NULL,
    CONSTRAINT [PK_Invoice_Tolid] PRIMARY KEY ([Invoice_TolidId])
)
GO
CREATE TABLE [dbo].[Invoice_TolidHazinehSarfasl] (
    [Invoice_TolidHazinehSarfaslId] int IDENTITY(1, 1) NOT NULL,
    [HazinehValue] decimal(24, 6) NULL DEFAULT (0),
    [Invoice_TolidId] int NULL,
    [HazinehSarfaslId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Invoice_TolidHazinehSarfasl] PRIMARY KEY ([Invoice_TolidHazinehSarfaslId])
)
GO
CREATE TABLE [dbo].[Invoice_TolidInnerFormul] (
    [Invoice_TolidInnerFormulId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [FewMasrafi] decimal(24, 6) NULL DEFAULT (0),
    [Invoice_TolidId] int NULL,
    CONSTRAINT [PK_Invoice_TolidInnerFormul] PRIMARY KEY ([Invoice_TolidInnerFormulId])
)
GO
CREATE TABLE [dbo].[Invoice_TolidInnerFormulItem] (
    [Invoice_TolidInnerFormulId] int NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[Invoice_TolidItem] (
    [Invoice_TolidItemId] bigint IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [UOMId] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [Invoice_TolidId] int NULL,
    [BaseUOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_Invoice_TolidItem] PRIMARY KEY ([Invoice_TolidItemId])
)
GO
CREATE TABLE [dbo].[InvoiceAdjustment] (
    [InvoiceAdjustmentId] int IDENTITY(1, 1) NOT NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    [InvoiceId] int NULL,
    CONSTRAINT [PK_InvoiceAdjustment] PRIMARY KEY ([InvoiceAdjustmentId])
)
GO
CREATE TABLE [dbo].[InvoiceArm] (
    [InvoiceArm] nvarchar(400) NULL
)
GO
CREATE TABLE [dbo].[InvoiceAutoSave] (
    [InvoiceAutoSaveId] bigint IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [UserId] int NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumber] int NULL,
    [InvoiceDate] datetime NULL,
    [TimeUser] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_InvoiceAutoSave] PRIMARY KEY ([InvoiceAutoSaveId])
)
GO
CREATE TABLE [dbo].[InvoiceComments] (
    [InvoiceCommentId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceComment] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_InvoiceComments] PRIMARY KEY ([InvoiceCommentId])
)
GO
CREATE TABLE [dbo].[InvoiceDeleted] (
    [InvoiceDeletedId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceId] int NULL,
    [CustomerId] int NULL,
    [SanadDeletedId] int NULL,
    [StatusId] int NULL,
    [UserId] int NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumber] int NULL,
    [InvoiceDate] datetime NULL,
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [FCheck] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TasviehDate] datetime NULL,
    [EndComment] nvarchar(max) NULL,
    [TimeUser] nvarchar(400) NULL,
    [HasTasviehDate] bit NULL DEFAULT (0),
    [CaschId] int NULL,
    [BankAccountIdForCart] int NULL,
    [Outer_Order] bit NULL DEFAULT (0),
    [CorrectTasviehDate] datetime NULL,
    [ShiftId] int NULL,
    [RestCustom] bit NULL DEFAULT (0),
    [DeskNumber] decimal(24, 6) NULL DEFAULT (0),
    [LocationId] int NULL,
    [Bon] decimal(24, 6) NULL DEFAULT (0),
    [BonBes] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForBon] int NULL,
    [FewGuest] int NULL,
    [Personeli] bit NULL DEFAULT (0),
    [ExpenseCenterId] int NULL,
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyehRaas] int NULL,
    [BranchSerial] nvarchar(100) NULL,
    [RFID] nvarchar(400) NULL,
    [TakhfifPersent] decimal(24, 6) NULL DEFAULT (0),
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SanadNumber] nvarchar(100) NULL,
    [PreInvoiceId] int NULL,
    [TasviehShodeh] bit NULL DEFAULT (0),
    [TasviehKonandehName] nvarchar(100) NULL,
    [ExtraComment] nvarchar(max) NULL,
    [DeletedDate] datetime NULL,
    [DeletedTime] nvarchar(400) NULL,
    [DelByUser] int NULL,
    [DeletedByPcName] nvarchar(100) NULL,
    [SumFewBox] int NULL,
    CONSTRAINT [PK_InvoiceDeleted] PRIMARY KEY ([InvoiceDeletedId])
)
GO
CREATE TABLE [dbo].[InvoiceDeletedAdjustment] (
    [InvoiceDeletedAdjustmentId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceDeletedId] int NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    CONSTRAINT [PK_InvoiceDeletedAdjustment] PRIMARY KEY ([InvoiceDeletedAdjustmentId])
)
GO
CREATE TABLE [dbo].[InvoiceDeletedItem] (
    [InvoiceDeletedItemId] bigint IDENTITY(1, 1) NOT NULL,
    [InvoiceDeletedId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [UOM2Value] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [UOMId2] int NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [VasetehId] int NULL,
    [Porsant] decimal(24, 6) NULL DEFAULT (0),
    [SahmVaseteh] decimal(24, 6) NULL DEFAULT (0),
    [ExpenseCenterId] int NULL,
    [SarfaslMHazinehId] int NULL,
    [SarfaslIdForHazinehZayeat] int NULL,
    [SeriSakht] nvarchar(400) NULL,
    [PExpireDate] datetime NULL,
    [SarfaslIdForMasrafi] int NULL,
    [TimeWork] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyeh] int NULL,
    [Mazad] decimal(24, 6) NULL DEFAULT (0),
    [Kasri] decimal(24, 6) NULL DEFAULT (0),
    [ProductOrderId] int NULL,
    [ProductOrderItemId] int NULL,
    [ProductArea] decimal(24, 6) NULL DEFAULT (0),
    [Arz] decimal(24, 6) NULL DEFAULT (0),
    [Tool] decimal(24, 6) NULL DEFAULT (0),
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [PhiTolidKonandeh] decimal(24, 6) NULL DEFAULT (0),
    [TolidKonandehSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [KhordehForoshiSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [InvoiceItemId] bigint NULL,
    CONSTRAINT [PK_InvoiceDeletedItem] PRIMARY KEY ([InvoiceDeletedItemId])
)
GO
CREATE TABLE [dbo].[InvoiceDeletedVaseteh] (
    [InvoiceDeletedVasetehId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceDeletedId] int NULL,
    [SanadDeletedId] int NULL,
    [VasetehId] int NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [CommentLinePlus] nvarchar(max) NULL,
    [HazinehSarfaslCode] nvarchar(100) NULL,
    CONSTRAINT [PK_InvoiceDeletedVaseteh] PRIMARY KEY ([InvoiceDeletedVasetehId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedDest] (
    [InvoiceEditedDestId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceEditedSourceId] int NULL,
    [InvoiceId] int NULL,
    [CustomerId] int NULL,
    [SanadEditedDestId] int NULL,
    [StatusId] int NULL,
    [UserId] int NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumber] int NULL,
    [InvoiceDate] datetime NULL,
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [FCheck] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TasviehDate] datetime NULL,
    [EndComment] nvarchar(max) NULL,
    [TimeUser] nvarchar(400) NULL,
    [HasTasviehDate] bit NULL DEFAULT (0),
    [CaschId] int NULL,
    [BankAccountIdForCart] int NULL,
    [Outer_Order] bit NULL DEFAULT (0),
    [ShiftId] int NULL,
    [RestCustom] bit NULL DEFAULT (0),
    [DeskNumber] decimal(24, 6) NULL DEFAULT (0),
    [LocationId] int NULL,
    [Bon] decimal(24, 6) NULL DEFAULT (0),
    [BonBes] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForBon] int NULL,
    [FewGuest] int NULL,
    [Personeli] bit NULL DEFAULT (0),
    [ExpenseCenterId] int NULL,
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyehRaas] int NULL,
    [BranchSerial] nvarchar(100) NULL,
    [RFID] nvarchar(400) NULL,
    [TakhfifPersent] decimal(24, 6) NULL DEFAULT (0),
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] int NULL,
    [PreInvoiceId] int NULL,
    [TasviehShodeh] bit NULL DEFAULT (0),
    [TasviehKonandehName] nvarchar(100) NULL,
    [ExtraComment] nvarchar(max) NULL,
    [EditedDate] datetime NULL,
    [EditedTime] nvarchar(400) NULL,
    [EditedByUser] int NULL,
    [EditedDestDate] datetime NULL,
    [EditedDestTime] nvarchar(20) NULL,
    [DelByUser] nvarchar(400) NULL,
    CONSTRAINT [PK_InvoiceEditedDest] PRIMARY KEY ([InvoiceEditedDestId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedDestAdjustment] (
    [InvoiceEditedDestAdjustmentId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceEditedDestId] int NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    CONSTRAINT [PK_InvoiceEditedDestAdjustment] PRIMARY KEY ([InvoiceEditedDestAdjustmentId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedDestItem] (
    [InvoiceEditedDestItemId] bigint IDENTITY(1, 1) NOT NULL,
    [InvoiceEditedDestId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [VasetehId] int NULL,
    [Porsant] decimal(24, 6) NULL DEFAULT (0),
    [SahmVaseteh] decimal(24, 6) NULL DEFAULT (0),
    [ExpenseCenterId] int NULL,
    [SarfaslMHazinehId] int NULL,
    [UOMId2] int NULL,
    [UOM2Value] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForHazinehZayeat] int NULL,
    [SeriSakht] nvarchar(400) NULL,
    [PExpireDate] datetime NULL,
    [SarfaslIdForMasrafi] int NULL,
    [TimeWork] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyeh] int NULL,
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [Mazad] decimal(24, 6) NULL DEFAULT (0),
    [Kasri] decimal(24, 6) NULL DEFAULT (0),
    [ProductOrderId] int NULL,
    [ProductOrderItemId] int NULL,
    [ProductArea] decimal(24, 6) NULL DEFAULT (0),
    [Arz] decimal(24, 6) NULL DEFAULT (0),
    [Tool] decimal(24, 6) NULL DEFAULT (0),
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [PhiTolidKonandeh] decimal(24, 6) NULL DEFAULT (0),
    [TolidKonandehSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [KhordehForoshiSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [InvoiceItemId] bigint NULL,
    CONSTRAINT [PK_InvoiceEditedDestItem] PRIMARY KEY ([InvoiceEditedDestItemId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedDestVaseteh] (
    [InvoiceEditedDestVasetehId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceEditedDestId] int NULL,
    [SanadEditedDestId] int NULL,
    [VasetehId] int NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [CommentLinePlus] nvarchar(max) NULL,
    [HazinehSarfaslCode] nvarchar(100) NULL,
    CONSTRAINT [PK_InvoiceEditedDestVaseteh] PRIMARY KEY ([InvoiceEditedDestVasetehId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedSource] (
    [InvoiceEditedSourceId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceId] int NULL,
    [CustomerId] int NULL,
    [SanadEditedSourceId] int NULL,
    [StatusId] int NULL,
    [UserId] int NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumber] int NULL,
    [InvoiceDate] datetime NULL,
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [FCheck] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TasviehDate] datetime NULL,
    [EndComment] nvarchar(max) NULL,
    [TimeUser] nvarchar(400) NULL,
    [HasTasviehDate] bit NULL DEFAULT (0),
    [CaschId] int NULL,
    [BankAccountIdForCart] int NULL,
    [Outer_Order] bit NULL DEFAULT (0),
    [ShiftId] int NULL,
    [RestCustom] bit NULL DEFAULT (0),
    [DeskNumber] decimal(24, 6) NULL DEFAULT (0),
    [LocationId] int NULL,
    [Bon] decimal(24, 6) NULL DEFAULT (0),
    [BonBes] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForBon] int NULL,
    [FewGuest] int NULL,
    [Personeli] bit NULL DEFAULT (0),
    [ExpenseCenterId] int NULL,
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyehRaas] int NULL,
    [BranchSerial] nvarchar(100) NULL,
    [RFID] nvarchar(400) NULL,
    [TakhfifPersent] decimal(24, 6) NULL DEFAULT (0),
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] int NULL,
    [PreInvoiceId] int NULL,
    [TasviehShodeh] bit NULL DEFAULT (0),
    [TasviehKonandehName] nvarchar(100) NULL,
    [ExtraComment] nvarchar(max) NULL,
    [EditedDate] datetime NULL,
    [EditedTime] nvarchar(400) NULL,
    [EditedByUser] int NULL,
    [EditedByPcName] nvarchar(100) NULL,
    [EditedSourceDate] datetime NULL,
    [EditedSourceTime] nvarchar(20) NULL,
    [DelByUser] nvarchar(400) NULL,
    CONSTRAINT [PK_InvoiceEditedSource] PRIMARY KEY ([InvoiceEditedSourceId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedSourceAdjustment] (
    [InvoiceEditedSourceAdjustmentId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceEditedSourceId] int NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    CONSTRAINT [PK_InvoiceEditedSourceAdjustment] PRIMARY KEY ([InvoiceEditedSourceAdjustmentId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedSourceItem] (
    [InvoiceEditedSourceItemId] bigint IDENTITY(1, 1) NOT NULL,
    [InvoiceEditedSourceId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [VasetehId] int NULL,
    [Porsant] decimal(24, 6) NULL DEFAULT (0),
    [SahmVaseteh] decimal(24, 6) NULL DEFAULT (0),
    [ExpenseCenterId] int NULL,
    [SarfaslMHazinehId] int NULL,
    [UOMId2] int NULL,
    [UOM2Value] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForHazinehZayeat] int NULL,
    [SeriSakht] nvarchar(400) NULL,
    [PExpireDate] datetime NULL,
    [SarfaslIdForMasrafi] int NULL,
    [TimeWork] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyeh] int NULL,
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [Mazad] decimal(24, 6) NULL DEFAULT (0),
    [Kasri] decimal(24, 6) NULL DEFAULT (0),
    [ProductOrderId] int NULL,
    [ProductOrderItemId] int NULL,
    [ProductArea] decimal(24, 6) NULL DEFAULT (0),
    [Arz] decimal(24, 6) NULL DEFAULT (0),
    [Tool] decimal(24, 6) NULL DEFAULT (0),
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [PhiTolidKonandeh] decimal(24, 6) NULL DEFAULT (0),
    [TolidKonandehSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [KhordehForoshiSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [InvoiceItemId] bigint NULL,
    CONSTRAINT [PK_InvoiceEditedSourceItem] PRIMARY KEY ([InvoiceEditedSourceItemId])
)
GO
CREATE TABLE [dbo].[InvoiceEditedSourceVaseteh] (
    [InvoiceEditedSourceVasetehId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceEditedSourceId] int NULL,
    [SanadEditedSourceId] int NULL,
    [VasetehId] int NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [CommentLinePlus] nvarchar(max) NULL,
    [HazinehSarfaslCode] nvarchar(100) NULL,
    CONSTRAINT [PK_InvoiceEditedSourceVaseteh] PRIMARY KEY ([InvoiceEditedSourceVasetehId])
)
GO
CREATE TABLE [dbo].[InvoiceFromMarkaz] (
    [InvoiceFromMarkazId] int NOT NULL,
    [InvoiceId] int NULL,
    [BranchSerial] nvarchar(100) NULL,
    [LoadInvoice] bit NULL DEFAULT (0),
    [InvoiceIdInserting] int NULL,
    [UserOfLoadingInvoice] nvarchar(400) NULL,
    [LastLoadingDate] datetime NULL,
    [LastLoadingTime] nvarchar(400) NULL,
    [InvoiceDate] datetime NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumberFromMarkaz] int NULL,
    [InvoiceTime] nvarchar(400) NULL,
    [UserNameOfMarkaz] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_InvoiceFromMarkaz] PRIMARY KEY ([InvoiceFromMarkazId])
)
GO
CREATE TABLE [dbo].[InvoiceItem] (
    [InvoiceItemId] bigint IDENTITY(1, 1) NOT NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [InvoiceId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [BaseUOMId] int NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [UOMId] int NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [ProductArea] decimal(24, 6) NULL DEFAULT (0),
    [VasetehId] int NULL,
    [SahmVaseteh] decimal(24, 6) NULL DEFAULT (0),
    [Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Arz] decimal(24, 6) NULL DEFAULT (0),
    [Tool] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [MohlatTasviyeh] int NULL,
    [ProductOrderId] int NULL,
    [ProductOrderItemId] int NULL,
    [Mazad] decimal(24, 6) NULL DEFAULT (0),
    [Kasri] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForHazinehZayeat] int NULL,
    [SarfaslIdForMasrafi] int NULL,
    [PhiTolidKonandeh] decimal(24, 6) NULL DEFAULT (0),
    [TolidKonandehSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [KhordehForoshiSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [UOM2Value] decimal(24, 6) NULL DEFAULT (0),
    [UOMId2] int NULL,
    [ExpenseCenterId] int NULL,
    [SarfaslMHazinehId] int NULL,
    [SeriSakht] nvarchar(400) NULL,
    [PExpireDate] datetime NULL,
    [TimeWork] decimal(24, 6) NULL DEFAULT (0),
    [PercentFromKharid] decimal(24, 6) NULL DEFAULT (0),
    [ProductFanniCode] nvarchar(100) NULL,
    CONSTRAINT [PK_InvoiceItem] PRIMARY KEY ([InvoiceItemId])
)
GO
CREATE TABLE [dbo].[InvoiceItemAutoSave] (
    [InvoiceItemAutoSaveId] bigint IDENTITY(1, 1) NOT NULL,
    [InvoiceAutoSaveId] bigint NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [VasetehId] int NULL,
    [SahmVaseteh] decimal(24, 6) NULL DEFAULT (0),
    [Porsant] decimal(24, 6) NULL DEFAULT (0),
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [Arz] decimal(24, 6) NULL DEFAULT (0),
    [Tool] decimal(24, 6) NULL DEFAULT (0),
    [ProductArea] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [MohlatTasviyeh] int NULL,
    [Mazad] decimal(24, 6) NULL DEFAULT (0),
    [Kasri] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [PhiTolidKonandeh] decimal(24, 6) NULL DEFAULT (0),
    [TolidKonandehSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [KhordehForoshiSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_InvoiceItemAutoSave] PRIMARY KEY ([InvoiceItemAutoSaveId])
)
GO
CREATE TABLE [dbo].[InvoiceItemGroup] (
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[InvoiceItemHavalehIn] (
    [InvoiceItemHavalehInId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [CustomerId] int NULL,
    [HavalehNumber] int NULL,
    [HavalehDate] datetime NULL,
    [HavalehTime] nvarchar(400) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] int NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [LastUpdateByUserId] int NULL,
    [myTimeStamp] rowversion,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [TahvilGirandeh] nvarchar(400) NULL,
    CONSTRAINT [PK_InvoiceItemHavalehIn] PRIMARY KEY ([InvoiceItemHavalehInId])
)
GO
CREATE TABLE [dbo].[InvoiceItemHavalehInAttachment] (
    [InvoiceItemHavalehInAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceItemHavalehInId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    CONSTRAINT [PK_InvoiceItemHavalehInAttachment] PRIMARY KEY ([InvoiceItemHavalehInAttachmentId])
)
GO
CREATE TABLE [dbo].[InvoiceItemHavalehInItem] (
    [InvoiceItemHavalehInItemId] bigint IDENTITY(1, 1) NOT NULL,
    [InvoiceItemId] bigint NULL,
    [AnbarAmaniId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [BaseUOMId] int NULL,
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [Description] nvarchar(max) NULL,
    [InvoiceItemHavalehInId] int NULL,
    [ProductName] nvarchar(100) NULL,
    CONSTRAINT [PK_InvoiceItemHavalehInItem] PRIMARY KEY ([InvoiceItemHavalehInItemId])
)
GO
CREATE TABLE [dbo].[InvoiceItemHavalehOut] (
    [InvoiceItemHavalehOutId] int IDENTITY(1, 1) NOT NULL,
    [HavalehNumber] int NULL,
    [HavalehDate] datetime NULL,
    [HavalehTime] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] int NULL,
    [TahvilGirandeh] nvarchar(400) NULL,
    [TahvilGirandehMobile] nvarchar(100) NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [CustomerId] int NULL,
    [UserId] int NULL,
    [LastUpdateByUserId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_InvoiceItemHavalehOut] PRIMARY KEY ([InvoiceItemHavalehOutId])
)
GO
CREATE TABLE [dbo].[InvoiceItemHavalehOutAttachment] (
    [InvoiceItemHavalehOutAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceItemHavalehOutId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    CONSTRAINT [PK_InvoiceItemHavalehOutAttachment] PRIMARY KEY ([InvoiceItemHavalehOutAttachmentId])
)
GO
CREATE TABLE [dbo].[InvoiceItemHavalehOutItem] (
    [InvoiceItemHavalehOutItemId] bigint IDENTITY(1, 1) NOT NULL,
    [InvoiceItemHavalehInItemId] bigint NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [Description] nvarchar(max) NULL,
    [ProductCode] nvarchar(100) NULL,
    [InvoiceItemHavalehOutId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [BaseUOMId] int NULL,
    [AnbarAmaniId] int NULL,
    CONSTRAINT [PK_InvoiceItemHavalehOutItem] PRIMARY KEY ([InvoiceItemHavalehOutItemId])
)
GO
CREATE TABLE [dbo].[InvoiceItemOfBranchOffline] (
    [InvoiceItemOfBranchOfflineId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceOfBranchOfflineId] int NULL,
    [TransferdToOfflineDB] bit NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [InvoiceItemId] bigint NULL,
    [AnbarName] nvarchar(100) NULL,
    [ProductSubGroupId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [BranchSerial] nvarchar(100) NULL,
    [InvoiceId] int NULL,
    [Exist] decimal(24, 6) NULL DEFAULT (0),
    [RealExist] decimal(24, 6) NULL DEFAULT (0),
    [SumFewInSpeedInvoiceItem] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_InvoiceItemOfBranchOffline] PRIMARY KEY ([InvoiceItemOfBranchOfflineId])
)
GO
CREATE TABLE [dbo].[InvoiceItemsFromMarkaz] (
    [InvoiceItemsFromMarkazId] int NOT NULL,
    [InvoiceFromMarkazId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [MohlatTasviyeh] int NULL,
    CONSTRAINT [PK_InvoiceItemsFromMarkaz] PRIMARY KEY ([InvoiceItemsFromMarkazId])
)
GO
CREATE TABLE [dbo].[InvoiceOfBranchOffline] (
    [InvoiceOfBranchOfflineId] int IDENTITY(1, 1) NOT NULL,
    [TransferdToOfflineDB] bit NULL,
    [BranchSerial] nvarchar(100) NULL,
    [InvoiceId] int NULL,
    [FullName] nvarchar(100) NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumber] int NULL,
    [InvoiceDate] datetime NULL,
    [TimeUser] nvarchar(20) NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [FCheck] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [ExtraComment] nvarchar(max) NULL,
    [BranchUserName] nvarchar(100) NULL,
    [GetFromBranchDate] datetime NULL,
    [GetFromBranchTime] nvarchar(20) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] decimal(24, 6) NULL DEFAULT (0),
    [Shenaseh_Taeed] int NULL,
    [BranchName] nvarchar(100) NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] datetime NULL,
    [ShamsiDate] nvarchar(400) NULL,
    [ShamsiSeasonIndex] int NULL,
    [ShamsiSeasonName] nvarchar(100) NULL,
    [ShamsiMonthIndex] int NULL,
    [ShamsiMonthName] nvarchar(100) NULL,
    [ShamsiDayOfWeekIndex] int NULL,
    [ShamsiDayOfWeekName] nvarchar(100) NULL,
    CONSTRAINT [PK_InvoiceOfBranchOffline] PRIMARY KEY ([InvoiceOfBranchOfflineId])
)
GO
CREATE TABLE [dbo].[InvoicePrintSetup] (
    [Name] nvarchar(100) NOT NULL,
    [IntegerValue] int NULL,
    [DecimalValue] decimal(24, 6) NULL DEFAULT (0),
    [BooleanValue] bit NULL DEFAULT (0),
    [FloatValue] float NULL,
    [DateValue] datetime NULL,
    [StringValueLow] nvarchar(400) NULL,
    [StringValueBig] nvarchar(max) NULL,
    CONSTRAINT [PK_InvoicePrintSetup] PRIMARY KEY ([Name])
)
GO
CREATE TABLE [dbo].[InvoiceVaseteh] (
    [InvoiceVasetehId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceId] int NULL,
    [VasetehId] int NULL,
    [SanadId] int NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [CommentLinePlus] nvarchar(max) NULL,
    [HazinehSarfaslCode] nvarchar(100) NULL,
    [SefareshCakeId] int NULL,
    CONSTRAINT [PK_InvoiceVaseteh] PRIMARY KEY ([InvoiceVasetehId])
)
GO
CREATE TABLE [dbo].[JariShorakaList] (
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [Value] decimal(24, 6) NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[JHMA_Logs] (
    [FID] int NULL
)
GO
CREATE TABLE [dbo].[Kalam] (
    [Kalam] nvarchar(400) NULL,
    [SahebKalam] nvarchar(400) NULL,
    [NUM] int NULL
)
GO
CREATE TABLE [dbo].[Kar_Mon] (
    [ID] bigint IDENTITY(1, 1) NOT NULL,
    [Mon_YY] nvarchar(400) NULL,
    [Mon_MM] nvarchar(400) NULL,
    [Mon_Kar_ID] bigint NULL,
    [Mon_Seq] nvarchar(400) NULL,
    [MonPym] nvarchar(400) NULL,
    [Mon_Bimeh] bigint NULL,
    [Mon_Tdd] nvarchar(400) NULL,
    [Mon_TRooz] nvarchar(400) NULL,
    [Mon_TMah] nvarchar(400) NULL,
    [Mon_TMaz] nvarchar(400) NULL,
    [Mon_TMash] nvarchar(400) NULL,
    [Mon_TTotl] nvarchar(400) NULL,
    [Mon_BimK] nvarchar(400) NULL,
    [Mon_BimF] nvarchar(400) NULL,
    [Mon_BimB] nvarchar(400) NULL,
    [Mon_LType] int NULL,
    [Mon_Disk] bigint NULL,
    [Mon_Bimh] nvarchar(400) NULL,
    CONSTRAINT [PK_Kar_Mon] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Kar_Spec] (
    [Kar_ID] bigint IDENTITY(1, 1) NOT NULL,
    [Kar_Code] nvarchar(100) NULL,
    [Kar_Name] nvarchar(100) NULL,
    [Kar_Mang] nvarchar(400) NULL,
    [Kar_Adrs] nvarchar(400) NULL,
    [Kar_Rate] int NULL,
    CONSTRAINT [PK_Kar_Spec] PRIMARY KEY ([Kar_ID])
)
GO
CREATE TABLE [dbo].[Kar_Work] (
    [ID] bigint NOT NULL,
    [Per_ID] bigint NULL,
    [Wor_Pym] nvarchar(400) NULL,
    [Wor_Days] int NULL,
    [Wor_Wage] decimal(24, 6) NULL DEFAULT (0),
    [Wor_TotW] decimal(24, 6) NULL DEFAULT (0),
    [Wor_RMaz] nvarchar(400) NULL,
    [Wor_TotE] nvarchar(400) NULL,
    [Wor_TotM] nvarchar(400) NULL,
    [Wor_TotH] nvarchar(400) NULL,
    [Wor_BimK] nvarchar(400) NULL,
    [HasWor_SDate] datetime NULL,
    [Wor_SDate] datetime NULL,
    [HasWor_EDate] datetime NULL,
    [Wor_EDate] datetime NULL,
    [Wor_Flag] bit NULL DEFAULT (0),
    [Job_Id] int NULL,
    [Wor_Radif] int NULL,
    CONSTRAINT [PK_Kar_Work] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[KartonParvandeh] (
    [KartonParvandehId] int IDENTITY(1, 1) NOT NULL,
    [MozoId] int NULL,
    [Radif] int NULL,
    [KartonNumber1] nvarchar(100) NULL,
    [KartonNumber2] nvarchar(100) NULL,
    [PooshehNo] int NULL,
    [Sharh] nvarchar(max) NULL,
    [PooshehItems] nvarchar(400) NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(20) NULL,
    [SabtDay] nvarchar(400) NULL,
    [UserId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_KartonParvandeh] PRIMARY KEY ([KartonParvandehId])
)
GO
CREATE TABLE [dbo].[Kitchen] (
    [KitchenId] int IDENTITY(1, 1) NOT NULL,
    [KitchenName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [FewPrint] int NULL,
    [OrderPrint] nvarchar(400) NULL,
    [PrinterName] nvarchar(100) NULL,
    [PaperName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    [PrintOtherOrder] bit NULL DEFAULT (0),
    [JustPrintInvoiceNumber] int NULL,
    [EndComment1] nvarchar(max) NULL,
    [EndComment1FontName] nvarchar(max) NULL,
    [EndComment1FontStyle] nvarchar(max) NULL,
    [EndComment1FontSize] decimal(24, 6) NULL DEFAULT (0),
    [EndComment2] nvarchar(max) NULL,
    [EndComment2FontName] nvarchar(max) NULL,
    [EndComment2FontStyle] nvarchar(max) NULL,
    [EndComment2FontSize] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_Kitchen] PRIMARY KEY ([KitchenId])
)
GO
CREATE TABLE [dbo].[Kitchen_Product] (
    [KitchenId] int NOT NULL,
    [ProductId] int NOT NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_Kitchen_Product] PRIMARY KEY ([KitchenId], [ProductId])
)
GO
CREATE TABLE [dbo].[LocationNumbers] (
    [LocationNumberId] int IDENTITY(1, 1) NOT NULL,
    [LocationId] int NULL,
    [LocationNumber] int NULL,
    [Status] int NULL,
    [SpeedInvoiceId] int NULL,
    CONSTRAINT [PK_LocationNumbers] PRIMARY KEY ([LocationNumberId])
)
GO
CREATE TABLE [dbo].[LotteryNumbers] (
    [LotteryId] int IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceId] int NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(20) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_LotteryNumbers] PRIMARY KEY ([LotteryId])
)
GO
CREATE TABLE [dbo].[Machin] (
    [MachinId] int IDENTITY(1, 1) NOT NULL,
    [MachinName] nvarchar(100) NULL,
    [MachinPelak] nvarchar(400) NULL,
    [MachinCode] nvarchar(100) NULL,
    [MachinEmptyWeight] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Machin] PRIMARY KEY ([MachinId])
)
GO
CREATE TABLE [dbo].[MalekGroup] (
    [MalekGroupId] int IDENTITY(1, 1) NOT NULL,
    [MalekGroupName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_MalekGroup] PRIMARY KEY ([MalekGroupId])
)
GO
CREATE TABLE [dbo].[MalekGroupItems] (
    [MalekGroupItemsId] int IDENTITY(1, 1) NOT NULL,
    [MalekGroupId] int NULL,
    [MalekId] int NULL,
    CONSTRAINT [PK_MalekGroupItems] PRIMARY KEY ([MalekGroupItemsId])
)
GO
CREATE TABLE [dbo].[Meeting] (
    [MeetingId] int IDENTITY(1, 1) NOT NULL,
    [MeetingReasonId] int NULL,
    [DaftarNumber] int NULL,
    [MeetingNumber1] int NULL,
    [MeetingNumber2] int NULL,
    [MeetingDate] datetime NULL,
    [MeetingDay] int NULL,
    [MeetingStatTime] nvarchar(20) NULL,
    [MeetingEndTime] nvarchar(20) NULL,
    [MeetingTime] nvarchar(20) NULL,
    [MeetingSubjectId] int NULL,
    [MeetingBossId] int NULL,
    [MeetingMonshiId] int NULL,
    [MeetingPlaceId] int NULL,
    [MeetingComment] nvarchar(max) NULL,
    [UserId] int NULL,
    [SabtDate] datetime NULL,
    [SabtDay] nvarchar(400) NULL,
    [SabtTime] nvarchar(20) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Meeting] PRIMARY KEY ([MeetingId])
)
GO
CREATE TABLE [dbo].[MeetingAaza] (
    [MeetingAazaId] int IDENTITY(1, 1) NOT NULL,
    [MeetingId] int NULL,
    [HazerGhayeb] bit NULL,
    [ReasonOfGhayeb] nvarchar(400) NULL,
    [KarmandId] int NULL,
    CONSTRAINT [PK_MeetingAaza] PRIMARY KEY ([MeetingAazaId])
)
GO
CREATE TABLE [dbo].[MeetingAttachment] (
    [MeetingAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [MeetingId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    [AttachmentExcell] varbinary(max) NULL,
    CONSTRAINT [PK_MeetingAttachment] PRIMARY KEY ([MeetingAttachmentId])
)
GO
CREATE TABLE [dbo].[MeetingMehman] (
    [MeetingMehmanId] int IDENTITY(1, 1) NOT NULL,
    [MeetingId] int NULL,
    [MehmanId] int NULL,
    CONSTRAINT [PK_MeetingMehman] PRIMARY KEY ([MeetingMehmanId])
)
GO
CREATE TABLE [dbo].[MeetingPlace] (
    [MeetingPlaceId] int IDENTITY(1, 1) NOT NULL,
    [Place] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_MeetingPlace] PRIMARY KEY ([MeetingPlaceId])
)
GO
CREATE TABLE [dbo].[MeetingReason] (
    [MeetingReasonId] int IDENTITY(1, 1) NOT NULL,
    [Reason] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_MeetingReason] PRIMARY KEY ([MeetingReasonId])
)
GO
CREATE TABLE [dbo].[MeetingSubject] (
    [MeetingSubjectId] int IDENTITY(1, 1) NOT NULL,
    [Subject] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_MeetingSubject] PRIMARY KEY ([MeetingSubjectId])
)
GO
CREATE TABLE [dbo].[Messages] (
    [MessageId] int NOT NULL,
    [MessageText] nvarchar(max) NULL,
    CONSTRAINT [PK_Messages] PRIMARY KEY ([MessageId])
)
GO
CREATE TABLE [dbo].[minolin1] (
    [name] nvarchar(100) NULL,
    [bahaf] nvarchar(400) NULL,
    [barcode] nvarchar(100) NULL,
    [plu] nvarchar(400) NULL
)
GO
CREATE TABLE [dbo].[minolin2] (
    [phikharid] decimal(24, 6) NULL DEFAULT (0),
    [barcode] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[MizanNetCommand] (
    [ScaleID] int NULL,
    [PluCommand] nvarchar(400) NULL,
    [ShopnameCommand] nvarchar(400) NULL
)
GO
CREATE TABLE [dbo].[MizanNetDetail] (
    [TotalBarcode] nvarchar(100) NULL,
    [TotalID] int NULL,
    [TransNo] int NULL,
    [PluNo] int NULL,
    [Weight] decimal(24, 6) NULL DEFAULT (0),
    [QTY] nvarchar(400) NULL,
    [Uprice] decimal(24, 6) NULL DEFAULT (0),
    [UpriceAfDisc] decimal(24, 6) NULL DEFAULT (0),
    [StPointDiscStat] nvarchar(400) NULL,
    [TTLPriceDiscAmt] decimal(24, 6) NULL DEFAULT (0),
    [ActPrice] decimal(24, 6) NULL DEFAULT (0),
    [TaxRtNo] int NULL,
    [ItemStatus] int NULL
)
GO
CREATE TABLE [dbo].[MizanNetItem] (
    [ItemClassCode] nvarchar(100) NULL,
    [PluNo] int NULL,
    [BarFlags] int NULL,
    [BarFormat] int NULL,
    [CommodityName] nvarchar(100) NULL,
    [BarItemCode] nvarchar(100) NULL,
    [UPrice] int NULL,
    [UPriceOverride] int NULL,
    [WeightUnit] int NULL
)
GO
CREATE TABLE [dbo].[MizanNetKeyAssignment] (
    [KeyClassCode] int NULL,
    [PageNo] int NULL,
    [KeyNo] int NULL,
    [KeySwitchNo] int NULL
)
GO
CREATE TABLE [dbo].[MizanNetScale] (
    [ScaleID] int NOT NULL,
    [ModelID] int NULL,
    [Used] int NULL,
    [ScaleIP] nvarchar(400) NULL,
    [PluFlag] bit NULL DEFAULT (0),
    [ExecuteCommandFlag] bit NULL DEFAULT (0),
    [ReadBufferFlag] bit NULL DEFAULT (0),
    [ShopnameFlag] bit NULL DEFAULT (0),
    CONSTRAINT [PK_MizanNetScale] PRIMARY KEY ([ScaleID])
)
GO
CREATE TABLE [dbo].[MizanNetShopname] (
    [StoreCode] nvarchar(100) NULL,
    [ShopnameText] nvarchar(max) NULL,
    [ShopnameFSize] int NULL
)
GO
CREATE TABLE [dbo].[MizanNetTotal] (
    [TotalID] int NOT NULL,
    [TotalBarcode] nvarchar(100) NULL,
    [ScaleID] int NULL,
    [WelvevikAutoSabt] nvarchar(400) NULL,
    [SpeedInvoiceId] int NULL,
    [ReceiptNo] int NULL,
    [NTrans] int NULL,
    [SubDiscAmt] int NULL,
    [DiscAmt] int NULL,
    [AmtOfATax] int NULL,
    [PriceWTax] int NULL,
    [AmtOfVTax] int NULL,
    [SaleDateTime] datetime NULL,
    [SaleTime] nvarchar(400) NULL,
    [ClerkNo] int NULL,
    CONSTRAINT [PK_MizanNetTotal] PRIMARY KEY ([TotalID])
)
GO
CREATE TABLE [dbo].[MobileNumber] (
    [MobileNumberId] int IDENTITY(1, 1) NOT NULL,
    [MobileNumber] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_MobileNumber] PRIMARY KEY ([MobileNumberId])
)
GO
CREATE TABLE [dbo].[Mozo] (
    [MozoId] int IDENTITY(1, 1) NOT NULL,
    [MozoName] nvarchar(100) NULL,
    [MozoCode] nvarchar(100) NULL,
    [CreatorId] int NULL,
    [CreateDate] datetime NULL,
    [CreateTime] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [myTimeStamp] rowversion,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(400) NULL,
    [CreateDay] nvarchar(400) NULL,
    [SabtDay] nvarchar(400) NULL,
    CONSTRAINT [PK_Mozo] PRIMARY KEY ([MozoId])
)
GO
CREATE TABLE [dbo].[MultiCardInSanad] (
    [MultiCardInSanadId] int IDENTITY(1, 1) NOT NULL,
    [SanadId] int NULL,
    [AccountId] int NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_MultiCardInSanad] PRIMARY KEY ([MultiCardInSanadId])
)
GO
CREATE TABLE [dbo].[Multimedia] (
    [MultimediaId] int IDENTITY(1, 1) NOT NULL,
    [Attachment] varbinary(max) NULL,
    [FileName] nvarchar(100) NULL,
    [CategoryName] nvarchar(100) NULL,
    [Favorite] bit NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Multimedia] PRIMARY KEY ([MultimediaId])
)
GO
CREATE TABLE [dbo].[MultimediaPlayList] (
    [MultimediaPlayListId] int IDENTITY(1, 1) NOT NULL,
    [MultimediaPlayListName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_MultimediaPlayList] PRIMARY KEY ([MultimediaPlayListId])
)
GO
CREATE TABLE [dbo].[MultimediaPlayListItem] (
    [MultimediaPlayListItemId] int IDENTITY(1, 1) NOT NULL,
    [MultimediaPlayListId] int NULL,
    [Attachment] varbinary(max) NULL,
    [FileName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_MultimediaPlayListItem] PRIMARY KEY ([MultimediaPlayListItemId])
)
GO
CREATE TABLE [dbo].[MyPcDefault] (
    [PcName] nvarchar(100) NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [StringValue] nvarchar(400) NULL,
    [BooleanValue] bit NULL DEFAULT (0),
    [IntegerValue] int NULL,
    CONSTRAINT [PK_MyPcDefault] PRIMARY KEY ([PcName], [Name])
)
GO
CREATE TABLE [dbo].[Nesbat] (
    [NesbatId] int IDENTITY(1, 1) NOT NULL,
    [NesbatName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Nesbat] PRIMARY KEY ([NesbatId])
)
GO
CREATE TABLE [dbo].[NoSefareshCustomerByVisitor] (
    [NoSefareshCustomerByVisitorId] int NOT NULL,
    [CustomerId] int NULL,
    [VisitorId] int NULL,
    [NoSefareshOfCustomerReasonId] int NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(400) NULL,
    CONSTRAINT [PK_NoSefareshCustomerByVisitor] PRIMARY KEY ([NoSefareshCustomerByVisitorId])
)
GO
CREATE TABLE [dbo].[NoSefareshOfCustomerReason] (
    [NoSefareshOfCustomerReasonId] int IDENTITY(1, 1) NOT NULL,
    [Reason] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_NoSefareshOfCustomerReason] PRIMARY KEY ([NoSefareshOfCustomerReasonId])
)
GO
CREATE TABLE [dbo].[NoteMozo] (
    [NoteMozoId] int IDENTITY(1, 1) NOT NULL,
    [NoteMozoName] nvarchar(max) NULL,
    [UserId] int NULL,
    [SabtDay] nvarchar(400) NULL,
    [SabtTime] nvarchar(400) NULL,
    [SabtDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_NoteMozo] PRIMARY KEY ([NoteMozoId])
)
GO
CREATE TABLE [dbo].[NovisitCustomerByVisitor] (
    [NovisitCustomerByVisitorId] int NOT NULL,
    [CustomerId] int NULL,
    [VisitorId] int NULL,
    [NovisitOfCustomerReasonId] int NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(400) NULL,
    CONSTRAINT [PK_NovisitCustomerByVisitor] PRIMARY KEY ([NovisitCustomerByVisitorId])
)
GO
CREATE TABLE [dbo].[NovisitOfCustomerReason] (
    [NovisitOfCustomerReasonId] int IDENTITY(1, 1) NOT NULL,
    [Reason] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_NovisitOfCustomerReason] PRIMARY KEY ([NovisitOfCustomerReasonId])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoice] (
    [OldSpeedInvoiceId] bigint IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceId] int NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(400) NULL,
    [CustomerId] int NULL,
    [InvoiceVasetehId] int NULL,
    [UserId] int NULL,
    [StatusId] int NULL,
    [LocationId] int NULL,
    [DeskNumber] decimal(24, 6) NULL DEFAULT (0),
    [Outer_Order] bit NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [SaveFlag] bit NULL DEFAULT (0),
    [InvoiceType] nchar(1) NULL,
    [ShiftId] int NULL,
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [BankAccountIdForCart] int NULL,
    [Bon] decimal(24, 6) NULL DEFAULT (0),
    [BonBes] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForBon] int NULL,
    [FewGuest] decimal(24, 6) NULL DEFAULT (0),
    [Personeli] bit NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [SpeedInvoiceMobileId] int NULL,
    [SourceSpeedInvoiceIdForBonBes] int NULL,
    [SourceSpeedInvoiceDateForBonBes] datetime NULL,
    [SourceSpeedInvoiceTimeForBonBes] nvarchar(400) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [Shenaseh_Taeed] int NULL,
    [ShamsiDate] nvarchar(400) NULL,
    [ShamsiSeasonIndex] int NULL,
    [ShamsiSeasonName] nvarchar(100) NULL,
    [ShamsiMonthIndex] int NULL,
    [ShamsiMonthName] nvarchar(100) NULL,
    [ShamsiDayOfWeekIndex] int NULL,
    [ShamsiDayOfWeekName] nvarchar(100) NULL,
    [SumFewBox] decimal(24, 6) NULL DEFAULT (0),
    [GetFromMarkaz] bit NULL DEFAULT (0),
    CONSTRAINT [PK_OldSpeedInvoice] PRIMARY KEY ([OldSpeedInvoiceId])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoiceAdjustment] (
    [OldSpeedInvoiceAdjustmentId] bigint IDENTITY(1, 1) NOT NULL,
    [OldSpeedInvoiceId] bigint NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    [SpeedInvoiceAdjustmentModel] int NULL,
    CONSTRAINT [PK_OldSpeedInvoiceAdjustment] PRIMARY KEY ([OldSpeedInvoiceAdjustmentId])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoiceItem] (
    [OldspeedInvoiceItemId] bigint IDENTITY(1, 1) NOT NULL,
    [OldSpeedInvoiceId] bigint NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [IsSaleWithDiscount] bit NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [FirstTime] nvarchar(400) NULL,
    [EndTime] nvarchar(400) NULL,
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [Id] bigint NULL,
    [KitchenId] int NULL,
    [OtherKitchen] int NULL,
    CONSTRAINT [PK_OldSpeedInvoiceItem] PRIMARY KEY ([OldspeedInvoiceItemId])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoiceItemOfBranchOffline] (
    [OldSpeedInvoiceItemOfBranchOfflineId] int IDENTITY(1, 1) NOT NULL,
    [OldSpeedInvoiceOfBranchOfflineId] int NULL,
    [TransferdToOfflineDB] bit NULL,
    [OldSpeedInvoiceId] bigint NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [OldSpeedInvoiceItemId] int NULL,
    [AnbarName] nvarchar(100) NULL,
    [ProductSubGroupId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [BranchSerial] nvarchar(100) NULL,
    [Exist] decimal(24, 6) NULL DEFAULT (0),
    [RealExist] decimal(24, 6) NULL DEFAULT (0),
    [SumFewInSpeedInvoiceItem] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_OldSpeedInvoiceItemOfBranchOffline] PRIMARY KEY ([OldSpeedInvoiceItemOfBranchOfflineId])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoiceOfBranchOffline] (
    [OldSpeedInvoiceOfBranchOfflineId] int IDENTITY(1, 1) NOT NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [BranchSerial] nvarchar(100) NULL,
    [StartTime] nvarchar(20) NULL,
    [StartDate] datetime NULL,
    [TransferdToOfflineDB] bit NULL,
    [OldSpeedInvoiceId] bigint NULL,
    [SpeedInvoiceId] int NULL,
    [FullName] nvarchar(100) NULL,
    [InvoiceType] nchar(1) NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [BranchUserName] nvarchar(100) NULL,
    [GetFromBranchDate] datetime NULL,
    [GetFromBranchTime] nvarchar(20) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] decimal(24, 6) NULL DEFAULT (0),
    [Shenaseh_Taeed] int NULL,
    [BranchName] nvarchar(100) NULL,
    [ShamsiDate] nvarchar(400) NULL,
    [ShamsiSeasonIndex] int NULL,
    [ShamsiSeasonName] nvarchar(100) NULL,
    [ShamsiMonthIndex] int NULL,
    [ShamsiMonthName] nvarchar(100) NULL,
    [ShamsiDayOfWeekIndex] int NULL,
    [ShamsiDayOfWeekName] nvarchar(100) NULL,
    CONSTRAINT [PK_OldSpeedInvoiceOfBranchOffline] PRIMARY KEY ([OldSpeedInvoiceOfBranchOfflineId])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoiceVaseteh] (
    [OldSpeedInvoiceVasetehId] bigint IDENTITY(1, 1) NOT NULL,
    [OldSpeedInvoiceId] bigint NULL,
    [SanadId] int NULL,
    [VasetehId] int NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [SpeedInvoiceId] int NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(20) NULL,
    CONSTRAINT [PK_OldSpeedInvoiceVaseteh] PRIMARY KEY ([OldSpeedInvoiceVasetehId])
)
GO
CREATE TABLE [dbo].[OTPTable] (
    [Id] bigint NOT NULL,
    [OtpKey] nvarchar(400) NULL,
    [Mobile] nvarchar(100) NULL,
    [CodeHash] nvarchar(100) NULL,
    [ExpireAtUtc] datetime NULL,
    [CreatedOn] datetime NULL,
    CONSTRAINT [PK_OTPTable] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PakhshCenter] (
    [PakhshCenterId] int IDENTITY(1, 1) NOT NULL,
    [PakhshCenterName] nvarchar(100) NULL,
    [PakhshCenterCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PakhshCenter] PRIMARY KEY ([PakhshCenterId])
)
GO
CREATE TABLE [dbo].[PakhshZone] (
    [PakhshZoneId] int IDENTITY(1, 1) NOT NULL,
    [PakhshZoneName] nvarchar(100) NULL,
    [PakhshZoneCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PakhshZone] PRIMARY KEY ([PakhshZoneId])
)
GO
CREATE TABLE [dbo].[PaperSize] (
    [PaperSizeId] int IDENTITY(1, 1) NOT NULL,
    [PaperSizeName] nvarchar(100) NULL,
    [Tool] decimal(24, 6) NULL DEFAULT (0),
    [Arz] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PaperSize] PRIMARY KEY ([PaperSizeId])
)
GO
CREATE TABLE [dbo].[PaziraeeUnit] (
    [PaziraeeUnitId] int IDENTITY(1, 1) NOT NULL,
    [PaziraeeUnitCode] nvarchar(100) NULL,
    [UnitType] int NULL,
    [UnitName] nvarchar(100) NULL,
    [DegreeGroup] nvarchar(400) NULL,
    [TasisDate] datetime NULL,
    [BahrebardariDate] datetime NULL,
    [MalekId] int NULL,
    [ModirId] int NULL,
    [EducationPersonel] nvarchar(400) NULL,
    [FewBisavad] decimal(24, 6) NULL DEFAULT (0),
    [FewKamSavad] decimal(24, 6) NULL DEFAULT (0),
    [FewDiplom] decimal(24, 6) NULL DEFAULT (0),
    [FewKardan] decimal(24, 6) NULL DEFAULT (0),
    [FewKarshenas] decimal(24, 6) NULL DEFAULT (0),
    [FewKarshenasArshad] decimal(24, 6) NULL DEFAULT (0),
    [FewDoctora] decimal(24, 6) NULL DEFAULT (0),
    [UnitZaminArea] decimal(24, 6) NULL DEFAULT (0),
    [UnitBanaArea] decimal(24, 6) NULL DEFAULT (0),
    [FewSalon] decimal(24, 6) NULL DEFAULT (0),
    [FewMizSalon] decimal(24, 6) NULL DEFAULT (0),
    [FewSandaliSalon] decimal(24, 6) NULL DEFAULT (0),
    [FewRest] decimal(24, 6) NULL DEFAULT (0),
    [FewMizRest] decimal(24, 6) NULL DEFAULT (0),
    [FewSandaliRest] decimal(24, 6) NULL DEFAULT (0),
    [FewFastFood] decimal(24, 6) NULL DEFAULT (0),
    [FewMizFastFood] decimal(24, 6) NULL DEFAULT (0),
    [FewSandaliFastFood] decimal(24, 6) NULL DEFAULT (0),
    [FewCofeeShop] decimal(24, 6) NULL DEFAULT (0),
    [FewMizCofeeShop] decimal(24, 6) NULL DEFAULT (0),
    [FewSandaliCofeeShop] decimal(24, 6) NULL DEFAULT (0),
    [HammamKarkonan] nvarchar(400) NULL,
    [ServiceBehdashtiOmomi] nvarchar(400) NULL,
    [NamazKhaneh] nvarchar(400) NULL,
    [Ashpazkhaneh] nvarchar(400) NULL,
    [AbdarKhaneh] nvarchar(400) NULL,
    [SardKhaneh] nvarchar(400) NULL,
    [AnbarMavadGhazaee] nvarchar(400) NULL,
    [LebasShooee] nvarchar(400) NULL,
    [TajhizateImeni] nvarchar(400) NULL,
    [SafarCartSystem] nvarchar(400) NULL,
    [Rayaneh] nvarchar(400) NULL,
    [Parking] nvarchar(400) NULL,
    [WebSite] nvarchar(400) NULL,
    [Email] nvarchar(400) NULL,
    [Internet] nvarchar(400) NULL,
    [CofeeNet] nvarchar(400) NULL,
    [AberBank] nvarchar(400) NULL,
    [Address] nvarchar(max) NULL,
    [CodePosti] nvarchar(100) NULL,
    [Tel] nvarchar(100) NULL,
    [Fax] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PaziraeeUnit] PRIMARY KEY ([PaziraeeUnitId])
)
GO
CREATE TABLE [dbo].[PaziraeeUnitNerkh] (
    [PaziraeeUnitNerkhId] int IDENTITY(1, 1) NOT NULL,
    [PaziraeeUnitId] int NULL,
    [NerkhDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PaziraeeUnitNerkh] PRIMARY KEY ([PaziraeeUnitNerkhId])
)
GO
CREATE TABLE [dbo].[PaziraeeUnitNerkhItem] (
    [PaziraeeUnitNerkhItemId] int IDENTITY(1, 1) NOT NULL,
    [PaziraeeUnitNerkhId] int NULL,
    [FoodName] nvarchar(100) NULL,
    [Sharh] nvarchar(max) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_PaziraeeUnitNerkhItem] PRIMARY KEY ([PaziraeeUnitNerkhItemId])
)
GO
CREATE TABLE [dbo].[PaziraeeUnitPerosnel] (
    [PaziraeeUnitPerosnelId] int IDENTITY(1, 1) NOT NULL,
    [PaziraeeUnitId] int NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [FullName] nvarchar(100) NULL,
    [FatherName] nvarchar(100) NULL,
    [ShenasnamehNo] int NULL,
    [CodeMelli] nvarchar(100) NULL,
    [Sex] nvarchar(400) NULL,
    [BirthDay] int NULL,
    [Tahsilat] nvarchar(400) NULL,
    [Reshteh] nvarchar(400) NULL,
    [NoeTakhassos] nvarchar(400) NULL,
    [OnvaneShoghli] nvarchar(400) NULL,
    [StartWorkingDate] datetime NULL,
    [MizaneSabegheKar] nvarchar(400) NULL,
    [NoeMaharat] nvarchar(400) NULL,
    [SatheMaharat] nvarchar(400) NULL,
    [AshnaeeBeZabanType] int NULL,
    [Bimeh] nvarchar(400) NULL,
    [TaahholStatus] int NULL,
    [FewFarzand] decimal(24, 6) NULL DEFAULT (0),
    [Mobile] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PaziraeeUnitPerosnel] PRIMARY KEY ([PaziraeeUnitPerosnelId])
)
GO
CREATE TABLE [dbo].[PcCategory] (
    [PPC_ProductMenuCategoryId] int NULL,
    [PcName] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[PCShenaseh] (
    [Shenaseh] int NULL,
    [PcName] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[PersonelDiscount] (
    [PersonelDiscountId] int IDENTITY(1, 1) NOT NULL,
    [ProductSubGroupId] int NULL,
    [PercentDiscount] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PersonelDiscount] PRIMARY KEY ([PersonelDiscountId])
)
GO
CREATE TABLE [dbo].[PPC_ProductMenu] (
    [PPC_ProductMenuId] int IDENTITY(1, 1) NOT NULL,
    [TabName] nvarchar(100) NULL,
    [TabOrder] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    [Shenaseh] int NULL,
    [PPC_ProductMenuCategoryId] int NULL,
    CONSTRAINT [PK_PPC_ProductMenu] PRIMARY KEY ([PPC_ProductMenuId])
)
GO
CREATE TABLE [dbo].[PPC_ProductMenuCategory] (
    [PPC_ProductMenuCategoryId] int IDENTITY(1, 1) NOT NULL,
    [CategoryName] nvarchar(100) NULL,
    [CategoryOrder] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PPC_ProductMenuCategory] PRIMARY KEY ([PPC_ProductMenuCategoryId])
)
GO
CREATE TABLE [dbo].[PPC_ProductMenuItem] (
    [PPC_ProductMenuItemId] int IDENTITY(1, 1) NOT NULL,
    [ProductId] int NULL,
    [PPC_ProductMenuId] int NULL,
    [ButtonNo] int NULL,
    [Product_AnbarID] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductMinName] nvarchar(100) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [HasOtherKitchen] bit NULL DEFAULT (0),
    CONSTRAINT [PK_PPC_ProductMenuItem] PRIMARY KEY ([PPC_ProductMenuItemId])
)
GO
CREATE TABLE [dbo].[PreInvoice] (
    [PreInvoiceId] int IDENTITY(1, 1) NOT NULL,
    [PreInvoiceNumber] int NULL,
    [PreInvoiceDate] datetime NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [CustomerId] int NULL,
    [PreInvoiceType] nchar(1) NULL,
    [SanadId] int NULL,
    [StatusId] int NULL,
    [UserId] int NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [TimeUser] nvarchar(400) NULL,
    [VasetehId] int NULL,
    [VasetehPorsant] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [CustomerDiscount] decimal(24, 6) NULL DEFAULT (0),
    [DiscountHajmi] decimal(24, 6) NULL DEFAULT (0),
    [DiscountNaghdi] decimal(24, 6) NULL DEFAULT (0),
    [DiscountHajmiPercent] decimal(24, 6) NULL DEFAULT (0),
    [CustomerDiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_PreInvoice] PRIMARY KEY ([PreInvoiceId])
)
GO
CREATE TABLE [dbo].[PreInvoiceAdjustment] (
    [PreInvoiceAdjustmentId] int IDENTITY(1, 1) NOT NULL,
    [PreInvoiceId] int NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    CONSTRAINT [PK_PreInvoiceAdjustment] PRIMARY KEY ([PreInvoiceAdjustmentId])
)
GO
CREATE TABLE [dbo].[PreInvoiceItem] (
    [PreInvoiceItemId] bigint IDENTITY(1, 1) NOT NULL,
    [PreInvoiceId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [MaxReturnDate] datetime NULL,
    [FirstFew] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [ReturnDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PreInvoiceItem] PRIMARY KEY ([PreInvoiceItemId])
)
GO
CREATE TABLE [dbo].[PreInvoiceItemGroup] (
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[PreInvoiceResid] (
    [PreInvoiceResidId] int IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [ResidType] nchar(1) NULL,
    [PreInvoiceResidDate] datetime NULL,
    [PreInvoiceResidNumber] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [PreInvoiceItemId] bigint NULL,
    [PreInvoiceResidTime] nvarchar(400) NULL,
    [InvoiceId] int NULL,
    [UserId] int NULL,
    CONSTRAINT [PK_PreInvoiceResid] PRIMARY KEY ([PreInvoiceResidId])
)
GO
CREATE TABLE [dbo].[Pro_SellType] (
    [Pro_SellTypeId] int IDENTITY(1, 1) NOT NULL,
    [ProductId] int NULL,
    [SellTypeId] int NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Pro_SellType] PRIMARY KEY ([Pro_SellTypeId])
)
GO
CREATE TABLE [dbo].[Pro_UOM] (
    [Pro_UOMId] int IDENTITY(1, 1) NOT NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [SalePrice] decimal(24, 6) NULL DEFAULT (0),
    [PercentDiscount] decimal(24, 6) NULL DEFAULT (0),
    [ConvertionFactor] decimal(24, 6) NULL DEFAULT (0),
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [UOMId] int NULL,
    CONSTRAINT [PK_Pro_UOM] PRIMARY KEY ([Pro_UOMId])
)
GO
CREATE TABLE [dbo].[Product] (
    [ProductId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [FirstPurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [ProductName] nvarchar(100) NULL,
    [ProductSubGroupId] int NULL,
    [Model] nvarchar(400) NULL,
    [ProductCode] nvarchar(100) NULL,
    [UOMId] int NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [UserId] int NULL,
    [LastUpdateByUserId] int NULL,
    [ProductAgeGroupId] int NULL,
    [ProductSizeCode] nvarchar(100) NULL,
    [ProductColorCode] nvarchar(100) NULL,
    [SalePrice] decimal(24, 6) NULL DEFAULT (0),
    [PercentDiscount] decimal(24, 6) NULL DEFAULT (0),
    [ForceDiscountByValue] bit NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Picture] varbinary(max) NULL,
    [Description] nvarchar(max) NULL,
    [ProductSize] nvarchar(400) NULL,
    [ProductColor] nvarchar(400) NULL,
    [UOMId2] int NULL,
    [PluNo] int NULL,
    [VasetehPercent] decimal(24, 6) NULL DEFAULT (0),
    [PhiTamamShodehAfterMaliatAvarez] decimal(24, 6) NULL DEFAULT (0),
    [LastSalePrice] decimal(24, 6) NULL DEFAULT (0),
    [Shenaseh] nvarchar(100) NULL,
    [BarcodeForScale] nvarchar(100) NULL,
    [Tarazoee] bit NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [ForFishPrinting] bit NULL DEFAULT (0),
    [KitchenId] int NULL,
    [PlaceId] int NULL,
    [Include_MaliatAvarez] bit NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [PLUKey] int NULL,
    [Makan] nvarchar(400) NULL,
    [PriceForNextYear] decimal(24, 6) NULL DEFAULT (0),
    [OtherKitchenId] int NULL,
    [HasOtherKitchen] bit NULL DEFAULT (0),
    [P_Country] nvarchar(400) NULL,
    [SarfaslIdForKhadamat] int NULL,
    [myTimeStamp] rowversion,
    [IsSaleWithDiscount] bit NULL DEFAULT (0),
    [SalePriceWithDiscount] decimal(24, 6) NULL DEFAULT (0),
    [SoodType] int NULL,
    [Personeli] bit NULL DEFAULT (0),
    [WeightUnit] int NULL,
    [UOM2Value] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForHazinehZayeat] int NULL,
    [SarfaslIdForMasrafi] int NULL,
    [SortCode] int NULL,
    [SarfaslIdForForosh] int NULL,
    [SarfaslIdForKharid] int NULL,
    [SarfaslIdForBarForosh] int NULL,
    [SarfaslIdForBarKharid] int NULL,
    [MohlatTasviyeh] int NULL,
    [CountryId] int NULL,
    [BrandId] int NULL,
    [TaminkonandehBarcode] nvarchar(100) NULL,
    [Taminkonandehcode] nvarchar(100) NULL,
    [PagePLU] int NULL,
    [ProductArea] decimal(24, 6) NULL DEFAULT (0),
    [Tool] decimal(24, 6) NULL DEFAULT (0),
    [Arz] decimal(24, 6) NULL DEFAULT (0),
    [Jens] nvarchar(400) NULL,
    [PaperOfChap] bit NULL DEFAULT (0),
    [IsCake] bit NULL DEFAULT (0),
    [SectionOfDibal] int NULL,
    [PhiTolidKonandeh] decimal(24, 6) NULL DEFAULT (0),
    [TolidKonandehSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [KhordehForoshiSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [DefaultPro_UOMId] int NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    CONSTRAINT [PK_Product] PRIMARY KEY ([ProductId])
)
GO
CREATE TABLE [dbo].[Product_Anbar] (
    [Product_AnbarId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [FirstExist] decimal(24, 6) NULL DEFAULT (0),
    [Exist] decimal(24, 6) NULL DEFAULT (0),
    [Exist2] decimal(24, 6) NULL DEFAULT (0),
    [FirstExist2] decimal(24, 6) NULL DEFAULT (0),
    [MinValue] decimal(24, 6) NULL DEFAULT (0),
    [MaxValue] decimal(24, 6) NULL DEFAULT (0),
    [ReorderPoint] decimal(24, 6) NULL DEFAULT (0),
    [FirstDate] datetime NULL,
    [AccessInSite] bit NULL DEFAULT (0),
    [CashId] int NULL,
    CONSTRAINT [PK_Product_Anbar] PRIMARY KEY ([Product_AnbarId]),
    CONSTRAINT [UQ_Product_Anbar_AnbarId_ProductId] UNIQUE ([AnbarId], [ProductId])
)
GO
CREATE TABLE [dbo].[Product_PaperSize] (
    [PaperSizeId] int NOT NULL,
    CONSTRAINT [PK_Product_PaperSize] PRIMARY KEY ([PaperSizeId])
)
GO
CREATE TABLE [dbo].[Product_Serial] (
    [ProductId] int NOT NULL,
    [ProductSerial] nvarchar(100) NOT NULL,
    [ShenasehRahgiri] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [Product_SerialId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [IsBlock] bit NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Product_Serial_1] PRIMARY KEY ([ProductId], [ProductSerial])
)
GO
CREATE TABLE [dbo].[Product_Serial_Invoice] (
    [Product_SerialId] int NOT NULL,
    [InvoiceItemId] bigint NULL,
    [InvoiceId] int NULL,
    CONSTRAINT [PK_Product_Serial_Invoice] PRIMARY KEY ([Product_SerialId])
)
GO
CREATE TABLE [dbo].[Product_Serial_InvoiceDeleted] (
    [Product_SerialId] int NOT NULL,
    [InvoiceDeletedItemId] bigint NULL,
    CONSTRAINT [PK_Product_Serial_InvoiceDeleted] PRIMARY KEY ([Product_SerialId])
)
GO
CREATE TABLE [dbo].[Product_Serial_InvoiceEditedDest] (
    [Product_SerialId] int NOT NULL,
    [InvoiceEditedDestItemId] bigint NULL,
    CONSTRAINT [PK_Product_Serial_InvoiceEditedDest] PRIMARY KEY ([Product_SerialId])
)
GO
CREATE TABLE [dbo].[Product_Serial_InvoiceEditedSource] (
    [Product_SerialId] int NOT NULL,
    [InvoiceEditedSourceItemId] bigint NULL,
    CONSTRAINT [PK_Product_Serial_InvoiceEditedSource] PRIMARY KEY ([Product_SerialId])
)
GO
CREATE TABLE [dbo].[ProductAgeGroup] (
    [ProductAgeGroupId] int IDENTITY(1, 1) NOT NULL,
    [ProductAgeGroupName] nvarchar(100) NULL,
    [ProductAgeGroupDescription] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ProductAgeGroup] PRIMARY KEY ([ProductAgeGroupId])
)
GO
CREATE TABLE [dbo].[ProductAutoCodeSetting] (
    [ProductAutoCodeSettingId] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(100) NULL,
    [Priority] int NULL,
    [Length] int NULL,
    [IsSelect] bit NULL DEFAULT (0),
    CONSTRAINT [PK_ProductAutoCodeSetting] PRIMARY KEY ([ProductAutoCodeSettingId])
)
GO
CREATE TABLE [dbo].[ProductCode] (
    [ProductCodeId] int IDENTITY(1, 1) NOT NULL,
    [ProductCode] nvarchar(100) NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [OriginalProductCode] nvarchar(100) NULL,
    CONSTRAINT [PK_ProductCode] PRIMARY KEY ([ProductCodeId])
)
GO
CREATE TABLE [dbo].[ProductCodeFromTXTFile] (
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Shenaseh] int NULL
)
GO
CREATE TABLE [dbo].[ProductCodes] (
    [ProductCodeId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [OriginalProductCode] nvarchar(100) NULL,
    CONSTRAINT [PK_ProductCodes] PRIMARY KEY ([ProductCodeId])
)
GO
CREATE TABLE [dbo].[ProductColor] (
    [ProductColorCode] nvarchar(100) NULL,
    [ProductColorName] nvarchar(100) NULL,
    [myTimeStamp] rowversion
)
GO
CREATE TABLE [dbo].[ProductDiscountCartDesign] (
    [ProductDiscountCartDesignId] int IDENTITY(1, 1) NOT NULL,
    [ReportName] nvarchar(100) NULL,
    [TopMargin] int NULL,
    [RightMargin] int NULL,
    [BottomMargin] int NULL,
    [LeftMargin] int NULL,
    [Text1] nvarchar(max) NULL,
    [Text2] nvarchar(max) NULL,
    [Text3] nvarchar(max) NULL,
    [Text4] nvarchar(max) NULL,
    [BackWidth] int NULL,
    [BackHeight] int NULL,
    [Landscape] bit NULL DEFAULT (0),
    [FewRow] int NULL,
    [FewCol] int NULL,
    [HorizontalGap] int NULL,
    [VerticalGap] int NULL,
    [Chideman] int NULL,
    [ShowBox] bit NULL DEFAULT (0),
    CONSTRAINT [PK_ProductDiscountCartDesign] PRIMARY KEY ([ProductDiscountCartDesignId])
)
GO
CREATE TABLE [dbo].[ProductDiscountCartDesignItems] (
    [ProductDiscountCartDesignItemsId] int IDENTITY(1, 1) NOT NULL,
    [ProductDiscountCartDesignId] int NULL,
    [Radif] int NULL,
    [Namayesh] bit NULL DEFAULT (0),
    [GhalamName] nvarchar(100) NULL,
    [GhalamSize] int NULL,
    [GhalamStyle] nvarchar(400) NULL,
    [JahateNamayesh] int NULL,
    [Witdh] int NULL,
    [Height] int NULL,
    [FromLeft] int NULL,
    [FromTop] int NULL,
    CONSTRAINT [PK_ProductDiscountCartDesignItems] PRIMARY KEY ([ProductDiscountCartDesignItemsId])
)
GO
CREATE TABLE [dbo].[ProductEshantion] (
    [ProductEshantionId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [Few] int NULL,
    [UserId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ProductEshantion] PRIMARY KEY ([ProductEshantionId])
)
GO
CREATE TABLE [dbo].[ProductEshantionItems] (
    [ProductEshantionItemsId] int IDENTITY(1, 1) NOT NULL,
    [ProductEshantionId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [Few] int NULL,
    CONSTRAINT [PK_ProductEshantionItems] PRIMARY KEY ([ProductEshantionItemsId])
)
GO
CREATE TABLE [dbo].[ProductExcel] (
    [SalePrice] decimal(24, 6) NULL DEFAULT (0),
    [ProductCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[ProductFromAndroidApp] (
    [RowId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [InsertDate] datetime NULL,
    [InsertTime] nvarchar(20) NULL,
    [UserId] int NULL
)
GO
CREATE TABLE [dbo].[ProductMainGroup] (
    [ProductMainGroupId] int IDENTITY(1, 1) NOT NULL,
    [ProductMainGroupName] nvarchar(100) NULL,
    [ProductMainGroupCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ProductMainGroup] PRIMARY KEY ([ProductMainGroupId])
)
GO
CREATE TABLE [dbo].[ProductOrder] (
    [ProductOrderId] int IDENTITY(1, 1) NOT NULL,
    [OrderNumber] int NULL,
    [OrderDate] datetime NULL,
    [CustomerId] int NULL,
    [OrderTime] nvarchar(400) NULL,
    [OrderType] nchar(1) NULL,
    [Description] nvarchar(max) NULL,
    [VasetehId] int NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [UserId] int NULL,
    [LastUpdateByUserId] int NULL,
    [InvoiceId] int NULL,
    [ConvertToUserId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ProductOrder] PRIMARY KEY ([ProductOrderId])
)
GO
CREATE TABLE [dbo].[ProductOrderComments] (
    [ProductOrderCommentId] int IDENTITY(1, 1) NOT NULL,
    [ProductOrderComment] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ProductOrderComments] PRIMARY KEY ([ProductOrderCommentId])
)
GO
CREATE TABLE [dbo].[ProductOrderItem] (
    [ProductOrderItemId] int IDENTITY(1, 1) NOT NULL,
    [ProductId] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [ProductOrderId] int NULL,
    [AnbarId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [UOMId] int NULL,
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [BaseUOMId] int NULL,
    CONSTRAINT [PK_ProductOrderItem] PRIMARY KEY ([ProductOrderItemId])
)
GO
CREATE TABLE [dbo].[ProductOredrItemInvoice] (
    [InvoiceId] int NULL,
    [ConvertToInvoiceUserId] int NULL,
    [ProductOrderItemId] int NULL,
    [ConvertDate] datetime NULL,
    [ConvertTime] nvarchar(400) NULL
)
GO
CREATE TABLE [dbo].[ProductSize] (
    [ProductSizeCode] nvarchar(100) NULL,
    [ProductSizeName] nvarchar(100) NULL,
    [myTimeStamp] rowversion
)
GO
CREATE TABLE [dbo].[ProductSubGroup] (
    [ProductSubGroupId] int IDENTITY(1, 1) NOT NULL,
    [ProductSubGroupName] nvarchar(100) NULL,
    [ProductMainGroupId] int NULL,
    [ProductSubGroupCode] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ProductSubGroup] PRIMARY KEY ([ProductSubGroupId])
)
GO
CREATE TABLE [dbo].[ProductSubGroupReorderPoint] (
    [ProductSubGroupReorderPointId] int IDENTITY(1, 1) NOT NULL,
    [ProductSubGroupId] int NULL,
    [ReorderPoint] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_ProductSubGroupReorderPoint] PRIMARY KEY ([ProductSubGroupReorderPointId])
)
GO
CREATE TABLE [dbo].[PublicRestPrinter] (
    [PublicRestPrinterId] int IDENTITY(1, 1) NOT NULL,
    [PublicRestPrinterName] nvarchar(100) NULL,
    [PrinterName] nvarchar(100) NULL,
    [PaperName] nvarchar(100) NULL,
    [FewPrint] int NULL,
    [PrintTypeInPublicRestPrinter] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_PublicRestPrinter] PRIMARY KEY ([PublicRestPrinterId])
)
GO
CREATE TABLE [dbo].[PublicRestPrinterItem] (
    [PublicRestPrinterItemId] int IDENTITY(1, 1) NOT NULL,
    [PublicRestPrinterId] int NULL,
    [KitchenId] int NULL,
    CONSTRAINT [PK_PublicRestPrinterItem] PRIMARY KEY ([PublicRestPrinterItemId])
)
GO
CREATE TABLE [dbo].[RadinScale] (
    [RadinId] int IDENTITY(1, 1) NOT NULL,
    [RadinScaleIp] nvarchar(400) NULL,
    [RadinScalePort] int NULL,
    [Workstation_number] int NULL,
    [Model] int NULL,
    [RadinMKII_Id] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RadinScale] PRIMARY KEY ([RadinId])
)
GO
CREATE TABLE [dbo].[ReceiptDetail] (
    [ReceiptDetailId] int IDENTITY(1, 1) NOT NULL,
    [HeaderRowID] int NOT NULL,
    [Item_no] int NULL,
    [Product_id] int NULL,
    [Name] nvarchar(200) NULL,
    [Price] int NULL,
    [Discount] int NULL,
    [Total_discount] int NULL,
    [Plu_tax] int NULL,
    [Total_detail_tax] int NULL,
    [Weight_quantity] int NULL,
    [Unit] nchar(1) NULL,
    [Total_price] int NULL,
    CONSTRAINT [PK_ReceiptDetail] PRIMARY KEY ([ReceiptDetailId])
)
GO
CREATE TABLE [dbo].[ReceiptHeader] (
    [RowID] int IDENTITY(1, 1) NOT NULL,
    [Workstation_ip] nvarchar(50) NULL,
    [Serial_no] int NULL,
    [Receipt_no] int NULL,
    [Receipt_time] datetime NULL,
    [Gorfeh_name] nvarchar(100) NULL,
    [Workstation_number] int NULL,
    [User_name] nvarchar(100) NULL,
    [Invoice_type] int NULL,
    [Discount_supercharge] int NULL,
    [Total_amounts] int NULL,
    [Total_weights] int NULL,
    [Total_items] int NULL,
    [Total_tax] int NULL,
    [Tax] int NULL,
    [Total_item_from_plu] int NULL,
    [BeforeScaned] bit NULL DEFAULT (0),
    CONSTRAINT [PK_ReceiptHeader] PRIMARY KEY ([RowID])
)
GO
CREATE TABLE [dbo].[Region] (
    [RegionId] int IDENTITY(1, 1) NOT NULL,
    [RegionName] nvarchar(100) NULL,
    [RegionCode] nvarchar(100) NULL,
    [HazinehPeik] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Region] PRIMARY KEY ([RegionId])
)
GO
CREATE TABLE [dbo].[RemoteOrder] (
    [RemoteOrderId] int NOT NULL,
    [OrderDate] datetime NULL,
    [OrderTime] nvarchar(400) NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [CustomerId] int NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_RemoteOrder] PRIMARY KEY ([RemoteOrderId])
)
GO
CREATE TABLE [dbo].[RemoteOrderItem] (
    [RemoteOrderItemId] int NOT NULL,
    [RemoteOrderId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_RemoteOrderItem] PRIMARY KEY ([RemoteOrderItemId])
)
GO
CREATE TABLE [dbo].[RemotePrinter] (
    [RemotePrinterId] int IDENTITY(1, 1) NOT NULL,
    [RemotePrinterName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [PrinterName] nvarchar(100) NULL,
    [PaperName] nvarchar(100) NULL,
    [FewPrint] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RemotePrinter] PRIMARY KEY ([RemotePrinterId])
)
GO
CREATE TABLE [dbo].[Rest_ProductMenu] (
    [Rest_ProductMenuId] int IDENTITY(1, 1) NOT NULL,
    [PPC_ProductMenuCategoryId] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [TabName] nvarchar(100) NULL,
    [TabOrder] int NULL,
    [myTimeStamp] rowversion,
    [Shenaseh] int NULL,
    [BackColorR] int NULL,
    [BackColorG] int NULL,
    [BackColorB] int NULL,
    [Picture] varbinary(max) NULL,
    CONSTRAINT [PK_Rest_ProductMenu] PRIMARY KEY ([Rest_ProductMenuId])
)
GO
CREATE TABLE [dbo].[Rest_ProductMenuItem] (
    [Rest_ProductMenuItemId] int IDENTITY(1, 1) NOT NULL,
    [Rest_ProductMenuId] int NULL,
    [ButtonNo] int NULL,
    [Product_AnbarID] int NULL,
    [ProductMinName] nvarchar(100) NULL,
    [ProductCode] nvarchar(100) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [HasOtherKitchen] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Rest_ProductMenuItem] PRIMARY KEY ([Rest_ProductMenuItemId])
)
GO
CREATE TABLE [dbo].[RestInvoiceComment] (
    [RestInvoiceCommentId] int NOT NULL,
    [RestInvoiceComment] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    [PriceAddedValue] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_RestInvoiceComment] PRIMARY KEY ([RestInvoiceCommentId])
)
GO
CREATE TABLE [dbo].[RestInvoiceCommentMenu] (
    [RestInvoiceCommentMenuId] int NOT NULL,
    [TabName] nvarchar(100) NULL,
    [TabOrder] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    [Shenaseh] int NULL,
    CONSTRAINT [PK_RestInvoiceCommentMenu] PRIMARY KEY ([RestInvoiceCommentMenuId])
)
GO
CREATE TABLE [dbo].[RestInvoiceCommentMenuItem] (
    [RestInvoiceCommentMenuItemId] int IDENTITY(1, 1) NOT NULL,
    [RestInvoiceCommentId] int NULL,
    [RestInvoiceCommentMenuId] int NULL,
    [ButtonNo] int NULL,
    [CommentMinName] nvarchar(max) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RestInvoiceCommentMenuItem] PRIMARY KEY ([RestInvoiceCommentMenuItemId])
)
GO
CREATE TABLE [dbo].[RestInvoiceLocation] (
    [LocationId] int IDENTITY(1, 1) NOT NULL,
    [LocationName] nvarchar(100) NULL,
    [FewButton] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RestInvoiceLocation] PRIMARY KEY ([LocationId])
)
GO
CREATE TABLE [dbo].[RestShift] (
    [ShiftId] int IDENTITY(1, 1) NOT NULL,
    [ShiftName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RestShift] PRIMARY KEY ([ShiftId])
)
GO
CREATE TABLE [dbo].[RFID] (
    [RFIDId] int IDENTITY(1, 1) NOT NULL,
    [RFIDValue] nvarchar(100) NULL,
    [RFIDType] int NULL,
    [CreateDate] datetime NULL,
    [CreateTime] nvarchar(400) NULL,
    [UserId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RFID] PRIMARY KEY ([RFIDId])
)
GO
CREATE TABLE [dbo].[Room] (
    [RoomNumber] nvarchar(100) NOT NULL,
    [RoomPriceInOneDay] decimal(24, 6) NULL DEFAULT (0),
    [FewTakht] int NULL,
    [RoomStatus] int NULL,
    [Description] nvarchar(max) NULL,
    [SarfaslIdForRent] int NULL,
    [Room_CustomerId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Room] PRIMARY KEY ([RoomNumber])
)
GO
CREATE TABLE [dbo].[Room_Customer] (
    [Room_CustomerId] int IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [RowIndex] int NULL,
    [PazireshDate] datetime NULL,
    [PazireshNumber] nvarchar(100) NULL,
    [FatherName] nvarchar(100) NULL,
    [Sex] int NULL,
    [SodoorLocation] nvarchar(400) NULL,
    [MosaferType] int NULL,
    [BirthDay] datetime NULL,
    [ReasonToTravel] nvarchar(400) NULL,
    [Mabda] nvarchar(400) NULL,
    [Maghsad] nvarchar(400) NULL,
    [CountryId] int NULL,
    [RoomNumber] nvarchar(100) NULL,
    [FewHamrah] int NULL,
    [FewEghamat] int NULL,
    [RoomPriceInOneDay] decimal(24, 6) NULL DEFAULT (0),
    [CheckInDate] datetime NULL,
    [CheckOutDate] datetime NULL,
    [GozarNameh] bit NULL,
    [Shenasnameh] bit NULL,
    [Govahinameh] bit NULL,
    [CarteMelli] bit NULL,
    [Sayer] bit NULL,
    [SayerText] nvarchar(max) NULL,
    [KhodroType] nvarchar(100) NULL,
    [KhodroColor] nvarchar(400) NULL,
    [KhodroPelak] nvarchar(400) NULL,
    [GozarnamehNumber] nvarchar(100) NULL,
    [GozarnamehType] nvarchar(100) NULL,
    [GozarnamehExpireDate] datetime NULL,
    [VisaNumber] nvarchar(100) NULL,
    [VisaType] nvarchar(100) NULL,
    [VisaExpireDate] datetime NULL,
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FCart] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Discount] decimal(24, 6) NULL DEFAULT (0),
    [CashId] int NULL,
    [AccountId] int NULL,
    [PishPardakhtSanadId] int NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [RoomPazireshTypeId] int NULL,
    [TasviyehShodeh] bit NULL,
    [TasviyehDate] datetime NULL,
    [myTimeStamp] rowversion,
    [RoomCustomerId] int NULL,
    CONSTRAINT [PK_Room_Customer] PRIMARY KEY ([Room_CustomerId])
)
GO
CREATE TABLE [dbo].[Room_Customer_Hamrah] (
    [Room_Customer_HamrahId] int IDENTITY(1, 1) NOT NULL,
    [Room_CustomerId] int NULL,
    [RowIndex] int NULL,
    [NesbatId] int NULL,
    [CustomerName] nvarchar(100) NULL,
    [MelliCode] nvarchar(100) NULL,
    [Tel] nvarchar(100) NULL,
    [Mobile] nvarchar(100) NULL,
    [FatherName] nvarchar(100) NULL,
    [Sex] int NULL,
    [SodoorLocation] nvarchar(400) NULL,
    [MosaferType] int NULL,
    [BirthDay] datetime NULL,
    [CountryId] int NULL,
    [GozarNameh] bit NULL DEFAULT (0),
    [Shenasnameh] bit NULL DEFAULT (0),
    [Govahinameh] bit NULL DEFAULT (0),
    [CarteMelli] bit NULL DEFAULT (0),
    [Sayer] bit NULL DEFAULT (0),
    [SayerText] nvarchar(max) NULL,
    [KhodroType] nvarchar(100) NULL,
    [KhodroColor] nvarchar(400) NULL,
    [KhodroPelak] nvarchar(400) NULL,
    [GozarnamehNumber] nvarchar(100) NULL,
    [GozarnamehType] nvarchar(100) NULL,
    [GozarnamehExpireDate] datetime NULL,
    [VisaNumber] nvarchar(100) NULL,
    [VisaType] nvarchar(100) NULL,
    [VisaExpireDate] datetime NULL,
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Room_Customer_Hamrah] PRIMARY KEY ([Room_Customer_HamrahId])
)
GO
CREATE TABLE [dbo].[Room_CustomerTemp] (
    [Room_CustomerId] int IDENTITY(1, 1) NOT NULL,
    [RowIndex] int NULL,
    [PazireshDate] datetime NULL,
    [PazireshNumber] int NULL,
    [CustomerId] int NULL,
    [FatherName] nvarchar(100) NULL,
    [Sex] nvarchar(400) NULL,
    [SodoorLocation] nvarchar(400) NULL,
    [MosaferType] int NULL,
    [BirthDay] int NULL,
    [ReasonToTravel] nvarchar(400) NULL,
    [Mabda] nvarchar(400) NULL,
    [Maghsad] nvarchar(400) NULL,
    [CountryId] int NULL,
    [RoomNumber] int NULL,
    [FewHamrah] int NULL,
    [FewEghamat] int NULL,
    [RoomPriceInOneDay] decimal(24, 6) NULL DEFAULT (0),
    [CheckInDate] datetime NULL,
    [CheckOutDate] datetime NULL,
    [GozarNameh] nvarchar(400) NULL,
    [Shenasnameh] nvarchar(400) NULL,
    [Govahinameh] nvarchar(400) NULL,
    [CarteMelli] nvarchar(400) NULL,
    [Sayer] nvarchar(400) NULL,
    [SayerText] nvarchar(max) NULL,
    [KhodroType] int NULL,
    [KhodroColor] nvarchar(400) NULL,
    [KhodroPelak] nvarchar(400) NULL,
    [GozarnamehNumber] int NULL,
    [GozarnamehType] int NULL,
    [GozarnamehExpireDate] datetime NULL,
    [VisaNumber] int NULL,
    [VisaType] int NULL,
    [VisaExpireDate] datetime NULL,
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FCart] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Discount] decimal(24, 6) NULL DEFAULT (0),
    [CashId] int NULL,
    [AccountId] int NULL,
    [PishPardakhtSanadId] int NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NULL,
    [RoomPazireshTypeId] int NULL,
    CONSTRAINT [PK_Room_CustomerTemp] PRIMARY KEY ([Room_CustomerId])
)
GO
CREATE TABLE [dbo].[RoomPazireshPricing] (
    [RoomPazireshPricingId] int IDENTITY(1, 1) NOT NULL,
    [RoomNumber] nvarchar(100) NULL,
    [RoomPazireshTypeId] int NULL,
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RoomPazireshPricing] PRIMARY KEY ([RoomPazireshPricingId])
)
GO
CREATE TABLE [dbo].[RoomPazireshType] (
    [RoomPazireshTypeId] int IDENTITY(1, 1) NOT NULL,
    [RoomPazireshTypeName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_RoomPazireshType] PRIMARY KEY ([RoomPazireshTypeId])
)
GO
CREATE TABLE [dbo].[SADR_Detail] (
    [DetailID] int NOT NULL,
    [TotalID] int NULL,
    [TotalBarcode] nvarchar(100) NULL,
    [ItemBarcode] nvarchar(100) NULL,
    [TransNo] int NULL,
    [PluNo] int NULL,
    [Weight] decimal(24, 6) NULL DEFAULT (0),
    [QTY] decimal(24, 6) NULL DEFAULT (0),
    [Uprice] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_SADR_Detail] PRIMARY KEY ([DetailID])
)
GO
CREATE TABLE [dbo].[SADR_Item] (
    [PluNo] int NULL,
    [PluUnit] int NULL,
    [UnitPrice] int NULL,
    [BarFormat] int NULL,
    [BarFlags] int NULL,
    [ItemCode] nvarchar(100) NULL,
    [IndexBarcode] nvarchar(100) NULL,
    [PluName] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[SalaryItems] (
    [SalaryItemsId] int IDENTITY(1, 1) NOT NULL,
    [ItemName] nvarchar(100) NULL,
    [ItemType] int NULL,
    [HasFormul] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [FormulValue] nvarchar(max) NULL,
    [CreateByUserId] int NULL,
    [CreateDate] datetime NULL,
    [CreateTime] nvarchar(400) NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [LastUpdateByUserId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SalaryItems] PRIMARY KEY ([SalaryItemsId])
)
GO
CREATE TABLE [dbo].[Sanad] (
    [SanadId] int IDENTITY(1, 1) NOT NULL,
    [StatusId] int NULL,
    [SanadDate] datetime NULL,
    [VasetehId] int NULL,
    [sanadnumber2] int NULL,
    [SanadNumber1] int NULL,
    [UserId] int NULL,
    [Comment] nvarchar(max) NULL,
    [End_Save] bit NULL DEFAULT (0),
    [SaveFromInvoice] bit NULL DEFAULT (0),
    [SaveFromAuto] bit NULL DEFAULT (0),
    [SanadType] int NULL,
    [SanadTime] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    [MergeSanad_Number] int NULL,
    [MergeSanad_Date] datetime NULL,
    [AtfNumber] int NULL,
    CONSTRAINT [PK_Sanad] PRIMARY KEY ([SanadId])
)
GO
CREATE TABLE [dbo].[SanadAttachment] (
    [SanadAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [SanadId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    CONSTRAINT [PK_SanadAttachment] PRIMARY KEY ([SanadAttachmentId])
)
GO
CREATE TABLE [dbo].[SanadComments] (
    [SanadCommentId] int IDENTITY(1, 1) NOT NULL,
    [SanadComment] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SanadComments] PRIMARY KEY ([SanadCommentId])
)
GO
CREATE TABLE [dbo].[SanadDeleted] (
    [SanadDeletedId] int IDENTITY(1, 1) NOT NULL,
    [SanadId] int NULL,
    [SanadDate] datetime NULL,
    [Comment] nvarchar(max) NULL,
    [DeletedUserName] nvarchar(100) NULL,
    [DeletedDate] datetime NULL,
    [DeletedTime] nvarchar(400) NULL,
    [ReasonOfDelete] nvarchar(400) NULL,
    [UserId] int NULL,
    [Statusid] int NULL,
    [DeletedByPcName] nvarchar(100) NULL,
    [SanadNumber1] int NULL,
    [SanadNumber2] int NULL,
    [End_Save] bit NULL DEFAULT (0),
    [SaveFromInvoice] bit NULL DEFAULT (0),
    [SaveFromAuto] bit NULL DEFAULT (0),
    [SanadType] int NULL,
    [SanadTime] nvarchar(400) NULL,
    [VasetehId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SanadDeleted] PRIMARY KEY ([SanadDeletedId])
)
GO
CREATE TABLE [dbo].[SanadDetail] (
    [SanadDetailId] bigint IDENTITY(1, 1) NOT NULL,
    [Bed] decimal(24, 6) NULL DEFAULT (0),
    [Bes] decimal(24, 6) NULL DEFAULT (0),
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [SanadId] int NULL,
    [ExpenseCenterId] int NULL,
    [CommentLine] nvarchar(max) NULL,
    [TypeLine] nvarchar(400) NULL,
    CONSTRAINT [PK_SanadDetail] PRIMARY KEY ([SanadDetailId])
)
GO
CREATE TABLE [dbo].[SanadDetailComments] (
    [SanadDetailCommentId] int IDENTITY(1, 1) NOT NULL,
    [SanadDetailComment] nvarchar(max) NULL,
    CONSTRAINT [PK_SanadDetailComments] PRIMARY KEY ([SanadDetailCommentId])
)
GO
CREATE TABLE [dbo].[SanadDetailDeleted] (
    [SanadDetailDeletedId] int IDENTITY(1, 1) NOT NULL,
    [SanadDeletedId] int NULL,
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [CommentLine] nvarchar(max) NULL,
    [Bed] decimal(24, 6) NULL DEFAULT (0),
    [Bes] decimal(24, 6) NULL DEFAULT (0),
    [TypeLine] nvarchar(400) NULL,
    [ExpenseCenterId] int NULL,
    CONSTRAINT [PK_SanadDetailDeleted] PRIMARY KEY ([SanadDetailDeletedId])
)
GO
CREATE TABLE [dbo].[SanadDetailEditedDest] (
    [SanadDetailEditedDestId] int IDENTITY(1, 1) NOT NULL,
    [CommentLine] nvarchar(max) NULL,
    [Bed] decimal(24, 6) NULL DEFAULT (0),
    [Bes] decimal(24, 6) NULL DEFAULT (0),
    [SanadEditedDestId] int NULL,
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [ExpenseCenterId] int NULL,
    [TypeLine] nvarchar(400) NULL,
    CONSTRAINT [PK_SanadDetailEditedDest] PRIMARY KEY ([SanadDetailEditedDestId])
)
GO
CREATE TABLE [dbo].[SanadDetailEditedSource] (
    [SanadDetailEditedSourceId] int IDENTITY(1, 1) NOT NULL,
    [SanadEditedSourceId] int NULL,
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [CommentLine] nvarchar(max) NULL,
    [Bed] decimal(24, 6) NULL DEFAULT (0),
    [Bes] decimal(24, 6) NULL DEFAULT (0),
    [TypeLine] nvarchar(400) NULL,
    [ExpenseCenterId] int NULL,
    CONSTRAINT [PK_SanadDetailEditedSource] PRIMARY KEY ([SanadDetailEditedSourceId])
)
GO
CREATE TABLE [dbo].[SanadDetailFromBanch] (
    [SanadDetailFromBanchId] bigint IDENTITY(1, 1) NOT NULL,
    [SanadFromBanchId] int NULL,
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [CommentLine] nvarchar(max) NULL,
    [Bed] decimal(24, 6) NULL DEFAULT (0),
    [Bes] decimal(24, 6) NULL DEFAULT (0),
    [TypeLine] nvarchar(400) NULL,
    CONSTRAINT [PK_SanadDetailFromBanch] PRIMARY KEY ([SanadDetailFromBanchId])
)
GO
CREATE TABLE [dbo].[SanadEditedDest] (
    [SanadEditedDestId] int IDENTITY(1, 1) NOT NULL,
    [SanadEditedSourceId] int NULL,
    [SanadId] int NULL,
    [SanadNumber1] int NULL,
    [SanadNumber2] int NULL,
    [SanadDate] datetime NULL,
    [Comment] nvarchar(max) NULL,
    [End_Save] bit NULL DEFAULT (0),
    [SaveFromInvoice] bit NULL DEFAULT (0),
    [SaveFromAuto] bit NULL DEFAULT (0),
    [UserId] int NULL,
    [StatusId] int NULL,
    [SanadType] int NULL,
    [SanadTime] nvarchar(400) NULL,
    [MergeSanad_Number] int NULL,
    [MergeSanad_Date] datetime NULL,
    [VasetehId] int NULL,
    [AtfNumber] int NULL,
    [EditedDate] datetime NULL,
    [EditedTime] nvarchar(400) NULL,
    [EditeByUser] int NULL,
    CONSTRAINT [PK_SanadEditedDest] PRIMARY KEY ([SanadEditedDestId])
)
GO
CREATE TABLE [dbo].[SanadEditedSource] (
    [SanadEditedSourceId] int IDENTITY(1, 1) NOT NULL,
    [SanadId] int NULL,
    [SanadNumber1] int NULL,
    [SanadNumber2] int NULL,
    [SanadDate] datetime NULL,
    [Comment] nvarchar(max) NULL,
    [End_Save] bit NULL DEFAULT (0),
    [SaveFromInvoice] bit NULL DEFAULT (0),
    [UserId] int NULL,
    [EditeByUser] int NULL,
    [SaveFromAuto] bit NULL DEFAULT (0),
    [StatusId] int NULL,
    [SanadType] int NULL,
    [SanadTime] nvarchar(400) NULL,
    [MergeSanad_Number] int NULL,
    [MergeSanad_Date] datetime NULL,
    [VasetehId] int NULL,
    [AtfNumber] int NULL,
    [EditedDate] datetime NULL,
    [EditedTime] nvarchar(400) NULL,
    [EditedByPcName] nvarchar(100) NULL,
    CONSTRAINT [PK_SanadEditedSource] PRIMARY KEY ([SanadEditedSourceId])
)
GO
CREATE TABLE [dbo].[SanadFromBanch] (
    [SanadFromBanchId] int IDENTITY(1, 1) NOT NULL,
    [BranchSerial] nvarchar(100) NULL,
    [Comment] nvarchar(max) NULL,
    [SanadDate] datetime NULL,
    [SanadTime] nvarchar(400) NULL,
    [IsSend] bit NULL DEFAULT (0),
    [Flag] bit NULL DEFAULT (0),
    [SanadIdInMarkaz] int NULL,
    [myTimeStamp] rowversion,
    [InvoiceId] int NULL,
    CONSTRAINT [PK_SanadFromBanch] PRIMARY KEY ([SanadFromBanchId])
)
GO
CREATE TABLE [dbo].[SanadIndex] (
    [SanadIndexId] int IDENTITY(1, 1) NOT NULL,
    [InvoiceId] int NULL,
    [CheckId] int NULL,
    [SanadId] int NULL,
    CONSTRAINT [PK_SanadIndex] PRIMARY KEY ([SanadIndexId])
)
GO
CREATE TABLE [dbo].[SanadIndexDeleted] (
    [SanadIndexDeletedId] int IDENTITY(1, 1) NOT NULL,
    [SanadDeletedId] int NULL,
    [CheckDeletedId] int NULL,
    [InvoiceDeletedId] int NULL,
    CONSTRAINT [PK_SanadIndexDeleted] PRIMARY KEY ([SanadIndexDeletedId])
)
GO
CREATE TABLE [dbo].[SanadIndexEditedDest] (
    [SanadIndexEditedDestId] int IDENTITY(1, 1) NOT NULL,
    [SanadEditedDestId] int NULL,
    [InvoiceEditedDestId] int NULL,
    [CheckEditedDestId] int NULL,
    CONSTRAINT [PK_SanadIndexEditedDest] PRIMARY KEY ([SanadIndexEditedDestId])
)
GO
CREATE TABLE [dbo].[SanadIndexEditedSource] (
    [SanadIndexEditedSourceId] int IDENTITY(1, 1) NOT NULL,
    [SanadEditedSourceId] int NULL,
    [InvoiceEditedSourceId] int NULL,
    [CheckEditedSourceId] int NULL,
    CONSTRAINT [PK_SanadIndexEditedSource] PRIMARY KEY ([SanadIndexEditedSourceId])
)
GO
CREATE TABLE [dbo].[Sarfasl] (
    [SarfaslId] int IDENTITY(1, 1) NOT NULL,
    [SarfaslName] nvarchar(100) NULL,
    [Col_Code] nvarchar(100) NULL,
    [Moien_Code] nvarchar(100) NULL,
    [Tafzili_Code] nvarchar(100) NULL,
    [SarfaslCode] nvarchar(100) NULL,
    [Eccense_GroupId] int NULL,
    [GroupsId] int NULL,
    [CanDelete] bit NULL DEFAULT (0),
    [Mandeh] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [ExpenseCenterId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_Sarfasl] PRIMARY KEY ([SarfaslId]),
    CONSTRAINT [UQ_Sarfasl_SarfaslCode] UNIQUE ([SarfaslCode]),
    CONSTRAINT [UQ_Sarfasl_Col_Code_Moien_Code_Tafzili_Code] UNIQUE ([Col_Code], [Moien_Code], [Tafzili_Code])
)
GO
CREATE TABLE [dbo].[SavedGridViewLayout] (
    [SavedLayoutKey] nvarchar(100) NOT NULL,
    [SavedLayoutName] nvarchar(100) NOT NULL,
    [ID] uniqueidentifier NULL,
    [GridViewLayoutFileStream] varbinary(max) NULL,
    [UserId] int NULL,
    [CreateDate] datetime NULL,
    [CreateTime] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [MyTimeStamp] rowversion,
    CONSTRAINT [PK_SavedGridViewLayout_1] PRIMARY KEY ([SavedLayoutKey], [SavedLayoutName])
)
GO
CREATE TABLE [dbo].[SefareshCake] (
    [SefareshCakeId] int IDENTITY(1, 1) NOT NULL,
    [SefareshCakeNumber] int NULL,
    [CustomerId] int NULL,
    [SefareshDahandehName] nvarchar(100) NULL,
    [SefareshDahandehTel] nvarchar(100) NULL,
    [TahivilGirandehName] nvarchar(100) NULL,
    [TahivilGirandehTel] nvarchar(100) NULL,
    [SefareshDate] datetime NULL,
    [SefareshTime] nvarchar(400) NULL,
    [TahvilDate] datetime NULL,
    [TahvilTime] nvarchar(400) NULL,
    [TahvilAddress] nvarchar(max) NULL,
    [Comment] nvarchar(max) NULL,
    [SefareshCakeBarcode] nvarchar(100) NULL,
    [BeyanehNaghd] decimal(24, 6) NULL DEFAULT (0),
    [BeyanehCart] decimal(24, 6) NULL DEFAULT (0),
    [BeyanehCartAccountId] int NULL,
    [Status] int NULL,
    [TahvilType] int NULL,
    [AmaniAnbarId] int NULL,
    [AmaniProductId] int NULL,
    [AmaniComment] nvarchar(max) NULL,
    [AmaniFew] decimal(24, 6) NULL DEFAULT (0),
    [AmaniPrice] decimal(24, 6) NULL DEFAULT (0),
    [AmaniTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [AmaniNaghd] decimal(24, 6) NULL DEFAULT (0),
    [AmaniCart] decimal(24, 6) NULL DEFAULT (0),
    [AmaniCartAccountId] int NULL,
    [UserId] int NULL,
    [DriverId] int NULL,
    [MasoolSefareshOfCake] nvarchar(400) NULL,
    [InvoiceId] int NULL,
    [CakeSanadId] int NULL,
    [AmaniOdatSanadId] int NULL,
    [AmaniGetPriceSanadId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SefareshCake] PRIMARY KEY ([SefareshCakeId])
)
GO
CREATE TABLE [dbo].[SefareshCakeItem] (
    [SefareshCakeItemId] bigint IDENTITY(1, 1) NOT NULL,
    [CakeTypeId] int NULL,
    [CakeMaghzTypeId] int NULL,
    [CakeSponchTypeId] int NULL,
    [CakeKhamehTypeId] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TextOnCake] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [SefareshCakeId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [CakePictureTarhType] int NULL,
    [AlbumCakeCode] nvarchar(100) NULL,
    [HazinehChap] bit NULL DEFAULT (0),
    [HazinehTazeenat] bit NULL DEFAULT (0),
    [CakePicture] varbinary(max) NULL,
    CONSTRAINT [PK_SefareshCakeItem] PRIMARY KEY ([SefareshCakeItemId])
)
GO
CREATE TABLE [dbo].[SefareshChap] (
    [SefareshChapId] int IDENTITY(1, 1) NOT NULL,
    [CommonStatusId] int NULL,
    [ShomarehKol] int NULL,
    [SefareshType] nchar(1) NULL,
    [SefareshNumber] int NULL,
    [SefareshDate] datetime NULL,
    [SefareshTime] nvarchar(400) NULL,
    [TahvilDate] datetime NULL,
    [TahvilTime] nvarchar(400) NULL,
    [Comment] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [SanadCommentLine] nvarchar(max) NULL,
    [CustomerId] int NULL,
    [BeyanehSanadId] int NULL,
    [DaftarRabetNumber] nvarchar(100) NULL,
    [ReferPrice] decimal(24, 6) NULL DEFAULT (0),
    [BeyanehNaghd] decimal(24, 6) NULL DEFAULT (0),
    [CaschId] int NULL,
    [BeyanehCart] decimal(24, 6) NULL DEFAULT (0),
    [BeyanehCartAccountId] int NULL,
    [UserId] int NULL,
    [Invoice_TolidId] int NULL,
    [InvoiceId] int NULL,
    [FinalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TolidHazinehaSanadId] int NULL,
    [EdariSectionId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SefareshChap] PRIMARY KEY ([SefareshChapId])
)
GO
CREATE TABLE [dbo].[SellType] (
    [SellTypeId] int IDENTITY(1, 1) NOT NULL,
    [SellTypeName] nvarchar(100) NULL,
    CONSTRAINT [PK_SellType] PRIMARY KEY ([SellTypeId])
)
GO
CREATE TABLE [dbo].[Setup1] (
    [Name] nvarchar(100) NOT NULL,
    [IntegerValue] int NULL,
    [DecimalValue] decimal(24, 6) NULL DEFAULT (0),
    [BooleanValue] bit NULL DEFAULT (0),
    [DateValue] datetime NULL,
    [StringValue] nvarchar(400) NULL,
    [BigStringValue] nvarchar(max) NULL,
    CONSTRAINT [PK_Setup1] PRIMARY KEY ([Name])
)
GO
CREATE TABLE [dbo].[SetupNet] (
    [UserId] int NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [BooleanValue] bit NULL DEFAULT (0),
    [IntegerValue] int NULL,
    [StringValue] nvarchar(400) NULL,
    [DecimalValue] decimal(24, 6) NULL DEFAULT (0),
    [DateValue] datetime NULL,
    CONSTRAINT [PK_SetupNet] PRIMARY KEY ([UserId], [Name])
)
GO
CREATE TABLE [dbo].[SilmilarSarfaslCode] (
    [SimilarSarfaslCodeId] int IDENTITY(1, 1) NOT NULL,
    [DestCol_Code] nvarchar(100) NULL,
    [DestMoein_Code] nvarchar(100) NULL,
    [DestTafzili_Code] nvarchar(100) NULL,
    [SourceCol_Code] nvarchar(100) NULL,
    [SourceMoien_Code] nvarchar(100) NULL,
    [SourceTafzili_Code] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[SMSCenter] (
    [SMSID] bigint IDENTITY(1, 1) NOT NULL,
    [UserId] int NULL,
    [Number] nvarchar(100) NULL,
    [Message] nvarchar(max) NULL,
    [SendSMS] bit NULL DEFAULT (0),
    [InsertDate] datetime NULL,
    [InsertTime] nvarchar(400) NULL,
    [CustomerId] int NULL,
    [ReturnCode] int NULL,
    [GroupSending] bit NULL DEFAULT (0),
    [SendDate] datetime NULL,
    [SendTime] nvarchar(400) NULL,
    CONSTRAINT [PK_SMSCenter] PRIMARY KEY ([SMSID])
)
GO
CREATE TABLE [dbo].[SMSOfUsers] (
    [SMSOfUsersId] int IDENTITY(1, 1) NOT NULL,
    [UserId] int NULL,
    CONSTRAINT [PK_SMSOfUsers] PRIMARY KEY ([SMSOfUsersId])
)
GO
CREATE TABLE [dbo].[SMSPooya] (
    [SMSPooyaId] int IDENTITY(1, 1) NOT NULL,
    [SMSPooyaKey] nvarchar(400) NULL,
    [SMSPooyaName] nvarchar(100) NULL,
    [IsActive] bit NULL DEFAULT (0),
    [SMSBody] nvarchar(max) NULL,
    [CreateByUserId] int NULL,
    [CreateDate] datetime NULL,
    [CreatTime] nvarchar(400) NULL,
    [LastUpdateByUserId] int NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SMSPooya] PRIMARY KEY ([SMSPooyaId])
)
GO
CREATE TABLE [dbo].[SolriVel] (
    [SolriVelId] int IDENTITY(1, 1) NOT NULL,
    [ScaleTypeNameIndex] int NULL,
    [ScaleId] int NULL,
    [ShopName] nvarchar(100) NULL,
    [ConnectionType] int NULL,
    [SolriVelIp] nvarchar(400) NULL,
    [NetworkPortNumber] int NULL,
    [ComPort] nvarchar(400) NULL,
    [ClientNameOfComScale] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SolriVel] PRIMARY KEY ([SolriVelId])
)
GO
CREATE TABLE [dbo].[SpdItemGrouped] (
    [ProductId] int NULL,
    [UOMId] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[SpeedInvoice] (
    [SpeedInvoiceId] int IDENTITY(1, 1) NOT NULL,
    [SaveFlag] bit NULL DEFAULT (0),
    [UserId] int NULL,
    [InvoiceType] nchar(1) NULL,
    [StartDate] datetime NULL,
    [StatusId] int NULL,
    [CustomerId] int NULL,
    [Outer_Order] bit NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Bon] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [BankAccountIdForCart] int NULL,
    [Personeli] bit NULL DEFAULT (0),
    [s] nvarchar(400) NULL,
    [StartTime] nvarchar(400) NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [BonBes] decimal(24, 6) NULL DEFAULT (0),
    [InvoiceVasetehId] int NULL,
    [LocationId] int NULL,
    [DeskNumber] decimal(24, 6) NULL DEFAULT (0),
    [ShiftId] int NULL,
    [SarfaslIdForBon] int NULL,
    [FewGuest] int NULL,
    [Editting] bit NULL DEFAULT (0),
    [RFID] nvarchar(400) NULL,
    [SpeedInvoiceMobileId] int NULL,
    [SourceSpeedInvoiceIdForBonBes] int NULL,
    [SourceSpeedInvoiceDateForBonBes] datetime NULL,
    [SourceSpeedInvoiceTimeForBonBes] nvarchar(400) NULL,
    [myTimeStamp] rowversion,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] int NULL,
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [GetFromMarkaz] bit NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoice] PRIMARY KEY ([SpeedInvoiceId])
)
GO
CREATE TABLE [dbo].[SpeedInvoice_Ghabz] (
    [GhabzId] bigint NOT NULL,
    [SpeedInvoiceId] int NULL,
    [UserId] int NULL,
    [StartDate] datetime NULL,
    [TaeedShodeh] bit NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoice_Ghabz] PRIMARY KEY ([GhabzId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceAdjustment] (
    [SpeedInvoiceAdjustmentId] int IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceId] int NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    [SpeedInvoiceAdjustmentModel] int NULL,
    CONSTRAINT [PK_SpeedInvoiceAdjustment] PRIMARY KEY ([SpeedInvoiceAdjustmentId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceAdjustmentEditedDest] (
    [SpeedInvoiceAdjustmentEditedDestId] bigint IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceEditedDestId] bigint NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    [SpeedInvoiceAdjustmentModel] int NULL,
    CONSTRAINT [PK_SpeedInvoiceAdjustmentEditedDest] PRIMARY KEY ([SpeedInvoiceAdjustmentEditedDestId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceAdjustmentEditedSource] (
    [SpeedInvoiceAdjustmentEditedSourceId] bigint IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceEditedSourceId] bigint NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    [SpeedInvoiceAdjustmentModel] int NULL,
    CONSTRAINT [PK_SpeedInvoiceAdjustmentEditedSource] PRIMARY KEY ([SpeedInvoiceAdjustmentEditedSourceId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceDeleted] (
    [SpeedInvoiceDeletedId] bigint IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceId] int NULL,
    [CustomerId] int NULL,
    [InvoiceVasetehId] int NULL,
    [UserId] int NULL,
    [StatusId] int NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(20) NULL,
    [LocationId] int NULL,
    [DeskNumber] int NULL,
    [Outer_Order] bit NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [SaveFlag] bit NULL DEFAULT (0),
    [InvoiceType] nchar(1) NULL,
    [ShiftId] int NULL,
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [BankAccountIdForCart] int NULL,
    [DeletedDate] datetime NULL,
    [DeletedTime] nvarchar(20) NULL,
    [DelByUser] nvarchar(400) NULL,
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [FewGuest] decimal(24, 6) NULL DEFAULT (0),
    [DeletedByPcName] nvarchar(100) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoiceDeleted] PRIMARY KEY ([SpeedInvoiceDeletedId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceDeletedAdjustment] (
    [SpeedInvoiceDeletedAdjustmentId] bigint IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceDeletedId] bigint NULL,
    [AdjustmentId] int NULL,
    [IsPercent] bit NULL DEFAULT (0),
    [BaseValue] decimal(24, 6) NULL DEFAULT (0),
    [Amount] decimal(24, 6) NULL DEFAULT (0),
    [CommentLine] nvarchar(max) NULL,
    [SpeedInvoiceAdjustmentModel] int NULL,
    CONSTRAINT [PK_SpeedInvoiceDeletedAdjustment] PRIMARY KEY ([SpeedInvoiceDeletedAdjustmentId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceDeletedItem] (
    [SpeedInvoiceDeletedItemId] int IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceDeletedId] bigint NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [IsSaleWithDiscount] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [FirstTime] nvarchar(20) NULL,
    [EndTime] nvarchar(20) NULL,
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    CONSTRAINT [PK_SpeedInvoiceDeletedItem] PRIMARY KEY ([SpeedInvoiceDeletedItemId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceDeletedVaseteh] (
    [SpeedInvoiceDeletedVasetehId] int IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceDeletedId] bigint NULL,
    [VasetehId] int NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoiceDeletedVaseteh] PRIMARY KEY ([SpeedInvoiceDeletedVasetehId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceEditedDest] (
    [SpeedInvoiceEditedDestId] bigint IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [InvoiceVasetehId] int NULL,
    [SpeedInvoiceEditedSourceId] bigint NULL,
    [SpeedInvoiceId] int NULL,
    [UserId] int NULL,
    [StatusId] int NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(20) NULL,
    [LocationId] int NULL,
    [DeskNumber] int NULL,
    [Outer_Order] bit NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Bon] decimal(24, 6) NULL DEFAULT (0),
    [SarfaslIdForBon] int NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [SaveFlag] bit NULL DEFAULT (0),
    [InvoiceType] nchar(1) NULL,
    [ShiftId] int NULL,
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [BankAccountIdForCart] int NULL,
    [FewGuest] decimal(24, 6) NULL DEFAULT (0),
    [Personeli] bit NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoiceEditedDest] PRIMARY KEY ([SpeedInvoiceEditedDestId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceEditedDestItem] (
    [SpeedInvoiceEditedDestItemId] int IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceEditedDestId] bigint NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [IsSaleWithDiscount] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [FirstTime] nvarchar(20) NULL,
    [EndTime] nvarchar(20) NULL,
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    CONSTRAINT [PK_SpeedInvoiceEditedDestItem] PRIMARY KEY ([SpeedInvoiceEditedDestItemId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceEditedSource] (
    [SpeedInvoiceEditedSourceId] bigint IDENTITY(1, 1) NOT NULL,
    [CustomerId] int NULL,
    [InvoiceVasetehId] int NULL,
    [SpeedInvoiceId] int NULL,
    [UserId] int NULL,
    [StatusId] int NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(400) NULL,
    [LocationId] int NULL,
    [DeskNumber] decimal(24, 6) NULL DEFAULT (0),
    [Outer_Order] bit NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [SaveFlag] bit NULL DEFAULT (0),
    [InvoiceType] nchar(1) NULL,
    [ShiftId] int NULL,
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [BankAccountIdForCart] int NULL,
    [FewGuest] int NULL,
    [Personeli] bit NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [EditedByPcName] nvarchar(100) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumTakhfifSatri] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] int NULL,
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoiceEditedSource] PRIMARY KEY ([SpeedInvoiceEditedSourceId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceEditedSourceItem] (
    [SpeedInvoiceEditedSourceItemId] bigint IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceEditedSourceId] bigint NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [IsSaleWithDiscount] bit NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [FirstTime] nvarchar(400) NULL,
    [EndTime] nvarchar(400) NULL,
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    CONSTRAINT [PK_SpeedInvoiceEditedSourceItem] PRIMARY KEY ([SpeedInvoiceEditedSourceItemId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceItem] (
    [SpeedInvoiceItemId] int IDENTITY(1, 1) NOT NULL,
    [ProductCode] nvarchar(100) NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [SpeedInvoiceId] int NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [BaseUOMId] int NULL,
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [FirstTime] nvarchar(400) NULL,
    [EndTime] nvarchar(400) NULL,
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [PhiTolidKonandeh] decimal(24, 6) NULL DEFAULT (0),
    [TolidKonandehSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [KhordehForoshiSoodPercent] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    [MasrafkonandehPrice] decimal(24, 6) NULL DEFAULT (0),
    [IsSaleWithDiscount] bit NULL DEFAULT (0),
    [KitchenId] int NULL,
    [OtherKitchen] int NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    CONSTRAINT [PK_SpeedInvoiceItem] PRIMARY KEY ([SpeedInvoiceItemId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceItemOfBranchOffline] (
    [SpeedInvoiceItemOfBranchOfflineId] int IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceOfBranchOfflineId] int NULL,
    [TransferdToOfflineDB] bit NULL,
    [SpeedInvoiceId] int NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [SpeedInvoiceItemId] int NULL,
    [AnbarName] nvarchar(100) NULL,
    [ProductSubGroupId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [DiscountPercent] decimal(24, 6) NULL DEFAULT (0),
    [DiscountValue] decimal(24, 6) NULL DEFAULT (0),
    [Maliat] decimal(24, 6) NULL DEFAULT (0),
    [Avarez] decimal(24, 6) NULL DEFAULT (0),
    [PurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [AvePurchasePrice] decimal(24, 6) NULL DEFAULT (0),
    [Vazn] decimal(24, 6) NULL DEFAULT (0),
    [FewBox] int NULL,
    CONSTRAINT [PK_SpeedInvoiceItemOfBranchOffline] PRIMARY KEY ([SpeedInvoiceItemOfBranchOfflineId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceMobile] (
    [SpeedInvoiceMobileId] int IDENTITY(1, 1) NOT NULL,
    [SpeedInvoiceId] int NULL,
    [Mobile] nvarchar(100) NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_SpeedInvoiceMobile] PRIMARY KEY ([SpeedInvoiceMobileId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceOfBranchOffline] (
    [SpeedInvoiceOfBranchOfflineId] int IDENTITY(1, 1) NOT NULL,
    [TransferdToOfflineDB] bit NULL,
    [BranchSerial] nvarchar(100) NULL,
    [SpeedInvoiceId] int NULL,
    [StatusId] int NULL,
    [FullName] nvarchar(100) NULL,
    [InvoiceType] nchar(1) NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(20) NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalDiscount] decimal(24, 6) NULL DEFAULT (0),
    [TotalCharge] decimal(24, 6) NULL DEFAULT (0),
    [SumMaliat] decimal(24, 6) NULL DEFAULT (0),
    [SumAvarez] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [GerdShodeh] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [Fcart] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [BranchUserName] nvarchar(100) NULL,
    [GetFromBranchDate] datetime NULL,
    [GetFromBranchTime] nvarchar(20) NULL,
    [TotalVazn] decimal(24, 6) NULL DEFAULT (0),
    [SumFewBox] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoiceOfBranchOffline] PRIMARY KEY ([SpeedInvoiceOfBranchOfflineId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceVaseteh] (
    [SpeedInvoiceVasetehId] int IDENTITY(1, 1) NOT NULL,
    [VasetehId] int NULL,
    [SanadId] int NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [SpeedInvoiceId] int NULL,
    CONSTRAINT [PK_SpeedInvoiceVaseteh] PRIMARY KEY ([SpeedInvoiceVasetehId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceVasetehEditedDest] (
    [SpeedInvoiceVasetehEditedDestId] bigint IDENTITY(1, 1) NOT NULL,
    [VasetehId] int NULL,
    [SpeedInvoiceEditedDestId] bigint NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_SpeedInvoiceVasetehEditedDest] PRIMARY KEY ([SpeedInvoiceVasetehEditedDestId])
)
GO
CREATE TABLE [dbo].[SpeedInvoiceVasetehEditedSource] (
    [VasetehId] int NULL,
    [SpeedInvoiceEditedSourceId] bigint NULL,
    [Darsad_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [Value_Porsant] decimal(24, 6) NULL DEFAULT (0),
    [SpeedInvoiceVasetehEditedSource] bigint NULL
)
GO
CREATE TABLE [dbo].[Status] (
    [StatusId] int IDENTITY(1, 1) NOT NULL,
    [StatusName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_Status] PRIMARY KEY ([StatusId])
)
GO
CREATE TABLE [dbo].[StiUserReport] (
    [ID] uniqueidentifier NOT NULL,
    [ReportKey] nvarchar(400) NULL,
    [ReportName] nvarchar(100) NULL,
    [StiReportFileStream] varbinary(max) NULL,
    [UserId] int NULL,
    [CreateDate] datetime NULL,
    [CreateTime] nvarchar(400) NULL,
    [Description] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_StiUserReport] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SyncLog] (
    [TableName] nvarchar(200) NULL,
    [SourceDatabase] nvarchar(200) NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL,
    [Status] nvarchar(50) NULL,
    [RecordsAffected] int NULL,
    [Message] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[Tab_Job] (
    [Job_Code] nvarchar(100) NULL,
    [Job_Desc] nvarchar(400) NULL,
    [Job_Id] int NULL
)
GO
CREATE TABLE [dbo].[TableAction_SpeedInvoice] (
    [TableActionId] bigint IDENTITY(1, 1) NOT NULL,
    [DateUser] datetime NULL,
    [TimeUser] nvarchar(400) NULL,
    [UserName] nvarchar(100) NULL,
    [CustomerName] nvarchar(100) NULL,
    [Description] nvarchar(max) NULL,
    [Comment] nvarchar(max) NULL,
    [ActionId] int NULL,
    [TableNumber] int NULL,
    [TableDate] datetime NULL,
    [TableTime] nvarchar(400) NULL,
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [TotalProduct] decimal(24, 6) NULL DEFAULT (0),
    [OldUserName] nvarchar(100) NULL,
    [OrdinalTableActionId] int NULL,
    CONSTRAINT [PK_TableAction_SpeedInvoice] PRIMARY KEY ([TableActionId])
)
GO
CREATE TABLE [dbo].[TableActionItems_SpeedInvoice] (
    [AnbarName] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [ProductCode] nvarchar(100) NULL,
    [UOMName] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Price] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    [TableActionId] bigint NULL
)
GO
CREATE TABLE [dbo].[TaeedSandoghForEmail] (
    [TaeedId] int IDENTITY(1, 1) NOT NULL,
    [UserName] nvarchar(100) NULL,
    [ShiftName] nvarchar(100) NULL,
    [SubTotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Ezafat] decimal(24, 6) NULL DEFAULT (0),
    [Kosoorat] decimal(24, 6) NULL DEFAULT (0),
    [TotalPrice] decimal(24, 6) NULL DEFAULT (0),
    [Bargashti] decimal(24, 6) NULL DEFAULT (0),
    [FNaghd] decimal(24, 6) NULL DEFAULT (0),
    [FNesieh] decimal(24, 6) NULL DEFAULT (0),
    [FCart] decimal(24, 6) NULL DEFAULT (0),
    [ForooshDate] datetime NULL,
    [ForooshTime] nvarchar(400) NULL,
    [Sent] bit NULL DEFAULT (0),
    [LastError] nvarchar(400) NULL,
    CONSTRAINT [PK_TaeedSandoghForEmail] PRIMARY KEY ([TaeedId])
)
GO
CREATE TABLE [dbo].[TaxAdvantage] (
    [TaxAdvantageId] bigint NOT NULL,
    [IsEzharNameh] bit NULL DEFAULT (0),
    [FromDate] datetime NULL,
    [ToDate] datetime NULL,
    [NumberDoreh] int NULL,
    [YearAmalkard] int NULL,
    [TaxDate] datetime NULL,
    [FaslNumber] int NULL,
    [SumMaliatPishPardakhti] decimal(24, 6) NULL,
    [SumAvarezPishPardakhti] decimal(24, 6) NULL,
    [TotalPishPardakhti] decimal(24, 6) NULL,
    [SumMaliatLandevani] decimal(24, 6) NULL,
    [SumAvarezLandevani] decimal(24, 6) NULL,
    [TotalAvarezLandevani] decimal(24, 6) NULL,
    [FinalSum] decimal(24, 6) NULL,
    [IsTahator] bit NULL,
    [TahatorSanadId] int NULL,
    [IsTasviyeh] bit NULL,
    [TasviyehSanadId] int NULL,
    [KharidMaliatSarfasl] nvarchar(100) NULL,
    [BarKharidMaliatSarfasl] nvarchar(100) NULL,
    [KharidAvarezSarfasl] nvarchar(100) NULL,
    [BarKharidAvarezSarfasl] nvarchar(100) NULL,
    [ForooshMaliatSarfasl] nvarchar(100) NULL,
    [BarForooshMaliatSarfasl] nvarchar(100) NULL,
    [ForooshAvarezSarfasl] nvarchar(100) NULL,
    [BarForooshAvarezSarfasl] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_TaxAdvantage] PRIMARY KEY ([TaxAdvantageId])
)
GO
CREATE TABLE [dbo].[ThirdUpMonitor] (
    [ThirdUpMonitorId] int IDENTITY(1, 1) NOT NULL,
    [ThirdUpMonitorIndex] int NULL,
    [ThirdUpMonitorName] nvarchar(100) NULL,
    [FewColumn] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [ShowProductPicture] bit NULL DEFAULT (0),
    [ShowTypeIndex] int NULL,
    [SlideTimeRefresh] int NULL,
    [TopTextInMonitor] nvarchar(max) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_ThirdUpMonitor] PRIMARY KEY ([ThirdUpMonitorId])
)
GO
CREATE TABLE [dbo].[ThirdUpMonitorProducts] (
    [ThirdUpMonitorProductsId] int IDENTITY(1, 1) NOT NULL,
    [ThirdUpMonitorId] int NULL,
    [Product_AnbarId] int NULL,
    CONSTRAINT [PK_ThirdUpMonitorProducts] PRIMARY KEY ([ThirdUpMonitorProductsId])
)
GO
CREATE TABLE [dbo].[TolidFormula] (
    [TolidFormulaId] int IDENTITY(1, 1) NOT NULL,
    [TypeLine] nchar(1) NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [UOMId] int NULL,
    [Comment] nvarchar(max) NULL,
    [UserId] int NULL,
    [myTimeStamp] rowversion,
    [InvoiceTime] nvarchar(400) NULL,
    [InvoiceDate] nvarchar(400) NULL,
    [InvoiceType] nchar(1) NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    CONSTRAINT [PK_TolidFormula] PRIMARY KEY ([TolidFormulaId])
)
GO
CREATE TABLE [dbo].[TolidFormula_HazinehSarfasl] (
    [TolidFormula_HazinehSarfaslId] int IDENTITY(1, 1) NOT NULL,
    [HazinehValue] decimal(24, 6) NULL DEFAULT (0),
    [TolidFormulaId] int NULL,
    [HazinehSarfaslId] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_TolidFormula_HazinehSarfasl] PRIMARY KEY ([TolidFormula_HazinehSarfaslId])
)
GO
CREATE TABLE [dbo].[TolidFormulaItem] (
    [TolidFormulaItemId] bigint IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [TolidFormulaId] int NULL,
    [UOMId] int NULL,
    [BaseUOMId] int NULL,
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_TolidFormulaItem] PRIMARY KEY ([TolidFormulaItemId])
)
GO
CREATE TABLE [dbo].[TolidFormulInFormula] (
    [TolidFormulInFormulaId] int IDENTITY(1, 1) NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [UOMId] int NULL,
    [FewMasrafi] decimal(24, 6) NULL DEFAULT (0),
    [TolidFormulaId] int NULL,
    CONSTRAINT [PK_TolidFormulInFormula] PRIMARY KEY ([TolidFormulInFormulaId])
)
GO
CREATE TABLE [dbo].[TolidFormulInFormulaItem] (
    [TolidFormulInFormulaId] int NOT NULL,
    [AnbarId] int NULL,
    [ProductId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL DEFAULT (0),
    [Few] decimal(24, 6) NULL DEFAULT (0),
    [Description] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[UnknownMobile] (
    [UnknownMobileId] int IDENTITY(1, 1) NOT NULL,
    [MobileNumber] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    [InsertDate] datetime NULL,
    [InsertTime] nvarchar(400) NULL,
    [UserId] int NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [SpeedInvoiceId] int NULL,
    CONSTRAINT [PK_UnknownMobile] PRIMARY KEY ([UnknownMobileId])
)
GO
CREATE TABLE [dbo].[UOM] (
    [UOMId] int IDENTITY(1, 1) NOT NULL,
    [UOMName] nvarchar(100) NULL,
    [ShenasehInTAX] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_UOM] PRIMARY KEY ([UOMId])
)
GO
CREATE TABLE [dbo].[UserDailyNote] (
    [UserDailyNoteId] int IDENTITY(1, 1) NOT NULL,
    [KarmandId] int NULL,
    [PublicNote] bit NULL,
    [NoteNumberKol] nvarchar(max) NULL,
    [DailyNoteNumber] int NULL,
    [NoteDay] nvarchar(400) NULL,
    [NoteTime] nvarchar(20) NULL,
    [NoteDate] datetime NULL,
    [NoteMozoId] int NULL,
    [Sharh] nvarchar(max) NULL,
    [UserId] int NULL,
    [SabtDay] nvarchar(400) NULL,
    [SabtTime] nvarchar(20) NULL,
    [SabtDate] datetime NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_UserDailyNote] PRIMARY KEY ([UserDailyNoteId])
)
GO
CREATE TABLE [dbo].[UserDailyNoteAttachment] (
    [UserDailyNoteAttachmentId] int IDENTITY(1, 1) NOT NULL,
    [UserDailyNoteId] int NULL,
    [AttachmentIndex] int NULL,
    [Attachment] varbinary(max) NULL,
    [AttachmentPDF] varbinary(max) NULL,
    [AttachmentWord] varbinary(max) NULL,
    [AttachmentExcell] varbinary(max) NULL,
    CONSTRAINT [PK_UserDailyNoteAttachment] PRIMARY KEY ([UserDailyNoteAttachmentId])
)
GO
CREATE TABLE [dbo].[ReportColumns] (
    [ReportName] nvarchar(100) NULL,
    [ColumnName] nvarchar(100) NULL,
    [Caption] nvarchar(400) NULL
)
GO
CREATE TABLE [dbo].[UserReportColumns] (
    [Columns] nvarchar(400) NULL,
    [UserId] int NULL,
    [ReportName] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[Users] (
    [UserId] int IDENTITY(1, 1) NOT NULL,
    [myTimeStamp] rowversion,
    [UserName] nvarchar(100) NULL,
    [UserPassword] nvarchar(400) NULL,
    [SuperVisor] bit NULL DEFAULT (0),
    [IsActive] bit NULL DEFAULT (0),
    [FewGuest] bit NULL DEFAULT (0),
    [FirstDoreh] bit NULL DEFAULT (0),
    [SarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [NewSarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [NewColSarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [NewMoienSarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [NewTafziliSarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [EditSarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [DeleteSarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [PrintSarfaslHesabDariFirstDoreh] bit NULL DEFAULT (0),
    [CustomerFirstDoreh] bit NULL DEFAULT (0),
    [NewCustomerFirstDoreh] bit NULL DEFAULT (0),
    [EditCustomerFirstDoreh] bit NULL DEFAULT (0),
    [DeleteCustomerFirstDoreh] bit NULL DEFAULT (0),
    [PrintCustomerFirstDoreh] bit NULL DEFAULT (0),
    [SayerCustomerFirstDoreh] bit NULL DEFAULT (0),
    [MoienCustomerFirstDoreh] bit NULL DEFAULT (0),
    [ProductFirstDoreh] bit NULL DEFAULT (0),
    [NewProductFirstDoreh] bit NULL DEFAULT (0),
    [NewProduct1FirstDoreh] bit NULL DEFAULT (0),
    [NewProduct2FirstDoreh] bit NULL DEFAULT (0),
    [EditProductFirstDoreh] bit NULL DEFAULT (0),
    [DeleteProductFirstDoreh] bit NULL DEFAULT (0),
    [PrintProductFirstDoreh] bit NULL DEFAULT (0),
    [SayerProductFirstDoreh] bit NULL DEFAULT (0),
    [OtherAnbarProductFirstDoreh] bit NULL DEFAULT (0),
    [PrintBarcodeProductFirstDoreh] bit NULL DEFAULT (0),
    [BankAccountFirstDoreh] bit NULL DEFAULT (0),
    [BankAccount1FirstDoreh] bit NULL DEFAULT (0),
    [NewBankAccountFirstDoreh] bit NULL DEFAULT (0),
    [EditBankAccountFirstDoreh] bit NULL DEFAULT (0),
    [DeleteBankAccountFirstDoreh] bit NULL DEFAULT (0),
    [MojodiBankSandoghFirstDoreh] bit NULL DEFAULT (0),
    [OldYearCheckInFirstDoreh] bit NULL DEFAULT (0),
    [NewOldYearCheckInFirstDoreh] bit NULL DEFAULT (0),
    [EditOldYearCheckInFirstDoreh] bit NULL DEFAULT (0),
    [DeleteOldYearCheckInFirstDoreh] bit NULL DEFAULT (0),
    [PrintOldYearCheckInFirstDoreh] bit NULL DEFAULT (0),
    [OldYearCheckOutFirstDoreh] bit NULL DEFAULT (0),
    [NewOldYearCheckOutFirstDoreh] bit NULL DEFAULT (0),
    [EditOldYearCheckOutFirstDoreh] bit NULL DEFAULT (0),
    [DeleteOldYearCheckOutFirstDoreh] bit NULL DEFAULT (0),
    [PrintOldYearCheckOutFirstDoreh] bit NULL DEFAULT (0),
    [AdjustmentFirstDoreh] bit NULL DEFAULT (0),
    [NewAdjustmentFirstDoreh] bit NULL DEFAULT (0),
    [EditAdjustmentFirstDoreh] bit NULL DEFAULT (0),
    [DeleteAdjustmentFirstDoreh] bit NULL DEFAULT (0),
    [KitchenFirstDoreh] bit NULL DEFAULT (0),
    [NewKitchenFirstDoreh] bit NULL DEFAULT (0),
    [EditKitchenFirstDoreh] bit NULL DEFAULT (0),
    [DeleteKitchenFirstDoreh] bit NULL DEFAULT (0),
    [SoftwareSettingFirstDoreh] bit NULL DEFAULT (0),
    [EndDorehFirstDoreh] bit NULL DEFAULT (0),
    [ExitSoftwareFirstDoreh] bit NULL DEFAULT (0),
    [Parvandeh] bit NULL DEFAULT (0),
    [Customer] bit NULL DEFAULT (0),
    [NewCustomer] bit NULL DEFAULT (0),
    [EditCustomer] bit NULL DEFAULT (0),
    [DeleteCustomer] bit NULL DEFAULT (0),
    [PrintCustomer] bit NULL DEFAULT (0),
    [SayerCustomer] bit NULL DEFAULT (0),
    [MoienCustomer] bit NULL DEFAULT (0),
    [EditFirstDorehCustomer] bit NULL DEFAULT (0),
    [BankAccount] bit NULL DEFAULT (0),
    [NewBankAccount] bit NULL DEFAULT (0),
    [EditBankAccount] bit NULL DEFAULT (0),
    [DeleteBankAccount] bit NULL DEFAULT (0),
    [SayerBankAccount] bit NULL DEFAULT (0),
    [RizAmalkardeBank] bit NULL DEFAULT (0),
    [Adjustment] bit NULL DEFAULT (0),
    [NewAdjustment] bit NULL DEFAULT (0),
    [EditAdjustment] bit NULL DEFAULT (0),
    [DeleteAdjustment] bit NULL DEFAULT (0),
    [Kitchen] bit NULL DEFAULT (0),
    [NewKitchen] bit NULL DEFAULT (0),
    [EditKitchen] bit NULL DEFAULT (0),
    [DeleteKitchen] bit NULL DEFAULT (0),
    [Location] bit NULL DEFAULT (0),
    [NewLocation] bit NULL DEFAULT (0),
    [EditLocation] bit NULL DEFAULT (0),
    [DeleteLocation] bit NULL DEFAULT (0),
    [Messages] bit NULL DEFAULT (0),
    [NewMessages] bit NULL DEFAULT (0),
    [EditMessages] bit NULL DEFAULT (0),
    [DeleteMessages] bit NULL DEFAULT (0),
    [GetBackup] bit NULL DEFAULT (0),
    [ExitSoftware] bit NULL DEFAULT (0),
    [Product] bit NULL DEFAULT (0),
    [Product1] bit NULL DEFAULT (0),
    [NewProduct] bit NULL DEFAULT (0),
    [NewProduct1] bit NULL DEFAULT (0),
    [NewProduct2] bit NULL DEFAULT (0),
    [EditProduct] bit NULL DEFAULT (0),
    [DeleteProduct] bit NULL DEFAULT (0),
    [PrintProduct] bit NULL DEFAULT (0),
    [SayerProduct] bit NULL DEFAULT (0),
    [OtherAnbar] bit NULL DEFAULT (0),
    [EditFirstDorehProduct] bit NULL DEFAULT (0),
    [ShowProductKardex] bit NULL DEFAULT (0),
    [PrintBarcode] bit NULL DEFAULT (0),
    [UpdateDibal] bit NULL DEFAULT (0),
    [Invoice] bit NULL DEFAULT (0),
    [FKXYZInvoice] bit NULL DEFAULT (0),
    [NewInvoice] bit NULL DEFAULT (0),
    [NewFInvoice] bit NULL DEFAULT (0),
    [NewKInvoice] bit NULL DEFAULT (0),
    [NewYInvoice] bit NULL DEFAULT (0),
    [NewXInvoice] bit NULL DEFAULT (0),
    [NewZInvoice] bit NULL DEFAULT (0),
    [NewQInvoice] bit NULL DEFAULT (0),
    [NewRInvoice] bit NULL DEFAULT (0),
    [EditInvoice] bit NULL DEFAULT (0),
    [EditNameInvoice] bit NULL DEFAULT (0),
    [EditKolliInvoice] bit NULL DEFAULT (0),
    [PrintOneInvoice] bit NULL DEFAULT (0),
    [PrintResidInvoice] bit NULL DEFAULT (0),
    [PrintSanadInvoice] bit NULL DEFAULT (0),
    [DeleteInvoice] bit NULL DEFAULT (0),
    [PrintInvoice] bit NULL DEFAULT (0),
    [SayerInvoice] bit NULL DEFAULT (0),
    [SotooniInvoice] bit NULL DEFAULT (0),
    [AshkhasInvoice] bit NULL DEFAULT (0),
    [TasviyehInvoices] bit NULL DEFAULT (0),
    [TasviyehOneInvoice] bit NULL DEFAULT (0),
    [UndoTasviyehOneInvoice] bit NULL DEFAULT (0),
    [ABPInvoice] bit NULL DEFAULT (0),
    [ABPSodoor] bit NULL DEFAULT (0),
    [AInvoice] bit NULL DEFAULT (0),
    [BInvoice] bit NULL DEFAULT (0),
    [PInvoice] bit NULL DEFAULT (0),
    [ABTasviyeh] bit NULL DEFAULT (0),
    [ATasviyeh] bit NULL DEFAULT (0),
    [BTasviyeh] bit NULL DEFAULT (0),
    [UndoOdat] bit NULL DEFAULT (0),
    [ABUndoOdat] bit NULL DEFAULT (0),
    [ForiInvoice] bit NULL DEFAULT (0),
    [NewForiInvoice] bit NULL DEFAULT (0),
    [EditForiInvoice] bit NULL DEFAULT (0),
    [DeleteForiInvoice] bit NULL DEFAULT (0),
    [PrintSettingForiInvoice] bit NULL DEFAULT (0),
    [CustomerPrintSettingForiInvoice] bit NULL DEFAULT (0),
    [CustomerPrintSettingRasmiForiInvoice] bit NULL DEFAULT (0),
    [SayerForiInvoice] bit NULL DEFAULT (0),
    [DelMovaghatForiInvoice] bit NULL DEFAULT (0),
    [SaveForiInvoiceFromUser] bit NULL DEFAULT (0),
    [TaeedForiInvoiceFromModir] bit NULL DEFAULT (0),
    [Tolid] bit NULL DEFAULT (0),
    [Tolid1] bit NULL DEFAULT (0),
    [NewTolid] bit NULL DEFAULT (0),
    [NewTolid1] bit NULL DEFAULT (0),
    [NewTolidFromFormula] bit NULL DEFAULT (0),
    [EditTolid] bit NULL DEFAULT (0),
    [DeleteTolid] bit NULL DEFAULT (0),
    [PrintTolid] bit NULL DEFAULT (0),
    [TolidFormula] bit NULL DEFAULT (0),
    [NewTolidFormula] bit NULL DEFAULT (0),
    [EditTolidFormula] bit NULL DEFAULT (0),
    [DeleteTolidFormula] bit NULL DEFAULT (0),
    [PrintTolidFormula] bit NULL DEFAULT (0),
    [Restoran] bit NULL DEFAULT (0),
    [RestoranInvoice] bit NULL DEFAULT (0),
    [RestForiInvoice] bit NULL DEFAULT (0),
    [NewRestForiInvoice] bit NULL DEFAULT (0),
    [EditRestForiInvoice] bit NULL DEFAULT (0),
    [DeleteRestForiInvoice] bit NULL DEFAULT (0),
    [PrintSettingRestForiInvoice] bit NULL DEFAULT (0),
    [CustomerPrintSettingRestForiInvoice] bit NULL DEFAULT (0),
    [CustomerPrintSettingRestRasmiForiInvoice] bit NULL DEFAULT (0),
    [KitchenPrintSettingRestForiInvoice] bit NULL DEFAULT (0),
    [SayerRestForiInvoice] bit NULL DEFAULT (0),
    [DelMovaghatRestForiInvoice] bit NULL DEFAULT (0),
    [SaveRestForiInvoiceFromUser] bit NULL DEFAULT (0),
    [TaeedRestForiInvoiceFromModir] bit NULL DEFAULT (0),
    [RestoranSefareshi] bit NULL DEFAULT (0),
    [RestInvoiceComment] bit NULL DEFAULT (0),
    [Havaleh] bit NULL DEFAULT (0),
    [NewHavaleh] bit NULL DEFAULT (0),
    [EditHavaleh] bit NULL DEFAULT (0),
    [DeleteHavaleh] bit NULL DEFAULT (0),
    [PrintHavaleh] bit NULL DEFAULT (0),
    [MHazinehHavaleh] bit NULL DEFAULT (0),
    [NewMHazinehHavaleh] bit NULL DEFAULT (0),
    [NewInMHazinehHavaleh] bit NULL DEFAULT (0),
    [NewOutMHazinehHavaleh] bit NULL DEFAULT (0),
    [EditMHazinehHavaleh] bit NULL DEFAULT (0),
    [DeleteMHazinehHavaleh] bit NULL DEFAULT (0),
    [PrintMHazinehHavaleh] bit NULL DEFAULT (0),
    [Mali] bit NULL DEFAULT (0),
    [SarfaslHesabdari] bit NULL DEFAULT (0),
    [NewSarfaslHesabdari] bit NULL DEFAULT (0),
    [NewColSarfaslHesabdari] bit NULL DEFAULT (0),
    [NewMoienSarfaslHesabdari] bit NULL DEFAULT (0),
    [NewTafziliSarfaslHesabdari] bit NULL DEFAULT (0),
    [EditSarfaslHesabdari] bit NULL DEFAULT (0),
    [DeleteSarfaslHesabdari] bit NULL DEFAULT (0),
    [PrintSarfaslHesabdari] bit NULL DEFAULT (0),
    [Asnad] bit NULL DEFAULT (0),
    [NewAsnad] bit NULL DEFAULT (0),
    [AutoSanad] bit NULL DEFAULT (0),
    [ManualSanad] bit NULL DEFAULT (0),
    [EditAsnad] bit NULL DEFAULT (0),
    [DeleteAsnad] bit NULL DEFAULT (0),
    [PrintAsnad] bit NULL DEFAULT (0),
    [SayerAsnad] bit NULL DEFAULT (0),
    [EditDateFirstSanad] bit NULL DEFAULT (0),
    [ConvertMovaghatBeDaem] bit NULL DEFAULT (0),
    [ConvertDaemBeMovaghat] bit NULL DEFAULT (0),
    [OmorMali] bit NULL DEFAULT (0),
    [SodorSanad] bit NULL DEFAULT (0),
    [Checkes] bit NULL DEFAULT (0),
    [VosoolCheckes] bit NULL DEFAULT (0),
    [AmaniCheck] bit NULL DEFAULT (0),
    [NewAmaniCheck] bit NULL DEFAULT (0),
    [AmaniCheckIn] bit NULL DEFAULT (0),
    [AmaniCheckOut] bit NULL DEFAULT (0),
    [EditAmaniCheck] bit NULL DEFAULT (0),
    [DeleteAmaniCheck] bit NULL DEFAULT (0),
    [PrintAmaniCheck] bit NULL DEFAULT (0),
    [Aghsat] bit NULL DEFAULT (0),
    [NewAghsat] bit NULL DEFAULT (0),
    [DeleteAghsat] bit NULL DEFAULT (0),
    [PrintAghsat] bit NULL DEFAULT (0),
    [PrintAghsatJozee] bit NULL DEFAULT (0),
    [PrintAghsatKolli] bit NULL DEFAULT (0),
    [PrintAghsatNoteBook] bit NULL DEFAULT (0),
    [SayerAghsat] bit NULL DEFAULT (0),
    [VosoolGhestNoSabt] bit NULL DEFAULT (0),
    [VosoolGhestWithSabt] bit NULL DEFAULT (0),
    [DeleteGhest] bit NULL DEFAULT (0),
    [UndoVosoolGhest] bit NULL DEFAULT (0),
    [ModirSetting] bit NULL DEFAULT (0),
    [SoftwareSetting] bit NULL DEFAULT (0),
    [InvoicePrintSetting] bit NULL DEFAULT (0),
    [RestoranPrintSetting] bit NULL DEFAULT (0),
    [FishPrinterSetting] bit NULL DEFAULT (0),
    [SMSSetting] bit NULL DEFAULT (0),
    [Reports] bit NULL DEFAULT (0),
    [CommonReports] bit NULL DEFAULT (0),
    [AmariReports] bit NULL DEFAULT (0),
    [MororeHesabha] bit NULL DEFAULT (0),
    [Hesabdari] bit NULL DEFAULT (0),
    [Rooznameh] bit NULL DEFAULT (0),
    [ColMoienTafzili] bit NULL DEFAULT (0),
    [MoienSandogh] bit NULL DEFAULT (0),
    [KholaseVazeiyat] bit NULL DEFAULT (0),
    [MizaneKoleSood] bit NULL DEFAULT (0),
    [AzmayeshiTaraz] bit NULL DEFAULT (0),
    [TarazNameh] bit NULL DEFAULT (0),
    [CheckReport] bit NULL DEFAULT (0),
    [CheckInAndKharji] bit NULL DEFAULT (0),
    [CheckOut] bit NULL DEFAULT (0),
    [ProductReport] bit NULL DEFAULT (0),
    [MoienProducts] bit NULL DEFAULT (0),
    [AmaniOutKardex] bit NULL DEFAULT (0),
    [AmaniInKardex] bit NULL DEFAULT (0),
    [MandehAmaniOut] bit NULL DEFAULT (0),
    [MandehAmaniIn] bit NULL DEFAULT (0),
    [UsersForosh] bit NULL DEFAULT (0),
    [EditFirstDoreh] bit NULL DEFAULT (0),
    [AddCheckOut] bit NULL DEFAULT (0),
    [AddCheckIn] bit NULL DEFAULT (0),
    [EditSandoghAndBank] bit NULL DEFAULT (0),
    [myHelp] bit NULL DEFAULT (0),
    [HelpUseOfSoftware] bit NULL DEFAULT (0),
    [ShenasnamehSoftware] bit NULL DEFAULT (0),
    [BankToBank] bit NULL DEFAULT (0),
    [SandoghToBank] bit NULL DEFAULT (0),
    [BankToSandogh] bit NULL DEFAULT (0),
    [GetFromCustomer] bit NULL DEFAULT (0),
    [PayToCustomer] bit NULL DEFAULT (0),
    [HavaleCustomer] bit NULL DEFAULT (0),
    [PayTo] bit NULL DEFAULT (0),
    [GetFrom] bit NULL DEFAULT (0),
    [Bardasht] bit NULL DEFAULT (0),
    [Sarmayehgozari] bit NULL DEFAULT (0),
    [ErsalHavaleh] bit NULL DEFAULT (0),
    [KarmozdBank] bit NULL DEFAULT (0),
    [NotAveKharid] bit NULL DEFAULT (0),
    [SelectSandogh] bit NULL DEFAULT (0),
    [SandoghSarfaslCode] nvarchar(100) NULL,
    [EditSahmeVasetehInForm] bit NULL DEFAULT (0),
    [EditSahmeVasetehInInvoice] bit NULL DEFAULT (0),
    [EditPriceInFori] bit NULL DEFAULT (0),
    [RePrintInFori] bit NULL DEFAULT (0),
    [DelFori] bit NULL DEFAULT (0),
    [CanDiscountFori] bit NULL DEFAULT (0),
    [CanChargeFori] bit NULL DEFAULT (0),
    [EditPriceInFK] bit NULL DEFAULT (0),
    [NotSaleChangeInProductForm] bit NULL DEFAULT (0),
    [CanDiscount] bit NULL DEFAULT (0),
    [CanCharge] bit NULL DEFAULT (0),
    [CustomerStatus] bit NULL DEFAULT (0),
    [UserStatus] bit NULL DEFAULT (0),
    [BankAccountStatus] bit NULL DEFAULT (0),
    [ProductStatus] bit NULL DEFAULT (0),
    [CustomerMandehInInvoice] bit NULL DEFAULT (0),
    [UserMiani] bit NULL DEFAULT (0),
    [MovaghatSpeedInvoice] bit NULL DEFAULT (0),
    [MHazineh] bit NULL DEFAULT (0),
    [NewMHazineh] bit NULL DEFAULT (0),
    [EditMHazineh] bit NULL DEFAULT (0),
    [DeleteMHazineh] bit NULL DEFAULT (0),
    [PrintMHazineh] bit NULL DEFAULT (0),
    [SayerMHazineh] bit NULL DEFAULT (0),
    [MavadReportMHazineh] bit NULL DEFAULT (0),
    [KolliReportMHazineh] bit NULL DEFAULT (0),
    [NoLessInEdit] bit NULL DEFAULT (0),
    [NoDelInEdit] bit NULL DEFAULT (0),
    [RaasCheck] bit NULL DEFAULT (0),
    [Sabtevaghaye] bit NULL DEFAULT (0),
    [ViewExist] bit NULL DEFAULT (0),
    [ViewPhiKharid] bit NULL DEFAULT (0),
    [ChangeRowDiscount] bit NULL DEFAULT (0),
    [TasviehPeik] bit NULL DEFAULT (0),
    [CustomerRFID] bit NULL DEFAULT (0),
    [CustomerRFIDNew] bit NULL DEFAULT (0),
    [CustomerRFIDEdit] bit NULL DEFAULT (0),
    [CustomerRFIDDelete] bit NULL DEFAULT (0),
    [CheckNumbers] bit NULL DEFAULT (0),
    [NewCheckNumbers] bit NULL DEFAULT (0),
    [EditCheckNumbers] bit NULL DEFAULT (0),
    [DeleteCheckNumbers] bit NULL DEFAULT (0),
    [ChangeRoomPrice] bit NULL DEFAULT (0),
    [ProductEditListMenu] bit NULL DEFAULT (0),
    [Lottery] bit NULL DEFAULT (0),
    [AllowToUserForm] bit NULL DEFAULT (0),
    [PazireshHotel] bit NULL DEFAULT (0),
    [NewPazireshHotel] bit NULL DEFAULT (0),
    [EditPazireshHotel] bit NULL DEFAULT (0),
    [DeletePazireshHotel] bit NULL DEFAULT (0),
    [SayerPazireshHotel] bit NULL DEFAULT (0),
    [TasviyehRoom] bit NULL DEFAULT (0),
    [ListeAmaken] bit NULL DEFAULT (0),
    [RoomHotel] bit NULL DEFAULT (0),
    [NewRoom] bit NULL DEFAULT (0),
    [EditRoom] bit NULL DEFAULT (0),
    [DeleteRoom] bit NULL DEFAULT (0),
    [SayerRoom] bit NULL DEFAULT (0),
    [ChangeStatusRoom] bit NULL DEFAULT (0),
    [KholaseFY] bit NULL DEFAULT (0),
    [MandehRialiAnbarByAve] bit NULL DEFAULT (0),
    [DriverInvoice] bit NULL DEFAULT (0),
    [NewDriverInvoice] bit NULL DEFAULT (0),
    [EditDriverInvoice] bit NULL DEFAULT (0),
    [DeleteDriverInvoice] bit NULL DEFAULT (0),
    [PrintDriverInvoice] bit NULL DEFAULT (0),
    [SayerDriverInvoice] bit NULL DEFAULT (0),
    [Sayer1DriverInvoice] bit NULL DEFAULT (0),
    [ForoshJustNesieh] bit NULL DEFAULT (0),
    [ImportPakhshCustomerFromExcelFirstDoreh] bit NULL DEFAULT (0),
    [ImportPakhshCustomerFromExcel] bit NULL DEFAULT (0),
    [EstelamPriceF] bit NULL DEFAULT (0),
    [EstelamPriceK] bit NULL DEFAULT (0),
    [EstelamPriceFCustomer] bit NULL DEFAULT (0),
    [EstelamPriceKCustomer] bit NULL DEFAULT (0),
    [VasetehGroupForosh] bit NULL DEFAULT (0),
    [KharidJustNesieh] bit NULL DEFAULT (0),
    [DontShowPriceInOwnSefaresh] bit NULL DEFAULT (0),
    [DontShowPriceInKharidInvoice] bit NULL DEFAULT (0),
    [ProductOrder] bit NULL DEFAULT (0),
    [NewProductOrder] bit NULL DEFAULT (0),
    [CustomerProductOrder] bit NULL DEFAULT (0),
    [OwnProductOrder] bit NULL DEFAULT (0),
    [EditProductOrder] bit NULL DEFAULT (0),
    [DeleteProductOrder] bit NULL DEFAULT (0),
    [PrintProductOrder] bit NULL DEFAULT (0),
    [DayForEdittingSanad] int NULL,
    [ChartReports] bit NULL DEFAULT (0),
    [MahanehChartReport] bit NULL DEFAULT (0),
    [DailyChartReport] bit NULL DEFAULT (0),
    [HourlyChartReport] bit NULL DEFAULT (0),
    [ChangeOneMainSubGroup] bit NULL DEFAULT (0),
    [ChangeMultiMainSubGroup] bit NULL DEFAULT (0),
    [Hidden] bit NULL DEFAULT (0),
    [UsersKharid] bit NULL DEFAULT (0),
    [InvisiblePricesInTaeedSandogh] bit NULL DEFAULT (0),
    [UserForoshGroupBySubGroupId] bit NULL DEFAULT (0),
    [DontEditOtherAsnad] bit NULL DEFAULT (0),
    [DontDeleteOtherAsnad] bit NULL DEFAULT (0),
    [MizaneKoleSoodProductGroup] bit NULL DEFAULT (0),
    [VasetehBedehkaran] bit NULL DEFAULT (0),
    [ForiArshiveS] bit NULL DEFAULT (0),
    [AnbarGardani] bit NULL DEFAULT (0),
    [NewAnbarGardani] bit NULL DEFAULT (0),
    [EditAnbarGardani] bit NULL DEFAULT (0),
    [DeleteAnbarGardani] bit NULL DEFAULT (0),
    [TaeedAnbarGardani] bit NULL DEFAULT (0),
    [TakhfifKolli] bit NULL DEFAULT (0),
    [DontShowPriceInForoshInvoice] bit NULL DEFAULT (0),
    [LimitPercentTakhfifKolli] bit NULL DEFAULT (0),
    [LimitPercentTakhfifKolliValue] decimal(24, 6) NULL DEFAULT (0),
    [ForiKamelToNaghes] bit NULL DEFAULT (0),
    [ProductSerial] bit NULL DEFAULT (0),
    [ProductSerialNew] bit NULL DEFAULT (0),
    [ProductSerialEdit] bit NULL DEFAULT (0),
    [ProductSerialDelete] bit NULL DEFAULT (0),
    [ProductSerialKardex] bit NULL DEFAULT (0),
    [ForiDefaultAnbarId] int NULL,
    [SeeInvoiceMovaggatOfOtherUsers] bit NULL DEFAULT (0),
    [NoAccessToInvoiceF] bit NULL DEFAULT (0),
    [NoAccessToInvoiceY] bit NULL DEFAULT (0),
    [NoAccessToInvoiceK] bit NULL DEFAULT (0),
    [NoAccessToInvoiceX] bit NULL DEFAULT (0),
    [NoAccessToInvoiceZ] bit NULL DEFAULT (0),
    [NoAccessToInvoiceQ] bit NULL DEFAULT (0),
    [CanResendAnbargardaniFromAndroid] bit NULL DEFAULT (0),
    [ForiArshiveD] bit NULL DEFAULT (0),
    [LimitPercentTakhfifSatriValue] decimal(24, 6) NULL DEFAULT (0),
    [AutomaliCommentForced] bit NULL DEFAULT (0),
    [InvoiceItemHavalehIn] bit NULL DEFAULT (0),
    [NewInvoiceItemHavalehIn] bit NULL DEFAULT (0),
    [EditInvoiceItemHavalehIn] bit NULL DEFAULT (0),
    [DeleteInvoiceItemHavalehIn] bit NULL DEFAULT (0),
    [PrintInvoiceItemHavalehIn] bit NULL DEFAULT (0),
    [SayerInvoiceItemHavalehIn] bit NULL DEFAULT (0),
    [AttachmentInvoiceItemHavalehIn] bit NULL DEFAULT (0),
    [ChangeInvoiceItemHavalehInTime] bit NULL DEFAULT (0),
    [InvoiceItemHavalehOut] bit NULL DEFAULT (0),
    [NewInvoiceItemHavalehOut] bit NULL DEFAULT (0),
    [EditInvoiceItemHavalehOut] bit NULL DEFAULT (0),
    [DeleteInvoiceItemHavalehOut] bit NULL DEFAULT (0),
    [PrintInvoiceItemHavalehOut] bit NULL DEFAULT (0),
    [SayerInvoiceItemHavalehOut] bit NULL DEFAULT (0),
    [AttachmentInvoiceItemHavalehOut] bit NULL DEFAULT (0),
    [ChangeInvoiceItemHavalehOutTime] bit NULL DEFAULT (0),
    [InvoiceItemHavalehAmaniListi] bit NULL DEFAULT (0),
    [PrintInvoiceItemHavalehAmaniListi] bit NULL DEFAULT (0),
    [DayAfterNowSabteSanad] int NULL,
    [DayBeforeNowSabteSanad] int NULL,
    [ChangeClockOfInvoice] bit NULL DEFAULT (0),
    [RakedCustomer] bit NULL DEFAULT (0),
    [NoRakedCustomer] bit NULL DEFAULT (0),
    [CustomerAttachment] bit NULL DEFAULT (0),
    [SingleSMS] bit NULL DEFAULT (0),
    [GroupSMS] bit NULL DEFAULT (0),
    [SMSFromTXTFile] bit NULL DEFAULT (0),
    [CalcMaliatBarAvarezAfzoodeh] bit NULL DEFAULT (0),
    [UserForooshGroupedByProductAgeGroupName] bit NULL DEFAULT (0),
    [LoadInvoiceFromMarkazMoreThanOne] bit NULL DEFAULT (0),
    [TransferAsnad] bit NULL DEFAULT (0),
    CONSTRAINT [PK_Users] PRIMARY KEY ([UserId])
)
GO
CREATE TABLE [dbo].[UsersActions] (
    [UserActionId] bigint NULL,
    [Description] nvarchar(max) NULL,
    [ProcDate] datetime NULL,
    [ProcTime] nvarchar(400) NULL,
    [UserId] int NULL
)
GO
CREATE TABLE [dbo].[UserSaveTaeed] (
    [UserSaveTaeedId] int IDENTITY(1, 1) NOT NULL,
    [ModirId] int NULL,
    [UserId] int NULL,
    [SaveDate] datetime NULL,
    [SaveTime] nvarchar(400) NULL,
    [Few1000000] int NULL,
    [Few500000] int NULL,
    [Few100000] int NULL,
    [Few50000] int NULL,
    [Few20000] int NULL,
    [Few10000] int NULL,
    [Few5000] int NULL,
    [Few2000] int NULL,
    [Few1000] int NULL,
    [Few500] int NULL,
    [TotalNaghdi] int NULL,
    [TotalForoosh] int NULL,
    [TotalBargashti] int NULL,
    [TotalSandogh] int NULL,
    [EndPos] int NULL,
    [FirstPos] int NULL,
    [TotalPos] int NULL,
    [TotalLandevani] int NULL,
    [Taraz] int NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_UserSaveTaeed] PRIMARY KEY ([UserSaveTaeedId])
)
GO
CREATE TABLE [dbo].[VasetehGroup] (
    [VasetehGroupId] int IDENTITY(1, 1) NOT NULL,
    [VasetehGroupCode] nvarchar(100) NULL,
    [VasetehGroupName] nvarchar(100) NULL,
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_VasetehGroup] PRIMARY KEY ([VasetehGroupId])
)
GO
CREATE TABLE [dbo].[VasetehLevel] (
    [VasetehLevelId] int IDENTITY(1, 1) NOT NULL,
    [VasetehId] int NULL,
    [LevelName] nvarchar(100) NULL,
    [LevelCode] nvarchar(100) NULL,
    [ParentVasetehLevelId] int NULL,
    CONSTRAINT [PK_VasetehLevel] PRIMARY KEY ([VasetehLevelId])
)
GO
CREATE TABLE [dbo].[VasetehLevelProduct] (
    [VasetehLevelProductId] int IDENTITY(1, 1) NOT NULL,
    [VasetehId] int NULL,
    [ProductId] int NULL,
    [SahmVaseteh] decimal(24, 6) NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_VasetehLevelProduct] PRIMARY KEY ([VasetehLevelProductId])
)
GO
CREATE TABLE [dbo].[VisitorsLocations] (
    [VisitorsLocationsId] int NOT NULL,
    [SabtDate] datetime NULL,
    [SabtTime] nvarchar(400) NULL,
    [Latitude] decimal(24, 6) NULL DEFAULT (0),
    [Longitude] decimal(24, 6) NULL DEFAULT (0),
    [VisitorId] int NULL,
    CONSTRAINT [PK_VisitorsLocations] PRIMARY KEY ([VisitorsLocationsId])
)
GO
CREATE TABLE [dbo].[VisitorsOfTablet] (
    [VisitorId] int NOT NULL,
    [AnbarIdForSard] int NULL,
    [IsActive] bit NULL DEFAULT (0),
    [Sahmiyeh] decimal(24, 6) NULL DEFAULT (0),
    [CanGetAllMasirInWeek] bit NULL DEFAULT (0),
    [ShowMandehOfCustomerInPrint] bit NULL DEFAULT (0),
    [PrimaryUpdateProduct] bit NULL DEFAULT (0),
    [EtebarOfVisitor] decimal(24, 6) NULL DEFAULT (0),
    [OutOfEtebar] bit NULL DEFAULT (0),
    [CanDeleteInvoice] bit NULL DEFAULT (0),
    [CanEditInvoice] bit NULL DEFAULT (0),
    [CanOptionalEshantion] bit NULL DEFAULT (0),
    [CanTakhfifSatri] bit NULL DEFAULT (0),
    [myTimeStamp] rowversion,
    CONSTRAINT [PK_VisitorsOfTablet] PRIMARY KEY ([VisitorId])
)
GO
CREATE TABLE [dbo].[YektaNumberInAutoBarcode] (
    [YektaNumberInAutoBarcodeId] int IDENTITY(1, 1) NOT NULL,
    [UserIdRequest] int NULL,
    CONSTRAINT [PK_YektaNumberInAutoBarcode] PRIMARY KEY ([YektaNumberInAutoBarcodeId])
)
GO
