using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI
{
    /// <summary>
    /// The in-cell editors an invoice form builds for its item grid (DefinerepositoryItems).
    /// </summary>
    public static class GridRepositoryItemExtensions
    {
        /// <summary>
        /// Names the editor, makes it the editor of the view's column of that field (none when
        /// fieldName is null) and registers it with the view's grid, which then owns it.
        /// </summary>
        public static T AddColumnEditor<T>(this GridView view, T item, string name, string fieldName) where T : RepositoryItem
        {
            item.Name = name;
            item.AutoHeight = false;
            if (fieldName != null)
                view.Columns[fieldName].ColumnEdit = item;
            view.GridControl.RepositoryItems.Add(item);
            return item;
        }
    }
}
