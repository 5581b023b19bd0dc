using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class UserForooshGroupedByProductAgeGroupName_DataSet : DataSet
    {
        public UserForooshGroupedByProductAgeGroupName_DataSet()
        {
            DataSetName = "UserForooshGroupedByProductAgeGroupName_DataSet";
            Tables.Add("اطلاعات فاکتور");
            Tables.Add("stiUserReportDT");
        }
    }
}
