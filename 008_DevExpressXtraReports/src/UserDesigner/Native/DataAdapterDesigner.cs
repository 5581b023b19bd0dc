/*
 * Hides a data adapter's command and table-mapping properties from the property grid when the
 * component is sited anywhere other than the report designer's own XRDesignSite. Inside that site,
 * these properties stay browsable.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.Serialization;

namespace DevExpress.XtraReports.UserDesigner.Native {
	public class DataAdapterDesigner : ComponentDesigner {
		public DataAdapterDesigner()
			: base() {
		}
		protected override void PreFilterProperties(IDictionary properties) {
			base.PreFilterProperties(properties);
			// The site check comes first so that adapters edited in the report designer keep all
			// five properties. Any name missing from the dictionary is skipped by AddAttributes.
			if(!(Component.Site is XRDesignSite) && Component is IDataAdapter) {
				Attribute[] attributes = new Attribute[] {BrowsableAttribute.No};
				DataSetDesigner.AddAttributes(properties, "SelectCommand", attributes);
				DataSetDesigner.AddAttributes(properties, "DeleteCommand", attributes);
				DataSetDesigner.AddAttributes(properties, "UpdateCommand", attributes);
				DataSetDesigner.AddAttributes(properties, "InsertCommand", attributes);
				DataSetDesigner.AddAttributes(properties, "TableMappings", attributes);
			}
		}
	}
}
