// Stand-in for the Stimulsoft report engine: the designer-side types (design-time data sources, designer options and control).
using System;
using System.Windows.Forms;

namespace Stimulsoft.Report.Design
{
    /// <summary>A data source placed on a report in the forms designer (ReportDataSources).</summary>
    public class StiReportDataSource : Stimulsoft.Report.Dictionary.StiDataSource
    {
        public StiReportDataSource(string name, object item)
        {
            Name = name;
            Item = item;
        }
    }

    public static class StiDesigner
    {
        /// <summary>When set, closing the designer does not ask whether to save the template.</summary>
        public static bool DontAskSaveReport { get; set; }
    }

    /// <summary>The designer as a control: holds the report and the file it is saved to.</summary>
    public class StiDesignerControl : UserControl
    {
        public StiReport Report { get; set; }

        public string ReportFileName { get; set; }
    }

    public class StiSavingObjectEventArgs : EventArgs
    {
        public StiSavingObjectEventArgs(bool saveAs)
        {
            SaveAs = saveAs;
        }

        public bool SaveAs { get; }

        public bool Processed { get; set; }
    }
}
