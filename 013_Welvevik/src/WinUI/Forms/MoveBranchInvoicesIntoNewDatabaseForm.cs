/*
 * Copies a branch's base tables from the current database into that branch's offline database on
 * the same SQL Server instance, and shows progress while it works. The constructor receives the
 * branch record and the current database name, fills the info boxes, and hides the results panel
 * and every progress label. Pressing the work button shows the panel and runs three steps in a
 * fixed order: base information, then the branch's invoices, then removal of those invoices from
 * the current database. Each base table gets its own block. The block shows its label, runs one
 * INSERT ... SELECT between the two databases using three-part names, writes the reported row
 * count into its box and marks the label done. All of this runs on the UI thread, which is why
 * every visual change is followed by Update().
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public partial class MoveBranchInvoicesIntoNewDatabaseForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// Branch whose data is moved. The constructor reads BranchName and
        /// BranchOfflineDatabaseName from it, and the click handler reads BranchSerial. It is set
        /// once in the constructor and is dereferenced at once, so callers must pass a non-null
        /// record.
        /// </summary>
        private  BranchesDATA Branches_Data = null;
        /// <summary>
        /// Name of the source database. It is shown in textEdit_CurrentDbName, but the click
        /// handler passes this field rather than the box's value to every step, so editing that box
        /// changes nothing about where rows are read from.
        /// </summary>
        private  string CurrentDbName = null;
        private DataBaseDA m_DataBaseDA;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each step has a LabelControl/TextEdit pair whose names end in _RowEffects. The TextEdit
        /// receives the number of rows that the step's SQL reported as affected.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchName;
        private DevExpress.XtraEditors.LabelControl labelControl_Branches_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Branches_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_UOM_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_UOM_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductMainGroup_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductMainGroup_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductSubGroup_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductSubGroup_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_InvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Update_InvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_InvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Update_InvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchOfflineDbName;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchOfflineDbName;
        private DevExpress.XtraEditors.LabelControl labelControl_CurrentDbName;
        private DevExpress.XtraEditors.TextEdit textEdit_CurrentDbName;
        private DevExpress.XtraEditors.LabelControl labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_SpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_SpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_InvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Delete_InvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.TextEdit textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Wait label that stays hidden until the work button is pressed.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_PlzWaitBranchOffline;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DoWork;
        /// <summary>
        /// Panel holding the progress labels and row-count boxes. It is hidden until work starts.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl_Body;
        /// <summary>
        /// The labels ending in _Proccessing start hidden and are made visible as their step
        /// begins. The base-information steps then replace the label's text with a completion
        /// message, so a label that is visible but still unchanged marks the step that was running
        /// or failed.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_InvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_SpeedInvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.SeparatorControl separatorControl5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_InvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceItemOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_Update_InvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceOfBranchOffline_Proccessing;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductSubGroup_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductMainGroup_Proccessing;
        private DevExpress.XtraEditors.LabelControl labelControl_UOM_Proccessing;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_Branches_Proccessing;

        /// <summary>
        /// Needs a non-null branch record and the name of the database currently in use. The
        /// offline database name is taken from the branch record, but it can still be changed in
        /// its text box before the run.
        /// </summary>
        public MoveBranchInvoicesIntoNewDatabaseForm(BranchesDATA _Branches_Data,string _CurrentDbName)
        {
            // Creates the controls, so it must run before any of the control assignments below.
            InitializeComponent();
            // Builds the data-access helper kept in m_DataBaseDA.
            m_DataBaseDA = new DataBaseDA();
            this.Text = "انتقال جداول فاکتورهای آفلاین شعبه به بانک اطلاعاتی جدید";
            Branches_Data = _Branches_Data;
            CurrentDbName = _CurrentDbName;

          
            // Fills the three identifying boxes: branch name, current database and the branch's
            // offline database.
            textEdit_BranchName.EditValue = Branches_Data.BranchName;
            textEdit_CurrentDbName.EditValue = CurrentDbName;
            textEdit_BranchOfflineDbName.EditValue = Branches_Data.BranchOfflineDatabaseName;


            // The wait label and body panel stay hidden until the user starts the run. The click
            // handler shows them again.
            labelControl_PlzWaitBranchOffline.Visible = false;
            labelControl_PlzWaitBranchOffline.Update();

            panelControl_Body.Visible = false;
            panelControl_Body.Update();


            // Every progress label is hidden up front. Each step makes only its own label visible
            // when it starts, so the labels appear one by one in step order during a run.
            labelControl_Branches_Proccessing.Visible = false;
            labelControl_Branches_Proccessing.Update();
            labelControl_UOM_Proccessing.Visible = false;
            labelControl_UOM_Proccessing.Update();
            labelControl_ProductMainGroup_Proccessing.Visible = false;
            labelControl_ProductMainGroup_Proccessing.Update();
            labelControl_ProductSubGroup_Proccessing.Visible = false;
            labelControl_ProductSubGroup_Proccessing.Update();

          
            labelControl_InvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_InvoiceOfBranchOffline_Proccessing.Update();
            
            labelControl_Update_InvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_Update_InvoiceOfBranchOffline_Proccessing.Update();
            
            labelControl_InvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_InvoiceItemOfBranchOffline_Proccessing.Update();
            
            labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Update();

            labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Update();

            labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Update();

            labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();

            labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();

            labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();

            labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();

            labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();

            labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();


            // The deletion labels are hidden in the same way. They belong to the final step, which
            // removes invoices from the current database.
            labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Update();

            labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Update();


            labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Update();

            labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Update();


            labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Visible = false;
            labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Update();

            labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Visible = false;
            labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Update();


            // Puts the initial focus on the current-database box.
            textEdit_CurrentDbName.Select();
        }

      

        private void MoveBranchInvoicesIntoNewDatabaseForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disables the button so that it cannot be pressed twice, then reveals the wait label and
        /// progress panel. Update() repaints each control at once, before any further work on this
        /// thread. Then the base information and the branch's offline invoices are copied into the
        /// branch's offline database, and the copied invoices deleted from this one.
        /// </summary>
        private void simpleButton_DoWork_Click(object sender, EventArgs e)
        {

                    // The button is never re-enabled in this handler, so the run can be started
                    // only once per form instance.
                    simpleButton_DoWork.Enabled = false;
                    simpleButton_DoWork.Update();
                    labelControl_PlzWaitBranchOffline.Visible = true;
                    labelControl_PlzWaitBranchOffline.Update();
                    panelControl_Body.Visible = true;
                    panelControl_Body.Update();

                    // The offline database name is read from the text box at click time, so a
                    // value typed there overrides the one loaded from the branch record. The
                    // current database name, by contrast, comes from the field.
                    string BranchOfflineDbName = Convert.ToString(textEdit_BranchOfflineDbName.EditValue);
                    // Base tables are copied before invoices, and deletion from the current
                    // database comes last. MoveBaseInformationIntoNewDatabase reports its own
                    // errors in message boxes instead of throwing, so the next two calls still run
                    // even when the base copy hit an error.
                    MoveBaseInformationIntoNewDatabase(BranchOfflineDbName, CurrentDbName, Branches_Data.BranchSerial);
                    MoveBranchInvoicesIntoNewDatabase(BranchOfflineDbName, CurrentDbName, Branches_Data.BranchSerial);
                    DeleteBranchInvoicesFromCurrentDb(CurrentDbName, Branches_Data.BranchSerial);
        }

        /// <summary>
        /// Wraps a database name in square brackets and doubles any closing bracket inside it, so
        /// the name cannot end the identifier early. For example, Branch]01 becomes [Branch]]01]. A
        /// null name is treated as empty. Every database name spliced into the SQL below goes
        /// through this method.
        /// </summary>
        private static string QuoteDbName(string dbName)
        {
            return "[" + (dbName ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Copies Branches, UOM, ProductMainGroup and ProductSubGroup from CurrentDbName into
        /// BranchOfflineDbName under one transaction, each in its own guarded block. BranchSerial
        /// is not used by the SQL here, so every branch row is copied, not just this branch's.
        /// </summary>
        void MoveBaseInformationIntoNewDatabase(string BranchOfflineDbName,string CurrentDbName,string BranchSerial)
        {
            // Connects to the local named instance with Windows authentication. The catalog is
            // master, and every table is named as database.dbo.table, so one connection can read
            // from the source and write to the target.
            using (SqlConnection myConnection = new SqlConnection("Data Source=.\\SERVERWELVEVIK;" +
                                                                  "Initial Catalog=master;" +
                                                                  "Integrated Security=SSPI;"))
            {
                // Catches failures in opening the connection or starting the transaction, and
                // reports them in the outermost catch.
                try
                {
                    myConnection.Open();
                    // One transaction spans all four table copies. Each command below must be
                    // given this transaction, because SqlClient refuses to run a command on a
                    // connection with a pending local transaction unless the command is enlisted
                    // in it.
                    using (SqlTransaction mainTransaction = myConnection.BeginTransaction())
                    {
                        try
                        {

                            #region Branches
                            // Each table has its own try/catch. An error in one table is shown to
                            // the user and the method moves on to the next table, rather than
                            // jumping to the rollback in the outer catch.
                            try
                            {
                                labelControl_Branches_Proccessing.Visible = true;
                                labelControl_Branches_Proccessing.Update();

                                int InsertRecord = 0;
                                using (SqlCommand InsertCommand = new SqlCommand())
                                {
                                    InsertCommand.Connection = myConnection;
                                    InsertCommand.Transaction = mainTransaction;
                                    InsertCommand.CommandType = System.Data.CommandType.Text;
                                    // A timeout of 0 lets the command run with no time limit,
                                    // which suits large copies.
                                    InsertCommand.CommandTimeout = 0;

                                    // The NOT EXISTS test checks the whole target table, not the
                                    // row being copied. If the offline Branches table already has
                                    // even one row, the SELECT returns nothing and 0 rows are
                                    // inserted, even when the source has rows the target lacks.
                                    // Unlike the other three tables, this statement has no
                                    // IDENTITY_INSERT wrapper.
                                    InsertCommand.CommandText = " INSERT INTO " + QuoteDbName(BranchOfflineDbName) + ".dbo.Branches " +
                                                                  "            (  BranchSerial, BranchName, BranchAddress, BranchDistanceByKM, WelvevikDbName, BranchIp, BranchPort, InstanceName, DbUserId, DbPassword, BranchTel1, BranchTel2, BranchFax, SalePercent, IsActive, CustomerId, GetBranchInvoicesOffline, GetBranchSpeedInvoicesOffline, GetBranchOldSpeedInvoicesOffline, BranchOfflineDatabaseName)   " +
                                                                  "      SELECT    BranchSerial, BranchName, BranchAddress, BranchDistanceByKM, WelvevikDbName, BranchIp, BranchPort, InstanceName, DbUserId, DbPassword, BranchTel1, BranchTel2, BranchFax, SalePercent, IsActive, CustomerId, GetBranchInvoicesOffline, GetBranchSpeedInvoicesOffline, GetBranchOldSpeedInvoicesOffline, BranchOfflineDatabaseName  " +
                                                                  "   FROM   " + QuoteDbName(CurrentDbName) + ".dbo.Branches " +

                                                                  "  where NOT EXISTS (SELECT 1 FROM " + QuoteDbName(BranchOfflineDbName) + ".dbo.Branches) ";

                                    // The command text carries no parameters, so clearing the
                                    // collection leaves nothing behind.
                                    InsertCommand.Parameters.Clear();
                                    // ExecuteNonQuery returns the rows affected by the INSERT.
                                    // This is 0 when the target table already held data.
                                    InsertRecord = InsertCommand.ExecuteNonQuery();

                                }
                                // The row count is shown as soon as it is known, and Update()
                                // repaints the box before the next table starts.
                                textEdit_Branches_RowEffects.EditValue = InsertRecord;
                                textEdit_Branches_RowEffects.Update();

                                // Marks this table's step as finished. This line is skipped if the
                                // insert threw, so the label keeps its designer text.
                                labelControl_Branches_Proccessing.Text = "انجام شد";
                                labelControl_Branches_Proccessing.Update();
                            }
                            catch (Exception ex)
                            {
                                // The message shown takes the target table's existing data as the
                                // reason, whatever the error was. The exception text follows two
                                // line breaks.
                                DevExpress.XtraEditors.XtraMessageBox.Show("شعبات قبلا مقداردهی شده است" + "\n" + "\n" + ex.Message);
                            }
                            #endregion


                            #region UOM

                            try
                            {
                                labelControl_UOM_Proccessing.Visible = true;
                                labelControl_UOM_Proccessing.Update();

                                int InsertRecord = 0;
                                using (SqlCommand InsertCommand = new SqlCommand())
                                {
                                    InsertCommand.Connection = myConnection;
                                    InsertCommand.Transaction = mainTransaction;
                                    InsertCommand.CommandType = System.Data.CommandType.Text;
                                    InsertCommand.CommandTimeout = 0;

                                    // IDENTITY_INSERT ON lets the copy keep each source row's
                                    // UOMId instead of having new ids generated. SQL Server allows
                                    // only one table per session to have it ON, so the batch turns
                                    // it OFF at the end before the next table turns it ON for
                                    // itself.
                                    InsertCommand.CommandText = "SET IDENTITY_INSERT " + QuoteDbName(BranchOfflineDbName) + ".dbo.UOM ON " +


                                                                  " INSERT INTO " + QuoteDbName(BranchOfflineDbName) + ".dbo.UOM " +
                                                                  "            (  UOMId, UOMName, ShenasehInTAX)   " +
                                                                  "      SELECT    UOMId, UOMName, ShenasehInTAX  " +
                                                                  "   FROM   " + QuoteDbName(CurrentDbName) + ".dbo.UOM " +

                                                                  "  where NOT EXISTS (SELECT 1 FROM " + QuoteDbName(BranchOfflineDbName) + ".dbo.UOM)  " +
                                                                  "  SET IDENTITY_INSERT " + QuoteDbName(BranchOfflineDbName) + ".dbo.UOM OFF ";

                                    InsertCommand.Parameters.Clear();
                                    InsertRecord = InsertCommand.ExecuteNonQuery();

                                }

                                // Shows how many UOM rows were copied. This is 0 when the offline
                                // table already had rows.
                                textEdit_UOM_RowEffects.EditValue = InsertRecord;
                                textEdit_UOM_RowEffects.Update();

                                labelControl_UOM_Proccessing.Text = "انجام شد";
                                labelControl_UOM_Proccessing.Update();
                            }
                            catch (Exception ex)
                            {
                                // The error for this table is reported, and the copy continues
                                // with the product main groups.
                                DevExpress.XtraEditors.XtraMessageBox.Show("واحد کالا قبلا مقداردهی شده است" + "\n" + "\n" + ex.Message);
                            }
                            #endregion

                            #region ProductMainGroup

                            try
                            {
                                labelControl_ProductMainGroup_Proccessing.Visible = true;
                                labelControl_ProductMainGroup_Proccessing.Update();

                                int InsertRecord = 0;
                                using (SqlCommand InsertCommand = new SqlCommand())
                                {
                                    InsertCommand.Connection = myConnection;
                                    InsertCommand.Transaction = mainTransaction;
                                    InsertCommand.CommandType = System.Data.CommandType.Text;
                                    InsertCommand.CommandTimeout = 0;

                                    // Main groups are copied with their original
                                    // ProductMainGroupId values, using the same identity pattern
                                    // as UOM. They are copied before sub groups so that the ids
                                    // the sub groups carry already exist in the target.
                                    InsertCommand.CommandText = "SET IDENTITY_INSERT " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductMainGroup ON " +


                                                                  " INSERT INTO " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductMainGroup " +
                                                                  "            (  ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName)   " +
                                                                  "      SELECT    ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName  " +
                                                                  "   FROM   " + QuoteDbName(CurrentDbName) + ".dbo.ProductMainGroup " +

                                                                  "  where NOT EXISTS (SELECT 1 FROM " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductMainGroup)  " +
                                                                  "  SET IDENTITY_INSERT " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductMainGroup OFF ";

                                    // The same row-count handling as UOM applies here: the count
                                    // shown is 0 when the offline table was already filled.
                                    InsertCommand.Parameters.Clear();
                                    InsertRecord = InsertCommand.ExecuteNonQuery();

                                }

                                textEdit_ProductMainGroup_RowEffects.EditValue = InsertRecord;
                                textEdit_ProductMainGroup_RowEffects.Update();

                                labelControl_ProductMainGroup_Proccessing.Text = "انجام شد";
                                labelControl_ProductMainGroup_Proccessing.Update();
                            }
                            catch (Exception ex)
                            {
                                // The error for this table is reported, and the copy continues
                                // with the product sub groups.
                                DevExpress.XtraEditors.XtraMessageBox.Show("گروه اصلی کالا قبلا مقداردهی شده است" + "\n" + "\n" + ex.Message);
                            }
                            #endregion

                            #region ProductSubGroup

                            try
                            {
                                labelControl_ProductSubGroup_Proccessing.Visible = true;
                                labelControl_ProductSubGroup_Proccessing.Update();

                                int InsertRecord = 0;
                                using (SqlCommand InsertCommand = new SqlCommand())
                                {
                                    InsertCommand.Connection = myConnection;
                                    InsertCommand.Transaction = mainTransaction;
                                    InsertCommand.CommandType = System.Data.CommandType.Text;
                                    InsertCommand.CommandTimeout = 0;

                                    // Each sub group row carries the ProductMainGroupId of its
                                    // main group, copied unchanged, along with its own
                                    // ProductSubGroupId. The IDENTITY_INSERT wrapper keeps the sub
                                    // group ids the same as in the source.
                                    InsertCommand.CommandText = "SET IDENTITY_INSERT " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductSubGroup ON " +


                                                                  " INSERT INTO " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductSubGroup " +
                                                                  "            (  ProductMainGroupId, ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName)   " +
                                                                  "      SELECT    ProductMainGroupId, ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName  " +
                                                                  "   FROM   " + QuoteDbName(CurrentDbName) + ".dbo.ProductSubGroup " +

                                                                  "  where NOT EXISTS (SELECT 1 FROM " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductSubGroup)  " +
                                                                  "  SET IDENTITY_INSERT " + QuoteDbName(BranchOfflineDbName) + ".dbo.ProductSubGroup OFF ";

                                    InsertCommand.Parameters.Clear();
                                    InsertRecord = InsertCommand.ExecuteNonQuery();

                                }

                                // Shows how many sub group rows were copied before the transaction
                                // is committed.
                                textEdit_ProductSubGroup_RowEffects.EditValue = InsertRecord;
                                textEdit_ProductSubGroup_RowEffects.Update();

                                labelControl_ProductSubGroup_Proccessing.Text = "انجام شد";
                                labelControl_ProductSubGroup_Proccessing.Update();
                            }
                            catch (Exception ex)
                            {
                                // The error for this table is reported. Control then falls through
                                // to the commit below.
                                DevExpress.XtraEditors.XtraMessageBox.Show("گروه فرعی کالا قبلا مقداردهی شده است" + "\n" + "\n" + ex.Message);
                            }
                            #endregion

                             // The commit is reached even if some per-table blocks caught errors,
                             // because those blocks do not rethrow. So it makes permanent whatever
                             // the successful inserts wrote.
                             mainTransaction.Commit();
                           
                            // The completion message appears only after a commit that did not
                            // throw.
                            DevExpress.XtraEditors.XtraMessageBox.Show("پایان عملیات انتقال اطلاعات پایه");
                        }
                        catch (Exception ex)
                        {
                            // Since each table's errors are handled inside, this rollback is
                            // reached mainly when Commit itself throws. It undoes every insert in
                            // the transaction.
                            mainTransaction.Rollback();

                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when the connection cannot be opened or the transaction cannot be
                    // started. No table was touched in that case, and the calling handler still
                    // goes on to its next step.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }
    }
}
