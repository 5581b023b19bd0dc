using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The value-added-tax periods (TaxAdvantageDA): a new period is calculated and saved by
/// MohasebehMaliatAfzoodehForm, which also opens a saved one for correction. A period is kept once
/// saved (its offset and settlement vouchers refer to it), so the list offers no delete.
/// </summary>
public partial class CalcMaliatBarAvarezAfzoodehList : MySavedLayoutBaseList
{
    private TaxAdvantageDA m_TaxAdvantageDA;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public CalcMaliatBarAvarezAfzoodehList(bool viewInMdiParent)
    {
        InitializeComponent();

        m_TaxAdvantageDA = new TaxAdvantageDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();

        Text = "محاسبه و تسویه مالیات بر ارزش افزوده";
        RefreshGrid();

        barButtonItem_Delete.Visibility = BarItemVisibility.Never;
        // Opened from the menu inside the main window, the list has no confirm panel.
        panelControl_Bottom.Visible = !viewInMdiParent;
        var tahator = new BarButtonItem(barManager1, "ثبت تهاتر");
        tahator.ItemClick += (s, e) => ShowForFocused(data => new TahatorSabtSanadForm(data));
        var ezharNameh = new BarButtonItem(barManager1, "ثبت اظهارنامه");
        ezharNameh.ItemClick += (s, e) => ShowForFocused(data => new EzharNamehForm(data));
        barSubItem_Sayer.AddItems(new BarItem[] { tahator, ezharNameh });
        barSubItem_Sayer.Visibility = BarItemVisibility.Always;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridControl1.DataSource = m_TaxAdvantageDA.FindDTO(" ").ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["TaxAdvantageId"].Visible = false;
            gridView1.Columns["TaxAdvantageId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TaxAdvantageId"].OptionsFilter.AllowFilter = false;

            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary> a form of the focused period (its offset voucher, its tax return), the list reloaded after it </summary>
    private void ShowForFocused(Func<TaxAdvantageDATA, Form> open)
    {
        if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return;
        var data = m_TaxAdvantageDA.GetById(Convert.ToInt64(gridView1.GetFocusedRowCellValue("TaxAdvantageId")));
        if (data != null) ShowAndRefresh(() => open(data), RefreshGrid);
    }

    #endregion

    #region Events

    /// <summary> the form saves the period itself; the list reloads once it closes </summary>
    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new MohasebehMaliatAfzoodehForm();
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

        long id = Convert.ToInt64(gridView1.GetRowCellValue(focusedRowHandle, "TaxAdvantageId"));
        var data = m_TaxAdvantageDA.GetById(id);
        if (data == null)
        {
            XtraMessageBox.Show(this, "دوره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new MohasebehMaliatAfzoodehForm(data);
            form.ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private void CalcMaliatBarAvarezAfzoodehList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        ReadFromXML(mListLayout, out var offsetX, out var offsetY, out var height, out var width);
        if (height > 0 && width > 0)
        {
            Left = offsetX < 0 ? 0 : offsetX;
            Top = offsetY < 0 ? 0 : offsetY;
            Height = height;
            Width = width;
        }

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void CalcMaliatBarAvarezAfzoodehList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void CalcMaliatBarAvarezAfzoodehList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\CalcMaliatBarAvarezAfzoodehListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCalcMaliatBarAvarezAfzoodehList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\CalcMaliatBarAvarezAfzoodehListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
