using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The products of one warehouse, to pick several at once for a screen's item grid (a stock count,
/// the opening-stock corrections): the confirm button hands back the selected rows' product ids in
/// MyProductIdList. Each screen (screenKey) keeps its own grid layout.
/// </summary>
public partial class CheckedProductList : MySimpleBaseList
{
    /// <summary> the ids of the products selected when the confirm button was pressed </summary>
    public List<int> MyProductIdList;
    private Product_AnbarDA m_Product_AnbarDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private int _AnbarId;
    private string SavedGridViewLayoutFileName;

    public CheckedProductList(string screenKey, int anbarId)
    {
        InitializeComponent();

        m_Product_AnbarDA = new Product_AnbarDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        _AnbarId = anbarId;
        MyProductIdList = new List<int>();
        SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\CheckedProductList" + screenKey + "GridView" +
                                      HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        Text = "انتخاب کالا";
        gridView1.OptionsSelection.MultiSelect = true;
        RefreshGrid();

        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Enabled = true;
        simpleButton_Enseraf.Enabled = true;
        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Delete.Visibility = BarItemVisibility.Never;
    }

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridControl1.DataSource = m_Product_AnbarDA.FindDTO(" ").Where(r => r.AnbarId == _AnbarId).ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);
        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            gridView1.Columns["Product_AnbarId"].Visible = false;
            gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private void CheckedProductList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;
        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void CheckedProductList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void CheckedProductList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        MyProductIdList = gridView1.GetSelectedRows()
            .Where(h => gridView1.IsDataRow(h))
            .Select(h => Convert.ToInt32(gridView1.GetRowCellValue(h, "ProductId")))
            .ToList();
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        simpleButton_Taeed.PerformClick();
    }
}
