using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class KholasehFYWithDetail_DataSet : System.Data.DataSet
    {
        public KholasehFYWithDetail_DataSet()
        {
            DataSetName = "KholasehFYWithDetail_DataSet";
            DataTable table0 = Tables.Add("OldSpeedInvoiceDT");
            DataTable table1 = Tables.Add("OldSpeedInvoiceItemDT");
            DataTable table2 = Tables.Add("OldSpeedInvoiceListiDT");
            DataTable table3 = Tables.Add("اطلاعات فاکتور");
            table3.Columns.Add("SumFew", typeof(object));
            table3.Columns.Add("TakhfifKolli", typeof(object));
            table3.Columns.Add("EzafatKolli", typeof(object));
            table3.Columns.Add("KhalesKolli", typeof(object));
            table3.Columns.Add("SumTotalPrice", typeof(object));
            table3.Columns.Add("SumFewInvoiceWithRowDiscount", typeof(object));
            table3.Columns.Add("SumFewInvoiceWithTotalDiscount", typeof(object));
            table3.Columns.Add("SumFNaghd", typeof(object));
            table3.Columns.Add("SumFcart", typeof(object));
            table3.Columns.Add("SumFCheck", typeof(object));
            table3.Columns.Add("SumFNesieh", typeof(object));
            table3.Columns.Add("SumGerdShodeh", typeof(object));
            table3.Columns.Add("SumTotalPriceAfterGerdshodeh", typeof(object));
            table3.Columns.Add("Title", typeof(object));
            table3.Columns.Add("SumSubTotalPrice", typeof(object));
            table3.Columns.Add("SumTakhfifSatri", typeof(object));
            table3.Columns.Add("SumMaliati", typeof(object));
            table3.Columns.Add("SumAvarez", typeof(object));
        }
    }
}
