using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام سفارش, اطلاعات سفارش, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class BranchSefaresh_DataSet : DataSet
    {
        public BranchSefaresh_DataSet()
        {
            DataSetName = "BranchSefaresh_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اقلام سفارش");
            table1.Columns.Add("AnbarId", typeof(object));
            table1.Columns.Add("BaseUOMName", typeof(object));
            table1.Columns.Add("BranchSefareshId", typeof(object));
            table1.Columns.Add("Exist", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("FewInUOM", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("RealExist", typeof(object));
            table1.Columns.Add("UnitMoadel", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات سفارش");
            table2.Columns.Add("BranchSefareshId", typeof(object));
            DataTable table3 = Tables.Add("stiUserReportDT");
            table3.Columns.Add("ReportKey", typeof(object));
            table3.Columns.Add("ReportName", typeof(object));
        }
    }
}
