using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using Stimulsoft.Report;

namespace Welvevik.WinUI.List;

public partial class BankAccountList : MySavedLayoutBaseList
{
    public BankAccountsDATA BankAccount_Data;
    private BankAccountsDA m_BankAccountsDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    /// <param name="viewBottomPanel">opened to pick an account: the confirm and cancel buttons are shown</param>
    /// <param name="viewInMdiParent">shown as a window of the main window (from the menu)</param>
    public BankAccountList(bool viewBottomPanel, bool viewInMdiParent)
    {
        InitializeComponent();

        m_BankAccountsDA = new BankAccountsDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        BankAccount_Data = new BankAccountsDATA();
        Text = "حسابهای بانکی";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        simpleButton_Taeed.Click += simpleButton_Taeed_Click;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        ShowInTaskbar = viewInMdiParent;
        var moien = new BarButtonItem(barManager1, "تغییر معین حساب بانکی");
        moien.ItemClick += barButtonItem_ChangeMoien_ItemClick;
        barSubItem_Sayer.AddItem(moien);
        var book = new BarButtonItem(barManager1, "معرفی دسته چک");
        book.ItemClick += barButtonItem_CheckNumbers_ItemClick;
        barSubItem_Sayer.AddItem(book);
        barSubItem_Sayer.Visibility = BarItemVisibility.Always;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        // The data is loaded on a thread-pool thread. The code after the await resumes on the UI
        // thread, where the grid can be touched safely.
        var result = await Task<List<BankAccountsDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        // Columns are rebuilt from the data on every refresh, so the saved layout and the AccountId
        // settings below must be applied again after each reload.
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            // The saved layout is restored before AccountId is hidden, so a saved layout can never
            // show or filter that column.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            // Columns["AccountId"] is null if the DTO has no such property; the catch below then
            // shows the exception message instead of crashing.
            gridView1.Columns["AccountId"].Visible = false;
            gridView1.Columns["AccountId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AccountId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<BankAccountsDTO> GetData()
    {
        return m_BankAccountsDA.FindDTOByDapper(" where (dbo.BankAccounts.CustomerId=0) ");
    }

    #endregion


    #region Events

    private void BankAccountList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void BankAccountList_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_RestoreFormClick) return;
        SaveLayouts(SavedGridViewLayoutFileName, mListLayout, myBarLayout);
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (SavedLayouts.DeleteOnYes(this, SavedGridViewLayoutFileName, myBarLayout, mListLayout))
        {
            _RestoreFormClick = true;
            Close();
        }
    }

    /// <summary>
    /// F3 focuses the confirm button and sends Enter to press it. This only acts through the
    /// bottom-panel buttons, which the constructor enables only when viewBottomPanel is true.
    /// </summary>
    private void BankAccountList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Print options are read again on every preview, so changes to the shared setup apply
        // without reopening the list.
        var option = m_SetupNetDA.GetGridViewOptionPrintDATA();
        gridView1.OptionsPrint.ExpandAllDetails = option.GridViewExpandAllDetails;
        gridView1.OptionsPrint.ExpandAllGroups = option.GridViewExpandAllGroups;
        gridView1.OptionsPrint.AllowMultilineHeaders = option.GridViewAllowMultilineHeaders;
        gridView1.OptionsPrint.AutoWidth = option.GridViewAutoWidth;
        gridView1.OptionsPrint.EnableAppearanceEvenRow = option.GridViewEnableAppearanceEvenRow;
        gridView1.OptionsPrint.EnableAppearanceOddRow = option.GridViewEnableAppearanceOddRow;
        gridView1.OptionsPrint.PrintDetails = option.GridViewPrintDetails;
        gridView1.OptionsPrint.PrintFilterInfo = option.GridViewPrintFilterInfo;
        gridView1.OptionsPrint.PrintFooter = option.GridViewPrintFooter;
        gridView1.OptionsPrint.PrintGroupFooter = option.GridViewPrintGroupFooter;
        gridView1.OptionsPrint.PrintHeader = option.GridViewPrintHeader;
        gridView1.OptionsPrint.PrintSelectedRowsOnly = option.GridViewPrintSelectedRowsOnly;
        gridView1.OptionsPrint.PrintHorzLines = option.GridViewPrintHorzLines;
        gridView1.OptionsPrint.PrintVertLines = option.GridViewPrintVertLines;

        gridView1.ShowRibbonPrintPreview();
    }

    /// <summary> the company's own accounts are those of no party (CustomerId 0) </summary>
    private CustomerData Company => new CustomerData { CustomerId = 0, FullName = Text };

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            if (new CustomerBankAccountForm(Company).ShowDialog() == DialogResult.OK)
                RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var AccountId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "AccountId"));
        var _Data = m_BankAccountsDA.GetById(AccountId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "حساب بانکی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            if (new CustomerBankAccountForm(_Data, Company).ShowDialog() == DialogResult.OK)
                RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var AccountId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "AccountId"));
        if (m_BankAccountsDA.GetById(AccountId) == null)
        {
            XtraMessageBox.Show(this, "حساب بانکی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_BankAccountsDA.Delete(AccountId);
            RefreshGrid();
        }
    }

    /// <summary> the focused account moved to another sub-ledger of the banks (ChangeMoienOfHesabBankiForm) </summary>
    private void barButtonItem_ChangeMoien_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return;
        var account = m_BankAccountsDA.GetById(Convert.ToInt32(gridView1.GetFocusedRowCellValue("AccountId")));
        if (account != null) ShowAndRefresh(() => new ChangeMoienOfHesabBankiForm(account), RefreshGrid);
    }

    /// <summary> a cheque book of one of the accounts (CheckNumbersForm): its leaves saved, one row each </summary>
    private void barButtonItem_CheckNumbers_ItemClick(object sender, ItemClickEventArgs e)
    {
        var form = new CheckNumbersForm();
        if (form.ShowDialog() == DialogResult.OK)
            foreach (var leaf in form.my_CheckNumbersDATA) new CheckNumbersDA().Insert(leaf);
    }

    /// <summary>The account of the focused row becomes BankAccount_Data; the caller reads it after OK.</summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var AccountId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "AccountId"));
        BankAccount_Data = m_BankAccountsDA.GetById(AccountId) ?? new BankAccountsDATA();
    }

    private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }
    #endregion

    /// <summary>
    /// The layout file names include the current user's id, so each user keeps a separate grid,
    /// toolbar and window layout. These initializers run before the constructor, so
    /// CurrentUser_Data must already be set.
    /// </summary>
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BankAccountListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBankAccountList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\BankAccountListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
