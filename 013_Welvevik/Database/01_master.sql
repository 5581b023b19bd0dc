-- master: the company list and the first company database (made anew when it is there already).
IF OBJECT_ID('dbo.Alias_Welvevik') IS NULL
CREATE TABLE [dbo].[Alias_Welvevik] (
    [DatabaseName] varchar(50) COLLATE Persian_100_CI_AS NOT NULL,
    [DatabaseDesc] nvarchar(50) NULL,
    [DatabasePath] varchar(200) NULL
)
GO
IF NOT EXISTS (SELECT * FROM [dbo].[Alias_Welvevik] WHERE [DatabaseName] = 'welvevik1')
INSERT INTO [dbo].[Alias_Welvevik] ([DatabaseName], [DatabaseDesc], [DatabasePath]) VALUES ('welvevik1', N'شرکت نمونه', '')
GO
IF DB_ID('welvevik1') IS NOT NULL
DROP DATABASE [welvevik1]
GO
CREATE DATABASE [welvevik1]
GO
