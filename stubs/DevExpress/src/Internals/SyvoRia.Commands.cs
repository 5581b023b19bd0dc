// Stands in for the DevExpress suite's internals: the spreadsheet control's command layer (control and
// inner control, command bases and ids, UI state, drawing and selection command bases, in-place
// editor, page grid layout), declared from what 004_DevExpressSyvoRia's commands derive from or call.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.SyvoRia.Localization;
using DevExpress.SyvoRia.Model;
using DevExpress.Utils.Commands;

namespace DevExpress.Utils.Commands
{
    public interface ICommandUIState
    {
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool Checked { get; set; }
    }

    public class DefaultCommandUIState : ICommandUIState
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Checked { get; set; }
    }
}

namespace DevExpress.SyvoRia.Layout
{
    public class PageGridItem
    {
        public int ModelIndex { get; set; }
        public int Near { get; set; }
        public int Far { get; set; }
    }

    /// <summary>The laid-out rows (or columns) of a page: model index and pixel extent of each.</summary>
    public class PageGrid : List<PageGridItem>
    {
        public PageGridItem ActualFirst => Count > 0 ? this[0] : null;
        public PageGridItem ActualLast => Count > 0 ? this[Count - 1] : null;

        /// <summary>The place of the item with this model index, or of the last one before it.</summary>
        public int LookupNearItem(int modelIndex)
        {
            int result = 0;
            for (int i = 0; i < Count; i++)
                if (this[i].ModelIndex <= modelIndex)
                    result = i;
            return result;
        }
    }

    public class DesignDocumentLayout
    {
        public CellRange VisibleRange { get; set; }
    }
}

namespace DevExpress.SyvoRia.Layout.Engine
{
    /// <summary>The cell a scroll should bring into view, at the top or (VerticalFarAlign) the bottom.</summary>
    public class DocumentLayoutAnchor
    {
        public CellPosition CellPosition { get; set; }
        public bool VerticalFarAlign { get; set; }
    }
}

namespace DevExpress.SyvoRia.Commands.Internal
{
    /// <summary>The editor typing into a cell.</summary>
    public class InnerCellInplaceEditor
    {
        public bool CommitBase(bool fillSelection, bool enterArrayFormula) { throw SpreadsheetEngine.Missing(); }
        public void ToggleEditMode() { throw SpreadsheetEngine.Missing(); }
    }
}

namespace DevExpress.SyvoRia
{
    using DevExpress.SyvoRia.Commands.Internal;
    using DevExpress.SyvoRia.Layout;

    public class InnerSpreadsheetControl
    {
        public DocumentModel DocumentModel { get; set; }
        public InnerCellInplaceEditor InplaceEditor { get; } = new InnerCellInplaceEditor();
        public bool IsInplaceEditorActive { get; set; }
        public DesignDocumentLayout DesignDocumentLayout { get; } = new DesignDocumentLayout();
        public System.Threading.Thread UIThread { get; set; }
    }

    public interface ISpreadsheetControl
    {
        InnerSpreadsheetControl InnerControl { get; }
        Rectangle LayoutViewBounds { get; }
    }
}

namespace DevExpress.SyvoRia.Model
{
    /// <summary>Model units are 1/300 inch (an inch is 914400 EMUs); angles are kept in 60000ths of a degree.</summary>
    public partial class UnitConverter : DevExpress.Office.DocumentModelUnitConverter, DevExpress.Office.IDocumentModelUnitConverter
    {
        const double EmuPerModelUnit = 914400.0 / 300.0;
        public int DegreeToModelUnits(float degrees) { return (int)Math.Round(degrees * 60000); }
        public double ModelUnitsToEmuD(float value) { return value * EmuPerModelUnit; }
        public long ModelUnitsToEmuF(float value) { return (long)Math.Round(value * EmuPerModelUnit); }
        public float EmuToModelUnitsD(double value) { return (float)(value / EmuPerModelUnit); }
    }

    public abstract partial class InternalSheetBase
    {
        public string Name { get; set; }
    }

    public class SheetView
    {
        public CellPosition ScrolledTopLeftCell { get; set; }
    }

    /// <summary>The selected ranges and drawings of a sheet, with the active range that keyboard expansion grows.</summary>
    public class SheetViewSelection : SheetViewSelectionBase
    {
        public bool ExpandActiveRangeDown(CellPosition position) { throw SpreadsheetEngine.Missing(); }
        public bool ExpandActiveRangeUp(CellPosition position) { throw SpreadsheetEngine.Missing(); }
    }

    /// <summary>A drawing as keyboard commands resize and rotate it.</summary>
    public class DrawingObjectBase
    {
        public void EnlargeHeight(float scale) { throw SpreadsheetEngine.Missing(); }
        public void ReduceHeight(float scale) { throw SpreadsheetEngine.Missing(); }
        public void EnlargeWidth(float scale) { throw SpreadsheetEngine.Missing(); }
        public void ReduceWidth(float scale) { throw SpreadsheetEngine.Missing(); }
        public void Rotate(int modelAngle) { throw SpreadsheetEngine.Missing(); }
    }
}

namespace DevExpress.SyvoRia.Commands
{
    public enum SpreadsheetCommandId
    {
        None,
        InplaceEndEdit,
        InplaceEndEditEnterArrayFormula,
        InplaceEndEditEnterToMultipleCells,
        InplaceToggleEditMode,
        MoveToPreviousSheet,
        SelectionExpandPageDown,
        SelectionExpandPageUp,
        SelectionMovePageDown,
        SelectionMovePageUp,
        ShapeBitEnlargeHeight,
        ShapeBitEnlargeWidth,
        ShapeBitReduceHeight,
        ShapeBitReduceWidth,
        ShapeDeselectAll,
        ShapeEnlargeHeight,
        ShapeEnlargeWidth,
        ShapeMoveDown,
        ShapeMoveLeft,
        ShapeMoveRight,
        ShapeMoveUp,
        ShapeReduceHeight,
        ShapeReduceWidth,
        ShapeRotateLeft,
        ShapeRotateLeftByDegree,
        ShapeRotateRight,
        ShapeRotateRightByDegree,
        ShapeSelectAll,
        ShapeSelectNext,
        ShapeSelectPrevious
    }

    /// <summary>A command of the spreadsheet control: it runs against the control's model and reports its UI state.</summary>
    public abstract class SpreadsheetCommand
    {
        protected SpreadsheetCommand(ISpreadsheetControl control) { Control = control; }
        public ISpreadsheetControl Control { get; }
        protected InnerSpreadsheetControl InnerControl => Control.InnerControl;
        protected DocumentModel DocumentModel => InnerControl.DocumentModel;
        protected Worksheet ActiveSheet => DocumentModel?.ActiveSheet;
        protected SheetViewSelection Selection => ActiveSheet?.Selection;
        protected bool IsContentEditable => DocumentModel != null && !DocumentModel.IsReadOnly;
        public virtual SpreadsheetCommandId Id => SpreadsheetCommandId.None;

        /// <summary>Commands that touch the editor must run on the thread that made the control.</summary>
        protected void CheckExecutedAtUIThread()
        {
            if (InnerControl.UIThread != null && InnerControl.UIThread != System.Threading.Thread.CurrentThread)
                throw new InvalidOperationException("The command must be executed on the UI thread.");
        }

        public void Execute()
        {
            var state = new DefaultCommandUIState();
            UpdateUIStateCore(state);
            if (state.Enabled)
                ExecuteCore();
        }

        public ICommandUIState GetUIState()
        {
            var state = new DefaultCommandUIState();
            UpdateUIStateCore(state);
            return state;
        }

        protected internal abstract void ExecuteCore();
        protected virtual void UpdateUIStateCore(ICommandUIState state) { }
    }

    public abstract class SpreadsheetMenuItemSimpleCommand : SpreadsheetCommand
    {
        protected SpreadsheetMenuItemSimpleCommand(ISpreadsheetControl control) : base(control) { }
        public abstract SyvoRiaStringId MenuCaptionStringId { get; }
        public abstract SyvoRiaStringId DescriptionStringId { get; }
    }

    /// <summary>Changes each selected drawing of the active sheet.</summary>
    public abstract class SpreadsheetDrawingCommandBase : SpreadsheetMenuItemSimpleCommand
    {
        protected SpreadsheetDrawingCommandBase(ISpreadsheetControl control) : base(control) { }
        public override SyvoRiaStringId MenuCaptionStringId => SyvoRiaStringId.MenuCmd_None;
        public override SyvoRiaStringId DescriptionStringId => SyvoRiaStringId.MenuCmd_None;
        protected float SmallScale => 0.01f;
        protected float LargeScale => 0.1f;
        protected DrawingObjectBase GetDrawingObject(int drawingIndex) { return ActiveSheet.GetDrawingObject(drawingIndex); }

        protected internal override void ExecuteCore()
        {
            foreach (int index in Selection.SelectedDrawingIndexes)
                ModifyDrawing(index);
        }

        protected override void UpdateUIStateCore(ICommandUIState state)
        {
            state.Enabled = IsContentEditable && Selection != null && Selection.SelectedDrawingIndexes.Count > 0;
        }

        protected internal abstract void ModifyDrawing(int drawingIndex);
    }

    public abstract class SpreadsheetDrawingResizeCommandBase : SpreadsheetDrawingCommandBase
    {
        protected SpreadsheetDrawingResizeCommandBase(ISpreadsheetControl control) : base(control) { }
    }

    public abstract class SpreadsheetDrawingMoveCommandBase : SpreadsheetDrawingCommandBase
    {
        protected SpreadsheetDrawingMoveCommandBase(ISpreadsheetControl control) : base(control) { }
    }

    public abstract class SpreadsheetDrawingRotateCommandBase : SpreadsheetDrawingCommandBase
    {
        protected SpreadsheetDrawingRotateCommandBase(ISpreadsheetControl control) : base(control) { }
        protected int GetSmallAngleInModelUnits() { return DocumentModel.UnitConverter.DegreeToModelUnits(1); }
        protected int GetLargeAngleInModelUnits() { return DocumentModel.UnitConverter.DegreeToModelUnits(15); }
    }

    /// <summary>Activates the sheet the derived command picks from the visible sheets.</summary>
    public abstract class ChangeActiveSheetCommandBase : SpreadsheetMenuItemSimpleCommand
    {
        protected ChangeActiveSheetCommandBase(ISpreadsheetControl control) : base(control) { }

        protected internal override void ExecuteCore()
        {
            List<InternalSheetBase> sheets = DocumentModel.GetVisibleSheets();
            InternalSheetBase sheet = GetActualSheet(sheets, sheets.IndexOf(ActiveSheet));
            if (sheet is Worksheet)
                DocumentModel.ActiveSheet = (Worksheet)sheet;
        }

        protected internal abstract InternalSheetBase GetActualSheet(List<InternalSheetBase> sheets, int currentIndex);
    }

    public static class SpreadsheetSelectionExpandCommand
    {
        public static bool AllowExpandSelection(DocumentModel documentModel) { return documentModel != null && documentModel.ActiveSheet != null; }
    }

    /// <summary>Moves (or expands) the selection a page up or down from the anchor the derived command sets up.</summary>
    public abstract class SelectionMovePageUpDownCommand : SpreadsheetMenuItemSimpleCommand
    {
        protected SelectionMovePageUpDownCommand(ISpreadsheetControl control) : base(control) { }
        public override SyvoRiaStringId MenuCaptionStringId => SyvoRiaStringId.MenuCmd_None;
        public override SyvoRiaStringId DescriptionStringId => SyvoRiaStringId.MenuCmd_None;
        protected virtual bool ExpandsSelection => false;
        protected virtual bool ChangeSelection(CellPosition position, int modelRowsOffset) { throw SpreadsheetEngine.Missing(); }
        protected abstract void SetupAnchor(DevExpress.SyvoRia.Layout.Engine.DocumentLayoutAnchor anchor, DevExpress.SyvoRia.Layout.PageGrid rows);
        protected internal override void ExecuteCore() { throw SpreadsheetEngine.Missing(); }
        protected override void UpdateUIStateCore(ICommandUIState state) { state.Enabled = ActiveSheet != null; }
    }
}
