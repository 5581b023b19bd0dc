// Stands in for the DevExpress suite's internals: the spreadsheet document model (workbook, sheets,
// cells, ranges, formats, formulas, history), declared from what 004_DevExpressSyvoRia's model parts
// derive from or call; declarations with only the behaviour those parts need.
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model
{
    public enum FormControlType
    {
        Button,
        CheckBox,
        ComboBox,
        GroupBox,
        Label,
        ListBox,
        OptionButton,
        ScrollBar,
        SpinButton,
        EditBox,
        Dialog
    }

    /// <summary>A document's shared format tables.</summary>
    public class DocumentCache
    {
        public List<object> CellFormatCache { get; } = new List<object>();
    }
}

namespace DevExpress.SyvoRia.Model.CopyOperation
{
    /// <summary>Which target sheet each source sheet definition maps to while sheets are copied.</summary>
    public class SourceSheetDefinitionToTargetCache
    {
    }

    public interface IUpdateSheetNameInFormulasAtBatchSheetCopyHelper
    {
        SourceSheetDefinitionToTargetCache SourceSheetDefinitionToTargetCache { get; set; }
        bool IsSheetWillBeExternalSheet(string name);
    }
}
