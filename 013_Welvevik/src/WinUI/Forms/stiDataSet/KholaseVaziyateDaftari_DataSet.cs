using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول حسابها; columns are added by the fill unless listed.</summary>
    public class KholaseVaziyateDaftari_DataSet : DataSet
    {
        public KholaseVaziyateDaftari_DataSet()
        {
            DataSetName = "KholaseVaziyateDaftari_DataSet";
            Tables.Add("جدول حسابها");
        }
    }
}
