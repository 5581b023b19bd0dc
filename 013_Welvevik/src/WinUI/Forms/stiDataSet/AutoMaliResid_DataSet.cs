using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: Sanad, اطلاعات سند, MergeSanadSanadDT, MergeSanadDetailDT, جدول چک; columns are added by the fill unless listed.</summary>
    public class AutoMaliResid_DataSet : DataSet
    {
        public AutoMaliResid_DataSet()
        {
            DataSetName = "AutoMaliResid_DataSet";
            Tables.Add("Sanad");
            Tables.Add("اطلاعات سند");
            Tables.Add("MergeSanadSanadDT");
            Tables.Add("MergeSanadDetailDT");
            Tables.Add("جدول چک");
        }
    }
}
