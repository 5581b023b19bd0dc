using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات سند, اطلاعات ردیفهای سند, اطلاعات ضمیمه سند, اطلاعات پیوست سند; columns are added by the fill unless listed.</summary>
    public class SanadMamooli_DataSet : DataSet
    {
        public SanadMamooli_DataSet()
        {
            DataSetName = "SanadMamooli_DataSet";
            DataTable table1 = Tables.Add("اطلاعات سند");
            table1.Columns.Add("SanadId", typeof(object));
            Tables.Add("اطلاعات ردیفهای سند");
            Tables.Add("اطلاعات ضمیمه سند");
            Tables.Add("اطلاعات پیوست سند");
        }
    }
}
