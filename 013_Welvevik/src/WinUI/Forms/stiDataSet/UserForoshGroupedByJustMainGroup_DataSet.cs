using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class UserForoshGroupedByJustMainGroup_DataSet : DataSet
    {
        public UserForoshGroupedByJustMainGroup_DataSet()
        {
            DataSetName = "UserForoshGroupedByJustMainGroup_DataSet";

        }
    }
}
