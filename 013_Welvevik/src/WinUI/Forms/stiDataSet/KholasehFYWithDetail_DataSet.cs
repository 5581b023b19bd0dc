using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, OldSpeedInvoiceDT, OldSpeedInvoiceItemDT, OldSpeedInvoiceListiDT; columns are added by the fill unless listed.</summary>
    public class KholasehFYWithDetail_DataSet : DataSet
    {
        public KholasehFYWithDetail_DataSet()
        {
            DataSetName = "KholasehFYWithDetail_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("EzafatKolli", typeof(object));
            table1.Columns.Add("KhalesKolli", typeof(object));
            table1.Columns.Add("SumAvarez", typeof(object));
            table1.Columns.Add("SumFCheck", typeof(object));
            table1.Columns.Add("SumFNaghd", typeof(object));
            table1.Columns.Add("SumFNesieh", typeof(object));
            table1.Columns.Add("SumFcart", typeof(object));
            table1.Columns.Add("SumFew", typeof(object));
            table1.Columns.Add("SumFewInvoiceWithRowDiscount", typeof(object));
            table1.Columns.Add("SumFewInvoiceWithTotalDiscount", typeof(object));
            table1.Columns.Add("SumGerdShodeh", typeof(object));
            table1.Columns.Add("SumMaliati", typeof(object));
            table1.Columns.Add("SumSubTotalPrice", typeof(object));
            table1.Columns.Add("SumTakhfifSatri", typeof(object));
            table1.Columns.Add("SumTotalPrice", typeof(object));
            table1.Columns.Add("SumTotalPriceAfterGerdshodeh", typeof(object));
            table1.Columns.Add("TakhfifKolli", typeof(object));
            table1.Columns.Add("Title", typeof(object));
            Tables.Add("OldSpeedInvoiceDT");
            Tables.Add("OldSpeedInvoiceItemDT");
            Tables.Add("OldSpeedInvoiceListiDT");
        }
    }
}
