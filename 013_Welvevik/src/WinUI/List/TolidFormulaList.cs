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

/// <summary>
/// The production and disassembly formulas. The menu opens it with no type (every formula); the
/// invoice and order forms open it as a picker with "T" (production) or "J" (disassembly) and read
/// the confirmed formula from myTolidFormula.
/// </summary>
public partial class TolidFormulaList : MySavedLayoutBaseList
{
    public TolidFormulaDATA myTolidFormula;
    private TolidFormulaDA m_TolidFormulaDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;
    private string _TypeLine;
    private bool _ViewBottomPanel;

    public TolidFormulaList(bool viewBottomPanel, string typeLine)
    {
        InitializeComponent();

        m_TolidFormulaDA = new TolidFormulaDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        _TypeLine = typeLine ?? "";
        _ViewBottomPanel = viewBottomPanel;
        // Opened with no type, the list holds both kinds, so New offers both forms.
        if (_TypeLine == "")
        {
            barSubItem_New.Visibility = BarItemVisibility.Always;
            barSubItem_New1.Caption = "فرمول تولید";
            barSubItem_New2.Caption = "فرمول تجزیه";
            barSubItem_New3.Visibility = BarItemVisibility.Never;
        }
        Text = _TypeLine == "J" ? "فرمول تجزیه" : _TypeLine == "T" ? "فرمول تولید" : "فرمول تولید یا تجزیه";
        gridView1.ShowLoadingPanel();
        RefreshGrid();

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
        var result = await Task<List<TolidFormulaDapperDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        // Columns are rebuilt from the data on every refresh, so the saved layout and the TolidFormulaId
        // settings below must be applied again after each reload.
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            // The saved layout is restored before TolidFormulaId is hidden, so a saved layout can never
            // show or filter that column.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            // Columns["TolidFormulaId"] is null if the DTO has no such property; the catch below then
            // shows the exception message instead of crashing.
            gridView1.Columns["TolidFormulaId"].Visible = false;
            gridView1.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<TolidFormulaDapperDTO> GetData()
    {
        if (_TypeLine == "T")
            return m_TolidFormulaDA.FindDTOByDapper(" WHERE (dbo.TolidFormula.TypeLine = 'T')");
        if (_TypeLine == "J")
            return m_TolidFormulaDA.FindDTOByDapper(" WHERE (dbo.TolidFormula.TypeLine = 'J')");
        return m_TolidFormulaDA.FindDTOByDapper(" ");
    }

    #endregion


    #region Events

    private void TolidFormulaList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void TolidFormulaList_FormClosed(object sender, FormClosedEventArgs e)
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
    private void TolidFormulaList_KeyDown(object sender, KeyEventArgs e)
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

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        NewFormula(_TypeLine == "J" ? 'J' : 'T');
    }

    protected override void barSubItem_New1_ItemClick(object sender, ItemClickEventArgs e)
    {
        NewFormula('T');
    }

    protected override void barSubItem_New2_ItemClick(object sender, ItemClickEventArgs e)
    {
        NewFormula('J');
    }

    /// <summary>
    /// Opens the production ('T') or disassembly ('J') formula form. The form saves the formula
    /// itself, so the grid is reloaded however it closes.
    /// </summary>
    private void NewFormula(char typeLine)
    {
        try
        {
            if (typeLine == 'J')
                new TajziyehFormulaForm().ShowDialog();
            else
                new TolidFormulaForm().ShowDialog();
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
        // Nothing is done when no row is focused, when the auto-filter row is focused, or when a
        // group row is focused.
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        // The id is read from the hidden TolidFormulaId column's display text, so that column must exist
        // in the data source and display as a plain integer, or Convert.ToInt32 throws.
        var TolidFormulaId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["TolidFormulaId"]));
        // The row may have been deleted by another user since the grid was loaded; a null result
        // reloads the grid instead of opening the editor.
        var _TolidFormulaData = m_TolidFormulaDA.GetTolidFormulaSimpleByIdByDapper(TolidFormulaId);
        if (_TolidFormulaData == null)
        {
            XtraMessageBox.Show(this, "فرمول مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            // The formula forms update the formula themselves and report a concurrent change.
            if (_TolidFormulaData.TypeLine == 'J')
                new TajziyehFormulaForm(_TolidFormulaData).ShowDialog();
            else
                new TolidFormulaForm(_TolidFormulaData).ShowDialog();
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
        // The same focused-row guard as in Edit. Delete does not check RowCount itself, and an
        // empty grid fails IsDataRow.
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var TolidFormulaId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["TolidFormulaId"]));
        var _TolidFormulaData = m_TolidFormulaDA.GetTolidFormulaSimpleWithoutDetailByIdByDapper(TolidFormulaId);
        if (_TolidFormulaData == null)
        {
            XtraMessageBox.Show(this, "فرمول مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        // The row is deleted only on OK.
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_TolidFormulaDA.Delete(TolidFormulaId);
            RefreshGrid();
        }
    }

    /// <summary>
    /// The picker's answer: the focused formula with its items.
    /// </summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var TolidFormulaId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "TolidFormulaId"));
        myTolidFormula = m_TolidFormulaDA.GetTolidFormulaSimpleByIdByDapper(TolidFormulaId);
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        if (_ViewBottomPanel)
        {
            simpleButton_Taeed.PerformClick();
            return;
        }

        if (gridView1.RowCount > 0) Edit();
    }

    /// <summary> the focused formula's print </summary>
    private void barButtonItem_TolidFormulaPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            using (var frm = new Forms.PreviewReport.TolidFormula_PreviewReport(Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TolidFormulaId")))) frm.ShowDialog();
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
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TolidFormulaListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInTolidFormulaList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\TolidFormulaListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
