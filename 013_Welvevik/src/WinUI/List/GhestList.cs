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

public partial class GhestList : MySavedLayoutBaseList
{
    /// <summary> the row chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public GhestDATA Ghest_Data;
    private GhestDA m_GhestDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;
    private SetupNetDA m_SetupNetDA;

    public GhestList(bool selectMode)
    {
        InitializeComponent();

        m_GhestDA = new GhestDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "قسط";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;

        panelControl_Bottom.Visible = selectMode;
        simpleButton_Taeed.Enabled = selectMode;
        simpleButton_Enseraf.Enabled = selectMode;
        Ghest_Data = new GhestDATA();
        var daftarche = new BarButtonItem(barManager1, "دفترچه قسط");
        daftarche.ItemClick += barButtonItem_DaftarcheGhest_ItemClick;
        ToolBar.AddItem(daftarche);
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        List<GhestDTO> result;
        try
        {
            result = await Task<List<GhestDTO>>.Run(() => { return GetData(); });
        }
        catch (Exception ex)
        {
            gridView1.HideLoadingPanel();
            XtraMessageBox.Show(this, ex.Message);
            return;
        }
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["GhestId"].Visible = false;
            gridView1.Columns["GhestId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["GhestId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<GhestDTO> GetData()
    {
        return m_GhestDA.FindDTO(" ").ToList();
    }

    #endregion


    #region Events

    private void GhestList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void GhestList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void GhestList_KeyDown(object sender, KeyEventArgs e)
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

        var GhestId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "GhestId"));
        Ghest_Data = m_GhestDA.GetById(GhestId);
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        simpleButton_Taeed.PerformClick();
    }

    /// <summary> the instalment book of the focused instalment plan (DaftarcheGhest_PreviewReport) </summary>
    private void barButtonItem_DaftarcheGhest_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            new DaftarcheGhest_PreviewReport(Convert.ToInt32(gridView1.GetFocusedRowCellValue("GhestId"))).ShowDialog();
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
            var form = new GhestForm();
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

        var GhestId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["GhestId"]));
        var _Data = m_GhestDA.GetById(GhestId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "قسط مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_GhestDA.Delete(_Data);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GhestListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInGhestList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\GhestListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
