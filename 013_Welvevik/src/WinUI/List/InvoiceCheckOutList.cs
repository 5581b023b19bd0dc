using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The cheques an invoice pays with (the payment form hands them in, as DTOs, with the invoice's voucher id).
/// The cheque form adds and changes rows of MyInvoiceCheckOutDtos itself and reloads this list through
/// DvGridControl and DvDataGridView; confirm answers OK, and the invoice's payment form takes the rows.
/// </summary>
public partial class InvoiceCheckOutList : MySimpleBaseList
{
    /// <summary> the cheques being edited, one row each, numbered by RowId from 1 </summary>
    public static List<InvoiceCheckOutDTO> MyInvoiceCheckOutDtos = new List<InvoiceCheckOutDTO>();
    public static GridControl DvGridControl;
    public static GridView DvDataGridView;
    /// <summary> the voucher of the invoice the cheques belong to </summary>
    private int _SanadId;
    public InvoiceCheckOutList(IList<InvoiceCheckOutDTO> myCheckDtos, int sanadId)
    {
        InitializeComponent();
        _SanadId = sanadId;
        MyInvoiceCheckOutDtos = new List<InvoiceCheckOutDTO>(myCheckDtos);
        for (int i = 0; i < MyInvoiceCheckOutDtos.Count; i++)
            MyInvoiceCheckOutDtos[i].RowId = i + 1;
        DvGridControl = gridControl1;
        DvDataGridView = gridView1;
        Text = "چک های پرداختی";
        gridView1.ViewCaption = Text;
        RefreshGrid();

        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Enabled = true;
        simpleButton_Enseraf.Enabled = true;
        simpleButton_Taeed.DialogResult = DialogResult.OK;
        simpleButton_Enseraf.DialogResult = DialogResult.Cancel;
    }

    private void RefreshGrid()
    {
        gridControl1.DataSource = MyInvoiceCheckOutDtos.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);
        if (gridView1.Columns["CheckId"] != null) gridView1.Columns["CheckId"].Visible = false;
        if (gridView1.Columns["BankId"] != null) gridView1.Columns["BankId"].Visible = false;
    }

    private void InvoiceCheckOutList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;
        barButtonItem_New.Visibility = BarItemVisibility.Always;
        barButtonItem_Edit.Visibility = BarItemVisibility.Always;
        barButtonItem_Delete.Visibility = BarItemVisibility.Always;
        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void InvoiceCheckOutList_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void InvoiceCheckOutList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        new InvoiceCheckOutForm().ShowDialog();
        RefreshGrid();
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var rowHandle = gridView1.FocusedRowHandle;
        if (rowHandle == int.MinValue || rowHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle))
            return;
        var dto = gridView1.GetRow(rowHandle) as InvoiceCheckOutDTO;
        if (dto == null) return;
        new InvoiceCheckOutForm(dto, _SanadId).ShowDialog();
        RefreshGrid();
    }

    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var rowHandle = gridView1.FocusedRowHandle;
        if (rowHandle == int.MinValue || rowHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle))
            return;
        var dto = gridView1.GetRow(rowHandle) as InvoiceCheckOutDTO;
        if (dto == null) return;
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) != DialogResult.OK)
            return;
        MyInvoiceCheckOutDtos.Remove(dto);
        for (int i = 0; i < MyInvoiceCheckOutDtos.Count; i++)
            MyInvoiceCheckOutDtos[i].RowId = i + 1;
        RefreshGrid();
    }
}
