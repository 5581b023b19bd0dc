using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// Correction of the opening period's paid cheques (those of opening voucher 2): the rows are
/// kept in MyEditFirstDorehCheckOutDtos, which EditFirstDorehCheckOutForm adds to and edits in
/// place (it rebinds DvGridControl itself); the confirm button writes the whole list back through
/// CheckDA.UpdateAvvaleDorehCheckOut, which also rebuilds the opening vouchers.
/// </summary>
public partial class EditFirstDorehCheckOutList : MySavedLayoutBaseList
{
    public static List<CheckHeadDashboardDTO> MyEditFirstDorehCheckOutDtos;
    public static GridControl DvGridControl;
    public static GridView DvDataGridView;
    private CheckDA m_CheckDA;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public EditFirstDorehCheckOutList(List<CheckHeadDashboardDTO> CheckDtos)
    {
        InitializeComponent();

        m_CheckDA = new CheckDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();

        MyEditFirstDorehCheckOutDtos = CheckDtos ?? new List<CheckHeadDashboardDTO>();
        Text = "اصلاح چکهای پرداختی اول دوره";
        DvGridControl = gridControl1;
        DvDataGridView = gridView1;
        RefreshGrid();
        simpleButton_Taeed.DialogResult = DialogResult.None;
        simpleButton_Taeed.Text = "ثبت تغییرات";
        simpleButton_Taeed.Click += simpleButton_Taeed_Click;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridControl1.DataSource = MyEditFirstDorehCheckOutDtos.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            foreach (var hidden in new[] { "CheckId", "CustomerId", "BankId", "AccountIdSource", "BackNumber", "SahebCheckName", "SahebCheckMobile", "SahebCheckNationCode", "SahebCheckType", "SahebCheckTypeString" })
            {
                gridView1.Columns[hidden].Visible = false;
                gridView1.Columns[hidden].OptionsColumn.AllowShowHide = false;
            }

            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary>
    /// the row as the opening voucher's paid cheque, drawn by the business (CustomerSourceId 1, as the reports
    /// read our cheques): an existing cheque keeps its other fields
    /// </summary>
    private CheckDATA ToCheck(CheckHeadDashboardDTO dto)
    {
        CheckDATA check = dto.CheckId > 0 ? m_CheckDA.GetByIdByDapper(dto.CheckId) ?? new CheckDATA() : new CheckDATA();
        check.CheckId = dto.CheckId;
        check.PardakhtSanadId = 2;
        check.CustomerSourceId = 1;
        check.AccountIdSource = dto.AccountIdSource;
        if (dto.CheckId == 0)
            check.CustomerDestId = dto.CustomerId;
        check.BankId = dto.BankId;
        check.BranchName = dto.BranchName;
        check.BranchNumber = dto.BranchNumber;
        check.AccountNumber = dto.AccountNumber;
        check.CheckNumber = dto.CheckNumber;
        check.SodoorDate = dto.SodoorDate;
        check.SarresidDate = dto.SarresidDate;
        check.Price = dto.Price;
        check.Comment = dto.Comment;
        check.ShenasehSayyad = dto.ShenasehSayyad;
        return check;
    }

    #endregion

    #region Events

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        if (XtraMessageBox.Show("آیا از ثبت تغییرات مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            return;
        try
        {
            m_CheckDA.UpdateAvvaleDorehCheckOut(MyEditFirstDorehCheckOutDtos.Select(ToCheck).ToList());
            MyEditFirstDorehCheckOutDtos = m_CheckDA.FindFirstDorehCheckOutDTO();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new EditFirstDorehCheckOutForm();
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

        int rowId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RowId"));
        try
        {
            var form = new EditFirstDorehCheckOutForm(MyEditFirstDorehCheckOutDtos[rowId - 1]);
            form.ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary> drops the row from the list (the cheque goes when the list is saved); the rows are numbered again </summary>
    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
            !gridView1.IsDataRow(focusedRowHandle))
            return;

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            int rowId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RowId"));
            MyEditFirstDorehCheckOutDtos.RemoveAt(rowId - 1);
            for (int i = 0; i < MyEditFirstDorehCheckOutDtos.Count; i++)
                MyEditFirstDorehCheckOutDtos[i].RowId = i + 1;
            RefreshGrid();
        }
    }

    private void EditFirstDorehCheckOutList_Load(object sender, EventArgs e)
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

    private void EditFirstDorehCheckOutList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void EditFirstDorehCheckOutList_KeyDown(object sender, KeyEventArgs e)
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\EditFirstDorehCheckOutListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInEditFirstDorehCheckOutList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\EditFirstDorehCheckOutListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
