-- Stand-in for the DibaService database of the Dibal scales' service (on its own SQL Server instance, which the
-- setting DIBALSQLinstance names): made anew here; its tables are in 02_tables.sql.
IF DB_ID('DibaService') IS NOT NULL
DROP DATABASE [DibaService]
GO
CREATE DATABASE [DibaService]
GO
