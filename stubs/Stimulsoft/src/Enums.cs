// Stand-in for the Stimulsoft report engine: the option enums the report set-up code assigns.
namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Millimeters, Centimeters }

    public enum StiReportLanguageType { CSharp }

    /// <summary>Single is written beside SinglePass by two designer files; both name one pass.</summary>
    public enum StiNumberOfPass { SinglePass, DoublePass, Single = SinglePass }

    /// <summary>Formats handed to StiReport.ExportDocument.</summary>
    public enum StiExportFormat { Pdf, ImageBmp }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV2 }
}
