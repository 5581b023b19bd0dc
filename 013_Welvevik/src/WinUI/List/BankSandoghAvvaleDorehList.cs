using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using BankSandoghAvvaleDorehDTO = Welvevik.MODEL.DTO.BankSandoghAvvaleDorehDTO;

namespace Welvevik.WinUI.List;

/// <summary>
/// The banks' and cash desks' opening balances (SarfaslDA.FindBankSandogh, each account's Sarfasl.Mandeh): the
/// balance column is edited in the grid and the confirm button keeps each balance in its account. Opened for
/// the opening period itself (true), whose end (EndAvvaleDorehForm) issues opening vouchers 1 and 2 from those
/// balances, or to correct the opening balances later (false), when the whole list is also written into
/// vouchers 1 and 2 (SarfaslDA.UpdateBankSandoghFirstBedBes).
/// </summary>
public partial class BankSandoghAvvaleDorehList : MySavedLayoutBaseList
{
    private List<BankSandoghAvvaleDorehDTO> myBankSandoghList;
    private SarfaslDA m_SarfaslDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private readonly bool _FirstDoreh;

    public BankSandoghAvvaleDorehList(bool FirstDoreh)
    {
        InitializeComponent();
        _FirstDoreh = FirstDoreh;

        m_SarfaslDA = new SarfaslDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();

        Text = FirstDoreh ? "موجودی بانکها و صندوقها" : "اصلاح موجودی بانک و صندوق";
        RefreshGrid();

        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Delete.Visibility = BarItemVisibility.Never;
        simpleButton_Taeed.DialogResult = DialogResult.None;
        simpleButton_Taeed.Text = "ثبت موجودی";
        simpleButton_Taeed.Click += simpleButton_Taeed_Click;
        var mojodi = new BarButtonItem(barManager1, "موجودی اول دوره");
        mojodi.ItemClick += barButtonItem_Mojodi_ItemClick;
        barSubItem_Sayer.AddItem(mojodi);
        barSubItem_Sayer.Visibility = BarItemVisibility.Always;
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        myBankSandoghList = m_SarfaslDA.FindBankSandogh();
        gridControl1.DataSource = myBankSandoghList;
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["SarfaslId"].Visible = false;
            gridView1.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
            // Only the balance is typed in; the accounts come from the chart.
            gridView1.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "Mandeh";

            gridView1.IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    #endregion

    #region Events

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        if (XtraMessageBox.Show("آیا از ثبت موجودی ها مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            return;
        try
        {
            if (!_FirstDoreh)
                m_SarfaslDA.UpdateBankSandoghFirstBedBes(myBankSandoghList);
            using (var con = new SqlConnection(SplashForm.ConStr))
            using (var cmd = new SqlCommand { Connection = con })
            {
                con.Open();
                foreach (var item in myBankSandoghList)
                {
                    var sarfasl = m_SarfaslDA.GetByIdByDapper(item.SarfaslId);
                    sarfasl.Mandeh = item.Mandeh;
                    sarfasl.Description = sarfasl.Description ?? "";
                    m_SarfaslDA.Update(sarfasl, cmd);
                }
            }
            if (_FirstDoreh)
                XtraMessageBox.Show("عملیات با موفقیت انجام شد ");
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary> the focused account's balance typed in BankSandoghMojodiForm; the confirm button keeps it with the others </summary>
    private void barButtonItem_Mojodi_ItemClick(object sender, ItemClickEventArgs e)
    {
        var handle = gridView1.FocusedRowHandle;
        if (!gridView1.IsDataRow(handle)) return;
        var form = new BankSandoghMojodiForm(Convert.ToString(gridView1.GetRowCellValue(handle, "SarfaslName")),
            Convert.ToDecimal(gridView1.GetRowCellValue(handle, "Mandeh")));
        if (form.ShowDialog() == DialogResult.OK)
            gridView1.SetRowCellValue(handle, "Mandeh", form.LastMojodi);
    }

    private void BankSandoghAvvaleDorehList_Load(object sender, EventArgs e)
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

    private void BankSandoghAvvaleDorehList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void BankSandoghAvvaleDorehList_KeyDown(object sender, KeyEventArgs e)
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BankSandoghAvvaleDorehListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBankSandoghAvvaleDorehList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\BankSandoghAvvaleDorehListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
