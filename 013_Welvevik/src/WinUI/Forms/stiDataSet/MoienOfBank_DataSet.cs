using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول اسناد; columns are added by the fill unless listed.</summary>
    public class MoienOfBank_DataSet : DataSet
    {
        public MoienOfBank_DataSet()
        {
            DataSetName = "MoienOfBank_DataSet";
            Tables.Add("جدول اسناد");
        }
    }
}
