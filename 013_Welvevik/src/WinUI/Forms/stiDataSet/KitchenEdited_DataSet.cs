using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام ویرایش شده; columns are added by the fill unless listed.</summary>
    public class KitchenEdited_DataSet : DataSet
    {
        public KitchenEdited_DataSet()
        {
            DataSetName = "KitchenEdited_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اقلام ویرایش شده");
            table1.Columns.Add("CustomerName", typeof(object));
            table1.Columns.Add("Description", typeof(object));
            table1.Columns.Add("DeskNumber", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("FewGuest", typeof(object));
            table1.Columns.Add("ItemDescription", typeof(object));
            table1.Columns.Add("KitchenId", typeof(object));
            table1.Columns.Add("LocationName", typeof(object));
            table1.Columns.Add("Outer_Order", typeof(object));
            table1.Columns.Add("PlaceId", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("SpeedInvoiceId", typeof(object));
            table1.Columns.Add("StartDate", typeof(object));
            table1.Columns.Add("StartTime", typeof(object));
            table1.Columns.Add("TitleId", typeof(object));
            table1.Columns.Add("TitleName", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
        }
    }
}
