using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class SanadByHesabJoz_DataSet : DataSet
    {
        public SanadByHesabJoz_DataSet()
        {
            DataSetName = "SanadByHesabJoz_DataSet";

        }
    }
}
