using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class BranchSefareshListi_DataSet : System.Data.DataSet
    {
        public BranchSefareshListi_DataSet()
        {
            DataSetName = "BranchSefareshListi_DataSet";
            DataTable table0 = Tables.Add("اطلاعات سفارش");
            DataTable table1 = Tables.Add("اطلاعات اقلام سفارش");
        }
    }
}
