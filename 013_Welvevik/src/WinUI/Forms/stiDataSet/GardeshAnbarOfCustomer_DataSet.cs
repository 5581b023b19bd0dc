using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات گردش انبار طرف حساب, اطلاعات جدول اضافات, اطلاعات جدول کسورات, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class GardeshAnbarOfCustomer_DataSet : DataSet
    {
        public GardeshAnbarOfCustomer_DataSet()
        {
            DataSetName = "GardeshAnbarOfCustomer_DataSet";
            DataTable table1 = Tables.Add("اطلاعات گردش انبار طرف حساب");
            table1.Columns.Add("FewRow", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            Tables.Add("اطلاعات جدول اضافات");
            Tables.Add("اطلاعات جدول کسورات");
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
        }
    }
}
