using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class SanadA4Paper_DataSet : DataSet
    {
        public SanadA4Paper_DataSet()
        {
            DataSetName = "SanadA4Paper_DataSet";

        }
    }
}
