/*
 * Reads the HTML-like content of a VML text box into a VmlTextBox. The content destination stores
 * the style attribute and, for a font child, sets HasFont and hands the same VmlTextBox to a font
 * destination. That destination sets color, size and face from its first open, turns b, i, u, s,
 * sup and sub tags into font flags, and appends text to the box. Each static handler finds its
 * instance through the importer's top destination, so it must run while that destination is on
 * top.
 */
using System;
using DevExpress.Office;
using DevExpress.Utils;
using DevExpress.SyvoRia.Model;
using System.Linq;
using System.Xml;
namespace DevExpress.SyvoRia.Import.OpenXml {
	public class VmlTextBoxHtmlContentDestination : ElementDestination<SpreadsheetMLBaseImporter> {
		readonly VmlTextBox textBox;
		#region ElementHandlerTables
		static ElementHandlerTable<SpreadsheetMLBaseImporter> CreateElementHandlerTable() {
			ElementHandlerTable<SpreadsheetMLBaseImporter> handlerTable = new ElementHandlerTable<SpreadsheetMLBaseImporter>();
			handlerTable.Add("font", OnFont);
			return handlerTable;
		}
		#endregion
		static readonly ElementHandlerTable<SpreadsheetMLBaseImporter> handlerTable = CreateElementHandlerTable();
		/// <summary>
		/// Casts the importer's current top destination, so it is only valid while this destination
		/// is the active one.
		/// </summary>
		static VmlTextBoxHtmlContentDestination GetThis(SpreadsheetMLBaseImporter importer) {
			return (VmlTextBoxHtmlContentDestination)importer.PeekDestination();
		}
		public VmlTextBoxHtmlContentDestination(SpreadsheetMLBaseImporter importer, VmlTextBox textBox)
			: base(importer) {
			this.textBox = textBox;
		}
		protected override ElementHandlerTable<SpreadsheetMLBaseImporter> ElementHandlerTable { get { return handlerTable; } }
		/// <summary>
		/// Overwrites TextStyle each time it runs, so a later open replaces an earlier style.
		/// </summary>
		public override void ProcessElementOpen(XmlReader reader) {
			textBox.TextStyle = Importer.ReadAttribute(reader, "style");
		}
		static Destination OnFont(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			VmlTextBox textBox = GetThis(importer).textBox;
			textBox.HasFont = true;
			return new VmlTextBoxFontDestination(importer, textBox);
		}
	}
	public class VmlTextBoxFontDestination : ElementDestination<SpreadsheetMLBaseImporter> {
		readonly VmlTextBox textBox;
		/// <summary>
		/// Set after the first open, so any later call does nothing and color, size and face come
		/// only from the first element.
		/// </summary>
		bool processed;
		bool newParagraph;
		#region ElementHandlerTables
		static ElementHandlerTable<SpreadsheetMLBaseImporter> CreateElementHandlerTable() {
			ElementHandlerTable<SpreadsheetMLBaseImporter> handlerTable = new ElementHandlerTable<SpreadsheetMLBaseImporter>();
			handlerTable.Add("b", OnBold);
			handlerTable.Add("i", OnItalic);
			handlerTable.Add("u", OnUnderline);
			handlerTable.Add("s", OnStrikeThrough);
			handlerTable.Add("sup", OnSuperscript);
			handlerTable.Add("sub", OnSubscript);
			handlerTable.Add("br", OnNewParagraph);
			return handlerTable;
		}
		#endregion
		static readonly ElementHandlerTable<SpreadsheetMLBaseImporter> handlerTable = CreateElementHandlerTable();
		static VmlTextBoxFontDestination GetThis(SpreadsheetMLBaseImporter importer) {
			return (VmlTextBoxFontDestination)importer.PeekDestination();
		}
		public VmlTextBoxFontDestination(SpreadsheetMLBaseImporter importer, VmlTextBox textBox)
			: base(importer) {
			this.textBox = textBox;
		}
		protected override ElementHandlerTable<SpreadsheetMLBaseImporter> ElementHandlerTable { get { return handlerTable; } }
		public override void ProcessElementOpen(XmlReader reader) {
			if(processed)
				return;
			string colorAttrValue = Importer.ReadAttribute(reader, "color");
			int index;
			// A number is taken as a palette index, for example color="10" reads Palette[10];
			// anything else is parsed as a VML color, with black as the fallback.
			if(int.TryParse(colorAttrValue, out index)) {
				textBox.FontColor = Importer.DocumentModel.StyleSheet.Palette[index];
			}
			else {
				textBox.FontColor = Importer.ParseVmlSTColor(colorAttrValue, DXColor.Black);
			}
			// The size attribute is divided by 20, so size="220" gives 11; a missing size gives 0.
			textBox.FontSize = Importer.GetWpSTFloatValue(reader, "size", 0) / 20.0f;
			textBox.FontFace = Importer.ReadAttribute(reader, "face");
			processed = true;
		}
		public override bool ProcessText(XmlReader reader) {
			string value = reader.Value;
			// newParagraph is set by a br and cleared once the next text chunk starts with CRLF.
			if(newParagraph) {
				textBox.Text += "\r\n";
				newParagraph = false;
			}
			// Chunks are appended, so text split across several reads or nested tags joins into
			// one string.
			textBox.Text += NormalizeText(value);
			return true;
		}
		/// <summary>
		/// Each style handler returns this same instance, so text inside the tag still reaches this
		/// destination's ProcessText.
		/// </summary>
		static Destination OnBold(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			GetThis(importer).textBox.FontBold = true;
			return GetThis(importer);
		}
		static Destination OnItalic(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			GetThis(importer).textBox.FontItalic = true;
			return GetThis(importer);
		}
		static Destination OnUnderline(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			GetThis(importer).textBox.FontUnderline = true;
			return GetThis(importer);
		}
		static Destination OnStrikeThrough(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			GetThis(importer).textBox.FontStrikethrough = true;
			return GetThis(importer);
		}
		static Destination OnSuperscript(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			GetThis(importer).textBox.FontSuperscript = true;
			return GetThis(importer);
		}
		static Destination OnSubscript(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			GetThis(importer).textBox.FontSubscript = true;
			return GetThis(importer);
		}
		static Destination OnNewParagraph(SpreadsheetMLBaseImporter importer, XmlReader reader) {
			VmlTextBoxFontDestination destination = GetThis(importer);
			destination.newParagraph = true;
			return destination;
		}
		/// <summary>
		/// Splits on LF, drops empty pieces, trims each piece and joins them with single spaces.
		/// "Hello\r\n  world\n" gives "Hello world", because Trim also removes the CR. A line of
		/// only spaces survives the split and trims to empty, so "a\n \nb" gives "a  b" with two
		/// spaces.
		/// </summary>
		static string NormalizeText(string source) {
			string[] strings = source.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
			for(int i = 0; i < strings.Length; ++i)
				strings[i] = strings[i].Trim();
			return string.Join(" ", strings);
		}
	}
}
