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

public partial class AnbarGardaniList : MySavedLayoutBaseList
{
    /// <summary> the row chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public AnbarGardaniDATA AnbarGardani_Data;
    private AnbarGardaniDA m_AnbarGardaniDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;
    private SetupNetDA m_SetupNetDA;

    public AnbarGardaniList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_AnbarGardaniDA = new AnbarGardaniDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "انبارگردانی";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
        AnbarGardani_Data = new AnbarGardaniDATA();
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<MODEL.DapperDTO.AnbargardaniDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["AnbarGardaniId"].Visible = false;
            gridView1.Columns["AnbarGardaniId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarGardaniId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<MODEL.DapperDTO.AnbargardaniDTO> GetData()
    {
        return m_AnbarGardaniDA.FindDataSetDTOByDapper(" ORDER BY dbo.AnbarGardani.AnbarGardaniId DESC");
    }

    #endregion


    #region Events

    private void AnbarGardaniList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void AnbarGardaniList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void AnbarGardaniList_KeyDown(object sender, KeyEventArgs e)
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

        var AnbarGardaniId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "AnbarGardaniId"));
        AnbarGardani_Data = m_AnbarGardaniDA.GetByIdByDapper(AnbarGardaniId);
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
            var form = new AnbarGardaniForm(0, null);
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

        var AnbarGardaniId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["AnbarGardaniId"]));
        var _Data = m_AnbarGardaniDA.GetByIdByDapper(AnbarGardaniId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new AnbarGardaniForm(_Data);
            form.ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary>
    /// The focused count is approved through AnbarGardaniTaeedForm, which turns its differences into invoices and
    /// moves the stock; a count already approved is not opened again.
    /// </summary>
    private void barButtonItem_TaeedAnbarGardani_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var AnbarGardaniId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "AnbarGardaniId"));
        var _Data = m_AnbarGardaniDA.GetSimpleForTaeedByIdByDapper(AnbarGardaniId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }
        if (_Data.TaeedShodeh)
        {
            XtraMessageBox.Show(this, "این انبارگردانی قبلا تایید شده است");
            return;
        }

        try
        {
            var form = new AnbarGardaniTaeedForm(_Data);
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

        var AnbarGardaniId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["AnbarGardaniId"]));
        var _Data = m_AnbarGardaniDA.GetByIdByDapper(AnbarGardaniId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_AnbarGardaniDA.Delete(AnbarGardaniId);
            RefreshGrid();
        }
    }

    /// <summary>
    /// the products of the selected counts' warehouse that none of them counted; confirmed, they start a new count
    /// </summary>
    private void barButtonItem_ProductsNotExistInSelectedRows_ItemClick(object sender, ItemClickEventArgs e)
    {
        var ids = gridView1.GetSelectedRows().Where(gridView1.IsDataRow).Select(r => Convert.ToInt32(gridView1.GetRowCellValue(r, "AnbarGardaniId"))).ToList();
        var items = ids.Count > 0 ? m_AnbarGardaniDA.GetByIdByDapper(ids[0])?.TheAnbarGardaniItem : null;
        if (items == null || items.Count == 0) return;
        var form = new ProductsNotExistInSelectedAnbargardaniRowsForm(items[0].AnbarId, "(AnbarGardaniId IN (" + string.Join(",", ids) + "))");
        if (form.ShowDialog() != DialogResult.OK || form.sourceTable == null) return;
        new AnbarGardaniForm(items[0].AnbarId, form.sourceTable).ShowDialog();
        RefreshGrid();
    }

    /// <summary> the focused count's items written to a text file </summary>
    private void barButtonItem_SaveItemsToTextFile_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return;
        var _Data = m_AnbarGardaniDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarGardaniId")));
        if (_Data != null) new SaveInvoiceItemToTextFileForm(_Data).ShowDialog();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AnbarGardaniListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInAnbarGardaniList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\AnbarGardaniListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;

    private int myGridIndicatorWidth;
}
