using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class ColMoienTafziliMerged_DataSet : DataSet
    {
        public ColMoienTafziliMerged_DataSet()
        {
            DataSetName = "ColMoienTafziliMerged_DataSet";
        }
    }
}
