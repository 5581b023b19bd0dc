-- CentralVelmeRiaDB: the branches' invoices as CentralSyncService merges them (one row per branch serial and the
-- branch's own id; columns in the order BranchSyncService reads them, which the bulk copy into staging follows),
-- the staging tables it copies into, its retry queues, and the units and product groups FaultTolerantManager
-- copies under the ids the items name. InvoiceDataService and the branch sales dashboard read the same tables.
CREATE TABLE [dbo].[InvoiceOfBranchOffline] (
    [InvoiceId] int NOT NULL,
    [BranchSerial] nvarchar(100) NOT NULL,
    [BranchName] nvarchar(100) NULL,
    [FullName] nvarchar(100) NULL,
    [InvoiceType] nchar(1) NULL,
    [InvoiceNumber] int NULL,
    [InvoiceDate] datetime NULL,
    [TimeUser] nvarchar(400) NULL,
    [SubTotalPrice] decimal(24, 6) NULL,
    [TotalDiscount] decimal(24, 6) NULL,
    [TotalCharge] decimal(24, 6) NULL,
    [SumMaliat] decimal(24, 6) NULL,
    [SumAvarez] decimal(24, 6) NULL,
    [TotalPrice] decimal(24, 6) NULL,
    [GerdShodeh] decimal(24, 6) NULL,
    [TotalProduct] decimal(24, 6) NULL,
    [FNaghd] decimal(24, 6) NULL,
    [Fcart] decimal(24, 6) NULL,
    [FCheck] decimal(24, 6) NULL,
    [FNesieh] decimal(24, 6) NULL,
    [Description] nvarchar(max) NULL,
    [ExtraComment] nvarchar(max) NULL,
    [BranchUserName] nvarchar(100) NULL,
    [GetFromBranchDate] datetime NULL,
    [GetFromBranchTime] nvarchar(20) NULL,
    [TotalVazn] decimal(24, 6) NULL,
    [SumFewBox] int NULL,
    [Shenaseh_Taeed] int NULL,
    [LastUpdateDate] datetime NULL,
    [LastUpdateTime] nvarchar(400) NULL,
    [ShamsiDate] nvarchar(400) NULL,
    [ShamsiSeasonIndex] int NULL,
    [ShamsiSeasonName] nvarchar(100) NULL,
    [ShamsiMonthIndex] int NULL,
    [ShamsiMonthName] nvarchar(100) NULL,
    [ShamsiDayOfWeekIndex] int NULL,
    [ShamsiDayOfWeekName] nvarchar(100) NULL,
    CONSTRAINT [PK_InvoiceOfBranchOffline] PRIMARY KEY ([InvoiceId], [BranchSerial])
)
GO
CREATE TABLE [dbo].[InvoiceItemOfBranchOffline] (
    [InvoiceItemId] bigint NOT NULL,
    [BranchSerial] nvarchar(100) NOT NULL,
    [InvoiceId] int NULL,
    [AnbarName] nvarchar(100) NULL,
    [ProductSubGroupId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL,
    [Price] decimal(24, 6) NULL,
    [SubTotalPrice] decimal(24, 6) NULL,
    [DiscountPercent] decimal(24, 6) NULL,
    [DiscountValue] decimal(24, 6) NULL,
    [Maliat] decimal(24, 6) NULL,
    [Avarez] decimal(24, 6) NULL,
    [TotalPrice] decimal(24, 6) NULL,
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL,
    [AvePurchasePrice] decimal(24, 6) NULL,
    [Exist] decimal(24, 6) NULL,
    [RealExist] decimal(24, 6) NULL,
    [SumFewInSpeedInvoiceItem] decimal(24, 6) NULL,
    [Vazn] decimal(24, 6) NULL,
    [FewBox] int NULL,
    CONSTRAINT [PK_InvoiceItemOfBranchOffline] PRIMARY KEY ([InvoiceItemId], [BranchSerial])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoiceOfBranchOffline] (
    [OldSpeedInvoiceId] bigint NOT NULL,
    [BranchSerial] nvarchar(100) NOT NULL,
    [BranchName] nvarchar(100) NULL,
    [SpeedInvoiceId] int NULL,
    [FullName] nvarchar(100) NULL,
    [InvoiceType] nchar(1) NULL,
    [StartDate] datetime NULL,
    [StartTime] nvarchar(400) NULL,
    [SubTotalPrice] decimal(24, 6) NULL,
    [TotalDiscount] decimal(24, 6) NULL,
    [TotalCharge] decimal(24, 6) NULL,
    [SumMaliat] decimal(24, 6) NULL,
    [SumAvarez] decimal(24, 6) NULL,
    [TotalPrice] decimal(24, 6) NULL,
    [GerdShodeh] decimal(24, 6) NULL,
    [TotalProduct] decimal(24, 6) NULL,
    [FNaghd] decimal(24, 6) NULL,
    [Fcart] decimal(24, 6) NULL,
    [FNesieh] decimal(24, 6) NULL,
    [Description] nvarchar(max) NULL,
    [BranchUserName] nvarchar(100) NULL,
    [GetFromBranchDate] datetime NULL,
    [GetFromBranchTime] nvarchar(20) NULL,
    [TotalVazn] decimal(24, 6) NULL,
    [SumFewBox] decimal(24, 6) NULL,
    [Shenaseh_Taeed] int NULL,
    [ShamsiDate] nvarchar(400) NULL,
    [ShamsiSeasonIndex] int NULL,
    [ShamsiSeasonName] nvarchar(100) NULL,
    [ShamsiMonthIndex] int NULL,
    [ShamsiMonthName] nvarchar(100) NULL,
    [ShamsiDayOfWeekIndex] int NULL,
    [ShamsiDayOfWeekName] nvarchar(100) NULL,
    CONSTRAINT [PK_OldSpeedInvoiceOfBranchOffline] PRIMARY KEY ([OldSpeedInvoiceId], [BranchSerial])
)
GO
CREATE TABLE [dbo].[OldSpeedInvoiceItemOfBranchOffline] (
    [OldSpeedInvoiceItemId] bigint NOT NULL,
    [BranchSerial] nvarchar(100) NOT NULL,
    [OldSpeedInvoiceId] bigint NULL,
    [AnbarName] nvarchar(100) NULL,
    [ProductSubGroupId] int NULL,
    [ProductCode] nvarchar(100) NULL,
    [ProductFanniCode] nvarchar(100) NULL,
    [ProductName] nvarchar(100) NULL,
    [Few] decimal(24, 6) NULL,
    [BaseUOMId] int NULL,
    [UOMId] int NULL,
    [FewInUOM] decimal(24, 6) NULL,
    [Price] decimal(24, 6) NULL,
    [SubTotalPrice] decimal(24, 6) NULL,
    [DiscountPercent] decimal(24, 6) NULL,
    [DiscountValue] decimal(24, 6) NULL,
    [Maliat] decimal(24, 6) NULL,
    [Avarez] decimal(24, 6) NULL,
    [TotalPrice] decimal(24, 6) NULL,
    [Description] nvarchar(max) NULL,
    [PurchasePrice] decimal(24, 6) NULL,
    [AvePurchasePrice] decimal(24, 6) NULL,
    [Exist] decimal(24, 6) NULL,
    [RealExist] decimal(24, 6) NULL,
    [SumFewInSpeedInvoiceItem] decimal(24, 6) NULL,
    [Vazn] decimal(24, 6) NULL,
    [FewBox] int NULL,
    CONSTRAINT [PK_OldSpeedInvoiceItemOfBranchOffline] PRIMARY KEY ([OldSpeedInvoiceItemId], [BranchSerial])
)
GO
-- the indexes CentralSyncService.RebuildIndexes rebuilds whose columns their names give
CREATE INDEX [NC_IX_InvoiceType_InvoiceDate] ON [dbo].[InvoiceOfBranchOffline] ([InvoiceType], [InvoiceDate])
GO
CREATE INDEX [NC_IX_BranchSerial_InvoiceId] ON [dbo].[InvoiceItemOfBranchOffline] ([BranchSerial], [InvoiceId])
GO
CREATE INDEX [NC_IX_InvoiceType_StartDate] ON [dbo].[OldSpeedInvoiceOfBranchOffline] ([InvoiceType], [StartDate])
GO
CREATE INDEX [NC_IX_ProductSubGroupId] ON [dbo].[OldSpeedInvoiceItemOfBranchOffline] ([ProductSubGroupId])
GO
CREATE INDEX [NC_IX_BranchSerial_OldSpeedInvoiceId_ProductSubGroupId] ON [dbo].[OldSpeedInvoiceItemOfBranchOffline] ([BranchSerial], [OldSpeedInvoiceId], [ProductSubGroupId])
GO
-- staging: each the columns of its central table, emptied before and after every merge
SELECT * INTO [dbo].[Temp_Invoice_Staging] FROM [dbo].[InvoiceOfBranchOffline] WHERE 1 = 0
GO
SELECT * INTO [dbo].[Temp_InvoiceItem_Staging] FROM [dbo].[InvoiceItemOfBranchOffline] WHERE 1 = 0
GO
SELECT * INTO [dbo].[Temp_OldSpeedInvoice_Staging] FROM [dbo].[OldSpeedInvoiceOfBranchOffline] WHERE 1 = 0
GO
SELECT * INTO [dbo].[Temp_OldSpeedInvoiceItem_Staging] FROM [dbo].[OldSpeedInvoiceItemOfBranchOffline] WHERE 1 = 0
GO
-- invoices whose sync failed, retried later with a growing delay (Status Pending or Failed)
CREATE TABLE [dbo].[SyncRetryQueue] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [BranchSerial] nvarchar(100) NOT NULL,
    [InvoiceId] int NOT NULL,
    [RetryCount] int NOT NULL,
    [LastAttempt] datetime NULL,
    [NextAttempt] datetime NULL,
    [Status] nvarchar(20) NOT NULL,
    [ErrorMessage] nvarchar(max) NULL,
    CONSTRAINT [PK_SyncRetryQueue] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[SyncOldSpeedInvoiceRetryQueue] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [BranchSerial] nvarchar(100) NOT NULL,
    [OldSpeedInvoiceId] bigint NOT NULL,
    [RetryCount] int NOT NULL,
    [LastAttempt] datetime NULL,
    [NextAttempt] datetime NULL,
    [Status] nvarchar(20) NOT NULL,
    [ErrorMessage] nvarchar(max) NULL,
    CONSTRAINT [PK_SyncOldSpeedInvoiceRetryQueue] PRIMARY KEY ([Id])
)
GO
-- units and product groups, written with the ids the branches' items name (so no identity)
CREATE TABLE [dbo].[UOM] (
    [UOMId] int NOT NULL,
    [UOMName] nvarchar(100) NULL,
    [ShenasehInTAX] nvarchar(100) NULL,
    CONSTRAINT [PK_UOM] PRIMARY KEY ([UOMId])
)
GO
CREATE TABLE [dbo].[ProductMainGroup] (
    [ProductMainGroupId] int NOT NULL,
    [ProductMainGroupCode] nvarchar(100) NULL,
    [ProductMainGroupName] nvarchar(100) NULL,
    CONSTRAINT [PK_ProductMainGroup] PRIMARY KEY ([ProductMainGroupId])
)
GO
CREATE TABLE [dbo].[ProductSubGroup] (
    [ProductSubGroupId] int NOT NULL,
    [ProductMainGroupId] int NULL,
    [ProductSubGroupCode] nvarchar(100) NULL,
    [ProductSubGroupName] nvarchar(100) NULL,
    CONSTRAINT [PK_ProductSubGroup] PRIMARY KEY ([ProductSubGroupId])
)
GO
