// Stand-in for the DevExpress WinForms suite: spreadsheet document formats.

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined,
        Xlsx,
        Xls,
        Xlsm,
        Csv,
        Text,
        OpenXml
    }
}
