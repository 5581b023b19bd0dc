/*
 * Commands for the in-place cell editor. Three end-edit commands differ only in two flags that the
 * shared base passes to the editor's commit, and a toggle command switches the editor's edit mode.
 * A common base enables these commands only while content is editable and the in-place editor is
 * active. Each execution first checks that it runs on the UI thread. A small context class carries
 * a series index and a per-view series count.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting.Native;
using System.IO.Compression;
namespace DevExpress.SyvoRia.Commands
{
	/// <summary>
	/// Subclasses choose how the commit behaves by overriding the two flags. ExecuteCore passes
	/// both flags to CommitBase and stores the result.
	/// </summary>
	public abstract class InplaceEndEditCommandBase : InplaceEditorSimpleCommand
	{
		protected abstract bool FillSelection { get; }
		protected abstract bool EnterArrayFormula { get; }
		protected InplaceEndEditCommandBase(ISpreadsheetControl control)
			: base(control)
		{
		}
		/// <summary>
		/// Holds the result of the most recent ExecuteCore and stays false until the command has
		/// run.
		/// </summary>
		public bool CommitSuccessfull { get; protected set; }
		protected internal override void ExecuteCore()
		{
			CheckExecutedAtUIThread();
			// The flags are read when the command runs. InplaceEndEditCommand commits with
			// false/false, the multiple-cells command with true/false, and the array-formula
			// command with true/true.
			CommitSuccessfull = InplaceEditor.CommitBase(FillSelection, EnterArrayFormula);
		}
	}
	public class InplaceEndEditCommand : InplaceEndEditCommandBase
	{
		public InplaceEndEditCommand(ISpreadsheetControl control)
			: base(control)
		{
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.InplaceEndEdit; } }
		protected override bool FillSelection { get { return false; } }
		protected override bool EnterArrayFormula { get { return false; } }
	}
	public class InplaceEndEditEnterToMultipleCellsCommand : InplaceEndEditCommandBase
	{
		public InplaceEndEditEnterToMultipleCellsCommand(ISpreadsheetControl control)
			: base(control)
		{
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.InplaceEndEditEnterToMultipleCells; } }
		protected override bool FillSelection { get { return true; } }
		protected override bool EnterArrayFormula { get { return false; } }
	}
	public class InplaceEndEditEnterArrayFormulaCommand : InplaceEndEditCommandBase
	{
		public InplaceEndEditEnterArrayFormulaCommand(ISpreadsheetControl control)
			: base(control)
		{
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.InplaceEndEditEnterArrayFormula; } }
		protected override bool FillSelection { get { return true; } }
		protected override bool EnterArrayFormula { get { return true; } }
	}
	public abstract class InplaceEditorSimpleCommand : SpreadsheetMenuItemSimpleCommand
	{
		protected InplaceEditorSimpleCommand(ISpreadsheetControl control)
			: base(control)
		{
		}
		public override DevExpress.SyvoRia.Localization.SyvoRiaStringId MenuCaptionStringId { get { return Localization.SyvoRiaStringId.MenuCmd_None; } }
		public override DevExpress.SyvoRia.Localization.SyvoRiaStringId DescriptionStringId { get { return Localization.SyvoRiaStringId.MenuCmd_None; } }
		/// <summary>
		/// Goes through InnerControl on every access, so no command keeps its own reference to the
		/// editor.
		/// </summary>
		protected Internal.InnerCellInplaceEditor InplaceEditor { get { return InnerControl.InplaceEditor; } }
		protected override void UpdateUIStateCore(DevExpress.Utils.Commands.ICommandUIState state)
		{
			CheckExecutedAtUIThread();
			// Both conditions must hold. If content is not editable, the command is disabled even
			// while the editor is active.
			state.Enabled = IsContentEditable && InnerControl.IsInplaceEditorActive;
		}
	}
	public class InplaceToggleEditModeCommand : InplaceEditorSimpleCommand
	{
		public InplaceToggleEditModeCommand(ISpreadsheetControl control)
			: base(control)
		{
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.InplaceToggleEditMode; } }
		protected internal override void ExecuteCore()
		{
			CheckExecutedAtUIThread();
			InplaceEditor.ToggleEditMode();
		}
	}
}
namespace DevExpress.SyvoRia.Commands
{
	using DevExpress.Spreadsheet;
	using DevExpress.Utils.Commands;
	using DevExpress.SyvoRia.Localization;
	using DevExpress.Office.Utils;
	using DevExpress.SyvoRia.Model;
	using DevExpress.SyvoRia.Commands.Internal;
	using DevExpress.SyvoRia.Utils;
	using DevExpress.Office.Model;
	using DevExpress.Office.History;
	/// <summary>
	/// Plain holder for the two values. Neither setter checks its value.
	/// </summary>
	public class ChartModifyContext
	{
		public int SeriesIndex { get; set; }
		public int NumberOfSeriesPerView { get; set; }
	}
}
