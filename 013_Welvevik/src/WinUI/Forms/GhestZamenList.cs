using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms;

/// <summary>
/// The guarantors (and their referrers) of one instalment contract, kept on the contract's own
/// TheGhestZamen until the contract is saved; the caller reads my_GhestData back on OK.
/// </summary>
public partial class GhestZamenList : MySimpleBaseList
{
    public GhestDATA my_GhestData;

    public GhestZamenList(GhestDATA _GhestData)
    {
        InitializeComponent();

        my_GhestData = _GhestData;
        Text = "ضامن های قسط " + (my_GhestData.TheCustomer != null ? my_GhestData.TheCustomer.FullName : "");
        RefreshGrid();

        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Enabled = true;
        simpleButton_Enseraf.Enabled = true;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridControl1.DataSource = my_GhestData.TheGhestZamen.Select((z, i) => new
        {
            RowId = i,
            ZamenName = z.TheZamen != null ? z.TheZamen.FullName : "",
            MoarefName = z.TheMoaref != null ? z.TheMoaref.FullName : ""
        }).ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);
        gridView1.Columns["RowId"].Visible = false;
        gridView1.Columns["ZamenName"].Caption = "نام ضامن";
        gridView1.Columns["MoarefName"].Caption = "نام معرف";
    }

    #endregion

    #region Events

    private void GhestZamenList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void GhestZamenList_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void GhestZamenList_KeyDown(object sender, KeyEventArgs e)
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
    }

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new GhestZamenForm();
            if (form.ShowDialog() == DialogResult.OK && form.myZamen != null)
            {
                form.myZamen.GhestId = my_GhestData.GhestId;
                my_GhestData.TheGhestZamen.Add(form.myZamen);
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

        var RowId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "RowId"));
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            my_GhestData.TheGhestZamen.RemoveAt(RowId);
            RefreshGrid();
        }
    }

    private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
    }
    #endregion
}
