using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class BranchSefaresh_DataSet : System.Data.DataSet
    {
        public BranchSefaresh_DataSet()
        {
            DataSetName = "BranchSefaresh_DataSet";
            DataTable table0 = Tables.Add("اطلاعات سفارش");
            table0.Columns.Add("BranchSefareshId", typeof(int));
            DataTable table1 = Tables.Add("اطلاعات اقلام سفارش");
            table1.Columns.Add("AnbarId", typeof(int));
            table1.Columns.Add("BaseUOMName", typeof(string));
            table1.Columns.Add("BranchSefareshId", typeof(int));
            table1.Columns.Add("Exist", typeof(decimal));
            table1.Columns.Add("Few", typeof(decimal));
            table1.Columns.Add("FewInUOM", typeof(decimal));
            table1.Columns.Add("ProductId", typeof(int));
            table1.Columns.Add("RealExist", typeof(decimal));
            table1.Columns.Add("UnitMoadel", typeof(string));
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
        }
    }
}
