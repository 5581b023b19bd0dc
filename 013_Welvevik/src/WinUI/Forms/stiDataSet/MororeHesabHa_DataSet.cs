using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات حسابها; columns are added by the fill unless listed.</summary>
    public class MororeHesabHa_DataSet : DataSet
    {
        public MororeHesabHa_DataSet()
        {
            DataSetName = "MororeHesabHa_DataSet";
            DataTable table1 = Tables.Add("اطلاعات حسابها");
            table1.Columns.Add("LastMoravedehComment", typeof(object));
            table1.Columns.Add("LastMoravedehCommentLine", typeof(object));
            table1.Columns.Add("LastMoravedehDate", typeof(object));
            table1.Columns.Add("LastMoravedehSanadId", typeof(object));
            table1.Columns.Add("LastMoravedehSanadNumber", typeof(object));
            table1.Columns.Add("SarfaslCode", typeof(object));
        }
    }
}
