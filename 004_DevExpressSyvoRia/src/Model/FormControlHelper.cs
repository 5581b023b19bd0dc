/*
 * Maps form-control types to default display names and converts between integer shape ids and VML
 * id strings that share a fixed prefix.
 */
namespace DevExpress.SyvoRia.Model {
	internal static class FormControlHelper {
		#region ShapeIds
		const string ShapeIdStartStr = "_x0000_s";
		#endregion
		/// <summary>
		/// Any type not listed falls back to "AutoShape".
		/// </summary>
		public static string GetDefaultName(FormControlType type) {
			switch(type) {
				case FormControlType.Button:
					return "Button";
				case FormControlType.ComboBox:
					return "Drop Down";
				case FormControlType.CheckBox:
					return "Check Box";
				case FormControlType.SpinButton:
					return "Spinner";
				case FormControlType.ListBox:
					return "List Box";
				case FormControlType.OptionButton:
					return "Option Button";
				case FormControlType.GroupBox:
					return "Group Box";
				case FormControlType.Label:
					return "Label";
				case FormControlType.ScrollBar:
					return "Scroll Bar";
				default:
					return "AutoShape";
			}
		}
		/// <summary>
		/// Returns the number after the prefix, so "_x0000_s1025" gives 1025. A null, empty,
		/// unprefixed or non-numeric id gives defaultId.
		/// </summary>
		public static int GetIdFromVmlId(string shapeId, int defaultId) {
			if (!string.IsNullOrEmpty(shapeId) && shapeId.StartsWith(ShapeIdStartStr)) {
				int value;
				if (!int.TryParse(shapeId.Replace(ShapeIdStartStr, string.Empty), out value))
					return defaultId;
				else
					return value;
			}
			return defaultId;
		}
		/// <summary>
		/// Inverse of GetIdFromVmlId: 1025 becomes "_x0000_s1025".
		/// </summary>
		public static string GetVmlId(int id) {
			return ShapeIdStartStr + id.ToString();
		}
		/// <summary>
		/// Null or empty names become an empty string; every space is replaced by _x0020_.
		/// </summary>
		public static string GetVmlShapeName(string name) {
			if(string.IsNullOrEmpty(name)) {
				return string.Empty;
			} else {
				return name.Replace(" ", "_x0020_");
			}
		}
	}
}
