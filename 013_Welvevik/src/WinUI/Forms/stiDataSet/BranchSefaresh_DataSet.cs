using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class BranchSefaresh_DataSet : System.Data.DataSet
    {
        public BranchSefaresh_DataSet()
        {
            DataSetName = "BranchSefaresh_DataSet";
            DataTable table0 = Tables.Add("اطلاعات سفارش");
            DataTable table1 = Tables.Add("اطلاعات اقلام سفارش");
        }
    }
}
