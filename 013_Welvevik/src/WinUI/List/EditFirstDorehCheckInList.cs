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
/// Correction of the opening period's received cheques (those of opening voucher 1): the rows are
/// kept in MyEditFirstDorehCheckInDtos, which EditFirstDorehCheckInForm adds to and edits in
/// place (it rebinds DvGridControl itself); the confirm button writes the whole list back through
/// CheckDA.UpdateAvvaleDorehCheckIn, which also rebuilds the opening vouchers.
/// </summary>
public partial class EditFirstDorehCheckInList : MySavedLayoutBaseList
{
    public static List<CheckHeadDashboardDTO> MyEditFirstDorehCheckInDtos;
    public static GridControl DvGridControl;
    public static GridView DvDataGridView;
    private CheckDA m_CheckDA;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public EditFirstDorehCheckInList(List<CheckHeadDashboardDTO> CheckDtos)
    {
        InitializeComponent();

        m_CheckDA = new CheckDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();

        MyEditFirstDorehCheckInDtos = CheckDtos ?? new List<CheckHeadDashboardDTO>();
        Text = "اصلاح چکهای دریافتی اول دوره";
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
        gridControl1.DataSource = MyEditFirstDorehCheckInDtos.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            foreach (var hidden in new[] { "CheckId", "CustomerId", "BankId", "AccountIdSource", "SahebCheckType" })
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

    /// <summary> the row as the opening voucher's received cheque: an existing cheque keeps its other fields </summary>
    private CheckDATA ToCheck(CheckHeadDashboardDTO dto)
    {
        CheckDATA check = dto.CheckId > 0 ? m_CheckDA.GetByIdByDapper(dto.CheckId) ?? new CheckDATA() : new CheckDATA();
        check.CheckId = dto.CheckId;
        check.LandevanSanadId = 1;
        check.BackNumber = dto.BackNumber;
        if (dto.CheckId == 0)
            check.CustomerSourceId = dto.CustomerId;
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
        check.SahebCheckName = dto.SahebCheckName;
        check.SahebCheckMobile = dto.SahebCheckMobile;
        check.SahebCheckNationCode = dto.SahebCheckNationCode;
        check.SahebCheckType = dto.SahebCheckType;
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
            m_CheckDA.UpdateAvvaleDorehCheckIn(MyEditFirstDorehCheckInDtos.Select(ToCheck).ToList());
            MyEditFirstDorehCheckInDtos = m_CheckDA.FindFirstDorehCheckInDTO();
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
            var form = new EditFirstDorehCheckInForm();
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
            var form = new EditFirstDorehCheckInForm(MyEditFirstDorehCheckInDtos[rowId - 1]);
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
            MyEditFirstDorehCheckInDtos.RemoveAt(rowId - 1);
            for (int i = 0; i < MyEditFirstDorehCheckInDtos.Count; i++)
                MyEditFirstDorehCheckInDtos[i].RowId = i + 1;
            RefreshGrid();
        }
    }

    private void EditFirstDorehCheckInList_Load(object sender, EventArgs e)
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

    private void EditFirstDorehCheckInList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void EditFirstDorehCheckInList_KeyDown(object sender, KeyEventArgs e)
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\EditFirstDorehCheckInListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInEditFirstDorehCheckInList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\EditFirstDorehCheckInListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
