// Stand-in for the Stimulsoft report engine: StiReport keeps its template as loaded and renders the registered data plainly.
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

namespace Stimulsoft.Report
{
    /// <summary>The printer a report prints to (the system's default printer when PrinterName is empty).</summary>
    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }
    }

    /// <summary>
    /// A report. The template (a file, bytes from the database or the ReportSource string) is kept
    /// as it came and handed back by Save; this engine does not interpret it. Render, Show, Print,
    /// ExportDocument and Design present the registered data and the variables as plain tables.
    /// </summary>
    public class StiReport : IDisposable
    {
        private byte[] template;

        public StiReport()
        {
            Dictionary = new StiDictionary(this);
        }

        public string ReportName { get; set; } = "Report";
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string Key { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public StiNumberOfPass NumberOfPass { get; set; }
        public CookieContainer CookieContainer { get; set; }
        public bool StoreImagesInResources { get; set; }
        public bool UseProgressInThread { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        /// <summary>The file the template was loaded from.</summary>
        public string ReportFile { get; set; }

        public string FileName
        {
            get { return ReportFile; }
            set { ReportFile = value; }
        }

        /// <summary>The template as text.</summary>
        public string ReportSource
        {
            get { return template == null ? null : Encoding.UTF8.GetString(template); }
            set { template = value == null ? null : Encoding.UTF8.GetBytes(value); }
        }

        public global::Stimulsoft.Report.Dictionary.StiDictionary Dictionary { get; }

        /// <summary>Data sources placed on the report in the forms designer.</summary>
        public StiDataSourcesCollection ReportDataSources { get; } = new StiDataSourcesCollection();

        /// <summary>The registered data (the dictionary's data sources).</summary>
        public StiDataSourcesCollection DataSources => Dictionary.DataSources;

        public event EventHandler Paint;
        public event EventHandler Printing;

        /// <summary>The value of a report variable; setting a variable that does not exist adds it.</summary>
        public object this[string name]
        {
            get { return Dictionary.Variables.Find(name)?.Value; }
            set
            {
                StiVariable variable = Dictionary.Variables.Find(name);
                if (variable == null)
                    Dictionary.Variables.Add(variable = new StiVariable("", name, name, value?.GetType() ?? typeof(object), null, false));
                variable.Value = value;
            }
        }

        public void Load(string path)
        {
            template = File.ReadAllBytes(path);
            ReportFile = path;
        }

        public void Load(byte[] bytes)
        {
            template = (byte[])bytes.Clone();
        }

        public void Load(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                template = copy.ToArray();
            }
        }

        public void Save(string path)
        {
            File.WriteAllBytes(path, TemplateBytes());
        }

        public void Save(Stream stream)
        {
            byte[] bytes = TemplateBytes();
            stream.Write(bytes, 0, bytes.Length);
        }

        public byte[] SaveToByteArray()
        {
            return TemplateBytes();
        }

        /// <summary>The template as loaded; a report that never had one saves an empty template.</summary>
        private byte[] TemplateBytes()
        {
            if (template != null)
                return (byte[])template.Clone();
            return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report Name=\""
                + System.Security.SecurityElement.Escape(ReportName ?? "") + "\" />\r\n");
        }

        /// <summary>Registers the DataSet under its DataSetName; each of its tables is rendered.</summary>
        public void RegData(DataSet dataSet)
        {
            RegData(dataSet.DataSetName, dataSet);
        }

        /// <summary>Registers data under a name: a DataSet, DataTable, DataView or a list of objects.</summary>
        public void RegData(string name, object data)
        {
            Dictionary.DataSources.Register(new StiDataSource { Name = name, Item = data });
        }

        /// <summary>Report scripts are not run by this engine; there is nothing to compile.</summary>
        public void Compile()
        {
        }

        /// <summary>
        /// The document is made when the report is shown, printed or exported, from the data and
        /// variables registered by then; there is nothing to do ahead of that.
        /// </summary>
        public void Render()
        {
        }

        public void Render(bool showProgress)
        {
        }

        /// <summary>The rendered document: the variables and one table per registered data table.</summary>
        internal StiRenderedDocument RenderDocument()
        {
            var document = new StiRenderedDocument(ReportName);
            foreach (StiVariable variable in Dictionary.Variables)
                document.Variables.Add(new[] { variable.Alias ?? variable.Name, Convert.ToString(variable.Value) });
            foreach (StiDataSource source in Dictionary.DataSources)
                document.AddData(source.Name, source.Item);
            foreach (StiDataSource source in ReportDataSources)
                if (!Dictionary.DataSources.Exists(s => s.Name == source.Name))
                    document.AddData(source.Name, source.Item);
            return document;
        }

        internal void OnPaint()
        {
            Paint?.Invoke(this, EventArgs.Empty);
        }

        public void Show()
        {
            Show(null, false);
        }

        /// <summary>Shows the preview; modal when dialogWindow is true.</summary>
        public void Show(bool dialogWindow)
        {
            Show(null, dialogWindow);
        }

        public void Show(IWin32Window owner)
        {
            Show(owner, false);
        }

        public void Show(IWin32Window owner, bool dialogWindow)
        {
            var form = new StiPreviewForm(this, RenderDocument());
            if (dialogWindow)
            {
                using (form)
                    form.ShowDialog(owner);
            }
            else if (owner != null)
                form.Show(owner);
            else
                form.Show();
        }

        /// <summary>Opens the designer: the preview of the report and its data, modal when modal is true.</summary>
        public void Design(bool modal, IWin32Window owner)
        {
            Show(owner, modal);
        }

        public void Print(bool showPrintDialog)
        {
            Print(showPrintDialog, 1);
        }

        /// <summary>Prints the rendered document to PrinterSettings' printer.</summary>
        public void Print(bool showPrintDialog, short copies)
        {
            Printing?.Invoke(this, EventArgs.Empty);
            StiRenderedDocument document = RenderDocument();
            using (var printDocument = new PrintDocument())
            {
                printDocument.DocumentName = ReportName;
                try
                {
                    if (!string.IsNullOrEmpty(PrinterSettings.PrinterName))
                        printDocument.PrinterSettings.PrinterName = PrinterSettings.PrinterName;
                    printDocument.PrinterSettings.Copies = copies;
                }
                catch (Exception e) when (!(e is InvalidPrinterException))
                {
                    // Mono without a print system fails inside the printer lookup.
                    throw new InvalidPrinterException(new PrinterSettings { Copies = copies });
                }
                if (showPrintDialog)
                {
                    using (var dialog = new PrintDialog { Document = printDocument, UseEXDialog = true })
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                }
                int line = 0;
                printDocument.PrintPage += (sender, e) =>
                {
                    line = document.PaintPage(this, e.Graphics, e.MarginBounds, line);
                    e.HasMorePages = line < document.Lines.Count;
                };
                printDocument.Print();
            }
        }

        /// <summary>Writes the rendered document to a file: a bitmap for image formats, text otherwise.</summary>
        public void ExportDocument(StiExportFormat format, string file)
        {
            StiRenderedDocument document = RenderDocument();
            if (format == StiExportFormat.ImageBmp)
                document.SaveBitmap(this, file);
            else
                File.WriteAllText(file, document.ToText(), new UTF8Encoding(true));
        }

        /// <summary>The engine's report is a component; this one holds nothing to release.</summary>
        public void Dispose()
        {
        }
    }
}
