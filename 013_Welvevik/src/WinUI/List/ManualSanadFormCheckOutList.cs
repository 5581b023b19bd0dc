using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The issued cheques of the manual voucher being edited (ManualSanadForm opens it with the voucher's
/// cheques and the voucher lines they may be drawn against). The rows live in the static
/// MyManualSanadCheckOutDtos, which ManualSanadCheckOutForm adds to and edits through DvGridControl/DvDataGridView; OK hands the
/// edited list back to the voucher.
/// </summary>
public partial class ManualSanadFormCheckOutList : MySavedLayoutBaseList
{
    public static List<ManualSanadCheckOutDTO> MyManualSanadCheckOutDtos = new List<ManualSanadCheckOutDTO>();
    public static GridControl DvGridControl;
    public static GridView DvDataGridView;

    private readonly DataSet myds;
    private readonly int _SanadId;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public ManualSanadFormCheckOutList(IList<ManualSanadCheckOutDTO> dtos, DataSet _myds, int SanadId)
    {
        InitializeComponent();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        myds = _myds;
        _SanadId = SanadId;
        MyManualSanadCheckOutDtos = new List<ManualSanadCheckOutDTO>(dtos ?? new List<ManualSanadCheckOutDTO>());
        DvGridControl = gridControl1;
        DvDataGridView = gridView1;
        Text = "چکهای پرداختی سند";
        RefreshGrid();
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = MyManualSanadCheckOutDtos.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);
        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            foreach (var hidden in new[] { "RowId", "CheckId", "BankId", "SarfaslDestId" })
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

    /// <summary>The cheque of the focused row, or null when no data row is focused.</summary>
    private ManualSanadCheckOutDTO FocusedDto()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
            !gridView1.IsDataRow(focusedRowHandle))
            return null;
        var rowId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RowId"));
        return MyManualSanadCheckOutDtos.FirstOrDefault(d => d.RowId == rowId);
    }

    #endregion

    #region Events

    private void ManualSanadFormCheckOutList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;
        RestoreSavedPlace(mListLayout);
        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void ManualSanadFormCheckOutList_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_RestoreFormClick) return;
        try
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            File.Delete(SavedGridViewLayoutFileName);
            File.Delete(mListLayout);
            _RestoreFormClick = true;
            Close();
        }
    }

    private void ManualSanadFormCheckOutList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    /// <summary>The cheque form adds the new cheque to the list and refreshes this grid itself.</summary>
    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        var form = new ManualSanadCheckOutForm(myds);
        form.ShowDialog();
        RefreshGrid();
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dto = FocusedDto();
        if (dto == null) return;
        var form = new ManualSanadCheckOutForm(dto, myds, _SanadId);
        form.ShowDialog();
        RefreshGrid();
    }

    /// <summary>Drops the cheque from the voucher; the rows are numbered again, as the cheque form finds a row by RowId.</summary>
    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dto = FocusedDto();
        if (dto == null) return;
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) != DialogResult.OK)
            return;
        MyManualSanadCheckOutDtos.Remove(dto);
        for (var i = 0; i < MyManualSanadCheckOutDtos.Count; i++)
            MyManualSanadCheckOutDtos[i].RowId = i + 1;
        RefreshGrid();
    }

    protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        gridView1.ShowRibbonPrintPreview();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ManualSanadFormCheckOutListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\ManualSanadFormCheckOutListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
