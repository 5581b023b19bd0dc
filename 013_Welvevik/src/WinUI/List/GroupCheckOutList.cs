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
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// Cheques issued as a group, posted in one voucher: the menu opens it empty, the voucher list with
/// the cheques of a group voucher. On OK the caller reads the voucher date (_SanadDate, from the
/// date box above the list) and the cheques (myCheckList). The rows live in the static
/// MyGroupCheckOutDtos, which GroupCheckOutForm adds to and edits through DvGridControl/DvDataGridView; OK hands the
/// edited list back to the voucher.
/// </summary>
public partial class GroupCheckOutList : MySavedLayoutBaseList
{
    public static List<GroupCheckOutDTO> MyGroupCheckOutDtos = new List<GroupCheckOutDTO>();
    public static GridControl DvGridControl;
    public static GridView DvDataGridView;

    private readonly int _SanadId;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public DateTime _SanadDate;
    public List<CheckDATA> myCheckList = new List<CheckDATA>();
    private DateEdit dateEdit_SanadDate;

    public GroupCheckOutList() : this(new List<GroupCheckOutDTO>(), 0)
    {
    }

    public GroupCheckOutList(IList<GroupCheckOutDTO> dtos, int SanadId)
    {
        InitializeComponent();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        _SanadId = SanadId;
        MyGroupCheckOutDtos = new List<GroupCheckOutDTO>(dtos ?? new List<GroupCheckOutDTO>());
        DvGridControl = gridControl1;
        DvDataGridView = gridView1;
        Text = "صدور چک بصورت گروهی";
        dateEdit_SanadDate = new DateEdit { Dock = DockStyle.Right, Width = 140, EditValue = DateTime.Now };
        panelControl_Bottom.Controls.Add(dateEdit_SanadDate);
        simpleButton_Taeed.Click += simpleButton_Taeed_Click;
        RefreshGrid();
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = MyGroupCheckOutDtos.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);
        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            foreach (var hidden in new[] { "RowId", "CheckId", "BankId", "AccountId", "CustomerDestId" })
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
    private GroupCheckOutDTO FocusedDto()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
            !gridView1.IsDataRow(focusedRowHandle))
            return null;
        var rowId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RowId"));
        return MyGroupCheckOutDtos.FirstOrDefault(d => d.RowId == rowId);
    }

    #endregion

    #region Events

    private void GroupCheckOutList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;
        RestoreSavedPlace(mListLayout);
        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void GroupCheckOutList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void GroupCheckOutList_KeyDown(object sender, KeyEventArgs e)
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
        var form = new GroupCheckOutForm();
        form.ShowDialog();
        RefreshGrid();
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dto = FocusedDto();
        if (dto == null) return;
        var form = new GroupCheckOutForm(dto, _SanadId);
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
        MyGroupCheckOutDtos.Remove(dto);
        for (var i = 0; i < MyGroupCheckOutDtos.Count; i++)
            MyGroupCheckOutDtos[i].RowId = i + 1;
        RefreshGrid();
    }

    /// <summary>
    /// The voucher date and the cheques, as the caller posts them: each with its party (whose account
    /// CheckDA debits) and drawn by the business itself (CustomerSourceId 1, as the reports read our cheques).
    /// </summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        _SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue).Date;
        var customerDA = new CustomerDA();
        myCheckList = MyGroupCheckOutDtos.Select(d => new CheckDATA
        {
            CheckId = d.CheckId, CustomerSourceId = 1, CustomerDestId = d.CustomerDestId, theCustomerDest = customerDA.GetByIdByDapper(d.CustomerDestId),
            AccountIdSource = d.AccountId, BankId = d.BankId,
            SodoorDate = d.SodoorDate, SarresidDate = d.SarresidDate, BranchName = d.BranchName, BranchNumber = d.BranchNumber,
            AccountNumber = d.AccountNumber, CheckNumber = d.CheckNumber, Price = d.Price, Comment = d.Comment, ShenasehSayyad = d.ShenasehSayyad
        }).ToList();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GroupCheckOutListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\GroupCheckOutListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
