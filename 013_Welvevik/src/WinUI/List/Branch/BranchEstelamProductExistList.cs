using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List.Branch;

/// <summary>
/// Asking the branches whether they hold a product (the invoice forms' "estelam from branch" on an
/// item row): the active branches, with their address, distance and phones, so the user can ask
/// them. Nothing here is entered by hand, so New, Edit and Delete stay hidden.
/// </summary>
public partial class BranchEstelamProductExistList : MySimpleBaseList
{
    private readonly ProductData m_Product;
    private BranchesDA m_BranchesDA;
    private SoftwareSettingDA m_SoftwareSettingDA;

    public BranchEstelamProductExistList(ProductData product)
    {
        InitializeComponent();
        m_Product = product;
        m_BranchesDA = new BranchesDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();

        Text = "استعلام موجودی کالا از شعب : " + product.ProductName;
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = false;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<BranchesEstelamProductExistDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary> the active branches, nearest first </summary>
    private List<BranchesEstelamProductExistDTO> GetData()
    {
        return m_BranchesDA.FindDTOByDapper(" WHERE dbo.Branches.IsActive = 1 ORDER BY dbo.Branches.BranchDistanceByKM ")
            .Select(b => new BranchesEstelamProductExistDTO
            {
                BranchSerial = b.BranchSerial,
                BranchName = b.BranchName,
                BranchAddress = b.BranchAddress,
                BranchDistanceByKM = b.BranchDistanceByKM,
                BranchTel1 = b.BranchTel1,
                BranchTel2 = b.BranchTel2,
                BranchFax = b.BranchFax
            }).ToList();
    }

    #endregion

    #region Events

    private void BranchEstelamProductExistList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Delete.Visibility = BarItemVisibility.Never;

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void BranchEstelamProductExistList_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_RestoreFormClick) return;

        try
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            barManager1.SaveLayoutToXml(myBarLayout);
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
            try
            {
                File.Delete(SavedGridViewLayoutFileName);
                File.Delete(myBarLayout);
                _RestoreFormClick = true;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }

    private void BranchEstelamProductExistList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            Close();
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchEstelamProductExistListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBranchEstelamProductExistList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
