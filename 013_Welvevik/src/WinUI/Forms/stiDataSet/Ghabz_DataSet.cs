using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام قبض, اطلاعات قبض; columns are added by the fill unless listed.</summary>
    public class Ghabz_DataSet : DataSet
    {
        public Ghabz_DataSet()
        {
            DataSetName = "Ghabz_DataSet";
            Tables.Add("اطلاعات اقلام قبض");
            DataTable table1 = Tables.Add("اطلاعات قبض");
            table1.Columns.Add("TotalBarcode", typeof(object));
        }
    }
}
