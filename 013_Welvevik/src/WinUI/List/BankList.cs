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

public partial class BankList : MySavedLayoutBaseList
{
    public BanksDATA Bank_Data;
    public static GridControl DvGridControl;
    public static GridView DvDataGridView;
    private BanksDA m_BanksDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public BankList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_BanksDA = new BanksDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Bank_Data = new BanksDATA();
        Text = "بانکها";
        DvGridControl = gridControl1;
        DvDataGridView = gridView1;
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        simpleButton_Taeed.Click += simpleButton_Taeed_Click;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        // The data is loaded on a thread-pool thread. The code after the await resumes on the UI
        // thread, where the grid can be touched safely.
        var result = await Task<List<BanksDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        // Columns are rebuilt from the data on every refresh, so the saved layout and the BankId
        // settings below must be applied again after each reload.
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            // The saved layout is restored before BankId is hidden, so a saved layout can never
            // show or filter that column.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            // Columns["BankId"] is null if the DTO has no such property; the catch below then
            // shows the exception message instead of crashing.
            gridView1.Columns["BankId"].Visible = false;
            gridView1.Columns["BankId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BankId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<BanksDTO> GetData()
    {
        return m_BanksDA.FindDTOByDapper(" ");
    }

    #endregion


    #region Events

    private void BankList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void BankList_FormClosed(object sender, FormClosedEventArgs e)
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
    private void BankList_KeyDown(object sender, KeyEventArgs e)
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

    /// <summary>The bank form saves each bank itself and refreshes this grid; the list reloads once it closes.</summary>
    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var bank_form = new BankForm();
            bank_form.ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gridView1.RowCount > 0) Edit();
    }

    private void Edit()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var BankId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "BankId"));
        var _BankData = m_BanksDA.GetByIdByDapper(BankId);
        if (_BankData == null)
        {
            XtraMessageBox.Show(this, "بانک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new BankForm(_BankData);
            form.ShowDialog();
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

        var BankId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "BankId"));
        if (m_BanksDA.GetByIdByDapper(BankId) == null)
        {
            XtraMessageBox.Show(this, "بانک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_BanksDA.DeleteByDapper(BankId);
            RefreshGrid();
        }
    }

    /// <summary>The bank of the focused row becomes Bank_Data; the caller reads it after OK.</summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var BankId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "BankId"));
        Bank_Data = m_BanksDA.GetByIdByDapper(BankId) ?? new BanksDATA();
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
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BankListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBankList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\BankListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
