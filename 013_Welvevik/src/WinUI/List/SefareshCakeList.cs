using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.List;

/// <summary>
/// The cake orders (SefareshCake): the orders above, the cakes of the focused one below. New and
/// Edit open SefareshCakeForm, which saves the order itself; the list reloads when it closes.
/// "Ready for delivery" marks the selected orders (Status 2), the state CakeTahvilForm delivers
/// from, and offers the ready-order SMS. The delivery form opens it to take one order with OK
/// (My_SefareshCakeDATA).
/// </summary>
public partial class SefareshCakeList : MySimpleBaseList
{
    private SefareshCakeDA m_SefareshCakeDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    /// <summary> the order list of the menus: every order; New, Edit and Delete as the database allows </summary>
    public SefareshCakeList(bool viewBottomPanel) : this(-1, true, true, 0)
    {
        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
    }

    /// <summary>
    /// An order to choose: only orders in the given status (0 not delivered, 1 delivered, 2 ready
    /// for delivery, 3 black list; below 0 every order) and, when customerId is above 0, of that
    /// customer. canNew / canChange show New and Edit/Delete.
    /// </summary>
    public SefareshCakeList(int sefareshStatus, bool canNew, bool canChange, int customerId)
    {
        InitializeComponent();

        m_SefareshCakeDA = new SefareshCakeDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        m_SetupNetDA = new SetupNetDA();

        myCanNew = canNew;
        myCanChange = canChange;
        myWhere = "";
        if (sefareshStatus >= 0)
            myWhere = " WHERE (ISNULL(dbo.SefareshCake.Status, 0) = " + sefareshStatus + ") ";
        if (customerId > 0)
            myWhere += (myWhere == "" ? " WHERE " : " AND ") + "(dbo.SefareshCake.CustomerId = " + customerId + ") ";

        Text = "سفارشات کیک";
        splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        gridView1.OptionsSelection.MultiSelect = true;
        gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Enabled = true;
        simpleButton_Enseraf.Enabled = true;
        DoubleClickIsForEdit = false;
        My_SefareshCakeDATA = null;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<DataSet>.Run(() => { return m_SefareshCakeDA.FindDataSetDTO(myWhere + " ORDER BY dbo.SefareshCake.SefareshCakeId DESC "); });
        gridView1.HideLoadingPanel();
        myItems = result.Tables["SefareshCakeItemDT"];
        gridControl1.DataSource = result.Tables["SefareshCakeDT"];
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["SefareshCakeId"].Visible = false;
            gridView1.Columns["SefareshCakeId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SefareshCakeId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
        RefreshGridDown();
    }

    /// <summary> the cakes of the focused order, from the items the list loaded with the orders </summary>
    private void RefreshGridDown()
    {
        if (myItems == null) return;
        var view = new DataView(myItems);
        view.RowFilter = "SefareshCakeId = " + FocusedSefareshCakeId();
        gridControl_Down.DataSource = view;
        gridView_Down.ViewCaption = "اقلام سفارش";
        gridView_Down.PopulateColumns(gridControl_Down.DataSource);
        if (gridView_Down.Columns["SefareshCakeId"] != null)
            gridView_Down.Columns["SefareshCakeId"].Visible = false;
    }

    /// <summary> the focused order's id; -1 when no data row is focused </summary>
    private int FocusedSefareshCakeId()
    {
        var rowHandle = gridView1.FocusedRowHandle;
        if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle))
            return -1;
        return Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "SefareshCakeId"));
    }

    /// <summary> the focused order in full; null (after telling the user) when another user deleted it </summary>
    private SefareshCakeDATA FocusedSefareshCake()
    {
        var sefareshCakeId = FocusedSefareshCakeId();
        if (sefareshCakeId < 0) return null;
        var sefareshCake = m_SefareshCakeDA.GetByIdByDapper(sefareshCakeId);
        if (sefareshCake == null)
        {
            XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
        }
        return sefareshCake;
    }

    #endregion


    #region Events

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        My_SefareshCakeDATA = FocusedSefareshCake();
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        if (DoubleClickIsForEdit)
        {
            if (myCanChange) barButtonItem_Edit_ItemClick(sender, null);
            return;
        }

        simpleButton_Taeed.PerformClick();
    }

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshGridDown();
    }

    private void SefareshCakeList_Load(object sender, EventArgs e)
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

        // After the saved bar layout, so a restored layout cannot bring the edit buttons back: a
        // secondary database (an underscore after the first character) changes nothing.
        bool canWrite = SplashForm.myDataBase.IndexOf("_") <= 0;
        barButtonItem_New.Visibility = canWrite && myCanNew ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItem_New.Enabled = canWrite && myCanNew;
        barButtonItem_Edit.Visibility = canWrite && myCanChange ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItem_Edit.Enabled = canWrite && myCanChange;
        barButtonItem_Delete.Visibility = canWrite && myCanChange ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItem_Delete.Enabled = canWrite && myCanChange;
        barButtonItem_AmadehTahvil.Enabled = canWrite && myCanChange;

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void SefareshCakeList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void SefareshCakeList_KeyDown(object sender, KeyEventArgs e)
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
            var form = new SefareshCakeForm();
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
        var sefareshCake = FocusedSefareshCake();
        if (sefareshCake == null) return;

        try
        {
            var form = new SefareshCakeForm(sefareshCake);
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
        var sefareshCakeId = FocusedSefareshCakeId();
        if (sefareshCakeId < 0) return;

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_SefareshCakeDA.Delete(sefareshCakeId);
            RefreshGrid();
        }
    }

    /// <summary> the print settings and print of the focused order </summary>
    private void barButtonItem_PrintSefaresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        var sefareshCake = FocusedSefareshCake();
        if (sefareshCake == null) return;
        new PrintSefareshCake_PreviewReport(sefareshCake).ShowDialog();
    }

    /// <summary>
    /// The selected orders that are not yet delivered become ready for delivery (Status 2), then
    /// their customers can be told by SMS.
    /// </summary>
    private void barButtonItem_AmadehTahvil_ItemClick(object sender, ItemClickEventArgs e)
    {
        var ids = new List<int>();
        foreach (var rowHandle in gridView1.GetSelectedRows())
        {
            if (!gridView1.IsDataRow(rowHandle)) continue;
            var sefareshCake = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "SefareshCakeId")));
            if (sefareshCake == null || sefareshCake.Status != 0) continue;
            m_SefareshCakeDA.UpdateStatus(sefareshCake.SefareshCakeId, 2);
            ids.Add(sefareshCake.SefareshCakeId);
        }
        if (ids.Count == 0)
        {
            XtraMessageBox.Show(this, "کاربر گرامی \n\nسفارش تحویل داده نشده ای انتخاب نشده است");
            return;
        }
        RefreshGrid();
        if (XtraMessageBox.Show(this, "آیا به سفارش دهندگان پیامک ارسال شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            new SendSMSToSefareshAmadehTahvilFrom(ids).ShowDialog();
    }

    /// <summary> the focused order's deposit for its borrowed item paid back </summary>
    private void barButtonItem_AmaniOdat_ItemClick(object sender, ItemClickEventArgs e)
    {
        var sefareshCake = FocusedSefareshCake();
        if (sefareshCake == null) return;
        new CakeAmaniOdatForm(sefareshCake).ShowDialog();
        RefreshGrid();
    }

    /// <summary> the order print's layouts (its key, SefareshCake), on A4 paper </summary>
    private void barButtonItem_SefareshCakeA4Design_ItemClick(object sender, ItemClickEventArgs e)
    {
        new Forms.StiUserReport.SefareshCakeA4_stiUserReportForm("SefareshCake").ShowDialog();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SefareshCakeListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSefareshCakeList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\SefareshCakeListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
    private bool DoubleClickIsForEdit;
    private bool myCanNew;
    private bool myCanChange;
    /// <summary> the orders' Where (status, customer); empty for every order </summary>
    private string myWhere;
    /// <summary> the cakes of every listed order, shown for the focused one </summary>
    private DataTable myItems;

    /// <summary> the order chosen with OK, with its cakes; null when none was focused or it no longer exists </summary>
    public SefareshCakeDATA My_SefareshCakeDATA;

    private int myGridIndicatorWidth;
}
