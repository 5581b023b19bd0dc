-- master: the central database of the branches' sales (013 src/CentralSync, BranchSalesDashboardForm), made anew
-- when it is there already.
IF DB_ID('CentralVelmeRiaDB') IS NOT NULL
DROP DATABASE [CentralVelmeRiaDB]
GO
CREATE DATABASE [CentralVelmeRiaDB]
GO
