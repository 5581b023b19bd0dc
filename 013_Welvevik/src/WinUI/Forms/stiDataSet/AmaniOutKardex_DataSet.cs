using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: PreInvoice, اطلاعات کاردکس امانی پرداختی; columns are added by the fill unless listed.</summary>
    public class AmaniOutKardex_DataSet : DataSet
    {
        public AmaniOutKardex_DataSet()
        {
            DataSetName = "AmaniOutKardex_DataSet";
            DataTable table1 = Tables.Add("PreInvoice");
            table1.Columns.Add("CustomerId", typeof(object));
            Tables.Add("اطلاعات کاردکس امانی پرداختی");
        }
    }
}
