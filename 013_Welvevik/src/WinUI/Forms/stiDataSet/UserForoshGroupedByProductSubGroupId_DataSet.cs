using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class UserForoshGroupedByProductSubGroupId_DataSet : DataSet
    {
        public UserForoshGroupedByProductSubGroupId_DataSet()
        {
            DataSetName = "UserForoshGroupedByProductSubGroupId_DataSet";

        }
    }
}
