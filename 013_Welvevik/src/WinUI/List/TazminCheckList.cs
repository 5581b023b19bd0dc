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
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The trust (guarantee) cheques, received and paid: new ones are entered through
/// TazminCheckForm (received or paid as chosen under New), edited through it and deleted here.
/// </summary>
public partial class TazminCheckList : MySavedLayoutBaseList
{
    public TazminCheckDATA TazminCheck_Data;
    private TazminCheckDA m_TazminCheckDA;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public TazminCheckList(bool viewInMdiParent)
    {
        InitializeComponent();

        m_TazminCheckDA = new TazminCheckDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();

        TazminCheck_Data = new TazminCheckDATA();
        Text = "چکهای امانی";
        RefreshGrid();

        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barSubItem_New.Visibility = BarItemVisibility.Always;
        barSubItem_New1.Caption = "چک امانی دریافتی";
        barSubItem_New2.Caption = "چک امانی پرداختی";
        barSubItem_New3.Visibility = BarItemVisibility.Never;

        // Opened from the menu inside the main window, the list has no confirm panel.
        panelControl_Bottom.Visible = !viewInMdiParent;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridControl1.DataSource = m_TazminCheckDA.FindDTO(" ").ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["CheckTazminiId"].Visible = false;
            gridView1.Columns["CheckTazminiId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["CheckTazminiId"].OptionsFilter.AllowFilter = false;

            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private void New(bool In_Out)
    {
        try
        {
            var form = new TazminCheckForm(In_Out);
            if (form.ShowDialog() == DialogResult.OK)
            {
                m_TazminCheckDA.Insert(form.my_TazminCheck);
                RefreshGrid();
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private int FocusedId()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
            !gridView1.IsDataRow(focusedRowHandle))
            return 0;
        return Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "CheckTazminiId"));
    }

    #endregion

    #region Events

    protected override void barSubItem_New1_ItemClick(object sender, ItemClickEventArgs e)
    {
        New(true);
    }

    protected override void barSubItem_New2_ItemClick(object sender, ItemClickEventArgs e)
    {
        New(false);
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        int id = FocusedId();
        if (id == 0) return;
        var data = m_TazminCheckDA.GetById(id);
        if (data == null)
        {
            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new TazminCheckForm(data);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The form leaves SarresidDate unset when the cheque has no due date.
                m_TazminCheckDA.Update(form.my_TazminCheck, form.my_TazminCheck.SarresidDate != DateTime.MinValue, out int rows);
                if (rows != 0)
                    XtraMessageBox.Show(this,
                        "چک مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                        "لطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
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
        int id = FocusedId();
        if (id == 0) return;
        if (m_TazminCheckDA.GetById(id) == null)
        {
            XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_TazminCheckDA.Delete(id);
            RefreshGrid();
        }
    }

    private void TazminCheckList_Load(object sender, EventArgs e)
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

    private void TazminCheckList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void TazminCheckList_KeyDown(object sender, KeyEventArgs e)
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TazminCheckListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInTazminCheckList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\TazminCheckListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
