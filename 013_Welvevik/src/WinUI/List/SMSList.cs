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
using SMSCenterDTO = Welvevik.MODEL.DapperDTO.SMSCenterDTO;
using Welvevik.WinUI.Forms;
using Stimulsoft.Report;

namespace Welvevik.WinUI.List;

public partial class SMSList : MySavedLayoutBaseList
{
        private SMSCenterDA m_SMSCenterDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public SMSList()
    {
        InitializeComponent();

        m_SMSCenterDA = new SMSCenterDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "لیست پیامک ها";
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = false;
        simpleButton_Taeed.Enabled = false;
        simpleButton_Enseraf.Enabled = false;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        // The data is loaded on a thread-pool thread. The code after the await resumes on the UI
        // thread, where the grid can be touched safely.
        var result = await Task<List<SMSCenterDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        // Columns are rebuilt from the data on every refresh, so the saved layout and the SMSID
        // settings below must be applied again after each reload.
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            // The saved layout is restored before SMSID is hidden, so a saved layout can never
            // show or filter that column.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            // Columns["SMSID"] is null if the DTO has no such property; the catch below then
            // shows the exception message instead of crashing.
            gridView1.Columns["SMSID"].Visible = false;
            gridView1.Columns["SMSID"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SMSID"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<SMSCenterDTO> GetData()
    {
        return m_SMSCenterDA.FindDTOByDapper(" ");
    }

    #endregion


    #region Events

    private void SMSList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        // A database name with an underscore after its first character counts as a secondary
        // database, so New, Edit and Delete are hidden and disabled. A name starting with "_" has
        // IndexOf 0 and keeps them enabled.
        if (SplashForm.myDataBase.IndexOf("_") > 0)
        {
            barButtonItem_New.Visibility = BarItemVisibility.Never;
            barButtonItem_New.Enabled = false;
            barButtonItem_Edit.Visibility = BarItemVisibility.Never;
            barButtonItem_Edit.Enabled = false;
            barButtonItem_Delete.Visibility = BarItemVisibility.Never;
            barButtonItem_Delete.Enabled = false;
        }
        else
        {
            barButtonItem_New.Visibility = BarItemVisibility.Never;
            barButtonItem_New.Enabled = false;
            barButtonItem_Edit.Visibility = BarItemVisibility.Never;
            barButtonItem_Edit.Enabled = false;
            barButtonItem_Delete.Visibility = BarItemVisibility.Always;
            barButtonItem_Delete.Enabled = true;
        }

        RestoreSavedPlace(mListLayout);

        // The same underscore test is applied again after the saved bar layout and window bounds
        // are restored, so a toolbar layout restored from file cannot bring the edit buttons back.
        if (SplashForm.myDataBase.IndexOf("_") > 0)
        {
            barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem_New.Enabled = false;
            barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem_Edit.Enabled = false;
            barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem_Delete.Enabled = false;
        }

        // An ordinal search that requires "TopMost" at a position after the first character; at
        // index 0 it is ignored.
        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void SMSList_FormClosed(object sender, FormClosedEventArgs e)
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
    private void SMSList_KeyDown(object sender, KeyEventArgs e)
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

    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        // Delete does not check RowCount itself, and an
        // empty grid fails IsDataRow.
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var SMSID =
                            Convert.ToInt64(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SMSID"]));
        // The row is deleted only on OK.
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_SMSCenterDA.Delete(SMSID);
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
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SMSListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSMSList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\SMSListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
