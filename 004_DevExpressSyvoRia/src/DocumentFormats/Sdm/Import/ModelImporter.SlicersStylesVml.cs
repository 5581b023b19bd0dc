/*
 * Rebuilds part of an in-memory spreadsheet model from a binary stream: slicers and slicer caches,
 * the style sheet (palette, cell, table and slicer styles, theme), VML drawings, and the small
 * primitive readers they share. Every method pulls fields from the shared reader in a fixed order,
 * and that order is the stream layout: skipping or reordering one read shifts every later field.
 * Objects read with an id are handed to RegisterHistoryTarget so history data can find them later.
 * Lookups into model.SlicerCaches, model.PivotCaches, model.Sheets and sheet.DrawingObjects
 * require those parts to be loaded before the readers that index them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Browsing;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Office;
using DevExpress.Office.Drawing;
using DevExpress.Office.History;
using DevExpress.Office.Internal;
using DevExpress.Office.Localization;
using DevExpress.Office.Model;
using DevExpress.Office.PInvoke;
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Functions;
using DevExpress.Spreadsheet.Model;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.SyvoRia.Commands.Internal;
using DevExpress.SyvoRia.Emf;
using DevExpress.SyvoRia.Import.Xls;
using DevExpress.SyvoRia.Internal;
using DevExpress.SyvoRia.Model;
using DevExpress.SyvoRia.Model.History;
using DevExpress.SyvoRia.Utils;
namespace DevExpress.SyvoRia.DocumentFormats.Sdm.Import {
	public partial class ModelImporter : IHistoryReader {
		#region ReadSlicer
		/// <summary>
		/// Reads the slicer's id, name and cache index, then its display fields, and links it both
		/// ways with its floating object. The floating object is found by index among the sheet's
		/// drawing objects, so the drawing objects must be read before this runs.
		/// </summary>
		Slicer ReadSlicer(Worksheet sheet) {
			int id = reader.ReadInt32();
			string name = ReadUnicodeString();
			int cacheId = reader.ReadInt32();
			SlicerCache cache = this.model.SlicerCaches[cacheId];
			Slicer slicer = new Slicer(name, cache);
			slicer.Locked = reader.ReadBoolean();
			slicer.ShowCaption = reader.ReadBoolean();
			slicer.StartItem = reader.ReadInt32();
			slicer.RowHeight = reader.ReadInt32();
			slicer.ColumnCount = reader.ReadInt32();
			slicer.OlapLevel = reader.ReadInt32();
			slicer.Caption = ReadUnicodeString();
			slicer.StyleName = ReadUnicodeString();
			int floatingObjectId = reader.ReadInt32();
			slicer.FloatingObject = sheet.DrawingObjects[floatingObjectId] as SlicerFloatingObject;
			slicer.FloatingObject.Slicer = slicer;
			RegisterHistoryTarget(id, slicer);
			return slicer;
		}
		/// <summary>
		/// Reads the same layout as ReadSlicer but without the cache index and floating-object
		/// index, so the caller supplies the cache and no floating object is linked.
		/// </summary>
		Slicer ReadSlicerForHistory(Worksheet sheet, SlicerCache cache) {
			int id = reader.ReadInt32();
			string name = ReadUnicodeString();
			Slicer slicer = new Slicer(name, cache);
			slicer.Locked = reader.ReadBoolean();
			slicer.ShowCaption = reader.ReadBoolean();
			slicer.StartItem = reader.ReadInt32();
			slicer.RowHeight = reader.ReadInt32();
			slicer.ColumnCount = reader.ReadInt32();
			slicer.OlapLevel = reader.ReadInt32();
			slicer.Caption = ReadUnicodeString();
			slicer.StyleName = ReadUnicodeString();
			RegisterHistoryTarget(id, slicer);
			return slicer;
		}
		#endregion
		#region ImportSlicerCaches
		/// <summary>
		/// The header must say "SlicerCache" version 1. The collection itself is registered under
		/// its own id before any cache is read and added.
		/// </summary>
		void ImportSlicerCaches() {
			ReadPartHeader("SlicerCache", 1);
			int slicerCacheCacheId = reader.ReadInt32();
			RegisterHistoryTarget(slicerCacheCacheId, model.SlicerCaches);
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				SlicerCache slicerCache = ReadSlicerCache();
				model.SlicerCaches.AddCore(slicerCache);
			}
		}
		SlicerCache ReadSlicerCache() {
			int id = reader.ReadInt32();
			string name = ReadUnicodeString();
			// The flag picks the layout that follows: true means a table cache, false means a
			// pivot cache.
			bool isTableSlicerCache = reader.ReadBoolean();
			SlicerCache result = null;
			if (isTableSlicerCache) {
				result = ReadTableSlicerCache(name);
			} else {
				result = ReadPivotSlicerCache(name);
			}
			RegisterHistoryTarget(id, result);
			return result;
		}
		TableSlicerCache ReadTableSlicerCache(string name) {
			// C# evaluates the operands left to right, so the sheet id is read before the table
			// index and then the column index. Object initializers also run in source order, which
			// fixes the byte, bool, byte layout of the three options.
			Table t = model.Sheets.GetById(reader.ReadInt32()).Tables[reader.ReadInt32()];
			TableColumn col = t.Columns[reader.ReadInt32()];
			TableSlicerCache result = new TableSlicerCache(name, col) {
				SortOrder = (SlicerCacheSortOrder)reader.ReadByte(),
				CustomListSort = reader.ReadBoolean(),
				CrossFilter = (SlicerCacheCrossFilter)reader.ReadByte()
			};
			return result;
		}
		PivotSlicerCache ReadPivotSlicerCache(string name) {
			// Pivot tables, cache data and then the source name are read into locals first, so the
			// stream order holds before the constructor runs.
			SlicerCachePivotTableCollection pivotTables = ReadSlicerCachePivotTables();
			ISlicerCacheData cacheData = ReadSlicerCacheDataBase();
			string sourceName = ReadUnicodeString();
			PivotSlicerCache result = new PivotSlicerCache(name, sourceName, pivotTables, cacheData);
			return result;
		}
		SlicerCachePivotTableCollection ReadSlicerCachePivotTables() {
			SlicerCachePivotTableCollection result = new SlicerCachePivotTableCollection(model);
			int id = reader.ReadInt32();
			// The pivot table collection is registered before its entries are read, and each entry
			// is located by sheet id and then by the pivot table index within that sheet.
			RegisterHistoryTarget(id, result);
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				int sheetId = reader.ReadInt32();
				int elementId = reader.ReadInt32();
				PivotTable pivotTable = model.Sheets.GetById(sheetId).PivotTables[elementId];
				result.AddCore(pivotTable);
			}
			return result;
		}
		ISlicerCacheData ReadSlicerCacheDataBase() {
			// A true flag means OLAP cache data; false means ordinary slicer cache data.
			if (reader.ReadBoolean()) {
				return ReadOlapSlicerCacheData();
			}
			return ReadSlicerCacheData();
		}
		OlapSlicerCacheData ReadOlapSlicerCacheData() {
			int id = reader.ReadInt32();
			int cacheId = reader.ReadInt32();
			// The cache index selects an entry in model.PivotCaches, so pivot caches must already
			// exist. Levels are read before selections.
			OlapSlicerCacheData result = new OlapSlicerCacheData(model.PivotCaches[cacheId]);
			RegisterHistoryTarget(id, result);
			ReadOlapSlicerCacheLevels(result.Levels);
			ReadOlapSlicerCacheSelections(result.Selections);
			return result;
		}
		void ReadOlapSlicerCacheLevels(OlapSlicerCacheLevels levels) {
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				OlapSlicerCacheLevel level = ReadOlapSlicerCacheLevel();
				levels.Add(level);
			}
		}
		OlapSlicerCacheLevel ReadOlapSlicerCacheLevel() {
			// Constructor arguments are read left to right: two strings and then an int. Ranges
			// come next, then a sort-order byte and a cross-filter byte.
			OlapSlicerCacheLevel result = new OlapSlicerCacheLevel(ReadUnicodeString(), ReadUnicodeString(), reader.ReadInt32());
			ReadOlapSlicerCacheRanges(result.Ranges);
			result.SortOrder = (OlapSlicerCacheSortOrder)reader.ReadByte();
			result.CrossFilter = (SlicerCacheCrossFilter)reader.ReadByte();
			return result;
		}
		void ReadOlapSlicerCacheRanges(OlapSlicerCacheRanges ranges) {
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				OlapSlicerCacheRange range = ReadOlapSlicerCacheRange();
				ranges.Add(range);
			}
		}
		OlapSlicerCacheRange ReadOlapSlicerCacheRange() {
			// Each range starts with an int, followed by its count-prefixed item list.
			OlapSlicerCacheRange result = new OlapSlicerCacheRange(reader.ReadInt32());
			ReadOlapSlicerCacheItems(result.Items);
			return result;
		}
		void ReadOlapSlicerCacheItems(OlapSlicerCacheItemCollection items) {
			int count = reader.ReadInt32();
			for(int i = 0; i < count; i++) {
				OlapSlicerCacheItem item = ReadOlapSlicerCacheItem();
				items.Add(item);
			}
		}
		OlapSlicerCacheItem ReadOlapSlicerCacheItem() {
			// Each item is two strings for the constructor, then Caption and NoData, in
			// initializer order.
			return new OlapSlicerCacheItem(ReadUnicodeString(), ReadUnicodeString()) {
				Caption = ReadUnicodeString(),
				NoData = reader.ReadBoolean()
			};
		}
		void ReadOlapSlicerCacheSelections(OlapSlicerCacheSelections selections) {
			int count = reader.ReadInt32();
			for(int i = 0; i < count; i++) {
				OlapSlicerCacheSelection selection = ReadOlapSlicerCacheSelection();
				selections.Add(selection);
			}
		}
		OlapSlicerCacheSelection ReadOlapSlicerCacheSelection() {
			return new OlapSlicerCacheSelection(ReadUnicodeString(), ReadUnicodeString());
		}
		SlicerCacheData ReadSlicerCacheData() {
			int id = reader.ReadInt32();
			int cacheId = reader.ReadInt32();
			// After the history id and the pivot cache index come the items, then sort order
			// (byte), custom list sort (bool), show missing (bool) and cross filter (byte).
			SlicerCacheData result = new SlicerCacheData(model.PivotCaches[cacheId]);
			RegisterHistoryTarget(id, result);
			ReadSlicerCacheItems(result.Items);
			result.SortOrder = (SlicerCacheSortOrder)reader.ReadByte();
			result.CustomListSort = reader.ReadBoolean();
			result.ShowMissing = reader.ReadBoolean();
			result.CrossFilter = (SlicerCacheCrossFilter)reader.ReadByte();
			return result;
		}
		void ReadSlicerCacheItems(SlicerCacheItemCollection items) {
			// The item collection has its own history id, which is registered before the count and
			// the items.
			int itemsId = reader.ReadInt32();
			RegisterHistoryTarget(itemsId, items);
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				SlicerCacheItem item = ReadSlicerCacheItem();
				items.AddCore(item);
			}
		}
		SlicerCacheItem ReadSlicerCacheItem() {
			int id = reader.ReadInt32();
			// The first int is the item's history id and the second is the constructor argument.
			// Selected and NoData follow as two bools.
			SlicerCacheItem result = new SlicerCacheItem(reader.ReadInt32(), model);
			RegisterHistoryTarget(id, result);
			result.Selected = reader.ReadBoolean();
			result.NoData = reader.ReadBoolean();
			return result;
		}
		#endregion
		#region ImportStyleSheet
		/// <summary>
		/// The style sheet part is laid out as the default cell format index, then palette, cell
		/// styles, table styles, slicer styles and theme.
		/// </summary>
		void ImportStyleSheet() {
			ReadPartHeader("StyleSheet", 1);
			model.StyleSheet.DefaultCellFormatIndex = reader.ReadInt32();
			ReadPalette();
			ReadCellStyles();
			ReadTableStyles();
			ReadSlicerStyles();
			ReadOfficeTheme();
		}
		void ReadPalette() {
			Palette palette = model.StyleSheet.Palette;
			// A false flag leaves the current palette as it is. A true flag overwrites entries 8
			// through 63 (56 colors), and entries 0 to 7 are never read.
			if (!reader.ReadBoolean())
				return;
			for (int i = 8; i <= 63; i++)
				palette[i] = ReadColor();
		}
		void ReadCellStyles() {
			CellStyleCollection cellStyles = model.StyleSheet.CellStyles;
			int cacheId = reader.ReadInt32();
			RegisterHistoryTarget(cacheId, cellStyles);
			int stylesCount = reader.ReadInt32();
			for (int i = 0; i < stylesCount; i++) {
				int id = reader.ReadInt32();
				bool isHidden = reader.ReadBoolean();
				bool hasRelativeId = reader.ReadBoolean();
				int styleIndex = reader.ReadInt32();
				int cellFormatIndex = reader.ReadInt32();
				string name = ReadUnicodeString();
				// int.MinValue marks "no relative id". Relative id and custom flag are present
				// only when hasRelativeId is set or styleIndex is positive, so a style with
				// neither has no such bytes.
				int relativeId = int.MinValue;
				bool customBuiltIn = false;
				if (hasRelativeId || styleIndex > 0) {
					relativeId = reader.ReadInt32();
					customBuiltIn = reader.ReadBoolean();
				}
				// A visible style with relative id 0 is not added. Its values are copied onto the
				// style already at position 0, which must exist and be a BuiltInCellStyle. If the
				// same id is hidden, it goes to the else branch and a new BuiltInCellStyle with id
				// 0 is created.
				if (relativeId == 0 && !isHidden) {
					BuiltInCellStyle builtInStyle = (BuiltInCellStyle)cellStyles[0];
					builtInStyle.AssignCellStyleFormatIndex(cellFormatIndex);
					builtInStyle.SetCustomBuiltInCore(customBuiltIn);
					builtInStyle.AssignStyleIndex(0);
					RegisterHistoryTarget(id, builtInStyle);
				}
				else {
					// The cell format index is looked up in the shared format cache and must refer
					// to a CellStyleFormat, or the cast throws.
					CellStyleFormat format = (CellStyleFormat)model.Cache.CellFormatCache[cellFormatIndex];
					CellStyleBase cellStyle;
					if (BuiltInCellStyleCalculator.IsValidateOutlineBuildInId(relativeId)) {
						// Only relative id 1 yields a row-level outline style; every other valid
						// outline id gives isRowLevel false.
						bool isRowLevel = (relativeId == 1);
						cellStyle = new OutlineCellStyle(model, isRowLevel, styleIndex, format) { CustomBuiltIn = customBuiltIn };
					}
					else if (relativeId != int.MinValue) {
						cellStyle = new BuiltInCellStyle(model, relativeId, format);
						((BuiltInCellStyle)cellStyle).SetCustomBuiltInCore(customBuiltIn);
					}
					else {
						cellStyle = new CustomCellStyle(model, name, format);
					}
					cellStyle.SetHiddenCore(isHidden);
					cellStyles.Add(cellStyle);
					RegisterHistoryTarget(id, cellStyle);
				}
			}
		}
		void ReadTableStyles() {
			TableStyleCollection tableStyles = model.StyleSheet.TableStyles;
			int tableStylesCacheId = reader.ReadInt32();
			RegisterHistoryTarget(tableStylesCacheId, tableStyles);
			int count = reader.ReadInt32();
			// Existing table styles are cleared after the collection is registered and before the
			// stream's styles are added.
			tableStyles.ClearAllCore();
			for (int i = 0; i < count; i++) {
				TableStyle td = ReadTableStyle();
				tableStyles.AddCore(td);
			}
		}
		TableStyle ReadTableStyle() {
			int id = reader.ReadInt32();
			int? predefinedId = null;
			// The predefined id is optional: a flag, followed by an int only when the flag is
			// true.
			if (reader.ReadBoolean()) {
				predefinedId = reader.ReadInt32();
			}
			string name = ReadUnicodeString();
			TableStyleElementIndexTableType tableStyleElementIndexTableType = (TableStyleElementIndexTableType)reader.ReadInt32();
			TableStyleName tableStyleName = TableStyleName.Create(predefinedId, name);
			TableStyle result = new TableStyle(model, tableStyleName, tableStyleElementIndexTableType);
			result.IsHidden = reader.ReadBoolean();
			// Exactly 28 format indexes follow with no count prefix, so this number must match the
			// stream.
			for (int i = 0; i < 28; i++) {
				result.FormatIndexes[i] = reader.ReadInt32();
			}
			RegisterHistoryTarget(id, result);
			return result;
		}
		void ReadSlicerStyles() {
			SlicerStyleCollection slicerStyles = model.StyleSheet.SlicerStyles;
			// The default style name comes before the count. The collection is cleared only after
			// that name has been read.
			slicerStyles.DefaultSlicerStyleName = ReadUnicodeString();
			slicerStyles.Clear();

			var count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				var style = ReadSlicerStyle();
				slicerStyles.Add(style);
			}
		}
		SlicerStyle ReadSlicerStyle() {
			// Each style is a name and a count, followed by that many elements of a type byte and
			// a differential format index each.
			var result = new SlicerStyle(ReadUnicodeString());

			var count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				var element = ReadSlicerStyleElement();
				result.Elements.Add(element);
			}
			return result;
		}
		SlicerStyleElement ReadSlicerStyleElement() {
			return new SlicerStyleElement() {
				Type = (SlicerStyleElementType)reader.ReadByte(),
				DifferentialFormatIndex = reader.ReadInt32()
			};
		}
		void ReadOfficeTheme() {
			int themeByteCount = reader.ReadInt32();
			// A zero length creates a theme from the None preset. Otherwise that many bytes are
			// passed through a MemoryStream to XlsThemeImporter.
			if (themeByteCount == 0)
				model.OfficeTheme = OfficeThemeBuilder<DevExpress.Spreadsheet.DocumentFormat>.CreateTheme(OfficeThemePreset.None);
			else {
				byte[] themeData = reader.ReadBytes(themeByteCount);
				using (MemoryStream stream = new MemoryStream(themeData)) {
					XlsThemeImporter importer = new XlsThemeImporter(model);
					importer.Import(stream);
				}
			}
		}
		#endregion
		#region Read Simple Data
		void ReadSignature() {
			// The stream must begin with the 24 ASCII bytes of "SpreadsheetDocumentModel" and then
			// the int 1. Anything else throws InvalidDataException.
			byte[] signatureData = reader.ReadBytes("SpreadsheetDocumentModel".Length);
			string signature = Encoding.ASCII.GetString(signatureData);
			if (signature != "SpreadsheetDocumentModel")
				throw new InvalidDataException("Wrong stream format!");
			int version = reader.ReadInt32();
			if (version != 1)
				throw new InvalidDataException("Wrong stream version!");
		}
		/// <summary>
		/// Any version from 1 up to expectedVersion is accepted and returned so the caller can
		/// branch on it. With expectedVersion 1, only 1 passes.
		/// </summary>
		int ReadPartHeader(string expectedSignature, int expectedVersion) {
			byte[] signatureData = reader.ReadBytes(expectedSignature.Length);
			string signature = Encoding.ASCII.GetString(signatureData);
			if (signature != expectedSignature)
				throw new InvalidDataException(string.Format("Wrong stream format! ({0})", expectedSignature));
			int version = reader.ReadInt32();
			if (version < 1 || version > expectedVersion)
				throw new InvalidDataException(string.Format("Wrong stream version! ({0})", expectedSignature)); 
			return version;
		}
		void CheckEmptyContent() {
			// A model with no sheets gets one new worksheet, marked as selected.
			if (model.Sheets.Count == 0) {
				Worksheet sheet = new Worksheet(model);
				sheet.IsSelected = true;
				model.Sheets.Add(sheet);
			}
		}
		string ReadUnicodeString() {
			// The prefix counts bytes, not characters, and the bytes are decoded as UTF-16
			// little-endian. A count of 6 yields 3 characters, 0 yields an empty string and any
			// negative count yields null.
			int count = reader.ReadInt32();
			if (count > 0) {
				byte[] bytes = reader.ReadBytes(count);
				return Encoding.Unicode.GetString(bytes);
			}
			else
				return (count < 0) ? null : string.Empty;
		}
		/// <summary>
		/// The count is followed by the items, and each new item reads its own bytes through
		/// Read(reader) before it is added to the cache.
		/// </summary>
		void ReadUniqueItemsCache<T>(UniqueItemsCache<T> cache) where T : ISupportsBinaryReadWrite, ISupportsSizeOf, ICloneable<T>, new() {
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				T item = new T();
				item.Read(reader);
				cache.AddItem(item);
			}
		}
		VariantValue ReadVariantValue() {
			VariantValue result = new VariantValue();
			// Tags 1 to 5 mean number, shared-string index, inline text, boolean or error code.
			// Any other tag reads nothing more and returns a default VariantValue.
			byte type = reader.ReadByte();
			if (type == 1)
				result.NumericValue = reader.ReadDouble();
			else if (type == 2)
				result.SetSharedString(model.SharedStringTable, new SharedStringIndex(reader.ReadInt32()));
			else if (type == 3)
				result.InlineTextValue = ReadUnicodeString();
			else if (type == 4)
				result.BooleanValue = reader.ReadBoolean();
			else if (type == 5)
				result.ErrorValue = ErrorConverter.ErrorCodeToCellError(reader.ReadByte());
			return result;
		}
		Color ReadColor() {
			// Tag 0 is an empty color, 1 a KnownColor as Int16, 2 a color name string, and any
			// other tag an ARGB Int32.
			byte index = reader.ReadByte();
			if (index == 0)
				return DXColor.Empty;
			else if (index == 1)
				return Color.FromKnownColor((KnownColor)reader.ReadInt16());
			else if (index == 2)
				return Color.FromName(ReadUnicodeString());
			else
				return Color.FromArgb(reader.ReadInt32());
		}
		CellRange ReadCellRange(Worksheet sheet) {
			// A true flag means no range, and null is returned. Otherwise start and end positions
			// follow.
			bool empty = reader.ReadBoolean();
			if (empty)
				return null;
			CellPosition start = CellPosition.Read(reader);
			CellPosition end = CellPosition.Read(reader);
			return new CellRange(sheet, start, end);
		}
		CellRange ReadCellRangeWithSheet() {
			// The worksheet comes from GetTargetWorksheet instead of from the caller.
			Worksheet sheet = GetTargetWorksheet();
			return ReadCellRange(sheet);
		}
		CellRangeBase ReadCellRangeBase(Worksheet sheet) {
			bool empty = reader.ReadBoolean();
			if (empty)
				return null;
			// A count of 1 returns a plain range. Any other count, including 0, builds a
			// CellUnion, and each sub-range carries its own empty flag, so a sub-range can be
			// null.
			int rangesCount = reader.ReadInt32();
			if (rangesCount == 1)
				return ReadCellRange(sheet);
			else {
				List<CellRangeBase> ranges = new List<CellRangeBase>(rangesCount);
				for (int i = 0; i < rangesCount; i++)
					ranges.Add(ReadCellRange(sheet));
				return new CellUnion(sheet, ranges);
			}
		}
		ParsedExpression ReadExpressionBinary() {
			int bodyLength = reader.ReadInt32();
			// A zero body length returns a new empty ParsedExpression, not null. Null comes only
			// from ReadNullableExpressionBinary when its flag is false.
			if (bodyLength == 0)
				return new ParsedExpression();
			byte[] data = reader.ReadBytes(bodyLength);
			return model.DataContext.RPNContext.BinaryToExpression(data);
		}
		ParsedExpression ReadNullableExpressionBinary() {
			bool hasValue = reader.ReadBoolean();
			if (hasValue)
				return ReadExpressionBinary();
			else
				return null;
		}
		void ReadFormulaData(FormulaData formulaData) {
			// The layout is id, optional expression, cached value and formula body text. The
			// expression is set without notifications, and the object is registered only after it
			// has been filled.
			int formulaDataId = reader.ReadInt32();
			formulaData.SetExpressionWithoutNotifications(ReadNullableExpressionBinary());
			formulaData.CachedValue = ReadVariantValue();
			formulaData.SetFormulaBodyTemporarily(ReadUnicodeString());
			RegisterHistoryTarget(formulaDataId, formulaData);
		}
		byte[] ReadByteArray() {
			// Null and empty are told apart: a false flag gives null, while a true flag with count
			// 0 gives an empty array.
			if (reader.ReadBoolean()) {
				int count = reader.ReadInt32();
				return reader.ReadBytes(count);
			}
			else
				return null;
		}
		int[] ReadIntArray() {
			if (reader.ReadBoolean()) {
				int count = reader.ReadInt32();
				int[] values = new int[count];
				for (int i = 0; i < count; i++)
					values[i] = reader.ReadInt32();
				return values;
			}
			else
				return null;
		}
		int?[] ReadIntNullableArray() {
			if (reader.ReadBoolean()) {
				int count = reader.ReadInt32();
				int?[] values = new int?[count];
				for (int i = 0; i < count; i++) {
					// Each element has its own presence flag, and the int follows only when that
					// flag is true.
					if (reader.ReadBoolean())
						values[i] = reader.ReadInt32();
					else
						values[i] = null;
				}
				return values;
			}
			else
				return null;
		}
		bool? ReadNullableBool() {
			if (reader.ReadBoolean())
				return reader.ReadBoolean();
			return null;
		}
		float? ReadNullableFloat() {
			if (reader.ReadBoolean())
				return reader.ReadSingle();
			return null;
		}
		int? ReadNullableInt() {
			if (reader.ReadBoolean())
				return reader.ReadInt32();
			return null;
		}
		long? ReadNullableLong() {
			if (reader.ReadBoolean())
				return reader.ReadInt64();
			return null;
		}
		bool ShouldReadContent() {
			// The flag is inverted: true means the content is skipped.
			return !reader.ReadBoolean(); 
		}
		#endregion
		#region ReadVmlDrawing
		void ReadVmlDrawing(InternalSheetBase sheet) {
			// A false flag leaves any existing VmlDrawing untouched. Otherwise one is created if
			// absent, then shape layout, shape types and shapes are read in that order.
			bool shouldRead = reader.ReadBoolean();
			if (!shouldRead)
				return;
			if (sheet.VmlDrawing == null)
				sheet.VmlDrawing = new VmlDrawing(sheet);
			VmlDrawing vmlDrawing = sheet.VmlDrawing;
			ReadVmlShapeLayout(vmlDrawing.ShapeLayout);
			ReadVmlShapeTypes(vmlDrawing.ShapeTypes);
			ReadVmlShapes(vmlDrawing.Shapes, sheet);
		}
		void ReadVmlShapeLayout(VmlShapeLayout layout) {
			layout.ExtensionHandlingBehavior = (VmlExtensionHandlingBehavior)reader.ReadByte();
			layout.Idmap.ExtensionHandlingBehavior = (VmlExtensionHandlingBehavior)reader.ReadByte();
			layout.Idmap.Data = ReadUnicodeString();
		}
		void ReadVmlShapeTypes(VmlShapeTypeCollection collection) {
			// Existing shape types are cleared first. Each type is then read field by field, and
			// several fields carry their own presence flag or color tag.
			collection.Clear();
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				VmlShapeType type = new VmlShapeType(model);
				type.Id = ReadUnicodeString();
				type.Path = ReadUnicodeString();
				type.Spt = reader.ReadSingle();
				ReadVmlCoordUnit(type.CoordOrigin);
				ReadVmlCoordUnit(type.CoordSize);
				type.AdjustValues = ReadIntNullableArray();
				type.BlackAndWhiteMode = (VmlBlackAndWhiteMode)reader.ReadByte();
				type.Filled = ReadNullableBool();
				type.FillColor = ReadColor();
				type.Fill = ReadVmlShapeFillProperties();
				type.Stroked = ReadNullableBool();
				type.StrokeColor = ReadColor();
				type.StrokeWeight = reader.ReadInt32();
				type.Stroke = ReadVmlLineStrokeSettings();
				type.Formulas = ReadVmlSingleFormulas();
				type.ShapePath = ReadVmlShapePath();
				type.ShadowEffect = ReadVmlShadowEffect();
				type.ShapeProtections = ReadVmlShapeProtections();
				collection.Add(type);
			}
		}
		void ReadVmlShapes(VmlShapeCollection collection, InternalSheetBase sheet) {
			collection.Clear();
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++) {
				int id = reader.ReadInt32();
				// The drawing type byte selects the shape class before its fields are read. The
				// stored id becomes the dictionary key, and LastIndex follows after all shapes.
				VmlDrawingType drawingType = (VmlDrawingType)reader.ReadByte();
				VmlShape dxRange = CreateVmlShape(drawingType, sheet);
				ReadVmlShape(dxRange);
				collection.InnerCollection.Add(id, dxRange);
			}
			collection.LastIndex = reader.ReadInt32();
		}
		VmlShape CreateVmlShape(VmlDrawingType drawingType, InternalSheetBase sheet) {
			switch (drawingType) {
				case VmlDrawingType.Rectangle:
					return new VmlRectangle(sheet);
				case VmlDrawingType.RoundRectangle:
					return new VmlRoundRectangle(sheet);
				// Any drawing type other than Rectangle or RoundRectangle becomes a plain
				// VmlShape.
				default:
					return new VmlShape(sheet);
			}
		}
		void ReadVmlCoordUnit(VmlCoordUnit unit) {
			unit.X = reader.ReadInt32();
			unit.Y = reader.ReadInt32();
		}
		VmlShapeFillProperties ReadVmlShapeFillProperties() {
			// A false flag returns null and consumes nothing more.
			bool shouldReadFill = reader.ReadBoolean();
			if (shouldReadFill) {
				VmlShapeFillProperties properties = new VmlShapeFillProperties(model);
				ReadVmlShapeFillPropertiesCore(properties);
				return properties;
			}
			return null;
		}
		void ReadVmlShapeFillPropertiesCore(VmlShapeFillProperties properties) {
			// The fill uses a fixed layout with no count or version. The gradient colors sit
			// between Color2 and Focus, and the optional embedded image is always the last field.
			properties.Filled = ReadNullableBool();
			properties.Type = (VmlFillType)reader.ReadByte();
			properties.Method = (VmlFillMethod)reader.ReadByte();
			properties.Title = ReadUnicodeString();
			properties.Angle = reader.ReadSingle();
			properties.Color = ReadColor();
			properties.Color2 = ReadColor();
			ReadVmlIntermediateColors(properties.Colors);
			properties.Focus = reader.ReadSingle();
			properties.FocusPosition.Left = reader.ReadSingle();
			properties.FocusPosition.Top = reader.ReadSingle();
			properties.FocusSize.Width = reader.ReadSingle();
			properties.FocusSize.Height = reader.ReadSingle();
			properties.Opacity = reader.ReadSingle();
			properties.Opacity2 = reader.ReadSingle();
			properties.OriginX = reader.ReadSingle();
			properties.OriginY = reader.ReadSingle();
			properties.PositionX = reader.ReadSingle();
			properties.PositionY = reader.ReadSingle();
			properties.SizeX = reader.ReadSingle();
			properties.SizeY = reader.ReadSingle();
			properties.Recolor = reader.ReadBoolean();
			properties.Rotate = reader.ReadBoolean();
			properties.Aspect = (VmlImageAspect)reader.ReadByte();
			properties.EmbeddedImage = ReadNullableOfficeImage();
		}
		#endregion
	}
}
