/*
 * Holds custom UI data: ribbon markup bytes for 2007 and 2010, quick access toolbar bytes, two
 * tables of string image ids, and images by key. The byte arrays start as zero-length arrays
 * rather than null, and Clear restores that state along with emptying the tables.
 */
using DevExpress.Office.Model;
using DevExpress.Office.Utils;
using System.Collections.Generic;
namespace DevExpress.SyvoRia.Model {
	public class CustomUIXmlContent {
		readonly Dictionary<string, string> imageId2007Table;
		readonly Dictionary<string, string> imageId2010Table;
		readonly Dictionary<string, OfficeImage> images;
		byte[] ribbonContent2007;
		byte[] ribbonContent2010;
		byte[] quickAccessToolBarContent;
		public CustomUIXmlContent() {
			this.imageId2007Table = new Dictionary<string, string>();
			this.imageId2010Table = new Dictionary<string, string>();
			this.images = new Dictionary<string, OfficeImage>();
			ResetArrays();
		}
		public Dictionary<string, string> ImageId2007Table { get { return imageId2007Table; } }
		public Dictionary<string, string> ImageId2010Table { get { return imageId2010Table; } }
		public Dictionary<string, OfficeImage> Images { get { return images; } }
		/// <summary>
		/// Either non-empty markup or at least one image id entry counts; for example, an empty
		/// array plus one table entry gives true.
		/// </summary>
		public bool HasRibbonContent2007 { get { return ribbonContent2007.Length != 0 || imageId2007Table.Count > 0; } }
		public bool HasRibbonContent2010 { get { return ribbonContent2010.Length != 0 || imageId2010Table.Count > 0; } }
		/// <summary>
		/// No image table is checked here, so only the byte length decides.
		/// </summary>
		public bool HasQuickAccessToolbarContent { get { return quickAccessToolBarContent.Length != 0; } }
		public byte[] RibbonContent2007 { get { return ribbonContent2007; } set { ribbonContent2007 = value; } }
		public byte[] RibbonContent2010 { get { return ribbonContent2010; } set { ribbonContent2010 = value; } }
		public byte[] QuickAccessToolbarContent { get { return quickAccessToolBarContent; } set { quickAccessToolBarContent = value; } }
		public void Clear() {
			imageId2007Table.Clear();
			imageId2010Table.Clear();
			images.Clear();
			ResetArrays();
		}
		/// <summary>
		/// Zero-length arrays rather than null let the Has... properties read Length without a null
		/// check.
		/// </summary>
		void ResetArrays() {
			ribbonContent2007 = new byte[0];
			ribbonContent2010 = new byte[0];
			quickAccessToolBarContent = new byte[0];
		}
	}
}
