using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// A pick list over the ledger headings (dbo.Sarfasl) narrowed by the caller's where clause: the
/// key column stays hidden, the two shown columns take the captions given, and the confirm button
/// (or a double click) hands back the picked row's key in _ret (0 when nothing is picked).
/// </summary>
public partial class DynamicSearchList : MySimpleBaseList
{
    /// <summary> the key of the row chosen with the confirm button; 0 until a row is chosen </summary>
    public int _ret;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private string myWhere;
    private string myKeyField;
    private string myField1;
    private string myCaption1;
    private string myField2;
    private string myCaption2;

    public DynamicSearchList(string title, string where, string keyField, string field1, string caption1,
        string field2, string caption2)
    {
        InitializeComponent();

        m_SoftwareSettingDA = new SoftwareSettingDA();
        myWhere = where;
        myKeyField = keyField;
        myField1 = field1;
        myCaption1 = caption1;
        myField2 = field2;
        myCaption2 = caption2;

        Text = title;
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        // The list is only ever opened to pick a row: the edit buttons stay hidden.
        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Enabled = true;
        simpleButton_Enseraf.Enabled = true;
        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Delete.Visibility = BarItemVisibility.Never;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<DataTable>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result;
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            gridView1.Columns[myKeyField].Visible = false;
            gridView1.Columns[myKeyField].OptionsColumn.AllowShowHide = false;
            gridView1.Columns[myKeyField].OptionsFilter.AllowFilter = false;
            gridView1.Columns[myField1].Caption = myCaption1;
            gridView1.Columns[myField2].Caption = myCaption2;

            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private DataTable GetData()
    {
        var table = new DataTable();
        try
        {
            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                table.Load(con.ExecuteReader("SELECT " + myKeyField + ", " + myField1 + ", " + myField2 +
                                             " FROM dbo.Sarfasl " + myWhere + " ORDER BY " + myField1));
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
        return table;
    }

    #endregion

    #region Events

    private void DynamicSearchList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;
        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void DynamicSearchList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        _ret = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, myKeyField));
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        simpleButton_Taeed.PerformClick();
    }

    #endregion
}
