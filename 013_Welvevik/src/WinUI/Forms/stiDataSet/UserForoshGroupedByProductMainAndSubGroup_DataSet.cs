using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: stiUserReportDT, Users, ProductMainGroup, اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class UserForoshGroupedByProductMainAndSubGroup_DataSet : DataSet
    {
        public UserForoshGroupedByProductMainAndSubGroup_DataSet()
        {
            DataSetName = "UserForoshGroupedByProductMainAndSubGroup_DataSet";
            DataTable table1 = Tables.Add("stiUserReportDT");
            table1.Columns.Add("ReportKey", typeof(object));
            table1.Columns.Add("ReportName", typeof(object));
            DataTable table2 = Tables.Add("Users");
            table2.Columns.Add("UserId", typeof(object));
            DataTable table3 = Tables.Add("ProductMainGroup");
            table3.Columns.Add("ProductMainGroupId", typeof(object));
            DataTable table4 = Tables.Add("اطلاعات فاکتور");
            table4.Columns.Add("AnbarId", typeof(object));
            table4.Columns.Add("NewExist", typeof(object));
            table4.Columns.Add("OldExist", typeof(object));
            table4.Columns.Add("ProductId", typeof(object));
            table4.Columns.Add("SumFew", typeof(object));
        }
    }
}
