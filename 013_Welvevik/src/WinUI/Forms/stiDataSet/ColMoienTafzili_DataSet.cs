using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class ColMoienTafzili_DataSet : DataSet
    {
        public ColMoienTafzili_DataSet()
        {
            DataSetName = "ColMoienTafzili_DataSet";

        }
    }
}
