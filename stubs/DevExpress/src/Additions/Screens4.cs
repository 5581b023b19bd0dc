// Stand-in for the DevExpress WinForms suite: the grid's group-row information, as the list screens
// read it (its row handle that marks no row).
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo
    {
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;
    }
}
