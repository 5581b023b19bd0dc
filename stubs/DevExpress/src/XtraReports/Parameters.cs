// Stand-in for the DevExpress WinForms suite: a report parameter, as the report fragment (008) uses it.
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A report parameter; MyType is this project's own flag on it.</summary>
    public class Parameter : Component
    {
        public string Name { get; set; }
        public System.Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool MyType { get; set; }
    }
}
