using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات سفارش, اطلاعات اقلام سفارش; columns are added by the fill unless listed.</summary>
    public class BranchSefareshListi_DataSet : DataSet
    {
        public BranchSefareshListi_DataSet()
        {
            DataSetName = "BranchSefareshListi_DataSet";
            Tables.Add("اطلاعات سفارش");
            Tables.Add("اطلاعات اقلام سفارش");
        }
    }
}
