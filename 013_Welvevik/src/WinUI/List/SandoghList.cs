using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The cash boxes (the final accounts under the cash ledger, Col_Code 101) to pick one from: the
/// account of the focused row becomes Sarfasl_Data when the list is closed with OK. Cash boxes
/// are accounts of the chart, so they are made there; this list only picks.
/// </summary>
public partial class SandoghList : MySavedLayoutBaseList
{
    public SarfaslDATA Sarfasl_Data;
    private SarfaslDA m_SarfaslDA;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public SandoghList()
    {
        InitializeComponent();

        m_SarfaslDA = new SarfaslDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();

        Text = "صندوق";
        RefreshGrid();

        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Delete.Visibility = BarItemVisibility.Never;
        simpleButton_Taeed.Click += simpleButton_Taeed_Click;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        gridControl1.DataSource = GetData().ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["SarfaslId"].Visible = false;
            gridView1.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;

            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<SarfaslSimpleDTO> GetData()
    {
        return m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE (Col_Code = '101') AND (Moien_Code = '') AND (Tafzili_Code = '') ");
    }

    #endregion

    #region Events

    /// <summary>The focused cash box becomes Sarfasl_Data; with no row focused the list stays open.</summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
            !gridView1.IsDataRow(focusedRowHandle))
        {
            DialogResult = DialogResult.None;
            return;
        }

        var sarfaslId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "SarfaslId"));
        Sarfasl_Data = m_SarfaslDA.GetByIdByDapper(sarfaslId);
    }

    private void SandoghList_Load(object sender, EventArgs e)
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

    private void SandoghList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void SandoghList_KeyDown(object sender, KeyEventArgs e)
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SandoghListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSandoghList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\SandoghListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
