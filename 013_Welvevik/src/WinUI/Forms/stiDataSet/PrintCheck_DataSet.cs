using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات چک, BankAccountsDT; columns are added by the fill unless listed.</summary>
    public class PrintCheck_DataSet : DataSet
    {
        public PrintCheck_DataSet()
        {
            DataSetName = "PrintCheck_DataSet";
            DataTable table1 = Tables.Add("اطلاعات چک");
            table1.Columns.Add("AccountNumber", typeof(object));
            table1.Columns.Add("BackNumber", typeof(object));
            table1.Columns.Add("BankName", typeof(object));
            table1.Columns.Add("BranchName", typeof(object));
            table1.Columns.Add("BranchNumber", typeof(object));
            table1.Columns.Add("CheckId", typeof(object));
            table1.Columns.Add("CheckNumber", typeof(object));
            table1.Columns.Add("Comment", typeof(object));
            table1.Columns.Add("DarVajhe", typeof(object));
            table1.Columns.Add("MoadelPrice", typeof(object));
            table1.Columns.Add("Price", typeof(object));
            table1.Columns.Add("PriceToText", typeof(object));
            table1.Columns.Add("SarresidDate", typeof(object));
            table1.Columns.Add("SodoorDate", typeof(object));
            DataTable table2 = Tables.Add("BankAccountsDT");
            table2.Columns.Add("AccountId", typeof(object));
            table2.Columns.Add("BankName", typeof(object));
            table2.Columns.Add("BranchName", typeof(object));
            table2.Columns.Add("BranchNumber", typeof(object));
        }
    }
}
