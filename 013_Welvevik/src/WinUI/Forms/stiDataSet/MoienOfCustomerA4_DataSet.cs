using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول اسناد; columns are added by the fill unless listed.</summary>
    public class MoienOfCustomerA4_DataSet : DataSet
    {
        public MoienOfCustomerA4_DataSet()
        {
            DataSetName = "MoienOfCustomerA4_DataSet";
            DataTable table1 = Tables.Add("جدول اسناد");
            table1.Columns.Add("Bed", typeof(object));
            table1.Columns.Add("Bes", typeof(object));
            table1.Columns.Add("Comment", typeof(object));
            table1.Columns.Add("CommentLine", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("InvoiceDescription", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("Price", typeof(object));
            table1.Columns.Add("SanadDate", typeof(object));
            table1.Columns.Add("SanadId", typeof(object));
            table1.Columns.Add("SanadNumber", typeof(object));
            table1.Columns.Add("TextInvoiceTitle", typeof(object));
            table1.Columns.Add("TypeLine", typeof(object));
            table1.Columns.Add("UOMName", typeof(object));
        }
    }
}
