using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The transfer slips between warehouses: each is an outgoing document (type 'H') and an incoming
/// one (type 'G') under one number; the list shows the outgoing ones. New, Edit and Delete go
/// through HavaleBayneAnabarhaForm. Opened to pick (a stock count loading a transfer), it shows the
/// slips into warehouse anbarId and hands back the picked slip's incoming rows as count rows.
/// </summary>
public partial class HavalehAnbarList : MySavedLayoutBaseList
{
    /// <summary> the picked slip's incoming rows as stock-count rows (counted = moved quantity) </summary>
    public List<AnbargardaniItemGrid_DapperDATA> my_AnbargardaniItemData;
    private InvoiceDA m_InvoiceDA;
    private Product_AnbarDA m_Product_AnbarDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;
    private int _AnbarId;

    public HavalehAnbarList(bool viewBottomPanel, int anbarId)
    {
        InitializeComponent();

        m_InvoiceDA = new InvoiceDA();
        m_Product_AnbarDA = new Product_AnbarDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        m_SetupNetDA = new SetupNetDA();
        _AnbarId = anbarId;

        Text = "حواله بین انبارها";
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
        my_AnbargardaniItemData = new List<AnbargardaniItemGrid_DapperDATA>();
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        List<HavalehDTO> result;
        try
        {
            result = await Task<List<HavalehDTO>>.Run(() => { return GetData(); });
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

            gridView1.Columns["InvoiceId"].Visible = false;
            gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<HavalehDTO> GetData()
    {
        // An outgoing document whose number has an incoming half ('G') is a warehouse transfer; the
        // other outgoing documents go to cost centres.
        var list = m_InvoiceDA.FindDTOHavaleh(" WHERE (dbo.Invoice.InvoiceType = 'H') AND EXISTS (SELECT 1 FROM dbo.Invoice AS g WHERE g.InvoiceType = 'G' AND g.InvoiceNumber = dbo.Invoice.InvoiceNumber) ").ToList();
        if (_AnbarId > 0)
        {
            var into = new HashSet<int>(m_InvoiceDA.FindInvoiceNumbersByTypeAndAnbar('G', _AnbarId));
            list = list.Where(h => into.Contains(h.InvoiceNumber)).ToList();
        }
        return list.OrderBy(h => h.InvoiceNumber).ToList();
    }

    /// <summary> the focused slip's two documents; false (after reloading) when it is gone </summary>
    private bool GetFocused(out InvoiceData source, out InvoiceData dest)
    {
        source = dest = null;
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return false;

        var invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "InvoiceId"));
        var number = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "InvoiceNumber"));
        source = m_InvoiceDA.GetInvoiceGHForHavalehAnbarSimpleById(invoiceId);
        var destId = m_InvoiceDA.GetInvoiceIdByNumberAndType(number, 'G');
        dest = destId == 0 ? null : m_InvoiceDA.GetInvoiceGHForHavalehAnbarSimpleById(destId);
        if (source == null || dest == null)
        {
            XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return false;
        }
        return true;
    }

    #endregion


    #region Events

    private void HavalehAnbarList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        RestoreSavedPlace(mListLayout);

        // A secondary database (a name with an underscore after its first character) keeps the
        // slips as they are.
        var editable = !(SplashForm.myDataBase.IndexOf("_") > 0);
        barButtonItem_New.Visibility = editable ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItem_New.Enabled = editable;
        barButtonItem_Edit.Visibility = editable ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItem_Edit.Enabled = editable;
        barButtonItem_Delete.Visibility = editable ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItem_Delete.Enabled = editable;

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void HavalehAnbarList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void HavalehAnbarList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        if (!GetFocused(out _, out var dest)) return;
        my_AnbargardaniItemData = dest.TheHavaleBayneAnabarItemGridByDapper
            .Where(i => _AnbarId == 0 || i.AnbarId == _AnbarId)
            .Select(i => new AnbargardaniItemGrid_DapperDATA
            {
                Product_AnbarId = i.Product_AnbarId,
                AnbarId = i.AnbarId,
                ProductId = i.ProductId,
                ProductMainGroupName = i.ProductMainGroupName,
                ProductSubGroupName = i.ProductSubGroupName,
                ProductCode = i.ProductCode,
                ProductFanniCode = i.ProductFanniCode,
                ProductName = i.ProductName,
                UOMName = i.UOMName,
                Exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(i.AnbarId, i.ProductId),
                Shomaresh = i.Few
            }).ToList();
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

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new HavaleBayneAnabarhaForm();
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
        if (!GetFocused(out var source, out var dest)) return;
        try
        {
            var form = new HavaleBayneAnabarhaForm(source, dest);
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
        if (!GetFocused(out var source, out var dest)) return;
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_InvoiceDA.DeleteHavaleh(source.InvoiceId, dest.InvoiceId);
            RefreshGrid();
        }
    }

    /// <summary> the selected slips' print </summary>
    private void barButtonItem_HavalehPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        var ids = gridView1.GetSelectedRows().Where(gridView1.IsDataRow).Select(r => Convert.ToInt32(gridView1.GetRowCellValue(r, "InvoiceId"))).ToList();
        if (ids.Count > 0) new Forms.PreviewReport.HavalehBayneAnbarha_PreviewReport(ids).ShowDialog();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\HavalehAnbarListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInHavalehAnbarList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\HavalehAnbarListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;
}
