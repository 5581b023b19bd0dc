using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class BranchSefareshListi_DataSet : System.Data.DataSet
    {
        public BranchSefareshListi_DataSet()
        {
            DataSetName = "BranchSefareshListi_DataSet";
            DataTable table0 = Tables.Add("اطلاعات سفارش");
        }
    }
}
