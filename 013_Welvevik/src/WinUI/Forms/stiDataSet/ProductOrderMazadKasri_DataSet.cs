using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات کاردکس; columns are added by the fill unless listed.</summary>
    public class ProductOrderMazadKasri_DataSet : DataSet
    {
        public ProductOrderMazadKasri_DataSet()
        {
            DataSetName = "ProductOrderMazadKasri_DataSet";
            DataTable table1 = Tables.Add("اطلاعات کاردکس");
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("FewInOrder", typeof(object));
            table1.Columns.Add("FullName", typeof(object));
            table1.Columns.Add("InvoiceDate", typeof(object));
            table1.Columns.Add("InvoiceType", typeof(object));
            table1.Columns.Add("InvoiceTypeDesc", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("OrderDate", typeof(object));
            table1.Columns.Add("OrderNumber", typeof(object));
            table1.Columns.Add("OrderTime", typeof(object));
            table1.Columns.Add("OrderType", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("ProductOrderId", typeof(object));
            table1.Columns.Add("ProductOrderItemId", typeof(object));
            table1.Columns.Add("TimeUser", typeof(object));
            table1.Columns.Add("UOMName", typeof(object));
            table1.Columns.Add("UOMNameInOrder", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
        }
    }
}
