using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات مانده امانی پرداختی; columns are added by the fill unless listed.</summary>
    public class MandehAmaniOut_DataSet : DataSet
    {
        public MandehAmaniOut_DataSet()
        {
            DataSetName = "MandehAmaniOut_DataSet";
            Tables.Add("اطلاعات مانده امانی پرداختی");
        }
    }
}
