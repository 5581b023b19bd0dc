using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The archive of restaurant quick-sale invoices (type D) moved to OldSpeedInvoice, each with its
/// items below it; an archived invoice can be removed from the archive.
/// </summary>
public partial class OldSpeedInvoiceDList : MySavedLayoutBaseList
{
    private OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public OldSpeedInvoiceDList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "لیست بایگانی فروش فوری";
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
        var myDataSet = await Task<DataSet>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        if (myDataSet.Tables["OldSpeedInvoiceDT"] == null || myDataSet.Tables["OldSpeedInvoiceItemDT"] == null)
            return;

        // Each archived invoice shows its items under it through the "MasterDetail" relation.
        DataColumn parentId = myDataSet.Tables["OldSpeedInvoiceDT"].Columns["OldSpeedInvoiceId"];
        DataColumn childId = myDataSet.Tables["OldSpeedInvoiceItemDT"].Columns["OldSpeedInvoiceId"];
        myDataSet.Relations.Add("MasterDetail", parentId, childId);
        gridControl1.DataSource = myDataSet.Tables["OldSpeedInvoiceDT"];
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(myDataSet.Tables["OldSpeedInvoiceDT"]);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["OldSpeedInvoiceId"].Visible = false;
            gridView1.Columns["OldSpeedInvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["OldSpeedInvoiceId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["SpeedInvoiceId"].Caption = "شماره فاکتور";
            gridView1.Columns["CustomerName"].Caption = "طرف حساب";
            gridView1.Columns["StartDate"].Caption = "تاریخ";
            gridView1.Columns["StartTime"].Caption = "زمان";
            gridView1.Columns["TotalPrice"].Caption = "مبلغ کل";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private DataSet GetData()
    {
        return m_OldSpeedInvoiceDA.FindDTODataSet(" WHERE (dbo.OldSpeedInvoice.InvoiceType = 'D') ");
    }

    #endregion


    #region Events

    private void OldSpeedInvoiceDList_Load(object sender, EventArgs e)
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
            barButtonItem_Delete.Visibility = BarItemVisibility.Always;
            barButtonItem_Delete.Enabled = true;
        }
        // Archived invoices are not entered or edited here.
        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;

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

    private void OldSpeedInvoiceDList_FormClosed(object sender, FormClosedEventArgs e)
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
    private void OldSpeedInvoiceDList_KeyDown(object sender, KeyEventArgs e)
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
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var OldSpeedInvoiceId = Convert.ToInt64(gridView1.GetRowCellValue(focusedRowHandle, "OldSpeedInvoiceId"));
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_OldSpeedInvoiceDA.Delete(OldSpeedInvoiceId);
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
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\OldSpeedInvoiceDListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInOldSpeedInvoiceDList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\OldSpeedInvoiceDListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
