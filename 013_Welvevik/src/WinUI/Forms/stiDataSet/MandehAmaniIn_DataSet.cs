using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات مانده امانی دریافتی; columns are added by the fill unless listed.</summary>
    public class MandehAmaniIn_DataSet : DataSet
    {
        public MandehAmaniIn_DataSet()
        {
            DataSetName = "MandehAmaniIn_DataSet";
            Tables.Add("اطلاعات مانده امانی دریافتی");
        }
    }
}
