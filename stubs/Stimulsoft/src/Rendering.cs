// Stand-in for the Stimulsoft report engine: the plain rendering of a report (tables of the registered data) and its preview window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report
{
    /// <summary>What a report renders: its variables and a copy of every registered table.</summary>
    internal class StiRenderedDocument
    {
        private List<string> lines;

        public StiRenderedDocument(string title)
        {
            Title = title;
        }

        public string Title { get; }

        public List<string[]> Variables { get; } = new List<string[]>();

        public List<DataTable> Tables { get; } = new List<DataTable>();

        public void AddData(string name, object data)
        {
            switch (data)
            {
                case null:
                    break;
                case DataSet dataSet:
                    foreach (DataTable table in dataSet.Tables)
                        Tables.Add(table.Copy());
                    break;
                case DataTable table:
                    DataTable copy = table.Copy();
                    copy.TableName = name;
                    Tables.Add(copy);
                    break;
                case DataView view:
                    DataTable viewTable = view.ToTable();
                    viewTable.TableName = name;
                    Tables.Add(viewTable);
                    break;
                case IEnumerable items:
                    Tables.Add(FromObjects(name, items));
                    break;
                default:
                    Tables.Add(FromObjects(name, new[] { data }));
                    break;
            }
        }

        /// <summary>A table with one column per public property of the items.</summary>
        private static DataTable FromObjects(string name, IEnumerable items)
        {
            var table = new DataTable(name);
            PropertyDescriptorCollection properties = null;
            foreach (object item in items)
            {
                if (properties == null)
                {
                    properties = TypeDescriptor.GetProperties(item);
                    foreach (PropertyDescriptor property in properties)
                        table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                }
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor property in properties)
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>The document as text lines: title, variables, then each table as CSV.</summary>
        public List<string> Lines
        {
            get
            {
                if (lines != null)
                    return lines;
                lines = new List<string> { Title ?? "" };
                foreach (string[] variable in Variables)
                    lines.Add(variable[0] + " = " + variable[1]);
                foreach (DataTable table in Tables)
                {
                    lines.Add("");
                    lines.Add("[" + table.TableName + "]");
                    lines.Add(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => Csv(c.ColumnName))));
                    foreach (DataRow row in table.Rows)
                        lines.Add(string.Join(",", row.ItemArray.Select(v => Csv(Convert.ToString(v)))));
                }
                return lines;
            }
        }

        private static string Csv(string value)
        {
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        public string ToText()
        {
            return string.Join("\r\n", Lines) + "\r\n";
        }

        /// <summary>
        /// Paints one page starting at line firstLine and returns the first line of the next page.
        /// StiPage.PagePainting runs first, so what its handlers draw lies under the content.
        /// </summary>
        public int PaintPage(StiReport report, Graphics graphics, Rectangle bounds, int firstLine)
        {
            StiPage.OnPagePainting(new StiPage(), new StiPagePaintEventArgs(graphics, bounds));
            report.OnPaint();
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                float lineHeight = font.GetHeight(graphics);
                float y = bounds.Top;
                int line = firstLine;
                while (line < Lines.Count && (y + lineHeight <= bounds.Bottom || line == firstLine))
                {
                    graphics.DrawString(Lines[line], font, Brushes.Black, bounds.Left, y);
                    y += lineHeight;
                    line++;
                }
                return line;
            }
        }

        /// <summary>Saves the whole document as one bitmap page.</summary>
        public void SaveBitmap(StiReport report, string file)
        {
            int height;
            using (var measure = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(measure))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
                height = (int)Math.Ceiling(font.GetHeight(g) * Lines.Count) + 40;
            using (var bitmap = new Bitmap(794, Math.Max(height, 100)))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    PaintPage(report, graphics, new Rectangle(20, 20, bitmap.Width - 40, bitmap.Height - 40), 0);
                }
                bitmap.Save(file, ImageFormat.Bmp);
            }
        }
    }

    /// <summary>The preview window: one tab per rendered table, then the variables.</summary>
    internal class StiPreviewForm : Form
    {
        public StiPreviewForm(StiReport report, StiRenderedDocument document)
        {
            Text = document.Title;
            Width = 900;
            Height = 600;
            StartPosition = FormStartPosition.CenterScreen;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable table in document.Tables)
                tabs.TabPages.Add(Page(table));
            if (document.Variables.Count > 0)
            {
                var variables = new DataTable("Variables");
                variables.Columns.Add("Name");
                variables.Columns.Add("Value");
                foreach (string[] variable in document.Variables)
                    variables.Rows.Add(variable[0], variable[1]);
                tabs.TabPages.Add(Page(variables));
            }
            if (tabs.TabPages.Count == 0)
                tabs.TabPages.Add(new TabPage(document.Title) { Controls = { new Label { Text = "No data.", Dock = DockStyle.Fill } } });
            Controls.Add(tabs);
        }

        private static TabPage Page(DataTable table)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                DataSource = table,
            };
            var page = new TabPage(table.TableName);
            page.Controls.Add(grid);
            return page;
        }
    }
}
