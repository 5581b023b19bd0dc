/*
 * Hides a data set's Tables, Relations and Namespace from the property grid and from designer code
 * serialization, and supplies the attribute-merging helper that DataAdapterDesigner also uses.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Collections;

namespace DevExpress.XtraReports.UserDesigner.Native {
	public class DataSetDesigner : ComponentDesigner {
		protected override void PreFilterProperties(IDictionary properties) {
			base.PreFilterProperties(properties);
			Attribute[] attributes = new Attribute[] {BrowsableAttribute.No, DesignerSerializationVisibilityAttribute.Hidden};
			AddAttributes(properties, "Tables", attributes);
			AddAttributes(properties, "Relations", attributes);
			AddAttributes(properties, "Namespace", attributes);
		}
		/// <summary>
		/// Replaces the named descriptor with a copy that carries the extra attributes. If the name
		/// is missing, the dictionary is left unchanged.
		/// </summary>
		internal static void AddAttributes(IDictionary properties, string propertyName, Attribute[] attributes) {
			PropertyDescriptor desc = ((PropertyDescriptor)properties[propertyName]);
			if(desc != null) {
				properties[propertyName] = TypeDescriptor.CreateProperty(desc.ComponentType, desc, attributes);
			}
		}
	}
}
