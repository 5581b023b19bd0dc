using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.List.Branch
{
    /// <summary>
    /// The inquiry of one product's stock at the other branches (opened from an invoice row): the active
    /// branches to ask, with their contacts (the branches' answers come back through their sync).
    /// </summary>
    public class BranchEstelamProductExistList : XtraForm
    {
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();

        public BranchEstelamProductExistList(ProductData product)
        {
            Text = "استعلام موجودی از شعب : " + product.ProductName;
            RightToLeft = RightToLeft.Yes;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            gridControl1.DataSource = new BranchesDA().FindDTOByDapper(" where dbo.Branches.IsActive = 1 ");
        }
    }
}
