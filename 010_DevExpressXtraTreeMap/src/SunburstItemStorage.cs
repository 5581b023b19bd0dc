/*
 * Holds sunburst items as a stored collection with no data source, exposes the base item list
 * through a typed Items property, and refills that list during Xtra deserialization.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeMap.Native;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap {
	public class SunburstItemStorage : SunburstDataAdapterBase, IXtraSupportDeserializeCollectionItem {
		/// <summary>
		/// Hides the base Items with a typed view of InnerItems. The cast assumes the base class
		/// keeps a SunburstItemCollection there.
		/// </summary>
		[
		DevExpressXtraTreeMapLocalizedDescription("SunburstItemStorageItems"),
		TypeConverter(typeof(DevExpress.Utils.Design.CollectionTypeConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor("DevExpress.XtraTreeMap.Design.SunburstItemCollectionEditor," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign, typeof(UITypeEditor)),
		XtraSerializableProperty(XtraSerializationVisibility.Collection, true)
		]
		public new SunburstItemCollection Items {
			get {
				return (SunburstItemCollection)InnerItems;
			}
		}
		/// <summary>
		/// The Xtra deserializer calls this for each stored item. The instance is created from e
		/// and looked up in the executing assembly's public namespace.
		/// </summary>
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
		}
		/// <summary>
		/// Adds each deserialized item in the order the serializer reports it. An item that is not
		/// a SunburstItem throws InvalidCastException.
		/// </summary>
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			Items.Add((SunburstItem)(e.Item.Value));
		}
		protected override SunburstElement CreateObject() {
			return new SunburstItemStorage();
		}
	}
}
