/*
 * Pairs a properties string with optional raw bytes, and keeps a list of such entries that can
 * take over another list's contents.
 */
using DevExpress.Office.Model;
using System.Collections.Generic;
namespace DevExpress.SyvoRia.Model {
	#region CustomData
	public class CustomData {
		public CustomData(string propertiesContent) : this(propertiesContent, null) {
		}
		public CustomData(string propertiesContent, byte[] data) {
			this.PropertiesContent = propertiesContent;
			this.Data = data;
		}
		public string PropertiesContent { get; }
		public byte[] Data { get; set; }
	}
	#endregion
	#region CustomDataCollection
	public class CustomDataCollection : List<CustomData> {
		public void CopyFrom(CustomDataCollection from) {
			Clear();
			// Clear runs first so only the source's entries remain; the same instances are added,
			// so both lists share them.
			from.ForEach(item => Add(item));
		}
	}
	#endregion
}
