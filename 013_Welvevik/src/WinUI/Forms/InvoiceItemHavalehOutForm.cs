/*
 * Lets a user create or edit an InvoiceItemHavalehOut record: a header for one customer plus item
 * rows drawn from earlier InvoiceItemHavalehIn items. The record is checked, saved through the
 * data-access classes and can be printed. One of the two constructors chooses new or edit mode.
 * Both read settings first and then bind the grid to my_InvoiceItemHavalehOut's item list, which
 * the grid handlers read and replace. Picking a customer unlocks the grid, and changing the
 * customer clears its rows. Confirm checks every row, builds the save rows, runs an accept dialog,
 * inserts or updates, prints if asked and closes. _ERROR lets FormClosing keep the form open after
 * a failure.
 */
using DevExpress.XtraBars.Docking;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Data;
using Stimulsoft.Report.Events;
using System.Drawing;
using DevExpress.Data;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceItemHavalehOutForm : MySimpleBasedSizableForm
    {
        #region DA

        /// <summary>
        /// All fifteen data-access objects are readonly, so only the constructors assign them; both
        /// constructors create the same set. They are used for every lookup, check and save on this
        /// form.
        /// </summary>
        private readonly CustomerDA m_CustomerDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly UOMDA m_UOMDA;
        private readonly CommonDA m_CommonDA;
        private readonly ProductDA m_ProductDA;
        private readonly Pro_UOMDA m_Pro_UOMDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly SanadDA m_SanadDA;
        private readonly InvoiceItemDA m_InvoiceItemDA;
        private readonly InvoiceItemHavalehOutDA m_InvoiceItemHavalehOutDA;
        private readonly InvoiceItemHavalehOutItemDA m_InvoiceItemHavalehOutItemDA;
        private readonly InvoiceItemHavalehInDA m_InvoiceItemHavalehInDA;
        private readonly InvoiceItemHavalehInItemDA m_InvoiceItemHavalehInItemDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        #endregion


        #region Variables
        /// <summary>
        /// Set just before the code itself changes lookUpEdit_Customer.EditValue.
        /// lookUpEdit_Customer_EditValueChanged sees it, clears it and returns, so that one
        /// programmatic change neither reloads the customer nor asks about clearing the rows.
        /// </summary>
        private bool AutoChangedCustomerId;

        /// <summary>
        /// Per-user grid layout file: mySaveLayoutPath plus a fixed name plus the current UserId,
        /// e.g. user 7 gets InvoiceItemHavalehOutFormGridView7.xml. FormClosed writes it, Load
        /// reads it and RestoreToDefault deletes it.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName =
                SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehOutFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Per-user bar-manager layout file. Load restores it when it exists and RestoreToDefault
        /// deletes it.
        /// </summary>
        private readonly string myBarLayout =
                SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceItemHavalehOutForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user dock-panel layout file. FormClosed saves it, Load restores it and
        /// RestoreToDefault deletes it.
        /// </summary>
        private readonly string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceItemHavalehOutForm" +
                                               HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Per-user file holding the window position and size. CreateToXML writes it on close and
        /// ReadFromXML reads it back in Load.
        /// </summary>
        private readonly string mListLayout =
                SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehOutFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Set by RestoreToDefault just before it closes the form, so FormClosed skips saving
        /// layouts and the files it just deleted stay gone.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// FormClosing copies this into e.Cancel. Confirm sets it on a failed check or a cancelled
        /// accept dialog, so the Close() at the end of confirm leaves the form open. Confirm and
        /// Enseraf both clear it first.
        /// </summary>
        private bool _ERROR;
        // ReSharper disable NotAccessedField.Local
        private bool viewInMdiParent, NewMode;
        // ReSharper restore NotAccessedField.Local

        private bool IsDefaultCustIdForFac;
        /// <summary>
        /// Per-machine setting read in GetMySetting. When true, SelectActiveRowAndColumn leaves
        /// focus on the new-item row instead of moving to the last row's Few cell.
        /// </summary>
        private bool FewOneAtInvoice;
        /// <summary>
        /// Customer id preselected for a new record, used only when IsDefaultCustIdForFac is true.
        /// </summary>
        private int DefaultCustIdForFac;
        /// <summary>
        /// Loaded from the software setting of the same name each time GetMySetting runs.
        /// </summary>
        private int AnbarAmaniId_InvoiceTahvil;
        /// <summary>
        /// Text from the EshantionText setting, with a fixed default word when the setting is
        /// empty.
        /// </summary>
        private string _EshantionText;
        /// <summary>
        /// The record being created or edited. Its TheInvoiceItemHavalehOutItemGrid list backs the
        /// grid and is replaced whenever rows are loaded or deleted. Confirm fills its header
        /// fields and its TheInvoiceItemHavalehOutItem save list from the grid.
        /// </summary>
        private InvoiceItemHavalehOutDATA my_InvoiceItemHavalehOut;




        #endregion

        #region RepositoryItems
        /// <summary>
        /// Editor for the Few column, recreated with the other two in DefinerepositoryItems.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_Few;
        /// <summary>
        /// Lookup editor for the UOMId column. Its data source is the full unit list, and
        /// gridView1_ShownEditor replaces it on the open editor with one product's units.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        /// <summary>
        /// Masked editor for the FewBox column that takes whole numbers only.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_FewBox;

        #endregion

        #region Constructor

        //ctor
        public InvoiceItemHavalehOutForm(bool _viewInMdiParent)
        {
            // InitializeComponent must run first, because GetMySetting and SetNewHavalehOut use
            // the controls it creates.
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UOMDA = new UOMDA();
            m_CommonDA = new CommonDA();
            m_ProductDA = new ProductDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SanadDA = new SanadDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_InvoiceItemHavalehOutDA = new InvoiceItemHavalehOutDA();
            m_InvoiceItemHavalehOutItemDA = new InvoiceItemHavalehOutItemDA();
            m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
            m_InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();

            viewInMdiParent = _viewInMdiParent;

            // Settings are read before SetNewHavalehOut because it needs IsDefaultCustIdForFac and
            // DefaultCustIdForFac to preselect the customer.
            GetMySetting();

            // New-record path: an empty item list, the next number and today's date.
            SetNewHavalehOut();
        }

        //ctor
        public InvoiceItemHavalehOutForm(bool _viewInMdiParent, InvoiceItemHavalehOutDATA _InvoiceTahvil)
        {
            // Same setup as the first constructor. Only the last step differs: it loads the passed
            // record for editing.
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UOMDA = new UOMDA();
            m_CommonDA = new CommonDA();
            m_ProductDA = new ProductDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SanadDA = new SanadDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_InvoiceItemHavalehOutDA = new InvoiceItemHavalehOutDA();
            m_InvoiceItemHavalehOutItemDA = new InvoiceItemHavalehOutItemDA();
            m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
            m_InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            viewInMdiParent = _viewInMdiParent;

            GetMySetting();

            // Edit path: the given record is shown and its customer can no longer be changed.
            SetEditHavalehOut(_InvoiceTahvil);
        }

        #endregion

        #region My Method

        /// <summary>
        /// Prepares the form for a new record: titles, an empty item list bound to the grid, the
        /// buyer list with a preselected customer, today's date, a number from MaxHavalehNumber,
        /// and the grid's custom editors.
        /// </summary>
        private void SetNewHavalehOut()
        {
            Text = "ثبت حواله خروج اقلام فاکتور فروش از انبار امانی";

            barStaticItem1.Caption = Text;

            // Tells confirm to call Insert rather than Update.
            NewMode = true;

            my_InvoiceItemHavalehOut = new InvoiceItemHavalehOutDATA
            {
                TheInvoiceItemHavalehOutItemGrid = new List<InvoiceItemHavalehOutItemGridDATA>()
            };
            // Shows the current user's name at the right of the status bar.
            barStaticItem_User.Caption = HomePageForm.CurrentUser_Data.UserName;

            // Binding an empty array, then calling ForceInitialize and PopulateColumns, creates
            // the grid columns from the item type even when there are no rows.
            // DefinerepositoryItems looks up Columns["Few"], ["UOMId"] and ["FewBox"] by name and
            // throws if they do not exist yet.
            gridControl1.DataSource = my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();

            // Only customers with Kharid = 1 and IsActive = 1 are offered. CustomerButtonClick
            // reloads the list with the same filter.
            List<CustomerSimpleDTO> theList = m_CustomerDA.FindAllCustomerByDapper(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = theList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // Setting EditValue raises lookUpEdit_Customer_EditValueChanged, which fills code,
            // address and phones and enables the grid. The grid is still empty, so no question
            // about clearing rows is asked. With no buyers the lookup gets no source and no value.
            if (theList.Count > 0)
            {
                if (IsDefaultCustIdForFac)
                {
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = theList[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }

            // The date editor starts at the current date and time. Confirm later reads it back
            // through its display text.
            dateEdit_HavalehDate.EditValue = DateTime.Now;
            // The number comes from MaxHavalehNumber. The small button beside the field calls it
            // again on demand.
            textEdit_HavalehNumber.EditValue = m_InvoiceItemHavalehOutDA.MaxHavalehNumber();

            // The editors are built once the columns exist. The UOM lookup then gets every unit,
            // with DropDownRows one more than the count, e.g. 5 units give 6 rows, so the whole
            // list fits in the popup.
            DefinerepositoryItems();
            var theUomsList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = theUomsList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = theUomsList.Count + 1;
        }

        /// <summary>
        /// Loads an existing record for editing. It binds the record's item rows and selects its
        /// customer without running the change handler. It fills date, number and description, then
        /// locks the customer controls so the rows stay tied to the same customer.
        /// </summary>
        private void SetEditHavalehOut(InvoiceItemHavalehOutDATA _InvoiceItemHavalehOut)
        {
            Text = "اصلاح حواله خروج اقلام فاکتور فروش از انبار امانی";

            barStaticItem1.Caption = Text;

            NewMode = false;

            my_InvoiceItemHavalehOut = _InvoiceItemHavalehOut;

            barStaticItem_User.Caption = HomePageForm.CurrentUser_Data.UserName;

            // Columns are populated here for the same reason as in SetNewHavalehOut:
            // DefinerepositoryItems looks the columns up by name.
            gridControl1.DataSource = my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();

            // The flag makes the change handler skip this programmatic selection, so it neither
            // reloads customer data nor offers to delete the existing rows. It is cleared again
            // after the selection in case EditValue did not change and the handler never ran.
            AutoChangedCustomerId = true;
            List<CustomerSimpleDTO> theList = m_CustomerDA.FindAllCustomerByDapper(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = theList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            if (theList.Count > 0)
            {
                lookUpEdit_Customer.EditValue = my_InvoiceItemHavalehOut.CustomerId;
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }
            AutoChangedCustomerId = false;

            dateEdit_HavalehDate.EditValue = my_InvoiceItemHavalehOut.HavalehDate;
            textEdit_HavalehNumber.EditValue = my_InvoiceItemHavalehOut.HavalehNumber;
            buttonEdit_InvoiceDescription.EditValue = my_InvoiceItemHavalehOut.Description;

            // The customer lookup and its pick buttons are disabled, and the code and phone search
            // boxes become read-only. The number refresh button is hidden, so the saved number is
            // kept.
            lookUpEdit_Customer.Enabled = false;
            simpleButton_Customer.Enabled = false;
            simpleButton_CustomerCode.Enabled = false;

            textEdit_CustomerCode.ReadOnly = true;
            textEdit_OfficeTel.ReadOnly = true;
            textEdit_OfficeMobile.ReadOnly = true;
            simpleButton_GetLastHavalehNumber.Visible = false;

            // Editors and the full unit list are set up as for a new record.
            DefinerepositoryItems();
            List<UOMDTO> theUomsList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = theUomsList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = theUomsList.Count + 1;
        }

        /// <summary>
        /// Rebuilds the three custom grid editors and attaches them to Few, UOMId and FewBox.
        /// gridControl1.RepositoryItems is cleared first, so a repeat call replaces the editors
        /// instead of adding more. The three columns must already exist.
        /// </summary>
        private void DefinerepositoryItems()
        {
            gridControl1.RepositoryItems.Clear();

            //repositoryItemTextEdit_Few
            repositoryItemTextEdit_Few = new RepositoryItemTextEdit
            {
                AutoHeight = false,
                MaxLength = 13,
                EditFormat =
                {
                    FormatString = "N3",
                    FormatType = FormatType.Numeric
                },
                Name = "repositoryItemTextEdit_Few"
            };
            // MaxLength 13 limits how many characters can be typed. The KeyPress and
            // EditValueChanged handlers below filter keys and push each parsed value into the row.
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            repositoryItemTextEdit_Few.EditValueChanged += RepositoryItemTextEdit_Few_EditValueChanged;
            repositoryItemTextEdit_Few.KeyPress += RepositoryItemTextEdit_Few_KeyPress;

            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);

            //repositoryItemLookUpEdit_UOMName
            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit
            {
                Appearance = { Font = new Font("Tahoma", 8.25F) },
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F) },
                AutoHeight = false,
                Name = "repositoryItemLookUpEdit_UOMName"
            };
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            // AutoFillAutoSearch with AutoSearchColumnIndex 1 searches the popup's second column
            // as the user types. QueryPopUp decides which columns are shown.
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFillAutoSearch;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += RepositoryItemLookUpEdit_UOMName_QueryPopUp;
            repositoryItemLookUpEdit_UOMName.EditValueChanged += RepositoryItemLookUpEdit_UOMName_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            //repositoryItemTextEdit_FewBox
            repositoryItemTextEdit_FewBox = new RepositoryItemTextEdit
            {
                Appearance = { Font = new Font("Tahoma", 8.25F) },
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F) },
                AutoHeight = false,
                Name = "repositoryItemTextEdit_FewBox"
            };
            repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            // The N0 numeric mask with UseMaskAsDisplayFormat accepts whole numbers only and shows
            // them the same way outside editing. The KeyPress filter also drops any non-digit key.
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_FewBox.MaxLength = 13;
            gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
            repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
            repositoryItemTextEdit_FewBox.KeyPress += RepositoryItemTextEdit_FewBox_KeyPress;

            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);
        }

        /// <summary>
        /// Lets digits and backspace (char 8) through. Any other key is marked handled and never
        /// reaches the editor, so FewBox takes no sign and no decimal point. char.IsNumber also
        /// accepts digits from non-Latin scripts.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on each change in the Few editor. Empty text and a trailing dot such as "2." are
        /// skipped, so a half-typed number is not parsed and rewritten while the user is still
        /// typing. Text that Convert.ToDecimal cannot parse throws; the exception is swallowed and
        /// the row stays as it was.
        /// </summary>
        private void RepositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            var theTextEdit = sender as TextEdit;
            if (theTextEdit == null) return;
            if (Convert.ToString(theTextEdit.EditValue) == "") return;
            if (Convert.ToString(theTextEdit.EditValue).EndsWith(".")) return;
            try
            {
                // CallFewChanged applies the parsed value to the focused row, after the optional
                // question about the maximum quantity.
                var myvalue = Convert.ToDecimal(Convert.ToString(theTextEdit.EditValue));
                CallFewChanged(gridView1.FocusedRowHandle, myvalue);
                // A quantity refused at the limit's question is taken back out of the open cell, so the
                // grid does not post it beside the row's old totals.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceItemHavalehOutItemGridDATA _row && _row.Few != myvalue)
                    theTextEdit.EditValue = _row.Few;


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes a new quantity into a row and, when the Vazn kit tag is present, recomputes the
        /// row's weight. If MaxFewInvoiceCheck is on and the quantity exceeds MaxFewInvoice, the
        /// user is asked first, with No as the default button. A refusal returns before anything
        /// changes, which the Few editor handler then detects.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal theFew = myvalue;

            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") &&
                theFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {

                // Answering No refuses the quantity and leaves the row as it was.
                if (XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n" +
                    " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\n" +
                    "آیا ادامه می دهید؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }


            // Null when the handle does not point at a data row, e.g. when nothing is focused;
            // then nothing is written.
            var hoBrowser = gridView1.GetRow(rowHandle) as InvoiceItemHavalehOutItemGridDATA;
            if (hoBrowser == null) return;
            hoBrowser.Few = theFew;
            // Both the item object and the grid cell are set, so the value shows at once and stays
            // in the bound item.
            gridView1.SetRowCellValue(rowHandle, "Few", hoBrowser.Few);

            // IndexOf must be above zero, so the tag counts only when it is found after the first
            // character of the kit string.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                // Weight = quantity × base units per chosen unit × product weight, e.g. 2 × 12 ×
                // 0.75 = 18. It is then rounded to a whole number by formatting with N0 and
                // parsing the text back.
                var theVazn = m_ProductDA.GetVaznByProductId(hoBrowser.ProductId);
                hoBrowser.Vazn = theFew * hoBrowser.FewInUOM * theVazn;
                hoBrowser.Vazn = Convert.ToDecimal(string.Format("{0:N0}", hoBrowser.Vazn));
                gridView1.SetRowCellValue(rowHandle, "Vazn", hoBrowser.Vazn);

            }

        }

        /// <summary>
        /// Same filter as FewBox plus '.', so a decimal quantity can be typed. A minus sign is
        /// blocked, and ValidateRow also rejects negative values.
        /// </summary>
        private void RepositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the popup columns from the data source each time it opens. It hides UOMId,
        /// hides ShenasehInTAX unless the kit string contains "Moaddian" at any position, and sets
        /// the UOMName caption. Columns are found by name, so the bound unit type must have them.
        /// </summary>
        private void RepositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var theLookUpEdit = sender as LookUpEdit;
            theLookUpEdit.Properties.PopulateColumns();
            if (theLookUpEdit.Properties.Columns.Count > 0)
            {
                theLookUpEdit.Properties.Columns["UOMId"].Visible = false;
                if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                {
                    theLookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                }
                theLookUpEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
            }
        }

        /// <summary>
        /// When the unit changes, stores it in the row and sets FewInUOM to the number of base
        /// units in one chosen unit. The base unit gives 1. Any other unit takes ConvertionFactor
        /// from the product's Pro_UOM record, e.g. a box defined as 12 pieces gives 12.
        /// </summary>
        private void RepositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            var theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit == null) return;
            var newValue = Convert.ToInt32(theLookUpEdit.EditValue);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", newValue);

            var rowHandle = gridView1.FocusedRowHandle;

            // Without a data row under focus only the UOMId cell is set and FewInUOM stays
            // unchanged.
            var hoBrowser = gridView1.GetRow(rowHandle) as InvoiceItemHavalehOutItemGridDATA;
            if (hoBrowser == null) return;

            // If the Pro_UOM record that comes back is for a different unit, the factor falls back
            // to 1.
            decimal theFewInUOM = 1;
            if (hoBrowser.BaseUOMId == newValue)
            {
                theFewInUOM = 1;
            }
            else
            {
                var thePro_UOM = m_Pro_UOMDA.GetByProductId_UOMId(hoBrowser.ProductId, newValue);
                if (thePro_UOM.UOMId == newValue)
                {
                    theFewInUOM = thePro_UOM.ConvertionFactor;
                }
                else
                {
                    theFewInUOM = 1;
                }
            }

            // FewInUOM feeds the weight formula in CallFewChanged and the stock check on confirm,
            // so a wrong factor scales both.
            hoBrowser.FewInUOM = theFewInUOM;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", theFewInUOM);

        }

        /// <summary>
        /// An emptied FewBox cell is set back to 0, so the row always carries a number for the
        /// FewBox total on confirm.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            var theTextEdit = sender as TextEdit;
            if (theTextEdit == null) return;
            if (Convert.ToString(theTextEdit.EditValue) == "")
            {
                theTextEdit.EditValue = 0;
            }
        }

        /// <summary>
        /// Loads settings into fields. Both constructors call it, and it runs again after the
        /// settings dialog closes. Per-machine values are keyed by the trimmed, lower-cased host
        /// name, so each PC keeps its own.
        /// </summary>
        private void GetMySetting()
        {
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
            DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // An empty EshantionText setting falls back to a fixed default word.
            if (_EshantionText == "") _EshantionText = "اشانتیون";
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
        }

        /// <summary>
        /// For users who are neither supervisors nor hold the SoftwareSetting right, the settings
        /// item is both disabled and hidden, so it neither shows in the menu nor runs.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.SoftwareSetting)
            {
                barButtonItem_SoftwareSetting.Enabled = false;
                barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        #region Tool Bar

        #region AutoFilter

        /// <summary>
        /// Shows or hides the grid's auto-filter row to match the bar check item.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        #endregion

        #region Find Panel

        /// <summary>
        /// Shows or hides the find panel. Confirm and the load-items command clear its text so that
        /// they see every row.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        #endregion

        #region ShowGroupPanel

        /// <summary>
        /// Only shows or hides the group panel; Load turns grouping itself off.
        /// </summary>
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        #endregion


        #region RestoreToDefault

        /// <summary>
        /// After a Yes, deletes the four per-user layout files and closes the form with
        /// _RestoreFormClick set. FormClosed then saves nothing, and the next opening falls back to
        /// the defaults in Load. File.Delete does not throw for a missing file; other errors, such
        /// as a locked file, are shown and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this,
            "کاربر گرامی : \n\n" +
            @"با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . " + "\n\n" +
            "آیا از برگشت به پیش فرض مطمئن هستید ؟"
            , "",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

            try
            {
                System.IO.File.Delete(SavedGridViewLayoutFileName);
                System.IO.File.Delete(mListLayout);
                System.IO.File.Delete(myBarLayout);
                System.IO.File.Delete(myDockLayout);
                _RestoreFormClick = true;
                Close();
            }
            catch (Exception theException)
            {
                XtraMessageBox.Show(theException.Message);
            }
        }

        #endregion

        #region PreviewGrid

        /// <summary>
        /// Opens the DevExpress ribbon print preview of the grid as it is currently shown.
        /// </summary>
        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #region Grid Font

        /// <summary>
        /// The dialog starts at Tahoma 8.25, not at the grid's current font. The chosen font is
        /// applied to rows, the focused cell and selected rows. Because the grid view has
        /// StoreAppearance on, the saved layout keeps it.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var theFont = new Font("Tahoma", 8.25F);

            fontDialog1.Font = theFont;


            // Cancelling the dialog leaves the grid fonts unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Unless a restore to defaults is closing the form, saves the grid layout, the window
        /// bounds and the dock layout for the next opening. Errors are shown, but the form still
        /// closes.
        /// </summary>
        private void InvoiceItemHavalehOutForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // This check comes after the handler is removed, so a restore-close also detaches the
            // print hook.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                // The grid layout is saved with the appearance and column positions set in Load
                // and SetGridInvoiceForm.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception theException)
            {
                XtraMessageBox.Show(this, theException.Message);
            }
        }

        /// <summary>
        /// Rebuilds the popup columns from the customer DTO each time it opens: hides CustomerId
        /// and sets widths of 50 for CustomerCode and 150 for CustomerName. It returns early if the
        /// sender is not a LookUpEdit or no columns result.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var theLookUpEdit = sender as LookUpEdit;
            if (theLookUpEdit == null) return;
            theLookUpEdit.Properties.PopulateColumns();
            if (theLookUpEdit.Properties.Columns.Count <= 0) return;
            theLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
            theLookUpEdit.Properties.Columns["CustomerCode"].Width = 50;
            theLookUpEdit.Properties.Columns["CustomerName"].Width = 150;
        }

        /// <summary>
        /// Opens SelectProductFromListForm with the customer and the current rows and replaces the
        /// grid with the list it returns. The grid must be unsorted and ungrouped first. If the
        /// user agrees to clear sorting or grouping, the method stops right after doing so and has
        /// to be run again.
        /// </summary>
        private void barButtonItem_LoadFromInvoiceItemHavalehInItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var theview = gridView1;
            // Focus goes to the grid first, so an open cell editor loses focus before the rows are
            // read.
            theview.GridControl.Focus();
            if (theview.SortedColumns.Count > 0 && XtraMessageBox.Show(this,
            "کاربر گرامی  : \n\n" +
            "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟"
            , " ",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                theview.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (theview.GroupedColumns.Count > 0 && XtraMessageBox.Show(this,
            "کاربر گرامی  : \n\n" +
            "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟"
            , " ",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                theview.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // A refused prompt ends up here: a grid that is still sorted or grouped stops the
            // command.
            if (theview.SortedColumns.Count > 0) return;

            if (theview.GroupedColumns.Count > 0) return;

            // Column filters and the find text are cleared, so every row is visible when the new
            // list is shown.
            theview.ClearColumnsFilter();
            theview.ApplyFindFilter(string.Empty);
            theview.FindFilterText = string.Empty;
            theview.RefreshData();
            // The bound array is copied to a list, so the selection form gets the rows as they
            // stand, including edits made in the grid.
            my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid =
                    (theview.GridControl.DataSource as IEnumerable<InvoiceItemHavalehOutItemGridDATA>).ToList();
            var frmSelectProductFromList =
                    new SelectProductFromListForm(my_InvoiceItemHavalehOut.CustomerId,
                        my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid, 'O');
            if (frmSelectProductFromList.ShowDialog() == DialogResult.OK)
            {
                my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid =
                        frmSelectProductFromList.invoiceItemHavalehOutItemGridList;
                // A fresh array is bound and initialised, and SelectActiveRowAndColumn puts focus
                // back into the grid.
                gridControl1.DataSource = my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid.ToArray();
                gridControl1.ForceInitialize();
                SelectActiveRowAndColumn();
            }

        }

        /// <summary>
        /// Puts focus in the grid and opens an editor. By default this is the last data row's Few
        /// cell, reached with MovePrev from the new-item row (e.g. with 3 rows, handle 2). The
        /// new-item row's first visible column is used instead when there are no rows, when Few is
        /// hidden, or when FewOneAtInvoice is set.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var theView = gridView1;
            theView.RefreshData();
            theView.GridControl.Focus();
            // NewItemRowHandle is the grid's add-row, which the designer places at the bottom.
            theView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            theView.SelectRow(theView.FocusedRowHandle);
            if (!FewOneAtInvoice)
            {
                var theInvoiceItemHavalehOutItemGridDATAList =
                    (theView.GridControl.DataSource as IEnumerable<InvoiceItemHavalehOutItemGridDATA>).ToList();
                if (theInvoiceItemHavalehOutItemGridDATAList.Count > 0)
                {
                    // Few must be visible to take focus; otherwise the new-item row is used.
                    if (theView.Columns["Few"].Visible)
                    {
                        theView.MovePrev();
                        theView.FocusedColumn = theView.Columns["Few"];
                    }
                    else
                    {
                        theView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        if (theView.VisibleColumns.Count > 0)
                        {
                            theView.FocusedColumn = theView.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    theView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    if (theView.VisibleColumns.Count > 0)
                    {
                        theView.FocusedColumn = theView.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (theView.VisibleColumns.Count > 0)
                {
                    theView.FocusedColumn = theView.VisibleColumns[0];
                }
            }

            // HideEditor followed by ShowEditor opens a fresh editor on the cell just chosen.
            theView.HideEditor();
            theView.ShowEditor();
        }

        /// <summary>
        /// Handles a customer change. A programmatic change flagged by AutoChangedCustomerId is
        /// skipped once. Otherwise the customer is reloaded; if it has been deleted meanwhile, the
        /// id is zeroed and a message is shown. Existing rows belong to the old customer, so the
        /// user either clears them or the old customer is put back. Finally CustomerId and the
        /// code, address and phone boxes follow the selection, and the grid, date and description
        /// are enabled. A null value disables them.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (AutoChangedCustomerId)
            {
                AutoChangedCustomerId = false;
                return;
            }
            // The previous id is kept so a refusal can restore it. E.g. old 12, new 15, answer No:
            // the lookup goes back to 12 and customer 12's data fills the boxes below.
            var lstCustomerId = my_InvoiceItemHavalehOut.CustomerId;
            if (lookUpEdit_Customer.EditValue != null)
            {
                var theCustomerData =
                    m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (theCustomerData == null)
                {
                    my_InvoiceItemHavalehOut.CustomerId = 0;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                var theview = gridView1;
                var theInvoiceItemHavalehOutItemGridDATAList =
                    (theview.GridControl.DataSource as IEnumerable<InvoiceItemHavalehOutItemGridDATA>).ToList();
                // An empty grid changes customer without asking.
                if (theInvoiceItemHavalehOutItemGridDATAList.Count > 0)
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا تغییر نام طرف حساب ، کلیه ردیفهای حواله حذف خواهند شد" + "\n\n" +
                        "آیا از تغییر نام طرف حساب ، مطمئن هستید ؟"
                        , ""
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        myJustDelAllRow();
                    }
                    else
                    {
                        theCustomerData =
                            m_CustomerDA.GetByIdByDapper(lstCustomerId);
                        if (theCustomerData == null)
                        {
                            my_InvoiceItemHavalehOut.CustomerId = 0;
                            XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        // The flag makes the EditValueChanged raised by this assignment return at
                        // once, so the question is not asked a second time.
                        AutoChangedCustomerId = true;
                        lookUpEdit_Customer.EditValue = lstCustomerId;
                    }
                }

                // After a refusal EditValue already holds the old id again, so this line reassigns
                // the old customer, matching the theCustomerData reloaded just above.
                my_InvoiceItemHavalehOut.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                textEdit_CustomerCode.EditValue = theCustomerData.CustomerCode;
                textEdit_Address.Text = theCustomerData.Address;
                textEdit_OfficeTel.Text = theCustomerData.OfficeTel;
                textEdit_OfficeMobile.Text = theCustomerData.OfficeMobile;
                // A chosen customer unlocks the grid, date and description; they are disabled
                // while no customer is selected.
                gridControl1.Enabled = true;
                dateEdit_HavalehDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;
            }
            else
            {
                my_InvoiceItemHavalehOut.CustomerId = 0;
                gridControl1.Enabled = false;
                dateEdit_HavalehDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces the item list with an empty one, rebinds the grid and moves focus back into it.
        /// It asks nothing; its callers ask first.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid = new List<InvoiceItemHavalehOutItemGridDATA>();
            gridControl1.DataSource = my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Decimal cells of data rows are shown through CommonDA.FixedMyNumber. Calls that carry
        /// int.MinValue as the row index keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Puts a label for the summary type in front of each footer summary: average, count, max,
        /// min or sum. Other types get no label. A null value is shown as empty text, and decimal
        /// columns go through FixedMyNumber.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem si = e.Info.SummaryItem;
            string text = "";
            switch (si.SummaryType)
            {
                case SummaryItemType.Average:
                    text = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    text = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    text = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    text = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    text = "جمع = ";
                    break;
            }

            // Replacing null with an empty string lets the ToString below run without a null
            // check.
            if (e.Info.Value == null) e.Info.Value = "";
            var strInfo = e.Info.Value.ToString();

            var extraInfo = strInfo;
            if (e.Column.ColumnType == typeof(decimal))
            {
                extraInfo = m_CommonDA.FixedMyNumber(strInfo);
            }

            var theValue = string.Format("{0} {1}", text, extraInfo);
            e.Info.DisplayText = theValue;

        }

        /// <summary>
        /// Numbers the row indicator from 1: handle 0 shows "1", handle 4 shows "5". Negative
        /// handles, such as group rows and the new-item row, and cells that are not row indicators
        /// keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();

        }

        /// <summary>
        /// When focus moves to Few, the cell is rewritten with its absolute value passed through
        /// CommonDA.FixedMyNumber_Dot, e.g. -2.5 becomes 2.5, so editing starts from a non-negative
        /// value.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null) return;
            if (e.FocusedColumn.FieldName == "Few")
            {
                var rowhandle = gridView1.FocusedRowHandle;
                var hoBrowser = gridView1.GetRow(rowhandle) as InvoiceItemHavalehOutItemGridDATA;
                if (hoBrowser == null) return;

                var theValue = Math.Abs(hoBrowser.Few);
                var myFew = m_CommonDA.FixedMyNumber_Dot(theValue.ToString());
                gridView1.SetRowCellValue(rowhandle, "Few", myFew);
            }
        }
        /// <summary>
        /// Runs each time a cell editor opens. In the new-item row the editor is marked as
        /// modified. For a lookup in any column other than ProductId, a row with no product gets an
        /// empty popup source and the method stops. In the UOMId column the popup gets only the
        /// units of the row's product, with one spare dropdown row.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            var current = (ColumnView)sender;

            if (current == null) return;
            if (current.IsNewItemRow(current.FocusedRowHandle))
            {
                // Marking the editor modified makes the grid treat the new row as changed even
                // before anything is typed.
                current.ActiveEditor.IsModified = true;
            }

            if (current.ActiveEditor is LookUpEdit)
            {
                var cellValue = gridView1.GetFocusedRowCellValue("ProductId");

                var theLookUp = current.ActiveEditor as LookUpEdit;
                if (current.FocusedColumn.FieldName != "ProductId")
                {
                    if (Convert.ToString(cellValue) == "")
                    {
                        theLookUp.Properties.DataSource = null;
                        return;
                    }
                }

                var myFName = current.FocusedColumn.FieldName;
                switch (myFName)
                {
                    case "UOMId":
                        {
                            // FindAllUOMOfProduct narrows the choice to units defined for this
                            // product, so RepositoryItemLookUpEdit_UOMName_EditValueChanged can
                            // find a conversion factor for them.
                            var theUOMList = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(cellValue));

                            theLookUp.Properties.DataSource = theUOMList;
                            theLookUp.Properties.DisplayMember = "UOMName";
                            theLookUp.Properties.ValueMember = "UOMId";
                            theLookUp.Properties.DropDownRows = theUOMList.Count + 1;
                        }

                        break;
                }
            }
        }
        /// <summary>
        /// A row whose Few is negative cannot be left; the grid shows ErrorText. Zero passes here,
        /// but confirm rejects it.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!(sender is GridView)) return;
            var rowhandle = e.RowHandle;
            var hoBrowser = gridView1.GetRow(rowhandle) as InvoiceItemHavalehOutItemGridDATA;
            if (hoBrowser == null) return;

            if (hoBrowser.Few < 0)
            {
                e.Valid = false;
                e.ErrorText =
                        "مقدار منفی قابل قبول نیست \n ";
            }
        }

        /// <summary>
        /// Pressing Enter in the mobile box looks the customer up by that number. A buyer (Kharid)
        /// is selected in the lookup, which runs its change handler. No match, or a customer who is
        /// not a buyer, shows a message and the selection stays.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "") return;
                var theCustomerData = m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(textEdit_OfficeMobile.EditValue).Trim());
                if (theCustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این موبایل یافت نشد");
                    return;
                }
                // Only buyers can be chosen, matching the Kharid = 1 filter on the lookup's list.
                if (theCustomerData.Kharid)
                {
                    lookUpEdit_Customer.EditValue = theCustomerData.CustomerId;
                    return;
                }

                XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + theCustomerData.FullName + " بعنوان خریدار معرفی نشده است");
            }
        }

        /// <summary>
        /// Same search as the mobile box, by office phone.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "") return;
                var theCustomerData = m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(textEdit_OfficeTel.EditValue).Trim());
                if (theCustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این تلفن یافت نشد");
                    return;
                }
                if (theCustomerData.Kharid)
                {
                    lookUpEdit_Customer.EditValue = theCustomerData.CustomerId;
                    return;
                }

                XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + theCustomerData.FullName + " بعنوان خریدار معرفی نشده است");
            }
        }

        /// <summary>
        /// Same search as the mobile box, by customer code.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "") return;
                var theCustomerData = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim());
                if (theCustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد");
                    return;
                }
                if (theCustomerData.Kharid)
                {
                    lookUpEdit_Customer.EditValue = theCustomerData.CustomerId;
                    return;
                }

                XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + theCustomerData.FullName + " بعنوان خریدار معرفی نشده است");
            }
        }

        /// <summary>
        /// The "..." buttons open the customer list with CustomerCode or FullName as the column
        /// argument. They work only while the lookup is enabled, which is not the case in edit
        /// mode.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("CustomerCode", "");
            }
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("FullName", "");
            }
        }
        /// <summary>
        /// Shows CustomersList as a dialog, then reloads the buyer list whatever the result. On OK
        /// the chosen customer is selected if its id is positive. On cancel the previous customer
        /// is kept if IsValidCustomerId still accepts it, otherwise the first buyer is selected.
        /// With no buyers the selection is cleared. Each assignment runs the change handler.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            var myCustomerId = 0;
            // With no selection the previous id stays 0, which on cancel leads to the first buyer.
            if (lookUpEdit_Customer.EditValue != null)
            {
                myCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }

            var form = new CustomersList(true, ColName, myChar, false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                var theCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

                lookUpEdit_Customer.Properties.DataSource = theCustomerList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                if (theCustomerList.Count > 0 && form.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = form.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                var theCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = theCustomerList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (theCustomerList.Count > 0)
                {
                    if (myCustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(myCustomerId, false))
                        {
                            lookUpEdit_Customer.EditValue = myCustomerId;
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = theCustomerList[0].CustomerId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = theCustomerList[0].CustomerId;
                    }
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Refills the number field from MaxHavalehNumber on demand.
        /// </summary>
        private void simpleButton_GetLastHavalehNumber_Click(object sender, EventArgs e)
        {
            textEdit_HavalehNumber.EditValue = m_InvoiceItemHavalehOutDA.MaxHavalehNumber();
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused data row. Invalid, auto-filter and non-data handles, such as the
        /// new-item row, are ignored. The per-machine QuestionBeforDel setting decides whether to
        /// ask first. Both branches then copy the bound rows to a list, remove the row, rebind and
        /// refocus.
        /// </summary>
        private void myDelOneRow()
        {
            var theView = gridView1;
            var theRowHandle = theView.FocusedRowHandle;
            if (theRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                theRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                theView.IsDataRow(theRowHandle))
            {
                var doQuestionbeforeDel = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel");
                if (doQuestionbeforeDel)
                {
                    if (XtraMessageBox.Show(this,
                       " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) !=
                               DialogResult.Yes) return;
                    var theList = (gridControl1.DataSource as IEnumerable<InvoiceItemHavalehOutItemGridDATA>).ToList();
                    // GetDataSourceRowIndex maps the grid handle to the row's position in the
                    // bound list.
                    theList.RemoveAt(theView.GetDataSourceRowIndex(theRowHandle));
                    my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid = theList;
                    gridControl1.DataSource = theList;
                    gridControl1.ForceInitialize();

                    // If the removed row was the last one, focus moves up one: with 3 rows,
                    // deleting handle 2 leaves 2 rows, so handle 1 is focused.
                    if (theRowHandle == theList.Count)
                    {
                        theRowHandle--;
                    }
                    theView.FocusedRowHandle = theRowHandle;
                    theView.SelectRow(theRowHandle);
                }
                else
                {
                    var theList = (gridControl1.DataSource as IEnumerable<InvoiceItemHavalehOutItemGridDATA>).ToList();
                    theList.RemoveAt(theView.GetDataSourceRowIndex(theRowHandle));
                    my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItemGrid = theList;
                    gridControl1.DataSource = theList;
                    gridControl1.ForceInitialize();

                    if (theRowHandle == theList.Count)
                    {
                        theRowHandle--;
                    }
                    theView.FocusedRowHandle = theRowHandle;
                    theView.SelectRow(theRowHandle);
                }
            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears all rows after a confirmation. For non-supervisors, when NotAlowForDelRow is on,
        /// a password must first be entered in SecurityForDelRowForm and must match the
        /// SecurityForDelRow setting after EncryptionDA.Decrypt. A wrong password shows a warning,
        /// and cancelling that form also deletes nothing.
        /// </summary>
        private void myDelAllRow()
        {
            var delRowAccept = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                var theFormSecurityForDelRow = new SecurityForDelRowForm();
                if (theFormSecurityForDelRow.ShowDialog() == DialogResult.OK)
                {
                    var theRamz = theFormSecurityForDelRow._Ramz;
                    var theCorrectRamz = m_SoftwareSettingDA.GetStringByName("SecurityForDelRow");
                    var theRealCorrectRamz = EncryptionDA.Decrypt(theCorrectRamz, "ENCRYPTION_KEY_PLACEHOLDER");
                    if (theRamz == theRealCorrectRamz)
                    {
                        delRowAccept = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                delRowAccept = true;
            }

            // Without acceptance nothing is asked or deleted.
            if (!delRowAccept) return;
            if (XtraMessageBox.Show(this,
                    "آیا میخواهید همه سطرها حذف شود ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }


        /// <summary>
        /// Opens the settings dialog and rereads the settings with GetMySetting afterwards, so
        /// values such as FewOneAtInvoice apply without reopening the form.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var theSoftWareSettingForm = new SoftWareSettingForm();
                theSoftWareSettingForm.ShowDialog();
                GetMySetting();
            }
            catch (Exception theException)
            {
                XtraMessageBox.Show(this, theException.Message);
            }
        }
        /// <summary>
        /// A right-click on a row focuses that row before popupMenu1 opens, so the delete-one-row
        /// command acts on the clicked row. Clicks outside rows open no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView current = sender as GridView;
                if (current != null)
                {
                    current.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }


        /// <summary>
        /// Closing is cancelled while _ERROR is set.
        /// </summary>
        private void InvoiceItemHavalehOutForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _ERROR;
        }

        /// <summary>
        /// Checks and saves the record. It clears filters and requires at least one row. It checks
        /// the date against DateOfFirstDaemiSanad and the user's allowed days before and after
        /// today, and requires a customer. Each row is checked for quantity, for stock left on its
        /// HavalehIn item, and for an out time no earlier than the in time, then copied into a save
        /// row. An accept dialog follows, then insert or update, printing if chosen, and Close().
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _ERROR = false;
            var theGridView = gridView1;
            // Column filters and the find panel's text are cleared so DataRowCount and GetRow(i)
            // below cover every row, not just the visible ones.
            theGridView.ClearColumnsFilter();
            theGridView.ApplyFindFilter(string.Empty);
            theGridView.FindFilterText = string.Empty;
            // DataRowCount leaves out the new-item row, so a grid with only the add-row counts as
            // 0.
            if (theGridView.DataRowCount == 0)
            {
                _ERROR = true;
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در حواله ثبت نشده است");
                return;
            }
            // Today's Shamsi date is kept for LastUpdateDate in edit mode, where it is turned back
            // into a Miladi date.
            var todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The date is taken from the editor's display text through ShamsiToMiladi, so that
            // text must be a Shamsi date.
            my_InvoiceItemHavalehOut.HavalehDate = m_CommonDA.ShamsiToMiladi(dateEdit_HavalehDate.Text);
            // _ERROR is passed by reference to DateOfFirstDaemiSanad. A date earlier than the
            // returned one is refused.
            var firstDaemiDateTimeSanad = m_SanadDA.DateOfFirstDaemiSanad(ref _ERROR);
            if (my_InvoiceItemHavalehOut.HavalehDate < firstDaemiDateTimeSanad)
            {
                _ERROR = true;
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n" +
                                    " چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            // Days ahead of today. E.g. a date 5 days ahead with DayAfterNowSabteSanad = 3 is
            // refused, and a limit of 0 allows no future date at all. These date refusals return
            // before Close(), so the form stays open.
            var theDiffDay = (my_InvoiceItemHavalehOut.HavalehDate - DateTime.Now.Date).Days;
            var theAllowForSanadDate = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (theDiffDay > theAllowForSanadDate)
            {
                if (theAllowForSanadDate == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                            "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " +
                            "\n" +
                            "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1);
                    return;
                }
                XtraMessageBox.Show("کاربر گرامی : \n\n" +
                        "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " +
                        "\n" +
                        "شما حداکثر " + theAllowForSanadDate + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1);
                return;
            }

            // The same rule backwards with DayBeforeNowSabteSanad: a date 10 days back with a
            // limit of 7 gives 10 > 7 and is refused.
            theDiffDay = (DateTime.Now.Date - my_InvoiceItemHavalehOut.HavalehDate).Days;
            theAllowForSanadDate = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (theDiffDay > theAllowForSanadDate)
            {
                if (theAllowForSanadDate == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                            "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " +
                            "\n" +
                            "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1);
                    return;
                }
                XtraMessageBox.Show("کاربر گرامی : \n\n" +
                        "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " +
                        "\n" +
                        "شما حداکثر " + theAllowForSanadDate + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1);
                return;
            }

            // ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (lookUpEdit_Customer.EditValue == null)
            {
                // With no customer the save stops and _ERROR keeps the form open.
                _ERROR = true;
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // Header fields are filled before the row loop, because the loop reads HavalehTime,
            // which comes from CurrentTimeLong as hh:mm:ss text.
            my_InvoiceItemHavalehOut.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            my_InvoiceItemHavalehOut.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceItemHavalehOut.HavalehNumber =
                    Convert.ToInt32(textEdit_HavalehNumber.EditValue);
            my_InvoiceItemHavalehOut.HavalehTime = m_CommonDA.CurrentTimeLong();
            my_InvoiceItemHavalehOut.Description =
                    Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            // Totals restart at zero and the save list is new, so a second confirm after a failed
            // one does not count rows twice.
            my_InvoiceItemHavalehOut.TotalVazn = 0;
            my_InvoiceItemHavalehOut.SumFewBox = 0;
            my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItem =
                    new List<InvoiceItemHavalehOutItemDATA>();
            // Handles 0 to DataRowCount - 1 cover every data row now that filters are cleared.
            // Messages show the row number as i + 1.
            for (var i = 0; i < gridView1.DataRowCount; i++)
            {
                var theDetails = new InvoiceItemHavalehOutItemDATA();

                var theInvoiceItemHavalehOutItemGridDATA =
                        gridView1.GetRow(i) as InvoiceItemHavalehOutItemGridDATA;

                // A zero or negative quantity stops the save at the first such row.
                if (theInvoiceItemHavalehOutItemGridDATA.Few <= 0)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
                    return;
                }

                //بررسی اینکه تعداد حواله کمتر از موجودی با احتساب حواله های قبلی است و حواله های قبلی به انبار تحولی نداده است
                var myFew = m_InvoiceItemHavalehInItemDA.GetFewDarFewInUOMByInvoiceItemHavalehInItemId(theInvoiceItemHavalehOutItemGridDATA.InvoiceItemHavalehInItemId);
                // Stock check in base units: this row's Few × FewInUOM plus what other out records
                // already took from the same HavalehIn item must not exceed the inbound quantity.
                // The current record is excluded by its id. E.g. 3 × 12 = 36 plus 20 earlier gives
                // 56, which exceeds an inbound 50 and is refused.
                var oldHavalehInToAnbarElseThis =
                           m_InvoiceItemHavalehOutItemDA.GetSumOldHavalehInToAnbarElseThis(
                                   my_InvoiceItemHavalehOut.InvoiceItemHavalehOutId,
                                   theInvoiceItemHavalehOutItemGridDATA.InvoiceItemHavalehInItemId);

                if ((theInvoiceItemHavalehOutItemGridDATA.Few * theInvoiceItemHavalehOutItemGridDATA.FewInUOM) + oldHavalehInToAnbarElseThis > myFew)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (i + 1) + " را ، با احتساب تحویلی های قبلی به انبار و تعداد در حواله خروج ، بیشتر وارد نموده اید", " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }


                //بررسی اینکه تاریخ و زمان حواله خروج کمتر از تاریخ و زمان ورود نباشد

                theDetails.InvoiceItemHavalehInItemId = theInvoiceItemHavalehOutItemGridDATA.InvoiceItemHavalehInItemId;
                // Loads the linked HavalehIn header's date, time and number. If none is found, the
                // save stops.
                var theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO =
                    m_InvoiceItemHavalehOutDA.GetInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateByInvoiceItemHavalehInItemId(
                        theInvoiceItemHavalehOutItemGridDATA.InvoiceItemHavalehInItemId);
                if (theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO == null)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "حواله ورود به انبار امانی مربوط به ردیف " + (i + 1) +
                                              " یافت نشد"
                        , " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }


                // Both sides become one DateTime: the stored date plus the hours, minutes and
                // seconds cut from the time text at positions 0, 3 and 6. E.g. "14:05:30" gives
                // that date at 14:05:30. Text in another shape makes Substring or Convert throw.
                var myInvoiceItemHavalehOutDateTime = my_InvoiceItemHavalehOut.HavalehDate;
                var myInvoiceItemHavalehOutHours =
                    Convert.ToInt32(my_InvoiceItemHavalehOut.HavalehTime.Substring(0, 2));
                var myInvoiceItemHavalehOutMinuts =
                    Convert.ToInt32(my_InvoiceItemHavalehOut.HavalehTime.Substring(3, 2));
                var myInvoiceItemHavalehOutSeconds =
                    Convert.ToInt32(my_InvoiceItemHavalehOut.HavalehTime.Substring(6, 2));
                var tmpInvoiceItemHavalehOutTime =
                    new DateTime(1, 1, 1, myInvoiceItemHavalehOutHours, myInvoiceItemHavalehOutMinuts,
                        myInvoiceItemHavalehOutSeconds);
                var myInvoiceItemHavalehOutDateTimeInvo =
                    myInvoiceItemHavalehOutDateTime.AddTicks(tmpInvoiceItemHavalehOutTime.TimeOfDay.Ticks);

                var myInvoiceItemHavalehInDateTime =
                    theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO.HavalehDate;
                var myInvoiceItemHavalehInHours =
                    Convert.ToInt32(theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO.HavalehTime
                        .Substring(0, 2));
                var myInvoiceItemHavalehInMinuts =
                    Convert.ToInt32(theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO.HavalehTime
                        .Substring(3, 2));
                var myInvoiceItemHavalehInSeconds =
                    Convert.ToInt32(theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO.HavalehTime
                        .Substring(6, 2));
                var tmpInvoiceItemHavalehInTime =
                    new DateTime(1, 1, 1, myInvoiceItemHavalehInHours, myInvoiceItemHavalehInMinuts,
                        myInvoiceItemHavalehInSeconds);
                var myInvoiceItemHavalehInDateTimeInvo =
                    myInvoiceItemHavalehInDateTime.AddTicks(tmpInvoiceItemHavalehInTime.TimeOfDay.Ticks);

                // An out time earlier than the in time is refused; equal times pass. The message
                // shows the in record's number, Shamsi date and time.
                if (myInvoiceItemHavalehOutDateTimeInvo < myInvoiceItemHavalehInDateTimeInvo)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                              "در ردیف " + (i + 1) + "\n" +
                                              "تاریخ و زمان حواله خروج از انبار امانی " + "نمی تواند از تاریخ و زمان حواله ورود به انبار امانی کمتر باشد " + "\n" +
                                              "حواله ورود به انبار امانی" + " به شماره " + theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO.HavalehNumber +
                                              "\n" +
                                              "تاریخ حواله ورود به انبار امانی" + " = " + m_CommonDA.MiladiToShamsi(theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO.HavalehDate) +
                                              "\n" +
                                              "زمان حواله ورود به انبار امانی" + " = " + theInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO.HavalehTime);
                    return;
                }

                // Copies the row into a save item and adds its FewBox and Vazn to the header
                // totals, e.g. rows weighing 18 and 30 give TotalVazn 48.
                theDetails.AnbarAmaniId = theInvoiceItemHavalehOutItemGridDATA.AnbarAmaniId;
                theDetails.AnbarId = theInvoiceItemHavalehOutItemGridDATA.AnbarId;
                theDetails.ProductId = theInvoiceItemHavalehOutItemGridDATA.ProductId;
                theDetails.ProductCode = theInvoiceItemHavalehOutItemGridDATA.ProductCode;
                theDetails.BaseUOMId = theInvoiceItemHavalehOutItemGridDATA.BaseUOMId;
                theDetails.UOMId = theInvoiceItemHavalehOutItemGridDATA.UOMId;

                theDetails.Few = theInvoiceItemHavalehOutItemGridDATA.Few;
                theDetails.FewInUOM = theInvoiceItemHavalehOutItemGridDATA.FewInUOM;
                theDetails.FewBox = theInvoiceItemHavalehOutItemGridDATA.FewBox;
                my_InvoiceItemHavalehOut.SumFewBox += theInvoiceItemHavalehOutItemGridDATA.FewBox;
                theDetails.Vazn = theInvoiceItemHavalehOutItemGridDATA.Vazn;
                my_InvoiceItemHavalehOut.TotalVazn += theInvoiceItemHavalehOutItemGridDATA.Vazn;
                // A null description becomes an empty string on the grid row as well, before it is
                // copied.
                if (theInvoiceItemHavalehOutItemGridDATA.Description == null)
                {
                    theInvoiceItemHavalehOutItemGridDATA.Description = "";
                }
                theDetails.Description = theInvoiceItemHavalehOutItemGridDATA.Description;

                my_InvoiceItemHavalehOut.TheInvoiceItemHavalehOutItem.Add(theDetails);
            }

            // The check box sets the starting print choice, but the accept dialog returns the
            // final one.
            var myPrint = checkEdit_Print.Checked;
            var myInvoiceItemHavalehOutId = my_InvoiceItemHavalehOut.InvoiceItemHavalehOutId;
            // New record: the accept dialog gets only the print choice. OK inserts the record and
            // takes the new id, and a positive id counts as success. Cancel sets _ERROR, so the
            // form stays open.
            if (NewMode)
            {
                var frmInvoiceItemHavalehOutAccept = new InvoiceItemHavalehOutAcceptForm(myPrint);
                if (frmInvoiceItemHavalehOutAccept.ShowDialog() == DialogResult.OK)
                {
                    my_InvoiceItemHavalehOut.TahvilGirandeh =
                            frmInvoiceItemHavalehOutAccept.myTahvilGirandeh;
                    my_InvoiceItemHavalehOut.TahvilGirandehMobile =
                            frmInvoiceItemHavalehOutAccept.myTahvilGirandehMobile;
                    myPrint = frmInvoiceItemHavalehOutAccept.myPrint;

                    // The returned id becomes the id used for printing below.
                    myInvoiceItemHavalehOutId = m_InvoiceItemHavalehOutDA.Insert(my_InvoiceItemHavalehOut);
                    if (myInvoiceItemHavalehOutId > 0)
                    {
                        XtraMessageBox.Show(this,
                            "حواله طی شماره " + my_InvoiceItemHavalehOut.HavalehNumber + " ثبت شد ");
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "عملیات ثبت حواله انجام نشد");
                    }
                }
                else
                {
                    _ERROR = true;
                }
            }
            else
            {
                // Edit: the last-update user, date and time are set before the accept dialog,
                // which also receives the record. The id used for printing stays the record's
                // existing one.
                var myerr = 0;

                my_InvoiceItemHavalehOut.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                my_InvoiceItemHavalehOut.LastUpdateDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                my_InvoiceItemHavalehOut.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                var frmInvoiceItemHavalehOutAccept =
                    new InvoiceItemHavalehOutAcceptForm(my_InvoiceItemHavalehOut, myPrint);
                if (frmInvoiceItemHavalehOutAccept.ShowDialog() == DialogResult.OK)
                {
                    my_InvoiceItemHavalehOut.TahvilGirandeh =
                            frmInvoiceItemHavalehOutAccept.myTahvilGirandeh;
                    my_InvoiceItemHavalehOut.TahvilGirandehMobile =
                        frmInvoiceItemHavalehOutAccept.myTahvilGirandehMobile;
                    myPrint = frmInvoiceItemHavalehOutAccept.myPrint;
                    // A nonzero myerr is reported as a change made by another user. The form still
                    // closes afterwards.
                    m_InvoiceItemHavalehOutDA.Update(my_InvoiceItemHavalehOut, out myerr);
                    if (myerr != 0)
                    {
                        XtraMessageBox.Show(this,
                            "حواله مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" +
                            "لطفا فرم را بسته و جهت اصلاح حواله ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    }
                    else
                    {
                        XtraMessageBox.Show(this,
                            "حواله طی شماره " + my_InvoiceItemHavalehOut.HavalehNumber +
                            " اصلاح شد ");
                    }
                }
                else
                {
                    _ERROR = true;
                }
            }

            // Printing needs a positive id, so a failed insert prints nothing. It uses the
            // per-machine direct-print flag and the InvoiceItemHavalehOutFewPrint copy count.
            if (myPrint && myInvoiceItemHavalehOutId > 0)
            {

                var directPrint =
                        m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                            "InvoiceItemHavalehOutDirectPrint");
                var theFewPrint =
                        m_InvoicePrintSettingDA.GetIdByName("InvoiceItemHavalehOutFewPrint");

                PrintMyInvoiceItemHavalehOut(myInvoiceItemHavalehOutId, directPrint, theFewPrint);

            }
            // Close runs even after a failed insert or update; only _ERROR keeps the form open.
            Close();
        }
        /// <summary>
        /// Draws a fixed caption on each rendered page, vertically and right to left inside the
        /// page's client rectangle. The font is scaled by the page zoom: 8 pt at zoom 1, 12 pt at
        /// zoom 1.5. The font and the format are disposed after drawing.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            var theFont = new Font(@"Tahoma", (float)(8 * sender.Zoom));
            var sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", theFont, Brushes.Black, e.ClientRectangle, sf);
            theFont.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// Prints or previews a saved record, using a dataset read fresh from the database. The
        /// printer is the per-machine printer for this package, falling back to the per-machine
        /// default printer. If a per-machine report design name is set and differs from the default
        /// design's name, that stored user report is loaded; otherwise the report built into the
        /// form is used.
        /// </summary>
        private void PrintMyInvoiceItemHavalehOut(int InvoiceItemHavalehOutId, bool directPrint, int fewPrint)
        {
            // Removing before adding leaves exactly one subscription to the static event, however
            // often this runs.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;

            var PackageName = "InvoiceItemHavalehOut";
            // The printer name only matters for direct printing; a preview ignores it.
            var PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                "Default" + PackageName + "PrinterName");
            if (PrinterName == "")
            {
                PrinterName =
                        m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                            "DefaultPrinterName");
            }

            var theInvoiceItemHavalehOut_DataSet = GetInvoiceItemHavalehOutDtos(InvoiceItemHavalehOutId);
            var DefineRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                    PackageName + "_RepDefaultName");

            // Stops the report designer from asking whether to save when a design is closed.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (DefineRepDefaultName != "" && DefineRepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var theStiReportDATA = m_StiUserReportDA.GetByReportName(PackageName, DefineRepDefaultName);
                // If the named design no longer exists, a message is shown and nothing is printed.
                if (theStiReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // Load the design, compile, RegData, Render, then print fewPrint copies without a
                // dialog, or show a modal preview.
                var theReport = new StiReport();
                theReport.Load(theStiReportDATA.StiReportFileStream);
                theReport.ReportName = Text;
                if (directPrint)
                {
                    theReport.PrinterSettings.PrinterName = PrinterName;
                }
                theReport.Compile();
                // The name given to RegData is the same as the DataSetName the designer sets on
                // the form's dataset.
                theReport.RegData("جداول حواله خروج از انبار امانی", theInvoiceItemHavalehOut_DataSet);
                theReport.Render();
                theReport.Dictionary.Synchronize();
                if (directPrint)
                {
                    theReport.Print(false, Convert.ToInt16(fewPrint));
                }
                else
                {
                    theReport.Show(true);
                }
            }
            else
            {
                // Built-in report path: the same steps. Any exception is shown and the form is
                // closed.
                stiReport_InvoiceItemHavalehOut.ReportName = Text;
                try
                {
                    if (directPrint)
                    {
                        stiReport_InvoiceItemHavalehOut.PrinterSettings.PrinterName = PrinterName;
                    }
                    stiReport_InvoiceItemHavalehOut.Compile();
                    stiReport_InvoiceItemHavalehOut.RegData("جداول حواله خروج از انبار امانی", theInvoiceItemHavalehOut_DataSet);
                    stiReport_InvoiceItemHavalehOut.Render();
                    stiReport_InvoiceItemHavalehOut.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        stiReport_InvoiceItemHavalehOut.Print(false, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_InvoiceItemHavalehOut.Show(true);
                    }
                }
                catch (Exception theException)
                {
                    XtraMessageBox.Show(theException.Message);
                    Close();
                }
            }
        }
        /// <summary>
        /// Clears _ERROR so a close after Enseraf is not cancelled by a flag left over from a
        /// failed confirm.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _ERROR = false;
        }

        /// <summary>
        /// Fills a new InvoiceItemHavalehOut_DataSet with two queries for the given id. The first
        /// reads the header with its customer, creating user and optional last-update user. The
        /// second reads the item rows with their HavalehIn item and header, product, groups, units
        /// and store. Each query opens its own connection. An error is shown, and the dataset is
        /// returned with whatever was filled.
        /// </summary>
        private stiDataSet.InvoiceItemHavalehOut_DataSet GetInvoiceItemHavalehOutDtos(int invoiceItemHavalehOutId)
        {
            var theInvoiceItemHavalehOut_DataSet = new stiDataSet.InvoiceItemHavalehOut_DataSet();
            using (var connection = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmmd = new SqlCommand())
                {
                    cmmd.Connection = connection;
                    cmmd.CommandType = CommandType.Text;
                    // The LEFT JOIN keeps a header that has never been updated; ISNULL then gives
                    // an empty LastUpdateByUser.
                    cmmd.CommandText = "SELECT   dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName, " +
                                       " dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate, dbo.InvoiceItemHavalehOut.HavalehTime, dbo.InvoiceItemHavalehOut.Description, dbo.InvoiceItemHavalehOut.TotalVazn, dbo.InvoiceItemHavalehOut.SumFewBox,  " +
                                       " dbo.InvoiceItemHavalehOut.TahvilGirandeh, dbo.InvoiceItemHavalehOut.TahvilGirandehMobile, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, " +
                                       " dbo.InvoiceItemHavalehOut.LastUpdateDate, dbo.InvoiceItemHavalehOut.LastUpdateTime " +
                                       " FROM  dbo.InvoiceItemHavalehOut INNER JOIN " +
                                       " dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                       " dbo.Users ON dbo.InvoiceItemHavalehOut.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                                       " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehOut.LastUpdateByUserId = LastUpdateByUser.UserId " +
                                       " WHERE (dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = @InvoiceItemHavalehOutId) ";
                    cmmd.Parameters.Clear();
                    // The id is passed as a parameter, not concatenated into the SQL text.
                    cmmd.Parameters.AddWithValue("@InvoiceItemHavalehOutId", invoiceItemHavalehOutId);
                    try
                    {
                        connection.Open();
                        using (var dataAdapter = new SqlDataAdapter(cmmd))
                        {
                            dataAdapter.SelectCommand = cmmd;
                            // CommandTimeout 0 lets the query run with no time limit.
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // The header rows go into the dataset table with this name.
                            dataAdapter.Fill(theInvoiceItemHavalehOut_DataSet, "اطلاعات حواله");
                        }
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(this, exception.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1);
                    }

                }
            }
            using (var connection = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmmd = new SqlCommand())
                {
                    cmmd.Connection = connection;
                    cmmd.CommandType = CommandType.Text;
                    // DISTINCT removes duplicate rows that the joins could produce; TOP(100)
                    // PERCENT keeps every row.
                    cmmd.CommandText = "SELECT DISTINCT  TOP(100) PERCENT dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId,  " +
                                       " dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.HavalehNumber AS HavalehInNumber, dbo.InvoiceItemHavalehIn.HavalehDate AS HavalehInDate, dbo.InvoiceItemHavalehIn.HavalehTime AS HavalehInTime , " +
                                       " dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehOutItem.Few, dbo.UOM.UOMName,  " +
                                       " dbo.InvoiceItemHavalehOutItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehOutItem.Vazn, dbo.InvoiceItemHavalehOutItem.FewBox,  " +
                                       " dbo.InvoiceItemHavalehOutItem.Description, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                                       " dbo.InvoiceItemHavalehOutItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemHavalehInItem.Few AS FewDarInvoiceItemHavalehInItem,  " +
                                       " InvoiceItemHavalehInItemUOM.UOMName AS UOMNameDarInvoiceItemHavalehInItem " +
                                       " FROM         dbo.InvoiceItemHavalehOut INNER JOIN " +
                                       " dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN " +
                                       " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId INNER JOIN " +
                                       " dbo.InvoiceItemHavalehIn ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN " +
                                       " dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                       " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                       " dbo.UOM ON dbo.InvoiceItemHavalehOutItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                       " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehOutItem.BaseUOMId = BaseUOM.UOMId INNER JOIN " +
                                       " dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                       " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                       " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                       " dbo.Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                       " dbo.UOM AS InvoiceItemHavalehInItemUOM ON dbo.InvoiceItemHavalehInItem.UOMId = InvoiceItemHavalehInItemUOM.UOMId " +
                                       " WHERE (dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = @InvoiceItemHavalehOutId) ";
                    cmmd.Parameters.Clear();
                    cmmd.Parameters.AddWithValue("@InvoiceItemHavalehOutId", invoiceItemHavalehOutId);
                    try
                    {
                        connection.Open();
                        using (var dataAdapter = new SqlDataAdapter(cmmd))
                        {
                            dataAdapter.SelectCommand = cmmd;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // The item rows go into a second table of the same dataset.
                            dataAdapter.Fill(theInvoiceItemHavalehOut_DataSet, "اطلاعات اقلام حواله");
                        }
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(this, exception.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1);
                    }

                }
            }

            return theInvoiceItemHavalehOut_DataSet;
        }
        /// <summary>
        /// Restores the saved window bounds, then the dock, bar and grid layouts when their files
        /// exist. Without a saved grid layout it sets the default column order and hides some
        /// columns. It then turns sorting and grouping off and applies permissions, the column
        /// setup, focus and the optional TopMost kit flag.
        /// </summary>
        private void InvoiceItemHavalehOutForm_Load(object sender, EventArgs e)
        {


            int dLeft = 0, dTop = 0, dHeight = 0, dWidth = 0;
            // A height or width of 0 means nothing was read, and the designer size is kept.
            // Negative left and top are clamped, e.g. saved 100, -8 gives Left 100, Top 0.
            ReadFromXML(mListLayout, out dLeft, out dTop, out dHeight, out dWidth);
            if (dHeight > 0 && dWidth > 0)
            {
                Left = dLeft < 0 ? 0 : dLeft;
                Top = dTop < 0 ? 0 : dTop;
                Height = dHeight;
                Width = dWidth;
            }

            if (System.IO.File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // A VisibleIndex of -1 hides a column; the four columns below get positions 1 to 4
                // in order.
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["BaseUOMId"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["ProductName"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["Description"].VisibleIndex = 4;

            }

            // Without sorting or grouping, grid handles follow list order, which the load-items
            // prompts and the row deletion depend on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            //گزینه های قابل دسترس کاربر را تعیین میکند
            UserPermissionInMenuItem();

            // Runs after the layout is restored, so its hidden and read-only settings override
            // anything a saved layout held.
            SetGridInvoiceForm();

            SelectActiveRowAndColumn();

            // Here IndexOf is ordinal and must also be above zero for TopMost to be set.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Sets up the grid columns after each load. Id columns are hidden and also blocked from
        /// being shown or filtered, so the user cannot bring them back. FewBox, Vazn and
        /// ProductFanniCode are shown only when the kit string names them, with captions from
        /// settings or defaults. Computed and product columns are made read-only and unfocusable.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Clears sorting so the rows start in list order.
            var theView = gridView1; theView.ClearSorting();
            gridView1.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
            gridView1.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
            gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AnbarAmaniId"].Visible = false;
            gridView1.Columns["AnbarAmaniId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarAmaniId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // FewBox is hidden when the kit string lacks "FewBox"; otherwise it takes the
            // FewBoxTitle setting as caption, or a default when that is blank.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                var theTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (theTitle.Trim() == "")
                {
                    theTitle = "تعداد جعبه";
                }
                gridView1.Columns["FewBox"].Caption = theTitle;
            }

            // Vazn is computed in CallFewChanged, so it can be neither edited nor focused.
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // With RenameFewInvoice on, Few takes the FewInvoiceText caption, or a default when
            // that is blank.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                var theTitle = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (theTitle.Trim() == "")
                {
                    theTitle = "تعداد";
                }
                gridView1.Columns["Few"].Caption = theTitle;
            }


            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // FewInUOM is set from the unit choice in
            // RepositoryItemLookUpEdit_UOMName_EditValueChanged, so it is read-only here.
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductCode"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
            
            gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;


            //Set Width Of Grid RowIndicator

            int theWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // Width of the indicator column, where gridView1_CustomDrawRowIndicator writes the row
            // numbers.
            gridView1.IndicatorWidth = theWidth;
        }
        #endregion
    }
}
