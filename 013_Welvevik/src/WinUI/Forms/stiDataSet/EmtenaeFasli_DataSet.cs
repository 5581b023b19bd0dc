using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class EmtenaeFasli_DataSet : System.Data.DataSet
    {
        public EmtenaeFasli_DataSet()
        {
            DataSetName = "EmtenaeFasli_DataSet";
            DataTable table0 = Tables.Add("Invoice");
            DataTable table1 = Tables.Add("اطلاعات امتناع");
        }
    }
}
