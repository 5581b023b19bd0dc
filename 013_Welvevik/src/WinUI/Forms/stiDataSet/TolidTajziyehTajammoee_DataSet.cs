using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: Invoice_TolidDT, Invoice_TolidItemDT, Invoice_TolidHazinehSarfaslDT, Invoice_Tolid, TolidTajziyehTajammoeeDT; columns are added by the fill unless listed.</summary>
    public class TolidTajziyehTajammoee_DataSet : DataSet
    {
        public TolidTajziyehTajammoee_DataSet()
        {
            DataSetName = "TolidTajziyehTajammoee_DataSet";
            Tables.Add("Invoice_TolidDT");
            Tables.Add("Invoice_TolidItemDT");
            Tables.Add("Invoice_TolidHazinehSarfaslDT");
            Tables.Add("Invoice_Tolid");
            Tables.Add("TolidTajziyehTajammoeeDT");
        }
    }
}
