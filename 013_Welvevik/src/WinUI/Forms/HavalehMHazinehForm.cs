/*
 * Builds a paired warehouse document that moves goods from a warehouse to an expense center, or
 * returns them, and either saves a new pair or edits an existing one. The one-argument constructor
 * starts a new document with empty grid and locked product area; the three-argument constructor
 * loads a saved source/destination pair and opens it for editing. In new mode, Continue checks the
 * required account settings, locks the header and unlocks the grid. Typing in a code or name cell
 * opens a product picker that fills a grid row. Confirm validates the rows, checks stock for
 * outbound documents, mirrors every grid row into both InvoiceData objects and passes them to
 * InvoiceDA to insert or update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Media;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms {
    public class HavalehMHazinehForm : MySimpleBasedSizableForm {
        /// <summary>
        /// Data-access helpers are created once per form in each constructor and reused by every
        /// handler; none are shared with other forms.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        private readonly AnbarDA m_AnbarDA;
        private readonly ExpenseCenterDA m_ExpenseCenterDA;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly ProductDA m_ProductDA;
        private readonly Product_AnbarDA m_Product_AnbarDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly ProductCodeDA m_ProductCodeDA;
        private readonly InvoiceItemDA m_InvoiceItemDA;
        private readonly SanadDA m_SanadDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly InvoiceDA m_InvoiceDA;
        /// <summary>
        /// True for goods leaving the warehouse to an expense center, false for a return from it;
        /// picks titles, invoice types and the save/update calls in simpleButton_Taeed_Click.
        /// </summary>
        private bool _HavalehOutToMHazineh;
        /// <summary>
        /// Source warehouse id, set by Continue in new mode or from the first saved item in edit
        /// mode; SearchProductByColName relies on it for both the picker and the Product_Anbar
        /// existence query.
        /// </summary>
        private int _AnbarId;
        /// <summary>
        /// 'F' for outbound and 'K' for return; only 'F' makes simpleButton_Taeed_Click run the
        /// stock check in ControlMojodiKala.
        /// </summary>
        private char mych = 'F';
        /// <summary>
        /// True in the new-document constructor and false in the edit constructor; decides between
        /// InsertForHavalehMHazine and the update calls.
        /// </summary>
        private bool NewMode = true;
        private string ColumnSearch = "ProductCode";
        /// <summary>
        /// Source and destination invoices are filled together from the same grid rows, so they
        /// always carry the same number, date, user, description and quantities.
        /// </summary>
        private InvoiceData my_InvoiceDATASource;
        private InvoiceData my_InvoiceDATADest;
        /// <summary>
        /// Set only by the edit constructor, so edit forms close without the confirmation prompt in
        /// FormClosing, including the Close() after a successful update.
        /// </summary>
        private bool _KhorojWithoutQuestion;
        /// <summary>
        /// Persisted intermediary account id; 0 means none is set and Continue refuses to open the
        /// grid.
        /// </summary>
        private int _SarfaslVasetehMHazinehId;
        /// <summary>
        /// Price source switch read from settings: 0 prices each row by
        /// RetLastPurchasePriceForMHazinehHavaleh for the document date, any other value uses the
        /// product's stored AvePurchasePrice.
        /// </summary>
        private int _HavalehAnbarhaPhiType;
        /// <summary>
        /// Expense account id from software settings; 0 blocks Continue, and a positive value
        /// causes the matching account to be loaded into _HazinehMortabetExpence.
        /// </summary>
        private int _HazinehMortabetExpenceId;
        /// <summary>
        /// Stays null when the setting is 0; FillGridX and SearchProductByColName read its
        /// SarfaslName, so they depend on a positive id having been loaded first.
        /// </summary>
        private SarfaslDATA _HazinehMortabetExpence;
        private readonly SoundPlayer Player = new SoundPlayer();
        /// <summary>
        /// The layout file name ends with the current user id, so each user restores their own
        /// saved form bounds in the Load handler.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\HavalehMHazinehFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductList;
        /// <summary>
        /// Bound to a DataTable built in code; its column names must match these grid columns'
        /// FieldName values and the strings passed to SetRowCellValue and GetRowCellValue
        /// throughout the form.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductMainGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductSubGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductFanniCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Few;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UOMName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AvePurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HazinehSarfaslId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HazinehSarfaslName;
        private DevExpress.XtraEditors.PanelControl panelControl_Description;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.GroupControl groupControl_1Printer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslVaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslVaseteh;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_ToAnbar;
        private DevExpress.XtraEditors.LabelControl labelControl_ToAnbar;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_FromAnbar;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private DevExpress.XtraEditors.LabelControl labelControl_FromAnbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Continue;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DellOneRow;
        private System.Windows.Forms.ToolStripMenuItem DellAllRow;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem انتخابکالاازلیستToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeSpecificationOfProduct;
        private System.Windows.Forms.ToolStripMenuItem CommentList;

        /// <summary>
        /// New-document constructor: fills the header lookups, proposes the next document number
        /// and leaves the product grid and description disabled until Continue succeeds.
        /// </summary>
        public HavalehMHazinehForm(bool HavalehOutToMHazineh) {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_SetupNetDA = new SetupNetDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_InvoiceDA = new InvoiceDA();
            m_SanadDA = new SanadDA();
            m_SarfaslDA = new SarfaslDA();
            my_InvoiceDATASource = new InvoiceData();
            my_InvoiceDATADest = new InvoiceData();

            _HavalehOutToMHazineh = HavalehOutToMHazineh;

            // The expense account is loaded only for a positive id; with 0 the object stays null
            // and Continue stops before any code reads its name.
            _HazinehMortabetExpenceId = m_SoftwareSettingDA.GetIdByName("HazinehMortabetExpence");
            if (_HazinehMortabetExpenceId > 0)
            {
                _HazinehMortabetExpence = m_SarfaslDA.GetByIdByDapper(_HazinehMortabetExpenceId);
            }

            NewMode = true;

            // The intermediary account list keeps only column-level accounts (empty Moien and
            // Tafzili codes and a non-empty column code) in the stated group and nature, excluding
            // three column codes.
            var list = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=5 AND dbo.Sarfasl.Eccense_GroupId=3 " +
                                                                " AND Col_Code<>'501' AND Col_Code<>'502' AND Col_Code<>'506' " +
                                                                " AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            lookUpEdit_SarfaslVaseteh.Properties.DataSource = list;
            lookUpEdit_SarfaslVaseteh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslVaseteh.Properties.ValueMember = "SarfaslId";

            // With no stored intermediary account, the first candidate is selected and written
            // back to settings; assigning EditValue also raises the EditValueChanged handler wired
            // in InitializeComponent, which saves the same id.
            _SarfaslVasetehMHazinehId = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
            if (_SarfaslVasetehMHazinehId == 0)
            {
                if (list.Count > 0)
                {
                    lookUpEdit_SarfaslVaseteh.EditValue = list[0].SarfaslId;
                }

                // If the candidate list was empty, EditValue stays null, the setting remains 0,
                // and Continue will later refuse to proceed.
                if (lookUpEdit_SarfaslVaseteh.EditValue != null)
                {
                    _SarfaslVasetehMHazinehId = Convert.ToInt32(lookUpEdit_SarfaslVaseteh.EditValue);
                    m_SoftwareSettingDA.UpdateId("MHazinehSarfaslVasetehId", _SarfaslVasetehMHazinehId);
                }
            }
            else
            {
                // An already-stored intermediary account is shown but locked, so it can only be
                // chosen once from this form.
                lookUpEdit_SarfaslVaseteh.EditValue = _SarfaslVasetehMHazinehId;
                lookUpEdit_SarfaslVaseteh.Enabled = false;
            }

            // Outbound mode: today's date and the next number for document type 'M' are proposed;
            // the user can still change both before confirming.
            if (_HavalehOutToMHazineh)
            {
                Text = "صدور حواله به مرکز هزینه";
                dateEdit_InvoiceDate.EditValue = DateTime.Now;
                textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('M');

                labelControl_FromAnbar.Text = "نام انبار :";
                var dset = new DataSet();
                dset = m_AnbarDA.FindAllAnbar();
                lookUpEdit_FromAnbar.Properties.DataSource = dset.Tables["Anbar"];
                lookUpEdit_FromAnbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_FromAnbar.Properties.ValueMember = "AnbarId";
                // The first warehouse and the first expense center are preselected when their
                // tables have rows; with an empty table the lookup stays null and Continue shows
                // its warning.
                if (dset.Tables["Anbar"].Rows.Count > 0) {
                    lookUpEdit_FromAnbar.EditValue = dset.Tables["Anbar"].Rows[0]["AnbarId"];
                }

                labelControl_ToAnbar.Text = "مرکز هزینه :";
                var dset2 = new DataSet();
                dset2 = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
                lookUpEdit_ToAnbar.Properties.DataSource = dset2.Tables["ExpenseCenter"];
                lookUpEdit_ToAnbar.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_ToAnbar.Properties.ValueMember = "ExpenseCenterId";
                if (dset2.Tables["ExpenseCenter"].Rows.Count > 0) {
                    lookUpEdit_ToAnbar.EditValue = dset2.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"];
                }
            }
            else {
                // Return mode differs from outbound only in title, mych = 'K' and numbering by
                // type 'N'; the header lookups are filled the same way.
                Text = "صدور حواله برگشتی از مرکز هزینه";
                mych = 'K';
                dateEdit_InvoiceDate.EditValue = DateTime.Now;
                textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('N');

                labelControl_FromAnbar.Text = "نام انبار :";
                var dset = new DataSet();
                dset = m_AnbarDA.FindAllAnbar();
                lookUpEdit_FromAnbar.Properties.DataSource = dset.Tables["Anbar"];
                lookUpEdit_FromAnbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_FromAnbar.Properties.ValueMember = "AnbarId";
                if (dset.Tables["Anbar"].Rows.Count > 0) {
                    lookUpEdit_FromAnbar.EditValue = dset.Tables["Anbar"].Rows[0]["AnbarId"];
                }

                labelControl_ToAnbar.Text = "مرکز هزینه :";
                var dset2 = new DataSet();
                dset2 = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
                lookUpEdit_ToAnbar.Properties.DataSource = dset2.Tables["ExpenseCenter"];
                lookUpEdit_ToAnbar.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_ToAnbar.Properties.ValueMember = "ExpenseCenterId";
                if (dset2.Tables["ExpenseCenter"].Rows.Count > 0) {
                    lookUpEdit_ToAnbar.EditValue = dset2.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"];
                }
            }

            // Read after the lookups are filled, but before any product can be added, because the
            // grid is disabled until Continue.
            _HavalehAnbarhaPhiType = m_SoftwareSettingDA.GetIdByName("HavalehAnbarhaPhiType");

            // The grid and description stay disabled until simpleButton_Continue_Click checks the
            // settings and fixes the warehouse in _AnbarId.
            groupControl_ProductList.Enabled = false;
            panelControl_Description.Enabled = false;

            // An empty typed table defines the grid schema; the same twelve columns are rebuilt in
            // DellAllRow_Click and after each successful insert, so a change here must be repeated
            // there.
            var Data_Dest = new DataTable();
            Data_Dest.Columns.Add(new DataColumn("ProductId", typeof(int)));
            Data_Dest.Columns.Add(new DataColumn("ProductMainGroupName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductSubGroupName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductCode", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductFanniCode", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("Few", typeof(decimal)));
            Data_Dest.Columns.Add(new DataColumn("UOMName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("AvePurchasePrice", typeof(decimal)));
            Data_Dest.Columns.Add(new DataColumn("Description", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslId", typeof(int)));
            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslName", typeof(string)));
            gridControl1.DataSource = Data_Dest;
        }

        /// <summary>
        /// Edit constructor: both invoices must contain at least one item, because the warehouse
        /// comes from the source's first item and the expense center from the destination's first
        /// item.
        /// </summary>
        public HavalehMHazinehForm(bool HavalehOutToMHazineh, InvoiceData _InvoiceData_Source, InvoiceData _InvoiceData_Dest)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_SetupNetDA = new SetupNetDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_InvoiceDA = new InvoiceDA();
            m_SanadDA = new SanadDA();
            m_SarfaslDA = new SarfaslDA();

            my_InvoiceDATASource = _InvoiceData_Source;
            my_InvoiceDATADest = _InvoiceData_Dest;
            _HavalehOutToMHazineh = HavalehOutToMHazineh;
            // Edit mode disables the close prompt and hides the intermediary account picker, since
            // that account is only chosen when a new document is started.
            NewMode = false;
            _KhorojWithoutQuestion = true;

            labelControl_SarfaslVaseteh.Visible = false;
            lookUpEdit_SarfaslVaseteh.Visible = false;

            if (_HavalehOutToMHazineh) {
                Text = "اصلاح حواله به مرکز هزینه";
                dateEdit_InvoiceDate.EditValue = my_InvoiceDATASource.InvoiceDate;
                textEdit_InvoiceNumber.EditValue = my_InvoiceDATASource.InvoiceNumber;

                labelControl_FromAnbar.Text = "نام انبار :";
                var dset = new DataSet();
                dset = m_AnbarDA.FindAllAnbar();
                lookUpEdit_FromAnbar.Properties.DataSource = dset.Tables["Anbar"];
                lookUpEdit_FromAnbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_FromAnbar.Properties.ValueMember = "AnbarId";
                // _AnbarId is set here instead of by Continue, because Continue is disabled in
                // edit mode and product search still needs the warehouse id.
                lookUpEdit_FromAnbar.EditValue = my_InvoiceDATASource.InvoiceItem[0].AnbarId;
                _AnbarId = my_InvoiceDATASource.InvoiceItem[0].AnbarId;

                labelControl_ToAnbar.Text = "مرکز هزینه :";
                var dset2 = new DataSet();
                dset2 = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
                lookUpEdit_ToAnbar.Properties.DataSource = dset2.Tables["ExpenseCenter"];
                lookUpEdit_ToAnbar.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_ToAnbar.Properties.ValueMember = "ExpenseCenterId";
                lookUpEdit_ToAnbar.EditValue = my_InvoiceDATADest.InvoiceItem[0].ExpenseCenterId;
            }
            else {
                Text = "اصلاح حواله برگشتی از مرکز هزینه";
                mych = 'K';
                dateEdit_InvoiceDate.EditValue = my_InvoiceDATASource.InvoiceDate;
                textEdit_InvoiceNumber.EditValue = my_InvoiceDATASource.InvoiceNumber;

                labelControl_FromAnbar.Text = "نام انبار :";
                var dset = new DataSet();
                dset = m_AnbarDA.FindAllAnbar();
                lookUpEdit_FromAnbar.Properties.DataSource = dset.Tables["Anbar"];
                lookUpEdit_FromAnbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_FromAnbar.Properties.ValueMember = "AnbarId";
                lookUpEdit_FromAnbar.EditValue = my_InvoiceDATASource.InvoiceItem[0].AnbarId;
                _AnbarId = my_InvoiceDATASource.InvoiceItem[0].AnbarId;

                labelControl_ToAnbar.Text = "مرکز هزینه :";
                var dset2 = new DataSet();
                dset2 = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
                lookUpEdit_ToAnbar.Properties.DataSource = dset2.Tables["ExpenseCenter"];
                lookUpEdit_ToAnbar.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_ToAnbar.Properties.ValueMember = "ExpenseCenterId";
                lookUpEdit_ToAnbar.EditValue = my_InvoiceDATADest.InvoiceItem[0].ExpenseCenterId;
            }

            // The expense account must be loaded before FillGridX runs, because FillGridX writes
            // _HazinehMortabetExpence.SarfaslName into every row.
            _HazinehMortabetExpenceId = m_SoftwareSettingDA.GetIdByName("HazinehMortabetExpence");
            if (_HazinehMortabetExpenceId > 0)
            {
                _HazinehMortabetExpence = m_SarfaslDA.GetByIdByDapper(_HazinehMortabetExpenceId);
            }

            // The grid is bound to an empty schema first, so FillGridX can add rows to a table
            // whose columns match the field names it writes.
            var Data_Dest = new DataTable();
            Data_Dest.Columns.Add(new DataColumn("ProductId", typeof(int)));
            Data_Dest.Columns.Add(new DataColumn("ProductMainGroupName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductSubGroupName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductCode", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductFanniCode", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("ProductName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("Few", typeof(decimal)));
            Data_Dest.Columns.Add(new DataColumn("UOMName", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("AvePurchasePrice", typeof(decimal)));
            Data_Dest.Columns.Add(new DataColumn("Description", typeof(string)));
            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslId", typeof(int)));
            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslName", typeof(string)));
            gridControl1.DataSource = Data_Dest;
            _HavalehAnbarhaPhiType = m_SoftwareSettingDA.GetIdByName("HavalehAnbarhaPhiType");
            // Rows are rebuilt from the destination invoice's items; the price source setting has
            // already been read, so FillGridX picks between the looked-up and the stored price.
            FillGridX(my_InvoiceDATADest);
            buttonEdit_Description.Text = my_InvoiceDATASource.Description;
            // The header lookups and Continue are locked while the grid group stays enabled, so
            // only rows, quantities, date, number and description can change in edit mode.
            lookUpEdit_FromAnbar.Enabled = false;
            lookUpEdit_ToAnbar.Enabled = false;
            simpleButton_Continue.Enabled = false;
            _HavalehAnbarhaPhiType = m_SoftwareSettingDA.GetIdByName("HavalehAnbarhaPhiType");
        }

        /// <summary>
        /// Restores the user's saved bounds only when both height and width are positive; a
        /// negative left or top is clamped, so a saved Left of -8 opens at 0.
        /// </summary>
        private void HavalehMHazinehForm_Load(object sender, EventArgs e) {
            int Left = 0, Top = 0, Height = 0, Width = 0;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0) {
                Left = Left < 0 ? 0 : Left;
                Top = Top < 0 ? 0 : Top;

                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }

            // The technical-code column is hidden, and can't be shown again or filtered, when the
            // kit string has no ProductFanniCode marker.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // The grid gets focus and takes the form title as its caption, which also heads print
            // previews from the header button.
            gridControl1.Select();

            gridView1.ViewCaption = Text;

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Columns are regenerated from the bound Anbar table each time the popup opens, then the
        /// id column is hidden and the name column is given a caption; the names must match that
        /// table.
        /// </summary>
        private void lookUpEdit_FromAnbar_QueryPopUp(object sender, CancelEventArgs e) {
            if (sender is LookUpEdit LU) {
                if (LU != null) {
                    LU.Properties.PopulateColumns();
                    LU.Properties.Columns["AnbarId"].Visible = false;
                    LU.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Checks run in order: both header lookups, then the intermediary account, then the
        /// expense account; the first missing item shows a message and leaves the form unchanged.
        /// </summary>
        private void simpleButton_Continue_Click(object sender, EventArgs e) {
            if (lookUpEdit_FromAnbar.EditValue == null || lookUpEdit_ToAnbar.EditValue == null) {
                XtraMessageBox.Show(@"لطفا نام انبار مبدا و مرکز هزینه را تعیین نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (_SarfaslVasetehMHazinehId == 0) {
                XtraMessageBox.Show("کاربر گرامی : \n\nدر سرفصلهای حسابداری یک حساب با ماهیت بد/بس و از گروه ارزش ویژه ثبت نماید\n" + "و این حساب تعریف شده را به سرفصل واسطه نسبت دهید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (_HazinehMortabetExpenceId == 0) {
                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا در قسمت تنظیمات نرم افزار / تنظیمات عمومی ، گزینه سرفصل مرتبط به هزینه را تنظیم نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only after all checks pass is the grid unlocked and the header locked, so the
            // warehouse used for stock checks can't change once rows exist.
            groupControl_ProductList.Enabled = true;
            panelControl_Description.Enabled = true;
            lookUpEdit_FromAnbar.Enabled = false;
            lookUpEdit_ToAnbar.Enabled = false;

            // _AnbarId is fixed here, before any product search, because the picker and the
            // Product_Anbar check read it.
            _AnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
            simpleButton_Continue.Enabled = false;
        }

        /// <summary>
        /// Adds one grid row per saved item, writing product details, quantity and description
        /// through NewItemRowHandle, then sets price and the expense account from this form's
        /// settings instead of from the saved item.
        /// </summary>
        private void FillGridX(InvoiceData _InvoiceData_Dest) {
            for (var i = 0; i < _InvoiceData_Dest.InvoiceItem.Count; i++) {
                gridView1.AddNewRow();
                var RowHandle = GridControl.NewItemRowHandle;
                gridView1.SetRowCellValue(RowHandle, "ProductId", _InvoiceData_Dest.InvoiceItem[i].ProductId);
                gridView1.SetRowCellValue(RowHandle, "ProductMainGroupName", _InvoiceData_Dest.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridView1.SetRowCellValue(RowHandle, "ProductSubGroupName", _InvoiceData_Dest.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                gridView1.SetRowCellValue(RowHandle, "ProductCode", _InvoiceData_Dest.InvoiceItem[i].TheProduct.ProductCode);
                gridView1.SetRowCellValue(RowHandle, "ProductFanniCode", _InvoiceData_Dest.InvoiceItem[i].TheProduct.ProductFanniCode);
                gridView1.SetRowCellValue(RowHandle, "ProductName", _InvoiceData_Dest.InvoiceItem[i].TheProduct.ProductName);
                gridView1.SetRowCellValue(RowHandle, "Few", _InvoiceData_Dest.InvoiceItem[i].Few);
                gridView1.SetRowCellValue(RowHandle, "UOMName", _InvoiceData_Dest.InvoiceItem[i].TheProduct.theUOM.UOMName);
                gridView1.SetRowCellValue(RowHandle, "Description", _InvoiceData_Dest.InvoiceItem[i].Description);

                // With price source 0 each row's price is looked up for the product and the date
                // text on screen; otherwise the price stored on the saved item is reused.
                if (_HavalehAnbarhaPhiType == 0) {
                    var LastPurchasePriceForMHazinehHavaleh = m_InvoiceDA.RetLastPurchasePriceForMHazinehHavaleh(_InvoiceData_Dest.InvoiceItem[i].ProductId, dateEdit_InvoiceDate.Text);
                    gridView1.SetRowCellValue(RowHandle, "AvePurchasePrice", LastPurchasePriceForMHazinehHavaleh);
                }
                else
                    gridView1.SetRowCellValue(RowHandle, "AvePurchasePrice", _InvoiceData_Dest.InvoiceItem[i].AvePurchasePrice);

                // Every row gets the same expense account from settings, so a row's own saved
                // account is not shown back.
                gridView1.SetRowCellValue(RowHandle, "HazinehSarfaslId", _HazinehMortabetExpenceId);
                gridView1.SetRowCellValue(RowHandle, "HazinehSarfaslName", _HazinehMortabetExpence.SarfaslName);

            }

            textEdit_InvoiceNumber.Select();
            gridControl1.Select();
        }

        /// <summary>
        /// Acts only on a real data row, which excludes the invalid handle and the auto-filter row;
        /// a per-PC setting keyed by the lowercase host name decides whether to ask first.
        /// </summary>
        private void DellOneRow_Click(object sender, EventArgs e) {
            var RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != GridControl.InvalidRowHandle && RowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle)) {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel")) {
                    if (XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        gridView1.DeleteRow(gridView1.FocusedRowHandle);
                    }
                    else
                        return;
                }
                else
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Users who are not supervisors, when the NotAlowForDelRow setting is on, must enter a
        /// password matching the stored decrypted value; supervisors, or anyone when the setting is
        /// off, go straight to the confirmation.
        /// </summary>
        private void DellAllRow_Click(object sender, EventArgs e) {
            bool forDelete = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow")) {
                SecurityForDelRowForm securityForDelRowForm = new SecurityForDelRowForm();
                if (securityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    string RamzWared = securityForDelRowForm._Ramz;
                    string Ramz_DB = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (RamzWared == Ramz_DB)
                    {
                        forDelete = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
            }
            else
            {
                forDelete = true;
            }

            if (!forDelete)
            {
                return;
            }

            // Clearing replaces the grid's DataSource with a fresh empty table of the same schema
            // instead of deleting rows one by one.
            if (XtraMessageBox.Show("آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                var Data_Dest = new DataTable();
                Data_Dest.Columns.Add(new DataColumn("ProductId", typeof(int)));
                Data_Dest.Columns.Add(new DataColumn("ProductMainGroupName", typeof(string)));
                Data_Dest.Columns.Add(new DataColumn("ProductSubGroupName", typeof(string)));
                Data_Dest.Columns.Add(new DataColumn("ProductCode", typeof(string)));
                Data_Dest.Columns.Add(new DataColumn("ProductFanniCode", typeof(string)));
                Data_Dest.Columns.Add(new DataColumn("ProductName", typeof(string)));
                Data_Dest.Columns.Add(new DataColumn("Few", typeof(decimal)));
                Data_Dest.Columns.Add(new DataColumn("UOMName", typeof(string)));
                Data_Dest.Columns.Add(new DataColumn("AvePurchasePrice", typeof(decimal)));
                Data_Dest.Columns.Add(new DataColumn("Description", typeof(string)));
                Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslId", typeof(int)));
                Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslName", typeof(string)));
                gridControl1.DataSource = Data_Dest;
            }
        }

        private void ChangeSpecificationOfProduct_Click(object sender, EventArgs e) {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens the product editor for the focused row; it does nothing without EditProduct or
        /// SuperVisor rights, on a kit marked SubServer, or when the focused row has no ProductId.
        /// </summary>
        private void ChangeSpecification() {
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            if (SplashForm._Kit.IndexOf("SubServer") > 0)
                return;

            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (ProductId == null)
                return;

            int AnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
            int PId = Convert.ToInt32(ProductId);
            // The Product_Anbar record is looked up for the selected warehouse; a null result
            // means the product no longer exists there, which is shown as a network error.
            var myProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, PId);
            if (myProductAnbarData != null)
            {
                // Products whose Model holds the service marker open the service editor; all
                // others open the normal product form, both modal.
                if (myProductAnbarData.TheProduct.Model == "#*Not_Article*#")
                {
                    ProductKhadamatForm productKhadamatForm = new ProductKhadamatForm(myProductAnbarData, true);
                    productKhadamatForm.ShowDialog();
                }
                else
                {
                    ProductForm productForm = new ProductForm(myProductAnbarData, true);
                    productForm.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Sums the quantity this saved invoice already takes from the warehouse for one product,
        /// in base units (Few × FewInUOM); when the invoice has no saved lines the sum stays 0.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id) {
            decimal Few = 0;
            var list = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (var i = 0; i < list.Count; i++) {
                if (list[i].AnbarId == Anbar_Id && list[i].ProductId == Product_Id) {
                    Few += list[i].Few * list[i].FewInUOM;
                }
            }
            return Few;
        }

        /// <summary>
        /// Sums the grid quantity of every row holding the product; filters are cleared first so
        /// DataRowCount covers all rows. Because ControlMojodiKala passes the form's own warehouse,
        /// only the product id selects rows there.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id) {
            decimal Few = 0;
            gridView1.ClearColumnsFilter();
            for (var i = 0; i < gridView1.DataRowCount; i++) {
                var Product_Idd = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                if (Convert.ToInt32(lookUpEdit_FromAnbar.EditValue) == Anbar_Id && Product_Idd == Product_Id) {
                    Few += Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                }
            }
            return Few;
        }

        /// <summary>
        /// Returns true when every non-service product fits: all grid rows for the product must not
        /// exceed current stock plus what this saved invoice already holds. Example: stock 3, saved
        /// 2, grid 5 gives 5 &gt; 5 false, so it passes. The check is skipped when the PC allows
        /// negative stock.
        /// </summary>
        private bool ControlMojodiKala() {
            var allOk = true;
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) {
                gridView1.ClearColumnsFilter();
                for (var i = 0; i < gridView1.DataRowCount; i++) {
                    var Product_Id = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    var Anbar_Id = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
                    var Exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(Anbar_Id, Product_Id);
                    if (m_ProductDA.GetModelOfProductId(Product_Id) != "#*Not_Article*#") {
                        var FewOfExistProductInDatabase = this.FewOfExistProductInDatabase(my_InvoiceDATASource.InvoiceId, Anbar_Id, Product_Id);
                        // Stops at the first product that doesn't fit; the caller then shows one
                        // general shortage message without naming the product.
                        if (FewOfCurrentProductInInvoice(Anbar_Id, Product_Id) > FewOfExistProductInDatabase + Exist) {
                            allOk = false;
                            break;
                        }
                    }
                }
            }
            return allOk;
        }

        /// <summary>
        /// Confirm handler: validates the header and rows, drops zero rows after asking, checks
        /// stock for outbound documents, then copies the grid into both invoices and inserts or
        /// updates them.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount == 0) {
                XtraMessageBox.Show(this, "کالایی جهت حواله ثبت نشده است");
                return;
            }

            // Null header lookups can only occur if Continue was never passed, so this returns
            // without a message.
            if (lookUpEdit_FromAnbar.EditValue == null || lookUpEdit_ToAnbar.EditValue == null) {
                return;
            }

            my_InvoiceDATASource.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
            my_InvoiceDATADest.InvoiceNumber = my_InvoiceDATASource.InvoiceNumber;
            // The Shamsi date text is converted to a Gregorian date, and the same value is written
            // to both invoices so they always share number and date.
            my_InvoiceDATASource.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            my_InvoiceDATADest.InvoiceDate = my_InvoiceDATASource.InvoiceDate;

            var DaemiMode = false;
            // DateOfFirstDaemiSanad returns the first finalized-document date and reports
            // DaemiMode by ref; documents dated before it are refused with a message, and a true
            // DaemiMode stops silently.
            if (my_InvoiceDATASource.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref DaemiMode)) {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            if (DaemiMode)
                return;

            // Settlement date is set equal to the document date on both invoices.
            my_InvoiceDATASource.TasviehDate = my_InvoiceDATASource.InvoiceDate;
            my_InvoiceDATADest.TasviehDate = my_InvoiceDATASource.InvoiceDate;


            /*****حذف سطرهایی که جمع مبلغ آنها صفر است ****/
            var FewZero = false;
            // A '/' in the cell text is replaced by '.' before conversion, so a quantity shown as
            // 2/5 is read as 2.5 where '.' is the decimal separator.
            for (var i = 0; i < gridView1.DataRowCount; i++) {
                if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few").ToString().Replace('/', '.')) <= 0) {
                    FewZero = true;
                    break;
                }
            }
            if (FewZero) {
                if (XtraMessageBox.Show("سطرهایی که جمع مبلغ آنها صفر یا منفی میباشد ، حذف میگردد.\n" + "آیا ادامه میدهید؟", " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes) {
                    // After deleting row i, i is decremented so the row that moved into index i is
                    // also checked. Example rows [0, 5, 0]: row 0 is deleted, 5 moves to 0 and is
                    // kept, the last 0 moves to 1 and is deleted.
                    for (var i = 0; i < gridView1.DataRowCount; i++) {
                        if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few").ToString().Replace('/', '.')) <= 0) {
                            gridView1.DeleteRow(i);
                            i--;
                        }
                    }
                }
                else
                    return;
            }

            /*****حذف سطرهایی که فی میانگین آنها صفر است ****/
            FewZero = false;
            // The same detect-ask-delete pass is repeated for rows whose purchase price is zero or
            // negative; declining either prompt cancels the whole confirmation.
            for (var i = 0; i < gridView1.DataRowCount; i++) {
                if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "AvePurchasePrice").ToString().Replace('/', '.')) <= 0) {
                    FewZero = true;
                    break;
                }
            }
            if (FewZero) {
                if (XtraMessageBox.Show("سطرهایی که فی میانگین خرید صفر باشد ، حذف میگردد.\n" + "آیا ادامه میدهید؟", " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes) {
                    for (var i = 0; i < gridView1.DataRowCount; i++) {
                        if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "AvePurchasePrice").ToString().Replace('/', '.')) <= 0) {
                            gridView1.DeleteRow(i);
                            i--;
                        }
                    }
                }
                else
                    return;
            }

            // Re-checks for rows, because both deletion passes may have removed every line.
            if (gridView1.DataRowCount == 0) {
                XtraMessageBox.Show(this, "کالایی جهت حواله ثبت نشده است");
                return;
            }


            // The stock check only runs for outbound documents; returns to the warehouse add stock
            // and skip it.
            if (mych == 'F' && !ControlMojodiKala()) {
                XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (XtraMessageBox.Show("آیا از انتقال خود مطمئن هستید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                // One server timestamp, user, and description are stamped on both invoices before
                // their item lists are rebuilt.
                my_InvoiceDATASource.TimeUser = m_InvoiceDA.CurrentTimeLong();
                my_InvoiceDATADest.TimeUser = my_InvoiceDATASource.TimeUser;
                my_InvoiceDATASource.Description = buttonEdit_Description.Text;
                my_InvoiceDATADest.Description = my_InvoiceDATASource.Description;
                my_InvoiceDATASource.UserId = HomePageForm.CurrentUser_Data.UserId;
                my_InvoiceDATADest.UserId = HomePageForm.CurrentUser_Data.UserId;

                // Item lists and totals are cleared and rebuilt from the grid, so an edited
                // document's items are fully replaced by what is on screen.
                my_InvoiceDATASource.InvoiceItem.Clear();
                my_InvoiceDATADest.InvoiceItem.Clear();
                my_InvoiceDATASource.TotalProduct = 0;
                my_InvoiceDATADest.TotalProduct = 0;
                for (var i = 0; i < gridView1.DataRowCount; i++) {
                    var InvoiceItem_Dest = new InvoiceItemData();
                    var InvoiceItem_Source = new InvoiceItemData();
                    // Each grid row becomes two items with identical values; the one carrying the
                    // warehouse object goes into the source invoice and the one carrying the
                    // expense-center object into the destination.
                    InvoiceItem_Dest.AnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
                    InvoiceItem_Source.AnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
                    InvoiceItem_Dest.ExpenseCenterId = Convert.ToInt32(lookUpEdit_ToAnbar.EditValue);
                    InvoiceItem_Source.ExpenseCenterId = Convert.ToInt32(lookUpEdit_ToAnbar.EditValue);
                    InvoiceItem_Dest.TheAnbar = m_AnbarDA.GetByIdByDapper(InvoiceItem_Dest.AnbarId);
                    InvoiceItem_Source.TheExpenseCenter = m_ExpenseCenterDA.GetById(InvoiceItem_Source.ExpenseCenterId);
                    InvoiceItem_Dest.ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    InvoiceItem_Source.ProductId = InvoiceItem_Dest.ProductId;
                    InvoiceItem_Dest.TheProduct = m_ProductDA.GetByIdByDapper(InvoiceItem_Dest.ProductId);
                    InvoiceItem_Source.TheProduct = InvoiceItem_Dest.TheProduct;
                    if (gridView1.GetRowCellValue(i, "ProductCode") == null) {
                        InvoiceItem_Dest.ProductCode = "";
                        InvoiceItem_Source.ProductCode = "";
                    }
                    else {
                        InvoiceItem_Dest.ProductCode = Convert.ToString(gridView1.GetRowCellValue(i, "ProductCode"));
                        InvoiceItem_Source.ProductCode = InvoiceItem_Dest.ProductCode;
                    }
                    // Items always use the product's base unit with FewInUOM 1, so Few is already
                    // in base units, matching the product FewOfExistProductInDatabase computes for
                    // saved lines.
                    InvoiceItem_Dest.BaseUOMId = InvoiceItem_Dest.TheProduct.UOMId;
                    InvoiceItem_Source.BaseUOMId = InvoiceItem_Dest.BaseUOMId;
                    InvoiceItem_Dest.UOMId = InvoiceItem_Dest.BaseUOMId;
                    InvoiceItem_Source.UOMId = InvoiceItem_Dest.UOMId;
                    InvoiceItem_Dest.theUOM = InvoiceItem_Dest.TheProduct.theUOM;
                    InvoiceItem_Source.theUOM = InvoiceItem_Dest.theUOM;
                    InvoiceItem_Dest.FewInUOM = (decimal)1;
                    InvoiceItem_Source.FewInUOM = (decimal)1;
                    InvoiceItem_Dest.Few = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few").ToString().Replace('/', '.'));
                    InvoiceItem_Source.Few = InvoiceItem_Dest.Few;
                    // TotalProduct is accumulated with += over the rows, starting from zero.
                    my_InvoiceDATASource.TotalProduct += InvoiceItem_Dest.Few;
                    my_InvoiceDATADest.TotalProduct += InvoiceItem_Source.Few;
                    var Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(InvoiceItem_Dest.AnbarId, InvoiceItem_Dest.ProductId);
                    // The minimum-level and reorder warnings are informational and don't stop
                    // saving. Example: Exist 10, Few 8, MinValue 3 gives 2 < 3 and warns;
                    // ReorderPoint 2 gives 2 <= 2 and also warns.
                    if (Product_AnbarData.MinValue > 0 && Product_AnbarData.Exist - InvoiceItem_Dest.Few < Product_AnbarData.MinValue) {
                        XtraMessageBox.Show(this, "کالای " + InvoiceItem_Dest.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (Product_AnbarData.ReorderPoint > 0 && Product_AnbarData.Exist - InvoiceItem_Dest.Few <= Product_AnbarData.ReorderPoint) {
                        XtraMessageBox.Show(this, "کالای " + InvoiceItem_Dest.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (gridView1.GetRowCellValue(i, "Description") == null) {
                        InvoiceItem_Dest.Description = "";
                        InvoiceItem_Source.Description = "";
                    }
                    else {
                        InvoiceItem_Dest.Description = Convert.ToString(gridView1.GetRowCellValue(i, "Description"));
                        InvoiceItem_Source.Description = InvoiceItem_Dest.Description;
                    }

                    my_InvoiceDATASource.EndComment = "";
                    my_InvoiceDATADest.EndComment = "";
                    InvoiceItem_Dest.AvePurchasePrice = Convert.ToDecimal(gridView1.GetRowCellValue(i, "AvePurchasePrice").ToString().Replace('/', '.'));
                    InvoiceItem_Source.AvePurchasePrice = InvoiceItem_Dest.AvePurchasePrice;
                    // The expense account comes from the setting field, not from the grid's
                    // HazinehSarfaslId cell, though both hold the same id when rows are filled by
                    // this form.
                    InvoiceItem_Dest.SarfaslMHazinehId = _HazinehMortabetExpenceId;
                    InvoiceItem_Source.SarfaslMHazinehId = InvoiceItem_Dest.SarfaslMHazinehId;
                    InvoiceItem_Dest.TheSarfaslMHazineh = _HazinehMortabetExpence;
                    InvoiceItem_Source.TheSarfaslMHazineh = InvoiceItem_Dest.TheSarfaslMHazineh;
                    my_InvoiceDATASource.InvoiceItem.Add(InvoiceItem_Dest);
                    my_InvoiceDATADest.InvoiceItem.Add(InvoiceItem_Source);
                }

                my_InvoiceDATASource.StatusId = Convert.ToInt32(Enum_Status.Definitive);//1
                my_InvoiceDATADest.StatusId = Convert.ToInt32(Enum_Status.Definitive);

                // Outbound documents are saved as a pair of type 'H' (source) and 'M'
                // (destination); returns further down use 'G' and 'N'.
                if (_HavalehOutToMHazineh) {
                    if (NewMode) {
                        // Before inserting, each row's product is re-read from the database; a
                        // product no longer present stops the save with its name so the rows can
                        // be fixed.
                        for (var i = 0; i < gridView1.DataRowCount; i++) {
                            if (gridView1.GetRowCellValue(i, "ProductId") != null) {
                                var ProductIdd = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                                if (m_ProductDA.FindDTO(" Where ProductId='" + ProductIdd + "'").Count == 0) {
                                    XtraMessageBox.Show("کالای  " + Convert.ToString(gridView1.GetRowCellValue(i, "ProductName")) + " \n احتمالا حذف شده" +
                                                        " است ، لطفا سطرهای فاکتور را اصلاح نمایید ");
                                    return;
                                }
                            }
                        }

                        my_InvoiceDATASource.InvoiceType = 'H';
                        my_InvoiceDATADest.InvoiceType = 'M';
                        // After a successful insert, the form stays open for another document: the
                        // intermediary picker is locked, both invoices are replaced with fresh
                        // objects, and the grid is cleared, while the header warehouse and expense
                        // center stay as they were.
                        if (m_InvoiceDA.InsertForHavalehMHazine(my_InvoiceDATASource, my_InvoiceDATADest)) {
                            XtraMessageBox.Show("ثبت حواله شماره " + Convert.ToString(textEdit_InvoiceNumber.EditValue) + "  با موفقیت \n"
                                                                                                             + "به پایان رسید .", " ", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            lookUpEdit_SarfaslVaseteh.Enabled = false;
                            my_InvoiceDATASource = new InvoiceData();
                            my_InvoiceDATADest = new InvoiceData();
                            dateEdit_InvoiceDate.EditValue = DateTime.Now;
                            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('H');
                            var Data_Dest = new DataTable();
                            Data_Dest.Columns.Add(new DataColumn("ProductId", typeof(int)));
                            Data_Dest.Columns.Add(new DataColumn("ProductMainGroupName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductSubGroupName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductCode", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductFanniCode", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("Few", typeof(decimal)));
                            Data_Dest.Columns.Add(new DataColumn("UOMName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("AvePurchasePrice", typeof(decimal)));
                            Data_Dest.Columns.Add(new DataColumn("Description", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslId", typeof(int)));
                            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslName", typeof(string)));
                            gridControl1.DataSource = Data_Dest;

                        }
                    }
                    else {
                        // IsOk from the update is 1 when another user changed the document, -1
                        // when it was deleted and -2 when the operation failed; each shows a
                        // message and keeps the form open, and only success closes it.
                        int IsOk = 0;
                        m_InvoiceDA.UpdateHavalehMHazineh(my_InvoiceDATASource, my_InvoiceDATADest, out IsOk);
                        if (IsOk == 1) {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را" +
                                                      " مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }

                        if (IsOk == -1) {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }

                        if (IsOk == -2) {
                            XtraMessageBox.Show(this, "عملیات انجام نشد ");
                            return;
                        }

                        XtraMessageBox.Show("اصلاح حواله شماره " + Convert.ToString(textEdit_InvoiceNumber.EditValue) + "  با موفقیت \n" + "به پایان رسید .", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
                else {
                    if (NewMode) {
                        for (var i = 0; i < gridView1.DataRowCount; i++) {
                            if (gridView1.GetRowCellValue(i, "ProductId") != null) {
                                var ProductIdd = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                                if (m_ProductDA.FindDTO(" Where ProductId='" + ProductIdd + "'").Count == 0) {
                                    XtraMessageBox.Show("کالای  " + Convert.ToString(gridView1.GetRowCellValue(i, "ProductName")) + " \n احتمالا حذف شده" +
                                                        " است ، لطفا سطرهای فاکتور را اصلاح نمایید ");
                                    return;
                                }
                            }
                        }

                        // Return documents mirror the outbound path with types 'G' and 'N' and a
                        // separate update call, UpdateHavalehBargashtiMHazineh, that reports the
                        // same IsOk codes.
                        my_InvoiceDATASource.InvoiceType = 'G';
                        my_InvoiceDATADest.InvoiceType = 'N';
                        if (m_InvoiceDA.InsertForHavalehMHazine(my_InvoiceDATASource, my_InvoiceDATADest)) {
                            XtraMessageBox.Show("ثبت حواله شماره " + Convert.ToString(textEdit_InvoiceNumber.EditValue) + "  با موفقیت \n"
                                                                                                             + "به پایان رسید .", " ", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            lookUpEdit_SarfaslVaseteh.Enabled = false;
                            my_InvoiceDATASource = new InvoiceData();
                            my_InvoiceDATADest = new InvoiceData();
                            dateEdit_InvoiceDate.EditValue = DateTime.Now;
                            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('G');

                            var Data_Dest = new DataTable();
                            Data_Dest.Columns.Add(new DataColumn("ProductId", typeof(int)));
                            Data_Dest.Columns.Add(new DataColumn("ProductMainGroupName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductSubGroupName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductCode", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductFanniCode", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("ProductName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("Few", typeof(decimal)));
                            Data_Dest.Columns.Add(new DataColumn("UOMName", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("AvePurchasePrice", typeof(decimal)));
                            Data_Dest.Columns.Add(new DataColumn("Description", typeof(string)));
                            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslId", typeof(int)));
                            Data_Dest.Columns.Add(new DataColumn("HazinehSarfaslName", typeof(string)));
                            gridControl1.DataSource = Data_Dest;
                        }
                    }
                    else {
                        int IsOk = 0;
                        m_InvoiceDA.UpdateHavalehBargashtiMHazineh(my_InvoiceDATASource, my_InvoiceDATADest, out IsOk);
                        if (IsOk == 1) {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را" +
                                                      " مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }

                        if (IsOk == -1) {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }

                        if (IsOk == -2) {
                            XtraMessageBox.Show(this, "عملیات انجام نشد ");
                            return;
                        }

                        XtraMessageBox.Show("اصلاح حواله شماره " + Convert.ToString(textEdit_InvoiceNumber.EditValue) + "  با موفقیت \n" + "به پایان رسید .", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// A forced close from myLockForm skips everything; otherwise only new-document forms ask
        /// for confirmation, and answering No cancels the close.
        /// </summary>
        private void HavalehMHazinehForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (myLockForm.forceclose) return;
            if (!_KhorojWithoutQuestion) {
                if (XtraMessageBox.Show("آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    e.Cancel = false;
                }
                else {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Every change of the intermediary account is written to settings right away, including
        /// the change made in the constructor when no account had been stored.
        /// </summary>
        private void lookUpEdit_SarfaslVaseteh_EditValueChanged(object sender, EventArgs e) {
            if (lookUpEdit_SarfaslVaseteh.EditValue != null)
            {
                _SarfaslVasetehMHazinehId = Convert.ToInt32(lookUpEdit_SarfaslVaseteh.EditValue);
                m_SoftwareSettingDA.UpdateId("MHazinehSarfaslVasetehId", _SarfaslVasetehMHazinehId);
            }
        }

        /// <summary>
        /// The header button is recognised by its caption text, so renaming that button in the
        /// designer breaks the print preview.
        /// </summary>
        private void groupControl_ProductList_CustomButtonClick(object sender, BaseButtonEventArgs e) {
            string name = e.Button.Properties.Caption;
            if (name == "پیش نمایش") {
                gridView1.ShowRibbonPrintPreview();
            }
        }

        /// <summary>
        /// Enter passes through to the grid; any other key is swallowed and opens the product
        /// picker searching by code, so the read-only cell acts as a search trigger.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r')
                return;

            e.Handled = true;

            SearchProductByColName("ProductCode");
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r')
                return;

            e.Handled = true;

            SearchProductByColName("ProductFanniCode");
        }

        private void repositoryItemTextEdit_ProductName_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r')
                return;

            e.Handled = true;

            SearchProductByColName("ProductName");
        }

        /// <summary>
        /// Shows the product picker for the source warehouse, takes only its first selection,
        /// rejects inactive and service products, then fills either the focused row or a new one.
        /// </summary>
        private void SearchProductByColName(string ColName) {
            var productsList = new ProductsList(true, 'K', _AnbarId, ColName);
            if (productsList.ShowDialog() == DialogResult.OK) {
                if (productsList.myProductAnbar_DataList == null || productsList.myProductAnbar_DataList.Count == 0) {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }
                var myProductAnbar_Data = productsList.myProductAnbar_DataList[0];
                if (myProductAnbar_Data == null) {
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }

                if (!myProductAnbar_Data.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + myProductAnbar_Data.TheProduct.ProductName,
                        "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (myProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                {
                    XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" + myProductAnbar_Data.TheProduct.ProductName,
                        "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A focused row that already holds a product is replaced only if the user answers
                // Yes; the default button is No, which appends a new row instead.
                var RowHandle = gridView1.FocusedRowHandle;
                var Pid = gridView1.GetRowCellValue(RowHandle, "ProductId");
                if (Pid != null && Convert.ToString(Pid) != "") {
                    if (XtraMessageBox.Show("آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.No) {
                        gridView1.AddNewRow();
                        RowHandle = GridControl.NewItemRowHandle;
                    }
                }
                else {
                    gridView1.AddNewRow();
                    RowHandle = GridControl.NewItemRowHandle;
                }

                // The product must also be defined in the source warehouse (_AnbarId) in
                // Product_Anbar; otherwise the user is told to define it there first.
                if (m_Product_AnbarDA.FindDTO(" Where dbo.Product_Anbar.AnbarId=" + _AnbarId + " AND dbo.Product_Anbar.ProductId=" + myProductAnbar_Data.ProductId).Count == 0) {
                    XtraMessageBox.Show(" کالای انتخاب شده در انبار مبدا تعریف نشده است . \nلطفا با استفاده از لیست کالاها قسمت سایر / معرفی کالا در سایر انبارها \n  کالای" +
                                        " مورد نظر را در انبار مبدا تعریف نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (myProductAnbar_Data.TheProduct.Model == "#*Not_Article*#") {
                    XtraMessageBox.Show(" کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                gridView1.SetRowCellValue(RowHandle, "ProductId", myProductAnbar_Data.ProductId);
                gridView1.SetRowCellValue(RowHandle, "ProductMainGroupName", myProductAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridView1.SetRowCellValue(RowHandle, "ProductSubGroupName", myProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupName);
                gridView1.SetRowCellValue(RowHandle, "ProductCode", myProductAnbar_Data.TheProduct.ProductCode);
                gridView1.SetRowCellValue(RowHandle, "ProductFanniCode", myProductAnbar_Data.TheProduct.ProductFanniCode);
                gridView1.SetRowCellValue(RowHandle, "ProductName", myProductAnbar_Data.TheProduct.ProductName);
                gridView1.SetRowCellValue(RowHandle, "UOMName", myProductAnbar_Data.TheProduct.theUOM.UOMName);
                // With the per-PC FewOneAtInvoice setting the quantity starts at 1; otherwise it
                // starts at the product's full stock in that warehouse.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || myProductAnbar_Data.TheProduct.Model == "#*Not_Article*#") {
                    gridView1.SetRowCellValue(RowHandle, "Few", 1);
                }
                else {
                    gridView1.SetRowCellValue(RowHandle, "Few", myProductAnbar_Data.Exist);
                }

                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice")) {
                    gridView1.SetRowCellValue(RowHandle, "Description", myProductAnbar_Data.TheProduct.Description);
                }
                else {
                    gridView1.SetRowCellValue(RowHandle, "Description", "");
                }

                // The price uses the same rule as FillGridX: a purchase-price lookup for the
                // document date when the price setting is 0, otherwise the product's stored
                // average price.
                if (_HavalehAnbarhaPhiType == 0) {
                    var LastPurchasePriceForMHazinehHavaleh = m_InvoiceDA.RetLastPurchasePriceForMHazinehHavaleh(myProductAnbar_Data.ProductId, dateEdit_InvoiceDate.Text);
                    gridView1.SetRowCellValue(RowHandle, "AvePurchasePrice", LastPurchasePriceForMHazinehHavaleh);
                }
                else
                    gridView1.SetRowCellValue(RowHandle, "AvePurchasePrice", myProductAnbar_Data.TheProduct.AvePurchasePrice);

                gridView1.SetRowCellValue(RowHandle, "HazinehSarfaslName", _HazinehMortabetExpence.SarfaslName);
                gridView1.SetRowCellValue(RowHandle, "HazinehSarfaslId", _HazinehMortabetExpenceId);

                // In one-per-scan mode focus returns to the new-item row's code column for the
                // next product; otherwise it moves to the quantity column of the row just filled.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice")) {
                    groupControl_ProductList.Select();
                    gridControl1.Select();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.FocusedColumn = gridColumn_ProductCode;
                }
                else
                    gridView1.FocusedColumn = gridColumn_Few;
            }
        }

        /// <summary>
        /// For quantity and price cells, an empty value is shown as "0" and any other value is
        /// formatted by FixedMyNumber; rows whose ListSourceRowIndex is int.MinValue are left
        /// alone.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.ListSourceRowIndex != int.MinValue)
                if ((e.Column.FieldName == "AvePurchasePrice" || e.Column.FieldName == "Few")) {
                    if (e.Value.ToString() == "")
                        e.DisplayText = "0";
                    else
                        e.DisplayText = m_CommonDA.FixedMyNumber((e.Value.ToString()));
                }
        }

        /// <summary>
        /// Allows digits, '.' and Backspace only; char.IsNumber also accepts other Unicode
        /// numerals, which later conversion has to handle.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)(Keys.Back)) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows only digits and Backspace in the document number; its length is limited to 10
        /// characters by the designer.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)(Keys.Back)) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// An emptied number box is refilled at once with the next number for 'M' (outbound) or 'N'
        /// (return), so the field never stays blank.
        /// </summary>
        private void textEdit_InvoiceNumber_TextChanged(object sender, EventArgs e) {
            if (textEdit_InvoiceNumber.Text.Trim() == "") {
                if (_HavalehOutToMHazineh)
                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('M');
                else
                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('N');
            }
        }

        private void buttonEdit_Description_ButtonClick(object sender, ButtonPressedEventArgs e) {
            my_CommentList();
        }

        /// <summary>
        /// Copies the comment chosen in the comments list into the description box; cancelling the
        /// dialog leaves the text unchanged.
        /// </summary>
        private void my_CommentList() {
            HavalehCommentsList havalehCommentsList = new HavalehCommentsList(true);
            if (havalehCommentsList.ShowDialog() == DialogResult.OK) {
                buttonEdit_Description.Text = havalehCommentsList.myHavalehCommentData.HavalehComment;
            }
        }

        private void CommentList_Click(object sender, EventArgs e) {
            my_CommentList();
        }

        /// <summary>
        /// Regenerates the expense-center popup columns from the bound table each time, hiding the
        /// id and captioning the name; the column names must match that table.
        /// </summary>
        private void lookUpEdit_ToAnbar_QueryPopUp(object sender, CancelEventArgs e) {
            if (sender is LookUpEdit LU) {
                if (LU != null) {
                    LU.Properties.PopulateColumns();
                    LU.Properties.Columns["ExpenseCenterId"].Visible = false;
                    LU.Properties.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the header, grid and description panel; it wires every event handler
        /// used above, binds the context menu with shortcuts F4 (delete row), F8 (delete all), F5
        /// (product details) and F6 (comment list), and places the new-item row at the grid bottom,
        /// which NewItemRowHandle refers to.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HavalehMHazinehForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_ProductList = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DellOneRow = new System.Windows.Forms.ToolStripMenuItem();
            this.DellAllRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.انتخابکالاازلیستToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeSpecificationOfProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.CommentList = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProductMainGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProductSubGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_ProductFanniCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_ProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_Few = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_UOMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AvePurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Description = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_HazinehSarfaslId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HazinehSarfaslName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl_Description = new DevExpress.XtraEditors.PanelControl();
            this.buttonEdit_Description = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_SarfaslVaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SarfaslVaseteh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_ToAnbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ToAnbar = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEdit_FromAnbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FromAnbar = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Continue = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductList)).BeginInit();
            this.groupControl_ProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductFanniCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Few)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Description)).BeginInit();
            this.panelControl_Description.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).BeginInit();
            this.groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslVaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ToAnbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FromAnbar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 438);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(872, 62);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_ProductList
            // 
            this.groupControl_ProductList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductList.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductList.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductList.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductList.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.groupControl_ProductList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_ProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_ProductList.Location = new System.Drawing.Point(0, 70);
            this.groupControl_ProductList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductList.Name = "groupControl_ProductList";
            this.groupControl_ProductList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ProductList.Size = new System.Drawing.Size(872, 332);
            this.groupControl_ProductList.TabIndex = 194;
            this.groupControl_ProductList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_ProductList_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_ProductCode,
            this.repositoryItemTextEdit_ProductFanniCode,
            this.repositoryItemTextEdit_ProductName,
            this.repositoryItemTextEdit_Few,
            this.repositoryItemTextEdit_Description});
            this.gridControl1.Size = new System.Drawing.Size(868, 285);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DellOneRow,
            this.DellAllRow,
            this.toolStripMenuItem1,
            this.انتخابکالاازلیستToolStripMenuItem,
            this.ChangeSpecificationOfProduct,
            this.CommentList});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(213, 120);
            // 
            // DellOneRow
            // 
            this.DellOneRow.Name = "DellOneRow";
            this.DellOneRow.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.DellOneRow.Size = new System.Drawing.Size(212, 22);
            this.DellOneRow.Text = "حذف یک سطر";
            this.DellOneRow.Click += new System.EventHandler(this.DellOneRow_Click);
            // 
            // DellAllRow
            // 
            this.DellAllRow.Name = "DellAllRow";
            this.DellAllRow.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.DellAllRow.Size = new System.Drawing.Size(212, 22);
            this.DellAllRow.Text = "حذف همه سطرها";
            this.DellAllRow.Click += new System.EventHandler(this.DellAllRow_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(209, 6);
            // 
            // انتخابکالاازلیستToolStripMenuItem
            // 
            this.انتخابکالاازلیستToolStripMenuItem.Name = "انتخابکالاازلیستToolStripMenuItem";
            this.انتخابکالاازلیستToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5;
            this.انتخابکالاازلیستToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.انتخابکالاازلیستToolStripMenuItem.Text = "انتخاب کالا از لیست";
            // 
            // ChangeSpecificationOfProduct
            // 
            this.ChangeSpecificationOfProduct.Name = "ChangeSpecificationOfProduct";
            this.ChangeSpecificationOfProduct.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.ChangeSpecificationOfProduct.Size = new System.Drawing.Size(212, 22);
            this.ChangeSpecificationOfProduct.Text = "تغییر مشخصات کالا";
            this.ChangeSpecificationOfProduct.Click += new System.EventHandler(this.ChangeSpecificationOfProduct_Click);
            // 
            // CommentList
            // 
            this.CommentList.Name = "CommentList";
            this.CommentList.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.CommentList.Size = new System.Drawing.Size(212, 22);
            this.CommentList.Text = "لیست توضیحات";
            this.CommentList.Click += new System.EventHandler(this.CommentList_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ProductId,
            this.gridColumn_ProductMainGroupName,
            this.gridColumn_ProductSubGroupName,
            this.gridColumn_ProductCode,
            this.gridColumn_ProductFanniCode,
            this.gridColumn_ProductName,
            this.gridColumn_Few,
            this.gridColumn_UOMName,
            this.gridColumn_AvePurchasePrice,
            this.gridColumn_Description,
            this.gridColumn_HazinehSarfaslId,
            this.gridColumn_HazinehSarfaslName});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // gridColumn_ProductId
            // 
            this.gridColumn_ProductId.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ProductId.Caption = "ProductId";
            this.gridColumn_ProductId.FieldName = "ProductId";
            this.gridColumn_ProductId.MinWidth = 17;
            this.gridColumn_ProductId.Name = "gridColumn_ProductId";
            this.gridColumn_ProductId.OptionsColumn.AllowShowHide = false;
            this.gridColumn_ProductId.OptionsFilter.AllowFilter = false;
            this.gridColumn_ProductId.Width = 64;
            // 
            // gridColumn_ProductMainGroupName
            // 
            this.gridColumn_ProductMainGroupName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductMainGroupName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ProductMainGroupName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ProductMainGroupName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductMainGroupName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ProductMainGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ProductMainGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ProductMainGroupName.Caption = "گروه اصلی";
            this.gridColumn_ProductMainGroupName.FieldName = "ProductMainGroupName";
            this.gridColumn_ProductMainGroupName.MinWidth = 17;
            this.gridColumn_ProductMainGroupName.Name = "gridColumn_ProductMainGroupName";
            this.gridColumn_ProductMainGroupName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ProductMainGroupName.OptionsColumn.AllowFocus = false;
            this.gridColumn_ProductMainGroupName.OptionsColumn.ReadOnly = true;
            this.gridColumn_ProductMainGroupName.Visible = true;
            this.gridColumn_ProductMainGroupName.VisibleIndex = 0;
            this.gridColumn_ProductMainGroupName.Width = 64;
            // 
            // gridColumn_ProductSubGroupName
            // 
            this.gridColumn_ProductSubGroupName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductSubGroupName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ProductSubGroupName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ProductSubGroupName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductSubGroupName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ProductSubGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ProductSubGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ProductSubGroupName.Caption = "گروه فرعی";
            this.gridColumn_ProductSubGroupName.FieldName = "ProductSubGroupName";
            this.gridColumn_ProductSubGroupName.MinWidth = 17;
            this.gridColumn_ProductSubGroupName.Name = "gridColumn_ProductSubGroupName";
            this.gridColumn_ProductSubGroupName.OptionsColumn.AllowEdit = false;
            this.gridColumn_ProductSubGroupName.OptionsColumn.AllowFocus = false;
            this.gridColumn_ProductSubGroupName.OptionsColumn.ReadOnly = true;
            this.gridColumn_ProductSubGroupName.Visible = true;
            this.gridColumn_ProductSubGroupName.VisibleIndex = 1;
            this.gridColumn_ProductSubGroupName.Width = 64;
            // 
            // gridColumn_ProductCode
            // 
            this.gridColumn_ProductCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ProductCode.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ProductCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ProductCode.Caption = "کد کالا";
            this.gridColumn_ProductCode.ColumnEdit = this.repositoryItemTextEdit_ProductCode;
            this.gridColumn_ProductCode.FieldName = "ProductCode";
            this.gridColumn_ProductCode.MinWidth = 17;
            this.gridColumn_ProductCode.Name = "gridColumn_ProductCode";
            this.gridColumn_ProductCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_ProductCode.Visible = true;
            this.gridColumn_ProductCode.VisibleIndex = 2;
            this.gridColumn_ProductCode.Width = 64;
            // 
            // repositoryItemTextEdit_ProductCode
            // 
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            // 
            // gridColumn_ProductFanniCode
            // 
            this.gridColumn_ProductFanniCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductFanniCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ProductFanniCode.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ProductFanniCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductFanniCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ProductFanniCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ProductFanniCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ProductFanniCode.Caption = "کد فنی کالا";
            this.gridColumn_ProductFanniCode.ColumnEdit = this.repositoryItemTextEdit_ProductFanniCode;
            this.gridColumn_ProductFanniCode.FieldName = "ProductFanniCode";
            this.gridColumn_ProductFanniCode.MinWidth = 17;
            this.gridColumn_ProductFanniCode.Name = "gridColumn_ProductFanniCode";
            this.gridColumn_ProductFanniCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_ProductFanniCode.Visible = true;
            this.gridColumn_ProductFanniCode.VisibleIndex = 3;
            this.gridColumn_ProductFanniCode.Width = 64;
            // 
            // repositoryItemTextEdit_ProductFanniCode
            // 
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            // 
            // gridColumn_ProductName
            // 
            this.gridColumn_ProductName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ProductName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ProductName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ProductName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ProductName.Caption = "نام کالا";
            this.gridColumn_ProductName.ColumnEdit = this.repositoryItemTextEdit_ProductName;
            this.gridColumn_ProductName.FieldName = "ProductName";
            this.gridColumn_ProductName.MinWidth = 17;
            this.gridColumn_ProductName.Name = "gridColumn_ProductName";
            this.gridColumn_ProductName.OptionsColumn.ReadOnly = true;
            this.gridColumn_ProductName.Visible = true;
            this.gridColumn_ProductName.VisibleIndex = 4;
            this.gridColumn_ProductName.Width = 64;
            // 
            // repositoryItemTextEdit_ProductName
            // 
            this.repositoryItemTextEdit_ProductName.AutoHeight = false;
            this.repositoryItemTextEdit_ProductName.Name = "repositoryItemTextEdit_ProductName";
            this.repositoryItemTextEdit_ProductName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductName_KeyPress);
            // 
            // gridColumn_Few
            // 
            this.gridColumn_Few.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_Few.Caption = "تعداد";
            this.gridColumn_Few.ColumnEdit = this.repositoryItemTextEdit_Few;
            this.gridColumn_Few.FieldName = "Few";
            this.gridColumn_Few.MinWidth = 17;
            this.gridColumn_Few.Name = "gridColumn_Few";
            this.gridColumn_Few.Visible = true;
            this.gridColumn_Few.VisibleIndex = 5;
            this.gridColumn_Few.Width = 64;
            // 
            // repositoryItemTextEdit_Few
            // 
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            this.repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);
            // 
            // gridColumn_UOMName
            // 
            this.gridColumn_UOMName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_UOMName.Caption = "واحد سنجش";
            this.gridColumn_UOMName.FieldName = "UOMName";
            this.gridColumn_UOMName.MinWidth = 17;
            this.gridColumn_UOMName.Name = "gridColumn_UOMName";
            this.gridColumn_UOMName.OptionsColumn.AllowEdit = false;
            this.gridColumn_UOMName.OptionsColumn.ReadOnly = true;
            this.gridColumn_UOMName.Visible = true;
            this.gridColumn_UOMName.VisibleIndex = 6;
            this.gridColumn_UOMName.Width = 64;
            // 
            // gridColumn_AvePurchasePrice
            // 
            this.gridColumn_AvePurchasePrice.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_AvePurchasePrice.Caption = "فی خرید";
            this.gridColumn_AvePurchasePrice.FieldName = "AvePurchasePrice";
            this.gridColumn_AvePurchasePrice.MinWidth = 17;
            this.gridColumn_AvePurchasePrice.Name = "gridColumn_AvePurchasePrice";
            this.gridColumn_AvePurchasePrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_AvePurchasePrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_AvePurchasePrice.Visible = true;
            this.gridColumn_AvePurchasePrice.VisibleIndex = 7;
            this.gridColumn_AvePurchasePrice.Width = 64;
            // 
            // gridColumn_Description
            // 
            this.gridColumn_Description.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_Description.Caption = "توضیحات";
            this.gridColumn_Description.ColumnEdit = this.repositoryItemTextEdit_Description;
            this.gridColumn_Description.FieldName = "Description";
            this.gridColumn_Description.MinWidth = 17;
            this.gridColumn_Description.Name = "gridColumn_Description";
            this.gridColumn_Description.Visible = true;
            this.gridColumn_Description.VisibleIndex = 8;
            this.gridColumn_Description.Width = 64;
            // 
            // repositoryItemTextEdit_Description
            // 
            this.repositoryItemTextEdit_Description.AutoHeight = false;
            this.repositoryItemTextEdit_Description.MaxLength = 500;
            this.repositoryItemTextEdit_Description.Name = "repositoryItemTextEdit_Description";
            // 
            // gridColumn_HazinehSarfaslId
            // 
            this.gridColumn_HazinehSarfaslId.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_HazinehSarfaslId.Caption = "HazinehSarfaslId";
            this.gridColumn_HazinehSarfaslId.FieldName = "HazinehSarfaslId";
            this.gridColumn_HazinehSarfaslId.MinWidth = 17;
            this.gridColumn_HazinehSarfaslId.Name = "gridColumn_HazinehSarfaslId";
            this.gridColumn_HazinehSarfaslId.Width = 64;
            // 
            // gridColumn_HazinehSarfaslName
            // 
            this.gridColumn_HazinehSarfaslName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_HazinehSarfaslName.Caption = "سرفصل مرتبط";
            this.gridColumn_HazinehSarfaslName.FieldName = "HazinehSarfaslName";
            this.gridColumn_HazinehSarfaslName.MinWidth = 17;
            this.gridColumn_HazinehSarfaslName.Name = "gridColumn_HazinehSarfaslName";
            this.gridColumn_HazinehSarfaslName.OptionsColumn.AllowEdit = false;
            this.gridColumn_HazinehSarfaslName.OptionsColumn.AllowFocus = false;
            this.gridColumn_HazinehSarfaslName.OptionsColumn.ReadOnly = true;
            this.gridColumn_HazinehSarfaslName.Visible = true;
            this.gridColumn_HazinehSarfaslName.VisibleIndex = 9;
            this.gridColumn_HazinehSarfaslName.Width = 64;
            // 
            // panelControl_Description
            // 
            this.panelControl_Description.Controls.Add(this.buttonEdit_Description);
            this.panelControl_Description.Controls.Add(this.labelControl_Description);
            this.panelControl_Description.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Description.Location = new System.Drawing.Point(0, 402);
            this.panelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Description.Name = "panelControl_Description";
            this.panelControl_Description.Size = new System.Drawing.Size(872, 36);
            this.panelControl_Description.TabIndex = 195;
            // 
            // buttonEdit_Description
            // 
            this.buttonEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit_Description.Location = new System.Drawing.Point(12, 10);
            this.buttonEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEdit_Description.Name = "buttonEdit_Description";
            this.buttonEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.buttonEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_Description.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_Description.Size = new System.Drawing.Size(785, 20);
            this.buttonEdit_Description.TabIndex = 196;
            this.buttonEdit_Description.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_Description_ButtonClick);
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(802, 11);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 195;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // groupControl_1Printer
            // 
            this.groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_1Printer.Controls.Add(this.lookUpEdit_SarfaslVaseteh);
            this.groupControl_1Printer.Controls.Add(this.labelControl_SarfaslVaseteh);
            this.groupControl_1Printer.Controls.Add(this.textEdit_InvoiceNumber);
            this.groupControl_1Printer.Controls.Add(this.labelControl_InvoiceNumber);
            this.groupControl_1Printer.Controls.Add(this.lookUpEdit_ToAnbar);
            this.groupControl_1Printer.Controls.Add(this.labelControl_ToAnbar);
            this.groupControl_1Printer.Controls.Add(this.dateEdit_InvoiceDate);
            this.groupControl_1Printer.Controls.Add(this.lookUpEdit_FromAnbar);
            this.groupControl_1Printer.Controls.Add(this.labelControl_InvoiceDate);
            this.groupControl_1Printer.Controls.Add(this.labelControl_FromAnbar);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_Continue);
            this.groupControl_1Printer.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_1Printer.Location = new System.Drawing.Point(0, 0);
            this.groupControl_1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_1Printer.Name = "groupControl_1Printer";
            this.groupControl_1Printer.Size = new System.Drawing.Size(872, 70);
            this.groupControl_1Printer.TabIndex = 193;
            this.groupControl_1Printer.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // lookUpEdit_SarfaslVaseteh
            // 
            this.lookUpEdit_SarfaslVaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_SarfaslVaseteh.Location = new System.Drawing.Point(234, 32);
            this.lookUpEdit_SarfaslVaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SarfaslVaseteh.Name = "lookUpEdit_SarfaslVaseteh";
            this.lookUpEdit_SarfaslVaseteh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslVaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SarfaslVaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslVaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslVaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslVaseteh.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_SarfaslVaseteh.TabIndex = 200;
            this.lookUpEdit_SarfaslVaseteh.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslVaseteh_EditValueChanged);
            // 
            // labelControl_SarfaslVaseteh
            // 
            this.labelControl_SarfaslVaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarfaslVaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SarfaslVaseteh.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslVaseteh.Location = new System.Drawing.Point(405, 34);
            this.labelControl_SarfaslVaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarfaslVaseteh.Name = "labelControl_SarfaslVaseteh";
            this.labelControl_SarfaslVaseteh.Size = new System.Drawing.Size(81, 13);
            this.labelControl_SarfaslVaseteh.TabIndex = 199;
            this.labelControl_SarfaslVaseteh.Text = "سرفصل واسطه :";
            // 
            // textEdit_InvoiceNumber
            // 
            this.textEdit_InvoiceNumber.EditValue = "";
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(12, 44);
            this.textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.textEdit_InvoiceNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceNumber.Properties.MaxLength = 10;
            this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(106, 20);
            this.textEdit_InvoiceNumber.TabIndex = 198;
            this.textEdit_InvoiceNumber.TextChanged += new System.EventHandler(this.textEdit_InvoiceNumber_TextChanged);
            this.textEdit_InvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_InvoiceNumber_KeyPress);
            // 
            // labelControl_InvoiceNumber
            // 
            this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(123, 46);
            this.labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(64, 13);
            this.labelControl_InvoiceNumber.TabIndex = 197;
            this.labelControl_InvoiceNumber.Text = "شماره حواله :";
            // 
            // lookUpEdit_ToAnbar
            // 
            this.lookUpEdit_ToAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_ToAnbar.Location = new System.Drawing.Point(621, 44);
            this.lookUpEdit_ToAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_ToAnbar.Name = "lookUpEdit_ToAnbar";
            this.lookUpEdit_ToAnbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_ToAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_ToAnbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ToAnbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ToAnbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_ToAnbar.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_ToAnbar.TabIndex = 196;
            this.lookUpEdit_ToAnbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ToAnbar_QueryPopUp);
            // 
            // labelControl_ToAnbar
            // 
            this.labelControl_ToAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ToAnbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToAnbar.Appearance.Options.UseFont = true;
            this.labelControl_ToAnbar.Location = new System.Drawing.Point(792, 46);
            this.labelControl_ToAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToAnbar.Name = "labelControl_ToAnbar";
            this.labelControl_ToAnbar.Size = new System.Drawing.Size(57, 13);
            this.labelControl_ToAnbar.TabIndex = 195;
            this.labelControl_ToAnbar.Text = "مرکز هزینه :";
            // 
            // dateEdit_InvoiceDate
            // 
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(12, 21);
            this.dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(106, 20);
            this.dateEdit_InvoiceDate.TabIndex = 58;
            // 
            // lookUpEdit_FromAnbar
            // 
            this.lookUpEdit_FromAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_FromAnbar.Location = new System.Drawing.Point(621, 21);
            this.lookUpEdit_FromAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_FromAnbar.Name = "lookUpEdit_FromAnbar";
            this.lookUpEdit_FromAnbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_FromAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_FromAnbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_FromAnbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_FromAnbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_FromAnbar.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_FromAnbar.TabIndex = 189;
            this.lookUpEdit_FromAnbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_FromAnbar_QueryPopUp);
            // 
            // labelControl_InvoiceDate
            // 
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(123, 24);
            this.labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_InvoiceDate.TabIndex = 187;
            this.labelControl_InvoiceDate.Text = "تاریخ ثبت :";
            // 
            // labelControl_FromAnbar
            // 
            this.labelControl_FromAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FromAnbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FromAnbar.Appearance.Options.UseFont = true;
            this.labelControl_FromAnbar.Location = new System.Drawing.Point(792, 24);
            this.labelControl_FromAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromAnbar.Name = "labelControl_FromAnbar";
            this.labelControl_FromAnbar.Size = new System.Drawing.Size(40, 13);
            this.labelControl_FromAnbar.TabIndex = 186;
            this.labelControl_FromAnbar.Text = "نام انبار :";
            // 
            // simpleButton_Continue
            // 
            this.simpleButton_Continue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Continue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Continue.Appearance.Options.UseFont = true;
            this.simpleButton_Continue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Continue.ImageOptions.Image")));
            this.simpleButton_Continue.Location = new System.Drawing.Point(509, 34);
            this.simpleButton_Continue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Continue.Name = "simpleButton_Continue";
            this.simpleButton_Continue.Size = new System.Drawing.Size(106, 25);
            this.simpleButton_Continue.TabIndex = 179;
            this.simpleButton_Continue.Text = "ادامه";
            this.simpleButton_Continue.Click += new System.EventHandler(this.simpleButton_Continue_Click);
            // 
            // HavalehMHazinehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 500);
            this.Controls.Add(this.groupControl_ProductList);
            this.Controls.Add(this.panelControl_Description);
            this.Controls.Add(this.groupControl_1Printer);
            this.Name = "HavalehMHazinehForm";
            this.Text = "HavalehMHazinehForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HavalehMHazinehForm_FormClosing);
            this.Load += new System.EventHandler(this.HavalehMHazinehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_1Printer, 0);
            this.Controls.SetChildIndex(this.panelControl_Description, 0);
            this.Controls.SetChildIndex(this.groupControl_ProductList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductList)).EndInit();
            this.groupControl_ProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductFanniCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Few)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Description)).EndInit();
            this.panelControl_Description.ResumeLayout(false);
            this.panelControl_Description.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).EndInit();
            this.groupControl_1Printer.ResumeLayout(false);
            this.groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslVaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ToAnbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FromAnbar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }

}
