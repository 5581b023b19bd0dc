// Stand-in for the DevExpress WinForms suite: printing and exporting a grid view's rows (shown columns, display texts).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    internal static class GridTable
    {
        public static List<GridColumn> Columns(ColumnView v) => v.VisibleColumns.ToList();
        public static IEnumerable<string[]> Rows(ColumnView v)
        {
            var cols = Columns(v);
            for (int i = 0; i < v.RowCount; i++) yield return cols.Select(c => v.GetRowCellDisplayText(i, c)).ToArray();
        }
    }

    internal static class GridExporter
    {
        public static void Text(ColumnView v, string path, string sep)
        {
            if (v == null) return;
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(sep, GridTable.Columns(v).Select(c => Quote(c.GetCaption(), sep))));
            foreach (var r in GridTable.Rows(v)) sb.AppendLine(string.Join(sep, r.Select(x => Quote(x, sep))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
        private static string Quote(string s, string sep) => s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;

        public static void Html(ColumnView v, string path)
        {
            if (v == null) return;
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\"><tr>");
            foreach (var c in GridTable.Columns(v)) sb.Append("<th>").Append(SecurityElement.Escape(c.GetCaption())).Append("</th>");
            sb.Append("</tr>");
            foreach (var r in GridTable.Rows(v)) { sb.Append("<tr>"); foreach (var x in r) sb.Append("<td>").Append(SecurityElement.Escape(x)).Append("</td>"); sb.Append("</tr>"); }
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }

        /// <summary>Writes a one-sheet workbook (Office Open XML) with the shown columns and their texts.</summary>
        public static void Xlsx(ColumnView v, string path)
        {
            if (v == null) return;
            var rows = new List<string[]> { GridTable.Columns(v).Select(c => c.GetCaption()).ToArray() };
            rows.AddRange(GridTable.Rows(v));
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                foreach (var x in rows[r]) sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(x)).Append("</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            if (File.Exists(path)) File.Delete(path);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Put(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Put(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Put(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Put(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Put(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }
        private static void Put(ZipArchive zip, string name, string text) { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text); }
    }

    /// <summary>Prints the view as a plain table (captions, then one line per row).</summary>
    internal static class GridPrinter
    {
        private static PrintDocument Document(ColumnView v)
        {
            var cols = GridTable.Columns(v);
            var lines = new List<string[]> { cols.Select(c => c.GetCaption()).ToArray() };
            lines.AddRange(GridTable.Rows(v));
            int next = 0;
            var doc = new PrintDocument();
            doc.PrintPage += (s, e) =>
            {
                var font = SystemFonts.DefaultFont;
                float y = e.MarginBounds.Top, w = cols.Count == 0 ? 0 : e.MarginBounds.Width / (float)cols.Count;
                while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom)
                {
                    for (int c = 0; c < lines[next].Length; c++) e.Graphics.DrawString(lines[next][c], font, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * w, y, w, font.Height));
                    y += font.Height + 2; next++;
                }
                e.HasMorePages = next < lines.Count;
                if (!e.HasMorePages) next = 0;
            };
            return doc;
        }
        public static void Preview(ColumnView v) { if (v == null) return; var d = new PrintPreviewDialog { Document = Document(v) }; d.FormClosed += (s, e) => d.Dispose(); d.Show(); }
        public static void Print(ColumnView v) { if (v == null) return; using (var d = new PrintDialog { Document = Document(v) }) if (d.ShowDialog() == DialogResult.OK) d.Document.Print(); }
    }
}
