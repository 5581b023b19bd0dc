using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات قسط; columns are added by the fill unless listed.</summary>
    public class GhestSotooni_DataSet : DataSet
    {
        public GhestSotooni_DataSet()
        {
            DataSetName = "GhestSotooni_DataSet";
            Tables.Add("اطلاعات قسط");
        }
    }
}
