using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms;

/// <summary>
/// The serials of one product in one warehouse, opened from an invoice or transfer-slip row to pick
/// the serials that row moves: the active, unblocked serials plus those the row already holds,
/// which start selected. The confirm button hands the selected rows back in Product_Serial_Data.
/// New, Edit and Delete work on the product's serials through Product_SerialForm.
/// </summary>
public partial class Product_SerialList : MySimpleBaseList
{
    /// <summary> the serials chosen with the confirm button; the row's serials until then </summary>
    public List<Product_SerialInInvoiceGrid_DapperDATA> Product_Serial_Data;
    private Product_SerialDA m_Product_SerialDA;
    private ProductDA m_ProductDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private int _InvoiceId;
    private int _CustomerId;
    private char _InvoiceType;
    private int _AnbarId;
    private int _ProductId;
    private bool _NewMode;

    public Product_SerialList(int invoiceId, int customerId, char invoiceType, int anbarId, int productId, bool newMode,
        List<Product_SerialInInvoiceGrid_DapperDATA> rowSerials)
    {
        InitializeComponent();

        m_Product_SerialDA = new Product_SerialDA();
        m_ProductDA = new ProductDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        _InvoiceId = invoiceId;
        _CustomerId = customerId;
        _InvoiceType = invoiceType;
        _AnbarId = anbarId;
        _ProductId = productId;
        _NewMode = newMode;
        Product_Serial_Data = rowSerials ?? new List<Product_SerialInInvoiceGrid_DapperDATA>();

        Text = "سریال کالا";
        gridView1.OptionsSelection.MultiSelect = true;
        RefreshGrid();

        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Enabled = true;
        simpleButton_Enseraf.Enabled = true;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var rows = GetData();
        gridControl1.DataSource = rows;
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            foreach (var hidden in new[] { "Product_SerialId", "AnbarId", "ProductId" })
            {
                gridView1.Columns[hidden].Visible = false;
                gridView1.Columns[hidden].OptionsColumn.AllowShowHide = false;
                gridView1.Columns[hidden].OptionsFilter.AllowFilter = false;
            }
            gridView1.Columns["ProductSerial"].Caption = "سریال";
            gridView1.Columns["ShenasehRahgiri"].Caption = "شناسه رهگیری";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }

        // The serials the row already holds start selected.
        var held = new HashSet<int>(Product_Serial_Data.Select(s => s.Product_SerialId));
        gridView1.ClearSelection();
        for (int i = 0; i < rows.Count; i++)
            if (held.Contains(rows[i].Product_SerialId))
                gridView1.SelectRow(gridView1.GetRowHandle(i));
    }

    private List<Product_SerialInInvoiceGrid_DapperDATA> GetData()
    {
        var rows = m_Product_SerialDA.FindAllSerialOfProductId(_AnbarId, _ProductId, " AND (IsActive=1) AND (IsBlock=0) ")
            .Select(s => new Product_SerialInInvoiceGrid_DapperDATA
            {
                Product_SerialId = s.Product_SerialId,
                AnbarId = _AnbarId,
                ProductId = _ProductId,
                ProductSerial = s.ProductSerial,
                ShenasehRahgiri = s.ShenasehRahgiri,
                Description = s.Description
            }).ToList();
        // A serial the row holds stays pickable even when this slip has already blocked it.
        foreach (var s in Product_Serial_Data)
            if (rows.All(r => r.Product_SerialId != s.Product_SerialId))
                rows.Add(s);
        return rows;
    }

    #endregion

    #region Events

    private void Product_SerialList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;
        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void Product_SerialList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        Product_Serial_Data = gridView1.GetSelectedRows()
            .Where(h => gridView1.IsDataRow(h))
            .Select(h => (Product_SerialInInvoiceGrid_DapperDATA)gridView1.GetRow(h))
            .ToList();
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        if (gridView1.RowCount > 0) Edit();
    }

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new Product_SerialForm(m_ProductDA.GetByIdByDapper(_ProductId));
            // The form only fills the serial; the list stores it in this list's warehouse.
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.myProduct_Serial_DATA.AnbarId = _AnbarId;
                form.myProduct_Serial_DATA.ProductId = _ProductId;
                m_Product_SerialDA.InsertByDapper(form.myProduct_Serial_DATA, out _);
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

        var _Id = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "Product_SerialId"));
        var _Data = m_Product_SerialDA.GetByIdByDapper(_Id);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "سریال مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new Product_SerialForm(_Data);
            if (form.ShowDialog() == DialogResult.OK)
            {
                m_Product_SerialDA.UpdateByDapper(form.myProduct_Serial_DATA, out var rows);
                if (rows != 0)
                    XtraMessageBox.Show(this, "سریال مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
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

        var _Id = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "Product_SerialId"));
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_Product_SerialDA.Delete(_Id);
            Product_Serial_Data.RemoveAll(s => s.Product_SerialId == _Id);
            RefreshGrid();
        }
    }

    #endregion
}
