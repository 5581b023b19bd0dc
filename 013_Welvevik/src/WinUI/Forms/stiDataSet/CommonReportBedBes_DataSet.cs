using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class CommonReportBedBes_DataSet : DataSet
    {
        public CommonReportBedBes_DataSet()
        {
            DataSetName = "CommonReportBedBes_DataSet";

        }
    }
}
