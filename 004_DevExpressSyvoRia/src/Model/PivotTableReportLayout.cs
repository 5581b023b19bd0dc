/*
 * Accumulates pivot data per cell. Each PivotCellCalculationInfo holds one per-field accumulator
 * per affected slot of the calculation context, fed record by record through AddValue or merged
 * from other cells through AddValueGroup. Values are read back by data field or cache field index.
 * Calculated fields are evaluated as expressions against the workbook data context, which is
 * temporarily pointed at this table, context and cell and then restored. Setting a value replaces
 * a slot's accumulator with a fixed value. AxisGrandTotals keeps one key-to-cell dictionary per
 * axis level.
 */
using System.Collections.Generic;
namespace DevExpress.SyvoRia.Model {
	#region PivotCellCalculationInfo
	public class PivotCellCalculationInfo {
		bool passedFilters;
		readonly IPivotCellDataFieldCalculationInfo[] fieldCalcInfos;
		public PivotCellCalculationInfo(PivotCellCalculationContext context) {
			// Slot i corresponds to context.AffectedByDataFieldsFieldIndices[i]. Reads and writes
			// reach a slot through context.GetAffectedFieldIndexByFieldIndex, so the array length
			// must match that context.
			this.fieldCalcInfos = new IPivotCellDataFieldCalculationInfo[context.AffectedCellCount];
			for (int i = 0; i < context.AffectedCellCount; i++)
				fieldCalcInfos[i] = new PivotCellDataFieldCalculationInfo();
		}
		public PivotCellCalculationInfo(IPivotCellDataFieldCalculationInfo[] fieldCalcInfos) {
			this.fieldCalcInfos = fieldCalcInfos;
		}
		public IPivotCellDataFieldCalculationInfo[] DataFieldInfos { get { return fieldCalcInfos; } }
		public bool PassedFilters { get { return passedFilters; } set { passedFilters = value; } }
		public int DataFieldsCount { get { return fieldCalcInfos.Length; } }
		internal void AddValue(IPivotCacheRecord record, PivotCellCalculationContext context) {
			for (int i = 0; i < context.AffectedCellCount; i++) {
				// Slot i receives this record's value of the cache field listed at position i.
				// Slot order therefore follows the context's affected index array.
				IPivotCacheRecordValue value = context.PivotTable.Cache.CacheFields.GetValue(record, context.AffectedByDataFieldsFieldIndices[i]);
				fieldCalcInfos[i].AddValue(value);
			}
		}
		/// <summary>
		/// A source cell that did not pass filters contributes nothing. Otherwise its slots are
		/// merged pairwise, which assumes both cells were built for the same context, and this cell
		/// is then marked as passed.
		/// </summary>
		internal void AddValueGroup(PivotCellCalculationInfo cellValue, bool passedFilters) {
			if (!passedFilters)
				return;
			for (int i = 0; i < fieldCalcInfos.Length; i++)
				fieldCalcInfos[i].AddValueGroup(cellValue.fieldCalcInfos[i]);
			this.passedFilters |= passedFilters;
		}
		/// <summary>
		/// Merges every slot unconditionally and leaves PassedFilters untouched.
		/// </summary>
		internal void AddValueGroup(PivotCellCalculationInfo cellValue) {
			for (int i = 0; i < fieldCalcInfos.Length; i++)
				fieldCalcInfos[i].AddValueGroup(cellValue.fieldCalcInfos[i]);
		}
		public VariantValue GetValue(int dataFieldIndex, PivotDataConsolidateFunction function, PivotCellCalculationContext context) {
			int fieldIndex = context.PivotTable.DataFields[dataFieldIndex].FieldIndex;
			return GetValueByFieldIndex(function, context, fieldIndex);
		}
		public VariantValue GetValueByFieldIndex(PivotDataConsolidateFunction function, PivotCellCalculationContext context, int fieldIndex) {
			IPivotCacheField cacheField = context.PivotTable.Cache.CacheFields[fieldIndex];
			// Calculated fields have no accumulator slot and are computed by expression instead.
			if (cacheField.IsCalculated)
				return GetCalculatedValue(context, cacheField);
			// A current pivot table is set only while a calculated expression is being evaluated.
			// In that case, a field that has group items but no discrete grouping properties reads
			// as 0.0.
			if (context.PivotTable.Worksheet.DataContext.CurrentPivotTable != null) {
				PivotCacheFieldGroup group = cacheField.FieldGroup;
				if (group.GroupItems.Count > 0 && group.DiscreteGroupingProperties.Count == 0)
					return 0.0;
			}
			return GetValueCore(fieldIndex, function, context);
		}
		VariantValue GetCalculatedValue(PivotCellCalculationContext context, IPivotCacheField cacheField) {
			WorkbookDataContext dataContext = context.PivotTable.Worksheet.DataContext;
			// The previous table, context and cell are saved so nested calculated-field
			// evaluations unwind correctly. The finally block restores them even when Evaluate
			// throws.
			PivotTable оldPivotTable = dataContext.CurrentPivotTable;
			PivotCellCalculationContext оldContext = dataContext.CurrentPivotCellCalculationContext;
			PivotCellCalculationInfo оldCalcInfo = context.CurrentPivotCellCalculationInfo;
			dataContext.CurrentPivotTable = context.PivotTable;
			dataContext.CurrentPivotCellCalculationContext = context;
			context.CurrentPivotCellCalculationInfo = this;
			try {
				return cacheField.Expression.Evaluate(dataContext);
			} finally {
				dataContext.CurrentPivotTable = оldPivotTable;
				dataContext.CurrentPivotCellCalculationContext = оldContext;
				context.CurrentPivotCellCalculationInfo = оldCalcInfo;
			}
		}
		protected virtual VariantValue GetValueCore(int fieldIndex, PivotDataConsolidateFunction function, PivotCellCalculationContext context) {
			// Translates a cache field index into this cell's slot position.
			int actualIndex = context.GetAffectedFieldIndexByFieldIndex(fieldIndex);
			return fieldCalcInfos[actualIndex].GetValue(function);
		}
		internal void SetValueByDataFieldIndex(int dataFieldIndex, VariantValue value, PivotCellCalculationContext context) {
			PivotDataField dataField = context.PivotTable.DataFields[dataFieldIndex];
			SetValueFieldIndex(dataField.FieldIndex, dataField.Subtotal, value, context);
		}
		internal void SetValueFieldIndex(int fieldIndex, PivotDataConsolidateFunction function, VariantValue value, PivotCellCalculationContext context) {
			// Calculated fields are always derived on read, so storing a value for them is
			// refused.
			if (context.PivotTable.Cache.CacheFields[fieldIndex].IsCalculated)
				throw new System.InvalidOperationException("Value can not be set for the calculated field");
			SetValueCore(fieldIndex, function, value, context);
		}
		protected virtual void SetValueCore(int fieldIndex, PivotDataConsolidateFunction function, VariantValue value, PivotCellCalculationContext context) {
			int actualIndex = context.GetAffectedFieldIndexByFieldIndex(fieldIndex);
			// Replaces the slot's accumulator object, so later AddValue or AddValueGroup calls on
			// this slot go to the fixed value holder.
			fieldCalcInfos[actualIndex] = new PivotCalculatedItemValue(value, context.PivotTable.DocumentModel.DataContext); 
		}
	}
	#endregion
	#region PivotCellEmptyCalculationInfo
	public class PivotCellEmptyCalculationInfo : PivotCellCalculationInfo {
		public PivotCellEmptyCalculationInfo(PivotCellCalculationContext context) : base(context) {
		}
		/// <summary>
		/// Only stored slots read as Missing here. Calculated fields are still evaluated, because
		/// GetValueByFieldIndex handles them before reaching GetValueCore.
		/// </summary>
		protected override VariantValue GetValueCore(int fieldIndex, PivotDataConsolidateFunction function, PivotCellCalculationContext context) {
			return VariantValue.Missing;
		}
	}
	#endregion
	#region AxisGrandTotalsCollection
	public class AxisGrandTotals {
		readonly AxisGrandTotalsLevel[] levels;
		public AxisGrandTotals(int levelCount) {
			// Every level is created up front, so the indexer never returns null for an index
			// within levelCount.
			this.levels = new AxisGrandTotalsLevel[levelCount];
			for (int i = 0; i < levelCount; i++)
				levels[i] = new AxisGrandTotalsLevel();
		}
		public AxisGrandTotalsLevel this[int index] { get { return levels[index]; } }
		public AxisGrandTotalsLevel[] Levels { get { return levels; } }
	}
	/// <summary>
	/// Maps a pivot data key to the accumulated cell for one axis level.
	/// </summary>
	public class AxisGrandTotalsLevel : Dictionary<PivotDataKey, PivotCellCalculationInfo> {
	}
	#endregion
}
