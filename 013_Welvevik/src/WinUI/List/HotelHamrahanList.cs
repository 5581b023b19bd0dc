using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The companions of one hotel reception. They are kept in myCustomer_HamrahList, which
/// HotelHamrahForm edits in place, until the reception is saved; the reception reads the list back
/// on OK. A row's RowId is its index in that list.
/// </summary>
public partial class HotelHamrahanList : MySimpleBaseList
{
    public static List<Room_Customer_HamrahDATA> myCustomer_HamrahList = new List<Room_Customer_HamrahDATA>();
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;

    public HotelHamrahanList(IList<Room_Customer_HamrahDATA> _Customer_Hamrah, string _CustomerName, string _PazireshNumber, string _PazireshDate)
    {
        InitializeComponent();

        myCustomer_HamrahList = new List<Room_Customer_HamrahDATA>(_Customer_Hamrah);
        Text = "همراهان " + _CustomerName + " ، پذیرش " + _PazireshNumber + " ، " + _PazireshDate;
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;
        RefreshGrid();

        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Enabled = true;
        simpleButton_Enseraf.Enabled = true;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridControl1.DataSource = myCustomer_HamrahList.Select((h, i) => new Room_Customer_HamrahDTO
        {
            Room_Customer_HamrahId = h.Room_Customer_HamrahId,
            Room_CustomerId = h.Room_CustomerId,
            CustomerName = h.CustomerName,
            CountryName = h.TheCountry.CountryName,
            NesbatName = h.TheNesbat.NesbatName,
            RowId = i
        }).ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);
        gridView1.Columns["RowId"].Visible = false;
        gridView1.Columns["Room_Customer_HamrahId"].Visible = false;
        gridView1.Columns["Room_CustomerId"].Visible = false;
    }

    #endregion

    #region Events

    private void HotelHamrahanList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void HotelHamrahanList_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void HotelHamrahanList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        if (gridView1.RowCount > 0) Edit();
    }

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new HotelHamrahForm();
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

        var RowId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RowId"));
        try
        {
            var form = new HotelHamrahForm(myCustomer_HamrahList[RowId], RowId);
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

        var RowId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RowId"));
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            myCustomer_HamrahList.RemoveAt(RowId);
            RefreshGrid();
        }
    }

    private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
    }
    #endregion
}
