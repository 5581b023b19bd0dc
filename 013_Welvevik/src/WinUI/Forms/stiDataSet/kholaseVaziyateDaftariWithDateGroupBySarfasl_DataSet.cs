using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول حسابها; columns are added by the fill unless listed.</summary>
    public class kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet : DataSet
    {
        public kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet()
        {
            DataSetName = "kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet";
            Tables.Add("جدول حسابها");
        }
    }
}
