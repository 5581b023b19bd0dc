/*
 * Holds the source-to-target mappings built up while objects are copied: slicer cache names,
 * slicers by name, pivot tables and pivot caches. A table-name provider is assigned separately.
 * The dictionaries are created once and never replaced, so callers fill and read them through the
 * getters.
 */
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class CopiedObjectsStorage {
		readonly Dictionary<string, string> sourceToTargetSlicerCacheTable;
		readonly Dictionary<string, Slicer> sourceToTargetSlicerTable;
		readonly Dictionary<PivotTable, PivotTable> sourceToTargetPivotTables;
		readonly Dictionary<PivotCache, PivotCache> sourceToTargetPivotCaches;
		/// <summary>
		/// The constructor does not set this, so TableNamePairs is null until it is assigned.
		/// </summary>
		ICopiedTableNameProvider tableNamePairs;
		public CopiedObjectsStorage() {
			this.sourceToTargetSlicerCacheTable = new Dictionary<string, string>();
			this.sourceToTargetSlicerTable = new Dictionary<string, Slicer>();
			this.sourceToTargetPivotTables = new Dictionary<PivotTable, PivotTable>();
			this.sourceToTargetPivotCaches = new Dictionary<PivotCache, PivotCache>();
		}
		public Dictionary<string, string> SourceToTargetSlicerCacheTable { get { return sourceToTargetSlicerCacheTable; } }
		public Dictionary<string, Slicer> SourceToTargetSlicerTable { get { return sourceToTargetSlicerTable; } }
		public Dictionary<PivotTable, PivotTable> SourceToTargetPivotTables { get { return sourceToTargetPivotTables; } }
		public Dictionary<PivotCache, PivotCache> SourceToTargetPivotCaches { get { return sourceToTargetPivotCaches; } }
		public ICopiedTableNameProvider TableNamePairs {
			get { return tableNamePairs; }
			set { tableNamePairs = value; }
		}
	}
}
