using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: MohasebehMaliatAfzoodehDT; columns are added by the fill unless listed.</summary>
    public class MohasebehMaliatAfzoodeh_DataSet : DataSet
    {
        public MohasebehMaliatAfzoodeh_DataSet()
        {
            DataSetName = "MohasebehMaliatAfzoodeh_DataSet";
            DataTable table1 = Tables.Add("MohasebehMaliatAfzoodehDT");
            table1.Columns.Add("SumInInvoice", typeof(object));
            table1.Columns.Add("SumInSanad", typeof(object));
            table1.Columns.Add("Title", typeof(object));
            table1.Columns.Add("Total", typeof(object));
        }
    }
}
