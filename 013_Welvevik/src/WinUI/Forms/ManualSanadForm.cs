/*
 * Builds the data-entry form for one manual Sanad: an editable grid of item rows plus header
 * fields for the date, number and last Sanad id. The constructor runs in a fixed order. First it
 * builds per-user layout file paths. Then it creates the designer controls and the data-access
 * objects, binds the grid to the Sanad's item rows and creates columns from that source. Last,
 * DefinerepositoryItems attaches in-cell editors to those columns by field name. The editors are
 * kept in fields, so the constructor can fill the expense-center lookup after they exist. The
 * SarfaslId popup grid numbers its rows through View_CustomDrawRowIndicator.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraBars;
namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : MySimpleBasedSizableForm
    {

        #region property and field
        #region sarfas
        private int Last_SarfaslId_Selected;
        private bool RepositoryItemPopupContainerEdit_SarfaslCodeCanShow;
        /// <summary>
        /// These editors are not created by the designer; each call to DefinerepositoryItems
        /// replaces them with new instances, so they stay null until that method has run.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_SarfaslId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CommentLine;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Bed;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Bes;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ExpenseCenterId;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_SarfaslCode;
        #endregion sarfas

        SoundPlayer Player = new SoundPlayer();

        private SarfaslDA m_SarfaslDA;
        private MODEL.DATA.SarfaslDATA mySarfasl_Data;
        /// <summary>
        /// Public, so callers can read or set it; its TheManualSanadItemGridByDapper collection
        /// supplies both the grid rows and, through PopulateColumns, the grid's column set.
        /// </summary>
        public SanadDATA mySanad_Data;


        private UserDA m_UserDA;
        private SanadDA m_SanadDA;
        private SetupNetDA m_SetupNetDA;
        private BanksDA m_BanksDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        private StiUserReportDA m_StiUserReportDA;
        private CheckDA m_CheckDA;
        private bool _RestoreFormClick;
        private bool showInMdiParent;
        /// <summary>
        /// Set to true in the constructor; the form starts out entering a new Sanad.
        /// </summary>
        private bool NewMode;
        private bool _Error;
        public bool _EnserafAll = false;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private bool _FromFirstDoreh;
        private int _SanadNumber = 0;
        private bool _KhorojWithoutQuestion;
        ExpenseCenterDA m_ExpenseCenterDA;
        /// <summary>
        /// These three check lists are created empty in the constructor, so they are non-null once
        /// construction finishes.
        /// </summary>
        private IList<CheckDATA> _myCheckIn;
        private IList<CheckDATA> _myCheckOut;
        private IList<CheckDATA> _myCheckKharji;
        private CustomerDA m_CustomerDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private BankAccountsDA m_BankAccountsDA;
        public bool _IsPrintSanad = false;
        private bool _FromBimehHoghogh = false;
        private DataTable dt;
        /// <summary>
        /// Each layout path is SplashForm.mySaveLayoutPath, a backslash, a fixed prefix, the
        /// current user id and ".xml". For example, user id 5 gives
        /// ...\ManualSanadFormGridView5.xml, so each user keeps a separate file for each view.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string mListLayout;
        private string SavedGridLookUpEdit_SarfaslIdGridViewLayoutFileName;
        private string SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName;
        #endregion property and field;

        #region controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SaveToMovaghat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Print;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstdorehSanadNumber;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_AtfNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_AtfNumber;
        private DevExpress.XtraEditors.DateEdit dateEdit_SanadDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadNumber;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_Tools;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu_Tools;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Customers;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_AsnadSadereh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Malekin;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Col;
        private DevExpress.XtraEditors.LabelControl labelControl_Col;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CheckOut;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CheckIn;
        private DevExpress.XtraEditors.TextEdit textEdit_Tafzili;
        private DevExpress.XtraEditors.LabelControl labelControl_Tafzili;
        private DevExpress.XtraEditors.TextEdit textEdit_Moien;
        private DevExpress.XtraEditors.LabelControl labelControl_Moien;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_Description;
        private DevExpress.XtraBars.PopupMenu popupMenu_FormMenu;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_DellType;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellAllRow;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_Sayer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ShowCommentList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CreateSimilarSanad;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_InverseSanad;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LastSanadNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RepeatSanadRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EnteghalVajh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RizeHesab;
        private DevExpress.XtraBars.BarSubItem barSubItem_InsertFixedValue;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FixedCommentLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FixedBedValue;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FixedBesValue;
        private stiDataSet.SanadMamooli_DataSet sanadMamooli_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_SanadMamooli;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sarfasl;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_SarfaslCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_SarfaslCode;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_SarfaslCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_SarfaslCodeInpopupContainerControlSarfaslCode;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslCodeInpopupContainerControlSarfaslCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_SarfaslCode_Taeed;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_LastSanadId;
        private DevExpress.XtraBars.BarSubItem barSubItem_LoadFrom;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSomeSarfasl;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromExcell;
        #endregion controls

        /// <summary>
        /// Order matters here: paths first, then controls, then data-access objects, then grid
        /// binding, then editors, then lookup data. Each step uses objects made by the steps before
        /// it.
        /// </summary>
        public ManualSanadForm()
        {
            // کنترل فعال بودن کادر انتخاب سرفصل
            this.RepositoryItemPopupContainerEdit_SarfaslCodeCanShow = true;
            showInMdiParent = true;

            // Reads HomePageForm.CurrentUser_Data.UserId before any control exists; if
            // CurrentUser_Data is null, this line throws NullReferenceException and the form
            // cannot be built.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ManualSanadFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\ManualSanadFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_SarfaslIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ManualSanadFormGridLookUpEdit_SarfaslIdGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ManualSanadFormGridLookUpEdit_SarfaslCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Every control field below is created here, so no control may be touched above this
            // line.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            mySarfasl_Data = new MODEL.DATA.SarfaslDATA();
            m_UserDA = new UserDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CheckDA = new CheckDA();
            // A fresh SanadDATA is created here, and its item collection is what the grid binds to
            // a few lines later.
            mySanad_Data = new SanadDATA();
            this.Text = "ثبت سند حسابداری - موقت ";
            NewMode = true;
            labelControl_FirstdorehSanadNumber.Visible = false;

            // ToArray takes a new array of the items as they are now, so the grid does not see
            // later changes to the collection unless DataSource is assigned again.
            gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
            // Makes the grid create its main view and apply the data source at once instead of
            // waiting for the window handle, so the column work that follows has something to act
            // on.
            gridControl1.ForceInitialize();
            // Creates one column per public property of the row type; DefinerepositoryItems then
            // looks up columns by field name, so each name it uses must exist as a property or the
            // lookup returns null and setting ColumnEdit throws.
            gridView1.PopulateColumns(gridControl1.DataSource);
            DefinerepositoryItems();
            // Runs only after DefinerepositoryItems, so repositoryItemGridLookUpEdit_SarfaslId
            // already exists when this call is made.
            RefreshNewModeSarfaslListInRepositorySarfasId();

            // مراکز هزینه
            System.Data.DataSet myDataset = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");
            // Adds an in-memory row with id 0 at index 0, so a row whose ExpenseCenterId is 0
            // shows this text and the entry is listed first. The row goes only into the local
            // DataTable, not to the database.
            DataRow dr = myDataset.Tables["ExpenseCenter"].NewRow();
            dr["ExpenseCenterId"] = 0;
            dr["ExpenseCenterName"] = "بدون مرکز هزینه";
            myDataset.Tables["ExpenseCenter"].Rows.InsertAt(dr, 0);

            // This assignment must come after DefinerepositoryItems; before it,
            // repositoryItemLookUpEdit_ExpenseCenterId is null.
            repositoryItemLookUpEdit_ExpenseCenterId.DataSource = myDataset.Tables["ExpenseCenter"];
            repositoryItemLookUpEdit_ExpenseCenterId.DisplayMember = "ExpenseCenterName";
            repositoryItemLookUpEdit_ExpenseCenterId.ValueMember = "ExpenseCenterId";

            // The account-level boxes start empty, and the Sanad date defaults to the current
            // local date and time.
            textEdit_Col.Text = "";
            textEdit_Moien.Text = "";
            textEdit_Tafzili.Text = "";
            dateEdit_SanadDate.EditValue = DateTime.Now;


            // In new mode the Sanad number is hidden, since no number has been given yet.
            labelControl_SanadNumber.Visible = false;
            textEdit_SanadNumber.Visible = false;
            labelControl_FirstdorehSanadNumber.Visible = false;
            _myCheckIn = new List<CheckDATA>();
            _myCheckOut = new List<CheckDATA>();
            _myCheckKharji = new List<CheckDATA>();
            // Shows the highest stored Sanad id from the data layer in the header button box for
            // reference.
            int LastSanadId = m_SanadDA.GetLastSanadId();
            buttonEdit_LastSanadId.EditValue = LastSanadId;
        }

        #region define repositoryItems and barButtonItems

        /// <summary>
        /// Creates the in-cell editors, attaches each to its grid column by field name and wires
        /// their events. Every call creates new editor objects and new handler subscriptions. The
        /// method must run after PopulateColumns, because it indexes gridView1.Columns by name.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Clearing first keeps repeated calls from leaving the previous editors in the grid's
            // repository alongside the new ones.
            gridControl1.RepositoryItems.Clear();

            #region Sarfasl

            #region PopupContainerEdit
            // The SarfaslCode cell opens a custom popup instead of a plain list. The popup is a
            // designer-built container holding a second grid, a code text box and a confirm
            // button.
            repositoryItemPopupContainerEdit_SarfaslCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_SarfaslCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_SarfaslCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_SarfaslCode.Name = "repositoryItemPopupContainerEdit_SarfaslCode";
            // Setting ColumnEdit makes the grid use this editor for every cell in the SarfaslCode
            // column.
            gridView1.Columns["SarfaslCode"].ColumnEdit = repositoryItemPopupContainerEdit_SarfaslCode;

            repositoryItemPopupContainerEdit_SarfaslCode.PopupControl = popupContainerControl_SarfaslCode;
            // The CloseUp handler runs when the popup is dismissed, whether it was accepted or
            // cancelled, and can act on the outcome.
            repositoryItemPopupContainerEdit_SarfaslCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemPopupContainerEdit_SarfaslCode_CloseUp);

            // Key handlers on the cell editor let typing in the SarfaslCode cell be handled before
            // the grid itself reacts.
            repositoryItemPopupContainerEdit_SarfaslCode.KeyDown += new KeyEventHandler(this.RepositoryItemPopupContainerEdit_SarfaslCode_KeyDown);
            repositoryItemPopupContainerEdit_SarfaslCode.KeyPress += new KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_SarfaslCode_KeyPress);

            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_SarfaslCode);
            #endregion PopupContainerEdit

            #region GridLookupEdit
            // The SarfaslId cell is a grid-style lookup. The user can type in it, and the dropdown
            // shows a grid of Sarfasl rows.
            repositoryItemGridLookUpEdit_SarfaslId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_SarfaslId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Contains filtering matches typed text anywhere in a popup cell, so typing "45" keeps
            // a row whose code is "1450".
            this.repositoryItemGridLookUpEdit_SarfaslId.PopupFilterMode = PopupFilterMode.Contains;
            this.repositoryItemGridLookUpEdit_SarfaslId.ShowFooter = true;
            // This text is shown in a SarfaslId cell while its value is null, prompting the user
            // to enter a name.
            this.repositoryItemGridLookUpEdit_SarfaslId.NullText = "محل ورود نام سرفصل";
            this.repositoryItemGridLookUpEdit_SarfaslId.Name = "repositoryItemGridLookUpEdit_SarfaslId";
            gridView1.Columns["SarfaslId"].ColumnEdit = repositoryItemGridLookUpEdit_SarfaslId;
            // Widens the popup to fit its columns' content when it opens.
            this.repositoryItemGridLookUpEdit_SarfaslId.BestFitMode = BestFitMode.BestFitResizePopup;
            #region Popup
            // QueryPopUp can cancel opening by setting Cancel on its CancelEventArgs; CloseUp runs
            // when the lookup closes.
            this.repositoryItemGridLookUpEdit_SarfaslId.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemGridLookUpEdit_SarfaslId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_SarfaslId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemGridLookUpEdit_SarfaslId_CloseUp);
            // These two handlers act on the popup's inner grid view, not on gridView1: one
            // rewrites cell display text, the other numbers the rows.
            this.repositoryItemGridLookUpEdit_SarfaslId.View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewSarfaslId_CustomColumnDisplayText);
            this.repositoryItemGridLookUpEdit_SarfaslId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;

            #endregion Popup

            #region HotKey - KeyBoard
            // QueryProcessKey lets the handler decide whether a key goes to the editor or falls
            // through to the grid, which shapes keyboard navigation out of the cell.
            this.repositoryItemGridLookUpEdit_SarfaslId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(RepositoryItemGridLookUpEdit_SarfaslId_QueryProcessKey);
            this.repositoryItemGridLookUpEdit_SarfaslId.Enter += new EventHandler(RepositoryItemGridLookUpEdit_SarfaslId_Enter);
            #endregion HotKey - KeyBoard

            // Sets a fixed row height of 30 pixels for the popup grid's rows.
            repositoryItemGridLookUpEdit_SarfaslId.View.RowHeight = 30;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_SarfaslId);


            #endregion GridLookupEdit
            #endregion Sarfasl

            #region comment
            repositoryItemTextEdit_CommentLine = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_CommentLine.AutoHeight = false;
            // Caps the typed comment at 500 characters in the editor.
            this.repositoryItemTextEdit_CommentLine.MaxLength = 500;
            this.repositoryItemTextEdit_CommentLine.Name = "repositoryItemTextEdit_CommentLine";
            gridView1.Columns["CommentLine"].ColumnEdit = repositoryItemTextEdit_CommentLine;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_CommentLine);
            #endregion comment

            #region Bed and Bes

            // Both the normal and focused appearance use the same font, so the text does not
            // change look when the cell gains focus.
            this.repositoryItemTextEdit_Bed = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Bed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemTextEdit_Bed.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Bed.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemTextEdit_Bed.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Bed.AutoHeight = false;
            // The numeric mask "N0" accepts whole numbers only and groups digits, so 1234567 shows
            // as 1,234,567 under a comma-grouping culture. UseMaskAsDisplayFormat keeps that
            // grouping when the cell is not being edited, and BeepOnError sounds on a rejected
            // key.
            this.repositoryItemTextEdit_Bed.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Bed.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Bed.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Bed.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Bed.MaxLength = 13;
            this.repositoryItemTextEdit_Bed.Name = "repositoryItemTextEdit_Bed";
            gridView1.Columns["Bed"].ColumnEdit = repositoryItemTextEdit_Bed;
            // Spin fires on up/down keys or the mouse wheel inside the editor, and
            // EditValueChanged fires on each edit rather than only when the cell is left.
            this.repositoryItemTextEdit_Bed.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Bed_KeyPress);
            this.repositoryItemTextEdit_Bed.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.RepositoryItemTextEdit_Bed_Spin);
            this.repositoryItemTextEdit_Bed.EditValueChanged += new EventHandler(this.RepositoryItemTextEdit_Bed_EditValueChanged);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Bed);

            // The Bes editor is set up the same way as Bed with its own handlers, so a format or
            // mask change to one column must be made to the other to keep them alike.
            this.repositoryItemTextEdit_Bes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Bes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemTextEdit_Bes.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Bes.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemTextEdit_Bes.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Bes.AutoHeight = false;
            this.repositoryItemTextEdit_Bes.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Bes.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Bes.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Bes.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Bes.MaxLength = 13;
            this.repositoryItemTextEdit_Bes.Name = "repositoryItemTextEdit_Bes";
            gridView1.Columns["Bes"].ColumnEdit = repositoryItemTextEdit_Bes;
            this.repositoryItemTextEdit_Bes.KeyPress += new KeyPressEventHandler(this.repositoryItemTextEdit_Bes_KeyPress);
            this.repositoryItemTextEdit_Bes.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.RepositoryItemTextEdit_Bes_Spin);
            this.repositoryItemTextEdit_Bes.EditValueChanged += new EventHandler(this.RepositoryItemTextEdit_Bes_EditValueChanged);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Bes);

            #endregion Bed and Bes

            #region ExpenseCenterId
            // The expense-center editor is a simple dropdown list. Its data source is assigned
            // later by the constructor, after this method returns.
            repositoryItemLookUpEdit_ExpenseCenterId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_ExpenseCenterId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemLookUpEdit_ExpenseCenterId.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ExpenseCenterId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemLookUpEdit_ExpenseCenterId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ExpenseCenterId.AutoHeight = false;
            this.repositoryItemLookUpEdit_ExpenseCenterId.Name = "repositoryItemLookUpEdit_ExpenseCenterId";
            gridView1.Columns["ExpenseCenterId"].ColumnEdit = repositoryItemLookUpEdit_ExpenseCenterId;
            #region Popup
            this.repositoryItemLookUpEdit_ExpenseCenterId.BestFitMode = BestFitMode.BestFitResizePopup;
            // AutoComplete finds the first item starting with the typed text, searching the
            // dropdown column at index 1.
            this.repositoryItemLookUpEdit_ExpenseCenterId.SearchMode = SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_ExpenseCenterId.AutoSearchColumnIndex = 1;
            // Sets each dropdown item's height to 25 pixels.
            this.repositoryItemLookUpEdit_ExpenseCenterId.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_ExpenseCenterId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_ExpenseCenterId_QueryPopUp);
            #endregion Popup
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_ExpenseCenterId);
            #endregion ExpenseCenterId


        }

        /// <summary>
        /// Writes a 1-based row number into the indicator cell of the SarfaslId popup grid, so row
        /// handle 0 shows "1" and handle 9 shows "10".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
                return;
            // Header and corner cells are not row indicators, and group, new-item and auto-filter
            // rows have negative handles, so only ordinary data rows get a number.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;

            // Only the text is replaced and e.Handled is not set, so the grid still draws the
            // indicator cell itself using this number.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #endregion define repositoryItems and barButtonItems
    }
}
