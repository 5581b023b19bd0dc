/*
 * Reads drawing objects, calculation-chain data, precedent trees and undo history from a binary
 * stream into the workbook model, consuming values in a fixed order that must match how they were
 * written. Each drawing-object reader first reads an integer id, builds the model object over a
 * new drawing object and records it in the shared historyTargets map. It then reads common drawing
 * data, an initial index and type-specific fields. Later parts (calculation chain, precedents,
 * history items) turn stored ids back into objects through the IHistoryReader GetObject lookup, so
 * the referenced objects must already have been registered. History items are built by a lazily
 * created factory and read back through this importer acting as the IHistoryReader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Office.History;
using DevExpress.SyvoRia.Model;
using DevExpress.SyvoRia.Utils.Trees;
using DevExpress.Export.Xl;
using DevExpress.Office.Drawing;

namespace DevExpress.SyvoRia.DocumentFormats.Sdm.Import {
    public partial class ModelImporter : IHistoryReader {
        #region Import

        /// <summary>
        /// Reads a chart record in this order: id, common drawing data, index, style, formatting,
        /// print settings, color-map override, plot elements, axes, views, two enum bytes and pivot
        /// data. Any change to this order shifts every later read.
        /// </summary>
        IDrawingObject ReadChart(Worksheet sheet) {
            int id = reader.ReadInt32();
            Chart chart = new Chart(CreateDrawingObject(sheet));
            // The chart is registered as soon as its id is known, so later parts of the stream
            // that store this id resolve to this chart.
            RegisterHistoryTarget(id, chart);

            ReadDrawingObject(chart.DrawingObject);

            chart.SetIndexInitial(reader.ReadInt32());
            chart.SetStyleCore(reader.ReadInt32());
            ReadShapeProperties(chart.ShapeProperties);
            ReadTextProperties(chart.TextProperties);
            ReadPrintSettings(chart.PrintSettings);
            // The override has its own id, read just before its content; a negative id skips
            // registration, but the content that follows is still read.
            RegisterHistoryTarget(reader.ReadInt32(), chart.ColorMapOverride);
            chart.ColorMapOverride.Read(reader);

            ReadPlotArea(chart.PlotArea);
            ReadSurfaceOptions(chart.Floor);
            ReadSurfaceOptions(chart.SideWall);
            ReadSurfaceOptions(chart.BackWall);
            ReadView3DOptions(chart.View3D);
            ReadTitleOptions(chart.Title);
            ReadLegend(chart.Legend);
            ReadDataTableOptions(chart.DataTable);
            // Primary axes are read before secondary axes, and both are given the owning chart.
            ReadAxisGroup(chart.PrimaryAxes, chart);
            ReadAxisGroup(chart.SecondaryAxes, chart);
            ReadChartViews(chart.Views);
            // The raw bytes are cast straight to the enums without any range check.
            chart.Antialiasing = (ChartAntialiasing)reader.ReadByte();
            chart.SeriesDirection = (ChartViewSeriesDirection)reader.ReadByte();
            ReadChartPivotFormats(chart);
            ReadChartPivotSource(chart);
            return chart;
        }
        IDrawingObject ReadShape(Worksheet sheet) {
            int id = reader.ReadInt32();
            ModelShape shape = new ModelShape(CreateDrawingObject(sheet));
            RegisterHistoryTarget(id, shape);

            ReadDrawingObject(shape.DrawingObject);

            shape.SetIndexInitial(reader.ReadInt32());
            ReadShapeProperties(shape.ShapeProperties);
            ReadShapeStyle(shape.ShapeStyle);
            // A boolean flag says whether text properties follow; when it is false nothing more is
            // read and the shape keeps the text properties it already has.
            if (reader.ReadBoolean())
                ReadTextProperties(shape.TextProperties);
            return shape;
        }
        /// <summary>
        /// Reads a group and then its nested objects; the group stays on the groupShapes stack only
        /// while its children are read.
        /// </summary>
        IDrawingObject ReadGroupShape(Worksheet sheet) {
            int id = reader.ReadInt32();
            GroupShape shape = new GroupShape(CreateDrawingObject(sheet));
            RegisterHistoryTarget(id, shape);

            ReadDrawingObject(shape.DrawingObject);

            shape.SetIndexInitial(reader.ReadInt32());
            ReadGroupShapeProperties(shape.GroupShapeProperties);
            groupShapes.Push(shape);
            // The pop in finally keeps the stack balanced even when reading a child throws, so an
            // outer group is not left holding an inner group's entry.
            try {
                ReadDrawingObjectsCore(sheet);
            }
            finally {
                groupShapes.Pop();
            }
            return shape;
        }
        /// <summary>
        /// A connection record carries two ids, one for the shape and one for its drawing object's
        /// container, and both come before the body.
        /// </summary>
        IDrawingObject ReadConnectionShape(Worksheet sheet) {
            int id = reader.ReadInt32();
            int containerId = reader.ReadInt32();
            ConnectionShape shape = new ConnectionShape(CreateDrawingObject(sheet));
            RegisterHistoryTarget(id, shape);
            RegisterHistoryTarget(containerId, shape.DrawingObject.Container);

            ReadDrawingObject(shape.DrawingObject);

            shape.SetIndexInitial(reader.ReadInt32());
            ReadConnectionShapeProperties(shape.ShapeProperties);
            ReadShapeStyle(shape.ShapeStyle);
            // Each end is written as a flag followed by two int32 values that are passed to the
            // connect call; when the flag is false no values are read for that end.
            if (reader.ReadBoolean())
                shape.StartConnectCore(reader.ReadInt32(), reader.ReadInt32());
            if (reader.ReadBoolean())
                shape.EndConnectCore(reader.ReadInt32(), reader.ReadInt32());
            return shape;
        }

        /// <summary>
        /// The type byte chooses the concrete control class. The properties object is created first
        /// and handed to the control, then filled later by ReadFormControlProperties, after shape
        /// and text data. ActiveX-specific data comes last.
        /// </summary>
        IDrawingObject ReadFormControl(Worksheet sheet) {
            int id = reader.ReadInt32();
            FormControlType formControlType = (FormControlType)reader.ReadByte();
            DrawingObject formControlBase = CreateDrawingObject(sheet);
            FormControlProperties formControlProperties = new FormControlProperties(sheet.Workbook);
            // CreateFormControl returns null for a type byte that matches none of its cases.
            FormControlBase formControl = CreateFormControl(formControlType, formControlBase, sheet, formControlProperties);
            RegisterHistoryTarget(id, formControl);

            ReadDrawingObject(formControl.DrawingObject);

            formControl.SetIndexInitial(reader.ReadInt32());
            ReadShapeProperties(formControl.ShapeProperties);
            if (reader.ReadBoolean())
                ReadTextProperties(formControl.TextProperties);
            ReadFormControlProperties(formControlProperties, sheet);
            if (formControlType == FormControlType.ActiveX)
                ReadActiveXFormControl((ActiveXFormControl)formControl);
            return formControl;
        }
        /// <summary>
        /// After the common data and index, a SmartArt record holds three part strings, a
        /// count-prefixed list of data-part string pairs, two extension strings, and a
        /// count-prefixed list of name/image pairs.
        /// </summary>
        IDrawingObject ReadSmartArt(Worksheet sheet) {
            int id = reader.ReadInt32();
            SmartArtDiagram smartArt = new SmartArtDiagram(CreateDrawingObject(sheet));
            RegisterHistoryTarget(id, smartArt);

            ReadDrawingObject(smartArt.DrawingObject);

            smartArt.SetIndexInitial(reader.ReadInt32());

            smartArt.ColorsPart = ReadUnicodeString();
            smartArt.LayoutPart = ReadUnicodeString();
            smartArt.StylesPart = ReadUnicodeString();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
                smartArt.DataParts.Add(ReadUnicodeString(), ReadUnicodeString());

            smartArt.DataModelExtensionMinVersion = ReadUnicodeString();
            smartArt.DataModelExtensionPart = ReadUnicodeString();

            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
                smartArt.Images.Add(ReadUnicodeString(), ReadOfficeImage());

            return smartArt;
        }
        #region ChartEx
        /// <summary>
        /// A ChartEx record holds a flag, three part strings and a count-prefixed table of string
        /// pairs, read as key then value.
        /// </summary>
        IDrawingObject ReadChartEx(Worksheet sheet) {
            int id = reader.ReadInt32();
            ChartEx chart = new ChartEx(CreateDrawingObject(sheet));
            RegisterHistoryTarget(id, chart);

            ReadDrawingObject(chart.DrawingObject);

            chart.SetIndexInitial(reader.ReadInt32());
            chart.ImportedFromOldVersion = reader.ReadBoolean();
            chart.ChartPart = ReadUnicodeString();
            chart.StylesPart = ReadUnicodeString();
            chart.ColorsPart = ReadUnicodeString();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
                chart.NamespaceTable.Add(ReadUnicodeString(), ReadUnicodeString());

            return chart;
        }
        #endregion
        /// <summary>
        /// The slicer object is built with a null slicer, and only common drawing data and the
        /// index are read for it.
        /// </summary>
        IDrawingObject ReadSlicerFloatingObject(Worksheet sheet) {
            int id = reader.ReadInt32();
            SlicerFloatingObject obj = new SlicerFloatingObject(CreateDrawingObject(sheet), (Slicer)null);
            RegisterHistoryTarget(id, obj);

            ReadDrawingObject(obj.DrawingObject);

            obj.SetIndexInitial(reader.ReadInt32());

            return obj;
        }
        /// <summary>
        /// Same pattern as the shape reader, but without shape properties: the text properties are
        /// read only when the preceding flag is true.
        /// </summary>
        IDrawingObject ReadSimpleTextBox(Worksheet sheet) {
            int id = reader.ReadInt32();
            SimpleTextBox simpleTextBox = new SimpleTextBox(CreateDrawingObject(sheet));
            RegisterHistoryTarget(id, simpleTextBox);

            ReadDrawingObject(simpleTextBox.DrawingObject);

            simpleTextBox.SetIndexInitial(reader.ReadInt32());
            if (reader.ReadBoolean())
                ReadTextProperties(simpleTextBox.TextProperties);
            return simpleTextBox;
        }


        /// <summary>
        /// Maps each listed FormControlType to its concrete control class, passing the same drawing
        /// object, sheet and properties to each.
        /// </summary>
        FormControlBase CreateFormControl(FormControlType formControlType, DrawingObject drawingObject, Worksheet sheet, FormControlProperties properties) {
            switch (formControlType) {
                case FormControlType.Button:
                    return new ButtonFormControl(drawingObject, sheet, properties);
                case FormControlType.ComboBox:
                    return new ComboBoxFormControl(drawingObject, sheet, properties);
                case FormControlType.CheckBox:
                    return new CheckBoxFormControl(drawingObject, sheet, properties);
                case FormControlType.SpinButton:
                    return new SpinButtonFormControl(drawingObject, sheet, properties);
                case FormControlType.ListBox:
                    return new ListBoxFormControl(drawingObject, sheet, properties);
                case FormControlType.OptionButton:
                    return new OptionButtonFormControl(drawingObject, sheet, properties);
                case FormControlType.GroupBox:
                    return new GroupBoxFormControl(drawingObject, sheet, properties);
                case FormControlType.Label:
                    return new LabelFormControl(drawingObject, sheet, properties);
                case FormControlType.ScrollBar:
                    return new ScrollBarFormControl(drawingObject, sheet, properties);
                case FormControlType.ActiveX:
                    return new ActiveXFormControl(drawingObject, sheet, properties);
            }
            return null;
        }
        /// <summary>
        /// Reads the properties' registration id, then a fixed run of scalar fields, selected
        /// items, alt text, three optional formulas and an optional image.
        /// </summary>
        void ReadFormControlProperties(FormControlProperties properties, Worksheet worksheet) {
            RegisterHistoryTarget(reader.ReadInt32(), properties);
            properties.ObjectType = (ObjectType)reader.ReadByte();
            properties.PackedValues = reader.ReadInt32();
            properties.Checked = (CheckedState)reader.ReadByte();
            properties.DropLines = reader.ReadInt32();
            properties.DropStyle = (DropStyle)reader.ReadByte();
            properties.DX = reader.ReadInt32();
            properties.Increment = reader.ReadInt32();
            properties.Min = reader.ReadInt32();
            properties.Max = reader.ReadInt32();
            properties.Value = reader.ReadInt32();
            properties.Page = reader.ReadInt32();
            properties.Selection = reader.ReadInt32();
            properties.SelectionType = (SelectionType)reader.ReadByte();
            properties.TextHAlign = (XlHorizontalAlignment)reader.ReadByte();
            properties.TextVAlign = (XlVerticalAlignment)reader.ReadByte();
            properties.ClipboardFormat = (ClipboardFormat)reader.ReadByte();
            ReadVmlMultiSelectedItems(properties.SelectedItems);
            properties.AltText = ReadUnicodeString();
            // The worksheet is pushed as current on the data context while the formulas are read,
            // and popped in finally so the context stack stays balanced if a read throws; a null
            // worksheet skips both steps.
            if (worksheet != null)
                worksheet.DataContext.PushCurrentWorksheet(worksheet);
            try {
                properties.FormulaMacro = ReadNullableExpressionBinary();
                properties.LinkedFormula = ReadNullableExpressionBinary();
                properties.ListItemsSourceRangeFormula = ReadNullableExpressionBinary();
            }
            finally {
                if (worksheet != null)
                    worksheet.DataContext.PopCurrentWorksheet();
            }
            properties.Image = ReadNullableOfficeImage();
        }
        /// <summary>
        /// Reads the object id, class strings, persistence style, an optional byte block whose
        /// length comes first, and then the property list.
        /// </summary>
        void ReadActiveXFormControl(ActiveXFormControl control) {
            control.ObjectId = reader.ReadInt32();
            ActiveXControlData controlData = control.ControlData;
            controlData.ClassId = ReadUnicodeString();
            controlData.ClassName = ReadUnicodeString();
            controlData.License = ReadUnicodeString();
            controlData.Persistence = (ActiveXPersistenceStyle)reader.ReadByte();
            if (reader.ReadBoolean()) {
                int count = reader.ReadInt32();
                controlData.BinaryContent = reader.ReadBytes(count);
            }
            ReadActiveXObjectProperties(controlData.ObjectProperties);
        }
        /// <summary>
        /// The collection is cleared first, so the stream contents replace any existing entries
        /// rather than adding to them.
        /// </summary>
        void ReadActiveXObjectProperties(List<ActiveXObjectProperty> collection) {
            collection.Clear();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++) {
                ActiveXObjectProperty property = new ActiveXObjectProperty();
                property.Name = ReadUnicodeString();
                property.Value = ReadUnicodeString();
                // A property may carry a font, which in turn reads its own property list through
                // this method, so the nesting can go several levels deep.
                if (reader.ReadBoolean())
                    ReadActiveXFontObject(property.Font);
                if (reader.ReadBoolean())
                    ReadActiveXPictureObject(property.Picture);
                collection.Add(property);
            }
        }
        /// <summary>
        /// A font object has the same layout as control data after the class strings: persistence
        /// byte, optional length-prefixed bytes, then its own property list.
        /// </summary>
        void ReadActiveXFontObject(ActiveXFontObject fontObject) {
            fontObject.Persistence = (ActiveXPersistenceStyle)reader.ReadByte();
            if (reader.ReadBoolean()) {
                int count = reader.ReadInt32();
                fontObject.BinaryContent = reader.ReadBytes(count);
            }
            ReadActiveXObjectProperties(fontObject.ObjectProperties);
        }
        /// <summary>
        /// A picture object holds only an optional length-prefixed byte block.
        /// </summary>
        void ReadActiveXPictureObject(ActiveXPictureObject pictureObject) {
            if (reader.ReadBoolean()) {
                int count = reader.ReadInt32();
                pictureObject.BinaryContent = reader.ReadBytes(count);
            }
        }
        /// <summary>
        /// The chain is reset and then rebuilt from cell ids until the Int32.MaxValue marker; each
        /// id is looked up among registered history targets, so cells must have been registered
        /// before this part is read.
        /// </summary>
        void ImportCalculationChain() {
            ReadPartHeader("CalculationChain", 1);
            CellsChain chain = model.CalculationChain.CellsChain;
            chain.Reset();
            int celId = reader.ReadInt32();
            while (celId != Int32.MaxValue) {
                // An id with no registered object, or one that is not an ICell, gives null here,
                // and that null is still added to the chain.
                ICell cell = HistoryReader.GetObject(celId) as ICell;
                chain.Add(cell);
                celId = reader.ReadInt32();
            }
        }
        /// <summary>
        /// A count of 0 returns at once, so the calculation-state byte is not read in that case;
        /// the trees are read only when the model uses ChainBasedCalculationLogic.
        /// </summary>
        void ImportDependenciesTree() {
            ReadPartHeader("DependenciesTree", 1);
            int precedentsTreesCount = reader.ReadInt32();
            if (precedentsTreesCount == 0)
                return;
            ChainBasedCalculationLogic chainBasedLogic = model.CalculationChain.CalculationLogic as ChainBasedCalculationLogic;
            if (chainBasedLogic != null)
                ImportDependenciesTreeCore(precedentsTreesCount, chainBasedLogic);
        }
        /// <summary>
        /// Each tree is stored under its entity id, and a single calculation-state byte follows all
        /// the trees.
        /// </summary>
        void ImportDependenciesTreeCore(int precedentsTreesCount, ChainBasedCalculationLogic chainBasedLogic) {
            for (int i = 0; i < precedentsTreesCount; i++) {
                int workBookEntityId = reader.ReadInt32();
                CellPrecedentsRTree cellPrecedentsRTree = ReadCellPrecedentsRTree();
                chainBasedLogic.PrecedentsTrees.Add(workBookEntityId, cellPrecedentsRTree);
            }
            chainBasedLogic.CalculationState = (CalculationState)reader.ReadByte();
        }
        /// <summary>
        /// The single-cell precedents are read first, then the spatial tree; the order must match
        /// the stream.
        /// </summary>
        CellPrecedentsRTree ReadCellPrecedentsRTree() {
            CellPrecedentsRTree cellPrecedentsRTree = new CellPrecedentsRTree();
            ImportCellSinglePrecedents(cellPrecedentsRTree.CellSinglePrecedents);
            ImportRTree(cellPrecedentsRTree.InnerTree);
            return cellPrecedentsRTree;
        }
        /// <summary>
        /// Dictionary.Add throws an ArgumentException if the stream repeats a cell key.
        /// </summary>
        void ImportCellSinglePrecedents(Dictionary<CellKey, IChainPrecedent> cellSinglePrecedents) {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++) {
                CellKey cellKey = ReadCellKey();
                IChainPrecedent chainPrecedent = ReadIChainPrecedent();
                cellSinglePrecedents.Add(cellKey, chainPrecedent);
            }
        }
        /// <summary>
        /// The whole cell key is rebuilt from one 64-bit value.
        /// </summary>
        CellKey ReadCellKey() {
            return new CellKey(reader.ReadInt64());
        }
        /// <summary>
        /// Dispatches on a type byte; a list precedent reads further precedents through this same
        /// method, and an unknown byte throws InvalidDataException.
        /// </summary>
        IChainPrecedent ReadIChainPrecedent() {
            byte precedentType = reader.ReadByte();
            if (precedentType == (byte)PrecedentType.ArrayFormula)
                return ReadChainPrecedentArrayFormula();
            if (precedentType == (byte)PrecedentType.Cell)
                return ReadChainPrecedentCell();
            if (precedentType == (byte)PrecedentType.List)
                return ReadChainPrecedentList();
            if (precedentType == (byte)PrecedentType.Range)
                return ReadChainPrecedentRange();
            if (precedentType == (byte)PrecedentType.SharedFormula)
                return ReadChainPrecedentSharedFormula();
            if (precedentType == (byte)PrecedentType.SharedFormulaEnlargedRange)
                return ReadChainPrecedentSharedFormulaEnlargedRange();
            throw new InvalidDataException();
        }

        /// <summary>
        /// The range comes before the shared-formula id; the id is resolved among registered
        /// history targets.
        /// </summary>
        IChainPrecedent ReadChainPrecedentSharedFormulaEnlargedRange() {
            CellRange range = ReadCellRangeWithSheet();
            int sharedFormulaId = reader.ReadInt32();
            return new SharedFormulaEnlargedRangeChainPrecedent(HistoryReader.GetObject(sharedFormulaId) as SharedFormula, range);
        }
        /// <summary>
        /// The shared formula object itself serves as the precedent, found by its id.
        /// </summary>
        IChainPrecedent ReadChainPrecedentSharedFormula() {
            int sharedFormulaId = reader.ReadInt32();
            return HistoryReader.GetObject(sharedFormulaId) as SharedFormula;
        }
        IChainPrecedent ReadChainPrecedentRange() {
            return new RangeChainPrecedent(ReadCellRangeWithSheet());
        }
        IChainPrecedent ReadChainPrecedentList() {
            int count = reader.ReadInt32();
            ChainPrecedentList chainPrecedentList = new ChainPrecedentList();
            for (int i = 0; i < count; i++) {
                IChainPrecedent innerChainPrecedent = ReadIChainPrecedent();
                chainPrecedentList.InnerList.Add(innerChainPrecedent);
            }
            return chainPrecedentList;
        }
        IChainPrecedent ReadChainPrecedentCell() {
            int celId = reader.ReadInt32();
            return HistoryReader.GetObject(celId) as ICell;
        }
        IChainPrecedent ReadChainPrecedentArrayFormula() {
            return new ArrayFormulaRangeChainPrecedent(ReadCellRangeWithSheet());
        }
        /// <summary>
        /// Count is taken from the stream as written, not counted from the nodes, and the root is
        /// read with no parent.
        /// </summary>
        void ImportRTree(RTree2D<IChainPrecedent> innerTree) {
            innerTree.Count = reader.ReadInt32();
            innerTree.Root = ReadRtreeNode(null);
        }
        /// <summary>
        /// Every node record starts with a presence flag; false returns null before anything else
        /// is read. Otherwise all seven header fields are always read, even for entries, which do
        /// not use childCount or the leaf flag. An entry is followed by its precedent. An inner
        /// node is followed by childCount nested records, read depth-first, so a node with
        /// childCount 2 reads its first child's whole subtree before the second child's flag.
        /// </summary>
        Node ReadRtreeNode(Node parent) {
            bool nodeStatus = reader.ReadBoolean();
            if (!nodeStatus)
                return null;
            bool isEntry = reader.ReadBoolean();
            int childCount = reader.ReadInt32();
            int level = reader.ReadInt32();
            int x = reader.ReadInt32();
            int y = reader.ReadInt32();
            int size = reader.ReadInt32();
            bool leaf = reader.ReadBoolean();

            Node node;
            if (isEntry) {
                IChainPrecedent chainPrecedent = ReadIChainPrecedent();
                node = new Entry<IChainPrecedent>(level, x, y, size, chainPrecedent);
            } else {
                node = new Node(level, x, y, size, leaf);

                for (int i = 0; i < childCount; i++) {
                    // A child whose presence flag is false is added as null.
                    node.Children.Add(ReadRtreeNode(node));
                }
            }
            // The parent link is set after the children are built, and each child gets this node
            // through the recursive call.
            node.Parent = parent;
            return node;
        }
        #endregion
        #region History
        public ModelImporterOptions Options { get { return options; } }

        /// <summary>
        /// The factory is created on first use and bound to the model and to this importer, which
        /// supplies its reads.
        /// </summary>
        internal HistoryItemFactory HistoryFactory {
            get {
                if (historyFactory == null)
                    historyFactory = new HistoryItemFactory(model, this);
                return historyFactory;
            }
        }
        /// <summary>
        /// The type-code-to-reader map is built on first access by CreateObjectReaders.
        /// </summary>
        Dictionary<int, Action> ObjectReaders {
            get {
                if (objectReaders == null)
                    CreateObjectReaders();
                return objectReaders;
            }
        }
        internal Dictionary<int, object> HistoryTargets { get { return historyTargets; } }
        /// <summary>
        /// The cast exposes the explicitly implemented interface members, which cannot be called on
        /// the class directly.
        /// </summary>
        IHistoryReader HistoryReader { get { return (IHistoryReader)this; } }
        /// <summary>
        /// The existing history is always cleared first. If the stored flag or the ImportHistory
        /// option is false, the history stays empty and the rest of the part is not read.
        /// </summary>
        void ImportHistory() {
            ReadPartHeader("History", 1);
            model.History.Clear();
            if (!reader.ReadBoolean() || !options.ImportHistory)
                return;
            DocumentHistory history = model.History;
            bool historyModifiedState = reader.ReadBoolean();
            int currentItemIndex = reader.ReadInt32();
            int unmodifiedItemIndex = reader.ReadInt32();
            int count = reader.ReadInt32();
            IHistoryReader hr = (IHistoryReader)this;
            for (int i = 0; i < count; i++) {
                HistoryItem item = hr.CreateHistoryItem();
                // Records with a negative type code produce null and are skipped, so fewer items
                // than count may be added.
                if (item != null) {
                    item.Read(hr);
                    history.Items.Add(item);
                }
            }
            // Stored indices are clamped to the items actually read: a current index of 7 with 5
            // items becomes 4, and with no items both become -1.
            history.CurrentIndex = Math.Min(currentItemIndex, history.Count - 1);
            history.UnmodifiedIndex = Math.Min(unmodifiedItemIndex, history.Count - 1);
            history.Modified = historyModifiedState;
        }
        /// <summary>
        /// Negative ids and null objects are ignored; a repeated id overwrites the earlier entry.
        /// </summary>
        void RegisterHistoryTarget(int id, object obj) {
            if (id < 0 || obj == null)
                return;
            historyTargets[id] = obj;
        }
        Worksheet GetTargetWorksheet() {
            int sheetId = reader.ReadInt32();
            return model.Sheets.GetById(sheetId);
        }
        /// <summary>
        /// A negative sheet id means no worksheet, and null is returned without a lookup.
        /// </summary>
        Worksheet GetTargetWorksheetOrNull() {
            int sheetId = reader.ReadInt32();
            Worksheet result = null;
            if (sheetId >= 0)
                result = model.Sheets.GetById(sheetId);
            return result;
        }
        InternalSheetBase GetTargetSheetBase() {
            int sheetId = reader.ReadInt32();
            return model.SheetOrderCollection.GetById(sheetId);
        }
        IChart GetParentChart() {
            int id = reader.ReadInt32();
            return HistoryReader.GetObject(id) as IChart;
        }
        ISupportsInvalidate GetNotifyTarget() {
            int id = reader.ReadInt32();
            return HistoryReader.GetObject(id) as ISupportsInvalidate;
        }
        /// <summary>
        /// A non-negative type is followed by a data-source id and an object id for the factory; a
        /// negative type reads nothing more and returns null.
        /// </summary>
        HistoryItem IHistoryReader.CreateHistoryItem() {
            int type = reader.ReadInt32();
            if (type >= 0) {
                int dataSourceId = reader.ReadInt32();
                int objectId = reader.ReadInt32();
                return HistoryFactory.Create(type, dataSourceId, objectId);
            }
            return null;
        }
        /// <summary>
        /// Unknown ids give null instead of throwing, so callers that use "as" casts receive null.
        /// </summary>
        object IHistoryReader.GetObject(int id) {
            object result;
            if (historyTargets.TryGetValue(id, out result))
                return result;
            else
                return null;
        }
        /// <summary>
        /// These members read straight from the shared reader, so history items advance the same
        /// stream position; byte arrays and strings go through the importer's own helpers.
        /// </summary>
        bool IHistoryReader.ReadBoolean() { return reader.ReadBoolean(); }
        byte IHistoryReader.ReadByte() { return reader.ReadByte(); }
        byte[] IHistoryReader.ReadBytes() { return ReadByteArray(); }
        double IHistoryReader.ReadDouble() { return reader.ReadDouble(); }
        short IHistoryReader.ReadInt16() { return reader.ReadInt16(); }
        int IHistoryReader.ReadInt32() { return reader.ReadInt32(); }
        long IHistoryReader.ReadInt64() { return reader.ReadInt64(); }
        float IHistoryReader.ReadSingle() { return reader.ReadSingle(); }
        string IHistoryReader.ReadString() { return ReadUnicodeString(); }
        /// <summary>
        /// Reads nothing from the stream.
        /// </summary>
        void IHistoryReader.ReadObject(object obj) { }
        /// <summary>
        /// Reads objects by type code until the -1 marker, dispatching each code to its reader
        /// action.
        /// </summary>
        void ImportHistoryObjects() {
            ReadPartHeader("HistoryObjects", 1);
            if (!reader.ReadBoolean() || !options.ImportHistory)
                return;
            int typeCode = reader.ReadInt32();
            while (typeCode != -1) {
                Action action;
                // An unknown code throws, because the importer has no way to know that object's
                // layout or how far to skip.
                if (!ObjectReaders.TryGetValue(typeCode, out action))
                    throw new InvalidOperationException("Unknown type code. Unable to read object.");
                action();
                typeCode = reader.ReadInt32();
            }
        }
        #endregion
    }
}
