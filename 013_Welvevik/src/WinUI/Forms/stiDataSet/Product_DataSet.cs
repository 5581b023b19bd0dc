using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات سایر کدها, اطلاعات کالا, اطلاعات سایر واحدها, اطلاعات سایر قیمتها; columns are added by the fill unless listed.</summary>
    public class Product_DataSet : DataSet
    {
        public Product_DataSet()
        {
            DataSetName = "Product_DataSet";
            DataTable table1 = Tables.Add("اطلاعات سایر کدها");
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("gridColumn_IdValue", typeof(object));
            table1.Columns.Add("gridColumn_MeghdareShart", typeof(object));
            table1.Columns.Add("gridColumn_NoeShart", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات کالا");
            table2.Columns.Add("Exist", typeof(decimal));
            table2.Columns.Add("ExistDarSalePriceAfterDiscount", typeof(object));
            table2.Columns.Add("ExistInOtherUOM", typeof(object));
            table2.Columns.Add("OtherUOMName", typeof(object));
            table2.Columns.Add("ProductId", typeof(object));
            table2.Columns.Add("SalePriceAfterDiscount", typeof(decimal));
            table2.Columns.Add("UOMId", typeof(object));
            Tables.Add("اطلاعات سایر واحدها");
            Tables.Add("اطلاعات سایر قیمتها");
        }
    }
}
