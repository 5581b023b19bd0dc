using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class DiscountCode_DataSet : System.Data.DataSet
    {
        public DiscountCode_DataSet()
        {
            DataSetName = "DiscountCode_DataSet";
            DataTable table0 = Tables.Add("اطلاعات اصلی کد تخفیف");
            table0.Columns.Add("DiscountCodeId", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات جزیی کد تخفیف");
            table1.Columns.Add("DiscountCodeId", typeof(object));
        }
    }
}
