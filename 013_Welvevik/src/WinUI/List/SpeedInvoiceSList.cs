using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.List;

/// <summary>
/// The quick-sale invoices (SpeedInvoice of types S and W, sales and returns): the invoices above,
/// the items of the focused one below. New opens an empty quick-sale form and Edit the focused
/// invoice in it; the form saves the invoice itself, and the list reloads when it closes. Other offers the
/// cashier's save of his sales (SaveSeparateByDateForm), which the till approval then posts, and the second
/// quick-sale form (InvoiceS2Form), new or with the focused invoice; Print, beside the grid's print button, prints
/// the focused sale or return.
/// </summary>
public partial class SpeedInvoiceSList : MySavedLayoutBaseList
{
    private SpeedInvoiceDA m_SpeedInvoiceDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public SpeedInvoiceSList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_SpeedInvoiceDA = new SpeedInvoiceDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "فروش فوری";
        var save = new BarButtonItem(barManager1, "ذخیره فاکتور توسط فروشنده") { Visibility = Allowed(HomePageForm.CurrentUser_Data.SaveForiInvoiceFromUser) };
        save.ItemClick += (s, e) => new SaveSeparateByDateForm('S').ShowDialog();
        barSubItem_Sayer.AddItem(save);
        var new2 = new BarButtonItem(barManager1, "فاکتور جدید در فرم دوم فروش فوری") { Visibility = Allowed(HomePageForm.CurrentUser_Data.NewForiInvoice) };
        new2.ItemClick += (s, e) => ShowAndRefresh(() => new InvoiceS2Form(), RefreshGrid);
        barSubItem_Sayer.AddItem(new2);
        var edit2 = new BarButtonItem(barManager1, "اصلاح فاکتور در فرم دوم فروش فوری") { Visibility = Allowed(HomePageForm.CurrentUser_Data.EditForiInvoice) };
        edit2.ItemClick += (s, e) => { if (FocusedId() > 0) ShowAndRefresh(() => new InvoiceS2Form(m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(FocusedId())), RefreshGrid); };
        barSubItem_Sayer.AddItem(edit2);
        barSubItem_Sayer.Visibility = Allowed(HomePageForm.CurrentUser_Data.SayerForiInvoice);
        var print = new BarButtonItem(barManager1, "چاپ فاکتور") { Visibility = Allowed(HomePageForm.CurrentUser_Data.PrintSettingForiInvoice) };
        print.ItemClick += (s, e) =>
        {
            if (FocusedId() == 0) return;
            if (Convert.ToChar(gridView1.GetFocusedRowCellValue("InvoiceType")) == 'W') using (var frm = new SpeedInvoiceW_PreviewReport(FocusedId())) frm.ShowDialog();
            else using (var frm = new SpeedInvoiceS_PreviewReport(FocusedId())) frm.ShowDialog();
        };
        ToolBar.AddItem(print);
        splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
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
        var result = await Task<DataSet>.Run(() => { return m_SpeedInvoiceDA.FindDataSetTopInvoiceSDTO(" Where (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'W') "); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.Tables["SpeedInvoiceDT"];
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["SpeedInvoiceId"].Visible = false;
            gridView1.Columns["SpeedInvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SpeedInvoiceId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
        RefreshGridDown();
    }

    /// <summary> the focused invoice's id; 0 when none is focused </summary>
    private int FocusedId() => gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToInt32(gridView1.GetFocusedRowCellValue("SpeedInvoiceId")) : 0;

    /// <summary> the items of the focused invoice; none when no data row is focused </summary>
    private void RefreshGridDown()
    {
        var rowHandle = gridView1.FocusedRowHandle;
        int speedInvoiceId = -1;
        if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle &&
            gridView1.IsDataRow(rowHandle))
            speedInvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "SpeedInvoiceId"));

        var items = m_SpeedInvoiceDA.FindDownDTOByDapper(speedInvoiceId);
        gridControl_Down.DataSource = items.Tables["SpeedInvoiceItemDT"];
        gridView_Down.ViewCaption = "لیست اقلام فاکتور";
        gridView_Down.PopulateColumns(gridControl_Down.DataSource);
        if (gridView_Down.Columns["SpeedInvoiceId"] != null)
            gridView_Down.Columns["SpeedInvoiceId"].Visible = false;
    }

    #endregion


    #region Events

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshGridDown();
    }

    private void SpeedInvoiceSList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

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
            barButtonItem_New.Visibility = BarItemVisibility.Always;
            barButtonItem_New.Enabled = true;
            barButtonItem_Edit.Visibility = BarItemVisibility.Always;
            barButtonItem_Edit.Enabled = true;
            barButtonItem_Delete.Visibility = BarItemVisibility.Always;
            barButtonItem_Delete.Enabled = true;
        }

        RestoreSavedPlace(mListLayout);

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void SpeedInvoiceSList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void SpeedInvoiceSList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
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
            // The quick-sale form saves its invoices itself; the list shows them once it closes.
            var form = new InvoiceSForm();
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
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var SpeedInvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "SpeedInvoiceId"));
        var _SpeedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(SpeedInvoiceId); // with the rows the form's grid shows
        if (_SpeedInvoiceData == null)
        {
            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new InvoiceSForm(_SpeedInvoiceData);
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

        var SpeedInvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "SpeedInvoiceId"));

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_SpeedInvoiceDA.Delete(SpeedInvoiceId);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceSListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSpeedInvoiceSList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceSListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
