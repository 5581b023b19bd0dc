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

public partial class SarfaslList : MySavedLayoutBaseList
{
    /// <summary> the heading chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public SarfaslDATA Sarfasl_Data;
    private SarfaslDA m_SarfaslDA;
    /// <summary> 0 lists every heading; 1, 2 and 3 only the col, moien or tafzili headings </summary>
    private int _Level;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public SarfaslList(bool viewBottomPanel, int level)
    {
        InitializeComponent();

        _Level = level;
        m_SarfaslDA = new SarfaslDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Sarfasl_Data = new SarfaslDATA();
        Text = "سرفصل حسابها";
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
        var similar = new BarButtonItem(barManager1, "سرفصلهای مشابه");
        similar.ItemClick += barButtonItem_Similar_ItemClick;
        barSubItem_Sayer.AddItem(similar);
        barSubItem_Sayer.Visibility = BarItemVisibility.Always;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        // The data is loaded on a thread-pool thread. The code after the await resumes on the UI
        // thread, where the grid can be touched safely.
        var result = await Task<List<MODEL.DapperDTO.SarfaslDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        // Columns are rebuilt from the data on every refresh, so the saved layout and the SarfaslId
        // settings below must be applied again after each reload.
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            // The saved layout is restored before SarfaslId is hidden, so a saved layout can never
            // show or filter that column.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            // Columns["SarfaslId"] is null if the DTO has no such property; the catch below then
            // shows the exception message instead of crashing.
            gridView1.Columns["SarfaslId"].Visible = false;
            gridView1.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<MODEL.DapperDTO.SarfaslDTO> GetData()
    {
        var criteria = " ";
        switch (_Level)
        {
            case 1: criteria = " WHERE dbo.Sarfasl.Moien_Code = '' AND dbo.Sarfasl.Tafzili_Code = '' "; break;
            case 2: criteria = " WHERE dbo.Sarfasl.Moien_Code <> '' AND dbo.Sarfasl.Tafzili_Code = '' "; break;
            case 3: criteria = " WHERE dbo.Sarfasl.Tafzili_Code <> '' "; break;
        }

        return m_SarfaslDA.FindDTOByDapper(criteria + " ORDER BY dbo.Sarfasl.SarfaslCode");
    }

    #endregion


    #region Events

    private void SarfaslList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void SarfaslList_FormClosed(object sender, FormClosedEventArgs e)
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
    private void SarfaslList_KeyDown(object sender, KeyEventArgs e)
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
        try
        {
            // New headings are made in the chart form, which gives each its next code.
            var sarfasl_form = new SarfaslSimpleForm();
            sarfasl_form.ShowDialog();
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

        // The id is read from the hidden SarfaslId column's display text, so that column must exist
        // in the data source and display as a plain integer, or Convert.ToInt32 throws.
        var SarfaslId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SarfaslId"]));
        // The row may have been deleted by another user since the grid was loaded; a null result
        // reloads the grid instead of opening the editor.
        var _SarfaslData = m_SarfaslDA.GetByIdByDapper(SarfaslId);
        if (_SarfaslData == null)
        {
            XtraMessageBox.Show(this, "سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            // Only the name of a heading is edited here; its code places it in the chart.
            var form = new SarfaslNameEditForm(_SarfaslData.SarfaslName);
            if (form.ShowDialog() == DialogResult.OK && form._NewSarfaslName != null)
            {
                m_SarfaslDA.UpdateSarfaslName(SarfaslId, form._NewSarfaslName);
                RefreshGrid();
            }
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

        var SarfaslId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SarfaslId"]));
        var _SarfaslData = m_SarfaslDA.GetByIdByDapper(SarfaslId);
        if (_SarfaslData == null)
        {
            XtraMessageBox.Show(this, "سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        // The row is deleted only on OK. Unlike New and Edit, a failure in DeleteByDapper is not
        // caught here.
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            // A heading in use (documents, balances, sub-headings) is marked not deletable.
            if (!m_SarfaslDA.CanDelete(SarfaslId))
            {
                XtraMessageBox.Show(this, "سرفصل مورد نظر قابل حذف نمی باشد", " ");
                return;
            }

            m_SarfaslDA.Delete(SarfaslId);
            RefreshGrid();
        }
    }

    /// <summary> the accounts similar to or linked with the focused account (SilmilarSarfaslCodeForm) </summary>
    private void barButtonItem_Similar_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return;
        var sarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetFocusedRowCellValue("SarfaslId")));
        if (sarfasl != null) new SilmilarSarfaslCodeForm(sarfasl.Col_Code, sarfasl.Moien_Code, sarfasl.Tafzili_Code).ShowDialog();
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var SarfaslId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "SarfaslId"));
        Sarfasl_Data = m_SarfaslDA.GetByIdByDapper(SarfaslId);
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
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SarfaslListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSarfaslList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\SarfaslListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;

    private int myGridIndicatorWidth;
}
