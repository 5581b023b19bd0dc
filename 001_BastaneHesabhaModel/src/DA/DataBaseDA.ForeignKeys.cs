/*
 * Brings a SQL Server database up to a fixed set of foreign-key constraints by sending one
 * conditional T-SQL batch per constraint. ReCreateIndex first turns the database name into a
 * bracket-quoted identifier. For each constraint it then builds a batch that asks OBJECT_ID
 * whether a foreign key of that name already exists in the database's dbo schema, and runs ALTER
 * TABLE ... WITH CHECK ADD CONSTRAINT only when it does not. Each batch is handed in turn to
 * RunCommand together with the same caller-supplied SqlCommand, so all of them go through that one
 * command object. Because each batch tests before it adds, running the method again leaves
 * constraints that already exist alone. The child and parent tables, and the primary or unique
 * keys the constraints point at, must already exist before this runs.
 */
using System;
using System.Data.SqlClient;


namespace BastaneHesabha.Model.DA
{
    public partial class DataBaseDA
    {
        /// <summary>
        /// Takes the target database name and a command object owned by the caller, and returns
        /// nothing. The only state is the local Query string, which is overwritten before each
        /// RunCommand call, so each batch is sent exactly as built. Batches run one after another
        /// in the written order. Creating one foreign key depends only on its two tables and the
        /// parent key, not on any other constraint here, so reordering blocks does not change which
        /// constraints can be created. What happens to later blocks when one batch fails is up to
        /// RunCommand.
        /// </summary>
        void ReCreateIndex(string JariDBName, System.Data.SqlClient.SqlCommand theCommand)
        {
            // Builds a bracket-quoted identifier. Each ] is doubled so it cannot close the bracket
            // early, and each ' is doubled because the same text is also placed inside the
            // single-quoted OBJECT_ID argument. Example: Acc]2 becomes [Acc]]2]. A null name stays
            // null, and C# concatenation of null adds nothing, so the batches then begin their
            // names with a bare dot, as in '.dbo.FK_...' and ALTER TABLE .[dbo].[...].
            JariDBName = JariDBName == null ? null : "[" + JariDBName.Replace("]", "]]").Replace("'", "''") + "]";

            // OBJECT_ID with type 'F' returns NULL when no foreign key of that three-part name
            // exists, so the IF guard lets the ALTER run only while the constraint is missing. The
            // name in the guard must match the name after ADD CONSTRAINT character for character;
            // otherwise the guard never sees the created constraint and every later run tries to
            // add it again. WITH CHECK makes the server validate existing Adjustment rows: any
            // non-null AdjustmentTypeId without a matching AdjustmentType row makes the ALTER fail
            // rather than create the constraint.
            string Query = " IF(OBJECT_ID( " +
                " '" + JariDBName + ".dbo.FK_Adjustment_AdjustmentType', 'F') IS NULL) " +

                    "   ALTER TABLE " + JariDBName + ".[dbo].[Adjustment]  WITH CHECK ADD  CONSTRAINT  " +
                    "[FK_Adjustment_AdjustmentType] FOREIGN KEY([AdjustmentTypeId]) " +
                    " REFERENCES [dbo].[AdjustmentType]([AdjustmentTypeId]) ";

            // The batch is plain concatenated text with no parameters. The database name reaches
            // the server only in the bracket-quoted form built above, and constraint, table and
            // column names are fixed literals.
            this.RunCommand(Query, theCommand);

            // Only the altered table carries the database prefix. The REFERENCES target is written
            // as schema and table alone, which fits SQL Server's rule that a foreign key can
            // reference only a table in the same database. On a database that already has
            // FK_Adjustment_AdjustmentType but not this key, only this ALTER does any work.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Adjustment_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Adjustment]  WITH CHECK ADD " +
                " CONSTRAINT [FK_Adjustment_Sarfasl] FOREIGN KEY([SarfaslId]) " +
                " REFERENCES [dbo].[Sarfasl]([SarfaslId])  ";

            this.RunCommand(Query, theCommand);

            // UserId in AnbarGardani must name an existing Users row. A null UserId is not checked
            // by a foreign key, so rows without a user still pass the WITH CHECK validation.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AnbarGardani_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AnbarGardani]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AnbarGardani_Users] FOREIGN KEY([UserId]) " +
                " REFERENCES [dbo].[Users]([UserId])  ";

            this.RunCommand(Query, theCommand);

            // Same pattern as the AnbarGardani key above, applied to the separate
            // AnbargardaniFromAndroid table. The two constraints have different names, which they
            // must, because constraint names are unique within a schema, not per table.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AnbargardaniFromAndroid_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AnbargardaniFromAndroid]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AnbargardaniFromAndroid_Users] FOREIGN KEY([UserId]) " +
                " REFERENCES [dbo].[Users] ([UserId])  ";

            this.RunCommand(Query, theCommand);

            // Ties each AnbarGardaniItem row to its header through AnbarGardaniId. No ON DELETE or
            // ON UPDATE action is given, so SQL Server's default NO ACTION applies. Once this
            // exists, deleting or re-keying a header that still has items is rejected.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AnbarGardaniItem_AnbarGardani', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AnbarGardaniItem]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AnbarGardaniItem_AnbarGardani] FOREIGN KEY([AnbarGardaniId]) " +
                " REFERENCES [dbo].[AnbarGardani] ([AnbarGardaniId])  ";

            this.RunCommand(Query, theCommand);

            // Composite key: both columns are matched together, in the listed order, against the
            // composite key of Product_Anbar. Example: an item row with AnbarId 3 and ProductId 10
            // passes only if Product_Anbar has a row with exactly AnbarId 3 and ProductId 10.
            // Product 10 existing in warehouse 4 does not satisfy it. If either column is null in
            // a row, SQL Server does not check that row at all.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AnbarGardaniItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AnbarGardaniItem]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AnbarGardaniItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId]) " +
                " REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])  ";

            this.RunCommand(Query, theCommand);

            // Header–item link for the Android stock-count tables. The parent column has the same
            // name as the child column, AnbargardaniFromAndroidId, so the pairing is one to one by
            // name as well as by position.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AnbargardaniItemFromAndroid_AnbargardaniFromAndroid', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AnbargardaniItemFromAndroid]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AnbargardaniItemFromAndroid_AnbargardaniFromAndroid] FOREIGN KEY([AnbargardaniFromAndroidId]) " +
                " REFERENCES [dbo].[AnbargardaniFromAndroid] ([AnbargardaniFromAndroidId])  ";

            this.RunCommand(Query, theCommand);

            // This Android item table points only at Product.ProductId, unlike AnbarGardaniItem,
            // which points at the composite Product_Anbar key. A product can therefore be
            // referenced here without any warehouse row.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AnbargardaniItemFromAndroid_Product', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AnbargardaniItemFromAndroid]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AnbargardaniItemFromAndroid_Product] FOREIGN KEY([ProductId]) " +
                " REFERENCES [dbo].[Product] ([ProductId])  ";

            this.RunCommand(Query, theCommand);

            // Android_VisitorMasir.MasirId must exist in AndroidMasir.MasirId. The parent column
            // must be that table's primary key or have a unique constraint or index, or the ALTER
            // is rejected.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Android_VisitorMasir_AndroidMasir', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Android_VisitorMasir]  WITH CHECK ADD " +
                " CONSTRAINT [FK_Android_VisitorMasir_AndroidMasir] FOREIGN KEY([MasirId]) " +
                " REFERENCES [dbo].[AndroidMasir] ([MasirId])  ";

            this.RunCommand(Query, theCommand);

            // The child column VasetehId and the parent column CustomerId have different names. A
            // foreign key pairs columns by position in the two lists, and only their data types
            // need to be compatible. This table therefore has two parents, AndroidMasir and
            // Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Android_VisitorMasir_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Android_VisitorMasir]  WITH CHECK ADD " +
                " CONSTRAINT [FK_Android_VisitorMasir_Customer] FOREIGN KEY([VasetehId]) " +
                " REFERENCES [dbo].[Customer] ([CustomerId])  ";

            this.RunCommand(Query, theCommand);

            // VisitorId is another role column that points into Customer, so a visitor is stored
            // as a Customer row as far as this constraint is concerned.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidDevices_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidDevices]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AndroidDevices_Customer] FOREIGN KEY([VisitorId]) " +
                " REFERENCES [dbo].[Customer]([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // Two-column key on both sides. AndroidDevices must have a primary key or unique key
            // made of exactly AndroidDeviceId and TabadolKey. A permission row with
            // AndroidDeviceId 5 and TabadolKey K passes only if AndroidDevices holds that same
            // pair.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidDevicesPermision_AndroidDevices', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidDevicesPermision]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AndroidDevicesPermision_AndroidDevices] FOREIGN KEY([AndroidDeviceId], " +
                "[TabadolKey]) " +
                " REFERENCES [dbo].[AndroidDevices]([AndroidDeviceId], [TabadolKey]) ";

            this.RunCommand(Query, theCommand);

            // First of two constraints from AndroidGetFromCustomer into Customer. Each has its own
            // name and guard, so either can be present without the other.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidGetFromCustomer_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomer]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_AndroidGetFromCustomer_Customer] " +
                "FOREIGN KEY([CustomerId]) " +
                " REFERENCES [dbo].[Customer]([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // Second link into the same parent table, this time through VisitorId. In one row
            // CustomerId and VisitorId may hold different customer ids, and each is checked on its
            // own.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidGetFromCustomer_Visitor', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomer]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_AndroidGetFromCustomer_Visitor] FOREIGN KEY([VisitorId]) " +
                " REFERENCES [dbo].[Customer] ([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // Child rows of AndroidGetFromCustomer keyed by GetFromCustomerId. With NO ACTION as
            // the default, a parent that still has check rows cannot be deleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidGetFromCustomerCheck_AndroidGetFromCustomer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerCheck]  WITH " +
                "CHECK ADD  CONSTRAINT [FK_AndroidGetFromCustomerCheck_AndroidGetFromCustomer] " +
                "FOREIGN KEY([GetFromCustomerId]) " +
                " REFERENCES [dbo].[AndroidGetFromCustomer] ([GetFromCustomerId]) ";

            this.RunCommand(Query, theCommand);

            // BankId must name a Banks row. A table can carry several independent foreign keys,
            // and this is the second one on AndroidGetFromCustomerCheck.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidGetFromCustomerCheck_Banks', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerCheck]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_AndroidGetFromCustomerCheck_Banks] FOREIGN KEY([BankId]) " +
                "REFERENCES [dbo].[Banks] ([BankId]) ";

            this.RunCommand(Query, theCommand);

            // Same parent as the check table above, AndroidGetFromCustomer, reached by the same
            // GetFromCustomerId column but from the MultiCart table.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidGetFromCustomerMultiCart_AndroidGetFromCustomer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerMultiCart]  WITH " +
                "CHECK ADD  CONSTRAINT [FK_AndroidGetFromCustomerMultiCart_AndroidGetFromCustomer] " +
                "FOREIGN KEY([GetFromCustomerId]) " +
                " REFERENCES [dbo].[AndroidGetFromCustomer] ([GetFromCustomerId]) ";

            this.RunCommand(Query, theCommand);

            // BankAccountIdForCart pairs with BankAccounts.AccountId by position even though the
            // names differ. The guard and the ADD name are both
            // FK_AndroidGetFromCustomerMultiCart_BankAccounts, so the check finds the key on the
            // next run.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidGetFromCustomerMultiCart_BankAccounts', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidGetFromCustomerMultiCart]  WITH " +
                "CHECK ADD  CONSTRAINT [FK_AndroidGetFromCustomerMultiCart_BankAccounts] " +
                "FOREIGN KEY([BankAccountIdForCart]) REFERENCES [dbo].[BankAccounts] ([AccountId]) ";

            this.RunCommand(Query, theCommand);

            // The batch text is split across C# literals as "WITH CHECK ADD" and "  CONSTRAINT".
            // The leading spaces in the next piece keep the keywords apart. Losing that space
            // would fuse ADD and CONSTRAINT into one token and make the batch fail to parse.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidHavaleh_Visitor', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavaleh]  WITH CHECK ADD" +
                "  CONSTRAINT [FK_AndroidHavaleh_Visitor] FOREIGN KEY([VisitorId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // Header–item link for AndroidHavaleh through HavalehId. Existing item rows whose
            // HavalehId has no header make this WITH CHECK add fail.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidHavalehItem_AndroidHavaleh', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem]  WITH CHECK ADD " +
                " CONSTRAINT [FK_AndroidHavalehItem_AndroidHavaleh] FOREIGN KEY([HavalehId]) " +
                "REFERENCES [dbo].[AndroidHavaleh] ([HavalehId]) ";

            this.RunCommand(Query, theCommand);

            // BaseUOMId and, in the block after next, UOMId both point at UOM.UOMId. One row may
            // use different units in the two columns, and each is validated separately.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidHavalehItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidHavalehItem_BaseUOM] FOREIGN KEY([BaseUOMId])" +
                " REFERENCES [dbo].[UOM] ([UOMId]) ";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link again. The pair must be listed in the same order as in
            // the parent key, AnbarId then ProductId; swapping the two lists would pair AnbarId
            // with ProductId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidHavalehItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidHavalehItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // Second UOM reference on AndroidHavalehItem. Its own constraint name keeps it
            // distinct from the BaseUOM key, so both can coexist on one table.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidHavalehItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidHavalehItem]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidHavalehItem_UOM] FOREIGN KEY([UOMId]) " +
                "REFERENCES [dbo].[UOM] ([UOMId]) ";

            this.RunCommand(Query, theCommand);

            // Start of the AndroidInvoice group: its customer, user and visitor parents each get a
            // separate constraint with its own guard.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoice_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoice_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // AndroidInvoice.UserId must exist in Users. Ending the batch without a trailing space
            // is harmless because it is the last piece of text.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoice_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoice_Users] FOREIGN KEY([UserId]) " +
                "REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // A second column of AndroidInvoice, VisitorId, also targets Customer.CustomerId. The
            // constraint names end in _Customer and _Visitor to keep the two apart.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoice_Visitor', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoice_Visitor] FOREIGN KEY([VisitorId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // Checks recorded against an Android invoice. InvoiceId here refers to AndroidInvoice,
            // not to the Invoice table used by other constraints later on.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoiceCheck_AndroidInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceCheck]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoiceCheck_AndroidInvoice] FOREIGN KEY([InvoiceId]) " +
                "REFERENCES [dbo].[AndroidInvoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // BankId on AndroidInvoiceCheck must exist in Banks, the same parent used by the other
            // check tables in this method.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoiceCheck_Banks', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceCheck]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoiceCheck_Banks] FOREIGN KEY([BankId]) " +
                "REFERENCES [dbo].[Banks] ([BankId])";

            this.RunCommand(Query, theCommand);

            // Items of AndroidInvoice keyed by InvoiceId. The batch puts "WITH CHECK ADD
            // CONSTRAINT" on its own literal, so the table name piece must end with a space, which
            // it does.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoiceItem_AndroidInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_AndroidInvoiceItem_AndroidInvoice] " +
                "FOREIGN KEY([InvoiceId]) REFERENCES [dbo].[AndroidInvoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // Base unit for Android invoice items. Like the other BaseUOM keys, it points at
            // UOM.UOMId and not at a separate base-unit table.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoiceItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoiceItem_BaseUOM] FOREIGN KEY([BaseUOMId])" +
                " REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Each Android invoice item must name a warehouse-and-product pair that exists in
            // Product_Anbar. Example: AnbarId 2, ProductId 7 needs Product_Anbar row (2, 7).
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoiceItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoiceItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // Second unit column on AndroidInvoiceItem. Together with BaseUOM above, this item
            // table has four parents: header, base unit, unit and Product_Anbar.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidInvoiceItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidInvoiceItem]  WITH CHECK ADD" +
                " CONSTRAINT [FK_AndroidInvoiceItem_UOM] FOREIGN KEY([UOMId]) " +
                "REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // VisitorId of the weekly route table must be a Customer row. The long constraint name
            // is split only between separate words of the batch, so the name itself stays whole.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidVisitorMasirInWeek_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidVisitorMasirInWeek]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_AndroidVisitorMasirInWeek_Customer] " +
                "FOREIGN KEY([VisitorId]) " +
                " REFERENCES [dbo].[Customer] ([CustomerId])  ";

            this.RunCommand(Query, theCommand);

            // The constraint name is long but within SQL Server's 128-character limit for
            // identifiers, and the guard repeats it exactly. A longer name here would have to be
            // shortened in both places at once.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidVisitorMasirInWeekItems_AndroidVisitorMasirInWeek', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidVisitorMasirInWeekItems]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_AndroidVisitorMasirInWeekItems_AndroidVisitorMasirInWeek] " +
                "FOREIGN KEY([AndroidVisitorMasirInWeekId]) " +
                "REFERENCES [dbo].[AndroidVisitorMasirInWeek] ([AndroidVisitorMasirInWeekId])  ";

            this.RunCommand(Query, theCommand);

            // Weekly route items also point at AndroidMasir, the same route table used by
            // Android_VisitorMasir above. One MasirId can be referenced by both child tables.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_AndroidVisitorMasirInWeekItems_AndroidMasir', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[AndroidVisitorMasirInWeekItems]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_AndroidVisitorMasirInWeekItems_AndroidMasir] " +
                "FOREIGN KEY([MasirId]) " +
                " REFERENCES [dbo].[AndroidMasir] ([MasirId]) ";

            this.RunCommand(Query, theCommand);

            // BankAccounts.BankId must exist in Banks. Other tables point at
            // BankAccounts.AccountId, so BankAccounts is both a child here and a parent elsewhere.
            // That is allowed because constraint creation does not depend on other constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BankAccounts_Banks', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BankAccounts]  WITH CHECK ADD" +
                " CONSTRAINT [FK_BankAccounts_Banks] FOREIGN KEY([BankId]) " +
                "REFERENCES [dbo].[Banks] ([BankId])";

            this.RunCommand(Query, theCommand);

            // BranchSerial is the key of Branches for every branch-related constraint in this
            // method. Branches must have a primary or unique key on BranchSerial.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchInvoice_Branches', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchInvoice_Branches] FOREIGN KEY([BranchSerial])" +
                " REFERENCES [dbo].[Branches]([BranchSerial])";

            this.RunCommand(Query, theCommand);

            // BranchInvoice also points at Invoice.InvoiceId, so a branch invoice row needs both
            // an existing branch and an existing invoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchInvoice_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchInvoice_Invoice] FOREIGN KEY([InvoiceId])" +
                " REFERENCES [dbo].[Invoice]([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // The literal ends with "([ReaderSerial])" and the next begins with "REFERENCES" with
            // no space between. That still parses because the closing parenthesis ends the
            // previous token; a missing space between two bare words would not.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchMessage_ReaderBranche', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchMessage]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_BranchMessage_ReaderBranche] FOREIGN KEY([ReaderSerial])" +
                "REFERENCES [dbo].[Branches] ([BranchSerial])";

            this.RunCommand(Query, theCommand);

            // Second Branches reference from BranchMessage, through SenderSerial. Reader and
            // sender of one message may be different branches, each checked against Branches.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchMessage_SenderBranche', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchMessage]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchMessage_SenderBranche] FOREIGN KEY([SenderSerial])" +
                " REFERENCES [dbo].[Branches]([BranchSerial])";

            this.RunCommand(Query, theCommand);

            // BranchSefaresh.BranchSerial must be an existing branch. This table is in turn the
            // parent of the attachment and item tables that follow.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchSefaresh_Branches', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchSefaresh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchSefaresh_Branches] FOREIGN KEY([BranchSerial])" +
                "REFERENCES [dbo].[Branches] ([BranchSerial])";

            this.RunCommand(Query, theCommand);

            // Attachments hang off BranchSefaresh through BranchSefareshId. With the default NO
            // ACTION, a BranchSefaresh row that still has attachments cannot be deleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchSefareshAttachment_BranchSefaresh', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshAttachment]  WITH CHECK " +
                " ADD  CONSTRAINT [FK_BranchSefareshAttachment_BranchSefaresh]" +
                " FOREIGN KEY([BranchSefareshId]) REFERENCES [dbo].[BranchSefaresh]([BranchSefareshId])";

            this.RunCommand(Query, theCommand);

            // BranchSefareshItem gets the same four-parent layout as the other item tables: base
            // unit here, then header, Product_Anbar pair and unit.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchSefareshItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchSefareshItem_BaseUOM] FOREIGN KEY([BaseUOMId])" +
                " REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Header link for BranchSefareshItem. The parent column must be the key of
            // BranchSefaresh for the ALTER to succeed.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchSefareshItem_BranchSefaresh', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchSefareshItem_BranchSefaresh] FOREIGN KEY([BranchSefareshId])" +
                "REFERENCES [dbo].[BranchSefaresh] ([BranchSefareshId])";

            this.RunCommand(Query, theCommand);

            // Composite product-in-warehouse link for branch order items, validated against
            // Product_Anbar.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchSefareshItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchSefareshItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // Unit column of branch order items points at UOM.UOMId, like the base unit above.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_BranchSefareshItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[BranchSefareshItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_BranchSefareshItem_UOM] FOREIGN KEY([UOMId])" +
                " REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Check.BankId must exist in Banks. The table name Check is a reserved word in T-SQL,
            // which is why the bracket quoting around it is required.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Check_Banks', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Check]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Check_Banks] FOREIGN KEY([BankId]) " +
                "REFERENCES [dbo].[Banks] ([BankId])";

            this.RunCommand(Query, theCommand);

            // Edited-check destination rows keep their own Banks link, separate from the one on
            // Check.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_CheckEditedDest_Banks', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[CheckEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_CheckEditedDest_Banks] FOREIGN KEY([BankId])" +
                "REFERENCES [dbo].[Banks] ([BankId])";

            this.RunCommand(Query, theCommand);

            // Same Banks link for the source side of edited checks. The Dest and Source tables
            // each need their own named constraint.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_CheckEditedSource_Banks', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[CheckEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_CheckEditedSource_Banks] FOREIGN KEY([BankId])" +
                "REFERENCES [dbo].[Banks] ([BankId])";

            this.RunCommand(Query, theCommand);

            // CheckNumbers.AccountId refers to BankAccounts.AccountId, so check-number ranges
            // belong to an existing bank account.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_CheckNumbers_BankAccounts', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[CheckNumbers]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_CheckNumbers_BankAccounts] FOREIGN KEY([AccountId])" +
                "REFERENCES [dbo].[BankAccounts] ([AccountId])";

            this.RunCommand(Query, theCommand);

            // CheckTazmini gets two parents, Banks here and Customer in the next block.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_CheckTazmini_Banks', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[CheckTazmini]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_CheckTazmini_Banks] FOREIGN KEY([BankId])" +
                "REFERENCES [dbo].[Banks] ([BankId])";

            this.RunCommand(Query, theCommand);

            // CheckTazmini.CustomerId must exist in Customer. A null CustomerId is allowed
            // through, as with any nullable foreign-key column.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_CheckTazmini_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[CheckTazmini]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_CheckTazmini_Customer] FOREIGN KEY([CustomerId])" +
                "REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // Customer.CityCode must exist in City.CityCode, so City needs a primary or unique key
            // on CityCode.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Customer_City', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Customer]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Customer_City] FOREIGN KEY([CityCode])" +
                " REFERENCES [dbo].[City] ([CityCode])";

            this.RunCommand(Query, theCommand);

            // Customer is referenced by many tables here and is itself a child of Users. SQL
            // Server allows such chains, and cycles, because each constraint is checked only
            // against data already present.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Customer_LastUpdateByUser', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Customer]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Customer_LastUpdateByUser] FOREIGN KEY([LastUpdateByUserId])" +
                " REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // A second Users link from Customer, through CreateByUserId. Existing customers whose
            // creator id has no Users row make this ALTER fail under WITH CHECK.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Customer_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Customer]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Customer_Users] FOREIGN KEY([CreateByUserId])" +
                "REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // CustomerRFID.CustomerId must name an existing customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_CustomerRFID_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[CustomerRFID]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_CustomerRFID_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // DiscountCode belongs to a DiscountGroup, which in turn belongs to a DiscountTarh
            // further below. Each level is a separate constraint.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountCode_DiscountGroup', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountCode]  WITH CHECK ADD" +
                " CONSTRAINT [FK_DiscountCode_DiscountGroup] FOREIGN KEY([DiscountGroupId])" +
                " REFERENCES [dbo].[DiscountGroup] ([DiscountGroupId])";

            this.RunCommand(Query, theCommand);

            // DiscountCode.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountCode_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountCode]  WITH CHECK ADD" +
                " CONSTRAINT [FK_DiscountCode_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // The text "FOREIGN KEY " with a trailing space is followed by
            // "([DiscountCodeCusomerId])" on the next line. Either spacing parses, since the
            // parenthesis starts a new token.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountCodeFinal_DiscountCodeCusomer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeFinal]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DiscountCodeFinal_DiscountCodeCusomer] FOREIGN KEY " +
                "([DiscountCodeCusomerId]) REFERENCES[dbo].[DiscountCodeCusomer]([DiscountCodeCusomerId])";

            this.RunCommand(Query, theCommand);

            // Second parent of DiscountCodeFinal. Both this and the previous constraint are
            // checked for each existing DiscountCodeFinal row when added.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountCodeFinal_DiscountCodeItem', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeFinal]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DiscountCodeFinal_DiscountCodeItem] FOREIGN KEY" +
                "([DiscountCodeItemId]) REFERENCES[dbo].[DiscountCodeItem]([DiscountCodeItemId])";

            this.RunCommand(Query, theCommand);

            // No spaces around REFERENCES here: "([DiscountCodeFinalId])REFERENCES[dbo]". The
            // closing parenthesis and opening bracket delimit the keyword, so the batch still
            // parses.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountCodeFinalItem_DiscountCodeFinal', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeFinalItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DiscountCodeFinalItem_DiscountCodeFinal] FOREIGN KEY" +
                "([DiscountCodeFinalId])REFERENCES[dbo].[DiscountCodeFinal]([DiscountCodeFinalId])";

            this.RunCommand(Query, theCommand);

            // DiscountCodeItem rows belong to a DiscountCode through DiscountCodeId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountCodeItem_DiscountCode', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DiscountCodeItem_DiscountCode] FOREIGN KEY" +
                "([DiscountCodeId])REFERENCES [dbo].[DiscountCode] ([DiscountCodeId])";

            this.RunCommand(Query, theCommand);

            // SMS records also hang off DiscountCode, so a discount code that still has SMS or
            // item rows cannot be deleted once these keys exist.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountCodeSMS_DiscountCode', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountCodeSMS]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DiscountCodeSMS_DiscountCode] FOREIGN KEY" +
                "([DiscountCodeId])REFERENCES [dbo].[DiscountCode] ([DiscountCodeId])";

            this.RunCommand(Query, theCommand);

            // Top of the discount chain: DiscountGroup.DiscountTarhId must exist in DiscountTarh.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountGroup_DiscountTarh', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountGroup]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DiscountGroup_DiscountTarh] FOREIGN KEY" +
                "([DiscountTarhId])  REFERENCES [dbo].[DiscountTarh] ([DiscountTarhId])";

            this.RunCommand(Query, theCommand);

            // DiscountGroup.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DiscountGroup_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DiscountGroup]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DiscountGroup_Users] FOREIGN KEY" +
                "([UserId])  REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // DriverInvoice.UserId must exist in Users. The driver tables come in three families —
            // DriverInvoice, DriverInvoiceY and DriverPreInvoice — each with its own header and
            // item constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverInvoice_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverInvoice_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Items of DriverInvoice keyed by DriverInvoiceId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverInvoiceItem_DriverInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverInvoiceItem_DriverInvoice] FOREIGN KEY" +
                "([DriverInvoiceId])  REFERENCES[dbo].[DriverInvoice]([DriverInvoiceId])";

            this.RunCommand(Query, theCommand);

            // Each DriverInvoiceItem also points at an existing Invoice, so an item ties a driver
            // header to a sales invoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverInvoiceItem_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverInvoiceItem_Invoice] FOREIGN KEY" +
                "([InvoiceId])REFERENCES [dbo].[Invoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // Same shape for the DriverInvoiceY family, with its own constraint names so its
            // guards are independent of DriverInvoice's.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverInvoiceY_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceY]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverInvoiceY_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // DriverInvoiceYItem header link through DriverInvoiceYId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverInvoiceYItem_DriverInvoiceY', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceYItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverInvoiceYItem_DriverInvoiceY] FOREIGN KEY" +
                "([DriverInvoiceYId])  REFERENCES[dbo].[DriverInvoiceY]([DriverInvoiceYId])";

            this.RunCommand(Query, theCommand);

            // DriverInvoiceYItem.InvoiceId must exist in Invoice, mirroring DriverInvoiceItem.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverInvoiceYItem_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverInvoiceYItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverInvoiceYItem_Invoice] FOREIGN KEY" +
                "([InvoiceId])  REFERENCES [dbo].[Invoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // DriverPreInvoice.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverPreInvoice_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverPreInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverPreInvoice_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Header link for DriverPreInvoiceItem.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverPreInvoiceItem_DriverPreInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverPreInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverPreInvoiceItem_DriverPreInvoice] FOREIGN KEY" +
                "([DriverPreInvoiceId])  REFERENCES[dbo].[DriverPreInvoice]([DriverPreInvoiceId])";

            this.RunCommand(Query, theCommand);

            // Unlike the other two driver item tables, this one points at PreInvoice rather than
            // Invoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_DriverPreInvoiceItem_PreInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[DriverPreInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_DriverPreInvoiceItem_PreInvoice] FOREIGN KEY" +
                "([PreInvoiceId])  REFERENCES [dbo].[PreInvoice] ([PreInvoiceId])";

            this.RunCommand(Query, theCommand);

            // EdariReport belongs to an EdariReportBase through EdariReportBaseId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_EdariReport_EdariReportBase', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[EdariReport]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_EdariReport_EdariReportBase] FOREIGN KEY" +
                "([EdariReportBaseId])  REFERENCES [dbo].[EdariReportBase] ([EdariReportBaseId])";

            this.RunCommand(Query, theCommand);

            // EdariReport.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_EdariReport_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[EdariReport]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_EdariReport_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Attachments of EdariReport keyed by EdariReportId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_EdariReportAttachment_EdariReport', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[EdariReportAttachment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_EdariReportAttachment_EdariReport] FOREIGN KEY" +
                "([EdariReportId])  REFERENCES [dbo].[EdariReport] ([EdariReportId])";

            this.RunCommand(Query, theCommand);

            // The REFERENCES clause is split across two literals after
            // "([EdariReportErjaToKarmandId])  ". The trailing spaces keep the closing parenthesis
            // and REFERENCES apart, though a parenthesis alone would also do.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_EdariReportErjaPasokh_EdariReportErjaToKarmand', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[EdariReportErjaPasokh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_EdariReportErjaPasokh_EdariReportErjaToKarmand] FOREIGN KEY" +
                "([EdariReportErjaToKarmandId])  " +
                "REFERENCES [dbo].[EdariReportErjaToKarmand]([EdariReportErjaToKarmandId])";

            this.RunCommand(Query, theCommand);

            // Attachment rows for EdariReportErjaPasokh, one level below the Pasokh table
            // constrained in the previous block.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_EdariReportErjaPasokhAttachment_EdariReportErjaPasokh', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[EdariReportErjaPasokhAttachment]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_EdariReportErjaPasokhAttachment_EdariReportErjaPasokh] " +
                "FOREIGN KEY([EdariReportErjaPasokhId])" +
                " REFERENCES [dbo].[EdariReportErjaPasokh] ([EdariReportErjaPasokhId])";

            this.RunCommand(Query, theCommand);

            // EdariSubSection.EdariSectionId must exist in EdariSection.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_EdariSubSection_EdariSection', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[EdariSubSection]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_EdariSubSection_EdariSection] FOREIGN KEY" +
                "([EdariSectionId])  REFERENCES[dbo].[EdariSection] ([EdariSectionId])";

            this.RunCommand(Query, theCommand);

            // ExpenseCenter.CustomerId must exist in Customer. ExpenseCenter is itself a parent
            // for Invoice and InvoiceItem further below.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ExpenseCenter_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ExpenseCenter]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ExpenseCenter_Customer] FOREIGN KEY" +
                "([CustomerId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // EzharNameh.TaxAdvantageId must exist in TaxAdvantage.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_EzharNameh_TaxAdvantage', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[EzharNameh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_EzharNameh_TaxAdvantage] FOREIGN KEY" +
                "([TaxAdvantageId])  REFERENCES[dbo].[TaxAdvantage] ([TaxAdvantageId])";

            this.RunCommand(Query, theCommand);

            // FirstDorehEditedArshive.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_FirstDorehEditedArshive_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[FirstDorehEditedArshive]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_FirstDorehEditedArshive_Users] FOREIGN KEY" +
                "([UserId])  REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // "CONSTRAINT[FK_Ghabz_RFID]" has no space before the bracket. That parses because the
            // bracket opens a delimited identifier. The guard uses the same name without brackets,
            // and OBJECT_ID resolves both to the same object.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Ghabz_RFID', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Ghabz]  WITH CHECK ADD" +
                " CONSTRAINT[FK_Ghabz_RFID] FOREIGN KEY" +
                "([RFIDId])  REFERENCES[dbo].[RFID] ([RFIDId])";

            this.RunCommand(Query, theCommand);

            // Ghabz.UserId must exist in Users. Together with the RFID link, a Ghabz row has two
            // parents.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Ghabz_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Ghabz]  WITH CHECK ADD" +
                " CONSTRAINT[FK_Ghabz_Users] FOREIGN KEY" +
                "([UserId])  REFERENCES[dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // First of four GhabzItem constraints: base unit, header, Product_Anbar pair and unit,
            // in that order.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GhabzItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GhabzItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // GhabzItem.GhabzId must exist in Ghabz.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GhabzItem_Ghabz', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GhabzItem_Ghabz] FOREIGN KEY" +
                "([GhabzId])  REFERENCES[dbo].[Ghabz] ([GhabzId])";

            this.RunCommand(Query, theCommand);

            // The parent column list "([AnbarId], [ProductId])" starts on its own literal after
            // "[dbo].[Product_Anbar]". Concatenation joins them with no space, which parses
            // because the parenthesis starts a new token.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GhabzItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GhabzItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId])  REFERENCES[dbo].[Product_Anbar]" +
                "([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // GhabzItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GhabzItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GhabzItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GhabzItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Ghest.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Ghest_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Ghest]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Ghest_Customer] FOREIGN KEY" +
                "([CustomerId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // Ghest.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Ghest_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Ghest]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Ghest_Users] FOREIGN KEY" +
                "([UserId])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // GhestItem rows belong to a Ghest through GhestId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GhestItem_Ghest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GhestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GhestItem_Ghest] FOREIGN KEY" +
                "([GhestId])  REFERENCES[dbo].[Ghest] ([GhestId])";

            this.RunCommand(Query, theCommand);

            // GhestZamen.ZamenId is paired with Customer.CustomerId by position. A guarantor must
            // therefore be an existing customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GhestZamen_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GhestZamen]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GhestZamen_Customer] FOREIGN KEY" +
                "([ZamenId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // GhestZamen also points at Ghest, so each guarantor row needs both an existing
            // customer and an existing Ghest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GhestZamen_Ghest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GhestZamen]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GhestZamen_Ghest] FOREIGN KEY" +
                "([GhestId])  REFERENCES[dbo].[Ghest] ([GhestId])";

            this.RunCommand(Query, theCommand);

            // The column is spelled Eccense_GroupId on both sides and the table Essence_Groups.
            // The batch uses these spellings exactly, and they must match the database for the
            // ALTER to succeed.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Groups_Essence_Groups', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Groups]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Groups_Essence_Groups] FOREIGN KEY" +
                "([Eccense_GroupId])  REFERENCES[dbo].[Essence_Groups] ([Eccense_GroupId])";

            this.RunCommand(Query, theCommand);

            // Groups.GroupUpsideId must exist in GroupUpside. GroupUpside is itself constrained to
            // GroupType in the next block; the two keys can be added in either order.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Groups_GroupUpside', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Groups]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Groups_GroupUpside] FOREIGN KEY" +
                "([GroupUpsideId])  REFERENCES[dbo].[GroupUpside] ([GroupUpsideId])";

            this.RunCommand(Query, theCommand);

            // GroupUpside.GroupTypeId must exist in GroupType.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_GroupUpside_GroupType', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[GroupUpside]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_GroupUpside_GroupType] FOREIGN KEY" +
                "([GroupTypeId])  REFERENCES[dbo].[GroupType] ([GroupTypeId])";

            this.RunCommand(Query, theCommand);

            // Start of the Invoice group. Invoice is the parent of many tables handled elsewhere
            // in this method, and here it gets its own parents: customer, Sanad, bank account,
            // expense center, Sarfasl, users and location.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_Customer] FOREIGN KEY" +
                "([CustomerId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // Invoice.SanadId must exist in Sanad. An invoice with a null SanadId is not checked.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_Sanad', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_Sanad] FOREIGN KEY" +
                "([SanadId])  REFERENCES[dbo].[Sanad]([SanadId])";

            this.RunCommand(Query, theCommand);

            // Invoice.BankAccountIdForCart pairs with BankAccounts.AccountId, the same pairing
            // used by AndroidGetFromCustomerMultiCart.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_BankAccounts', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_BankAccounts] FOREIGN KEY([BankAccountIdForCart])" +
                " REFERENCES [dbo].[BankAccounts]([AccountId])";

            this.RunCommand(Query, theCommand);

            // Invoice.ExpenseCenterId must exist in ExpenseCenter. The literal ends at
            // "([ExpenseCenterId])" with no space before REFERENCES, which is fine after a
            // parenthesis.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_ExpenseCenter', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_ExpenseCenter] FOREIGN KEY([ExpenseCenterId])" +
                "REFERENCES [dbo].[ExpenseCenter] ([ExpenseCenterId])";

            this.RunCommand(Query, theCommand);

            // Invoice.CaschId is matched against Sarfasl.SarfaslId. The constraint name repeats
            // the CaschId spelling, and guard and ADD agree on it.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_SarfaslOfCaschId', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_SarfaslOfCaschId] FOREIGN KEY([CaschId])" +
                " REFERENCES [dbo].[Sarfasl] ([SarfaslId])";

            this.RunCommand(Query, theCommand);

            // Invoice.SendUserId must exist in Users; this is one of several Users links from
            // Invoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_UsersOfSendUserId', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_UsersOfSendUserId] FOREIGN KEY([SendUserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // LastUpdateByUserId and, in the next block, LastUpdateUserId are two distinct Invoice
            // columns, each with its own constraint to Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_LastUpdateByUser', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_LastUpdateByUser] FOREIGN KEY" +
                "([LastUpdateByUserId])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Second last-update column of Invoice. Each named constraint is checked on its own,
            // so the two columns may hold different user ids.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_LastUpdateUserId', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_LastUpdateUserId] FOREIGN KEY" +
                "([LastUpdateUserId])  REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // The column is spelled UpdateManualtaxidUserId while the constraint name uses
            // UpdateManualTaxIdUser. Only the column spelling has to match the table; the
            // constraint name is independent.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_UpdateManualTaxIdUser', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_UpdateManualTaxIdUser] FOREIGN KEY" +
                "([UpdateManualtaxidUserId])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Invoice.LocationId must exist in RestInvoiceLocation.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_RestInvoiceLocation', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_RestInvoiceLocation] FOREIGN KEY" +
                "([LocationId]) REFERENCES [dbo].[RestInvoiceLocation] ([LocationId])";

            this.RunCommand(Query, theCommand);

            // Invoice.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_Users] FOREIGN KEY" +
                "([UserId])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Invoice_Tolid header points at the composite Product_Anbar key, so each production
            // record names a product in a specific warehouse.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_Tolid_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_Tolid]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_Tolid_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // This batch keeps FOREIGN KEY and REFERENCES on one literal, but it builds the same
            // guard-then-ALTER text as the others.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_Tolid_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_Tolid]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Invoice_Tolid_UOM] FOREIGN KEY([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Cost-account rows for a production record keyed by Invoice_TolidId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_TolidHazinehSarfasl_Invoice_Tolid', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidHazinehSarfasl]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Invoice_TolidHazinehSarfasl_Invoice_Tolid] FOREIGN KEY" +
                "([Invoice_TolidId]) REFERENCES[dbo].[Invoice_Tolid]([Invoice_TolidId])";

            this.RunCommand(Query, theCommand);

            // HazinehSarfaslId is matched against Sarfasl.SarfaslId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_TolidHazinehSarfasl_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidHazinehSarfasl]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Invoice_TolidHazinehSarfasl_Sarfasl] FOREIGN KEY" +
                "([HazinehSarfaslId])  REFERENCES[dbo].[Sarfasl] ([SarfaslId])";

            this.RunCommand(Query, theCommand);

            // Invoice_TolidItem gets base unit, header, Product_Anbar pair and unit constraints,
            // like the other item tables.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_TolidItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Invoice_TolidItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Invoice_TolidItem.Invoice_TolidId must exist in Invoice_Tolid.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_TolidItem_Invoice_Tolid', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Invoice_TolidItem_Invoice_Tolid] FOREIGN KEY" +
                "([Invoice_TolidId])  REFERENCES[dbo].[Invoice_Tolid] ([Invoice_TolidId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for production items. A row with only one of the two
            // columns null is skipped by the check.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_TolidItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Invoice_TolidItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // Invoice_TolidItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Invoice_TolidItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Invoice_TolidItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Invoice_TolidItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceAdjustment links invoices to adjustments; this side requires AdjustmentId to
            // exist in Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceAdjustment_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceAdjustment_Adjustment] FOREIGN KEY" +
                "([AdjustmentId])  REFERENCES[dbo].[Adjustment] ([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // The other side of the same link table: InvoiceId must exist in Invoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceAdjustment_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceAdjustment_Invoice] FOREIGN KEY" +
                "([InvoiceId])  REFERENCES [dbo].[Invoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // InvoiceAutoSave.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceAutoSave_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceAutoSave]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceAutoSave_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeleted_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeleted_UserDel] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Adjustments of deleted invoices point back at Adjustment, like the live
            // InvoiceAdjustment table.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedAdjustment_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedAdjustment_Adjustment] FOREIGN KEY" +
                "([AdjustmentId]) REFERENCES[dbo].[Adjustment]([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // Deleted-invoice adjustments also require an existing InvoiceDeleted header.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedAdjustment_InvoiceDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedAdjustment_InvoiceDeleted] FOREIGN KEY" +
                "([InvoiceDeletedId]) REFERENCES[dbo].[InvoiceDeleted]([InvoiceDeletedId])";

            this.RunCommand(Query, theCommand);

            // InvoiceDeletedItem gets the same four item constraints as InvoiceItem, against the
            // deleted-invoice header instead.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceDeletedItem.InvoiceDeletedId must exist in InvoiceDeleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedItem_InvoiceDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedItem_InvoiceDeleted] FOREIGN KEY" +
                "([InvoiceDeletedId]) REFERENCES[dbo].[InvoiceDeleted]([InvoiceDeletedId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for deleted invoice items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // InvoiceDeletedItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM]([UOMId])";

            this.RunCommand(Query, theCommand);

            // VasetehId on InvoiceDeletedVaseteh is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedVaseteh_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedVaseteh_Customer] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // InvoiceDeletedVaseteh.InvoiceDeletedId must exist in InvoiceDeleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceDeletedVaseteh_InvoiceDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceDeletedVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceDeletedVaseteh_InvoiceDeleted] FOREIGN KEY" +
                "([InvoiceDeletedId]) REFERENCES [dbo].[InvoiceDeleted] ([InvoiceDeletedId])";

            this.RunCommand(Query, theCommand);

            // Each edited-invoice destination row points at its source row through
            // InvoiceEditedSourceId, so source rows must exist before destination rows can be
            // stored.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDest_InvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDest_InvoiceEditedSource] FOREIGN KEY" +
                "([InvoiceEditedSourceId])  REFERENCES[dbo].[InvoiceEditedSource]([InvoiceEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // EditedByUser is paired with Users.UserId. The constraint name ends in UserEdit to
            // keep it apart from the UserId link in the next block.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDest_UserEdit', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDest_UserEdit] FOREIGN KEY" +
                "([EditedByUser])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedDest.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDest_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDest_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Adjustments of the edited destination invoice point at Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestAdjustment_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestAdjustment_Adjustment] FOREIGN KEY" +
                "([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedDestAdjustment.InvoiceEditedDestId must exist in InvoiceEditedDest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestAdjustment_InvoiceEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestAdjustment_InvoiceEditedDest] FOREIGN KEY" +
                "([InvoiceEditedDestId]) REFERENCES[dbo].[InvoiceEditedDest]([InvoiceEditedDestId])";

            this.RunCommand(Query, theCommand);

            // Items of the edited destination invoice follow the usual four-constraint layout,
            // starting with the base unit.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedDestItem.InvoiceEditedDestId must exist in InvoiceEditedDest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_InvoiceEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestItem_InvoiceEditedDest] FOREIGN KEY" +
                "([InvoiceEditedDestId]) REFERENCES[dbo].[InvoiceEditedDest]([InvoiceEditedDestId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for edited destination items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedDestItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM]([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedDestVaseteh has three parents: Customer through VasetehId here, then
            // InvoiceEditedDest and SanadEditedDest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestVaseteh_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestVaseteh_Customer] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedDestVaseteh.InvoiceEditedDestId must exist in InvoiceEditedDest. No
            // spaces surround REFERENCES; the parenthesis and bracket delimit it.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestVaseteh_InvoiceEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestVaseteh_InvoiceEditedDest] FOREIGN KEY" +
                "([InvoiceEditedDestId])REFERENCES[dbo].[InvoiceEditedDest]([InvoiceEditedDestId])";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedDestVaseteh.SanadEditedDestId must exist in SanadEditedDest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedDestVaseteh_SanadEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedDestVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedDestVaseteh_SanadEditedDest] FOREIGN KEY" +
                "([SanadEditedDestId]) REFERENCES[dbo].[SanadEditedDest]([SanadEditedDestId])";

            this.RunCommand(Query, theCommand);

            // The source side of edited invoices mirrors the destination side: EditedByUser here
            // and UserId next, each paired with Users.UserId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSource_UserEdit', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSource_UserEdit] FOREIGN KEY" +
                "([EditedByUser])  REFERENCES [dbo].[Users] ([UserId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSource.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSource_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSource_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSourceAdjustment.AdjustmentId must exist in Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceAdjustment_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceAdjustment_Adjustment] FOREIGN KEY" +
                "([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSourceAdjustment.InvoiceEditedSourceId must exist in
            // InvoiceEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceAdjustment_InvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceAdjustment_InvoiceEditedSource] FOREIGN KEY" +
                "([InvoiceEditedSourceId])  REFERENCES[dbo].[InvoiceEditedSource] ([InvoiceEditedSourceId]) ";

            this.RunCommand(Query, theCommand);

            // Items of the edited source invoice follow the four-constraint layout, starting with
            // the base unit.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSourceItem.InvoiceEditedSourceId must exist in InvoiceEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_InvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceItem_InvoiceEditedSource] FOREIGN KEY" +
                "([InvoiceEditedSourceId])  REFERENCES[dbo].[InvoiceEditedSource] ([InvoiceEditedSourceId]) ";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for edited source items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSourceItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSourceVaseteh has three parents: Customer here, then
            // InvoiceEditedSource and SanadEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceVaseteh_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceVaseteh_Customer] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSourceVaseteh.InvoiceEditedSourceId must exist in InvoiceEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceVaseteh_InvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceVaseteh_InvoiceEditedSource] FOREIGN KEY" +
                "([InvoiceEditedSourceId])  REFERENCES[dbo].[InvoiceEditedSource] ([InvoiceEditedSourceId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceEditedSourceVaseteh.SanadEditedSourceId must exist in SanadEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceEditedSourceVaseteh_SanadEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceEditedSourceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceEditedSourceVaseteh_SanadEditedSource] FOREIGN KEY" +
                "([SanadEditedSourceId]) REFERENCES[dbo].[SanadEditedSource] ([SanadEditedSourceId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceFromMarkaz.BranchSerial must be an existing branch.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceFromMarkaz_Branches', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceFromMarkaz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceFromMarkaz_Branches] FOREIGN KEY" +
                "([BranchSerial])  REFERENCES[dbo].[Branches]([BranchSerial])";

            this.RunCommand(Query, theCommand);

            // InvoiceIdInserting is paired with Invoice.InvoiceId. A row whose InvoiceIdInserting
            // is still null is not checked.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceFromMarkaz_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceFromMarkaz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceFromMarkaz_Invoice] FOREIGN KEY" +
                "([InvoiceIdInserting])  REFERENCES[dbo].[Invoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItem constraints begin here: base unit, header, Product_Anbar pair, unit,
            // then expense center, several Sarfasl links, Vaseteh and product order links.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM]([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItem.InvoiceId must exist in Invoice. This is the key that ties invoice lines
            // to their header.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_Invoice] FOREIGN KEY" +
                "([InvoiceId])  REFERENCES[dbo].[Invoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for invoice lines. Example: a line with AnbarId 1 and
            // ProductId 42 requires Product_Anbar row (1, 42).
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId])  REFERENCES[dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_UOM] FOREIGN KEY" +
                "([UOMId]) REFERENCES[dbo].[UOM]([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItem.ExpenseCenterId must exist in ExpenseCenter, so lines and headers can
            // each name a cost center.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_ExpenseCenter', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_ExpenseCenter] FOREIGN KEY" +
                "([ExpenseCenterId]) REFERENCES [dbo].[ExpenseCenter] ([ExpenseCenterId]) ";

            this.RunCommand(Query, theCommand);

            // First of three InvoiceItem columns paired with Sarfasl.SarfaslId: SarfaslMHazinehId
            // here, SarfaslIdForMasrafi and SarfaslIdForHazinehZayeat below.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_SarfaslMHazineh', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_SarfaslMHazineh] FOREIGN KEY" +
                "([SarfaslMHazinehId]) REFERENCES [dbo].[Sarfasl] ([SarfaslId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceItem.VasetehId is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_CustomerOfVasetehId', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_CustomerOfVasetehId] FOREIGN KEY" +
                "([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceItem.ProductOrderId must exist in ProductOrder.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_ProductOrder', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_ProductOrder] FOREIGN KEY" +
                "([ProductOrderId]) REFERENCES [dbo].[ProductOrder] ([ProductOrderId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItem.ProductOrderItemId must exist in ProductOrderItem. The two product order
            // links are separate constraints and are not checked against each other.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_ProductOrderItem', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_ProductOrderItem] FOREIGN KEY" +
                "([ProductOrderItemId]) REFERENCES [dbo].[ProductOrderItem] ([ProductOrderItemId]) ";

            this.RunCommand(Query, theCommand);

            // SarfaslIdForMasrafi is paired with Sarfasl.SarfaslId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_SarfaslMasrafi', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_SarfaslMasrafi] FOREIGN KEY" +
                "([SarfaslIdForMasrafi]) REFERENCES [dbo].[Sarfasl] ([SarfaslId]) ";

            this.RunCommand(Query, theCommand);

            // SarfaslIdForHazinehZayeat is paired with Sarfasl.SarfaslId. Each of the three
            // Sarfasl columns may hold a different account.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_SarfaslZayeaat', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_SarfaslZayeaat] FOREIGN KEY" +
                "([SarfaslIdForHazinehZayeat]) REFERENCES [dbo].[Sarfasl] ([SarfaslId]) ";

            this.RunCommand(Query, theCommand);

            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItem_CustomerOfVasetehId', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItem_CustomerOfVasetehId] FOREIGN KEY" +
                "([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // InvoiceItemAutoSave gets the four item constraints against its own header,
            // InvoiceAutoSave.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemAutoSave_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItemAutoSave.InvoiceAutoSaveId must exist in InvoiceAutoSave.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_InvoiceAutoSave', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemAutoSave_InvoiceAutoSave] FOREIGN KEY" +
                "([InvoiceAutoSaveId]) REFERENCES [dbo].[InvoiceAutoSave] ([InvoiceAutoSaveId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for autosaved lines.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemAutoSave_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItemAutoSave.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemAutoSave_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemAutoSave]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemAutoSave_UOM] FOREIGN KEY" +
                "([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItemsFromMarkaz gets the four item constraints against InvoiceFromMarkaz.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemsFromMarkaz_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItemsFromMarkaz.InvoiceFromMarkazId must exist in InvoiceFromMarkaz.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_InvoiceFromMarkaz', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemsFromMarkaz_InvoiceFromMarkaz] FOREIGN KEY" +
                "([InvoiceFromMarkazId]) REFERENCES [dbo].[InvoiceFromMarkaz] ([InvoiceFromMarkazId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for items from the central branch.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemsFromMarkaz_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId]) REFERENCES[dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // InvoiceItemsFromMarkaz.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceItemsFromMarkaz_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceItemsFromMarkaz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceItemsFromMarkaz_UOM] FOREIGN KEY" +
                "([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // InvoiceVaseteh.VasetehId is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceVaseteh_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceVaseteh_Customer] FOREIGN KEY" +
                "([VasetehId]) REFERENCES [dbo].[Customer]([CustomerId])";

            this.RunCommand(Query, theCommand);

            // InvoiceVaseteh.InvoiceId must exist in Invoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceVaseteh_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceVaseteh_Invoice] FOREIGN KEY" +
                "([InvoiceId]) REFERENCES [dbo].[Invoice]([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // This key targets Sarfasl.SarfaslCode, not SarfaslId as the other Sarfasl links do.
            // Sarfasl therefore needs a primary or unique key on SarfaslCode as well, or this
            // ALTER is rejected.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_InvoiceVaseteh_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[InvoiceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_InvoiceVaseteh_Sarfasl] FOREIGN KEY" +
                "([HazinehSarfaslCode]) REFERENCES[dbo].[Sarfasl]([SarfaslCode])";

            this.RunCommand(Query, theCommand);

            // MalekGroupItems.MalekId is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MalekGroupItems_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MalekGroupItems]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MalekGroupItems_Customer] FOREIGN KEY" +
                "([MalekId]) REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // MalekGroupItems.MalekGroupId must exist in MalekGroup.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MalekGroupItems_MalekGroup', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MalekGroupItems]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MalekGroupItems_MalekGroup] FOREIGN KEY" +
                "([MalekGroupId]) REFERENCES [dbo].[MalekGroup] ([MalekGroupId])";

            this.RunCommand(Query, theCommand);

            // Meeting.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Meeting_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Meeting]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Meeting_Users] FOREIGN KEY" +
                "([UserId])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // MeetingAaza.KarmandId is paired with Customer.CustomerId, so meeting members are
            // Customer rows.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MeetingAaza_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MeetingAaza]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MeetingAaza_Customer] FOREIGN KEY" +
                "([KarmandId]) REFERENCES [dbo].[Customer] ([CustomerId]) ";

            this.RunCommand(Query, theCommand);

            // MeetingAaza.MeetingId must exist in Meeting.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MeetingAaza_Meeting', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MeetingAaza]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MeetingAaza_Meeting] FOREIGN KEY" +
                "([MeetingId]) REFERENCES [dbo].[Meeting] ([MeetingId])";

            this.RunCommand(Query, theCommand);

            // MeetingAttachment.MeetingId must exist in Meeting.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MeetingAttachment_Meeting', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MeetingAttachment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MeetingAttachment_Meeting] FOREIGN KEY" +
                "([MeetingId]) REFERENCES[dbo].[Meeting]([MeetingId])";

            this.RunCommand(Query, theCommand);

            // MultiCardInSanad.AccountId must exist in BankAccounts.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MultiCardInSanad_BankAccounts', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MultiCardInSanad]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MultiCardInSanad_BankAccounts] FOREIGN KEY" +
                "([AccountId]) REFERENCES[dbo].[BankAccounts] ([AccountId])";

            this.RunCommand(Query, theCommand);

            // MultiCardInSanad.SanadId must exist in Sanad.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MultiCardInSanad_Sanad', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MultiCardInSanad]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MultiCardInSanad_Sanad] FOREIGN KEY" +
                "([SanadId])  REFERENCES [dbo].[Sanad] ([SanadId])";

            this.RunCommand(Query, theCommand);

            // MultimediaPlayListItem.MultimediaPlayListId must exist in MultimediaPlayList.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_MultimediaPlayListItem_MultimediaPlayList', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[MultimediaPlayListItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_MultimediaPlayListItem_MultimediaPlayList] FOREIGN KEY" +
                "([MultimediaPlayListId])REFERENCES[dbo].[MultimediaPlayList]([MultimediaPlayListId])";

            this.RunCommand(Query, theCommand);

            // The OldSpeedInvoice family repeats the header, adjustment, item and Vaseteh
            // constraints under its own names, beginning with Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoice_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoice_Customer] FOREIGN KEY" +
                "([CustomerId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoice.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoice_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoice_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoiceAdjustment.AdjustmentId must exist in Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceAdjustment_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceAdjustment_Adjustment] FOREIGN KEY" +
                "([AdjustmentId])  REFERENCES[dbo].[Adjustment] ([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoiceAdjustment.OldSpeedInvoiceId must exist in OldSpeedInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceAdjustment_OldSpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceAdjustment_OldSpeedInvoice] FOREIGN KEY" +
                "([OldSpeedInvoiceId]) REFERENCES [dbo].[OldSpeedInvoice]([OldSpeedInvoiceId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoiceItem gets base unit, header, Product_Anbar pair and unit constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoiceItem.OldSpeedInvoiceId must exist in OldSpeedInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_OldSpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceItem_OldSpeedInvoice] FOREIGN KEY" +
                "([OldSpeedInvoiceId]) REFERENCES [dbo].[OldSpeedInvoice]([OldSpeedInvoiceId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for old speed-invoice items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceItem_Product_Anbar] FOREIGN KEY([AnbarId], [ProductId])" +
                " REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoiceItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoiceVaseteh.VasetehId is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceVaseteh_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceVaseteh_Customer] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // OldSpeedInvoiceVaseteh.OldSpeedInvoiceId must exist in OldSpeedInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_OldSpeedInvoiceVaseteh_OldSpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[OldSpeedInvoiceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_OldSpeedInvoiceVaseteh_OldSpeedInvoice] FOREIGN KEY" +
                "([OldSpeedInvoiceId]) REFERENCES [dbo].[OldSpeedInvoice]([OldSpeedInvoiceId])";

            this.RunCommand(Query, theCommand);

            // PersonelDiscount.ProductSubGroupId must exist in ProductSubGroup.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PersonelDiscount_ProductSubGroup', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PersonelDiscount]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PersonelDiscount_ProductSubGroup] FOREIGN KEY" +
                "([ProductSubGroupId])  REFERENCES[dbo].[ProductSubGroup] ([ProductSubGroupId])";

            this.RunCommand(Query, theCommand);

            // PPC_ProductMenuItem.PPC_ProductMenuId must exist in PPC_ProductMenu.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PPC_ProductMenuItem_PPC_ProductMenu', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PPC_ProductMenuItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PPC_ProductMenuItem_PPC_ProductMenu] FOREIGN KEY" +
                "([PPC_ProductMenuId]) REFERENCES [dbo].[PPC_ProductMenu] ([PPC_ProductMenuId])";

            this.RunCommand(Query, theCommand);

            // This key uses the single column Product_AnbarID rather than the (AnbarId, ProductId)
            // pair. Product_Anbar must therefore have a primary or unique key on Product_AnbarID
            // as well as on the pair used elsewhere.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PPC_ProductMenuItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PPC_ProductMenuItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PPC_ProductMenuItem_Product_Anbar] FOREIGN KEY" +
                "([Product_AnbarID]) REFERENCES [dbo].[Product_Anbar] ([Product_AnbarID])";

            this.RunCommand(Query, theCommand);

            // PreInvoice.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PreInvoice_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PreInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PreInvoice_Customer] FOREIGN KEY" +
                "([CustomerId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // PreInvoice.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PreInvoice_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PreInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PreInvoice_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // PreInvoiceItem gets base unit, header, Product_Anbar pair and unit constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PreInvoiceItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PreInvoiceItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId]) REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // PreInvoiceItem.PreInvoiceId must exist in PreInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PreInvoiceItem_PreInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PreInvoiceItem_PreInvoice] FOREIGN KEY" +
                "([PreInvoiceId])  REFERENCES[dbo].[PreInvoice] ([PreInvoiceId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for pre-invoice items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PreInvoiceItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PreInvoiceItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId]) REFERENCES[dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // PreInvoiceItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_PreInvoiceItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[PreInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_PreInvoiceItem_UOM] FOREIGN KEY" +
                "([UOMId]) REFERENCES [dbo].[UOM]([UOMId])";

            this.RunCommand(Query, theCommand);

            // Pro_SellType links products to sell types; this side requires ProductId to exist in
            // Product.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Pro_SellType_Product', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Pro_SellType]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Pro_SellType_Product] FOREIGN KEY" +
                "([ProductId]) REFERENCES[dbo].[Product] ([ProductId])";

            this.RunCommand(Query, theCommand);

            // Pro_SellType.SellTypeId must exist in SellType.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Pro_SellType_SellType', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Pro_SellType]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Pro_SellType_SellType] FOREIGN KEY" +
                "([SellTypeId])  REFERENCES[dbo].[SellType] ([SellTypeId])";

            this.RunCommand(Query, theCommand);

            // Pro_UOM links products to units; this side requires ProductId to exist in Product.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Pro_UOM_Product', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Pro_UOM]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Pro_UOM_Product] FOREIGN KEY" +
                "([ProductId])  REFERENCES[dbo].[Product] ([ProductId])";

            this.RunCommand(Query, theCommand);

            // Pro_UOM.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Pro_UOM_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Pro_UOM]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Pro_UOM_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM]([UOMId])";

            this.RunCommand(Query, theCommand);

            // The constraint name FK_Product_Anbar differs from the table name Product_Anbar. The
            // 'F' type argument limits OBJECT_ID to foreign keys, so only a constraint of this
            // name satisfies the guard.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_Anbar] FOREIGN KEY" +
                "([AnbarId]) REFERENCES[dbo].[Anbar] ([AnbarId])";

            this.RunCommand(Query, theCommand);

            // Product.ProductSubGroupId must exist in ProductSubGroup.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_ProductSubGroup', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_ProductSubGroup] FOREIGN KEY" +
                "([ProductSubGroupId]) REFERENCES[dbo].[ProductSubGroup]([ProductSubGroupId])";

            this.RunCommand(Query, theCommand);

            // Product.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Product.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Product.LastUpdateByUserId is a second Users link from Product, under its own
            // constraint name.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_UsersLastUpdate', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_UsersLastUpdate] FOREIGN KEY" +
                "([LastUpdateByUserId]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // Product_Anbar, the parent of every composite (AnbarId, ProductId) key here, is
            // itself a child of Anbar. Creating those composite keys needs only Product_Anbar's
            // key, not this constraint.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Anbar_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product_Anbar]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_Anbar_Anbar] FOREIGN KEY" +
                "([AnbarId]) REFERENCES[dbo].[Anbar] ([AnbarId])";

            this.RunCommand(Query, theCommand);

            // Product_Anbar.ProductId must exist in Product.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Anbar_Product', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product_Anbar]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_Anbar_Product] FOREIGN KEY" +
                "([ProductId])  REFERENCES[dbo].[Product] ([ProductId])";

            this.RunCommand(Query, theCommand);

            // Product_Serial.(AnbarId, ProductId) must exist as a pair in Product_Anbar.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Serial_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_Serial_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId])  REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // Product_Serial_Invoice.InvoiceItemId must exist in InvoiceItem, so InvoiceItem needs
            // a key on InvoiceItemId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Serial_Invoice_InvoiceItem', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial_Invoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_Serial_Invoice_InvoiceItem] FOREIGN KEY" +
                "([InvoiceItemId]) REFERENCES [dbo].[InvoiceItem] ([InvoiceItemId])";

            this.RunCommand(Query, theCommand);

            // Product_Serial_InvoiceDeleted.InvoiceDeletedItemId must exist in InvoiceDeletedItem.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Serial_InvoiceDeleted_InvoiceDeletedItem', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial_InvoiceDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Product_Serial_InvoiceDeleted_InvoiceDeletedItem] FOREIGN KEY" +
                "([InvoiceDeletedItemId]) REFERENCES [dbo].[InvoiceDeletedItem] ([InvoiceDeletedItemId])";

            this.RunCommand(Query, theCommand);

            // The constraint name is split across literals as "...InvoiceEditedDest" +
            // "_InvoiceEditedDestItem" with no space at the join, so the name after ADD CONSTRAINT
            // matches the one in the guard. A space at that join would leave a name the guard
            // never finds.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Serial_InvoiceEditedDest_InvoiceEditedDestItem', " +
                "'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial_InvoiceEditedDest]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_Product_Serial_InvoiceEditedDest" +
                "_InvoiceEditedDestItem] FOREIGN KEY" +
                "([InvoiceEditedDestItemId]) REFERENCES[dbo].[InvoiceEditedDestItem]" +
                "([InvoiceEditedDestItemId])";

            this.RunCommand(Query, theCommand);

            // Same split-name technique for the source side. The ADD CONSTRAINT piece ends with
            // "_" and the next begins with "InvoiceEditedSourceItem", rebuilding the full name
            // used in the guard.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Product_Serial_InvoiceEditedSource_InvoiceEditedSourceItem', " +
                "'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Product_Serial_InvoiceEditedSource]  " +
                "WITH CHECK  ADD  CONSTRAINT [FK_Product_Serial_InvoiceEditedSource_" +
                "InvoiceEditedSourceItem] FOREIGN KEY" +
                "([InvoiceEditedSourceItemId]) REFERENCES [dbo].[InvoiceEditedSourceItem]" +
                "([InvoiceEditedSourceItemId])";

            this.RunCommand(Query, theCommand);

            // ProductCodes.ProductId must exist in Product.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductCodes_Product', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductCodes]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductCodes_Product] FOREIGN KEY" +
                "([ProductId]) REFERENCES [dbo].[Product] ([ProductId])";

            this.RunCommand(Query, theCommand);

            // ProductEshantion.(AnbarId, ProductId) must exist as a pair in Product_Anbar.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductEshantion_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantion]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductEshantion_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId])REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // ProductEshantion.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductEshantion_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantion]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductEshantion_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // ProductEshantionItems.(AnbarId, ProductId) must exist as a pair in Product_Anbar.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductEshantionItems_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantionItems]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductEshantionItems_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId])REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // ProductEshantionItems.ProductEshantionId must exist in ProductEshantion.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductEshantionItems_ProductEshantion', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductEshantionItems]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductEshantionItems_ProductEshantion] FOREIGN KEY" +
                "([ProductEshantionId])REFERENCES [dbo].[ProductEshantion]([ProductEshantionId])";

            this.RunCommand(Query, theCommand);

            // ProductOrder.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOrder_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOrder]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOrder_Customer] FOREIGN KEY" +
                "([CustomerId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // ProductOrder.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOrder_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOrder]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOrder_Users] FOREIGN KEY" +
                "([UserId]) REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // ProductOrderItem gets base unit, Product_Anbar pair, header and unit constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOrderItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOrderItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for product order items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOrderItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOrderItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId]) REFERENCES[dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // ProductOrderItem.ProductOrderId must exist in ProductOrder.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOrderItem_ProductOrder', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOrderItem_ProductOrder] FOREIGN KEY" +
                "([ProductOrderId]) REFERENCES [dbo].[ProductOrder]([ProductOrderId])";

            this.RunCommand(Query, theCommand);

            // ProductOrderItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOrderItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOrderItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOrderItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // ProductOredrItemInvoice links order items to invoices; this side requires InvoiceId
            // to exist in Invoice. The table name is used with the spelling shown.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOredrItemInvoice_Invoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOredrItemInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOredrItemInvoice_Invoice] FOREIGN KEY" +
                "([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])";

            this.RunCommand(Query, theCommand);

            // ProductOredrItemInvoice.ProductOrderItemId must exist in ProductOrderItem.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductOredrItemInvoice_ProductOrderItem', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductOredrItemInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductOredrItemInvoice_ProductOrderItem] FOREIGN KEY" +
                "([ProductOrderItemId])REFERENCES [dbo].[ProductOrderItem] ([ProductOrderItemId])";

            this.RunCommand(Query, theCommand);

            // ProductSubGroup.ProductMainGroupId must exist in ProductMainGroup.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_ProductSubGroup_ProductMainGroup', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[ProductSubGroup]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_ProductSubGroup_ProductMainGroup] FOREIGN KEY" +
                "([ProductMainGroupId])  REFERENCES[dbo].[ProductMainGroup]([ProductMainGroupId])";

            this.RunCommand(Query, theCommand);

            // Rest_ProductMenuItem uses the single-column Product_AnbarID key, like
            // PPC_ProductMenuItem above.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Rest_ProductMenuItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Rest_ProductMenuItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Rest_ProductMenuItem_Product_Anbar] FOREIGN KEY" +
                "([Product_AnbarID]) REFERENCES [dbo].[Product_Anbar] ([Product_AnbarID])";

            this.RunCommand(Query, theCommand);

            // Rest_ProductMenuItem.Rest_ProductMenuId must exist in Rest_ProductMenu.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Rest_ProductMenuItem_Rest_ProductMenu', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Rest_ProductMenuItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Rest_ProductMenuItem_Rest_ProductMenu] FOREIGN KEY" +
                "([Rest_ProductMenuId]) REFERENCES [dbo].[Rest_ProductMenu] ([Rest_ProductMenuId])";

            this.RunCommand(Query, theCommand);

            // RestInvoiceCommentMenuItem.RestInvoiceCommentId must exist in RestInvoiceComment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_RestInvoiceCommentMenuItem_RestInvoiceComment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[RestInvoiceCommentMenuItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_RestInvoiceCommentMenuItem_RestInvoiceComment] FOREIGN KEY" +
                "([RestInvoiceCommentId]) REFERENCES[dbo].[RestInvoiceComment]([RestInvoiceCommentId])";

            this.RunCommand(Query, theCommand);

            // RestInvoiceCommentMenuItem.RestInvoiceCommentMenuId must exist in
            // RestInvoiceCommentMenu.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_RestInvoiceCommentMenuItem_RestInvoiceCommentMenu', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[RestInvoiceCommentMenuItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_RestInvoiceCommentMenuItem_RestInvoiceCommentMenu] FOREIGN KEY" +
                "([RestInvoiceCommentMenuId])REFERENCES[dbo].[RestInvoiceCommentMenu]" +
                "([RestInvoiceCommentMenuId])";

            this.RunCommand(Query, theCommand);

            // RFID.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_RFID_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[RFID]  WITH CHECK ADD" +
                " CONSTRAINT [FK_RFID_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // Room.SarfaslIdForRent is paired with Sarfasl.SarfaslId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Room_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Room]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Room_Sarfasl] FOREIGN KEY([SarfaslIdForRent])" +
                " REFERENCES [dbo].[Sarfasl]([SarfaslId])";

            this.RunCommand(Query, theCommand);

            // Room_Customer.CountryId must exist in Country.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Room_Customer_Country', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Room_Customer_Country] FOREIGN KEY([CountryId])" +
                " REFERENCES [dbo].[Country]([CountryId])";

            this.RunCommand(Query, theCommand);

            // Room_Customer.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Room_Customer_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Room_Customer_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer]([CustomerId])";

            this.RunCommand(Query, theCommand);

            // Room_Customer.RoomNumber must exist in Room, so Room needs a key on RoomNumber.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Room_Customer_Room', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Room_Customer_Room] FOREIGN KEY([RoomNumber])" +
                " REFERENCES [dbo].[Room]([RoomNumber])";

            this.RunCommand(Query, theCommand);

            // Room_Customer_Hamrah.CountryId must exist in Country.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Room_Customer_Hamrah_Country', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer_Hamrah]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Room_Customer_Hamrah_Country] FOREIGN KEY([CountryId])" +
                " REFERENCES [dbo].[Country]([CountryId])";

            this.RunCommand(Query, theCommand);

            // Room_Customer_Hamrah.Room_CustomerId must exist in Room_Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Room_Customer_Hamrah_Room_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Room_Customer_Hamrah]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_Room_Customer_Hamrah_Room_Customer] FOREIGN KEY" +
                "([Room_CustomerId])REFERENCES[dbo].[Room_Customer]([Room_CustomerId])";

            this.RunCommand(Query, theCommand);

            // RoomPazireshPricing.RoomNumber must exist in Room.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_RoomPazireshPricing_Room', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[RoomPazireshPricing]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_RoomPazireshPricing_Room] FOREIGN KEY" +
                "([RoomNumber]) REFERENCES [dbo].[Room] ([RoomNumber])";

            this.RunCommand(Query, theCommand);

            // RoomPazireshPricing.RoomPazireshTypeId must exist in RoomPazireshType.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_RoomPazireshPricing_RoomPazireshType', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[RoomPazireshPricing]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_RoomPazireshPricing_RoomPazireshType] FOREIGN KEY" +
                "([RoomPazireshTypeId])REFERENCES[dbo].[RoomPazireshType]([RoomPazireshTypeId])";

            this.RunCommand(Query, theCommand);

            // Sanad.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_Sanad_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Sanad]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Sanad_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // SanadAttachment.SanadId must exist in Sanad.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadAttachment_Sanad', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadAttachment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadAttachment_Sanad] FOREIGN KEY([SanadId])" +
                " REFERENCES [dbo].[Sanad] ([SanadId])";

            this.RunCommand(Query, theCommand);

            // SanadDeleted.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDeleted_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDeleted_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // SanadDetail.SanadId must exist in Sanad.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetail_Sanad', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetail]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetail_Sanad] FOREIGN KEY" +
                "([SanadId]) REFERENCES [dbo].[Sanad] ([SanadId])";

            this.RunCommand(Query, theCommand);

            // Three-column key: a detail row with Col_Code 1, Moien_Code 10 and Tafzili_Code 100
            // passes only if Sarfasl has a row with all three values. Sarfasl needs a unique key
            // on exactly these columns.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetail_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetail]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetail_Sarfasl] FOREIGN KEY([Col_Code], [Moien_Code]," +
                " [Tafzili_Code]) REFERENCES [dbo].[Sarfasl]([Col_Code], [Moien_Code], [Tafzili_Code])";

            this.RunCommand(Query, theCommand);

            // SanadDetailDeleted.SanadDeletedId must exist in SanadDeleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailDeleted_SanadDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailDeleted_SanadDeleted] FOREIGN KEY" +
                "([SanadDeletedId]) REFERENCES [dbo].[SanadDeleted]([SanadDeletedId])";

            this.RunCommand(Query, theCommand);

            // Deleted Sanad details use the same three-column Sarfasl key as SanadDetail.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailDeleted_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailDeleted_Sarfasl] FOREIGN KEY" +
                "([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES" +
                " [dbo].[Sarfasl]([Col_Code], [Moien_Code], [Tafzili_Code])";

            this.RunCommand(Query, theCommand);

            // SanadDetailEditedDest.SanadEditedDestId must exist in SanadEditedDest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailEditedDest_SanadEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailEditedDest_SanadEditedDest] FOREIGN KEY" +
                "([SanadEditedDestId]) REFERENCES[dbo].[SanadEditedDest]([SanadEditedDestId])";

            this.RunCommand(Query, theCommand);

            // Edited destination details use the three-column Sarfasl key.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailEditedDest_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailEditedDest_Sarfasl] FOREIGN KEY" +
                "([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES" +
                " [dbo].[Sarfasl]([Col_Code], [Moien_Code], [Tafzili_Code])";

            this.RunCommand(Query, theCommand);

            // SanadDetailEditedSource.SanadEditedSourceId must exist in SanadEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailEditedSource_SanadEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailEditedSource_SanadEditedSource] FOREIGN KEY" +
                "([SanadEditedSourceId])REFERENCES[dbo].[SanadEditedSource]([SanadEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // Edited source details use the three-column Sarfasl key.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailEditedSource_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailEditedSource_Sarfasl] FOREIGN KEY" +
                "([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES" +
                " [dbo].[Sarfasl]([Col_Code], [Moien_Code], [Tafzili_Code])";

            this.RunCommand(Query, theCommand);

            // SanadDetailFromBanch.SanadFromBanchId must exist in SanadFromBanch.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailFromBanch_SanadFromBanch', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailFromBanch]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailFromBanch_SanadFromBanch] FOREIGN KEY" +
                "([SanadFromBanchId]) REFERENCES [dbo].[SanadFromBanch]([SanadFromBanchId])";

            this.RunCommand(Query, theCommand);

            // Branch Sanad details use the three-column Sarfasl key.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadDetailFromBanch_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadDetailFromBanch]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadDetailFromBanch_Sarfasl] FOREIGN KEY" +
                "([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES" +
                " [dbo].[Sarfasl]([Col_Code], [Moien_Code], [Tafzili_Code])";

            this.RunCommand(Query, theCommand);

            // SanadEditedDest.SanadEditedSourceId must exist in SanadEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadEditedDest_SanadEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadEditedDest_SanadEditedSource] FOREIGN KEY" +
                "([SanadEditedSourceId])REFERENCES[dbo].[SanadEditedSource]([SanadEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // SanadEditedDest.EditeByUser is paired with Users.UserId, under the name ending
            // UserEdit.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadEditedDest_UserEdit', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadEditedDest_UserEdit] FOREIGN KEY" +
                "([EditeByUser]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // SanadEditedDest.UserId must exist in Users, under the name ending Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadEditedDest_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadEditedDest_Users] FOREIGN KEY" +
                "([UserId])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // On SanadEditedSource, the constraint ending UserEdit is built on UserId. Constraint
            // names do not have to follow column names.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadEditedSource_UserEdit', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadEditedSource_UserEdit] FOREIGN KEY" +
                "([UserId])  REFERENCES[dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // On SanadEditedSource, the constraint ending Users is built on EditeByUser and paired
            // with Users.UserId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadEditedSource_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadEditedSource_Users] FOREIGN KEY" +
                "([EditeByUser]) REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // SanadFromBanch.BranchSerial must be an existing branch.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadFromBanch_Branches', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadFromBanch]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadFromBanch_Branches] FOREIGN KEY" +
                "([BranchSerial])  REFERENCES [dbo].[Branches] ([BranchSerial])";

            this.RunCommand(Query, theCommand);

            // SanadIndex.SanadId must exist in Sanad.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadIndex_Sanad', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadIndex]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadIndex_Sanad] FOREIGN KEY" +
                "([SanadId]) REFERENCES [dbo].[Sanad] ([SanadId])";

            this.RunCommand(Query, theCommand);

            // SanadIndexDeleted.SanadDeletedId must exist in SanadDeleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadIndexDeleted_SanadDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadIndexDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadIndexDeleted_SanadDeleted] FOREIGN KEY" +
                "([SanadDeletedId]) REFERENCES[dbo].[SanadDeleted]([SanadDeletedId])";

            this.RunCommand(Query, theCommand);

            // SanadIndexEditedDest.SanadEditedDestId must exist in SanadEditedDest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadIndexEditedDest_SanadEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadIndexEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadIndexEditedDest_SanadEditedDest] FOREIGN KEY" +
                "([SanadEditedDestId]) REFERENCES [dbo].[SanadEditedDest] ([SanadEditedDestId])";

            this.RunCommand(Query, theCommand);

            // SanadIndexEditedSource.SanadEditedSourceId must exist in SanadEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SanadIndexEditedSource_SanadEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SanadIndexEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SanadIndexEditedSource_SanadEditedSource] FOREIGN KEY" +
                "([SanadEditedSourceId]) REFERENCES" +
                " [dbo].[SanadEditedSource]([SanadEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // The OBJECT_ID call and its opening quote are written on one literal here, but the
            // resulting guard text has the same form as the other blocks.
            Query = " IF(OBJECT_ID( '" + JariDBName + ".dbo.FK_Sarfasl_Essence_Groups', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[Sarfasl]  WITH CHECK ADD" +
                " CONSTRAINT [FK_Sarfasl_Essence_Groups] FOREIGN KEY([Eccense_GroupId])" +
                " REFERENCES [dbo].[Essence_Groups]([Eccense_GroupId])";

            this.RunCommand(Query, theCommand);

            // SavedGridViewLayout.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SavedGridViewLayout_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SavedGridViewLayout]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SavedGridViewLayout_Users] FOREIGN KEY([UserId]) " +
                "REFERENCES [dbo].[Users] ([UserId])";

            this.RunCommand(Query, theCommand);

            // SefareshCake.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SefareshCake_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SefareshCake]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SefareshCake_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SefareshCake.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SefareshCake_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SefareshCake]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SefareshCake_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for SefareshCakeItem. The column list is split after
            // "[AnbarId]," and the next piece starts with a space.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SefareshCakeItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SefareshCakeItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SefareshCakeItem_Product_Anbar] FOREIGN KEY([AnbarId]," +
                " [ProductId]) REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // SefareshCakeItem.SefareshCakeId must exist in SefareshCake.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SefareshCakeItem_SefareshCake', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SefareshCakeItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SefareshCakeItem_SefareshCake] FOREIGN KEY" +
                "([SefareshCakeId]) REFERENCES [dbo].[SefareshCake] ([SefareshCakeId])";

            this.RunCommand(Query, theCommand);

            // SefareshChap.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SefareshChap_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SefareshChap]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SefareshChap_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SefareshChap.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SefareshChap_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SefareshChap]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SefareshChap_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // The SpeedInvoice family follows, with header, receipt, adjustment, deleted, edited,
            // item and Vaseteh constraints, beginning with Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoice_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoice_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoice.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoice_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoice_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoice_Ghabz.SpeedInvoiceId must exist in SpeedInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoice_Ghabz_SpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice_Ghabz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoice_Ghabz_SpeedInvoice] FOREIGN KEY" +
                "([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice]([SpeedInvoiceId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoice_Ghabz.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoice_Ghabz_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoice_Ghabz]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoice_Ghabz_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceAdjustment.AdjustmentId must exist in Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustment_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceAdjustment_Adjustment] FOREIGN KEY" +
                "([AdjustmentId])  REFERENCES[dbo].[Adjustment] ([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceAdjustment.SpeedInvoiceId must exist in SpeedInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustment_SpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceAdjustment_SpeedInvoice] FOREIGN KEY" +
                "([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice]([SpeedInvoiceId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceAdjustmentEditedDest.AdjustmentId must exist in Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedDest_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedDest]  " +
                "WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedDest_Adjustment] " +
                "FOREIGN KEY([AdjustmentId]) " +
                "REFERENCES [dbo].[Adjustment] ([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // The name is split at "_SpeedInvoiceEditedDest" in both the guard and the ADD
            // CONSTRAINT text. Both pieces join with no space, so the two spellings stay
            // identical.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedDest" +
                "_SpeedInvoiceEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedDest]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedDest" +
                "_SpeedInvoiceEditedDest] FOREIGN KEY([SpeedInvoiceEditedDestId]) " +
                "REFERENCES [dbo].[SpeedInvoiceEditedDest]([SpeedInvoiceEditedDestId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceAdjustmentEditedSource.AdjustmentId must exist in Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedSource_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedSource]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedSource_Adjustment] " +
                "FOREIGN KEY([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // Same split-name pattern for the source side. Guard and ADD text both rebuild
            // FK_SpeedInvoiceAdjustmentEditedSource_SpeedInvoiceEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceAdjustmentEditedSource" +
                "_SpeedInvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceAdjustmentEditedSource]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedSource" +
                "_SpeedInvoiceEditedSource] FOREIGN KEY([SpeedInvoiceEditedSourceId]) REFERENCES" +
                " [dbo].[SpeedInvoiceEditedSource]([SpeedInvoiceEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeleted.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeleted_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceDeleted_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeleted.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeleted_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeleted]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceDeleted_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeletedAdjustment.AdjustmentId must exist in Adjustment.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedAdjustment_Adjustment', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedAdjustment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceDeletedAdjustment_Adjustment] FOREIGN KEY" +
                "([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])";

            this.RunCommand(Query, theCommand);

            // Split-name pattern again. The guard joins "...DeletedAdjustment" and
            // "_SpeedInvoiceDeleted", and so does the ADD text.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedAdjustment" +
                "_SpeedInvoiceDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedAdjustment]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SpeedInvoiceDeletedAdjustment" +
                "_SpeedInvoiceDeleted] FOREIGN KEY([SpeedInvoiceDeletedId]) REFERENCES" +
                " [dbo].[SpeedInvoiceDeleted]([SpeedInvoiceDeletedId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeletedItem gets base unit, Product_Anbar pair, header and unit
            // constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceDeletedItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for deleted speed-invoice items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SpeedInvoiceDeletedItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId must exist in SpeedInvoiceDeleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_SpeedInvoiceDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SpeedInvoiceDeletedItem_SpeedInvoiceDeleted] FOREIGN KEY" +
                "([SpeedInvoiceDeletedId]) REFERENCES[dbo].[SpeedInvoiceDeleted]([SpeedInvoiceDeletedId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeletedItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceDeletedItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeletedVaseteh.SpeedInvoiceDeletedId must exist in SpeedInvoiceDeleted.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedVaseteh_SpeedInvoiceDeleted', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceDeletedVaseteh_SpeedInvoiceDeleted]" +
                " FOREIGN KEY([SpeedInvoiceDeletedId]) " +
                "REFERENCES [dbo].[SpeedInvoiceDeleted] ([SpeedInvoiceDeletedId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceDeletedVaseteh.VasetehId is paired with Customer.CustomerId; the
            // constraint name ends in Vaseteh rather than Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceDeletedVaseteh_Vaseteh', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceDeletedVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceDeletedVaseteh_Vaseteh] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedDest.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDest_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedDest_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedDest.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDest_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedDest_Users] FOREIGN KEY([UserId])" +
                " REFERENCES [dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId must exist in
            // SpeedInvoiceEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDest_SpeedInvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedDest_SpeedInvoiceEditedSource] FOREIGN KEY" +
                "([SpeedInvoiceEditedSourceId])REFERENCES" +
                " [dbo].[SpeedInvoiceEditedSource]([SpeedInvoiceEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedDestItem gets base unit, Product_Anbar pair, header and unit
            // constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedDestItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for edited destination speed-invoice items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem]  " +
                "WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDestItem_Product_Anbar]" +
                " FOREIGN KEY([AnbarId], [ProductId]) " +
                "REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // The guard name is split at "_SpeedInvoiceEditedDest", while the ADD text writes the
            // name whole. Both yield the same string.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem" +
                "_SpeedInvoiceEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedDestItem_SpeedInvoiceEditedDest]" +
                " FOREIGN KEY([SpeedInvoiceEditedDestId]) REFERENCES" +
                " [dbo].[SpeedInvoiceEditedDest]([SpeedInvoiceEditedDestId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedDestItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedDestItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedDestItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedDestItem_UOM] FOREIGN KEY([UOMId])" +
                " REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedSource.CustomerId must exist in Customer.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSource_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedSource_Customer] FOREIGN KEY([CustomerId])" +
                " REFERENCES [dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedSource.UserId must exist in Users.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSource_Users', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedSource_Users] FOREIGN KEY([UserId])" +
                " REFERENCES[dbo].[Users]([UserId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedSourceItem gets base unit, Product_Anbar pair, header and unit
            // constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for edited source speed-invoice items.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem]  " +
                "WITH CHECK ADD  CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // The guard name is split at "_SpeedInvoiceEditedSource", while the ADD text is whole.
            // Both build the same constraint name.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem" +
                "_SpeedInvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_SpeedInvoiceEditedSource]" +
                " FOREIGN KEY([SpeedInvoiceEditedSourceId]) REFERENCES" +
                " [dbo].[SpeedInvoiceEditedSource]([SpeedInvoiceEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceEditedSourceItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceEditedSourceItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceEditedSourceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_UOM] FOREIGN KEY([UOMId])" +
                " REFERENCES [dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceItem gets base unit, Product_Anbar pair, header and unit constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for speed-invoice lines.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId]) REFERENCES[dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceItem.SpeedInvoiceId must exist in SpeedInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceItem_SpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceItem_SpeedInvoice] FOREIGN KEY" +
                "([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice]([SpeedInvoiceId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceItem_UOM] FOREIGN KEY" +
                "([UOMId]) REFERENCES [dbo].[UOM]([UOMId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceVaseteh.VasetehId is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceVaseteh_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceVaseteh_Customer] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceVaseteh.SpeedInvoiceId must exist in SpeedInvoice.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceVaseteh_SpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVaseteh]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceVaseteh_SpeedInvoice] FOREIGN KEY" +
                "([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice]([SpeedInvoiceId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceVasetehEditedDest.VasetehId is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedDest_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceVasetehEditedDest_Customer] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // The guard splits the name at "_SpeedInvoiceEditedDest"; the ADD text writes it
            // whole. The header column SpeedInvoiceEditedDestId must exist in
            // SpeedInvoiceEditedDest.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedDest" +
                "_SpeedInvoiceEditedDest', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedDest]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceVasetehEditedDest_SpeedInvoiceEditedDest] FOREIGN KEY" +
                "([SpeedInvoiceEditedDestId]) " +
                "REFERENCES [dbo].[SpeedInvoiceEditedDest]([SpeedInvoiceEditedDestId])";

            this.RunCommand(Query, theCommand);

            // SpeedInvoiceVasetehEditedSource.VasetehId is paired with Customer.CustomerId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedSource_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceVasetehEditedSource_Customer] FOREIGN KEY" +
                "([VasetehId])  REFERENCES[dbo].[Customer] ([CustomerId])";

            this.RunCommand(Query, theCommand);

            // The guard splits the name at "_SpeedInvoiceEditedSource"; the ADD text writes it
            // whole. The header column must exist in SpeedInvoiceEditedSource.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_SpeedInvoiceVasetehEditedSource" +
                "_SpeedInvoiceEditedSource', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[SpeedInvoiceVasetehEditedSource]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_SpeedInvoiceVasetehEditedSource_SpeedInvoiceEditedSource]" +
                " FOREIGN KEY([SpeedInvoiceEditedSourceId]) " +
                "REFERENCES [dbo].[SpeedInvoiceEditedSource]([SpeedInvoiceEditedSourceId])";

            this.RunCommand(Query, theCommand);

            // Both the guard and the ADD text split this name, at different points. Each
            // concatenation still yields
            // FK_TableActionItems_SpeedInvoice_TableAction_SpeedInvoice, so the guard finds what
            // the ADD creates.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TableActionItems_SpeedInvoice_TableAction" +
                "_SpeedInvoice', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TableActionItems_SpeedInvoice]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TableActionItems_SpeedInvoice" +
                "_TableAction_SpeedInvoice] FOREIGN KEY([TableActionId])" +
                " REFERENCES [dbo].[TableAction_SpeedInvoice] ([TableActionId])";

            this.RunCommand(Query, theCommand);

            // TolidFormula.(AnbarId, ProductId) must exist as a pair in Product_Anbar.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormula_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormula_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId])  REFERENCES[dbo].[Product_Anbar]([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // TolidFormula.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormula_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormula_UOM] FOREIGN KEY([UOMId])" +
                " REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // TolidFormula_HazinehSarfasl.HazinehSarfaslId is paired with Sarfasl.SarfaslId.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormula_HazinehSarfasl_Sarfasl', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula_HazinehSarfasl]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormula_HazinehSarfasl_Sarfasl] FOREIGN KEY" +
                "([HazinehSarfaslId])  REFERENCES[dbo].[Sarfasl] ([SarfaslId])";

            this.RunCommand(Query, theCommand);

            // TolidFormula_HazinehSarfasl.TolidFormulaId must exist in TolidFormula.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormula_HazinehSarfasl_TolidFormula', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormula_HazinehSarfasl]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormula_HazinehSarfasl_TolidFormula] FOREIGN KEY" +
                "([TolidFormulaId])REFERENCES[dbo].[TolidFormula]([TolidFormulaId])";

            this.RunCommand(Query, theCommand);

            // TolidFormulaItem gets base unit, Product_Anbar pair, header and unit constraints.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormulaItem_BaseUOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormulaItem_BaseUOM] FOREIGN KEY" +
                "([BaseUOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // Composite Product_Anbar link for formula ingredients.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormulaItem_Product_Anbar', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormulaItem_Product_Anbar] FOREIGN KEY" +
                "([AnbarId], [ProductId]) REFERENCES[dbo].[Product_Anbar] ([AnbarId], [ProductId])";

            this.RunCommand(Query, theCommand);

            // TolidFormulaItem.TolidFormulaId must exist in TolidFormula.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormulaItem_TolidFormula', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormulaItem_TolidFormula] FOREIGN KEY" +
                "([TolidFormulaId])REFERENCES[dbo].[TolidFormula] ([TolidFormulaId])";

            this.RunCommand(Query, theCommand);

            // TolidFormulaItem.UOMId must exist in UOM.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_TolidFormulaItem_UOM', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[TolidFormulaItem]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_TolidFormulaItem_UOM] FOREIGN KEY" +
                "([UOMId])  REFERENCES[dbo].[UOM] ([UOMId])";

            this.RunCommand(Query, theCommand);

            // UserDailyNoteAttachment.UserDailyNoteId must exist in UserDailyNote.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_UserDailyNoteAttachment_UserDailyNote', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[UserDailyNoteAttachment]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_UserDailyNoteAttachment_UserDailyNote] " +
                "FOREIGN KEY([UserDailyNoteId]) " +
                "REFERENCES [dbo].[UserDailyNote] ([UserDailyNoteId])";

            this.RunCommand(Query, theCommand);

            // VisitorsOfTablet.VisitorId is paired with Customer.CustomerId. The literal ends at
            // "([VisitorId])" and REFERENCES follows without a space, which parses after the
            // parenthesis.
            Query = " IF(OBJECT_ID( " +
                "'" + JariDBName + ".dbo.FK_VisitorsOfTablet_Customer', 'F') IS NULL) " +
                "   ALTER TABLE " + JariDBName + ".[dbo].[VisitorsOfTablet]  WITH CHECK" +
                " ADD  CONSTRAINT [FK_VisitorsOfTablet_Customer] FOREIGN KEY([VisitorId])" +
                "REFERENCES [dbo].[Customer] ([CustomerId])";

            // Last batch. The method then returns without reporting which constraints were added
            // and which were skipped by their guards; that can only be seen by querying the
            // database afterwards.
            this.RunCommand(Query, theCommand);
        }
    }
}
