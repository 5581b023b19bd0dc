using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class SanadRooznamehIndex0_DataSet : DataSet
    {
        public SanadRooznamehIndex0_DataSet()
        {
            DataSetName = "SanadRooznamehIndex0_DataSet";

        }
    }
}
