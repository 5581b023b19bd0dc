/*
 * Drops a fixed list of foreign key constraints from the dbo schema of a database whose name the
 * caller passes in, working through the list table by table. For each constraint it builds a small
 * T-SQL batch. The batch asks OBJECT_ID whether a foreign key of that exact name exists in that
 * database, and only then runs ALTER TABLE ... DROP CONSTRAINT on the table named in the same
 * string. Every batch is handed to RunCommand along with the one SqlCommand the caller supplied,
 * in source order. An absent constraint is skipped inside SQL rather than reaching the ALTER
 * TABLE, so the method can run against databases where some constraints were never created or were
 * already removed.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BastaneHesabha.Model.DA
{
  public partial class DataBaseDA
  {
    /// <summary>
    /// JariDBName is spliced verbatim into two places in every statement: inside the quoted
    /// argument to OBJECT_ID, and as the first part of the three-part ALTER TABLE target. It must
    /// be a name SQL Server accepts unbracketed in that position, and it must contain no single
    /// quote; otherwise the literal ends early and the batch does not parse. The same theCommand
    /// instance is passed to every RunCommand call, and this method never reads it or changes it
    /// itself.
    /// </summary>
    private void DropIndexIfExist(string JariDBName, SqlCommand theCommand)
    {
      // Worked example with JariDBName = "MyDb": IF
      // (OBJECT_ID('MyDb.dbo.FK_Adjustment_AdjustmentType', 'F') IS NOT NULL) BEGIN ALTER TABLE
      // MyDb.[dbo].[Adjustment] DROP CONSTRAINT FK_Adjustment_AdjustmentType END. The 'F' type
      // argument makes OBJECT_ID return NULL unless the object is a foreign key, so a table or
      // other object sharing the name never triggers the drop. Every later statement uses this
      // same template, changing only the constraint name and the table name.
      string commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Adjustment_AdjustmentType', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Adjustment] DROP CONSTRAINT FK_Adjustment_AdjustmentType END ";
      // commandText is overwritten on the next line, so each batch has to be fully handled by this
      // RunCommand call before the method moves on; no earlier text is kept or resent. If
      // RunCommand lets an exception escape, control leaves the method here. None of the later
      // constraints are then touched, and the database is left with only the front part of the
      // list removed.
      this.RunCommand(commandText, theCommand);
      // Second constraint on Adjustment. The guard only checks that a foreign key with this name
      // exists in dbo, not which table owns it. Object names are unique within a schema, so at
      // most one object can match. The ALTER TABLE still assumes that object belongs to
      // Adjustment; if a constraint of this name sat on a different table, the drop would fail.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Adjustment_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Adjustment] DROP CONSTRAINT FK_Adjustment_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      // The guard makes each drop repeatable. On a second run OBJECT_ID returns NULL for a
      // constraint the first run removed, so the BEGIN...END block is skipped and the batch
      // finishes without altering AnbarGardani. Calling the whole method twice in a row therefore
      // leaves the same end state as calling it once.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AnbarGardani_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AnbarGardani] DROP CONSTRAINT FK_AnbarGardani_Users END ";
      this.RunCommand(commandText, theCommand);
      // Names in this list mix letter case, for example AnbarGardani here against
      // AnbargardaniFromAndroid. Whether OBJECT_ID treats different casings as the same object
      // depends on the database collation. Under a case-sensitive collation, each string must
      // match the stored object name character for character, or the lookup returns NULL and that
      // drop is skipped without any error.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AnbargardaniFromAndroid_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AnbargardaniFromAndroid] DROP CONSTRAINT FK_AnbargardaniFromAndroid_Users END ";
      this.RunCommand(commandText, theCommand);
      // AnbarGardaniItem gets two separate drops. Foreign keys can be removed in any order,
      // because dropping one never requires another to be gone first. This is unlike dropping
      // tables, where referencing tables must go before the tables they reference. Reordering
      // these pairs, or the table groups, does not change the end state as long as every batch
      // runs.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AnbarGardaniItem_AnbarGardani', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AnbarGardaniItem] DROP CONSTRAINT FK_AnbarGardaniItem_AnbarGardani END ";
      this.RunCommand(commandText, theCommand);
      // Dropping a foreign key changes only metadata; no rows in AnbarGardaniItem are read, moved
      // or altered. ALTER TABLE does take a schema modification lock on the table while it runs,
      // so it waits for other sessions that hold locks on the table to finish.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AnbarGardaniItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AnbarGardaniItem] DROP CONSTRAINT FK_AnbarGardaniItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      // The longer constraint names in this list stay far below SQL Server's 128-character
      // identifier limit and contain only letters, digits and underscores. That is why they can
      // appear unbracketed after DROP CONSTRAINT. A new name containing spaces or other special
      // characters would need brackets in the ALTER TABLE part, while the OBJECT_ID string needs
      // no brackets for a regular name.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AnbargardaniItemFromAndroid_AnbargardaniFromAndroid', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AnbargardaniItemFromAndroid] DROP CONSTRAINT FK_AnbargardaniItemFromAndroid_AnbargardaniFromAndroid END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AnbargardaniItemFromAndroid_Product', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AnbargardaniItemFromAndroid] DROP CONSTRAINT FK_AnbargardaniItemFromAndroid_Product END ";
      this.RunCommand(commandText, theCommand);
      // Android_VisitorMasir loses both of its listed constraints in the next two batches. Once
      // they are gone, SQL Server no longer checks that values in the columns they covered exist
      // in the referenced tables. Inserts and updates on this table, and deletes on the tables it
      // referenced, then go ahead without that check.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Android_VisitorMasir_AndroidMasir', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Android_VisitorMasir] DROP CONSTRAINT FK_Android_VisitorMasir_AndroidMasir END ";
      this.RunCommand(commandText, theCommand);
      // OBJECT_ID with a three-part name looks in the database given in its first part, not in the
      // connection's current database. The check and the drop therefore aim at the same database,
      // whichever database the connection behind theCommand has open, provided the login can see
      // the objects there.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Android_VisitorMasir_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Android_VisitorMasir] DROP CONSTRAINT FK_Android_VisitorMasir_Customer END ";
      this.RunCommand(commandText, theCommand);
      // AndroidVisitorMasirInWeek has one listed constraint. The two constraints on its Items
      // table follow directly. Their relative order does not matter: the drop on the child table
      // and any drop on a parent table are independent metadata operations.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidVisitorMasirInWeek_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidVisitorMasirInWeek] DROP CONSTRAINT FK_AndroidVisitorMasirInWeek_Customer END ";
      this.RunCommand(commandText, theCommand);
      // The table name and the constraint name appear twice each in every statement, once in the
      // lookup and once in the ALTER TABLE. When editing a line, both copies have to change
      // together. If only the OBJECT_ID copy is wrong, the guard stays NULL and the drop is
      // silently skipped. If only the ALTER copy is wrong, the batch raises an error whenever the
      // constraint exists.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidVisitorMasirInWeekItems_AndroidVisitorMasirInWeek', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidVisitorMasirInWeekItems] DROP CONSTRAINT FK_AndroidVisitorMasirInWeekItems_AndroidVisitorMasirInWeek END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidVisitorMasirInWeekItems_AndroidMasir', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidVisitorMasirInWeekItems] DROP CONSTRAINT FK_AndroidVisitorMasirInWeekItems_AndroidMasir END ";
      this.RunCommand(commandText, theCommand);
      // AndroidDevicesPermision is spelled the same way in both parts of the statement. The lookup
      // matches exact stored names, so any edit to this spelling has to mirror the name as it
      // exists in the target database. Otherwise the statement quietly does nothing.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidDevicesPermision_AndroidDevices', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidDevicesPermision] DROP CONSTRAINT FK_AndroidDevicesPermision_AndroidDevices END ";
      this.RunCommand(commandText, theCommand);
      // AndroidGetFromCustomer carries two constraints, handled one after another. Each batch is
      // self-contained: if FK_AndroidGetFromCustomer_Customer is missing, its block is skipped and
      // the Visitor constraint on the next line is still checked and dropped on its own merits.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidGetFromCustomer_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomer] DROP CONSTRAINT FK_AndroidGetFromCustomer_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidGetFromCustomer_Visitor', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomer] DROP CONSTRAINT FK_AndroidGetFromCustomer_Visitor END ";
      this.RunCommand(commandText, theCommand);
      // AndroidGetFromCustomerCheck has two constraints. If the table itself is absent from the
      // target database, no constraint on it can exist either, so OBJECT_ID returns NULL and the
      // IF keeps the ALTER TABLE from running against a missing table.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidGetFromCustomerCheck_AndroidGetFromCustomer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerCheck] DROP CONSTRAINT FK_AndroidGetFromCustomerCheck_AndroidGetFromCustomer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidGetFromCustomerCheck_Banks', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerCheck] DROP CONSTRAINT FK_AndroidGetFromCustomerCheck_Banks END ";
      this.RunCommand(commandText, theCommand);
      // AndroidGetFromCustomerMultiCart, two constraints. Rows written while a constraint is
      // absent are not validated later on their own. They would only be checked if a foreign key
      // were created again with checking enabled, and any rows that do not match would then make
      // that creation fail.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidGetFromCustomerMultiCart_AndroidGetFromCustomer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerMultiCart] DROP CONSTRAINT FK_AndroidGetFromCustomerMultiCart_AndroidGetFromCustomer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidGetFromCustomerMultiCart_BankAccounts', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerMultiCart] DROP CONSTRAINT FK_AndroidGetFromCustomerMultiCart_BankAccounts END ";
      this.RunCommand(commandText, theCommand);
      // AndroidHavaleh has a single constraint here. The next four statements clear
      // AndroidHavalehItem. Between them they cover every constraint this method lists for those
      // two tables.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidHavaleh_Visitor', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavaleh] DROP CONSTRAINT FK_AndroidHavaleh_Visitor END ";
      this.RunCommand(commandText, theCommand);
      // AndroidHavalehItem has four drops in a row, covering the constraints named after
      // AndroidHavaleh, BaseUOM, Product_Anbar and UOM. The four batches are independent. An
      // absent constraint makes only its own batch a no-op, and the next one still runs.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidHavalehItem_AndroidHavaleh', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem] DROP CONSTRAINT FK_AndroidHavalehItem_AndroidHavaleh END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidHavalehItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem] DROP CONSTRAINT FK_AndroidHavalehItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidHavalehItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem] DROP CONSTRAINT FK_AndroidHavalehItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidHavalehItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem] DROP CONSTRAINT FK_AndroidHavalehItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // AndroidInvoice has three constraints, followed by its Check and Item tables. The same
      // pattern, a header table and then its dependent tables, repeats for most groups in the
      // list. The grouping keeps related drops together but is not required for correctness.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoice_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoice] DROP CONSTRAINT FK_AndroidInvoice_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoice_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoice] DROP CONSTRAINT FK_AndroidInvoice_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoice_Visitor', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoice] DROP CONSTRAINT FK_AndroidInvoice_Visitor END ";
      this.RunCommand(commandText, theCommand);
      // AndroidInvoiceCheck, two constraints. Removing a foreign key also lifts the restriction on
      // deleting rows in the referenced table that this constraint enforced. If that constraint
      // had cascading rules, those rules stop applying too, because they belong to the constraint
      // object.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoiceCheck_AndroidInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceCheck] DROP CONSTRAINT FK_AndroidInvoiceCheck_AndroidInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoiceCheck_Banks', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceCheck] DROP CONSTRAINT FK_AndroidInvoiceCheck_Banks END ";
      this.RunCommand(commandText, theCommand);
      // AndroidInvoiceItem, four constraints, matching the four on AndroidHavalehItem above. The
      // leading and trailing spaces in each string are plain whitespace to the SQL parser. They do
      // not affect the result.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoiceItem_AndroidInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem] DROP CONSTRAINT FK_AndroidInvoiceItem_AndroidInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoiceItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem] DROP CONSTRAINT FK_AndroidInvoiceItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoiceItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem] DROP CONSTRAINT FK_AndroidInvoiceItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_AndroidInvoiceItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem] DROP CONSTRAINT FK_AndroidInvoiceItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // BankAccounts has one listed constraint. Dropping a foreign key does not drop any index on
      // its columns, because a foreign key does not create its own index in SQL Server. Indexes on
      // these tables are left as they are by every statement in this method.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BankAccounts_Banks', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BankAccounts] DROP CONSTRAINT FK_BankAccounts_Banks END ";
      this.RunCommand(commandText, theCommand);
      // BranchInvoice has two constraints. ALTER TABLE ... DROP CONSTRAINT needs ALTER permission
      // on the table in the target database. Without it, SQL Server raises an error only in
      // batches whose guard succeeds, that is, where the constraint actually exists.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchInvoice_Branches', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchInvoice] DROP CONSTRAINT FK_BranchInvoice_Branches END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchInvoice_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchInvoice] DROP CONSTRAINT FK_BranchInvoice_Invoice END ";
      this.RunCommand(commandText, theCommand);
      // BranchMessage carries two separately named constraints, ReaderBranche and SenderBranche.
      // Each needs its own statement, because the template names a single constraint per batch.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchMessage_ReaderBranche', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchMessage] DROP CONSTRAINT FK_BranchMessage_ReaderBranche END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchMessage_SenderBranche', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchMessage] DROP CONSTRAINT FK_BranchMessage_SenderBranche END ";
      this.RunCommand(commandText, theCommand);
      // BranchSefaresh has one constraint, followed by its Attachment and Item tables. The Item
      // table has four constraints in the same BaseUOM, parent, Product_Anbar and UOM shape seen
      // on the other item tables.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchSefaresh_Branches', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchSefaresh] DROP CONSTRAINT FK_BranchSefaresh_Branches END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchSefareshAttachment_BranchSefaresh', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshAttachment] DROP CONSTRAINT FK_BranchSefareshAttachment_BranchSefaresh END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchSefareshItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem] DROP CONSTRAINT FK_BranchSefareshItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchSefareshItem_BranchSefaresh', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem] DROP CONSTRAINT FK_BranchSefareshItem_BranchSefaresh END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchSefareshItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem] DROP CONSTRAINT FK_BranchSefareshItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_BranchSefareshItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem] DROP CONSTRAINT FK_BranchSefareshItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // Check is a reserved word in T-SQL, and the brackets around [Check] are what let it parse
      // as a table name here. Every table name in these statements is bracketed the same way, so a
      // table named with a reserved word needs no special handling when added. The constraint
      // names stay unbracketed and so must remain regular identifiers.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Check_Banks', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Check] DROP CONSTRAINT FK_Check_Banks END ";
      this.RunCommand(commandText, theCommand);
      // CheckEditedDest and CheckEditedSource each have one constraint, with names that differ
      // only in the Dest/Source part. Because OBJECT_ID compares whole names, neither lookup can
      // match the other constraint.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_CheckEditedDest_Banks', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[CheckEditedDest] DROP CONSTRAINT FK_CheckEditedDest_Banks END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_CheckEditedSource_Banks', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[CheckEditedSource] DROP CONSTRAINT FK_CheckEditedSource_Banks END ";
      this.RunCommand(commandText, theCommand);
      // CheckNumbers, one constraint. The repeated assignment to commandText reuses a single local
      // variable. Nothing accumulates across statements, so memory use stays flat however many
      // statements follow.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_CheckNumbers_BankAccounts', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[CheckNumbers] DROP CONSTRAINT FK_CheckNumbers_BankAccounts END ";
      this.RunCommand(commandText, theCommand);
      // CheckTazmini has two constraints. Each batch starts with IF and ends with END, so what
      // RunCommand receives is a complete statement with no dependence on text sent earlier.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_CheckTazmini_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[CheckTazmini] DROP CONSTRAINT FK_CheckTazmini_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_CheckTazmini_Banks', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[CheckTazmini] DROP CONSTRAINT FK_CheckTazmini_Banks END ";
      this.RunCommand(commandText, theCommand);
      // Customer has three constraints in the next three batches. Many other tables in this list
      // hold constraints whose names end in _Customer. Those sit on the referencing tables and are
      // dropped in their own groups, not here.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Customer_City', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Customer] DROP CONSTRAINT FK_Customer_City END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Customer_LastUpdateByUser', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Customer] DROP CONSTRAINT FK_Customer_LastUpdateByUser END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Customer_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Customer] DROP CONSTRAINT FK_Customer_Users END ";
      this.RunCommand(commandText, theCommand);
      // CustomerRFID, one constraint. A constraint name that ends in another table's name says
      // nothing to SQL Server. Only the exact name string and the table in the ALTER TABLE clause
      // decide what is dropped.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_CustomerRFID_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[CustomerRFID] DROP CONSTRAINT FK_CustomerRFID_Customer END ";
      this.RunCommand(commandText, theCommand);
      // DiscountCode has two constraints. The DiscountCodeFinal, Item, SMS and DiscountGroup
      // statements that follow complete the discount-related tables in this list, each handled
      // independently.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountCode_DiscountGroup', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountCode] DROP CONSTRAINT FK_DiscountCode_DiscountGroup END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountCode_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountCode] DROP CONSTRAINT FK_DiscountCode_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountCodeFinal_DiscountCodeCusomer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeFinal] DROP CONSTRAINT FK_DiscountCodeFinal_DiscountCodeCusomer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountCodeFinal_DiscountCodeItem', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeFinal] DROP CONSTRAINT FK_DiscountCodeFinal_DiscountCodeItem END ";
      this.RunCommand(commandText, theCommand);
      // DiscountCodeFinalItem, one constraint. If this drop fails partway through the method, for
      // example because the constraint belongs to a different table than the one named, whether
      // later statements still run depends entirely on how RunCommand deals with the error.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountCodeFinalItem_DiscountCodeFinal', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeFinalItem] DROP CONSTRAINT FK_DiscountCodeFinalItem_DiscountCodeFinal END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountCodeItem_DiscountCode', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeItem] DROP CONSTRAINT FK_DiscountCodeItem_DiscountCode END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountCodeSMS_DiscountCode', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeSMS] DROP CONSTRAINT FK_DiscountCodeSMS_DiscountCode END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountGroup_DiscountTarh', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountGroup] DROP CONSTRAINT FK_DiscountGroup_DiscountTarh END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DiscountGroup_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DiscountGroup] DROP CONSTRAINT FK_DiscountGroup_Users END ";
      this.RunCommand(commandText, theCommand);
      // DriverInvoice and its Item table, then DriverInvoiceY and DriverPreInvoice with their
      // items. There are nine statements in all. The Item tables each carry two constraints, and
      // the header tables one each.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverInvoice_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoice] DROP CONSTRAINT FK_DriverInvoice_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverInvoiceItem_DriverInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceItem] DROP CONSTRAINT FK_DriverInvoiceItem_DriverInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverInvoiceItem_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceItem] DROP CONSTRAINT FK_DriverInvoiceItem_Invoice END ";
      this.RunCommand(commandText, theCommand);
      // The names DriverInvoiceY and DriverInvoice differ by one letter. OBJECT_ID matches the
      // complete name, so FK_DriverInvoiceY_Users and FK_DriverInvoice_Users are looked up as
      // separate objects and never shadow each other.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverInvoiceY_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceY] DROP CONSTRAINT FK_DriverInvoiceY_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverInvoiceYItem_DriverInvoiceY', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceYItem] DROP CONSTRAINT FK_DriverInvoiceYItem_DriverInvoiceY END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverInvoiceYItem_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceYItem] DROP CONSTRAINT FK_DriverInvoiceYItem_Invoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverPreInvoice_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverPreInvoice] DROP CONSTRAINT FK_DriverPreInvoice_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverPreInvoiceItem_DriverPreInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverPreInvoiceItem] DROP CONSTRAINT FK_DriverPreInvoiceItem_DriverPreInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_DriverPreInvoiceItem_PreInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[DriverPreInvoiceItem] DROP CONSTRAINT FK_DriverPreInvoiceItem_PreInvoice END ";
      this.RunCommand(commandText, theCommand);
      // EdariReport has two constraints, and its Attachment table has one. The ErjaPasokh pair and
      // EdariSubSection follow. Each statement addresses one table only.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_EdariReport_EdariReportBase', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[EdariReport] DROP CONSTRAINT FK_EdariReport_EdariReportBase END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_EdariReport_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[EdariReport] DROP CONSTRAINT FK_EdariReport_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_EdariReportAttachment_EdariReport', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[EdariReportAttachment] DROP CONSTRAINT FK_EdariReportAttachment_EdariReport END ";
      this.RunCommand(commandText, theCommand);
      // EdariReportErjaPasokh, one constraint. Its attachment table on the next statement is
      // independent of it. Either constraint can be present or absent without affecting whether
      // the other is dropped.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_EdariReportErjaPasokh_EdariReportErjaToKarmand', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[EdariReportErjaPasokh] DROP CONSTRAINT FK_EdariReportErjaPasokh_EdariReportErjaToKarmand END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_EdariReportErjaPasokhAttachment_EdariReportErjaPasokh', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[EdariReportErjaPasokhAttachment] DROP CONSTRAINT FK_EdariReportErjaPasokhAttachment_EdariReportErjaPasokh END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_EdariSubSection_EdariSection', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[EdariSubSection] DROP CONSTRAINT FK_EdariSubSection_EdariSection END ";
      this.RunCommand(commandText, theCommand);
      // ExpenseCenter, then EzharNameh and FirstDorehEditedArshive, each with a single constraint.
      // Single-constraint tables take one round trip through RunCommand, the same as every other
      // entry.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ExpenseCenter_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ExpenseCenter] DROP CONSTRAINT FK_ExpenseCenter_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_EzharNameh_TaxAdvantage', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[EzharNameh] DROP CONSTRAINT FK_EzharNameh_TaxAdvantage END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_FirstDorehEditedArshive_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[FirstDorehEditedArshive] DROP CONSTRAINT FK_FirstDorehEditedArshive_Users END ";
      this.RunCommand(commandText, theCommand);
      // Ghabz has two constraints and GhabzItem four. The item table follows the same BaseUOM,
      // parent, Product_Anbar and UOM shape as the other item tables in this list.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Ghabz_RFID', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Ghabz] DROP CONSTRAINT FK_Ghabz_RFID END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Ghabz_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Ghabz] DROP CONSTRAINT FK_Ghabz_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GhabzItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem] DROP CONSTRAINT FK_GhabzItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GhabzItem_Ghabz', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem] DROP CONSTRAINT FK_GhabzItem_Ghabz END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GhabzItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem] DROP CONSTRAINT FK_GhabzItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GhabzItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem] DROP CONSTRAINT FK_GhabzItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // Ghest, GhestItem and GhestZamen. GhestZamen has two constraints, one with a Customer name
      // and one with a Ghest name. Both are dropped separately.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Ghest_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Ghest] DROP CONSTRAINT FK_Ghest_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Ghest_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Ghest] DROP CONSTRAINT FK_Ghest_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GhestItem_Ghest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GhestItem] DROP CONSTRAINT FK_GhestItem_Ghest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GhestZamen_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GhestZamen] DROP CONSTRAINT FK_GhestZamen_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GhestZamen_Ghest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GhestZamen] DROP CONSTRAINT FK_GhestZamen_Ghest END ";
      this.RunCommand(commandText, theCommand);
      // Groups has two constraints and GroupUpside one. Whatever tables these constraints
      // reference, dropping them needs only the name and the owning table, which is all the
      // template supplies.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Groups_Essence_Groups', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Groups] DROP CONSTRAINT FK_Groups_Essence_Groups END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Groups_GroupUpside', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Groups] DROP CONSTRAINT FK_Groups_GroupUpside END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_GroupUpside_GroupType', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[GroupUpside] DROP CONSTRAINT FK_GroupUpside_GroupType END ";
      this.RunCommand(commandText, theCommand);
      // Invoice has eleven statements, from here through FK_Invoice_Users. Several carry
      // user-related names: UsersOfSendUserId, LastUpdateByUser, LastUpdateUserId,
      // UpdateManualTaxIdUser and Users. Each is a separate constraint object, dropped only if
      // that exact name exists. A database that has only some of them still runs every batch.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_Sanad', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_Sanad END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_BankAccounts', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_BankAccounts END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_ExpenseCenter', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_ExpenseCenter END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_SarfaslOfCaschId', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_SarfaslOfCaschId END ";
      this.RunCommand(commandText, theCommand);
      // Three constraints in this block point, by name, at user columns. Removing them all means
      // Invoice rows can hold any value in those columns without a matching row being required.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_UsersOfSendUserId', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_UsersOfSendUserId END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_LastUpdateByUser', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_LastUpdateByUser END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_LastUpdateUserId', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_LastUpdateUserId END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_UpdateManualTaxIdUser', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_UpdateManualTaxIdUser END ";
      this.RunCommand(commandText, theCommand);
      // FK_Invoice_RestInvoiceLocation is handled like every other constraint on Invoice. No
      // statement in this block depends on an earlier one having dropped anything.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_RestInvoiceLocation', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_RestInvoiceLocation END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice] DROP CONSTRAINT FK_Invoice_Users END ";
      this.RunCommand(commandText, theCommand);
      // Invoice_Tolid has two constraints, then Invoice_TolidHazinehSarfasl has two and
      // Invoice_TolidItem four. The underscore in Invoice_Tolid is part of the table name, and the
      // brackets around it are optional but harmless.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_Tolid_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_Tolid] DROP CONSTRAINT FK_Invoice_Tolid_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_Tolid_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_Tolid] DROP CONSTRAINT FK_Invoice_Tolid_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_TolidHazinehSarfasl_Invoice_Tolid', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidHazinehSarfasl] DROP CONSTRAINT FK_Invoice_TolidHazinehSarfasl_Invoice_Tolid END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_TolidHazinehSarfasl_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidHazinehSarfasl] DROP CONSTRAINT FK_Invoice_TolidHazinehSarfasl_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_TolidItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem] DROP CONSTRAINT FK_Invoice_TolidItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_TolidItem_Invoice_Tolid', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem] DROP CONSTRAINT FK_Invoice_TolidItem_Invoice_Tolid END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_TolidItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem] DROP CONSTRAINT FK_Invoice_TolidItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Invoice_TolidItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem] DROP CONSTRAINT FK_Invoice_TolidItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // InvoiceAdjustment, two constraints, followed by InvoiceAutoSave with one. Adjustment
      // tables appear several times in the list for different invoice families, and each family's
      // constraints are named and dropped separately.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceAdjustment_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceAdjustment] DROP CONSTRAINT FK_InvoiceAdjustment_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceAdjustment_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceAdjustment] DROP CONSTRAINT FK_InvoiceAdjustment_Invoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceAutoSave_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceAutoSave] DROP CONSTRAINT FK_InvoiceAutoSave_Users END ";
      this.RunCommand(commandText, theCommand);
      // The InvoiceDeleted family, from here to the Vaseteh table, comprises InvoiceDeleted, its
      // Adjustment, Item and Vaseteh tables. There are ten statements in all, mirroring the
      // structure of the live invoice tables.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeleted_UserDel', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeleted] DROP CONSTRAINT FK_InvoiceDeleted_UserDel END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeleted_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeleted] DROP CONSTRAINT FK_InvoiceDeleted_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedAdjustment_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedAdjustment] DROP CONSTRAINT FK_InvoiceDeletedAdjustment_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedAdjustment_InvoiceDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedAdjustment] DROP CONSTRAINT FK_InvoiceDeletedAdjustment_InvoiceDeleted END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem] DROP CONSTRAINT FK_InvoiceDeletedItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedItem_InvoiceDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem] DROP CONSTRAINT FK_InvoiceDeletedItem_InvoiceDeleted END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem] DROP CONSTRAINT FK_InvoiceDeletedItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem] DROP CONSTRAINT FK_InvoiceDeletedItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedVaseteh_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedVaseteh] DROP CONSTRAINT FK_InvoiceDeletedVaseteh_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceDeletedVaseteh_InvoiceDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedVaseteh] DROP CONSTRAINT FK_InvoiceDeletedVaseteh_InvoiceDeleted END ";
      this.RunCommand(commandText, theCommand);
      // The InvoiceEditedDest family starts here: the header table with three constraints, then
      // Adjustment, Item and Vaseteh tables. FK_InvoiceEditedDest_InvoiceEditedSource links the
      // dest and source families. Dropping it does not depend on the source family's own drops,
      // which follow.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDest_InvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDest] DROP CONSTRAINT FK_InvoiceEditedDest_InvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDest_UserEdit', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDest] DROP CONSTRAINT FK_InvoiceEditedDest_UserEdit END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDest_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDest] DROP CONSTRAINT FK_InvoiceEditedDest_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestAdjustment_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestAdjustment] DROP CONSTRAINT FK_InvoiceEditedDestAdjustment_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestAdjustment_InvoiceEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestAdjustment] DROP CONSTRAINT FK_InvoiceEditedDestAdjustment_InvoiceEditedDest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem] DROP CONSTRAINT FK_InvoiceEditedDestItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_InvoiceEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem] DROP CONSTRAINT FK_InvoiceEditedDestItem_InvoiceEditedDest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem] DROP CONSTRAINT FK_InvoiceEditedDestItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem] DROP CONSTRAINT FK_InvoiceEditedDestItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestVaseteh_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestVaseteh] DROP CONSTRAINT FK_InvoiceEditedDestVaseteh_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestVaseteh_InvoiceEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestVaseteh] DROP CONSTRAINT FK_InvoiceEditedDestVaseteh_InvoiceEditedDest END ";
      this.RunCommand(commandText, theCommand);
      // InvoiceEditedDestVaseteh has three constraints, including one with a SanadEditedDest name.
      // The Sanad tables' own constraints come much later in the list, and the order between them
      // makes no difference.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedDestVaseteh_SanadEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestVaseteh] DROP CONSTRAINT FK_InvoiceEditedDestVaseteh_SanadEditedDest END ";
      this.RunCommand(commandText, theCommand);
      // The InvoiceEditedSource family begins here. It mirrors the dest family just above
      // constraint for constraint, apart from the dest-to-source link, which appears only on the
      // dest side.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSource_UserEdit', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSource] DROP CONSTRAINT FK_InvoiceEditedSource_UserEdit END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSource_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSource] DROP CONSTRAINT FK_InvoiceEditedSource_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceAdjustment_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceAdjustment] DROP CONSTRAINT FK_InvoiceEditedSourceAdjustment_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceAdjustment_InvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceAdjustment] DROP CONSTRAINT FK_InvoiceEditedSourceAdjustment_InvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem] DROP CONSTRAINT FK_InvoiceEditedSourceItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_InvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem] DROP CONSTRAINT FK_InvoiceEditedSourceItem_InvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem] DROP CONSTRAINT FK_InvoiceEditedSourceItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem] DROP CONSTRAINT FK_InvoiceEditedSourceItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceVaseteh_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceVaseteh] DROP CONSTRAINT FK_InvoiceEditedSourceVaseteh_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceVaseteh_InvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceVaseteh] DROP CONSTRAINT FK_InvoiceEditedSourceVaseteh_InvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceEditedSourceVaseteh_SanadEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceVaseteh] DROP CONSTRAINT FK_InvoiceEditedSourceVaseteh_SanadEditedSource END ";
      this.RunCommand(commandText, theCommand);
      // InvoiceFromMarkaz has two constraints, and its item table InvoiceItemsFromMarkaz is
      // handled further down, after InvoiceItem. Separating them is harmless, since no drop
      // depends on another.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceFromMarkaz_Branches', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceFromMarkaz] DROP CONSTRAINT FK_InvoiceFromMarkaz_Branches END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceFromMarkaz_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceFromMarkaz] DROP CONSTRAINT FK_InvoiceFromMarkaz_Invoice END ";
      this.RunCommand(commandText, theCommand);
      // InvoiceItem has twelve statements from here through the second CustomerOfVasetehId entry.
      // Eleven distinct names are covered, including order links (ProductOrder, ProductOrderItem)
      // and four account-related names with a Sarfasl prefix.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_Invoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // First of two statements for FK_InvoiceItem_CustomerOfVasetehId. This is the one that
      // actually removes the constraint when it exists.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_CustomerOfVasetehId', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_CustomerOfVasetehId END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_ExpenseCenter', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_ExpenseCenter END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_SarfaslMHazineh', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_SarfaslMHazineh END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_ProductOrder', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_ProductOrder END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_ProductOrderItem', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_ProductOrderItem END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_SarfaslMasrafi', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_SarfaslMasrafi END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_SarfaslZayeaat', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_SarfaslZayeaat END ";
      this.RunCommand(commandText, theCommand);
      // Same constraint name as the statement a few entries above. By the time this runs, the
      // earlier batch has removed the constraint if it was present. OBJECT_ID then returns NULL,
      // and this batch completes without doing anything.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItem_CustomerOfVasetehId', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem] DROP CONSTRAINT FK_InvoiceItem_CustomerOfVasetehId END ";
      this.RunCommand(commandText, theCommand);
      // InvoiceItemAutoSave, four constraints, with the same shape as the other item tables. This
      // completes the auto-save pair started by InvoiceAutoSave earlier.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave] DROP CONSTRAINT FK_InvoiceItemAutoSave_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_InvoiceAutoSave', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave] DROP CONSTRAINT FK_InvoiceItemAutoSave_InvoiceAutoSave END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave] DROP CONSTRAINT FK_InvoiceItemAutoSave_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave] DROP CONSTRAINT FK_InvoiceItemAutoSave_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz] DROP CONSTRAINT FK_InvoiceItemsFromMarkaz_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_InvoiceFromMarkaz', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz] DROP CONSTRAINT FK_InvoiceItemsFromMarkaz_InvoiceFromMarkaz END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz] DROP CONSTRAINT FK_InvoiceItemsFromMarkaz_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz] DROP CONSTRAINT FK_InvoiceItemsFromMarkaz_UOM END ";
      this.RunCommand(commandText, theCommand);
      // InvoiceVaseteh has three constraints, including one with a Sarfasl name. All three are
      // independent and can fail or succeed separately.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceVaseteh_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceVaseteh] DROP CONSTRAINT FK_InvoiceVaseteh_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceVaseteh_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceVaseteh] DROP CONSTRAINT FK_InvoiceVaseteh_Invoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_InvoiceVaseteh_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[InvoiceVaseteh] DROP CONSTRAINT FK_InvoiceVaseteh_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      // MalekGroupItems has two constraints, then the Meeting tables: Meeting, MeetingAaza with
      // two constraints, MeetingAttachment and MeetingMehman.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MalekGroupItems_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MalekGroupItems] DROP CONSTRAINT FK_MalekGroupItems_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MalekGroupItems_MalekGroup', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MalekGroupItems] DROP CONSTRAINT FK_MalekGroupItems_MalekGroup END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Meeting_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Meeting] DROP CONSTRAINT FK_Meeting_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MeetingAaza_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MeetingAaza] DROP CONSTRAINT FK_MeetingAaza_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MeetingAaza_Meeting', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MeetingAaza] DROP CONSTRAINT FK_MeetingAaza_Meeting END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MeetingAttachment_Meeting', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MeetingAttachment] DROP CONSTRAINT FK_MeetingAttachment_Meeting END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MeetingMehman_Meeting', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MeetingMehman] DROP CONSTRAINT FK_MeetingMehman_Meeting END ";
      this.RunCommand(commandText, theCommand);
      // MultiCardInSanad, two constraints, then MultimediaPlayListItem with one. Each is another
      // self-contained guard-and-drop batch.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MultiCardInSanad_BankAccounts', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MultiCardInSanad] DROP CONSTRAINT FK_MultiCardInSanad_BankAccounts END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MultiCardInSanad_Sanad', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MultiCardInSanad] DROP CONSTRAINT FK_MultiCardInSanad_Sanad END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_MultimediaPlayListItem_MultimediaPlayList', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[MultimediaPlayListItem] DROP CONSTRAINT FK_MultimediaPlayListItem_MultimediaPlayList END ";
      this.RunCommand(commandText, theCommand);
      // The OldSpeedInvoice family covers the header, Adjustment, Item and Vaseteh tables. There
      // are ten statements, and the structure matches the InvoiceDeleted family above.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoice_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoice] DROP CONSTRAINT FK_OldSpeedInvoice_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoice_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoice] DROP CONSTRAINT FK_OldSpeedInvoice_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceAdjustment_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceAdjustment] DROP CONSTRAINT FK_OldSpeedInvoiceAdjustment_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceAdjustment_OldSpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceAdjustment] DROP CONSTRAINT FK_OldSpeedInvoiceAdjustment_OldSpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem] DROP CONSTRAINT FK_OldSpeedInvoiceItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_OldSpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem] DROP CONSTRAINT FK_OldSpeedInvoiceItem_OldSpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem] DROP CONSTRAINT FK_OldSpeedInvoiceItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem] DROP CONSTRAINT FK_OldSpeedInvoiceItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceVaseteh_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceVaseteh] DROP CONSTRAINT FK_OldSpeedInvoiceVaseteh_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_OldSpeedInvoiceVaseteh_OldSpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceVaseteh] DROP CONSTRAINT FK_OldSpeedInvoiceVaseteh_OldSpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      // PPC_ProductMenuItem has two constraints, then PreInvoice with two and PreInvoiceItem with
      // four. Constraints on other tables that mention PreInvoice, such as
      // FK_DriverPreInvoiceItem_PreInvoice, were already handled in their own group.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PPC_ProductMenuItem_PPC_ProductMenu', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PPC_ProductMenuItem] DROP CONSTRAINT FK_PPC_ProductMenuItem_PPC_ProductMenu END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PPC_ProductMenuItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PPC_ProductMenuItem] DROP CONSTRAINT FK_PPC_ProductMenuItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PreInvoice_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PreInvoice] DROP CONSTRAINT FK_PreInvoice_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PreInvoice_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PreInvoice] DROP CONSTRAINT FK_PreInvoice_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PreInvoiceItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem] DROP CONSTRAINT FK_PreInvoiceItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PreInvoiceItem_PreInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem] DROP CONSTRAINT FK_PreInvoiceItem_PreInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PreInvoiceItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem] DROP CONSTRAINT FK_PreInvoiceItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_PreInvoiceItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem] DROP CONSTRAINT FK_PreInvoiceItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // Pro_SellType and Pro_UOM have two constraints each. Both tables use an underscore in their
      // name, which the bracketed table names and unbracketed constraint names accept as written.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Pro_SellType_Product', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Pro_SellType] DROP CONSTRAINT FK_Pro_SellType_Product END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Pro_SellType_SellType', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Pro_SellType] DROP CONSTRAINT FK_Pro_SellType_SellType END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Pro_UOM_Product', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Pro_UOM] DROP CONSTRAINT FK_Pro_UOM_Product END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Pro_UOM_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Pro_UOM] DROP CONSTRAINT FK_Pro_UOM_UOM END ";
      this.RunCommand(commandText, theCommand);
      // FK_Product_Anbar is a constraint on Product, not on the Product_Anbar table. Its name is
      // also the start of FK_Product_Anbar_Anbar and FK_Product_Anbar_Product a few statements
      // below. OBJECT_ID matches whole names only, so each check finds just its own constraint.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product] DROP CONSTRAINT FK_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_ProductSubGroup', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product] DROP CONSTRAINT FK_Product_ProductSubGroup END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product] DROP CONSTRAINT FK_Product_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product] DROP CONSTRAINT FK_Product_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_UsersLastUpdate', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product] DROP CONSTRAINT FK_Product_UsersLastUpdate END ";
      this.RunCommand(commandText, theCommand);
      // These two constraints belong to the Product_Anbar table itself. Many other tables'
      // constraints end in _Product_Anbar. Those were dropped in their own groups and are
      // unaffected by the statements here.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Anbar_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product_Anbar] DROP CONSTRAINT FK_Product_Anbar_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Anbar_Product', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product_Anbar] DROP CONSTRAINT FK_Product_Anbar_Product END ";
      this.RunCommand(commandText, theCommand);
      // Product_Serial has one constraint, and Product_Serial_Invoice three. The table names nest
      // by prefix just like the constraint names, and the exact-match lookup keeps them apart.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Serial_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial] DROP CONSTRAINT FK_Product_Serial_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Serial_Invoice_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial_Invoice] DROP CONSTRAINT FK_Product_Serial_Invoice_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Serial_Invoice_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial_Invoice] DROP CONSTRAINT FK_Product_Serial_Invoice_Invoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Product_Serial_Invoice_InvoiceItem', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial_Invoice] DROP CONSTRAINT FK_Product_Serial_Invoice_InvoiceItem END ";
      this.RunCommand(commandText, theCommand);
      // ProductCodes, then ProductEshantion and ProductEshantionItems with two constraints each.
      // Each statement targets only the table in its ALTER clause.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductCodes_Product', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductCodes] DROP CONSTRAINT FK_ProductCodes_Product END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductEshantion_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantion] DROP CONSTRAINT FK_ProductEshantion_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductEshantion_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantion] DROP CONSTRAINT FK_ProductEshantion_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductEshantionItems_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantionItems] DROP CONSTRAINT FK_ProductEshantionItems_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductEshantionItems_ProductEshantion', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantionItems] DROP CONSTRAINT FK_ProductEshantionItems_ProductEshantion END ";
      this.RunCommand(commandText, theCommand);
      // ProductOrder has two constraints and ProductOrderItem four. The next table is spelled
      // ProductOredrItemInvoice, and the lookup and the drop use that spelling exactly as written.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOrder_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOrder] DROP CONSTRAINT FK_ProductOrder_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOrder_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOrder] DROP CONSTRAINT FK_ProductOrder_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOrderItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem] DROP CONSTRAINT FK_ProductOrderItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOrderItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem] DROP CONSTRAINT FK_ProductOrderItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOrderItem_ProductOrder', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem] DROP CONSTRAINT FK_ProductOrderItem_ProductOrder END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOrderItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem] DROP CONSTRAINT FK_ProductOrderItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOredrItemInvoice_Invoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOredrItemInvoice] DROP CONSTRAINT FK_ProductOredrItemInvoice_Invoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductOredrItemInvoice_ProductOrderItem', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductOredrItemInvoice] DROP CONSTRAINT FK_ProductOredrItemInvoice_ProductOrderItem END ";
      this.RunCommand(commandText, theCommand);
      // ProductSubGroup, one constraint, then the restaurant-menu tables Rest_ProductMenuItem and
      // RestInvoiceCommentMenuItem, with two constraints each.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_ProductSubGroup_ProductMainGroup', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[ProductSubGroup] DROP CONSTRAINT FK_ProductSubGroup_ProductMainGroup END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Rest_ProductMenuItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Rest_ProductMenuItem] DROP CONSTRAINT FK_Rest_ProductMenuItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Rest_ProductMenuItem_Rest_ProductMenu', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Rest_ProductMenuItem] DROP CONSTRAINT FK_Rest_ProductMenuItem_Rest_ProductMenu END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_RestInvoiceCommentMenuItem_RestInvoiceComment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[RestInvoiceCommentMenuItem] DROP CONSTRAINT FK_RestInvoiceCommentMenuItem_RestInvoiceComment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_RestInvoiceCommentMenuItem_RestInvoiceCommentMenu', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[RestInvoiceCommentMenuItem] DROP CONSTRAINT FK_RestInvoiceCommentMenuItem_RestInvoiceCommentMenu END ";
      this.RunCommand(commandText, theCommand);
      // RFID has one constraint, then the Room tables: Room, Room_Customer with three,
      // Room_Customer_Hamrah with two and RoomPazireshPricing with two.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_RFID_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[RFID] DROP CONSTRAINT FK_RFID_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Room_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Room] DROP CONSTRAINT FK_Room_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Room_Customer_Country', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer] DROP CONSTRAINT FK_Room_Customer_Country END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Room_Customer_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer] DROP CONSTRAINT FK_Room_Customer_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Room_Customer_Room', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer] DROP CONSTRAINT FK_Room_Customer_Room END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Room_Customer_Hamrah_Country', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer_Hamrah] DROP CONSTRAINT FK_Room_Customer_Hamrah_Country END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Room_Customer_Hamrah_Room_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer_Hamrah] DROP CONSTRAINT FK_Room_Customer_Hamrah_Room_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_RoomPazireshPricing_Room', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[RoomPazireshPricing] DROP CONSTRAINT FK_RoomPazireshPricing_Room END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_RoomPazireshPricing_RoomPazireshType', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[RoomPazireshPricing] DROP CONSTRAINT FK_RoomPazireshPricing_RoomPazireshType END ";
      this.RunCommand(commandText, theCommand);
      // The Sanad tables start here. They cover the header, attachment, deleted, detail, edited
      // dest and source, from-branch and index variants. Each table's constraints are dropped
      // independently, as in every other group.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Sanad_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Sanad] DROP CONSTRAINT FK_Sanad_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadAttachment_Sanad', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadAttachment] DROP CONSTRAINT FK_SanadAttachment_Sanad END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDeleted_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDeleted] DROP CONSTRAINT FK_SanadDeleted_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetail_Sanad', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetail] DROP CONSTRAINT FK_SanadDetail_Sanad END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetail_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetail] DROP CONSTRAINT FK_SanadDetail_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailDeleted_SanadDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailDeleted] DROP CONSTRAINT FK_SanadDetailDeleted_SanadDeleted END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailDeleted_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailDeleted] DROP CONSTRAINT FK_SanadDetailDeleted_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailEditedDest_SanadEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedDest] DROP CONSTRAINT FK_SanadDetailEditedDest_SanadEditedDest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailEditedDest_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedDest] DROP CONSTRAINT FK_SanadDetailEditedDest_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailEditedSource_SanadEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedSource] DROP CONSTRAINT FK_SanadDetailEditedSource_SanadEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailEditedSource_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedSource] DROP CONSTRAINT FK_SanadDetailEditedSource_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      // SanadDetailFromBanch and SanadFromBanch are spelled with Banch, and the statements use
      // that spelling exactly. The from-branch header's constraint comes a few statements after
      // its detail table, and the order does not matter.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailFromBanch_SanadFromBanch', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailFromBanch] DROP CONSTRAINT FK_SanadDetailFromBanch_SanadFromBanch END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadDetailFromBanch_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailFromBanch] DROP CONSTRAINT FK_SanadDetailFromBanch_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadEditedDest_SanadEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedDest] DROP CONSTRAINT FK_SanadEditedDest_SanadEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadEditedDest_UserEdit', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedDest] DROP CONSTRAINT FK_SanadEditedDest_UserEdit END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadEditedDest_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedDest] DROP CONSTRAINT FK_SanadEditedDest_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadEditedSource_UserEdit', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedSource] DROP CONSTRAINT FK_SanadEditedSource_UserEdit END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadEditedSource_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedSource] DROP CONSTRAINT FK_SanadEditedSource_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadFromBanch_Branches', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadFromBanch] DROP CONSTRAINT FK_SanadFromBanch_Branches END ";
      this.RunCommand(commandText, theCommand);
      // The four SanadIndex variants each have one constraint, each naming its own header table in
      // the constraint name.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadIndex_Sanad', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadIndex] DROP CONSTRAINT FK_SanadIndex_Sanad END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadIndexDeleted_SanadDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadIndexDeleted] DROP CONSTRAINT FK_SanadIndexDeleted_SanadDeleted END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadIndexEditedDest_SanadEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadIndexEditedDest] DROP CONSTRAINT FK_SanadIndexEditedDest_SanadEditedDest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SanadIndexEditedSource_SanadEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SanadIndexEditedSource] DROP CONSTRAINT FK_SanadIndexEditedSource_SanadEditedSource END ";
      this.RunCommand(commandText, theCommand);
      // Sarfasl, one constraint. Many constraints elsewhere in the list end in _Sarfasl; those
      // live on other tables and were handled in their own groups.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_Sarfasl_Essence_Groups', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[Sarfasl] DROP CONSTRAINT FK_Sarfasl_Essence_Groups END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SavedGridViewLayout_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SavedGridViewLayout] DROP CONSTRAINT FK_SavedGridViewLayout_Users END ";
      this.RunCommand(commandText, theCommand);
      // SefareshCake has two constraints, SefareshCakeItem two and SefareshChap two, all handled
      // the same way.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SefareshCake_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SefareshCake] DROP CONSTRAINT FK_SefareshCake_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SefareshCake_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SefareshCake] DROP CONSTRAINT FK_SefareshCake_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SefareshCakeItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SefareshCakeItem] DROP CONSTRAINT FK_SefareshCakeItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SefareshCakeItem_SefareshCake', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SefareshCakeItem] DROP CONSTRAINT FK_SefareshCakeItem_SefareshCake END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SefareshChap_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SefareshChap] DROP CONSTRAINT FK_SefareshChap_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SefareshChap_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SefareshChap] DROP CONSTRAINT FK_SefareshChap_Users END ";
      this.RunCommand(commandText, theCommand);
      // The SpeedInvoice family runs from here to the Vaseteh edited tables. It covers the live,
      // Ghabz, Adjustment, Deleted, EditedDest, EditedSource, Item and Vaseteh tables, each in
      // separate batches.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoice_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice] DROP CONSTRAINT FK_SpeedInvoice_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoice_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice] DROP CONSTRAINT FK_SpeedInvoice_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoice_Ghabz_SpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice_Ghabz] DROP CONSTRAINT FK_SpeedInvoice_Ghabz_SpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoice_Ghabz_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice_Ghabz] DROP CONSTRAINT FK_SpeedInvoice_Ghabz_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustment_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustment] DROP CONSTRAINT FK_SpeedInvoiceAdjustment_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustment_SpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustment] DROP CONSTRAINT FK_SpeedInvoiceAdjustment_SpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedDest_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedDest] DROP CONSTRAINT FK_SpeedInvoiceAdjustmentEditedDest_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedDest_SpeedInvoiceEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedDest] DROP CONSTRAINT FK_SpeedInvoiceAdjustmentEditedDest_SpeedInvoiceEditedDest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedSource_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedSource] DROP CONSTRAINT FK_SpeedInvoiceAdjustmentEditedSource_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedSource_SpeedInvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedSource] DROP CONSTRAINT FK_SpeedInvoiceAdjustmentEditedSource_SpeedInvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      // SpeedInvoiceDeleted and its Adjustment, Item and Vaseteh tables, ten statements in all.
      // Here the Vaseteh table's second constraint is named FK_SpeedInvoiceDeletedVaseteh_Vaseteh
      // rather than ending in _Customer.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeleted_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeleted] DROP CONSTRAINT FK_SpeedInvoiceDeleted_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeleted_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeleted] DROP CONSTRAINT FK_SpeedInvoiceDeleted_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedAdjustment_Adjustment', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedAdjustment] DROP CONSTRAINT FK_SpeedInvoiceDeletedAdjustment_Adjustment END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedAdjustment_SpeedInvoiceDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedAdjustment] DROP CONSTRAINT FK_SpeedInvoiceDeletedAdjustment_SpeedInvoiceDeleted END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem] DROP CONSTRAINT FK_SpeedInvoiceDeletedItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem] DROP CONSTRAINT FK_SpeedInvoiceDeletedItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_SpeedInvoiceDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem] DROP CONSTRAINT FK_SpeedInvoiceDeletedItem_SpeedInvoiceDeleted END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem] DROP CONSTRAINT FK_SpeedInvoiceDeletedItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedVaseteh_SpeedInvoiceDeleted', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedVaseteh] DROP CONSTRAINT FK_SpeedInvoiceDeletedVaseteh_SpeedInvoiceDeleted END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedVaseteh_Vaseteh', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedVaseteh] DROP CONSTRAINT FK_SpeedInvoiceDeletedVaseteh_Vaseteh END ";
      this.RunCommand(commandText, theCommand);
      // SpeedInvoiceEditedDest has three constraints, including the link to
      // SpeedInvoiceEditedSource, followed by its item table with four.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDest_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDest] DROP CONSTRAINT FK_SpeedInvoiceEditedDest_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDest_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDest] DROP CONSTRAINT FK_SpeedInvoiceEditedDest_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDest_SpeedInvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDest] DROP CONSTRAINT FK_SpeedInvoiceEditedDest_SpeedInvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem] DROP CONSTRAINT FK_SpeedInvoiceEditedDestItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem] DROP CONSTRAINT FK_SpeedInvoiceEditedDestItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem_SpeedInvoiceEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem] DROP CONSTRAINT FK_SpeedInvoiceEditedDestItem_SpeedInvoiceEditedDest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem] DROP CONSTRAINT FK_SpeedInvoiceEditedDestItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // SpeedInvoiceEditedSource has two constraints and its item table four. There is no
      // source-to-dest link here; the only link between the two is the one dropped on the dest
      // side above.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSource_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSource] DROP CONSTRAINT FK_SpeedInvoiceEditedSource_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSource_Users', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSource] DROP CONSTRAINT FK_SpeedInvoiceEditedSource_Users END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem] DROP CONSTRAINT FK_SpeedInvoiceEditedSourceItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem] DROP CONSTRAINT FK_SpeedInvoiceEditedSourceItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem_SpeedInvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem] DROP CONSTRAINT FK_SpeedInvoiceEditedSourceItem_SpeedInvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem] DROP CONSTRAINT FK_SpeedInvoiceEditedSourceItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // SpeedInvoiceItem, four constraints, then SpeedInvoiceVaseteh and the edited Vaseteh pairs
      // with two each.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem] DROP CONSTRAINT FK_SpeedInvoiceItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem] DROP CONSTRAINT FK_SpeedInvoiceItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceItem_SpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem] DROP CONSTRAINT FK_SpeedInvoiceItem_SpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem] DROP CONSTRAINT FK_SpeedInvoiceItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceVaseteh_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVaseteh] DROP CONSTRAINT FK_SpeedInvoiceVaseteh_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceVaseteh_SpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVaseteh] DROP CONSTRAINT FK_SpeedInvoiceVaseteh_SpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedDest_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedDest] DROP CONSTRAINT FK_SpeedInvoiceVasetehEditedDest_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedDest_SpeedInvoiceEditedDest', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedDest] DROP CONSTRAINT FK_SpeedInvoiceVasetehEditedDest_SpeedInvoiceEditedDest END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedSource_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedSource] DROP CONSTRAINT FK_SpeedInvoiceVasetehEditedSource_Customer END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedSource_SpeedInvoiceEditedSource', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedSource] DROP CONSTRAINT FK_SpeedInvoiceVasetehEditedSource_SpeedInvoiceEditedSource END ";
      this.RunCommand(commandText, theCommand);
      // TableActionItems_SpeedInvoice, one constraint, whose name joins two underscored table
      // names. Exact-name matching treats the whole string as a single identifier.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TableActionItems_SpeedInvoice_TableAction_SpeedInvoice', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TableActionItems_SpeedInvoice] DROP CONSTRAINT FK_TableActionItems_SpeedInvoice_TableAction_SpeedInvoice END ";
      this.RunCommand(commandText, theCommand);
      // The TolidFormula tables: the header with two constraints, TolidFormula_HazinehSarfasl with
      // two and TolidFormulaItem with four.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormula_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula] DROP CONSTRAINT FK_TolidFormula_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormula_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula] DROP CONSTRAINT FK_TolidFormula_UOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormula_HazinehSarfasl_Sarfasl', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula_HazinehSarfasl] DROP CONSTRAINT FK_TolidFormula_HazinehSarfasl_Sarfasl END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormula_HazinehSarfasl_TolidFormula', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula_HazinehSarfasl] DROP CONSTRAINT FK_TolidFormula_HazinehSarfasl_TolidFormula END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormulaItem_BaseUOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem] DROP CONSTRAINT FK_TolidFormulaItem_BaseUOM END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormulaItem_Product_Anbar', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem] DROP CONSTRAINT FK_TolidFormulaItem_Product_Anbar END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormulaItem_TolidFormula', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem] DROP CONSTRAINT FK_TolidFormulaItem_TolidFormula END ";
      this.RunCommand(commandText, theCommand);
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_TolidFormulaItem_UOM', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem] DROP CONSTRAINT FK_TolidFormulaItem_UOM END ";
      this.RunCommand(commandText, theCommand);
      // UserDailyNoteAttachment, one constraint. Only one more table follows.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_UserDailyNoteAttachment_UserDailyNote', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[UserDailyNoteAttachment] DROP CONSTRAINT FK_UserDailyNoteAttachment_UserDailyNote END ";
      this.RunCommand(commandText, theCommand);
      // Last entry. The method has no return value and no closing check, so after this batch the
      // caller cannot tell from this method alone which constraints existed and were dropped and
      // which were skipped.
      commandText = " IF (OBJECT_ID('" + JariDBName + ".dbo.FK_VisitorsOfTablet_Customer', 'F') IS NOT NULL)  BEGIN  ALTER TABLE " + JariDBName + ".[dbo].[VisitorsOfTablet] DROP CONSTRAINT FK_VisitorsOfTablet_Customer END ";
      this.RunCommand(commandText, theCommand);
    }
  }
}
