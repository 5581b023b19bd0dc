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

public partial class AndroidDeviceList : MySavedLayoutBaseList
{
    private AndroidDevicesDA m_AndroidDevicesDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public AndroidDeviceList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_AndroidDevicesDA = new AndroidDevicesDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "تبلت ویزیتور";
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
        var result = await Task<List<AndroidDevicesDTO>>.Run(() => { return GetData(); });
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

    private List<AndroidDevicesDTO> GetData()
    {
        return m_AndroidDevicesDA.FindDTO(" ");
    }

    #endregion


    #region Events

    private void AndroidDeviceList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void AndroidDeviceList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void AndroidDeviceList_KeyDown(object sender, KeyEventArgs e)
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
            var form = new AndroidDeviceForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                m_AndroidDevicesDA.InsertWithoutDate(form.MyAndroidDevice);
                RefreshGrid();
            }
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

        var AndroidDeviceId =
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["AndroidDeviceId"]);
        var _AndroidDeviceData = m_AndroidDevicesDA.GetById(AndroidDeviceId);
        if (_AndroidDeviceData == null)
        {
            XtraMessageBox.Show(this, "تبلت ویزیتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new AndroidDeviceForm(_AndroidDeviceData);
            if (form.ShowDialog() == DialogResult.OK)
            {
                var rows = 0;
                m_AndroidDevicesDA.Update(form.MyAndroidDevice, out rows);
                if (rows != 0)
                    XtraMessageBox.Show(this,
                        "تبلت ویزیتور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                        "لطفا فرم را بسته و جهت اصلاح تبلت ویزیتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                RefreshGrid();
            }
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

        var AndroidDeviceId =
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["AndroidDeviceId"]);
        var _AndroidDeviceData = m_AndroidDevicesDA.GetById(AndroidDeviceId);
        if (_AndroidDeviceData == null)
        {
            XtraMessageBox.Show(this, "تبلت ویزیتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_AndroidDevicesDA.DeleteByDapper(AndroidDeviceId);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AndroidDeviceListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInAndroidDeviceList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\AndroidDeviceListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
