using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class VasetehGroupForosh_DataSet : DataSet
    {
        public VasetehGroupForosh_DataSet()
        {
            DataSetName = "VasetehGroupForosh_DataSet";

        }
    }
}
