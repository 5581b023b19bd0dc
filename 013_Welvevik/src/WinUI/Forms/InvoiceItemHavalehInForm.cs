/*
 * Edits one InvoiceItemHavalehInDATA record: a header with customer, date, number and description,
 * plus a grid of rows taken from sales invoice items, each with a quantity, unit, box count and
 * weight. Both constructors build the data-access objects, load settings through GetMySetting and
 * then prepare new or edit mode, which binds the grid to an array copy of the record's row list,
 * generates its columns and attaches the cell editors. Load then restores saved layouts and
 * applies the column rules. Adding, clearing or deleting rows replaces the record's list and the
 * grid's data source together, while cell edits write into the row objects. The confirm button
 * checks dates, customer and every row against its invoice before inserting or updating, can print
 * the saved record through a Stimulsoft report, and closes; the _ERROR flag cancels closing after
 * a failed check.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceItemHavalehInForm : MySimpleBasedSizableForm
    {
        #region Fields

        /// <summary>
        /// One-shot guard for lookUpEdit_Customer_EditValueChanged. Code sets it to true just
        /// before it assigns a customer itself, so the next change event only clears the flag and
        /// returns. This stops the handler from prompting to clear rows or reloading customer
        /// fields during its own rollback or while edit mode loads.
        /// </summary>
        private bool AutoChangedCustomerId;
        /// <summary>
        /// Set by the restore-to-default action after the layout files are deleted, so that
        /// FormClosed skips saving and the deleted files are not written again.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Read by FormClosing as the cancel flag. Each failed check in the confirm handler sets it
        /// to true before returning, which keeps the form open. It remains true until the next
        /// confirm attempt or the cancel button's handler clears it.
        /// </summary>
        private bool _ERROR = false;
        private readonly bool viewInMdiParent;
        /// <summary>
        /// True after SetNewHavalehIn and false after SetEditHavalehIn. The confirm handler uses it
        /// to choose between Insert and Update and to pick the warehouse id for each row.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// These three come from GetMySetting. When IsDefaultCustIdForFac is true, new mode
        /// preselects DefaultCustIdForFac in place of the first customer in the list.
        /// </summary>
        private bool IsDefaultCustIdForFac;
        private bool FewOneAtInvoice;
        private int DefaultCustIdForFac;
        /// <summary>
        /// Id of the warehouse that new records are written to. It stays 0 until GetMySetting reads
        /// the AnbarAmaniId_InvoiceTahvil setting. If no warehouse exists for that id,
        /// My_AnbarAmani stays null and Load closes the form.
        /// </summary>
        private int AnbarAmaniId_InvoiceTahvil = 0;
        private AnbarDATA My_AnbarAmani;
        private string _EshantionText;
        /// <summary>
        /// Record being built or edited. Its TheInvoiceItemHavalehInItemGrid list is the source the
        /// grid is rebound from. On confirm, TheInvoiceItemHavalehInItem is rebuilt from the grid
        /// rows for saving.
        /// </summary>
        private InvoiceItemHavalehInDATA my_InvoiceItemHavalehIn;
        /// <summary>
        /// These three cell editors are recreated by every DefinerepositoryItems call. That call
        /// first clears the grid's repository, so only the latest instances stay attached to the
        /// columns.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private RepositoryItemTextEdit repositoryItemTextEdit_FewBox;
        private readonly CustomerDA m_CustomerDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly UOMDA m_UOMDA;
        private readonly AnbarDA m_AnbarDA;
        private readonly CommonDA m_CommonDA;
        private readonly ProductDA m_ProductDA;
        private readonly Pro_UOMDA m_Pro_UOMDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly SanadDA m_SanadDA;
        private readonly InvoiceItemDA m_InvoiceItemDA;
        private readonly InvoiceDA m_InvoiceDA;
        private readonly InvoiceItemHavalehInDA m_InvoiceItemHavalehInDA;
        private readonly InvoiceItemHavalehInItemDA m_InvoiceItemHavalehInItemDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly StiUserReportDA m_StiUserReportDA;

        #endregion

        #region Properties

        /// <summary>
        /// The layout file paths are built once, when the form is created, from the layout folder
        /// and the current user's id. Each user therefore keeps separate grid, bar, dock and window
        /// layouts, and HomePageForm.CurrentUser_Data must already be set when the form is
        /// constructed.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InvoiceItemHavalehInFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\" + "barManagerInInvoiceItemHavalehInForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myDockLayout = SplashForm.mySaveLayoutPath + "\\" + "dokManagerInInvoiceItemHavalehInForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "InvoiceItemHavalehInFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #endregion

        #region Constructor

        /// <summary>
        /// NewMode
        /// </summary>
        /// <param name="_viewInMdiParent"></param>
        public InvoiceItemHavalehInForm(bool _viewInMdiParent)
        {
            // The order matters here. InitializeComponent must run before any control is touched.
            // The data-access objects must exist before GetMySetting uses them. GetMySetting must
            // run before SetNewHavalehIn, because that method reads the default-customer and
            // warehouse settings it loads.
            InitializeComponent();
            this.m_CustomerDA = new CustomerDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_UOMDA = new UOMDA();
            this.m_AnbarDA = new AnbarDA();
            this.m_CommonDA = new CommonDA();
            this.m_ProductDA = new ProductDA();
            this.m_Pro_UOMDA = new Pro_UOMDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_SanadDA = new SanadDA();
            this.m_InvoiceItemDA = new InvoiceItemDA();
            this.m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
            this.m_InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            m_InvoiceDA = new InvoiceDA();

            this.viewInMdiParent = _viewInMdiParent;
            // The settings are loaded first so that the warehouse id and default-customer choice
            // are ready for the setup that follows.
            GetMySetting();
            SetNewHavalehIn();
        }

        /// <summary>
        /// EditMode
        /// </summary>
        /// <param name="_viewInMdiParent"></param>
        /// <param name="_InvoiceTahvil"></param>
        public InvoiceItemHavalehInForm(bool _viewInMdiParent, InvoiceItemHavalehInDATA _InvoiceTahvil)
        {
            // Same order as the new-mode constructor. Edit mode reads its warehouse from the
            // record's AnbarId, but GetMySetting still supplies the per-machine and display
            // settings used later.
            this.InitializeComponent();
            this.m_CustomerDA = new CustomerDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_UOMDA = new UOMDA();
            this.m_AnbarDA = new AnbarDA();
            this.m_CommonDA = new CommonDA();
            this.m_ProductDA = new ProductDA();
            this.m_Pro_UOMDA = new Pro_UOMDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_SanadDA = new SanadDA();
            this.m_InvoiceItemDA = new InvoiceItemDA();
            this.m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
            this.m_InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            m_InvoiceDA = new InvoiceDA();

            this.viewInMdiParent = _viewInMdiParent;
            GetMySetting();
            // The caller supplies the record and must have filled TheInvoiceItemHavalehInItemGrid,
            // because setup calls ToArray on that list right away.
            SetEditHavalehIn(_InvoiceTahvil);
        }

        #endregion

        #region Encapsulation

        /// <summary>
        /// Prepares a blank record. The grid is bound to an empty row list and its columns are
        /// generated. A buying, active customer is preselected, the date is set to now and the
        /// number to MaxHavalehNumber, the configured warehouse is looked up, and the cell editors
        /// and unit list are attached.
        /// </summary>
        private void SetNewHavalehIn()
        {
            this.Text = "ثبت حواله ورود اقلام فاکتور فروش به انبار امانی";
            this.barStaticItem1.Caption = this.Text;
            this.NewMode = true;

            // The row list must be non-null before the grid is bound, since ToArray is called on
            // it a few lines below.
            this.my_InvoiceItemHavalehIn = new InvoiceItemHavalehInDATA();
            this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid = new List<InvoiceItemHavalehInItemGridDATA>();
            this.barStaticItem_User.Caption = HomePageForm.CurrentUser_Data.UserName;

            // The grid is bound to an array copy. Later code that needs the current rows therefore
            // reads them back from gridControl1.DataSource and does not use the record's list.
            gridControl1.DataSource = this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid.ToArray();
            gridControl1.ForceInitialize();
            // PopulateColumns creates a column for each property of the row type.
            // DefinerepositoryItems and SetGridInvoiceForm look up columns by field name, so this
            // must run before both of them.
            gridView1.PopulateColumns();

            // Only customers with Kharid = 1 and IsActive = 1 are offered. The same filter is used
            // again wherever the customer list is reloaded.
            var allCustomers = m_CustomerDA.FindAllCustomerByDapper(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = allCustomers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // Assigning EditValue here raises lookUpEdit_Customer_EditValueChanged with the guard
            // flag off. That handler fills the code, address and phone boxes and enables the grid.
            // Because the grid is still empty, no row-clearing prompt appears.
            if (allCustomers.Count > 0)
            {
                if (this.IsDefaultCustIdForFac == true)
                {
                    // The configured default id is assigned as given. It is not checked against
                    // the filtered list that was just loaded.
                    lookUpEdit_Customer.EditValue = this.DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = allCustomers[0].CustomerId;
                }
            }
            else
                lookUpEdit_Customer.Properties.DataSource = null;

            this.dateEdit_HavalehDate.EditValue = System.DateTime.Now;
            // The number comes from MaxHavalehNumber on the data-access class. The same call is
            // behind the get-last-number button.
            this.textEdit_HavalehNumber.EditValue = m_InvoiceItemHavalehInDA.MaxHavalehNumber();

            // If the configured id matches no warehouse, My_AnbarAmani stays null. The name box
            // stays empty and Load later shows a message and closes the form.
            this.My_AnbarAmani = m_AnbarDA.GetByIdByDapper(this.AnbarAmaniId_InvoiceTahvil);
            if (this.My_AnbarAmani != null)
            {
                this.textEdit_AnbarAmani.EditValue = this.My_AnbarAmani.AnbarName;
            }

            // This must come after PopulateColumns, because the editors are attached to the Few,
            // UOMId and FewBox columns by name.
            DefinerepositoryItems();

            var allUomsDTO = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = allUomsDTO;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down gets one row more than the number of units. For example, 4 units give
            // 5 rows, so the whole list shows without scrolling.
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = allUomsDTO.Count + 1;
        }

        /// <summary>
        /// Loads an existing record. The grid is bound to the record's rows, the customer is
        /// selected with change handling suppressed, date, number, warehouse name and description
        /// are filled in, and the customer controls and get-number button are locked.
        /// </summary>
        private void SetEditHavalehIn(InvoiceItemHavalehInDATA _InvoiceItemHavalehIn)
        {
            this.Text = "اصلاح حواله ورود اقلام فاکتور فروش به انبار امانی";
            this.barStaticItem1.Caption = this.Text;
            this.NewMode = false;

            this.my_InvoiceItemHavalehIn = _InvoiceItemHavalehIn;
            this.barStaticItem_User.Caption = HomePageForm.CurrentUser_Data.UserName;

            gridControl1.DataSource = this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();

            // The guard is raised before the lookup is filled and set. Otherwise the change
            // handler would see rows already in the grid and ask whether to clear them while the
            // form is only loading.
            this.AutoChangedCustomerId = true;
            var allCustomers = m_CustomerDA.FindAllCustomerByDapper(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = allCustomers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            if (allCustomers.Count > 0)
            {
                // The saved CustomerId is selected even if that customer no longer passes the
                // Kharid and IsActive filter. In that case the lookup shows no matching entry.
                lookUpEdit_Customer.EditValue = this.my_InvoiceItemHavalehIn.CustomerId;
            }
            else
                lookUpEdit_Customer.Properties.DataSource = null;
            // The guard is reset here without condition. If assigning EditValue raised no change
            // event, the flag would otherwise stay set and swallow the user's first real change.
            this.AutoChangedCustomerId = false;

            this.dateEdit_HavalehDate.EditValue = my_InvoiceItemHavalehIn.HavalehDate;
            this.textEdit_HavalehNumber.EditValue = this.my_InvoiceItemHavalehIn.HavalehNumber;
            // Edit mode shows the warehouse stored on the record, not the current setting. The
            // rows are also saved with this id, so changing the setting does not move existing
            // records.
            this.My_AnbarAmani = m_AnbarDA.GetByIdByDapper(this.my_InvoiceItemHavalehIn.AnbarId);
            if (this.My_AnbarAmani != null)
            {
                this.textEdit_AnbarAmani.EditValue = this.My_AnbarAmani.AnbarName;
            }
            this.buttonEdit_InvoiceDescription.EditValue = this.my_InvoiceItemHavalehIn.Description;

            // غیرفعال شدن قسمت طرف حساب
            this.lookUpEdit_Customer.Enabled = false;
            // The customer is fixed in edit mode. The search buttons check
            // lookUpEdit_Customer.Enabled, so they also do nothing.
            this.simpleButton_Customer.Enabled = false;
            this.simpleButton_CustomerCode.Enabled = false;
            this.textEdit_CustomerCode.ReadOnly = true;
            this.textEdit_OfficeTel.ReadOnly = true;
            this.textEdit_OfficeMobile.ReadOnly = true;

            // The number of a saved record is kept, so the button that fetches a new number is
            // hidden.
            this.simpleButton_GetLastHavalehNumber.Visible = false;

            DefinerepositoryItems();

            var allUomsDTO = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = allUomsDTO;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = allUomsDTO.Count + 1;
        }

        /// <summary>
        /// Rebuilds the three in-cell editors for the Few, UOMId and FewBox columns and registers
        /// their events. The repository is cleared first, so calling this again replaces the
        /// earlier editors rather than adding to them. The columns must already exist.
        /// </summary>
        private void DefinerepositoryItems()
        {
            gridControl1.RepositoryItems.Clear();

            repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            // MaxLength 13 limits the typed text of a quantity, dot included. N3 formats the value
            // with three decimals while the cell is being edited.
            repositoryItemTextEdit_Few.MaxLength = 13;

            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;

            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";

            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            repositoryItemTextEdit_Few.EditValueChanged += RepositoryItemTextEdit_Few_EditValueChanged;
            repositoryItemTextEdit_Few.KeyPress += RepositoryItemTextEdit_Few_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);

            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;

            repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // AutoComplete searches the second drop-down column, which is the column after the
            // hidden id in the data returned by FindDTOByDapper.
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += RepositoryItemLookUpEdit_UOMName_QueryPopUp;
            repositoryItemLookUpEdit_UOMName.EditValueChanged += RepositoryItemLookUpEdit_UOMName_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            repositoryItemTextEdit_FewBox = new RepositoryItemTextEdit();
            repositoryItemTextEdit_FewBox.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AutoHeight = false;
            repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            // FewBox accepts whole numbers only. The N0 numeric mask is also used as the display
            // format, and BeepOnError sounds on keys the mask rejects.
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_FewBox.MaxLength = 13;
            repositoryItemTextEdit_FewBox.Name = "repositoryItemTextEdit_FewBox";
            gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
            repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
            repositoryItemTextEdit_FewBox.KeyPress += RepositoryItemTextEdit_FewBox_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);
        }

        /// <summary>
        /// Lets through only digits and character code 8 (backspace). Every other key is marked
        /// handled and never reaches the box-count cell.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every keystroke in a Few cell. Empty text, text ending in a dot such as "2." and
        /// text that does not parse are skipped, so a half-typed decimal is never written to the
        /// row or checked against the limit.
        /// </summary>
        private void RepositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            var tedit = sender as TextEdit;
            if (tedit == null) return;
            if (System.Convert.ToString(tedit.EditValue) == "") return;
            if (System.Convert.ToString(tedit.EditValue).EndsWith(".")) return;

            decimal myvalue;
            if (!decimal.TryParse(System.Convert.ToString(tedit.EditValue), out myvalue)) return;

            // گذاشتن مقدار برای سطر جاری
            this.CallFewChanged(gridView1.FocusedRowHandle, myvalue);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceItemHavalehInItemGridDATA _row && _row.Few != myvalue)
                tedit.EditValue = _row.Few;
        }

        /// <summary>
        /// Applies a quantity to one row. The row object and the grid cell are updated together,
        /// and when the weight feature is on, Vazn is recomputed as quantity × FewInUOM × the
        /// product's unit weight. If the MaxFewInvoiceCheck setting is on and the value is over
        /// MaxFewInvoice, the user is asked to confirm first.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal few = myvalue;
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                // The check is strictly greater-than. With a limit of 100, entering 100 passes
                // silently, while 150 brings up the question with No as the default button.
                if (few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    DialogResult result;
                    // Answering No refuses the quantity and leaves the row as it was.
                    result = XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                        return;
                }
            }

            // The row is looked up only after the question has been answered. A refused value
            // returns before this point, so the row object keeps its old quantity.
            InvoiceItemHavalehInItemGridDATA dto = gridView1.GetRow(rowHandle) as InvoiceItemHavalehInItemGridDATA;
            if (dto == null) return;
            dto.Few = few;
            gridView1.SetRowCellValue(rowHandle, "Few", dto.Few);

            // محاسبه وزن کل
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                // The weight is only computed when the kit string contains "Vazn". Without it,
                // Vazn keeps whatever value the row came with.
                decimal Vazn1Unit_ProductId = m_ProductDA.GetVaznByProductId(dto.ProductId);
                dto.Vazn = few * dto.FewInUOM * Vazn1Unit_ProductId;
                // Rounds to a whole number by formatting with N0 and parsing the result back. For
                // example, 3 × 1 × 0.75 = 2.25 becomes "2" and then 2.
                dto.Vazn = System.Convert.ToDecimal(string.Format("{0:N0}", dto.Vazn));
                gridView1.SetRowCellValue(rowHandle, "Vazn", dto.Vazn);
            }
        }

        /// <summary>
        /// Same filter as the box-count cell, except that '.' is also allowed so decimal quantities
        /// can be typed.
        /// </summary>
        private void RepositoryItemTextEdit_Few_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets up the unit drop-down each time it opens. Columns are regenerated from the current
        /// data source, the id column is hidden, the tax-id column is hidden unless the kit string
        /// contains "Moaddian", and the name column gets its caption.
        /// </summary>
        private void RepositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            // PopulateColumns runs on every open because gridView1_ShownEditor may have swapped in
            // a product-specific data source.
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count > 0)
            {
                lookUpEdit.Properties.Columns["UOMId"].Visible = false;

                if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                {
                    lookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                }

                lookUpEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
            }
        }

        /// <summary>
        /// Reacts to a unit being picked in a row. The unit id is written to the cell, and FewInUOM
        /// is set to the conversion factor to the product's base unit. The confirm check multiplies
        /// Few by this factor to compare in base units.
        /// </summary>
        private void RepositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            int UOMId = System.Convert.ToInt32(lookUpEdit.EditValue);

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", UOMId);
            int rowHandle = gridView1.FocusedRowHandle;

            InvoiceItemHavalehInItemGridDATA dto = gridView1.GetRow(rowHandle) as InvoiceItemHavalehInItemGridDATA;
            if (dto == null) return;

            decimal c;
            // The base unit always converts at 1. For other units the product-unit link is looked
            // up, and if none matches the id, 1 is used too. A box linked with factor 12 gives
            // FewInUOM 12, so 3 boxes count as 36 base units.
            if (dto.BaseUOMId == UOMId)
            {
                c = 1;
            }
            else
            {
                var p = m_Pro_UOMDA.GetByProductId_UOMId(dto.ProductId, UOMId);

                if (p.UOMId == UOMId)
                {
                    c = p.ConvertionFactor;
                }
                else
                {
                    c = 1;
                }
            }
            dto.FewInUOM = c;

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", c);
        }

        /// <summary>
        /// Turns a cleared box count into 0, so the cell never holds an empty value. That keeps the
        /// sum taken on confirm valid.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            var tedit = sender as TextEdit;
            if (tedit == null) return;
            if (System.Convert.ToString(tedit.EditValue) == "") tedit.EditValue = 0;
        }

        /// <summary>
        /// Reads the settings this form depends on. The warehouse id, default-customer switch and
        /// id, and the free-item label come from the software settings. FewOneAtInvoice is read per
        /// machine, keyed by the trimmed, lower-cased DNS host name. The settings action calls this
        /// again after its dialog closes.
        /// </summary>
        private void GetMySetting()
        {
            this.AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            this.IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
            this.DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // An empty setting falls back to a built-in label, so _EshantionText is never empty
            // after this line.
            if (_EshantionText == "") _EshantionText = "اشانتیون";
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
        }

        private void UserPermissionInMenuItem()
        {
            // The settings item is hidden and disabled only when the user is neither a supervisor
            // nor holds the SoftwareSetting right. If either flag is true, it stays available.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.SoftwareSetting == false)
            {
                this.barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                this.barButtonItem_SoftwareSetting.Enabled = false;
            }
        }

        #endregion

        #region Grid

        /// <summary>
        /// The toggles below only change view options on gridView1. They are saved in the grid
        /// layout file when the form closes.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked == true)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After confirmation, deletes the four per-user layout files and closes the form.
        /// _RestoreFormClick stops FormClosed from writing them again, so the next time the form
        /// opens it uses the designer defaults and the column order set in Load. A delete error is
        /// shown and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    System.IO.File.Delete(myBarLayout);
                    System.IO.File.Delete(myDockLayout);

                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the grid's own ribbon print preview. This is separate from the Stimulsoft
            // report printed after confirm.
            gridView1.ShowRibbonPrintPreview();
        }

        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog always opens at Tahoma 8.25, not at the grid's current font. The chosen
            // font is applied to normal, focused and selected rows. Because the designer sets
            // OptionsLayout.StoreAppearance, the grid layout saved at close keeps it.
            System.Drawing.Font myFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            fontDialog1.Font = myFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Unhooks the static page-painting handler and then, unless the user chose
        /// restore-to-default, saves the grid layout, window position and size, and dock layout for
        /// the current user. Load reads these files back. The bar layout is not written here.
        /// </summary>
        private void InvoiceItemHavalehInForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            if (_RestoreFormClick == true) return;

            try
            {
                // ذخيره سازی يکباره تنظيمات گريد تغيير داده شده
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // CreateToXML stores left, top, height and width in that order. Load reads them
                // back through ReadFromXML into the same four values.
                CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Regenerates the customer drop-down columns each time it opens, then hides the id column
        /// and sets the widths of the code and name columns. The column-count check avoids name
        /// lookups when the data source is empty.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerCode"].Width = 50;
                    lookUpEdit.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }

        /// <summary>
        /// Opens the product/invoice picker so rows can be added from sales invoices. Sorting and
        /// grouping block the action. If the user agrees to clear them, the handler clears them and
        /// returns, and the action has to be started again. If the user declines, the later checks
        /// return without a message.
        /// </summary>
        private void barButtonItem_LoadFromInvoiceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            var gv = gridView1;

            gv.GridControl.Focus();
            if (gv.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gv.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (gv.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gv.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (gv.SortedColumns.Count > 0)
            {
                return;
            }

            if (gv.GroupedColumns.Count > 0)
            {
                return;
            }

            // Filters and the find text are cleared so the whole row set is seen and passed on,
            // not just the rows currently shown.
            gv.ClearColumnsFilter();
            gv.ApplyFindFilter(string.Empty);
            gv.FindFilterText = string.Empty;
            gv.RefreshData();
            // The current rows are read back from the grid's data source, which may be an array or
            // a List, and copied into the record. The picker then starts from what the user
            // already has.
            this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid = (gv.GridControl.DataSource as IEnumerable<InvoiceItemHavalehInItemGridDATA>).ToList();

            // The picker receives the customer id, the current rows and the character 'I'. When
            // the user accepts, its invoiceItemHavalehInItemGridList becomes the record's whole
            // row list.
            SelectProductFromListForm frm = new SelectProductFromListForm(this.my_InvoiceItemHavalehIn.CustomerId, this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid, 'I');
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid = frm.invoiceItemHavalehInItemGridList;

                // The grid is rebound to a fresh array copy of the returned list. The columns
                // already exist, so PopulateColumns is not called again.
                gridControl1.DataSource = this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid.ToArray();
                gridControl1.ForceInitialize();

                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Places the cursor after the row set changes or the form loads, and opens the cell
        /// editor. By default it goes to the Few cell of the last data row. If there are no rows,
        /// Few is hidden, or the per-machine FewOneAtInvoice setting is on, it stays on the
        /// new-item row in the first visible column.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            gridView1.RefreshData();
            gridView1.GridControl.Focus();
            gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
            gridView1.SelectRow(gridView1.FocusedRowHandle);

            if (this.FewOneAtInvoice == false)
            {
                if ((gridView1.GridControl.DataSource as IEnumerable<InvoiceItemHavalehInItemGridDATA>).ToList().Count > 0)
                {
                    if (gridView1.Columns["Few"].Visible == true)
                    {
                        // The designer puts the new-item row at the bottom, so MovePrev from there
                        // lands on the last data row. For example, with 3 rows the focus moves to
                        // the third row's quantity.
                        gridView1.MovePrev();
                        gridView1.FocusedColumn = gridView1.Columns["Few"];
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (gridView1.VisibleColumns.Count > 0)
                        {
                            gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (gridView1.VisibleColumns.Count > 0)
                    {
                        gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (gridView1.VisibleColumns.Count > 0)
                {
                    gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                }
            }
            // HideEditor followed by ShowEditor reopens the in-cell editor on the newly focused
            // cell. The user can start typing without clicking.
            gridView1.HideEditor();
            gridView1.ShowEditor();
        }

        /// <summary>
        /// Handles every change of customer. The selected customer is looked up again, the user
        /// confirms clearing the rows if there are any (declining rolls the choice back), and then
        /// the id, code, address and phones are copied in and the record controls are enabled.
        /// Clearing the selection disables the grid, date and description.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (AutoChangedCustomerId == true)
            {
                AutoChangedCustomerId = false;
                return;
            }

            // The record's CustomerId still holds the previous choice at this point, so it is kept
            // for a possible rollback.
            int LastCustomerId = this.my_InvoiceItemHavalehIn.CustomerId;
            if (lookUpEdit_Customer.EditValue != null)
            {
                var p = m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_Customer.EditValue));
                // A customer that no longer exists sets the record's id to 0 and stops. The lookup
                // still shows the old selection and the other boxes are not updated.
                if (p == null)
                {
                    this.my_InvoiceItemHavalehIn.CustomerId = 0;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // Rows belong to the previous customer's invoices, so changing customer with rows
                // present needs a decision: either clear them all or go back.
                var gv = gridView1.GridControl.DataSource as IEnumerable<InvoiceItemHavalehInItemGridDATA>;
                if (gv.ToList().Count > 0)
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا تغییر نام طرف حساب ، کلیه ردیفهای حواله حذف خواهند شد\n\nآیا از تغییر نام طرف حساب ، مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        myJustDelAllRow();
                    }
                    else
                    {
                        p = m_CustomerDA.GetByIdByDapper(LastCustomerId);
                        if (p == null)
                        {
                            this.my_InvoiceItemHavalehIn.CustomerId = 0;
                            XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        AutoChangedCustomerId = true;
                        // Assigning EditValue raises this handler again synchronously. The guard
                        // set just above makes that inner call return at once. Execution then
                        // continues below with p holding the previous customer, so its details are
                        // shown again.
                        lookUpEdit_Customer.EditValue = LastCustomerId;
                    }
                }
                // Taken from EditValue after any rollback. Declining therefore stores
                // LastCustomerId, and accepting stores the new id.
                this.my_InvoiceItemHavalehIn.CustomerId = System.Convert.ToInt32(lookUpEdit_Customer.EditValue);
                this.textEdit_CustomerCode.EditValue = p.CustomerCode;
                this.textEdit_Address.Text = p.Address;
                this.textEdit_OfficeTel.Text = p.OfficeTel;
                this.textEdit_OfficeMobile.Text = p.OfficeMobile;

                // فعال شدن قسمت های حواله
                gridControl1.Enabled = true;
                dateEdit_HavalehDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;
            }
            else
            {
                this.my_InvoiceItemHavalehIn.CustomerId = 0;
                // غیرفعال شدن قسمت های حواله
                gridControl1.Enabled = false;
                dateEdit_HavalehDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }
        }

        /// <summary>
        /// Empties the record's rows and the grid together, without asking. Callers do the
        /// confirming: the customer change and myDelAllRow.
        /// </summary>
        private void myJustDelAllRow()
        {
            this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid = new List<InvoiceItemHavalehInItemGridDATA>();
            gridControl1.DataSource = this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid.ToArray();
            gridControl1.ForceInitialize();

            SelectActiveRowAndColumn();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only real data rows with decimal columns are reformatted through FixedMyNumber. The
            // MinValue source index marks a cell with no list row behind it.
            if (e.ListSourceRowIndex != System.Int32.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Footer cells show a label chosen by the summary type followed by the value. Decimal
        /// columns are formatted with FixedMyNumber. A null summary value shows as the label alone,
        /// and other summary types get an empty label.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem drawSummaryItem = e.Info.SummaryItem;
            string summaryName = "";
            switch (drawSummaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Sum: summaryName = "جمع = "; break;
                case DevExpress.Data.SummaryItemType.Min: summaryName = "حداقل = "; break;
                case DevExpress.Data.SummaryItemType.Max: summaryName = "حداکثر = "; break;
                case DevExpress.Data.SummaryItemType.Count: summaryName = "تعداد = "; break;
                case DevExpress.Data.SummaryItemType.Average: summaryName = "میانگین = "; break;
            }

            if (e.Info.Value == null) e.Info.Value = "";
            string value = e.Info.Value.ToString();
            string _value = value;
            if (e.Column.ColumnType == typeof(decimal))
            {
                _value = m_CommonDA.FixedMyNumber(value);
            }

            string displayText = string.Format("{0} {1}", summaryName, _value);
            e.Info.DisplayText = displayText;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView)) return;

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so row numbers are shown from 1. Negative handles, such
                // as the new-item row, keep their default indicator.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// When the focus enters a Few cell, the row's quantity is rewritten as FixedMyNumber_Dot
        /// of its absolute value, so the cell holds that text while it is being edited. A quantity
        /// of -5 would become 5 at this point.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null) return;

            if (e.FocusedColumn.FieldName == "Few")
            {
                var rh = gridView1.FocusedRowHandle;
                InvoiceItemHavalehInItemGridDATA dto = gridView1.GetRow(rh) as InvoiceItemHavalehInItemGridDATA;
                if (dto == null) return;
                decimal absFew = System.Math.Abs(dto.Few);
                string input = m_CommonDA.FixedMyNumber_Dot(absFew.ToString());
                gridView1.SetRowCellValue(rh, "Few", input);
            }
        }

        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            var grid = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (grid == null) return;

            // In the new-item row the editor is marked modified at once. The value is then posted
            // even if the user leaves it unchanged.
            if (grid.IsNewItemRow(grid.FocusedRowHandle))
            {
                grid.ActiveEditor.IsModified = true;
            }

            if (grid.ActiveEditor is LookUpEdit)
            {
                var ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                LookUpEdit lookUpEdit = grid.ActiveEditor as LookUpEdit;

                // Lookup cells other than the product cell have nothing to offer until the row has
                // a product, so their list is emptied.
                if (grid.FocusedColumn.FieldName != "ProductId" && Convert.ToString(ProductId) == "")
                {
                    lookUpEdit.Properties.DataSource = null;
                    return;
                }

                string colname = grid.FocusedColumn.FieldName;
                switch (colname)
                {
                    case "UOMId":
                        // The unit list is narrowed to the units linked to this row's product. The
                        // unit QueryPopUp then regenerates its columns from this list.
                        var allUomsOfProductDTO = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                        lookUpEdit.Properties.DataSource = allUomsOfProductDTO;
                        lookUpEdit.Properties.DisplayMember = "UOMName";
                        lookUpEdit.Properties.ValueMember = "UOMId";
                        lookUpEdit.Properties.DropDownRows = allUomsOfProductDTO.Count + 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Rejects a row whose quantity is negative, so the grid keeps it in edit with the error
        /// text. Zero passes here, but the confirm handler stops on any quantity of 0 or less.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView)) return;
            int rh = e.RowHandle;
            InvoiceItemHavalehInItemGridDATA dto = gridView1.GetRow(rh) as InvoiceItemHavalehInItemGridDATA;
            if (dto == null) return;

            if (dto.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }
        }

        /// <summary>
        /// Enter in the mobile box finds a customer by that number. A buying customer is selected
        /// through the lookup, which runs the full change flow, including the row-clearing
        /// question. A customer who is not a buyer gets only a message. Blank input is ignored.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "") return;
                var p = m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(textEdit_OfficeMobile.EditValue).Trim());
                if (p == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این موبایل یافت نشد");
                    return;
                }

                if (p.Kharid == true)
                {
                    lookUpEdit_Customer.EditValue = p.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + p.FullName + " بعنوان خریدار معرفی نشده است");
                }
            }
        }

        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Works like the mobile lookup but searches by office phone.
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "") return;
                var p = m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(textEdit_OfficeTel.EditValue).Trim());
                if (p == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این تلفن یافت نشد");
                    return;
                }

                if (p.Kharid == true)
                {
                    lookUpEdit_Customer.EditValue = p.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + p.FullName + " بعنوان خریدار معرفی نشده است");
                }
            }
        }

        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Works like the mobile lookup but searches by customer code.
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "") return;
                var p = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim());
                if (p == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این کد یافت نشد");
                    return;
                }

                if (p.Kharid == true)
                {
                    lookUpEdit_Customer.EditValue = p.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + p.FullName + " بعنوان خریدار معرفی نشده است");
                }
            }
        }

        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            // Checks Enabled because edit mode disables the lookup. The button then does nothing,
            // even if it receives a click.
            if (lookUpEdit_Customer.Enabled == true)
            {
                CustomerButtonClick("CustomerCode", "");
            }
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == true)
            {
                CustomerButtonClick("FullName", "");
            }
        }

        /// <summary>
        /// Opens the customer list on the given column and start text, then reloads the buyer list,
        /// since the dialog may have changed customers. On OK its chosen customer is selected, or
        /// none if the id is not positive. On cancel the previous customer is kept if
        /// IsValidCustomerId still accepts it, otherwise the first customer. An empty list clears
        /// the selection.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // وضعیت فعلی ترازکتینگ
            int mycustomerId = 0;
            if (lookUpEdit_Customer.EditValue != null)
            {
                mycustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }

            CustomersList frm = new CustomersList(true, ColName, myChar, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var allCustomers = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = allCustomers;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                if (allCustomers.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                var allCustomers = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = allCustomers;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (allCustomers.Count > 0)
                {
                    if (mycustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(mycustomerId, false))
                        {
                            lookUpEdit_Customer.EditValue = mycustomerId;
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = allCustomers[0].CustomerId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = allCustomers[0].CustomerId;
                    }
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        private void simpleButton_GetLastHavalehNumber_Click(object sender, EventArgs e)
        {
            // Only rewrites the number box. The value is saved only when the form is confirmed.
            this.textEdit_HavalehNumber.EditValue = m_InvoiceItemHavalehInDA.MaxHavalehNumber();
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused data row, asking first when the per-machine QuestionBeforDel setting
        /// is on. The list is rebuilt from the data source, the row's list index is removed, the
        /// grid is rebound and the focus is put back nearby. Handles that fail either special-value
        /// check or IsDataRow are ignored.
        /// </summary>
        private void myDelOneRow()
        {
            int rowhandle;
            rowhandle = gridView1.FocusedRowHandle;
            if (rowhandle != System.Int32.MinValue && rowhandle != -2147483646 && gridView1.IsDataRow(rowhandle) == true)
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        var myDataSource = ((gridControl1.DataSource as IEnumerable<InvoiceItemHavalehInItemGridDATA>).ToList());
                        // The row handle is mapped to its list index.
                        myDataSource.RemoveAt(gridView1.GetDataSourceRowIndex(rowhandle));
                        this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid = myDataSource;
                        gridControl1.DataSource = myDataSource;
                        gridControl1.ForceInitialize();
                        // After a removal, the focus stays at the same handle, or moves up one if
                        // that was the last row. For example, with 3 rows, deleting handle 2
                        // leaves a count of 2, so the focus moves to handle 1.
                        if (rowhandle == myDataSource.Count)
                        {
                            rowhandle--;
                        }
                        gridView1.FocusedRowHandle = rowhandle;
                        gridView1.SelectRow(rowhandle);
                    }
                }
                else
                {
                    var myDataSource = ((gridControl1.DataSource as IEnumerable<InvoiceItemHavalehInItemGridDATA>).ToList());
                    myDataSource.RemoveAt(gridView1.GetDataSourceRowIndex(rowhandle));
                    this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItemGrid = myDataSource;
                    gridControl1.DataSource = myDataSource;
                    gridControl1.ForceInitialize();
                    if (rowhandle == myDataSource.Count)
                    {
                        rowhandle--;
                    }
                    gridView1.FocusedRowHandle = rowhandle;
                    gridView1.SelectRow(rowhandle);
                }
            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears all rows after a yes/no question. A non-supervisor must first pass a password
        /// check when the NotAlowForDelRow setting is on. Supervisors, and everyone when that
        /// setting is off, go straight to the question.
        /// </summary>
        private void myDelAllRow()
        {
            bool printPV = false;
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
            {
                SecurityForDelRowForm FormSecurity = new SecurityForDelRowForm();
                if (FormSecurity.ShowDialog() == DialogResult.OK)
                {
                    string _Ramz = FormSecurity._Ramz;

                    // The SecurityForDelRow setting is decrypted through EncryptionDA and compared
                    // with the typed text. A mismatch shows a warning, and cancelling the dialog
                    // just leaves printPV false.
                    string _SecurityForDelRow = m_SoftwareSettingDA.GetStringByName("SecurityForDelRow");
                    string PassDecode = EncryptionDA.Decrypt(_SecurityForDelRow, "ENCRYPTION_KEY_PLACEHOLDER");

                    if (_Ramz == PassDecode)
                    {
                        printPV = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "رمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                printPV = true;
            }
            if (printPV == false) return;

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();
                // Settings are reloaded after the dialog closes, so the warehouse id, default
                // customer and per-machine flags take effect without reopening the form. Column
                // captions and visibility set at Load stay as they were.
                GetMySetting();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // A right-click on a row focuses that row first, so the menu's single-row delete acts
            // on the row that was clicked. The menu then opens at the click point in screen
            // coordinates.
            if (e.HitInfo.InRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Validates and saves. The checks run in order: at least one row, date not before the
        /// first finalised voucher, date within the user's allowed days after and before today, and
        /// a customer selected. Then each row is checked and copied into the record for Insert or
        /// Update. Any failure sets _ERROR and returns without closing.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _ERROR = false;
            // Filters are cleared first because DataRowCount and GetRow(i) below only cover rows
            // that pass the current filter. Without this, filtered-out rows would be skipped by
            // the checks and left out of the save.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            if (gridView1.DataRowCount == 0)
            {
                _ERROR = true;
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در حواله ثبت نشده است");
                return;
            }

            string today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // The date box's text is read as a Shamsi date and converted to a Gregorian date for
            // the checks and for saving.
            this.my_InvoiceItemHavalehIn.HavalehDate = m_CommonDA.ShamsiToMiladi(dateEdit_HavalehDate.Text);
            // DateOfFirstDaemiSanad also receives _ERROR by ref, so that call can set the flag
            // itself.
            if (this.my_InvoiceItemHavalehIn.HavalehDate < m_SanadDA.DateOfFirstDaemiSanad(ref _ERROR))
            {
                _ERROR = true;
                XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            // Days ahead of today, compared with the user's DayAfterNowSabteSanad. With a limit of
            // 1, a date two days ahead gives 2 > 1 and is refused. A limit of 0 allows only today
            // or earlier, and the message says so.
            var DifferenceDayFromNow = (this.my_InvoiceItemHavalehIn.HavalehDate - System.DateTime.Now.Date).Days;
            int DayAfterNow = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (DifferenceDayFromNow > DayAfterNow)
            {
                _ERROR = true;
                if (DayAfterNow == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما حداکثر " + DayAfterNow + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
                return;
            }

            // The same check in the other direction, against DayBeforeNowSabteSanad. With a limit
            // of 3, a date five days back is refused and one three days back is accepted.
            var DifferenceDayAfterNow = (System.DateTime.Now.Date - this.my_InvoiceItemHavalehIn.HavalehDate).Days;
            int DayBeforNow = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (DifferenceDayAfterNow > DayBeforNow)
            {
                _ERROR = true;
                if (DayBeforNow == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + "شما حداکثر " + DayBeforNow + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
                return;
            }

            if (lookUpEdit_Customer.EditValue == null)
            {
                _ERROR = true;
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }

            this.my_InvoiceItemHavalehIn.CustomerId = System.Convert.ToInt32(lookUpEdit_Customer.EditValue);
            this.my_InvoiceItemHavalehIn.UserId = HomePageForm.CurrentUser_Data.UserId;
            this.my_InvoiceItemHavalehIn.HavalehNumber = System.Convert.ToInt32(textEdit_HavalehNumber.EditValue);
            // HavalehTime is parsed further down as two-digit hour, minute and second at offsets
            // 0, 3 and 6. CurrentTimeLong must return that hh:mm:ss layout or the parsing fails.
            this.my_InvoiceItemHavalehIn.HavalehTime = m_CommonDA.CurrentTimeLong();
            this.my_InvoiceItemHavalehIn.Description = System.Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            this.my_InvoiceItemHavalehIn.TahvilGirandeh = "";
            // Totals are reset before the loop, which adds each row's weight and box count.
            this.my_InvoiceItemHavalehIn.TotalVazn = 0;
            this.my_InvoiceItemHavalehIn.SumFewBox = 0;
            this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItem = new List<InvoiceItemHavalehInItemDATA>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceItemHavalehInItemDATA p1 = new InvoiceItemHavalehInItemDATA();
                InvoiceItemHavalehInItemGridDATA dto = gridView1.GetRow(i) as InvoiceItemHavalehInItemGridDATA;
                // Stops at the first row with a quantity of 0 or less. The message gives its row
                // number counted from 1.
                if (dto.Few <= 0)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The limit is counted in base units. For an invoice line of 10 boxes of 12 (120
                // units) with 60 units already delivered by other records, entering 6 boxes gives
                // 72 + 60 = 132 > 120 and is refused, while 5 boxes gives exactly 120 and passes.
                // This record's own earlier deliveries are left out.
                decimal InvoiceItemFewDarFewInUOM = m_InvoiceItemDA.GetFewDarFewInUOMByInvoiceItemId(dto.InvoiceItemId);
                decimal OldInvoiceTahvilToAnbarFew = m_InvoiceItemHavalehInItemDA.GetSumOldTahvilToAnbarElseThis(this.my_InvoiceItemHavalehIn.InvoiceItemHavalehInId, dto.InvoiceItemId);
                if (dto.Few * dto.FewInUOM + OldInvoiceTahvilToAnbarFew > InvoiceItemFewDarFewInUOM)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (i + 1).ToString() + " را ، با احتساب تحویلی های قبلی به انبار و تعداد در فاکتور ، بیشتر وارد نموده اید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                p1.InvoiceItemId = dto.InvoiceItemId;

                // A missing invoice, for example one deleted since the rows were picked, stops the
                // save at that row.
                InvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateDTO p2 = m_InvoiceDA.GetInvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateByInvoiceItemId(dto.InvoiceItemId);
                if (p2 == null)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "فاکتور فروش مربوط به ردیف " + (i + 1).ToString() + " یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                System.DateTime dteInvoiceDate = p2.InvoiceDate;
                // The invoice's TimeUser is read as hh:mm:ss. For example, "14:05:30" gives 14, 5
                // and 30. A DateTime on day 1 is built only to get the time of day, which is then
                // added to the invoice date.
                int hInvoiceVaqt = System.Convert.ToInt32(p2.TimeUser.Substring(0, 2));
                int mInvoiceVaqt = System.Convert.ToInt32(p2.TimeUser.Substring(3, 2));
                int sInvoiceVaqt = System.Convert.ToInt32(p2.TimeUser.Substring(6, 2));
                System.DateTime dteInvoiceVaqt = new DateTime(1, 1, 1, hInvoiceVaqt, mInvoiceVaqt, sInvoiceVaqt);
                var hhFactor1 = dteInvoiceDate.AddTicks(dteInvoiceVaqt.TimeOfDay.Ticks);

                System.DateTime dteHavalehDate = this.my_InvoiceItemHavalehIn.HavalehDate;
                int hHavalehVaqt = System.Convert.ToInt32(this.my_InvoiceItemHavalehIn.HavalehTime.Substring(0, 2));
                int mHavalehVaqt = System.Convert.ToInt32(this.my_InvoiceItemHavalehIn.HavalehTime.Substring(3, 2));
                int sHavalehVaqt = System.Convert.ToInt32(this.my_InvoiceItemHavalehIn.HavalehTime.Substring(6, 2));
                System.DateTime dteHavalehVaqt = new DateTime(1, 1, 1, hHavalehVaqt, mHavalehVaqt, sHavalehVaqt);
                var hhHavalehFactor1 = dteHavalehDate.AddTicks(dteHavalehVaqt.TimeOfDay.Ticks);

                // The record's date and time must not be earlier than the invoice's. For two dates
                // that are the same, an invoice at 14:05:30 and a record at 14:00:00 is refused.
                if (hhFactor1 > hhHavalehFactor1)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در ردیف " + (i + 1).ToString() + "\n" + "تاریخ و زمان حواله ورود به انبار امانی نمی تواند از تاریخ و زمان فاکتور فروش کمتر باشد " + "\n" + "فاکتور فروش به شماره " + p2.InvoiceNumber + "\n" + "تاریخ فاکتور فروش = " + m_CommonDA.MiladiToShamsi(p2.InvoiceDate) + "\n" + "زمان فاکتور فروش = " + p2.TimeUser);
                    return;
                }

                // New records send rows to the configured warehouse, while edited records keep the
                // warehouse they were saved with.
                if (NewMode)
                    p1.AnbarAmaniId = this.AnbarAmaniId_InvoiceTahvil;
                else
                    p1.AnbarAmaniId = this.my_InvoiceItemHavalehIn.AnbarId;
                p1.ProductName = dto.ProductName;
                p1.AnbarId = dto.AnbarId;
                p1.ProductId = dto.ProductId;
                p1.ProductCode = dto.ProductCode;
                p1.BaseUOMId = dto.BaseUOMId;
                p1.UOMId = dto.UOMId;
                p1.Few = dto.Few;
                p1.FewInUOM = dto.FewInUOM;
                // Each row's box count and weight are added to the record's totals as the row is
                // copied.
                p1.FewBox = dto.FewBox; this.my_InvoiceItemHavalehIn.SumFewBox += dto.FewBox;
                p1.Vazn = dto.Vazn; this.my_InvoiceItemHavalehIn.TotalVazn += dto.Vazn;
                if (dto.Description == null) dto.Description = "";
                p1.Description = dto.Description;
                this.my_InvoiceItemHavalehIn.TheInvoiceItemHavalehInItem.Add(p1);
            }

            // In edit mode resultId starts as the existing id, so a successful update can still be
            // printed. Insert replaces it with the returned id, and a failed insert leaves 0,
            // which skips printing.
            int resultId = this.my_InvoiceItemHavalehIn.InvoiceItemHavalehInId;
            if (NewMode)
            {
                this.my_InvoiceItemHavalehIn.AnbarId = this.AnbarAmaniId_InvoiceTahvil;
                resultId = m_InvoiceItemHavalehInDA.Insert(this.my_InvoiceItemHavalehIn);

                if (resultId > 0)
                {
                    XtraMessageBox.Show(this, "حواله طی شماره " + this.my_InvoiceItemHavalehIn.HavalehNumber + " ثبت شد ");
                }
                else
                {
                    XtraMessageBox.Show(this, "عملیات ثبت حواله انجام نشد");
                }
            }
            else
            {
                int result = 0;
                this.my_InvoiceItemHavalehIn.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                // The last-update date is today's date converted to Shamsi text and back to
                // Gregorian, the same path the record date takes.
                this.my_InvoiceItemHavalehIn.LastUpdateDate = m_CommonDA.ShamsiToMiladi(today);
                this.my_InvoiceItemHavalehIn.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                m_InvoiceItemHavalehInDA.Update(this.my_InvoiceItemHavalehIn, out result);
                // A non-zero out value from Update is reported as a change made by another user.
                // resultId is set to 0 so nothing is printed, and the form still closes below.
                if (result != 0)
                {
                    XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح حواله ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    resultId = 0;
                }
                else
                {
                    XtraMessageBox.Show(this, "حواله طی شماره " + this.my_InvoiceItemHavalehIn.HavalehNumber + " اصلاح شد ");
                }
            }

            // Prints only when the print box is ticked and a record id is available. Whether to
            // print directly and how many copies both come from settings, the first per machine.
            if (checkEdit_Print.Checked && resultId > 0)
            {
                bool directPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "InvoiceItemHavalehInDirectPrint");
                int fewPrint = m_InvoicePrintSettingDA.GetIdByName("InvoiceItemHavalehInFewPrint");

                PrintMyInvoiceItemHavalehIn(resultId, directPrint, fewPrint);
            }

            // Every path that reaches this line leaves _ERROR false, so FormClosing lets the form
            // close even after a failed insert or a reported update conflict.
            this.Close();
        }

        /// <summary>
        /// Draws a fixed caption down the edge of each rendered page. The font size is multiplied
        /// by the page zoom, so it keeps its size relative to the page in previews.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            System.Drawing.Font myFont = new System.Drawing.Font("Tahoma", 8 * sender.Zoom);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            //Align the text vertically bottom. Later we rotate it so it will align towards right 
            format.LineAlignment = System.Drawing.StringAlignment.Far;
            format.Alignment = System.Drawing.StringAlignment.Near;
            //Rotating text so it goes from bottom to top
            format.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", myFont, System.Drawing.Brushes.Black, e.ClientRectangle, format);
            myFont.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Prints the record with the given id. The per-machine chosen design is used if one is set
        /// and is not the default name, otherwise the report embedded in the form. Data comes from
        /// GetInvoiceItemHavalehInDtos, and the report is either sent straight to the machine's
        /// default printer or shown.
        /// </summary>
        private void PrintMyInvoiceItemHavalehIn(int InvoiceItemHavalehInId, bool directPrint, int fewPrint)
        {
            // The page-painting event is static. Removing before adding keeps exactly one
            // subscription however many times this runs, so the caption is never drawn twice.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            string _InvoiceType = "InvoiceItemHavalehIn";
            // Looks first for a printer set for this report type on this machine, then falls back
            // to the machine's general default printer.
            string DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "Default" + _InvoiceType + "PrinterName");
            if (DefaultPrinterName == "") DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            InvoiceItemHavalehIn_DataSet myInvoiceItemHavalehIn_DataSet = GetInvoiceItemHavalehInDtos(InvoiceItemHavalehInId);

            string myRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _InvoiceType + "_RepDefaultName");
            // Stops the Stimulsoft designer from asking to save when a report opened from this
            // form is edited and closed.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA p = m_StiUserReportDA.GetByReportName(_InvoiceType, myRepName);
                // The chosen design was not found, so the form is re-enabled and printing stops.
                // The record is already saved at this point.
                if (p == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport r = new Stimulsoft.Report.StiReport();
                r.Load(p.StiReportFileStream);

                r.ReportName = this.Text;
                if (directPrint) r.PrinterSettings.PrinterName = DefaultPrinterName;
                // A loaded design is compiled before its data is registered. The registered name
                // matches the DataSetName the designer gives the form's dataset, so the report's
                // dictionary finds its tables.
                r.Compile();
                r.RegData("جداول رسید ورود انبار امانی", myInvoiceItemHavalehIn_DataSet);
                r.Render();
                r.Dictionary.Synchronize();

                // Direct printing skips the dialog and prints fewPrint copies. The value is
                // narrowed to Int16, as the Print overload requires.
                if (directPrint)
                    r.Print(false, System.Convert.ToInt16(fewPrint));
                else r.Show(true);
            }
            else
            {
                // The embedded report is the only path wrapped in try. An error shows its message
                // and closes the form.
                stiReport_InvoiceItemHavalehIn.ReportName = this.Text;
                try
                {
                    if (directPrint) stiReport_InvoiceItemHavalehIn.PrinterSettings.PrinterName = DefaultPrinterName;
                    stiReport_InvoiceItemHavalehIn.Compile();
                    stiReport_InvoiceItemHavalehIn.RegData("جداول رسید ورود انبار امانی", myInvoiceItemHavalehIn_DataSet);
                    stiReport_InvoiceItemHavalehIn.Render();
                    stiReport_InvoiceItemHavalehIn.Dictionary.Synchronize();

                    if (directPrint)
                        stiReport_InvoiceItemHavalehIn.Print(false, System.Convert.ToInt16(fewPrint));
                    else stiReport_InvoiceItemHavalehIn.Show(true);
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds the report's dataset with two parameterised queries on the same id: the header
        /// joined to warehouse, customer, creating user and optional last-editing user, and the
        /// rows joined to their invoice, product, groups and units. Each query fills its own named
        /// table. A failed query is reported and the dataset is still returned, possibly missing
        /// that table.
        /// </summary>
        private InvoiceItemHavalehIn_DataSet GetInvoiceItemHavalehInDtos(int invoiceItemHavalehInId)
        {
            stiDataSet.InvoiceItemHavalehIn_DataSet xpdataset = new stiDataSet.InvoiceItemHavalehIn_DataSet();
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.Anbar.AnbarName, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName, 
                         dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description, dbo.InvoiceItemHavalehIn.TotalVazn, dbo.InvoiceItemHavalehIn.SumFewBox, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, 
                         dbo.InvoiceItemHavalehIn.LastUpdateDate, dbo.InvoiceItemHavalehIn.LastUpdateTime 
FROM         dbo.InvoiceItemHavalehIn INNER JOIN
                      dbo.Anbar ON dbo.InvoiceItemHavalehIn.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN
                      dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN
                      dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId 
WHERE (dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = @InvoiceItemHavalehInId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceItemHavalehInId", invoiceItemHavalehInId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // CommandTimeout 0 removes the time limit, so a slow report query is
                            // not cut off.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(xpdataset, "اطلاعات حواله");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // A second connection is opened for the row query. The first one was disposed with its
            // using block.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT DISTINCT    TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, 
                      dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName, 
                      dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description, dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem
FROM         dbo.InvoiceItemHavalehIn INNER JOIN
                      dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN
                      dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN
                      dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN
                      dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN
                      dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId
WHERE (dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = @InvoiceItemHavalehInId ) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceItemHavalehInId", invoiceItemHavalehInId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(xpdataset, "اطلاعات اقلام حواله");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The tables are named by the Fill calls above, and the report design must use the
            // same names.
            return xpdataset;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _ERROR = false;
        }

        private void InvoiceItemHavalehInForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _ERROR;
        }

        /// <summary>
        /// Restores the saved window bounds and the dock, bar and grid layouts, or applies a
        /// default column order. Sorting and grouping are then turned off, permissions and column
        /// rules applied, and the cursor placed. The form closes if the warehouse is missing and
        /// stays on top when the kit asks for it.
        /// </summary>
        private void InvoiceItemHavalehInForm_Load(object sender, EventArgs e)
        {
            #region Set Form  size

            int _Left = 0;
            int _Top = 0;
            int _Height = 0;
            int _Width = 0;
            ReadFromXML(this.mListLayout, out _Left, out _Top, out _Height, out _Width);

            // Saved bounds are used only when both height and width are positive, so a missing or
            // empty layout file keeps the designer size. Negative positions are raised to 0; a
            // saved left of -8 opens at 0.
            if (_Height > 0 && _Width > 0)
            {
                this.Left = (_Left < 0 ? 0 : _Left);
                this.Top = (_Top < 0 ? 0 : _Top);
                this.Height = _Height;
                this.Width = _Width;
            }

            #endregion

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
                // With no saved grid layout, technical and group columns are hidden by setting
                // VisibleIndex to -1, and code, name, quantity and description are shown in that
                // order.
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

            // Turning off sorting and grouping keeps row handles in list order. myDelOneRow and
            // the row loops in the confirm handler depend on that.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            UserPermissionInMenuItem();
            // Runs after the saved layout is restored, so the fixed rules here, such as hidden id
            // columns and read-only product fields, win over what the layout file contains.
            SetGridInvoiceForm();
            SelectActiveRowAndColumn();

            if (My_AnbarAmani == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "ابتدا در تنظیمات نرم افزار - ستونهای فاکتور ، نام انبار امانی  مربوطه را مشخص نمایید");
                // The close is queued with BeginInvoke so it runs after Load returns. _ERROR is
                // still false, so FormClosing allows it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }

            // The form stays on top when the kit string holds the TopMost flag, as reported by
            // IndexOf above zero.
            if (SplashForm._Kit.IndexOf("TopMost") > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Applies the fixed grid rules. Id columns are hidden and kept out of the column chooser
        /// and filters. Box and weight columns follow the kit string, and captions come from
        /// settings with built-in fallbacks. Weight, unit factor and product details are made
        /// read-only and unfocusable, and the indicator width comes from a setting.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            gridView1.ClearSorting();

            gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
            gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["InvoiceItemId"].Visible = false;
            gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AnbarAmaniId"].Visible = false;
            gridView1.Columns["AnbarAmaniId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarAmaniId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // تعداد جعبه
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                var hh = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (hh.Trim() == "")
                {
                    hh = "تعداد جعبه";
                }
                gridView1.Columns["FewBox"].Caption = hh;
            }

            // Weight is only ever set by CallFewChanged, so the cell cannot be focused or edited,
            // even when the column is shown.
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;

            // خوانش وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // تغییر نام ستون تعداد
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                // An empty FewInvoiceText falls back to a built-in caption, so turning the rename
                // on without text does not leave the quantity column with an empty header.
                var hh = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (hh.Trim() == "")
                {
                    hh = "تعداد";
                }
                gridView1.Columns["Few"].Caption = hh;
            }

            // تنظیمات سطر مشخصات اقلام

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // FewInUOM is set only through the unit picker, so the user cannot type it. Edited by
            // hand, it would no longer match the unit's conversion factor.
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

            // The indicator width is read through GetIdByName like the id settings. It sets how
            // wide the row-number column is that gridView1_CustomDrawRowIndicator fills in.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }

        #endregion
    }
}
