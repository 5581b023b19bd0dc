/*
 * Copies one branch's not-yet-transferred invoice records in six tables from the database named by
 * CurrentDbName into the one named by BranchOfflineDbName, and flags each copied source row so a
 * later run skips it. All work runs over a single connection to master on the local SERVERWELVEVIK
 * instance inside one transaction, reaching both databases through [db].dbo.table names. The order
 * is: call the index drop helper on both databases, then run an insert step and a flagging update
 * for each table, then call the index recreate helper on both databases, then commit. Each step
 * shows its label before it runs and afterwards writes its row count into a text box, so the form
 * reports progress as it goes. Any failure rolls the whole transaction back and shows the
 * exception message.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class MoveBranchInvoicesIntoNewDatabaseForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// The two database names are pasted into the SQL text inside brackets, while the branch
        /// serial is sent as a parameter. Nothing is returned, and the user sees results only
        /// through the form's controls and message boxes. Tables are handled in pairs, each header
        /// before its items: InvoiceOfBranchOffline, InvoiceItemOfBranchOffline,
        /// SpeedInvoiceOfBranchOffline, SpeedInvoiceItemOfBranchOffline,
        /// OldSpeedInvoiceOfBranchOffline, OldSpeedInvoiceItemOfBranchOffline.
        /// </summary>
        private void MoveBranchInvoicesIntoNewDatabase(string BranchOfflineDbName, string CurrentDbName, string BranchSerial)
        {
            // Connects to master rather than to either database, so one connection and one
            // transaction can read the current database and write the offline one on the same
            // instance. Integrated Security means the Windows account running the form needs
            // rights on both databases.
            using (SqlConnection Conmaster = new SqlConnection("Data Source=.\\SERVERWELVEVIK;Initial Catalog=master;Integrated Security=SSPI;"))
            {
                // This outer try only reports failures that escape the inner one, such as Open or
                // BeginTransaction failing or Rollback itself throwing; it rolls nothing back
                // itself.
                try
                {
                    // Open must come before BeginTransaction. If the named instance can't be
                    // reached, control goes straight to the outer catch.
                    Conmaster.Open();
                    // Every command below assigns this transaction. SqlClient refuses to run a
                    // command on a connection with a pending local transaction unless the
                    // command's Transaction is set, so none of those assignments can be dropped.
                    using (SqlTransaction MyTran = Conmaster.BeginTransaction())
                    {
                        try
                        {
                            // Counters come in pairs, one pair per table. The plain name holds the
                            // rows inserted into the offline database. The res_Update_ name holds
                            // the source rows flagged as transferred. Each counter is shown in its
                            // own text box.
                            var res_AcceptInvoiceOfBranchOffline = 0;
                            var res_Update_AcceptInvoiceOfBranchOffline = 0;


                            var res_InvoiceOfBranchOffline = 0;
                            var res_Update_InvoiceOfBranchOffline = 0;


                            var res_InvoiceItemOfBranchOffline = 0;
                            var res_Update_InvoiceItemOfBranchOffline = 0;


                            var res_SpeedInvoiceOfBranchOffline = 0;
                            var res_Update_SpeedInvoiceOfBranchOffline = 0;



                            var res_SpeedInvoiceItemOfBranchOffline = 0;
                            var res_Update_SpeedInvoiceItemOfBranchOffline = 0;



                            // Declared as int rather than var, which gives the same type, since
                            // every counter starts from the literal 0 and receives
                            // ExecuteNonQuery's int result.
                            int res_OldSpeedInvoiceOfBranchOffline = 0;
                            int res_Update_OldSpeedInvoiceOfBranchOffline = 0;



                            var res_OldSpeedInvoiceItemOfBranchOffline = 0;
                            var res_Update_OldSpeedInvoiceItemOfBranchOffline = 0;




                            // The two helpers share one command bound to the transaction, so
                            // whatever they run is committed or rolled back together with the
                            // copies. They run before any copy, and their ReCreateIndex
                            // counterparts run only after the last update.
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;
                                // The offline database is handled first, then the current one, and
                                // the same order is used again when the indexes are recreated at
                                // the end.
                                DropIndexIfExist_BranchOffline(BranchOfflineDbName, cmd);
                                DropIndexIfExist_BranchOffline(CurrentDbName, cmd);
                            }



                            // The label is made visible and Update repaints it at once rather than
                            // waiting for the message loop, so the user can see which step is
                            // running while the SQL call blocks. The same pattern comes before
                            // every step.
                            labelControl_InvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_InvoiceOfBranchOffline_Proccessing.Update();
                            //(Add)
                            res_InvoiceOfBranchOffline = 0;
                            // Each step builds and disposes its own command, while the connection
                            // and transaction stay open for the following steps.
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;
                                cmd.CommandType = CommandType.Text;
                                // A timeout of 0 lets the command run with no time limit, so a
                                // large backlog of rows isn't cut off by the default 30 seconds.
                                cmd.CommandTimeout = 0;
                                // IDENTITY_INSERT is turned on so that the offline table keeps the
                                // same InvoiceOfBranchOfflineId values as the source, which the
                                // flagging update matches on. SQL Server allows it on only one
                                // table per session at a time, so it is turned off at the end of
                                // the same batch, before the next table turns it on. Only this
                                // branch's rows whose TransferdToOfflineDB is 0 or null are
                                // copied. The SELECT list must keep the INSERT list's order,
                                // because columns are matched by position.
                                cmd.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline ON "
                                + " INSERT INTO [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline "
                                + "            (  InvoiceOfBranchOfflineId, BranchSerial, InvoiceId, FullName, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart, FCheck, FNesieh, Description, ExtraComment, BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed)"
                                + "       SELECT    InvoiceOfBranchOfflineId, BranchSerial, InvoiceId, FullName, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart, FCheck, FNesieh, Description, ExtraComment, BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed "
                                + "      FROM   [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline "
                                + "      WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND "
                                + "            ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)"
                                + "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline OFF ";
                                cmd.Parameters.Clear();
                                // A null serial is sent as an empty string, so the parameter
                                // always carries a value.
                                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                // ExecuteNonQuery returns the rows affected by the INSERT, and the
                                // SET statements add nothing to that count. For example, with 12
                                // unflagged header rows for the branch this returns 12.
                                res_InvoiceOfBranchOffline = cmd.ExecuteNonQuery();
                            }
                            // The count is shown even when it is 0. The label then gets its fixed
                            // text to mark the step as finished.
                            textEdit_InvoiceOfBranchOffline_RowEffects.EditValue = res_InvoiceOfBranchOffline;
                            textEdit_InvoiceOfBranchOffline_RowEffects.Update();
                            labelControl_InvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_InvoiceOfBranchOffline_Proccessing.Update();

                            labelControl_Update_InvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Update_InvoiceOfBranchOffline_Proccessing.Update();
                            //(Update)
                            res_Update_InvoiceOfBranchOffline = 0;
                            // When nothing was copied the flagging update is skipped, so its
                            // counter stays at the 0 set above and the box shows 0.
                            if (res_InvoiceOfBranchOffline > 0)
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = Conmaster;
                                    cmd.Transaction = MyTran;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandTimeout = 0;
                                    // Flags this branch's unflagged rows whose id now exists in
                                    // the offline table. The subquery sees the rows inserted just
                                    // above because they belong to the same transaction. An
                                    // unflagged row whose id was already in the offline table from
                                    // earlier is flagged too. For example, 12 copied rows give a
                                    // count of 12, or more if such earlier rows exist.
                                    cmd.CommandText =
                                      " UPDATE [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline " +
                                      " SET TransferdToOfflineDB=1 " +
                                      "  WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                                      "        ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial) " +
                                      "        AND InvoiceOfBranchOfflineId IN (SELECT InvoiceOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline) ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                    res_Update_InvoiceOfBranchOffline = cmd.ExecuteNonQuery();
                                }
                            }
                            // Shows the flagged count next to the inserted count; both boxes keep
                            // their values until the next run writes over them.
                            textEdit_Update_InvoiceOfBranchOffline_RowEffects.EditValue = res_Update_InvoiceOfBranchOffline;
                            textEdit_Update_InvoiceOfBranchOffline_RowEffects.Update();
                            labelControl_Update_InvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Update_InvoiceOfBranchOffline_Proccessing.Update();



                            labelControl_InvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_InvoiceItemOfBranchOffline_Proccessing.Update();
                            //(Add)
                            res_InvoiceItemOfBranchOffline = 0;
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandTimeout = 0;
                                // Items carry no BranchSerial, so they are joined to their header
                                // in the current database and filtered on the header's branch. The
                                // filter checks the item's own flag, not the header's, so
                                // unflagged items are copied even when their header went over in
                                // an earlier run. Columns that exist in both tables, such as
                                // SubTotalPrice, TotalPrice and Description, are qualified so that
                                // the item's values are taken.
                                cmd.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline ON "
                                + " INSERT INTO [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline "
                                + "            (  InvoiceItemOfBranchOfflineId, InvoiceOfBranchOfflineId, InvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, TotalPrice, Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox)"
                                + "       SELECT    "
                                + "InvoiceItemOfBranchOfflineId, InvoiceItemOfBranchOffline.InvoiceOfBranchOfflineId, InvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, InvoiceItemOfBranchOffline.SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, InvoiceItemOfBranchOffline.TotalPrice, InvoiceItemOfBranchOffline.Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox "
                                + "      FROM   [" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline "
                                + " INNER JOIN      [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline ON " +
                                "      [" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline.InvoiceOfBranchOfflineId=[" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.InvoiceOfBranchOfflineId "
                                + "      WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0) AND "
                                + "                  ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)"
                                + "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline OFF ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                // The inner join drops items whose header row is missing from the
                                // current database, so such items are never copied and never
                                // counted here.
                                res_InvoiceItemOfBranchOffline = cmd.ExecuteNonQuery();
                            }
                            textEdit_InvoiceItemOfBranchOffline_RowEffects.EditValue = res_InvoiceItemOfBranchOffline;
                            textEdit_InvoiceItemOfBranchOffline_RowEffects.Update();
                            labelControl_InvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_InvoiceItemOfBranchOffline_Proccessing.Update();

                            labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Update();
                            //(Update)
                            res_Update_InvoiceItemOfBranchOffline = 0;
                            // As with the headers, the items are flagged only when at least one
                            // was inserted.
                            if (res_InvoiceItemOfBranchOffline > 0)
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {

                                    cmd.Connection = Conmaster;
                                    cmd.Transaction = MyTran;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandTimeout = 0;
                                    // Flags unflagged items whose header belongs to this branch
                                    // and whose item id now exists in the offline item table.
                                    // Inside the first subquery InvoiceOfBranchOfflineId refers to
                                    // the header table's column, and it is compared with the
                                    // item's header id outside it.
                                    cmd.CommandText = " UPDATE [" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline " +
                                    " SET TransferdToOfflineDB=1 " +
                                    " WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                                    " InvoiceOfBranchOfflineId IN " +
                                    "              ( SELECT InvoiceOfBranchOfflineId" +
                                    "                From [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline" +
                                    "               where [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                                    " AND InvoiceItemOfBranchOfflineId IN (SELECT InvoiceItemOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline)";

                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                    res_Update_InvoiceItemOfBranchOffline = cmd.ExecuteNonQuery();
                                }
                            }
                            // Item counts are shown the same way as the header counts, completing
                            // the first of the three pairs.
                            textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.EditValue = res_Update_InvoiceItemOfBranchOffline;
                            textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Update();
                            labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Update();


                            // The speed invoice steps repeat the header and item pattern on the
                            // SpeedInvoice tables, with their own id columns and counters.
                            labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Update();
                            //(Add)
                            res_SpeedInvoiceOfBranchOffline = 0;
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandTimeout = 0;
                                // The copy works like the first header copy, but the column list
                                // has no FCheck, ExtraComment or Shenaseh_Taeed and adds StatusId,
                                // StartDate and StartTime.
                                cmd.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline ON "
                                + " INSERT INTO [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline "
                                + "            (  SpeedInvoiceOfBranchOfflineId, BranchSerial, SpeedInvoiceId, StatusId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox)"
                                + "       SELECT    SpeedInvoiceOfBranchOfflineId, BranchSerial, SpeedInvoiceId, StatusId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox "
                                + "      FROM   [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline "
                                + "      WHERE (ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND "
                                + "            ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)"
                                + "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline OFF ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                // Holds the number of speed invoice headers inserted, which
                                // decides below whether their flagging update runs.
                                res_SpeedInvoiceOfBranchOffline = cmd.ExecuteNonQuery();
                            }
                            textEdit_SpeedInvoiceOfBranchOffline_RowEffects.EditValue = res_SpeedInvoiceOfBranchOffline;
                            textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Update();
                            labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Update();

                            labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Update();
                            //(Update)
                            res_Update_SpeedInvoiceOfBranchOffline = 0;
                            // Skipped when no speed invoice header was copied, so the flagged
                            // count stays 0.
                            if (res_SpeedInvoiceOfBranchOffline > 0)
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = Conmaster;
                                    cmd.Transaction = MyTran;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandTimeout = 0;
                                    // This flag test has no parentheses around it, but because the
                                    // three conditions are all joined by AND, it selects the same
                                    // rows as the other header updates.
                                    cmd.CommandText =
                                      " UPDATE [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline " +
                                      " SET TransferdToOfflineDB=1 " +
                                      "  WHERE ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0 AND " +
                                      "        ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial) " +
                                      "        AND SpeedInvoiceOfBranchOfflineId IN (SELECT SpeedInvoiceOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline) ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                    res_Update_SpeedInvoiceOfBranchOffline = cmd.ExecuteNonQuery();
                                }
                            }
                            // Shown even when the update was skipped, in which case it reads 0.
                            textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.EditValue = res_Update_SpeedInvoiceOfBranchOffline;
                            textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Update();
                            labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Update();


                            labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();
                            //(Add)
                            res_SpeedInvoiceItemOfBranchOffline = 0;
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandTimeout = 0;
                                // SpeedInvoiceId exists in both the item and the header table, so
                                // it is qualified with the item table, like the other shared
                                // names. Without that qualification the SELECT would fail as
                                // ambiguous.
                                cmd.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline ON "
                                + " INSERT INTO [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline "
                                + "            (  SpeedInvoiceItemOfBranchOfflineId, SpeedInvoiceOfBranchOfflineId, SpeedInvoiceId, SpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, TotalPrice, Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox)"
                                + "       SELECT    "
                                + "SpeedInvoiceItemOfBranchOfflineId, SpeedInvoiceItemOfBranchOffline.SpeedInvoiceOfBranchOfflineId, SpeedInvoiceItemOfBranchOffline.SpeedInvoiceId, SpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SpeedInvoiceItemOfBranchOffline.SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, SpeedInvoiceItemOfBranchOffline.TotalPrice, SpeedInvoiceItemOfBranchOffline.Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox "
                                + "      FROM   [" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline "
                                + "INNER JOIN      [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline ON " +
                                "      [" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline.SpeedInvoiceOfBranchOfflineId=[" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.SpeedInvoiceOfBranchOfflineId "
                                + "      WHERE (ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0) AND "
                                + "                  ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)"
                                + "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline OFF ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                // Counts only items joined to a speed invoice header of this
                                // branch.
                                res_SpeedInvoiceItemOfBranchOffline = cmd.ExecuteNonQuery();
                            }
                            textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.EditValue = res_SpeedInvoiceItemOfBranchOffline;
                            textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Update();
                            labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();

                            labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();
                            //(Update)
                            res_Update_SpeedInvoiceItemOfBranchOffline = 0;
                            // Skipped when no speed invoice item was copied.
                            if (res_SpeedInvoiceItemOfBranchOffline > 0)
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = Conmaster;
                                    cmd.Transaction = MyTran;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandTimeout = 0;
                                    // Uses the same two conditions as the invoice item update: the
                                    // header belongs to this branch in the current database, and
                                    // the item id now exists in the offline item table.
                                    cmd.CommandText = " UPDATE [" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline " +
                                    " SET TransferdToOfflineDB=1 " +
                                    "  WHERE (ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                                    " SpeedInvoiceOfBranchOfflineId IN " +
                                    "              ( SELECT SpeedInvoiceOfBranchOfflineId" +
                                    "                From [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline" +
                                    "               where [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                                    " AND SpeedInvoiceItemOfBranchOfflineId IN (SELECT SpeedInvoiceItemOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline)";

                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                    res_Update_SpeedInvoiceItemOfBranchOffline = cmd.ExecuteNonQuery();
                                }
                            }
                            // Completes the second pair before the old speed invoice steps start.
                            textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.EditValue = res_Update_SpeedInvoiceItemOfBranchOffline;
                            textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Update();
                            labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();


                            // The old speed invoice steps are the last pair handled before the
                            // indexes are rebuilt.
                            labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();
                            //(Add)
                            res_OldSpeedInvoiceOfBranchOffline = 0;
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandTimeout = 0;
                                // Both OldSpeedInvoiceId and SpeedInvoiceId are copied along with
                                // the header's own identity value, and Shenaseh_Taeed is included
                                // here as it is for the first invoice table.
                                cmd.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline ON "
                                + " INSERT INTO [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline "
                                + "            (  OldSpeedInvoiceOfBranchOfflineId, BranchSerial, OldSpeedInvoiceId, SpeedInvoiceId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed)"
                                + "       SELECT    OldSpeedInvoiceOfBranchOfflineId, BranchSerial, OldSpeedInvoiceId, SpeedInvoiceId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed "
                                + "      FROM   [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline "
                                + "      WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0) AND "
                                + "            ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)"
                                + "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline OFF ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                // The number of old speed invoice headers inserted, which decides
                                // whether the next update runs.
                                res_OldSpeedInvoiceOfBranchOffline = cmd.ExecuteNonQuery();
                            }
                            textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.EditValue = res_OldSpeedInvoiceOfBranchOffline;
                            textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Update();
                            labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();

                            labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();
                            //(Update)
                            res_Update_OldSpeedInvoiceOfBranchOffline = 0;
                            // Skipped when nothing was copied, so the flagged count shown stays 0.
                            if (res_OldSpeedInvoiceOfBranchOffline > 0)
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = Conmaster;
                                    cmd.Transaction = MyTran;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandTimeout = 0;
                                    // Matches on OldSpeedInvoiceOfBranchOfflineId, which the copy
                                    // kept unchanged because IDENTITY_INSERT was on.
                                    cmd.CommandText =
                                      " UPDATE [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline " +
                                      " SET TransferdToOfflineDB=1 " +
                                      "  WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                                      "        ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial) " +
                                      "        AND OldSpeedInvoiceOfBranchOfflineId IN (SELECT OldSpeedInvoiceOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline) ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                    res_Update_OldSpeedInvoiceOfBranchOffline = cmd.ExecuteNonQuery();
                                }
                            }
                            textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.EditValue = res_Update_OldSpeedInvoiceOfBranchOffline;
                            textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Update();
                            labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();


                            labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();
                            //(Add)
                            res_OldSpeedInvoiceItemOfBranchOffline = 0;
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandTimeout = 0;
                                // OldSpeedInvoiceId is qualified with the item table because the
                                // header table has a column of the same name.
                                cmd.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline ON "
                                + " INSERT INTO [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline "
                                + "            (  OldSpeedInvoiceItemOfBranchOfflineId, OldSpeedInvoiceOfBranchOfflineId, OldSpeedInvoiceId, OldSpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, TotalPrice, Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox)"
                                + "       SELECT    "
                                + "OldSpeedInvoiceItemOfBranchOfflineId, OldSpeedInvoiceItemOfBranchOffline.OldSpeedInvoiceOfBranchOfflineId, OldSpeedInvoiceItemOfBranchOffline.OldSpeedInvoiceId, OldSpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, OldSpeedInvoiceItemOfBranchOffline.SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, OldSpeedInvoiceItemOfBranchOffline.TotalPrice, OldSpeedInvoiceItemOfBranchOffline.Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox "
                                + "      FROM   [" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline "
                                + "INNER JOIN      [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline ON " +
                                "      [" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline.OldSpeedInvoiceOfBranchOfflineId=[" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.OldSpeedInvoiceOfBranchOfflineId "
                                + "      WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0) AND "
                                + "                  ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)"
                                + "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline OFF ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                // The inner join limits this count to items whose old speed header
                                // exists and belongs to this branch.
                                res_OldSpeedInvoiceItemOfBranchOffline = cmd.ExecuteNonQuery();
                            }
                            textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.EditValue = res_OldSpeedInvoiceItemOfBranchOffline;
                            textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Update();
                            labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();

                            labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Visible = true;
                            labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();
                            //(Update)
                            res_Update_OldSpeedInvoiceItemOfBranchOffline = 0;
                            // Skipped when no old speed invoice item was copied.
                            if (res_OldSpeedInvoiceItemOfBranchOffline > 0)
                            {
                                using (SqlCommand cmd = new SqlCommand())
                                {
                                    cmd.Connection = Conmaster;
                                    cmd.Transaction = MyTran;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandTimeout = 0;
                                    // The same rule as the other item updates: only items of this
                                    // branch's headers that now exist in the offline item table
                                    // get TransferdToOfflineDB set to 1.
                                    cmd.CommandText = " UPDATE [" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline " +
                                    " SET TransferdToOfflineDB=1 " +
                                    "  WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                                    " OldSpeedInvoiceOfBranchOfflineId IN " +
                                    "              ( SELECT OldSpeedInvoiceOfBranchOfflineId" +
                                    "                From [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline" +
                                    "               where [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                                    " AND OldSpeedInvoiceItemOfBranchOfflineId IN (SELECT OldSpeedInvoiceItemOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline)";

                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial ?? string.Empty);
                                    res_Update_OldSpeedInvoiceItemOfBranchOffline = cmd.ExecuteNonQuery();
                                }
                            }

                            // The last count shown; every step's box now holds a value before the
                            // index and commit steps.
                            textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.EditValue = res_Update_OldSpeedInvoiceItemOfBranchOffline;
                            textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Update();
                            labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Text = "انجام شد";
                            labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();


                            // Runs only after all six pairs succeeded, on the same transaction,
                            // and calls the offline database first as at the start.
                            using (SqlCommand cmd = new SqlCommand())
                            {

                                cmd.Connection = Conmaster;
                                cmd.Transaction = MyTran;

                                ReCreateIndex_BranchOffline(BranchOfflineDbName, cmd);
                                ReCreateIndex_BranchOffline(CurrentDbName, cmd);
                            }


                            // The copies and the flags become permanent together only here. Before
                            // this point, a failure in any step leaves both databases as they were
                            // when the transaction began.
                            MyTran.Commit();

                            // Shown only after a successful commit.
                            XtraMessageBox.Show("پایان عملیات انتقال اطلاعات فاکتورهای آفلاین از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه");
                        }
                        catch (Exception ex)
                        {
                            // Undoes every insert and flag set so far, including whatever the
                            // helper calls ran, so the next run finds the same unflagged rows. The
                            // text boxes still show the counts of the steps that had run, although
                            // those rows were undone.
                            MyTran.Rollback();
                            // Shows the exception text with an error icon. The method then returns
                            // normally, so the caller gets no other sign of failure.
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Reached when the connection can't be opened, the transaction can't start, or
                    // Rollback throws; in the first two cases nothing has been written.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
    }
}
