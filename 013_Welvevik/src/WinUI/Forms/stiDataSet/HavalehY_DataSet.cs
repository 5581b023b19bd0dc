using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class HavalehY_DataSet : DataSet
    {
        public HavalehY_DataSet()
        {
            DataSetName = "HavalehY_DataSet";

        }
    }
}
