using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class SanadByHesabCol_DataSet : DataSet
    {
        public SanadByHesabCol_DataSet()
        {
            DataSetName = "SanadByHesabCol_DataSet";

        }
    }
}
