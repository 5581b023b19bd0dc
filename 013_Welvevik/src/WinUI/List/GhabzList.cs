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
using Stimulsoft.Report;

namespace Welvevik.WinUI.List;

public partial class GhabzList : MySavedLayoutBaseList
{
    /// <summary> the row chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public GhabzDATA Ghabz_Data;
    private GhabzDA m_GhabzDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;
    private SetupNetDA m_SetupNetDA;

    public GhabzList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_GhabzDA = new GhabzDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "قبض";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
        Ghabz_Data = new GhabzDATA();
        var print = new BarButtonItem(barManager1, "پیش نمایش قبض");
        print.ItemClick += barButtonItem_PrintGhabz_ItemClick;
        ToolBar.AddItem(print);
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<GhabzDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["GhabzId"].Visible = false;
            gridView1.Columns["GhabzId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["GhabzId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<GhabzDTO> GetData()
    {
        return m_GhabzDA.FindDTO(" ").ToList();
    }

    #endregion


    #region Events

    private void GhabzList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void GhabzList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void GhabzList_KeyDown(object sender, KeyEventArgs e)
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

        var GhabzId = Convert.ToInt64(gridView1.GetRowCellValue(focusedRowHandle, "GhabzId"));
        Ghabz_Data = m_GhabzDA.GetGhabzSimpleById(GhabzId);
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

    /// <summary> the print of the focused receipt (Ghabz_PreviewReport) </summary>
    private void barButtonItem_PrintGhabz_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            new Ghabz_PreviewReport(Convert.ToInt64(gridView1.GetFocusedRowCellValue("GhabzId"))).ShowDialog();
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
            var form = new GhabzForm();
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

        var GhabzId =
                            Convert.ToInt64(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["GhabzId"]));
        var _Data = m_GhabzDA.GetGhabzSimpleById(GhabzId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "قبض مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new GhabzForm(_Data);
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

        var GhabzId =
                            Convert.ToInt64(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["GhabzId"]));
        var _Data = m_GhabzDA.GetGhabzSimpleById(GhabzId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "قبض مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_GhabzDA.Delete(GhabzId);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GhabzListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInGhabzList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\GhabzListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;

    private int myGridIndicatorWidth;
}
