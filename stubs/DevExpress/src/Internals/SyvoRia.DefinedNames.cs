// Stands in for the DevExpress suite's internals: the spreadsheet's defined names, the formula data
// context's name and sheet scopes, localized messages and the name-conflict service, declared from what
// 004_DevExpressSyvoRia's defined-name copy parts call.
using System;
using System.Collections.Generic;
using DevExpress.SyvoRia.Model.External;

namespace DevExpress.SyvoRia.Localization
{
    public enum SyvoRiaStringId
    {
        MenuCmd_None,
        MenuCmd_MoveToPreviousSheetDescription,
        Msg_ResolveDefinedNameConflictWithTableName
    }

    public static class SyvoRiaLocalizer
    {
        static readonly Dictionary<SyvoRiaStringId, string> texts = new Dictionary<SyvoRiaStringId, string>
        {
            { SyvoRiaStringId.MenuCmd_None, string.Empty },
            { SyvoRiaStringId.MenuCmd_MoveToPreviousSheetDescription, "Move to the previous sheet in the workbook." },
            { SyvoRiaStringId.Msg_ResolveDefinedNameConflictWithTableName, "The name '{0}' conflicts with a table name; the defined name cannot be copied." }
        };

        public static string GetString(SyvoRiaStringId id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : id.ToString();
        }
    }
}

namespace DevExpress.SyvoRia.Model
{
    public struct CellPositionOffset
    {
        public CellPositionOffset(int columnOffset, int rowOffset)
        {
            ColumnOffset = columnOffset;
            RowOffset = rowOffset;
        }
        public int ColumnOffset { get; }
        public int RowOffset { get; }
    }

    public class ParsedThingRefErr : ParsedThingBase { }

    public interface IModelWorkbook
    {
        IWorksheet GetSheetByName(string name);
    }

    /// <summary>A name standing for a formula, in a workbook (ScopedSheetId below 0) or one sheet.</summary>
    public class DefinedNameBase
    {
        public DefinedNameBase(string name, ParsedExpression expression, int scopedSheetId)
        {
            Name = name;
            Expression = expression;
            ScopedSheetId = scopedSheetId;
        }
        public string Name { get; }
        public ParsedExpression Expression { get; set; }
        public int ScopedSheetId { get; }
    }

    public class DefinedName : DefinedNameBase
    {
        public DefinedName(string name, ParsedExpression expression, int scopedSheetId) : base(name, expression, scopedSheetId) { }
        public string Comment { get; set; }
        public bool IsHidden { get; set; }
    }

    public class DefinedNameCollection
    {
        public Dictionary<string, DefinedNameBase> NamesHash { get; } = new Dictionary<string, DefinedNameBase>(StringComparer.OrdinalIgnoreCase);
        public int Count => NamesHash.Count;
        public void Add(DefinedNameBase name) { NamesHash.Add(name.Name, name); }
        public bool TryGetItemByName(string name, out DefinedNameBase item) { return NamesHash.TryGetValue(name, out item); }
    }

    public interface IUsedNameSet
    {
        bool ContainsDefinedName(string name);
    }
}

namespace DevExpress.SyvoRia.Model.External
{
    using DevExpress.SyvoRia.Model;

    public class ExternalDefinedName : DefinedNameBase
    {
        public ExternalDefinedName(string name, ExternalWorkbook workbook, ParsedExpression expression, int scopedSheetId) : base(name, expression, scopedSheetId) { Workbook = workbook; }
        public ExternalWorkbook Workbook { get; }
    }
}

namespace DevExpress.SyvoRia.Services
{
    using DevExpress.SyvoRia.Model;

    /// <summary>Finds a free name for a defined name that clashes with an existing name or table.</summary>
    public interface IConflictNameResolveService
    {
        string Resolve(string name, bool isConflictWithTable, DocumentModel workbook, IUsedNameSet usedNames);
    }
}

namespace DevExpress.SyvoRia.Model.CopyOperation
{
    public interface ICopyDefinedNamePart
    {
    }

    public interface ICopyEverythingArguments
    {
        Worksheet SourceWorksheet { get; }
        WorkbookDataContext SourceDataContext { get; }
        WorkbookDataContext TargetDataContext { get; }
        bool IsEqualWorkbook { get; }
        bool IsTemporarySourceModel { get; }
        bool IsPlainTextSource { get; }
        bool IsCopyWorksheetOperation { get; }
        bool IsSheetWillBeExternalSheet(string name);
    }

    /// <summary>Copies sheet definitions from one workbook's context into another's.</summary>
    public class CloneShDefFormulaWalker : ReplaceThingsPRNVisitor
    {
        public CloneShDefFormulaWalker(WorkbookDataContext source, WorkbookDataContext target)
        {
            Source = source;
            Target = target;
        }
        public WorkbookDataContext Source { get; }
        public WorkbookDataContext Target { get; }
    }
}

namespace DevExpress.Office.Utils
{
    public static class Exceptions
    {
        public static void ThrowInvalidOperationException(string message) { throw new InvalidOperationException(message); }
    }
}
