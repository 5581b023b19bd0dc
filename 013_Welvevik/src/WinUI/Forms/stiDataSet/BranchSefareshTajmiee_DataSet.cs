using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات سفارش شعبات, اطلاعات موجودی اقلام در سفارش شعبات, جدول تعداد سفارش و مانده نهایی در مرکز; columns are added by the fill unless listed.</summary>
    public class BranchSefareshTajmiee_DataSet : DataSet
    {
        public BranchSefareshTajmiee_DataSet()
        {
            DataSetName = "BranchSefareshTajmiee_DataSet";
            Tables.Add("اطلاعات سفارش شعبات");
            Tables.Add("اطلاعات موجودی اقلام در سفارش شعبات");
            DataTable table1 = Tables.Add("جدول تعداد سفارش و مانده نهایی در مرکز");
            table1.Columns.Add("FinalExistInMarkaz", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("RealExistInMarkaz", typeof(object));
            table1.Columns.Add("ReportKey", typeof(object));
            table1.Columns.Add("ReportName", typeof(object));
            table1.Columns.Add("SumFewSefareshInBranches", typeof(object));
        }
    }
}
