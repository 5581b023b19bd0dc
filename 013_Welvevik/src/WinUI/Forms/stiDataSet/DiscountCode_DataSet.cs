using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اصلی کد تخفیف, اطلاعات جزیی کد تخفیف; columns are added by the fill unless listed.</summary>
    public class DiscountCode_DataSet : DataSet
    {
        public DiscountCode_DataSet()
        {
            DataSetName = "DiscountCode_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اصلی کد تخفیف");
            table1.Columns.Add("DiscountCodeId", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات جزیی کد تخفیف");
            table2.Columns.Add("DiscountCodeId", typeof(object));
        }
    }
}
