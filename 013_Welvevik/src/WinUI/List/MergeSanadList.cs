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
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;

namespace Welvevik.WinUI.List;

/// <summary>
/// The merged vouchers, one row per merge number: New merges vouchers through MergeSanadForm,
/// Delete undoes a merge (its vouchers lose the merge number).
/// </summary>
public partial class MergeSanadList : MySavedLayoutBaseList
{
    private SanadDA m_SanadDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public MergeSanadList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_SanadDA = new SanadDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "اسناد ادغام شده";
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        gridView1.OptionsSelection.MultiSelect = true;
        var print = new BarButtonItem(barManager1, "پیش نمایش سند (های) ادغام شده");
        print.ItemClick += barButtonItem_PrintMergeSanad_ItemClick;
        // the layouts of that print (its key), as ledgers of the merged vouchers
        var design = new BarButtonItem(barManager1, "طراحی گزارش دفاتر اسناد ادغام شده");
        design.ItemClick += (s, e) => new ColMoienTafziliEdgham_stiUserReportForm("MergeSanad").ShowDialog();
        ToolBar.AddItems(new BarItem[] { print, design });
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        // The data is loaded on a thread-pool thread. The code after the await resumes on the UI
        // thread, where the grid can be touched safely.
        var result = await Task<List<MergeSanadDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        // Columns are rebuilt from the data on every refresh, so the saved layout and the IsSelect
        // settings below must be applied again after each reload.
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            // The saved layout is restored before IsSelect is hidden, so a saved layout can never
            // show or filter that column.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            // Columns["IsSelect"] is null if the DTO has no such property; the catch below then
            // shows the exception message instead of crashing.
            gridView1.Columns["IsSelect"].Visible = false;
            gridView1.Columns["IsSelect"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["IsSelect"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<MergeSanadDTO> GetData()
    {
        return m_SanadDA.FindMergeSanadDTO(" ORDER BY MergeSanad_Number ").ToList();
    }

    #endregion


    #region Events

    private void MergeSanadList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void MergeSanadList_FormClosed(object sender, FormClosedEventArgs e)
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
    private void MergeSanadList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    /// <summary> the print of the selected merges (MergeSanad_PreviewReport) </summary>
    private void barButtonItem_PrintMergeSanad_ItemClick(object sender, ItemClickEventArgs e)
    {
        var numbers = gridView1.GetSelectedRows().Where(gridView1.IsDataRow)
            .Select(row => Convert.ToInt32(gridView1.GetRowCellValue(row, "MergeSanad_Number"))).ToList();
        if (numbers.Count > 0) new MergeSanad_PreviewReport(numbers).ShowDialog();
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

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new MergeSanadForm();
            form.ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary>Undoes the focused merge: its vouchers keep their own numbers and lose the merge number.</summary>
    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var mergeNumber = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "MergeSanad_Number"));
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_SanadDA.UpdateSanadForUndoMerge(new List<int> { mergeNumber });
            RefreshGrid();
        }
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
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MergeSanadListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInMergeSanadList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\MergeSanadListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
