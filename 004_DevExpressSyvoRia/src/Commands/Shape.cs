/*
 * Commands that act on drawings of the active sheet or change the active sheet. Each resize, move
 * and rotate command overrides ModifyDrawing for a drawing index passed in by its base class, and
 * differs from its siblings only in direction and step. The "Bit" resize commands step by
 * SmallScale and the others by LargeScale. The "ByDegree" rotations use the small angle and the
 * others the large one, with left meaning a negated angle. The select and deselect commands
 * forward to the active sheet and report fixed visible, unchecked UI state.
 * MoveToPreviousSheetCommand only picks which sheet from a list becomes active.
 */
using DevExpress.Utils.Commands;
using DevExpress.SyvoRia.Localization;
using DevExpress.Office.History;
using DevExpress.Office.Drawing;
using DevExpress.SyvoRia.Model.History;
namespace DevExpress.SyvoRia.Commands {
	#region ShapeBitEnlargeHeightCommand
	public class ShapeBitEnlargeHeightCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeBitEnlargeHeightCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeBitEnlargeHeight; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Grows the height by the small step. ShapeEnlargeHeightCommand is the same call with
			// LargeScale.
			GetDrawingObject(drawingIndex).EnlargeHeight(SmallScale);
		}
	}
	#endregion
	#region ShapeBitReduceHeightCommand
	public class ShapeBitReduceHeightCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeBitReduceHeightCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeBitReduceHeight; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Shrinks the height by the small step. It mirrors ShapeBitEnlargeHeightCommand, with
			// ShapeReduceHeightCommand as the large-step twin.
			GetDrawingObject(drawingIndex).ReduceHeight(SmallScale);
		}
	}
	#endregion
	#region ShapeDeselectAllCommand
	public class ShapeDeselectAllCommand : SpreadsheetMenuItemSimpleCommand {
		public ShapeDeselectAllCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeDeselectAll; } }
		/// <summary>
		/// The caption and description both use MenuCmd_None, as do the other selection commands
		/// here.
		/// </summary>
		public override SyvoRiaStringId MenuCaptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		public override SyvoRiaStringId DescriptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		protected internal override void ExecuteCore() {
			ActiveSheet.DeselectAllShapes();
		}
		protected override void UpdateUIStateCore(ICommandUIState state) {
			// Enabled is set to true without looking at ActiveSheet, unlike the select commands
			// further down, which require an active sheet.
			state.Enabled = true;
			state.Visible = true;
			state.Checked = false;
		}
	}
	#endregion
	#region ShapeBitEnlargeWidthCommand
	public class ShapeBitEnlargeWidthCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeBitEnlargeWidthCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeBitEnlargeWidth; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Grows the width by the small step. ShapeEnlargeWidthCommand passes LargeScale
			// instead.
			GetDrawingObject(drawingIndex).EnlargeWidth(SmallScale);
		}
	}
	#endregion
	#region ShapeEnlargeHeightCommand
	public class ShapeEnlargeHeightCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeEnlargeHeightCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeEnlargeHeight; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Grows the height by the large step. It is the LargeScale counterpart of
			// ShapeBitEnlargeHeightCommand.
			GetDrawingObject(drawingIndex).EnlargeHeight(LargeScale);
		}
	}
	#endregion
	#region ShapeEnlargeWidthCommand
	public class ShapeEnlargeWidthCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeEnlargeWidthCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeEnlargeWidth; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Grows the width by the large step. It is the LargeScale counterpart of
			// ShapeBitEnlargeWidthCommand.
			GetDrawingObject(drawingIndex).EnlargeWidth(LargeScale);
		}
	}
	#endregion
	#region ShapeMoveDownCommand
	public class ShapeMoveDownCommand : SpreadsheetDrawingMoveCommandBase {
		public ShapeMoveDownCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeMoveDown; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// The offsets are in pixels, x then y. Screen y grows downward, so (0, 1) moves one
			// pixel down. All four move commands pass true as the last argument.
			ActiveSheet.MoveDrawingInPixels(drawingIndex, 0, 1, true);
		}
	}
	#endregion
	#region ShapeMoveLeftCommand
	public class ShapeMoveLeftCommand : SpreadsheetDrawingMoveCommandBase {
		public ShapeMoveLeftCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeMoveLeft; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// (-1, 0) moves the drawing one pixel left.
			ActiveSheet.MoveDrawingInPixels(drawingIndex, -1, 0, true);
		}
	}
	#endregion
	#region ShapeMoveRightCommand
	public class ShapeMoveRightCommand : SpreadsheetDrawingMoveCommandBase {
		public ShapeMoveRightCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeMoveRight; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// (1, 0) moves the drawing one pixel right.
			ActiveSheet.MoveDrawingInPixels(drawingIndex, 1, 0, true);
		}
	}
	#endregion
	#region ShapeMoveUpCommand
	public class ShapeMoveUpCommand : SpreadsheetDrawingMoveCommandBase {
		public ShapeMoveUpCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeMoveUp; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// (0, -1) moves the drawing one pixel up, the inverse of ShapeMoveDownCommand.
			ActiveSheet.MoveDrawingInPixels(drawingIndex, 0, -1, true);
		}
	}
	#endregion
	#region ShapeBitReduceWidthCommand
	public class ShapeBitReduceWidthCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeBitReduceWidthCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeBitReduceWidth; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Shrinks the width by the small step. ShapeReduceWidthCommand does the same with
			// LargeScale.
			GetDrawingObject(drawingIndex).ReduceWidth(SmallScale);
		}
	}
	#endregion
	#region ShapeReduceHeightCommand
	public class ShapeReduceHeightCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeReduceHeightCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeReduceHeight; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Shrinks the height by the large step. It is the LargeScale counterpart of
			// ShapeBitReduceHeightCommand.
			GetDrawingObject(drawingIndex).ReduceHeight(LargeScale);
		}
	}
	#endregion
	#region ShapeReduceWidthCommand
	public class ShapeReduceWidthCommand : SpreadsheetDrawingResizeCommandBase {
		public ShapeReduceWidthCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeReduceWidth; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Shrinks the width by the large step. It is the LargeScale counterpart of
			// ShapeBitReduceWidthCommand.
			GetDrawingObject(drawingIndex).ReduceWidth(LargeScale);
		}
	}
	#endregion
	#region ShapeRotateCommand
	public class ShapeRotateCommand : SpreadsheetDrawingRotateCommandBase {
		/// <summary>
		/// The angle in degrees, set by the caller through RotationAngle before the command runs.
		/// Unlike the fixed-step rotations, the amount is free here.
		/// </summary>
		float rotationAngle;
		public ShapeRotateCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public float RotationAngle { get { return rotationAngle; } set { rotationAngle = value; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// Rotate takes an integer in model angle units, so the float degrees go through the
			// document's UnitConverter first rather than being passed directly.
			int modelAngle = DocumentModel.UnitConverter.DegreeToModelUnits(RotationAngle);
			GetDrawingObject(drawingIndex).Rotate(modelAngle);
		}
	}	
	#endregion
	#region ShapeRotateLeftByDegreeCommand
	public class ShapeRotateLeftByDegreeCommand : SpreadsheetDrawingRotateCommandBase {
		public ShapeRotateLeftByDegreeCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeRotateLeftByDegree; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// A left rotation is the small angle negated. If the small angle converts to N model
			// units, Rotate receives -N, and ShapeRotateRightByDegreeCommand passes +N.
			int angle = GetSmallAngleInModelUnits();
			GetDrawingObject(drawingIndex).Rotate(-angle);
		}
	}
	#endregion
	#region ShapeRotateLeftCommand
	public class ShapeRotateLeftCommand : SpreadsheetDrawingRotateCommandBase {
		public ShapeRotateLeftCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeRotateLeft; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// The same as the small left rotation, but with the large angle.
			int angle = GetLargeAngleInModelUnits();
			GetDrawingObject(drawingIndex).Rotate(-angle);
		}
	}
	#endregion
	#region ShapeRotateRightByDegreeCommand
	public class ShapeRotateRightByDegreeCommand : SpreadsheetDrawingRotateCommandBase {
		public ShapeRotateRightByDegreeCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeRotateRightByDegree; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// The positive small angle means right; it is the exact inverse of
			// ShapeRotateLeftByDegreeCommand.
			int angle = GetSmallAngleInModelUnits();
			GetDrawingObject(drawingIndex).Rotate(angle);
		}
	}
	#endregion
	#region ShapeRotateRightCommand
	public class ShapeRotateRightCommand : SpreadsheetDrawingRotateCommandBase {
		public ShapeRotateRightCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeRotateRight; } }
		protected internal override void ModifyDrawing(int drawingIndex) {
			// The positive large angle; it is the inverse of ShapeRotateLeftCommand.
			int angle = GetLargeAngleInModelUnits();
			GetDrawingObject(drawingIndex).Rotate(angle);
		}
	}
	#endregion
	#region ShapeSelectAllCommand
	public class ShapeSelectAllCommand : SpreadsheetMenuItemSimpleCommand {
		public ShapeSelectAllCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeSelectAll; } }
		public override SyvoRiaStringId MenuCaptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		public override SyvoRiaStringId DescriptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		protected internal override void ExecuteCore() {
			ActiveSheet.SelectAllShapes();
		}
		protected override void UpdateUIStateCore(ICommandUIState state) {
			// Enabled only when a sheet is active, since ExecuteCore calls straight into
			// ActiveSheet.
			state.Enabled = ActiveSheet != null;
			state.Visible = true;
			state.Checked = false;
		}
	}
	#endregion
	#region ShapeSelectNextCommand
	public class ShapeSelectNextCommand : SpreadsheetMenuItemSimpleCommand {
		public ShapeSelectNextCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeSelectNext; } }
		public override SyvoRiaStringId MenuCaptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		public override SyvoRiaStringId DescriptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		protected internal override void ExecuteCore() {
			// Which shape counts as "next" is decided by the sheet's SelectNextShape, not here.
			ActiveSheet.SelectNextShape();
		}
		protected override void UpdateUIStateCore(ICommandUIState state) {
			state.Enabled = ActiveSheet != null;
			state.Visible = true;
			state.Checked = false;
		}
	}
	#endregion
	#region ShapeSelectPreviousCommand
	public class ShapeSelectPreviousCommand : SpreadsheetMenuItemSimpleCommand {
		public ShapeSelectPreviousCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.ShapeSelectPrevious; } }
		public override SyvoRiaStringId MenuCaptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		public override SyvoRiaStringId DescriptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		protected internal override void ExecuteCore() {
			// It is the counterpart of ShapeSelectNextCommand and uses the same enable rule.
			ActiveSheet.SelectPreviousShape();
		}
		protected override void UpdateUIStateCore(ICommandUIState state) {
			state.Enabled = ActiveSheet != null;
			state.Visible = true;
			state.Checked = false;
		}
	}
	#endregion
	#region MoveToPreviousSheetCommand
	public class MoveToPreviousSheetCommand : ChangeActiveSheetCommandBase {
		public MoveToPreviousSheetCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.MoveToPreviousSheet; } }
		public override SyvoRiaStringId MenuCaptionStringId { get { return SyvoRiaStringId.MenuCmd_None; } }
		public override SyvoRiaStringId DescriptionStringId { get { return SyvoRiaStringId.MenuCmd_MoveToPreviousSheetDescription; } }
		/// <summary>
		/// The base class supplies the sheet list and the current sheet's index, and this returns
		/// the sheet to make active.
		/// </summary>
		protected internal override Model.InternalSheetBase GetActualSheet(System.Collections.Generic.List<Model.InternalSheetBase> sheets, int currentIndex) {
			// Index 0 or below yields null, because no sheet comes before the first. Otherwise,
			// index 3 yields sheets[2].
			if (currentIndex <= 0)
				return null;
			return sheets[currentIndex - 1];
		}
	}
	#endregion
}
