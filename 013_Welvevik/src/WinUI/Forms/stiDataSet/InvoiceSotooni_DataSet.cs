using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class InvoiceSotooni_DataSet : DataSet
    {
        public InvoiceSotooni_DataSet()
        {
            DataSetName = "InvoiceSotooni_DataSet";
            Tables.Add(new اطلاعات_فاکتورDataTable());
        }

        /// <summary>The invoice table; its rows are اطلاعات_فاکتورRow, so the screens may take a selection of them as such.</summary>
        public اطلاعات_فاکتورDataTable اطلاعات_فاکتور => (اطلاعات_فاکتورDataTable)Tables["اطلاعات فاکتور"];

        public class اطلاعات_فاکتورDataTable : DataTable
        {
            public اطلاعات_فاکتورDataTable() : base("اطلاعات فاکتور") { }

            protected override DataTable CreateInstance() => new اطلاعات_فاکتورDataTable();

            protected override System.Type GetRowType() => typeof(اطلاعات_فاکتورRow);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new اطلاعات_فاکتورRow(builder);
        }

        public class اطلاعات_فاکتورRow : DataRow
        {
            internal اطلاعات_فاکتورRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
