namespace DBToolsPlus.MODEL.DTO
{
    /// <summary>One column of a table as sp_columns reports it.</summary>
    public class ColumnsOfTableDTO
    {
        public string TABLE_NAME { get; set; }
        public string COLUMN_NAME { get; set; }
        public string TYPE_NAME { get; set; }
        public int PRECISION { get; set; }
        public short SCALE { get; set; }
        public short NULLABLE { get; set; }
    }
}
