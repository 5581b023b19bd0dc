// Stands in for the DevExpress suite's internals: the vertical/property grid's rows, view infos, grid
// control members and painters, as 011_DevExpressXtraVerticalGrid's row kinds and helpers use them.
namespace DevExpress.Data.Filtering
{
    /// <summary>A column a filter editor can offer: its field, caption and value type.</summary>
    public interface IControlFilterColumn
    {
        string FieldName { get; }
        string Caption { get; }
        System.Type ColumnType { get; }
    }
}
