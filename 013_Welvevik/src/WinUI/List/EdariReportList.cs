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

public partial class EdariReportList : MySavedLayoutBaseList
{
    /// <summary> the row chosen with the confirm button (or a double click) when the list is opened to pick one </summary>
    public EdariReportDATA EdariReport_Data;
    private EdariReportDA m_EdariReportDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;
    /// <summary> the filter the list's rows are read with; EdariReportForm reloads the list with the same one </summary>
    public static string myWhereStr = " ";
    private SetupNetDA m_SetupNetDA;
    private EdariReportErjaToKarmandDA m_EdariReportErjaToKarmandDA = new EdariReportErjaToKarmandDA();
    private EdariReportErjaPasokhDA m_EdariReportErjaPasokhDA = new EdariReportErjaPasokhDA();

    public EdariReportList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_EdariReportDA = new EdariReportDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "فرمهای اداری";
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<Welvevik.MODEL.DTO.EdariReportDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["EdariReportId"].Visible = false;
            gridView1.Columns["EdariReportId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["EdariReportId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary> the referrals of the focused office form to staff, shown below it </summary>
    private void RefreshErja()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        gridControl_Down.DataSource = gridView1.IsDataRow(focusedRowHandle)
            ? m_EdariReportErjaToKarmandDA.FindEdariReportErjaToKarmandSelectedDTO(Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "EdariReportId")))
            : null;
    }

    /// <summary> who registers the referral, and when </summary>
    private static void Sabt(EdariReportErjaToKarmandDATA erja)
    {
        var m_CommonDA = new CommonDA();
        erja.UserId = HomePageForm.CurrentUser_Data.UserId;
        erja.SabtDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
        erja.SabtDay = m_CommonDA.RetDayOfWeak(DateTime.Now);
        erja.SabtTime = m_CommonDA.CurrentTimeLong();
    }

    /// <summary> who registers the reply, and when (as a referral's) </summary>
    private static void Sabt(EdariReportErjaPasokhDATA pasokh)
    {
        var erja = new EdariReportErjaToKarmandDATA();
        Sabt(erja);
        pasokh.UserId = erja.UserId;
        pasokh.SabtDate = erja.SabtDate;
        pasokh.SabtDay = erja.SabtDay;
        pasokh.SabtTime = erja.SabtTime;
    }

    /// <summary> the id of the referral focused below (0 when none is) </summary>
    private int FocusedErjaId()
    {
        var rowHandle = gridView_Down.FocusedRowHandle;
        return gridView_Down.IsDataRow(rowHandle) ? Convert.ToInt32(gridView_Down.GetRowCellValue(rowHandle, "EdariReportErjaToKarmandId")) : 0;
    }

    private List<Welvevik.MODEL.DTO.EdariReportDTO> GetData()
    {
        return m_EdariReportDA.FindDTO(myWhereStr).ToList();
    }

    #endregion


    #region Events

    private void EdariReportList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void EdariReportList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void EdariReportList_KeyDown(object sender, KeyEventArgs e)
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

        var EdariReportId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "EdariReportId"));
        EdariReport_Data = m_EdariReportDA.GetById(EdariReportId);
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
            var form = new EdariReportForm();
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
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var EdariReportId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["EdariReportId"]));
        var _Data = m_EdariReportDA.GetById(EdariReportId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "فرمهای اداری مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new EdariReportForm(_Data);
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

        var EdariReportId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["EdariReportId"]));
        var _Data = m_EdariReportDA.GetById(EdariReportId);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "فرمهای اداری مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_EdariReportDA.Delete(EdariReportId);
            RefreshGrid();
        }
    }

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshErja();
    }

    /// <summary> the focused office form referred to a staff member picked from the staff list </summary>
    private void barButtonItem_ErjaToKarmand_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (!gridView1.IsDataRow(focusedRowHandle))
            return;
        var EdariReportId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "EdariReportId"));
        var karmandList = new VasetehListForm(true, "FullName", "لیست کارمندان", " Where (dbo.Customer.Personel=1) AND (dbo.Customer.IsActive=1) ");
        if (karmandList.ShowDialog() != DialogResult.OK || karmandList.myCustomerData.CustomerId == 0)
            return;
        var form = new EdariReportErjaToKarmandAfterSelectedForm(karmandList.myCustomerData.FullName);
        if (form.ShowDialog() != DialogResult.OK)
            return;
        var erja = form.myEdariReportErjaToKarmand;
        erja.EdariReportId = EdariReportId;
        erja.KarmandId = karmandList.myCustomerData.CustomerId;
        erja.ErjaNumber = m_EdariReportErjaToKarmandDA.GetTotalErjaOfEdariReportIdByKarmandId(EdariReportId, erja.KarmandId) + 1;
        Sabt(erja);
        m_EdariReportErjaToKarmandDA.Insert(erja);
        RefreshErja();
    }

    /// <summary> the referral focused below, changed </summary>
    private void barButtonItem_EditErjaToKarmand_ItemClick(object sender, ItemClickEventArgs e)
    {
        int erjaId = FocusedErjaId();
        if (erjaId == 0)
            return;
        var erja = m_EdariReportErjaToKarmandDA.GetById(erjaId);
        if (erja == null || new EdariReportErjaToKarmandAfterSelectedForm(erja).ShowDialog() != DialogResult.OK)
            return;
        Sabt(erja);
        m_EdariReportErjaToKarmandDA.Update(erja, out int NetWorkCode);
        if (NetWorkCode != 0)
            XtraMessageBox.Show(this, "ارجاع مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
        RefreshErja();
    }

    /// <summary> a reply to the referral focused below, numbered after its last reply </summary>
    private void barButtonItem_ErjaPasokh_ItemClick(object sender, ItemClickEventArgs e)
    {
        int erjaId = FocusedErjaId();
        if (erjaId == 0)
            return;
        var form = new EdariReportErjaPasokhForm();
        if (form.ShowDialog() != DialogResult.OK)
            return;
        var pasokh = form.myEdariReportErjaPasokh;
        pasokh.EdariReportErjaToKarmandId = erjaId;
        pasokh.PasokhNumber = m_EdariReportErjaPasokhDA.GetMaxPasokhNumberOfErja(erjaId) + 1;
        Sabt(pasokh);
        m_EdariReportErjaPasokhDA.Insert(pasokh);
    }

    /// <summary> the last reply to the referral focused below, changed (a supervisor marks it satisfactory) </summary>
    private void barButtonItem_EditErjaPasokh_ItemClick(object sender, ItemClickEventArgs e)
    {
        var last = m_EdariReportErjaPasokhDA.FindDTO(" where dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId = " + FocusedErjaId() + " order by dbo.EdariReportErjaPasokh.PasokhNumber").LastOrDefault();
        var pasokh = last == null ? null : m_EdariReportErjaPasokhDA.GetById(last.EdariReportErjaPasokhId);
        if (pasokh == null || new EdariReportErjaPasokhForm(pasokh).ShowDialog() != DialogResult.OK)
            return;
        Sabt(pasokh);
        m_EdariReportErjaPasokhDA.Update(pasokh, out int NetWorkCode);
        if (NetWorkCode != 0)
            XtraMessageBox.Show(this, "پاسخ مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\EdariReportListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInEdariReportList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\EdariReportListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;

    private int myGridIndicatorWidth;
}
