using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات چک; columns are added by the fill unless listed.</summary>
    public class VosoolCheck_DataSet : DataSet
    {
        public VosoolCheck_DataSet()
        {
            DataSetName = "VosoolCheck_DataSet";
            DataTable table1 = Tables.Add("اطلاعات چک");
            table1.Columns.Add("AccountNumber", typeof(object));
            table1.Columns.Add("BackNumber", typeof(object));
            table1.Columns.Add("BankName", typeof(object));
            table1.Columns.Add("BranchName", typeof(object));
            table1.Columns.Add("CheckId", typeof(object));
            table1.Columns.Add("CheckNumber", typeof(object));
            table1.Columns.Add("Comment", typeof(object));
            table1.Columns.Add("CustomerName", typeof(object));
            table1.Columns.Add("Price", typeof(object));
            table1.Columns.Add("SanadDate", typeof(object));
            table1.Columns.Add("SanadNumber", typeof(object));
            table1.Columns.Add("SarresidDate", typeof(object));
            table1.Columns.Add("ShenasehSayyad", typeof(object));
            table1.Columns.Add("SodoorDate", typeof(object));
        }
    }
}
