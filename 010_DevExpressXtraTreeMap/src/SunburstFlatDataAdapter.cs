/*
 * Feeds a sunburst from a flat data source whose rows are grouped on one or more data members into
 * nested items. Every public setting is stored in a FlatDataAdapterBehavior. That behavior calls
 * back through the explicitly implemented IFlatDataAdapter members to reach the adapter's item
 * list, create leaf and group items, and read the group member names. UpdateData is passed through
 * to the behavior.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeMap.Native;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class SunburstFlatDataAdapter : SunburstDataAdapterBase, IFlatDataAdapter, IDataSourceProvider {
		/// <summary>
		/// Owns all data binding state. The constructor creates it with this adapter and a
		/// GroupController over the adapter, so it exists before any property is read or set.
		/// </summary>
		readonly FlatDataAdapterBehavior<SunburstItem>  behavior;
		[
		AttributeProvider(typeof(IListSource)),
		DefaultValue((string)null), 
		Category(SRCategoryNames.Data),
		DevExpressXtraTreeMapLocalizedDescription("SunburstFlatDataAdapterDataSource"),
		]
		public object DataSource {
			get { return behavior.DataSource; }
			set { behavior.DataSource = value; }
		}
		[
		DefaultValue(""), 
		Category(SRCategoryNames.Data),
		DevExpressXtraTreeMapLocalizedDescription("SunburstFlatDataAdapterDataMember"),
		Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design",
		"System.Drawing.Design.UITypeEditor, System.Drawing"),
		XtraSerializableProperty,
		]
		public string DataMember {
			get { return behavior.DataMember; }
			set {
				behavior.DataMember = value;
			}
		}
		[
		DefaultValue(""), 
		Category(SRCategoryNames.Data),
		DevExpressXtraTreeMapLocalizedDescription("SunburstFlatDataAdapterValueDataMember"),
		XtraSerializableProperty,
		Editor("DevExpress.XtraTreeMap.Design.DataMemberEditor," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign, typeof(UITypeEditor)),
		]
		[TypeConverter(typeof(TreeMapFlatDataAdapter.MapColumnNameConverter))]
		public string ValueDataMember {
			get { return behavior.ValueDataMember; }
			set {
				behavior.ValueDataMember = value;
			}
		}
		[
		DefaultValue(""),
		Category(SRCategoryNames.Data),
		DevExpressXtraTreeMapLocalizedDescription("SunburstFlatDataAdapterLabelDataMember"),
		XtraSerializableProperty,
		Editor("DevExpress.XtraTreeMap.Design.DataMemberEditor," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign, typeof(UITypeEditor)),
		]
		[TypeConverter(typeof(TreeMapFlatDataAdapter.MapColumnNameConverter))]
		public string LabelDataMember {
			get { return behavior.LabelDataMember; }
			set {
				behavior.LabelDataMember = value;
			}
		}
		/// <summary>
		/// The collection itself is hidden from both the designer and the Xtra serializer; its
		/// contents are persisted through GroupDataMembersSerializable instead.
		/// </summary>
		[
		DevExpressXtraTreeMapLocalizedDescription("SunburstFlatDataAdapterGroupDataMembers"),
		Editor("DevExpress.XtraTreeMap.Design.StringCollectionEditor," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign, typeof(UITypeEditor)),
		XtraSerializableProperty(XtraSerializationVisibility.Hidden),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		]
		public GroupDataMemberCollection GroupDataMembers {
			get { return behavior.GroupDataMembers; }
		}
		/// <summary>
		/// String form of GroupDataMembers that the Xtra serializer reads and writes. It is hidden
		/// from the property grid and from editor completion, and its conversion is handled by the
		/// behavior.
		/// </summary>
		[
		NonTestableProperty,
		XtraSerializableProperty, 
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DefaultValue("")
		]
		public string GroupDataMembersSerializable {
			get { return behavior.GroupDataMembersSerializable; }
			set { behavior.GroupDataMembersSerializable = value; }
		}
		public SunburstFlatDataAdapter() {
			behavior = new FlatDataAdapterBehavior<SunburstItem>(this, new GroupController(this));
		}
		/// <summary>
		/// Gives the behavior the base class's InnerItems list.
		/// </summary>
		IList<IHierarchicalItem> IFlatDataAdapter.Items { get { return InnerItems; } }
		/// <summary>
		/// Leaf items carry the row's value and pass null as the fourth constructor argument.
		/// </summary>
		IHierarchicalItem IFlatDataAdapter.CreateItem(double value, object labelObject, object tag) {
			return new SunburstItem(value, labelObject, tag, null);
		}
		/// <summary>
		/// EditGroupLabel runs first, so a subclass can change the caption for each group level.
		/// Group items start with value 0 and pass the edited label both as the label and as the
		/// fourth argument, where leaf items pass null.
		/// </summary>
		IHierarchicalItem IFlatDataAdapter.CreateGroupItem(int groupLevel, object labelObject, object tag) {
			object labelText = EditGroupLabel(groupLevel, labelObject);
			return new SunburstItem(0, labelText, tag, labelText);
		}
		void IFlatDataAdapter.UpdateData() {
			behavior.UpdateData();
		}
		IEnumerable<string> IFlatDataAdapter.Groups { get { return behavior.GroupDataMembers; } }
		/// <summary>
		/// Supplies a new instance of this exact type to the base class.
		/// </summary>
		protected override SunburstElement CreateObject() {
			return new SunburstFlatDataAdapter();
		}
		/// <summary>
		/// By default the label is returned unchanged; a subclass overrides this to produce custom
		/// group text.
		/// </summary>
		protected virtual object EditGroupLabel(int groupLevel, object labelObject) {
			return labelObject;
		}
		/// <summary>
		/// Copies the base settings first. The binding settings are copied only when the source is
		/// also a flat adapter; any other SunburstElement contributes only its base part.
		/// </summary>
		public override void Assign(SunburstElement obj) {
			base.Assign(obj);
			SunburstFlatDataAdapter dataAdapter = obj as SunburstFlatDataAdapter;
			if(dataAdapter != null) {
				behavior.Assign(dataAdapter.behavior);
			}
		}
	}
}
