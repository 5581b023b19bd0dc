using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات اقلام فاکتور, اطلاعات فرمول, اطلاعات اقلام فرمول, اطلاعات هزینه تولید, اطلاعات هزینه فرمول تولید, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class InvoiceTolid_T_FromFormul_DataSet : DataSet
    {
        public InvoiceTolid_T_FromFormul_DataSet()
        {
            DataSetName = "InvoiceTolid_T_FromFormul_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("SumHazinehValue", typeof(object));
            table1.Columns.Add("TolidFormulaId", typeof(object));
            Tables.Add("اطلاعات اقلام فاکتور");
            DataTable table2 = Tables.Add("اطلاعات فرمول");
            table2.Columns.Add("SumHazinehValue", typeof(object));
            Tables.Add("اطلاعات اقلام فرمول");
            Tables.Add("اطلاعات هزینه تولید");
            Tables.Add("اطلاعات هزینه فرمول تولید");
            DataTable table3 = Tables.Add("stiUserReportDT");
            table3.Columns.Add("ReportKey", typeof(object));
            table3.Columns.Add("ReportName", typeof(object));
        }
    }
}
