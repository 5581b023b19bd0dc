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

public partial class RoomList : MySavedLayoutBaseList
{
    /// <summary> the row chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public RoomDATA Room_Data;
    private RoomDA m_RoomDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;
    private SetupNetDA m_SetupNetDA;
    private RoomPazireshPricingDA m_RoomPazireshPricingDA = new RoomPazireshPricingDA();

    public RoomList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_RoomDA = new RoomDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "اتاق";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        Room_Data = new RoomDATA();
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<RoomDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary> the room of the focused row read again; null when no row is focused or another user has deleted it (said, the list reloaded) </summary>
    private RoomDATA FocusedRoom()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return null;

        var RoomNumber = Convert.ToString(gridView1.GetRowCellValue(focusedRowHandle, "RoomNumber"));
        var _Data = m_RoomDA.GetByRoomNumber(RoomNumber);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "اتاق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
        }
        return _Data;
    }

    /// <summary> the focused room's prices by kind of stay, shown below it </summary>
    private void RefreshPricing()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        var RoomNumber = gridView1.IsDataRow(focusedRowHandle) ? Convert.ToString(gridView1.GetRowCellValue(focusedRowHandle, "RoomNumber")) : null;
        gridControl_Down.DataSource = m_RoomPazireshPricingDA.FindDTO(" ").Where(p => p.RoomNumber == RoomNumber).ToList();
    }

    private List<RoomDTO> GetData()
    {
        return m_RoomDA.FindDTO(" ").ToList();
    }

    #endregion


    #region Events

    private void RoomList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void RoomList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void RoomList_KeyDown(object sender, KeyEventArgs e)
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

        var RoomNumber = Convert.ToString(gridView1.GetRowCellValue(focusedRowHandle, "RoomNumber"));
        Room_Data = m_RoomDA.GetByRoomNumber(RoomNumber);
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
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
            if (new RoomForm().ShowDialog() == DialogResult.OK)
                RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRoom();
        if (_Data == null)
            return;

        try
        {
            if (new RoomForm(_Data).ShowDialog() == DialogResult.OK)
                RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRoom();
        if (_Data == null)
            return;

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_RoomDA.Delete(_Data.RoomNumber);
            RefreshGrid();
        }
    }

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshPricing();
    }

    /// <summary> the focused room priced for a kind of stay; a kind already priced gets the new price </summary>
    private void barButtonItem_PazireshPricing_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRoom();
        if (_Data == null)
            return;
        var form = new RoomPazireshPricingForm(_Data);
        if (form.ShowDialog() != DialogResult.OK)
            return;
        var pricing = m_RoomPazireshPricingDA.GetByRoomNumber_RoomPazireshTypeId(_Data.RoomNumber, form.my_RoomPazireshPricingData.RoomPazireshTypeId);
        if (pricing == null)
            m_RoomPazireshPricingDA.Insert(form.my_RoomPazireshPricingData);
        else
        {
            pricing.Price = form.my_RoomPazireshPricingData.Price;
            m_RoomPazireshPricingDA.Update(pricing, out _);
        }
        RefreshPricing();
    }

    /// <summary> the price focused below, changed </summary>
    private void barButtonItem_EditPazireshPricing_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRoom();
        var rowHandle = gridView_Down.FocusedRowHandle;
        if (_Data == null || !gridView_Down.IsDataRow(rowHandle))
            return;
        var pricing = m_RoomPazireshPricingDA.GetById(Convert.ToInt32(gridView_Down.GetRowCellValue(rowHandle, "RoomPazireshPricingId")));
        if (pricing == null)
            return;
        pricing.TheRoom = _Data;
        if (new RoomPazireshPricingForm(pricing).ShowDialog() != DialogResult.OK)
            return;
        m_RoomPazireshPricingDA.Update(pricing, out int NetWorkCode);
        if (NetWorkCode != 0)
            XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
        RefreshPricing();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\RoomListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInRoomList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\RoomListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
