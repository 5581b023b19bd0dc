using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول اسناد; columns are added by the fill unless listed.</summary>
    public class SarfaslTarkibi_DataSet : DataSet
    {
        public SarfaslTarkibi_DataSet()
        {
            DataSetName = "SarfaslTarkibi_DataSet";
            Tables.Add("جدول اسناد");
        }
    }
}
