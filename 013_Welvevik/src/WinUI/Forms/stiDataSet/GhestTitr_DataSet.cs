using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات قسط; columns are added by the fill unless listed.</summary>
    public class GhestTitr_DataSet : DataSet
    {
        public GhestTitr_DataSet()
        {
            DataSetName = "GhestTitr_DataSet";
            Tables.Add("اطلاعات قسط");
        }
    }
}
