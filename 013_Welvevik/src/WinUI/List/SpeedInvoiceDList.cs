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
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.List;

/// <summary>
/// The restaurant's quick-sale invoices (SpeedInvoice of type D), written beside SpeedInvoiceSList
/// for the main window's restaurant menu: the invoices above, the items of the focused one below.
/// New opens an empty restaurant invoice form and Edit the focused invoice in it; the form saves
/// the invoice itself, and the list reloads when it closes. Other offers the cashier's save of his sales
/// (SaveSeparateByDateForm), which the till approval then posts. Print, beside the grid's print button, prints the
/// focused invoice for its customer (on the receipt printer, or the formal layouts, as the user chooses) and lays out its official print.
/// </summary>
public partial class SpeedInvoiceDList : MySavedLayoutBaseList
{
    private SpeedInvoiceDA m_SpeedInvoiceDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public SpeedInvoiceDList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_SpeedInvoiceDA = new SpeedInvoiceDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "فروش فوری رستوران";
        var save = new BarButtonItem(barManager1, "ذخیره فاکتور توسط کاربر") { Visibility = Allowed(HomePageForm.CurrentUser_Data.SaveRestForiInvoiceFromUser) };
        save.ItemClick += (s, e) => new SaveSeparateByDateForm('D').ShowDialog();
        barSubItem_Sayer.AddItem(save);
        barSubItem_Sayer.Visibility = Allowed(HomePageForm.CurrentUser_Data.SayerRestForiInvoice);
        var print = new BarSubItem(barManager1, "چاپ فاکتور") { Visibility = Allowed(HomePageForm.CurrentUser_Data.PrintSettingRestForiInvoice) };
        ToolBar.AddItem(print);
        var customer = new BarButtonItem(barManager1, "چاپ فاکتور مشتری") { Visibility = Allowed(HomePageForm.CurrentUser_Data.CustomerPrintSettingRestForiInvoice) };
        // the user chooses the print (QuestionFori_RasmiPrintForm): the receipt printer's, or the formal layouts (under their right)
        customer.ItemClick += (s, e) =>
        {
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return;
            var type = new QuestionFori_RasmiPrintForm();
            if (type.ShowDialog() != DialogResult.OK) return;
            if (type._TypeOfPrint == 0) new SpeedInvoiceD_PreviewReport(m_SpeedInvoiceDA.GetById(Convert.ToInt32(gridView1.GetFocusedRowCellValue("SpeedInvoiceId")))).ShowDialog();
            else if (Allowed(HomePageForm.CurrentUser_Data.CustomerPrintSettingRestRasmiForiInvoice) == BarItemVisibility.Always) new SpeedInvoiceDRasmi_stiUserReportForm("InvoiceDRasmi").ShowDialog();
        };
        print.AddItem(customer);
        var official = new BarButtonItem(barManager1, "طراحی فاکتور مشتری رسمی") { Visibility = Allowed(HomePageForm.CurrentUser_Data.CustomerPrintSettingRestRasmiForiInvoice) };
        official.ItemClick += (s, e) => new SpeedInvoiceDRasmi_stiUserReportForm("InvoiceDRasmi").ShowDialog();
        print.AddItem(official);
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
        var result = await Task<DataSet>.Run(() => { return m_SpeedInvoiceDA.FindDataSetTopInvoiceSDTO(" Where (dbo.SpeedInvoice.InvoiceType = 'D') "); });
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

    private void SpeedInvoiceDList_Load(object sender, EventArgs e)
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

    private void SpeedInvoiceDList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void SpeedInvoiceDList_KeyDown(object sender, KeyEventArgs e)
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
            // The restaurant invoice form saves its invoices itself; the list shows them once it closes.
            var form = new InvoiceDForm();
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
        var _SpeedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceDSimpleById(SpeedInvoiceId); // with the rows the form's grid shows
        if (_SpeedInvoiceData == null)
        {
            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new InvoiceDForm(_SpeedInvoiceData);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceDListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSpeedInvoiceDList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceDListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
