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

public partial class CustomersList : MySavedLayoutBaseList
{
    /// <summary> the party chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public CustomerData myCustomerData;
    private CustomerDA m_CustomerDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    private SetupNetDA m_SetupNetDA;

    /// <param name="viewBottomPanel">opened to pick a party: the confirm and cancel buttons are shown</param>
    /// <param name="viewInMdiParent">shown as a window of the main window (from the menu)</param>
    public CustomersList(bool viewBottomPanel, bool viewInMdiParent)
    {
        InitializeComponent();

        m_CustomerDA = new CustomerDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();
        // the conversion moves a party between its debtor and creditor codes, which it holds both only under this setting (CustomersForm)
        barButtonItem_ChangeHesabdariCode.Visibility = m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer") ? BarItemVisibility.Always : BarItemVisibility.Never;

        m_SetupNetDA = new SetupNetDA();

        myCustomerData = new CustomerData();
        Text = "طرف حساب";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
        ShowInTaskbar = viewInMdiParent;
    }

    /// <summary> opened to pick a party, the search started with <paramref name="myChar"/> typed in the column <paramref name="ColName"/> </summary>
    public CustomersList(bool viewBottomPanel, string ColName, string myChar, bool viewInMdiParent) : this(viewBottomPanel, viewInMdiParent)
    {
        _ColName = ColName;
        _FirstChar = myChar;
    }

    public CustomersList(bool viewBottomPanel, string ColName, string myChar) : this(viewBottomPanel, ColName, myChar, false)
    {
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        // the new list focuses its first row: the row focused before is focused again, as the other lists' RefreshGrid(focusedRowHandle) does
        int focusedRowHandle = gridView1.FocusedRowHandle;
        var result = await Task<List<Welvevik.MODEL.DapperDTO.CustomerDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);
        gridView1.FocusedRowHandle = focusedRowHandle;

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

            if (_ColName != "" && gridView1.Columns[_ColName] != null)
                gridView1.FocusedColumn = gridView1.Columns[_ColName];
            if (_FirstChar != "")
            {
                gridView1.ShowFindPanel();
                gridView1.ApplyFindFilter(_FirstChar);
            }

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<Welvevik.MODEL.DapperDTO.CustomerDTO> GetData()
    {
        return m_CustomerDA.FindDTOByDapper(" ");
    }

    #endregion


    #region Events

    private void CustomersList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void CustomersList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void CustomersList_KeyDown(object sender, KeyEventArgs e)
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

        var CustomerId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "CustomerId"));
        myCustomerData = m_CustomerDA.GetByIdByDapper(CustomerId) ?? new CustomerData();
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
            var form = new CustomersForm();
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

    /// <summary> the party of the focused row read again; null when no row is focused or another user has deleted it (said, the list reloaded) </summary>
    private CustomerData FocusedCustomer()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return null;

        var CustomerId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["CustomerId"]));
        var _Data = m_CustomerDA.GetByIdByDapper(CustomerId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
        }
        return _Data;
    }

    private void Edit()
    {
        var _Data = FocusedCustomer();
        if (_Data == null)
            return;

        try
        {
            var form = new CustomersForm(_Data);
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
        var _Data = FocusedCustomer();
        if (_Data == null)
            return;

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_CustomerDA.Delete(_Data);
            RefreshGrid();
        }
    }

    /// <summary> the focused party's opening balance, saved with the two opening vouchers rebuilt </summary>
    private void barButtonItem_BedBesAvvaledoreh_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedCustomer();
        if (_Data == null)
            return;
        var form = new BedBesAvvaledorehForm(_Data);
        if (form.ShowDialog() != DialogResult.OK)
            return;
        m_CustomerDA.UpdateFirstBedBes(_Data, form.BedBes, out int NetWorkCode, true);
        if (NetWorkCode != 0)
            XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
        RefreshGrid();
    }

    private void barButtonItem_ChangeHesabdariCode_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedCustomer();
        if (_Data == null)
            return;
        new CustomerChangeHesandariCodeForm(_Data).ShowDialog();
        RefreshGrid();
    }

    private void barButtonItem_GardeshAnbar_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedCustomer();
        if (_Data != null)
            new GardeshAnbarOfCustomerForm(_Data.CustomerId).ShowDialog();
    }

    private void barButtonItem_VisitorMasirInWeek_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedCustomer();
        if (_Data != null)
            new AndroidVisitorMasirInWeekForm(_Data).ShowDialog();
    }

    /// <summary> the focused staff member's personnel and pay details, saved when confirmed </summary>
    private void barButtonItem_Personeli_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedCustomer();
        if (_Data == null || new Welvevik.WinUI.Forms.Salary.PersoneliForm(_Data).ShowDialog() != DialogResult.OK)
            return;
        var m_CommonDA = new CommonDA();
        _Data.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
        _Data.LastUpdateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
        _Data.LastUpdateTime = m_CommonDA.CurrentTimeLong();
        m_CustomerDA.UpdatePersoneliData(_Data, out int NetWorkCode);
        if (NetWorkCode != 0)
            XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
        RefreshGrid();
    }

    private void barButtonItem_CustomerReport_ItemClick(object sender, ItemClickEventArgs e)
    {
        new Welvevik.WinUI.Forms.PreviewReport.Customer_PreviewReport(false).ShowDialog();
    }

    /// <summary> the report of the parties of the selected rows </summary>
    private void barButtonItem_SelectedCustomerReport_ItemClick(object sender, ItemClickEventArgs e)
    {
        var CustomerIdList = gridView1.GetSelectedRows().Where(gridView1.IsDataRow)
            .Select(row => Convert.ToInt32(gridView1.GetRowCellValue(row, "CustomerId"))).ToList();
        if (CustomerIdList.Count == 0)
        {
            XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
            return;
        }
        new Welvevik.WinUI.Forms.PreviewReport.Customer_PreviewReport(false, CustomerIdList).ShowDialog();
    }

    private void barButtonItem_AddressPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedCustomer();
        if (_Data != null)
            new Welvevik.WinUI.Forms.PreviewReport.AddressPrint_PreviewReport(_Data.CustomerId, false).ShowDialog();
    }

    /// <summary> the sums received through the focused broker (visitor) </summary>
    private void barButtonItem_SumLandevani_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedCustomer();
        if (_Data != null)
            new Welvevik.WinUI.Forms.PreviewReport.SumLandevaniFromVisitor_PreviewReport(_Data.CustomerId).ShowDialog();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\CustomersListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCustomersList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\CustomersListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;

    private string _ColName = "";

    private string _FirstChar = "";

    private int myGridIndicatorWidth;
}
