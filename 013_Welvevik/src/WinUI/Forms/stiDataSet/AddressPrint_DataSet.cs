using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات طرف حساب; columns are added by the fill unless listed.</summary>
    public class AddressPrint_DataSet : DataSet
    {
        public AddressPrint_DataSet()
        {
            DataSetName = "AddressPrint_DataSet";
            Tables.Add("اطلاعات طرف حساب");
        }
    }
}
