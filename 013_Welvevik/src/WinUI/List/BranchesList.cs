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
using Welvevik.MODEL.DTO;

using Welvevik.WinUI.Forms;
using Stimulsoft.Report;

namespace Welvevik.WinUI.List;

public partial class BranchesList : MySavedLayoutBaseList
{
    /// <summary> the row chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public BranchesDATA Branches_Data;
    private BranchesDA m_BranchesDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;
    private SetupNetDA m_SetupNetDA;

    public BranchesList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_BranchesDA = new BranchesDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "شعبه";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<Welvevik.MODEL.DapperDTO.BranchesDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<Welvevik.MODEL.DapperDTO.BranchesDTO> GetData()
    {
        return m_BranchesDA.FindDTOByDapper(" ");
    }

    #endregion


    #region Events

    private void BranchesList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void BranchesList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void BranchesList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var BranchSerial = Convert.ToString(gridView1.GetRowCellValue(focusedRowHandle, "BranchSerial"));
        Branches_Data = m_BranchesDA.GetByBranchSerialByDapper(BranchSerial);
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        if (DoubleClickIsForEdit)
        {
            if (gridView1.RowCount > 0) Edit();
            return;
        }

        simpleButton_Taeed.PerformClick();
    }

    protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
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

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new BranchesForm();
            form.ShowDialog();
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

        var BranchSerial =
                            Convert.ToString(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["BranchSerial"]));
        var _Data = m_BranchesDA.GetByBranchSerialByDapper(BranchSerial);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "شعبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            // A sub-server changes only the party, name and distance of a branch.
            Form form = SplashForm._Kit.IndexOf("SubServer", StringComparison.OrdinalIgnoreCase) >= 0
                ? (Form)new BranchesSubServerForm(_Data)
                : new BranchesForm(_Data);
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

        var BranchSerial =
                            Convert.ToString(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["BranchSerial"]));
        var _Data = m_BranchesDA.GetByBranchSerialByDapper(BranchSerial);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "شعبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_BranchesDA.DeleteByDapper(BranchSerial);
            RefreshGrid();
        }
    }

    /// <summary> the focused branch's offline invoices moved out of this database </summary>
    private void barButtonItem_MoveBranchInvoicesIntoNewDatabase_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return;
        var _Data = m_BranchesDA.GetByBranchSerialByDapper(Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BranchSerial")));
        if (_Data != null) new MoveBranchInvoicesIntoNewDatabaseForm(_Data, SplashForm.myDataBase).ShowDialog();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchesListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBranchesList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\BranchesListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;

    private int myGridIndicatorWidth;
}
