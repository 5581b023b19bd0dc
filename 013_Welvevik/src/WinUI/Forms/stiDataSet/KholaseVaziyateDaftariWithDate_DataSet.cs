using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول حسابها; columns are added by the fill unless listed.</summary>
    public class KholaseVaziyateDaftariWithDate_DataSet : DataSet
    {
        public KholaseVaziyateDaftariWithDate_DataSet()
        {
            DataSetName = "KholaseVaziyateDaftariWithDate_DataSet";
            Tables.Add("جدول حسابها");
        }
    }
}
