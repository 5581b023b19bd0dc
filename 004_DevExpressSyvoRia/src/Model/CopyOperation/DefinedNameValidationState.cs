/*
 * Tracks which defined names and table names are taken while names are copied from a source sheet
 * to a target sheet, so conflicts can be found and each old name mapped to its corrected one. All
 * sets are built lazily on first read and compare names by ordinal, ignoring case. Register
 * methods record old-to-new mappings. They add the new name to a used-name set only if that set is
 * already built; an unbuilt set reads the collections when first used.
 */
using System;
using System.Collections.Generic;
using DevExpress.Spreadsheet;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class DefinedNameValidationState : IUsedNameSet {
		readonly Worksheet targetSheet;
		readonly Worksheet sourceSheet;
		Dictionary<string, string> alreadyResolvedGlobalNames;
		Dictionary<string, string> alreadyResolvedLocalNames;
		HashSet<string> tableNames;
		HashSet<string> existingGlobalDefinedNames;
		HashSet<string> existingLocalDefinedNames;
		/// <summary>
		/// This comparer is shared by every set and dictionary here, so "Total" and "TOTAL" count
		/// as one name.
		/// </summary>
		readonly StringComparer ordinalIgnoreCaseComparer = StringComparer.OrdinalIgnoreCase;
		public DefinedNameValidationState(Worksheet sourceSheet, Worksheet targetSheet) {
			this.sourceSheet = sourceSheet;
			this.targetSheet = targetSheet;
		}
		public Dictionary<string, string> ResolvedGlobalNames {
			get {
				if (alreadyResolvedGlobalNames == null)
					alreadyResolvedGlobalNames = new Dictionary<string, string>(ordinalIgnoreCaseComparer);
				return alreadyResolvedGlobalNames;
			}
			set { alreadyResolvedGlobalNames = value; }
		}
		public Dictionary<string, string> ResolvedLocalNames {
			get {
				if (alreadyResolvedLocalNames == null)
					alreadyResolvedLocalNames = new Dictionary<string, string>(ordinalIgnoreCaseComparer);
				return alreadyResolvedLocalNames;
			}
		}
		public HashSet<string> TableNames {
			get {
				if (tableNames == null) {
					// Filled from the target workbook's tables, unless SetTargetTableNames
					// supplied a set first.
					List<string> tableNameList = targetSheet.Workbook.GetTableNames();
					tableNames = new HashSet<string>(tableNameList, ordinalIgnoreCaseComparer);
				}
				return tableNames;
			}
		}
		HashSet<string> InitializeGlobalUsedNames() {
			// When source and target share a workbook, only one collection is read, since both
			// would give the same names. Otherwise target names are added first, then source
			// names, and the HashSet drops duplicates.
			bool isExternalOrDifferentWorkbook = !Object.ReferenceEquals(sourceSheet.Workbook, targetSheet.Workbook);
			DefinedNameCollection targetDefinedNames = (targetSheet.Workbook).DefinedNames;
			DefinedNameCollection sourceDefinedNames = (sourceSheet.Workbook).DefinedNames;
			int count = CalculateListCapacity(targetDefinedNames, sourceDefinedNames, isExternalOrDifferentWorkbook);
			List<string> definedNameList = new List<string>(count);
			if (isExternalOrDifferentWorkbook)
				AddNamesFromDefinedNameCollection(definedNameList, targetDefinedNames);
			AddNamesFromDefinedNameCollection(definedNameList, sourceDefinedNames);
			return new HashSet<string>(definedNameList, ordinalIgnoreCaseComparer);
		}
		HashSet<string> InitializeLocalUsedNames() {
			// Same rule per worksheet: the target sheet's names are added only when it is a
			// different sheet.
			bool isExternalOrDifferentWorksheet = !Object.ReferenceEquals(sourceSheet, targetSheet);
			DefinedNameCollection targetDefinedNames = targetSheet.DefinedNames;
			DefinedNameCollection sourceDefinedNames = sourceSheet.DefinedNames;
			int count = CalculateListCapacity(targetDefinedNames, sourceDefinedNames, isExternalOrDifferentWorksheet);
			List<string> definedNameList = new List<string>(count);
			if (isExternalOrDifferentWorksheet)
				AddNamesFromDefinedNameCollection(definedNameList, targetDefinedNames);
			AddNamesFromDefinedNameCollection(definedNameList, sourceDefinedNames);
			return new HashSet<string>(definedNameList, ordinalIgnoreCaseComparer);
		}
		public HashSet<string> ExistingGlobalDefinedNames {
			get {
				if (existingGlobalDefinedNames == null) {
					existingGlobalDefinedNames = InitializeGlobalUsedNames();
				}
				return existingGlobalDefinedNames;
			}
			set {
				existingGlobalDefinedNames = value;
			}
		}
		public HashSet<string> ExistingLocalDefinedNames {
			get {
				if (existingLocalDefinedNames == null) {
					existingLocalDefinedNames = InitializeLocalUsedNames();
				}
				return existingLocalDefinedNames;
			}
		}
		/// <summary>
		/// Yields sheet-scoped names and then workbook names, so a name found in both sets appears
		/// twice.
		/// </summary>
		public IEnumerable<string> ExistingDefinedNames {
			get {
				foreach (string item in ExistingLocalDefinedNames)
					yield return item;
				foreach (string item in ExistingGlobalDefinedNames)
					yield return item;
			}
		}
		/// <summary>
		/// This replaces the lazily built set, and the given set's own comparer then decides
		/// matches.
		/// </summary>
		public void SetTargetTableNames(HashSet<string> existingTargetTableNames) {
			this.tableNames = existingTargetTableNames;
		}
		public bool ContainsDefinedName(string name) {
			return ExistingGlobalDefinedNames.Contains(name) ||
					ExistingLocalDefinedNames.Contains(name);
		}
		public string RegisterLocalDefinedName(string oldName, string correctedName) {
			if (existingLocalDefinedNames != null)
				existingLocalDefinedNames.Add(correctedName);
			// Dictionary.Add throws if oldName was already registered under any casing.
			ResolvedLocalNames.Add(oldName, correctedName);
			return correctedName;
		}
		public string RegisterGlobalDefinedName(string oldName, string correctedName) {
			if (existingGlobalDefinedNames != null)
				existingGlobalDefinedNames.Add(correctedName);
			ResolvedGlobalNames.Add(oldName, correctedName);
			return correctedName;
		}
		public bool CheckConflictWithTable(string name) {
			return TableNames.Contains(name);
		}
		/// <summary>
		/// For example, 3 target names and 5 source names give 8 when the owners differ, and 5 when
		/// they are the same.
		/// </summary>
		int CalculateListCapacity(DefinedNameCollection one, DefinedNameCollection two, bool isDifferent) {
			int count = 0;
			if (isDifferent)
				count += one.Count;
			count += two.Count;
			return count;
		}
		void AddNamesFromDefinedNameCollection(List<string> names, DefinedNameCollection definedNames) {
			// Only the keys of NamesHash are copied into the list; the DefinedNameBase values are
			// not read.
			Dictionary<string, DefinedNameBase>.KeyCollection keys = definedNames.NamesHash.Keys;
			names.AddRange(keys);
		}
	}
}
