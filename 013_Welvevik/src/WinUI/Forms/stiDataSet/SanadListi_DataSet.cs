using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات سند; columns are added by the fill unless listed.</summary>
    public class SanadListi_DataSet : DataSet
    {
        public SanadListi_DataSet()
        {
            DataSetName = "SanadListi_DataSet";
            Tables.Add("اطلاعات سند");
        }
    }
}
