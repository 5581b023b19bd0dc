/*
 * Keeps per-row view infos and per-row caption infos in cached collections. Row view infos are
 * created by each row's CreateViewInfo, added to a list and sorted with a shared comparer that
 * wraps a fixed-rows paint-order comparer. Caption infos are found by field name or by index and
 * can be enumerated as filter columns. The office caption collection turns caching off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.XtraVerticalGrid.ViewInfo {
	using System.Windows.Forms;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraVerticalGrid.ViewInfo;
	using System.Collections.Generic;
	using DevExpress.XtraVerticalGrid.Painters;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.Utils;
	using System.ComponentModel;
	public class RowViewInfoReadOnlyCollection : CachedCollection<BaseRow, BaseRowViewInfo> {
		/// <summary>
		/// Static, so one comparer serves every instance, and assigning Comparer replaces it for
		/// all of them.
		/// </summary>
		static IComparer comparer = new RowViewInfoComparerAdapter(new FixedRowsPaintOrderComparer() );
		public RowViewInfoReadOnlyCollection() : base() {
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual BaseRowViewInfo this[int i] {
			get { return (BaseRowViewInfo) InnerList[i]; }
		}
		protected internal virtual IComparer Comparer { get { return comparer; } set { comparer = value; } }
		protected internal virtual void Add(BaseRowViewInfo rowViewInfo) {
			InnerList.Add(rowViewInfo);
		}
		protected internal virtual void Sort() {
			InnerList.Sort(Comparer);
		}
		protected override BaseRowViewInfo CreateValue(BaseRow key) { return key.CreateViewInfo(); }
		protected override bool EnableCache { get { return true; } }
	}
	public class OfficeRowCaptionInfoCollection : RowCaptionInfoCollection {
		/// <summary>
		/// With caching off, each GetCachedValue call returns a new RowCaptionInfo.
		/// </summary>
		protected override bool EnableCache { get { return false; } }
		public OfficeRowCaptionInfoCollection() : base() {
		}
	}
	public class RowCaptionInfoCollection : CachedCollection<RowProperties, RowCaptionInfo>, IEnumerable<IControlFilterColumn> {
		public RowCaptionInfoCollection() : base() {
		}
		public int Add(RowCaptionInfo caption) {
			return List.Add(caption);
		}
		public void Remove(RowCaptionInfo caption) {
			List.Remove(caption);
		}
		public RowCaptionInfo this[string fieldName] {
			get {
				// A linear scan that returns the first caption whose properties carry the field
				// name, skipping captions without properties; no match gives null.
				foreach(RowCaptionInfo info in List) {
					if(info.Properties != null && info.Properties.FieldName == fieldName)
						return info;
				}
				return null;
			}   
		}
		public RowCaptionInfo this[int index] {
			get { return (RowCaptionInfo) List[index]; } 
		}
		protected override RowCaptionInfo CreateValue(RowProperties key) { 
			return new RowCaptionInfo();
		}
		/// <summary>
		/// The typed foreach casts each stored item, so every item added must implement
		/// IControlFilterColumn.
		/// </summary>
		IEnumerator<IControlFilterColumn> IEnumerable<IControlFilterColumn>.GetEnumerator() {
			foreach(IControlFilterColumn info in InnerList) yield return info; 
		}
		protected override bool EnableCache { get { return true; } }
	}
}
