using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class GardeshAnbarOfCustomer_DataSet : System.Data.DataSet
    {
        public GardeshAnbarOfCustomer_DataSet()
        {
            DataSetName = "GardeshAnbarOfCustomer_DataSet";
            DataTable table0 = Tables.Add("اطلاعات گردش انبار طرف حساب");
            table0.Columns.Add("ProductId", typeof(int));
            table0.Columns.Add("FewRow", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات جدول کسورات");
            DataTable table2 = Tables.Add("اطلاعات جدول اضافات");
            DataTable table3 = Tables.Add("stiUserReportDT");
            table3.Columns.Add("ReportKey", typeof(object));
            table3.Columns.Add("ReportName", typeof(object));
        }
    }
}
