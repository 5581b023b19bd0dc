using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class SanadRooznamehIndex1_DataSet : DataSet
    {
        public SanadRooznamehIndex1_DataSet()
        {
            DataSetName = "SanadRooznamehIndex1_DataSet";

        }
    }
}
