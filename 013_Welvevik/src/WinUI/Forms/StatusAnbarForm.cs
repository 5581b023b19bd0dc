using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms;

/// <summary>
/// The stock on hand per warehouse (the main menu's "MojodiAnbarha"): the warehouses above, and below
/// the products held in the focused one with their stock, average purchase price and value, as
/// Product_AnbarDA.FindAnbarStatusDataSetDTO reads them. Nothing is edited here.
/// </summary>
public partial class StatusAnbarForm : MySimpleBaseList
{
    private AnbarDA m_AnbarDA;
    private Product_AnbarDA m_Product_AnbarDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public StatusAnbarForm()
    {
        InitializeComponent();

        m_AnbarDA = new AnbarDA();
        m_Product_AnbarDA = new Product_AnbarDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        m_SetupNetDA = new SetupNetDA();

        Text = "موجودی انبارها";
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = false;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<AnbarDTO>>.Run(() => { return m_AnbarDA.FindDTOByDapper(""); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
        RefreshGridDown();
    }

    /// <summary> the stock of the focused warehouse; empty when no warehouse is focused </summary>
    private void RefreshGridDown()
    {
        int rowHandle = gridView1.FocusedRowHandle;
        int anbarId = gridView1.IsDataRow(rowHandle) ? Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "AnbarId")) : 0;
        gridView_Down.ViewCaption = anbarId == 0 ? "" : "موجودی " + gridView1.GetRowCellDisplayText(rowHandle, gridView1.Columns["AnbarName"]);
        DataSet ds = m_Product_AnbarDA.FindAnbarStatusDataSetDTO(" AND (dbo.Product_Anbar.AnbarId = " + anbarId + ") ORDER BY dbo.Product.ProductName ");
        gridControl_Down.DataSource = ds.Tables["Product_AnbarDT"];
        gridControl_Down.ForceInitialize();
        if (gridView_Down.Columns.Count == 0 && gridControl_Down.DataSource != null)
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);
        if (gridView_Down.Columns["ProductId"] != null)
        {
            gridView_Down.Columns["ProductId"].Visible = false;
            gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
        }
    }

    #endregion

    #region Events

    private void StatusAnbarForm_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        var offsetX = 0;
        var offsetY = 0;
        var height = 0;
        var width = 0;
        ReadFromXML(mListLayout, out offsetX, out offsetY, out height, out width);
        if (height > 0 && width > 0)
        {
            Left = offsetX < 0 ? 0 : offsetX;
            Top = offsetY < 0 ? 0 : offsetY;
            Height = height;
            Width = width;
        }

        // the warehouses above take half the height, their stock below the other half
        splitContainerControl1.SplitterPosition = splitContainerControl1.Height / 2;

        // a report: the stock is changed by the invoices and slips, never here
        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_New.Enabled = false;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Enabled = false;
        barButtonItem_Delete.Visibility = BarItemVisibility.Never;
        barButtonItem_Delete.Enabled = false;
    }

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        // once the grid has moved to the new row
        if (IsHandleCreated) BeginInvoke(new MethodInvoker(RefreshGridDown));
        else RefreshGridDown();
    }

    private void StatusAnbarForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_RestoreFormClick) return;

        try
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            barManager1.SaveLayoutToXml(myBarLayout);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (
            XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            try
            {
                File.Delete(SavedGridViewLayoutFileName);
                File.Delete(myBarLayout);
                File.Delete(mListLayout);
                _RestoreFormClick = true;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }

    private void StatusAnbarForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5)
            RefreshGrid();
    }

    protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        var option = m_SetupNetDA.GetGridViewOptionPrintDATA();
        gridView_Down.OptionsPrint.AllowMultilineHeaders = option.GridViewAllowMultilineHeaders;
        gridView_Down.OptionsPrint.AutoWidth = option.GridViewAutoWidth;
        gridView_Down.OptionsPrint.EnableAppearanceEvenRow = option.GridViewEnableAppearanceEvenRow;
        gridView_Down.OptionsPrint.EnableAppearanceOddRow = option.GridViewEnableAppearanceOddRow;
        gridView_Down.OptionsPrint.PrintFilterInfo = option.GridViewPrintFilterInfo;
        gridView_Down.OptionsPrint.PrintFooter = option.GridViewPrintFooter;
        gridView_Down.OptionsPrint.PrintHeader = option.GridViewPrintHeader;
        gridView_Down.OptionsPrint.PrintSelectedRowsOnly = option.GridViewPrintSelectedRowsOnly;
        gridView_Down.OptionsPrint.PrintHorzLines = option.GridViewPrintHorzLines;
        gridView_Down.OptionsPrint.PrintVertLines = option.GridViewPrintVertLines;

        gridView_Down.ShowRibbonPrintPreview();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\StatusAnbarFormGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInStatusAnbarForm" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\StatusAnbarFormLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
