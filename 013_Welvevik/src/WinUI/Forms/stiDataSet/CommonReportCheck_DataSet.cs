using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات چکها; columns are added by the fill unless listed.</summary>
    public class CommonReportCheck_DataSet : DataSet
    {
        public CommonReportCheck_DataSet()
        {
            DataSetName = "CommonReportCheck_DataSet";
            Tables.Add("اطلاعات چکها");
        }
    }
}
