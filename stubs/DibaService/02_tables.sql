-- Stand-in for the DibaService database of the Dibal scales' service: the tables and columns DibalScaleDA reads and
-- writes (the scales and their groups, the items sent to them and each item's scale groups, the service's setting,
-- the sales it receives).
CREATE TABLE [dbo].[DibalScale] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MasterAddress] nvarchar(50) NULL,
    [IpAddress] nvarchar(50) NULL,
    [ReceptionPortRx] int NULL,
    [SendPortTx] int NULL,
    [Model] int NULL,
    [Active] bit NULL,
    [ScaleGroup] int NULL,
    [GroupDesc] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[DibalItem] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PluDesc] int NULL,
    [Code] nvarchar(50) NULL,
    [Desc] nvarchar(250) NULL,
    [Section] int NULL,
    [Units] int NULL,
    [Price] decimal(18, 2) NULL,
    [NewArrival] bit NULL,
    [ItemCode] nvarchar(50) NULL
)
GO
CREATE TABLE [dbo].[DibalItemScale] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemID] int NULL,
    [ScaleGroup] int NULL,
    [Function] int NULL
)
GO
CREATE TABLE [dbo].[FactSetting] (
    [AllItemS] bit NULL
)
GO
CREATE TABLE [dbo].[DibalSale] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TotalBytes] nvarchar(200) NULL,
    [Saat] datetime NULL,
    [ScaleDate] nvarchar(30) NULL,
    [ScaleNo] int NULL,
    [RecieptNo] int NULL,
    [GoodID] bigint NULL,
    [PluDesc] int NULL,
    [Code] nvarchar(50) NULL,
    [ItemCode] nvarchar(50) NULL,
    [Amount] decimal(18, 3) NULL,
    [Price] decimal(18, 2) NULL,
    [RowPrice] decimal(18, 2) NULL,
    [FinalPrice] decimal(18, 2) NULL,
    [Off] bit NULL,
    [ClientKey] nvarchar(50) NULL
)
GO
