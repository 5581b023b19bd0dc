using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class SefareshCakeTahvilToCustomer_DataSet : DataSet
    {
        public SefareshCakeTahvilToCustomer_DataSet()
        {
            DataSetName = "SefareshCakeTahvilToCustomer_DataSet";
            Tables.Add();
        }
    }
}
