// Stands in for the DevExpress suite's internals: the suite's assemblies see each other's internal
// members, so the fragments 003_..012_ (built as their own libraries) can override and call them.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpressDashboardCommonNative")]
[assembly: InternalsVisibleTo("DevExpressSyvoRia")]
[assembly: InternalsVisibleTo("DevExpressXtraChartsDesigner")]
[assembly: InternalsVisibleTo("DevExpressXtraDiagram")]
[assembly: InternalsVisibleTo("DevExpressXtraMapNative")]
[assembly: InternalsVisibleTo("DevExpressXtraReports")]
[assembly: InternalsVisibleTo("DevExpressXtraRichEdit")]
[assembly: InternalsVisibleTo("DevExpressXtraTreeMap")]
[assembly: InternalsVisibleTo("DevExpressXtraVerticalGrid")]
[assembly: InternalsVisibleTo("DevExpressXtraPdfViewerCommands")]
[assembly: InternalsVisibleTo("Fragments.Tests")]
