/*
 * Feeds a sunburst from an object hierarchy described by a list of mappings. DataSource, Mappings,
 * assignment and the serialization checks all delegate to one
 * SunburstHierarchicalDataAdapterBehavior, created in the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class SunburstHierarchicalDataAdapter : SunburstDataAdapterBase {
		readonly SunburstHierarchicalDataAdapterBehavior behavior;
		[
		DefaultValue(null),
		Category(SRCategoryNames.Data),
		AttributeProvider(typeof(IListSource)),
		DevExpressXtraTreeMapLocalizedDescription("SunburstHierarchicalDataAdapterDataSource")
		]
		public object DataSource {
			get { return behavior.DataSource; }
			set { behavior.DataSource = value; }
		}
		/// <summary>
		/// A read-only list serialized as a collection, so the designer and the Xtra serializer
		/// fill it in place. ShouldSerializeMappings and ResetMappings below let the behavior
		/// decide whether the list is written and how it is cleared.
		/// </summary>
		[
		DevExpressXtraTreeMapLocalizedDescription("SunburstHierarchicalDataAdapterMappings"),
		Editor("DevExpress.XtraTreeMap.Design.SunburstMappingEditor," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign, typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		XtraSerializableProperty(XtraSerializationVisibility.Collection, true)
		]
		public IList<SunburstHierarchicalDataMapping> Mappings { get { return behavior.Mappings; } }
		bool ShouldSerializeMappings() {
			return behavior.ShouldSerializeMappings();
		}
		void ResetMappings() {
			behavior.ResetMappings();
		}
		public SunburstHierarchicalDataAdapter() {
			behavior = new SunburstHierarchicalDataAdapterBehavior(this);
		}
		protected override SunburstElement CreateObject() {
			return new SunburstHierarchicalDataAdapter();
		}
		/// <summary>
		/// Behavior state is copied only from another hierarchical adapter; otherwise only the base
		/// settings are taken.
		/// </summary>
		public override void Assign(SunburstElement obj) {
			base.Assign(obj);
			SunburstHierarchicalDataAdapter dataAdapter = obj as SunburstHierarchicalDataAdapter;
			if(dataAdapter != null) {
				behavior.Assign(dataAdapter.behavior);
			}
		}
	}
}
