using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class MororeHesabHa_DataSet : System.Data.DataSet
    {
        public MororeHesabHa_DataSet()
        {
            DataSetName = "MororeHesabHa_DataSet";
            DataTable table0 = Tables.Add("اطلاعات حسابها");
            table0.Columns.Add("LastMoravedehComment", typeof(object));
            table0.Columns.Add("LastMoravedehCommentLine", typeof(object));
            table0.Columns.Add("LastMoravedehDate", typeof(object));
            table0.Columns.Add("LastMoravedehSanadId", typeof(object));
            table0.Columns.Add("LastMoravedehSanadNumber", typeof(object));
            table0.Columns.Add("SarfaslCode", typeof(object));
        }
    }
}
