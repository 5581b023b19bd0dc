using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class sanadByHesabJozWithEdgham_DataSet : DataSet
    {
        public sanadByHesabJozWithEdgham_DataSet()
        {
            DataSetName = "sanadByHesabJozWithEdgham_DataSet";

        }
    }
}
