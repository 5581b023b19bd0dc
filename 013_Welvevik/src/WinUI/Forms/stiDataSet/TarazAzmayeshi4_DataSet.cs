using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class TarazAzmayeshi4_DataSet : DataSet
    {
        public TarazAzmayeshi4_DataSet()
        {
            DataSetName = "TarazAzmayeshi4_DataSet";

        }
    }
}
