// Stands in for the DevExpress suite's internals: the XML import engine of the office documents
// (destinations with element handler tables, driven by an importer's destination stack) and the
// spreadsheet's SpreadsheetML importer base and VML text box, declared from what 004_DevExpressSyvoRia's
// VML text box destinations derive from or call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;
using DevExpress.Office;
using DevExpress.SyvoRia.Model;

namespace DevExpress.Office
{
    /// <summary>What the importer does with the elements and text inside one element.</summary>
    public abstract class Destination
    {
        public virtual Destination ProcessElement(string localName, XmlReader reader) { return null; }
        public virtual void ProcessElementOpen(XmlReader reader) { }
        public virtual bool ProcessText(XmlReader reader) { return false; }
        public virtual void ProcessElementClose(XmlReader reader) { }
    }

    public delegate Destination ElementHandler<TImporter>(TImporter importer, XmlReader reader);

    public class ElementHandlerTable<TImporter> : Dictionary<string, ElementHandler<TImporter>>
    {
    }

    /// <summary>A destination whose child elements are handled by name through its table.</summary>
    public abstract class ElementDestination<TImporter> : Destination
    {
        protected ElementDestination(TImporter importer) { Importer = importer; }
        public TImporter Importer { get; }
        protected abstract ElementHandlerTable<TImporter> ElementHandlerTable { get; }

        public override Destination ProcessElement(string localName, XmlReader reader)
        {
            ElementHandler<TImporter> handler;
            return ElementHandlerTable.TryGetValue(localName, out handler) ? handler(Importer, reader) : null;
        }
    }

    /// <summary>Reads XML through a stack of destinations: each element goes to the handler of the destination it is in.</summary>
    public abstract class DestinationXmlImporter
    {
        readonly Stack<Destination> destinations = new Stack<Destination>();

        public Destination PeekDestination() { return destinations.Peek(); }

        public void Import(XmlReader reader, Destination root)
        {
            destinations.Push(root);
            var opened = new Stack<bool>();
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        bool empty = reader.IsEmptyElement;
                        Destination next = PeekDestination().ProcessElement(reader.LocalName, reader);
                        bool pushed = next != null;
                        if (pushed)
                        {
                            destinations.Push(next);
                            next.ProcessElementOpen(reader);
                        }
                        if (empty)
                        {
                            if (pushed) destinations.Pop().ProcessElementClose(reader);
                        }
                        else
                            opened.Push(pushed);
                        break;
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                        PeekDestination().ProcessText(reader);
                        break;
                    case XmlNodeType.EndElement:
                        if (opened.Count > 0 && opened.Pop())
                            destinations.Pop().ProcessElementClose(reader);
                        break;
                }
            }
        }

        public string ReadAttribute(XmlReader reader, string name) { return reader.GetAttribute(name); }

        public float GetWpSTFloatValue(XmlReader reader, string name, float defaultValue)
        {
            float value;
            return float.TryParse(reader.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>A VML colour: "#rrggbb", "#rgb" or a colour name (with an optional " [n]" index after it).</summary>
        public Color ParseVmlSTColor(string value, Color defaultValue)
        {
            if (string.IsNullOrEmpty(value))
                return defaultValue;
            string text = value.Split(' ')[0].Trim();
            try
            {
                if (text.StartsWith("#") && text.Length == 4)
                    text = "#" + text[1] + text[1] + text[2] + text[2] + text[3] + text[3];
                Color color = ColorTranslator.FromHtml(text);
                return color.IsEmpty ? defaultValue : color;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}

namespace DevExpress.SyvoRia.Model
{
    /// <summary>The text and font of a VML text box (a comment or form control caption).</summary>
    public class VmlTextBox
    {
        public string Text { get; set; } = string.Empty;
        public string TextStyle { get; set; }
        public bool HasFont { get; set; }
        public Color FontColor { get; set; }
        public float FontSize { get; set; }
        public string FontFace { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public bool FontUnderline { get; set; }
        public bool FontStrikethrough { get; set; }
        public bool FontSuperscript { get; set; }
        public bool FontSubscript { get; set; }
        public DevExpress.Export.Xl.XlReadingOrder TextDirection { get; set; }
        public VmlTextBoxInset Inset { get; } = new VmlTextBoxInset();
    }

    public class VmlTextBoxInset
    {
        public int LeftMargin { get; set; }
        public int TopMargin { get; set; }
        public int RightMargin { get; set; }
        public int BottomMargin { get; set; }
    }
}

namespace DevExpress.SyvoRia.Import.OpenXml
{
    /// <summary>The base of the SpreadsheetML (OpenXml) importers: the model it fills.</summary>
    public class SpreadsheetMLBaseImporter : DestinationXmlImporter
    {
        public SpreadsheetMLBaseImporter(DocumentModel documentModel) { DocumentModel = documentModel; }
        public DocumentModel DocumentModel { get; }
    }
}
