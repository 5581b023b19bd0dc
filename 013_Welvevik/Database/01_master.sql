-- master: the company list and the first company database.
CREATE TABLE [dbo].[Alias_Welvevik] (
    [DatabaseName] varchar(50) COLLATE Persian_100_CI_AS NOT NULL,
    [DatabaseDesc] nvarchar(50) NULL,
    [DatabasePath] varchar(200) NULL
)
GO
INSERT INTO [dbo].[Alias_Welvevik] ([DatabaseName], [DatabaseDesc], [DatabasePath]) VALUES ('welvevik1', N'شرکت نمونه', '')
GO
CREATE DATABASE [welvevik1]
GO
